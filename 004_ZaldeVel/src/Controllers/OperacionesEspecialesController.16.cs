/*
 * Serves product-requirement rows through three authorized GET endpoints that differ only in which
 * Datos method supplies the rows. Each endpoint loads the stock-controlled articles once, keeping
 * only code, net weight and output-unit description. It then walks the requirement rows and fills
 * each UN_ field by multiplying the matching quantity by the net weight of the article whose
 * Codigo equals the row's Fk_articulo. The rows are changed in place and returned, so the three
 * routes give the same shape under the same conversion rule.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Configuration;
using AutoMapper;
using SolrelorNetCoreData.Data;
using ZaldeVel.Datos;
using System.Collections.Generic;
using System.Linq;
using SolrelorNetCoreFunciones;
using System.Security.Policy;
using ZaldeVel.Clases;
using ZaldeVel.Clases.Firma;
using ZaldeVel.Clases.Lan;
using ZaldeVel.Clases.PV;
using SolrelorContexto.Contexto;
using SolrelorNetCoreData.Datos;
using BelteFen;
using SolrelorNetCoreData.Datos.Base;
using DocoopData.Datos;
using BelteFen.Tablas;
using SolrelorNetCoreFunciones.Clases;

namespace ZaldeVel.Controllers
{
    [Authorize]
    public partial class OperacionesEspecialesController : ControllerBase
    {

        #region DevuelveNecesidadesProductosCalcula

        /// <summary>
        /// Uses the rows produced by NecesidadesProductosCalcula; the conversion block below is
        /// repeated verbatim in the two other endpoints, so any change to it must be made in all
        /// three to keep the routes consistent.
        /// </summary>
        [HttpGet("DevuelveNecesidadesProductosCalcula")]
        public IEnumerable<NecesidadesProductosLineaDto> DevuelveNecesidadesProductosCalcula()
        {
            var etiquetas = new Etiquetas();
            string desc_tabla = "NecesidadesProductos";
            var tt = etiquetas.DevuelveValorEtiqueta(desc_tabla);
            // ToList materializes the reduced article data once per request, so every
            // FirstOrDefault in the loop scans this in-memory list instead of enumerating the
            // source again.
            var arts = Datos.DevuelveListaArticulosCtrlEstock().Select(y => new { y.Codigo, y.Peso_neto, y.Desc_unidad_salida }).ToList();
            // The rows must be a List both for ForEach and so that the instances mutated in the
            // loop are the same ones returned.
            var lista = Datos.NecesidadesProductosCalcula().ToList();
            lista.ForEach(x =>
            {
                // When no article has this Fk_articulo, FirstOrDefault yields null and the ?.
                // operator makes the description null; with duplicate codes the first article in
                // the list wins.
                x.Desc_unidad_salida = arts.FirstOrDefault(y => y.Codigo == x.Fk_articulo)?.Desc_unidad_salida;
                // Every UN_ value is the quantity times the article's Peso_neto, for example 4
                // pending units at weight 2.5 give 10. A missing article makes the ?. result null,
                // so the lifted multiplication sets the UN_ field to null rather than throwing.
                x.UN_Cantidad_pendiente_pedidos_venta = x.Cantidad_pendiente_pedidos_venta * arts.FirstOrDefault(y => y.Codigo == x.Fk_articulo)?.Peso_neto;
                x.UN_C_pendiente_ped_venta_excluidos = x.C_pendiente_ped_venta_excluidos * arts.FirstOrDefault(y => y.Codigo == x.Fk_articulo)?.Peso_neto;
                x.UN_Cantidad_estoc = x.Cantidad_estoc * arts.FirstOrDefault(y => y.Codigo == x.Fk_articulo)?.Peso_neto;
                x.UN_Cantidad_estoc_TC = x.Cantidad_estoc_TC * arts.FirstOrDefault(y => y.Codigo == x.Fk_articulo)?.Peso_neto;
                x.UN_Cantidad_alm_excluidos = x.Cantidad_alm_excluidos * arts.FirstOrDefault(y => y.Codigo == x.Fk_articulo)?.Peso_neto;
                x.UN_Cantidad_alm_excluidos_futura = x.Cantidad_alm_excluidos_futura * arts.FirstOrDefault(y => y.Codigo == x.Fk_articulo)?.Peso_neto;
                x.UN_Cantidad_alm_excluidos_TC = x.Cantidad_alm_excluidos_TC * arts.FirstOrDefault(y => y.Codigo == x.Fk_articulo)?.Peso_neto;
                x.UN_Cantidad_pedida_a_proveedor = x.Cantidad_pedida_a_proveedor * arts.FirstOrDefault(y => y.Codigo == x.Fk_articulo)?.Peso_neto;
                x.UN_Cantidad_reservada_produccion = x.Cantidad_reservada_produccion * arts.FirstOrDefault(y => y.Codigo == x.Fk_articulo)?.Peso_neto;
                x.UN_Cantidad_en_produccion = x.Cantidad_en_produccion * arts.FirstOrDefault(y => y.Codigo == x.Fk_articulo)?.Peso_neto;
                x.UN_Estoc_minimo = x.Estoc_minimo * arts.FirstOrDefault(y => y.Codigo == x.Fk_articulo)?.Peso_neto;
                x.UN_Estoc_maximo = x.Estoc_maximo * arts.FirstOrDefault(y => y.Codigo == x.Fk_articulo)?.Peso_neto;
                // Each UN_ field depends only on its own source quantity and the shared weight, so
                // the order of these assignments does not matter.
                x.UN_Cantidad_disponible = x.Cantidad_disponible * arts.FirstOrDefault(y => y.Codigo == x.Fk_articulo)?.Peso_neto;
                x.UN_Cantidad_virtual_futura = x.Cantidad_virtual_futura * arts.FirstOrDefault(y => y.Codigo == x.Fk_articulo)?.Peso_neto;
                x.UN_Cantidad_virtual_futura_TC = x.Cantidad_virtual_futura_TC * arts.FirstOrDefault(y => y.Codigo == x.Fk_articulo)?.Peso_neto;
                // The subtraction is done before the conversion, so the result equals the
                // converted future quantity minus the converted minimum. For example, future 40,
                // minimum 15 and weight 2 give (40 - 15) * 2 = 50, and a shortfall below the
                // minimum stays negative.
                x.UN_C_futura_menos_estoc_minimo = (x.Cantidad_virtual_futura - x.Estoc_minimo) * arts.FirstOrDefault(y => y.Codigo == x.Fk_articulo)?.Peso_neto;
            });

            // One output row per source row, in source order; an empty source gives an empty list.
            return lista;
        }


        #endregion

        #region DevuelveNecesidadesProductosCalculaCache

        /// <summary>
        /// Same enrichment as DevuelveNecesidadesProductosCalcula, but the rows come from
        /// NecesidadesProductosCalculaCache.
        /// </summary>
        [HttpGet("DevuelveNecesidadesProductosCalculaCache")]
        public IEnumerable<NecesidadesProductosLineaDto> DevuelveNecesidadesProductosCalculaCache()
        {
            var etiquetas = new Etiquetas();
            string desc_tabla = "NecesidadesProductos";
            var tt = etiquetas.DevuelveValorEtiqueta(desc_tabla);
            // The article list is read fresh on every call, so weights and unit descriptions
            // reflect the current article data even when the rows themselves come from
            // NecesidadesProductosCalculaCache.
            var arts = Datos.DevuelveListaArticulosCtrlEstock().Select(y => new { y.Codigo, y.Peso_neto, y.Desc_unidad_salida }).ToList();
            // Materialized so that the ForEach below mutates the exact instances that are
            // returned.
            var lista = Datos.NecesidadesProductosCalculaCache().ToList();
            lista.ForEach(x =>
            {
                // A row whose article is absent from the stock-controlled list keeps its
                // quantities but gets null here and in every UN_ field.
                x.Desc_unidad_salida = arts.FirstOrDefault(y => y.Codigo == x.Fk_articulo)?.Desc_unidad_salida;
                x.UN_Cantidad_pendiente_pedidos_venta = x.Cantidad_pendiente_pedidos_venta * arts.FirstOrDefault(y => y.Codigo == x.Fk_articulo)?.Peso_neto;
                x.UN_C_pendiente_ped_venta_excluidos = x.C_pendiente_ped_venta_excluidos * arts.FirstOrDefault(y => y.Codigo == x.Fk_articulo)?.Peso_neto;
                x.UN_Cantidad_estoc = x.Cantidad_estoc * arts.FirstOrDefault(y => y.Codigo == x.Fk_articulo)?.Peso_neto;
                x.UN_Cantidad_estoc_TC = x.Cantidad_estoc_TC * arts.FirstOrDefault(y => y.Codigo == x.Fk_articulo)?.Peso_neto;
                x.UN_Cantidad_alm_excluidos = x.Cantidad_alm_excluidos * arts.FirstOrDefault(y => y.Codigo == x.Fk_articulo)?.Peso_neto;
                x.UN_Cantidad_alm_excluidos_futura = x.Cantidad_alm_excluidos_futura * arts.FirstOrDefault(y => y.Codigo == x.Fk_articulo)?.Peso_neto;
                x.UN_Cantidad_alm_excluidos_TC = x.Cantidad_alm_excluidos_TC * arts.FirstOrDefault(y => y.Codigo == x.Fk_articulo)?.Peso_neto;
                x.UN_Cantidad_pedida_a_proveedor = x.Cantidad_pedida_a_proveedor * arts.FirstOrDefault(y => y.Codigo == x.Fk_articulo)?.Peso_neto;
                x.UN_Cantidad_reservada_produccion = x.Cantidad_reservada_produccion * arts.FirstOrDefault(y => y.Codigo == x.Fk_articulo)?.Peso_neto;
                x.UN_Cantidad_en_produccion = x.Cantidad_en_produccion * arts.FirstOrDefault(y => y.Codigo == x.Fk_articulo)?.Peso_neto;
                x.UN_Estoc_minimo = x.Estoc_minimo * arts.FirstOrDefault(y => y.Codigo == x.Fk_articulo)?.Peso_neto;
                x.UN_Estoc_maximo = x.Estoc_maximo * arts.FirstOrDefault(y => y.Codigo == x.Fk_articulo)?.Peso_neto;
                x.UN_Cantidad_disponible = x.Cantidad_disponible * arts.FirstOrDefault(y => y.Codigo == x.Fk_articulo)?.Peso_neto;
                x.UN_Cantidad_virtual_futura = x.Cantidad_virtual_futura * arts.FirstOrDefault(y => y.Codigo == x.Fk_articulo)?.Peso_neto;
                x.UN_Cantidad_virtual_futura_TC = x.Cantidad_virtual_futura_TC * arts.FirstOrDefault(y => y.Codigo == x.Fk_articulo)?.Peso_neto;
                // Converts the difference, not the two converted values, as in the first endpoint;
                // a null Peso_neto or a missing article leaves this null.
                x.UN_C_futura_menos_estoc_minimo = (x.Cantidad_virtual_futura - x.Estoc_minimo) * arts.FirstOrDefault(y => y.Codigo == x.Fk_articulo)?.Peso_neto;
            });

            // Returns the cached rows with their UN_ fields now filled in, in the order
            // NecesidadesProductosCalculaCache supplied them.
            return lista;
        }

        #endregion

        #region DevuelveNecesidadesProductosCalculaCacheFechas

        /// <summary>
        /// Same enrichment again, with the rows supplied by NecesidadesProductosCalculaCacheFechas.
        /// </summary>
        [HttpGet("DevuelveNecesidadesProductosCalculaCacheFechas")]
        public IEnumerable<NecesidadesProductosLineaDto> DevuelveNecesidadesProductosCalculaCacheFechas()
        {
            var etiquetas = new Etiquetas();
            string desc_tabla = "NecesidadesProductos";
            var tt = etiquetas.DevuelveValorEtiqueta(desc_tabla);
            var arts = Datos.DevuelveListaArticulosCtrlEstock().Select(y => new { y.Codigo, y.Peso_neto, y.Desc_unidad_salida }).ToList();
            // ToList is required here too, because List.ForEach works only on a materialized list
            // and the mutated objects are what the endpoint returns.
            var lista = Datos.NecesidadesProductosCalculaCacheFechas().ToList();
            lista.ForEach(x =>
            {
                // The lookup matches Codigo against Fk_articulo with ==, so both must hold equal
                // values for the description and weights to be found.
                x.Desc_unidad_salida = arts.FirstOrDefault(y => y.Codigo == x.Fk_articulo)?.Desc_unidad_salida;
                x.UN_Cantidad_pendiente_pedidos_venta = x.Cantidad_pendiente_pedidos_venta * arts.FirstOrDefault(y => y.Codigo == x.Fk_articulo)?.Peso_neto;
                x.UN_C_pendiente_ped_venta_excluidos = x.C_pendiente_ped_venta_excluidos * arts.FirstOrDefault(y => y.Codigo == x.Fk_articulo)?.Peso_neto;
                x.UN_Cantidad_estoc = x.Cantidad_estoc * arts.FirstOrDefault(y => y.Codigo == x.Fk_articulo)?.Peso_neto;
                x.UN_Cantidad_estoc_TC = x.Cantidad_estoc_TC * arts.FirstOrDefault(y => y.Codigo == x.Fk_articulo)?.Peso_neto;
                x.UN_Cantidad_alm_excluidos = x.Cantidad_alm_excluidos * arts.FirstOrDefault(y => y.Codigo == x.Fk_articulo)?.Peso_neto;
                x.UN_Cantidad_alm_excluidos_futura = x.Cantidad_alm_excluidos_futura * arts.FirstOrDefault(y => y.Codigo == x.Fk_articulo)?.Peso_neto;
                x.UN_Cantidad_alm_excluidos_TC = x.Cantidad_alm_excluidos_TC * arts.FirstOrDefault(y => y.Codigo == x.Fk_articulo)?.Peso_neto;
                x.UN_Cantidad_pedida_a_proveedor = x.Cantidad_pedida_a_proveedor * arts.FirstOrDefault(y => y.Codigo == x.Fk_articulo)?.Peso_neto;
                x.UN_Cantidad_reservada_produccion = x.Cantidad_reservada_produccion * arts.FirstOrDefault(y => y.Codigo == x.Fk_articulo)?.Peso_neto;
                x.UN_Cantidad_en_produccion = x.Cantidad_en_produccion * arts.FirstOrDefault(y => y.Codigo == x.Fk_articulo)?.Peso_neto;
                x.UN_Estoc_minimo = x.Estoc_minimo * arts.FirstOrDefault(y => y.Codigo == x.Fk_articulo)?.Peso_neto;
                x.UN_Estoc_maximo = x.Estoc_maximo * arts.FirstOrDefault(y => y.Codigo == x.Fk_articulo)?.Peso_neto;
                x.UN_Cantidad_disponible = x.Cantidad_disponible * arts.FirstOrDefault(y => y.Codigo == x.Fk_articulo)?.Peso_neto;
                x.UN_Cantidad_virtual_futura = x.Cantidad_virtual_futura * arts.FirstOrDefault(y => y.Codigo == x.Fk_articulo)?.Peso_neto;
                x.UN_Cantidad_virtual_futura_TC = x.Cantidad_virtual_futura_TC * arts.FirstOrDefault(y => y.Codigo == x.Fk_articulo)?.Peso_neto;
                // Uses Cantidad_virtual_futura, not the _TC variant, as the base of the
                // difference; for example, future 12, minimum 20 and weight 0.5 give (12 - 20) *
                // 0.5 = -4.
                x.UN_C_futura_menos_estoc_minimo = (x.Cantidad_virtual_futura - x.Estoc_minimo) * arts.FirstOrDefault(y => y.Codigo == x.Fk_articulo)?.Peso_neto;
            });

            // Output has the same row count and order as the
            // NecesidadesProductosCalculaCacheFechas result.
            return lista;
        }

        #endregion
    
    }
}
