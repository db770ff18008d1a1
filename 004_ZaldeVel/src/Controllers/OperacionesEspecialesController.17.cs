/*
 * Exposes a POST endpoint that takes a list of line selections plus a sheet type from the query
 * string and hands them, together with the caller's application from the login data, to the
 * operations service. A private helper fills the UN_ fields of a line by multiplying each base
 * value by a net weight.
 */
using BelteFen;
using AgrocoopDataModel.AgrocoopBD.Entitys;
using AgrocoopFunciones.Adaptador;
using AgrocoopFunciones.Funciones;
using AgrocoopFunciones.Negocio.Datos;
using AgrocoopFunciones.Negocio.Operaciones;
using ZaldeVel.Operaciones;
using ZaldeVel.REST;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using UG.Licencias;

namespace ZaldeVel.Controllers
{
    public partial class OperacionesEspecialesController : ControllerBase
    {
        [HttpPost]
        [Route("SeleccionarLineasConArtConNeceInMasiva")]
        public async Task<ActionResult<List<NecesidadesProductosLineaDto>>> SeleccionarLineasConArtConNeceInMasiva(List<NecesidadesProductosLinea2Dto>
                                                                                                                  seleccionesarts, [FromQuery] EnumTiposTClaveHoja thoja)
        {
            // Login data is read from the current request so that the service call works within
            // the caller's application.
            var datos_negocio = _peticiones.obtenerDatosLogin(Request);
            var result = await _operacionesService.SeleccionarLineasConArtConNeceInMasiva(datos_negocio.aplicacion, seleccionesarts, thoja);
            // The service result is returned as is; any exception it throws propagates out of the
            // action.
            return result;
        }

        /// <summary>
        /// Overwrites the description and every UN_ field in place on x. peso_neto is nullable, so
        /// a null weight, or a null source value, makes the matching UN_ value null rather than
        /// zero.
        /// </summary>
        private static void AsignarCantidadesEnUnidades(NecesidadesProductosLineaDto x, string desc_unidad_salida, decimal? peso_neto)
        {
            x.Desc_unidad_salida = desc_unidad_salida;
            x.UN_Cantidad_pendiente_pedidos_venta = x.Cantidad_pendiente_pedidos_venta * peso_neto;
            x.UN_C_pendiente_ped_venta_excluidos = x.C_pendiente_ped_venta_excluidos * peso_neto;
            x.UN_Cantidad_estoc = x.Cantidad_estoc * peso_neto;
            x.UN_Cantidad_estoc_TC = x.Cantidad_estoc_TC * peso_neto;
            x.UN_Cantidad_alm_excluidos = x.Cantidad_alm_excluidos * peso_neto;
            x.UN_Cantidad_alm_excluidos_futura = x.Cantidad_alm_excluidos_futura * peso_neto;
            x.UN_Cantidad_alm_excluidos_TC = x.Cantidad_alm_excluidos_TC * peso_neto;
            x.UN_Cantidad_pedida_a_proveedor = x.Cantidad_pedida_a_proveedor * peso_neto;
            x.UN_Cantidad_reservada_produccion = x.Cantidad_reservada_produccion * peso_neto;
            x.UN_Cantidad_en_produccion = x.Cantidad_en_produccion * peso_neto;
            x.UN_Estoc_minimo = x.Estoc_minimo * peso_neto;
            x.UN_Estoc_maximo = x.Estoc_maximo * peso_neto;
            x.UN_Cantidad_disponible = x.Cantidad_disponible * peso_neto;
            x.UN_Cantidad_virtual_futura = x.Cantidad_virtual_futura * peso_neto;
            x.UN_Cantidad_virtual_futura_TC = x.Cantidad_virtual_futura_TC * peso_neto;
            // The difference is taken before scaling; for example, futura 10, minimo 4 and
            // peso_neto 2.5 give (10 - 4) * 2.5 = 15.
            x.UN_C_futura_menos_estoc_minimo = (x.Cantidad_virtual_futura - x.Estoc_minimo) * peso_neto;
        }
    }
}
