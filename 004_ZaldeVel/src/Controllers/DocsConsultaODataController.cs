/*
 * Exposes four read-only OData GET endpoints, DocsCabeceras, DocsLineas, DocsLotes and
 * DocsRepartos, each taking a document type from the query string and returning a unified
 * projection of headers, lines, lots or distributions for that type. Each endpoint calls a private
 * switch that picks the per-type query. A type not listed in the switch yields null and the
 * endpoint answers 400, while types that lack lots or distributions get an empty queryable
 * instead. The IQueryable is returned without being run, so EnableQuery can apply $filter,
 * $orderby, $top and $expand to it, with $top capped at 15000. A separate static table maps each
 * document type to its SQL table and column names and to flags saying which optional columns,
 * states and lot or distribution tables it has.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelteFen;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.AspNetCore.OData.Routing.Controllers;
using Microsoft.AspNetCore.OData.Routing.Attributes;

namespace ZaldeVel.Controllers
{
    /// <summary>
    /// Mapeo de un tipo de documento a las tablas SQL que su proyeccion unificada consulta.
    /// Los nombres son fijos de codigo, nunca vienen del cliente.
    /// </summary>
    class MapeoDoc
    {
        /// <summary>
        /// Key of the MapeosDoc dictionary, so no two entries may share the same value.
        /// </summary>
        public BelteFen.TipoDoc Tipo;
        /// <summary>
        /// Header, line, lot, distribution and series table names. A null Lotes or Repartos marks a
        /// type without that table, which TieneLotes and TieneRepartos read.
        /// </summary>
        public string Cab, Lin, Lotes, Repartos, Series;

        // Columnas que difieren entre tablas.
        public string ColPersona = "Codigo_cliente";
        /// <summary>
        /// Only FacturaVenta overrides this column, with Articulo. ColPersona above is overridden
        /// by both contract types, every purchase type and FacturaVentaSimpl (Fk_cliente).
        /// </summary>
        public string ColArticulo = "Fk_articulo";

        // Columnas opcionales de la cabecera. En Facturas_simpl el codigo IVA
        // tiene otro nombre (Fk_codigo_iva) y divisa/representante son Fk_*.
        public string ColCodigoIva = "Codigo_iva";
        /// <summary>
        /// Only the FacturaVentaSimpl entry overrides these three, with Fk_divisa,
        /// Fk_representante1 and Usuario.
        /// </summary>
        public string ColDivisa = "Divisa";
        public string ColRepresentante = "Representante1";
        public string ColUsuario = "Usuario_creacion";
        /// <summary>
        /// These three flags keep their default of true in every entry except FacturaVentaSimpl,
        /// which clears all of them.
        /// </summary>
        public bool TieneTotalCobrarPagar = true;
        public bool TieneFormaPago = true;
        public bool TieneFechaCreacion = true;
        /// <summary>Los contratos no tienen cuenta contable en la cabecera.</summary>
        public bool TieneCuentaContable = true;

        /// <summary>Serie del filtro que aplica a este tipo de documento; por defecto la general.</summary>
        public Func<FiltroBusquedaServicio, string> SerieDelFiltro = f => f.SerieGeneral;

        /// <summary>
        /// Example: PresupuestoVenta has Lotes null and LotesEnLinea false, so this is false.
        /// FacturaVentaSimpl also has Lotes null but LotesEnLinea true, so this is true.
        /// </summary>
        public bool TieneLotes => Lotes != null || LotesEnLinea;
        /// <summary>
        /// False only for ContratoVenta and ContratoCompra, the two entries with Repartos null.
        /// </summary>
        public bool TieneRepartos => Repartos != null;

        /// <summary>
        /// Set for PR, CV, PV, AV, CC and PC. FacturaVenta, FacturaVentaSimpl, AlbaranCompra and
        /// FacturaCompra leave it null, so TieneEstado is false for those four.
        /// </summary>
        public string TipoDocEstado;       // prefijo de la pseudotabla estados, null = sin estado posterior
        /// <summary>
        /// Raw SQL text that refers to the aliases CAB or EST, so any query embedding it must
        /// define those aliases. Used values are CAB.Estado (PresupuestoVenta, PedidoCompra),
        /// CAB.Estado_contrato (ContratoCompra) and EST.Estado_carga (PedidoVenta).
        /// </summary>
        public string ExprEstadoSecundario; // estado secundario SQL cuando lo hay, null = no hay
        /// <summary>
        /// True only for PedidoVenta, the one expression that reads from EST rather than from the
        /// header alias CAB.
        /// </summary>
        public bool EstadoSecundarioDeHojaCarga;

        public bool TieneEstado => TipoDocEstado != null;

        /// <summary>Facturas con CSV del envio al SII.</summary>
        public bool TieneSiiCsv;

        /// <summary>Solo Facturas_simpl: Bultos es entero.</summary>
        public bool BultosEnteros;

        /// <summary>Facturas_simpl lleva el lote en la propia linea, sin tabla de lotes.</summary>
        public bool LotesEnLinea;
    }

    /// <summary>
    /// Static registry of the ten MapeoDoc entries, keyed by document type, built once and then
    /// only read.
    /// </summary>
    static class MapeosDoc
    {
        /// <summary>
        /// Returns null instead of throwing when the type has no entry, so every caller must check
        /// for null.
        /// </summary>
        public static MapeoDoc Get(BelteFen.TipoDoc tipo)
            => _mapeos.TryGetValue(tipo, out var m) ? m : null;

        private static Dictionary<BelteFen.TipoDoc, MapeoDoc> Construye()
        {
            // Every entry in this list sets its own SerieDelFiltro, so none of the ten falls back
            // to the SerieGeneral default.
            var lista = new List<MapeoDoc>
            {
                new MapeoDoc { Tipo = BelteFen.TipoDoc.PresupuestoVenta,
                    Cab = "Pres_venta", Lin = "Pres_venta_lineas", Lotes = null, Repartos = "Pres_venta_repartos",
                    Series = "Series_presupuestos_venta", TipoDocEstado = "PR",
                    ExprEstadoSecundario = "CAB.Estado",
                    SerieDelFiltro = f => f.SeriePresVenta },
                new MapeoDoc { Tipo = BelteFen.TipoDoc.ContratoVenta,
                    Cab = "Contratos_venta", Lin = "Contratos_venta_lineas", Lotes = "Contratos_venta_lineas_lotes", Repartos = null,
                    Series = "Series_contratos_venta", ColPersona = "Codigo_persona",
                    TieneCuentaContable = false,
                    TipoDocEstado = "CV",
                    SerieDelFiltro = f => f.SerieContratoVenta },
                new MapeoDoc { Tipo = BelteFen.TipoDoc.PedidoVenta,
                    Cab = "Ped_venta", Lin = "Ped_venta_lineas", Lotes = "Ped_venta_lineas_lotes", Repartos = "Ped_venta_repartos",
                    Series = "Series_pedidos_venta",
                    TipoDocEstado = "PV", ExprEstadoSecundario = "EST.Estado_carga",
                    EstadoSecundarioDeHojaCarga = true,
                    SerieDelFiltro = f => f.SeriePedVenta },
                new MapeoDoc { Tipo = BelteFen.TipoDoc.AlbaranVenta,
                    Cab = "Alb_venta", Lin = "Alb_venta_lineas", Lotes = "Alb_venta_lineas_lotes", Repartos = "Alb_venta_repartos",
                    Series = "Series_albaranes_venta", TipoDocEstado = "AV",
                    SerieDelFiltro = f => f.SerieAlbVenta },
                new MapeoDoc { Tipo = BelteFen.TipoDoc.FacturaVenta,
                    Cab = "Facturas_venta", Lin = "Facturas_venta_lineas", Lotes = "Facturas_venta_lineas_lotes", Repartos = "Facturas_venta_repartos",
                    Series = "Series_facturas_venta", ColArticulo = "Articulo", TieneSiiCsv = true,
                    SerieDelFiltro = f => f.SerieFacVenta },
                new MapeoDoc { Tipo = BelteFen.TipoDoc.FacturaVentaSimpl,
                    Cab = "Facturas_simpl_cabecera", Lin = "Facturas_simpl_lineas", Lotes = null, Repartos = "Facturas_simpl_lineas_repartos",
                    LotesEnLinea = true,
                    Series = "Series_facturas_venta_simpl",
                    ColPersona = "Fk_cliente", ColCodigoIva = "Fk_codigo_iva",
                    ColDivisa = "Fk_divisa", ColRepresentante = "Fk_representante1",
                    ColUsuario = "Usuario", TieneTotalCobrarPagar = false, TieneFormaPago = false,
                    TieneFechaCreacion = false, BultosEnteros = true, TieneSiiCsv = true,
                    SerieDelFiltro = f => f.SerieFactSimpl },
                new MapeoDoc { Tipo = BelteFen.TipoDoc.ContratoCompra,
                    Cab = "Contratos_compra", Lin = "Contratos_compra_lineas", Lotes = "Contratos_compra_lineas_lotes", Repartos = null,
                    Series = "Series_contratos_compra", ColPersona = "Codigo_persona",
                    TieneCuentaContable = false,
                    TipoDocEstado = "CC", ExprEstadoSecundario = "CAB.Estado_contrato",
                    SerieDelFiltro = f => f.SerieContratoCompra },
                new MapeoDoc { Tipo = BelteFen.TipoDoc.PedidoCompra,
                    Cab = "Ped_compra", Lin = "Ped_compra_lineas", Lotes = "Ped_compra_lineas_lotes", Repartos = "Ped_compra_repartos",
                    Series = "Series_pedidos_compra", ColPersona = "Codigo_persona",
                    TipoDocEstado = "PC", ExprEstadoSecundario = "CAB.Estado",
                    SerieDelFiltro = f => f.SeriePedCompra },
                new MapeoDoc { Tipo = BelteFen.TipoDoc.AlbaranCompra,
                    Cab = "Alb_compra", Lin = "Alb_compra_lineas", Lotes = "Alb_compra_lineas_lotes", Repartos = "Alb_compra_repartos",
                    Series = "Series_albaranes_compra", ColPersona = "Codigo_persona",
                    SerieDelFiltro = f => f.SerieAlbCompra },
                new MapeoDoc { Tipo = BelteFen.TipoDoc.FacturaCompra,
                    Cab = "Fac_compra", Lin = "Fac_compra_lineas", Lotes = "Fac_compra_lineas_lotes", Repartos = "Fac_compra_repartos",
                    Series = "Series_facturas_compra", ColPersona = "Codigo_persona", TieneSiiCsv = true,
                    SerieDelFiltro = f => f.SerieFacCompra },
            };
            // ToDictionary throws ArgumentException on a repeated Tipo. Because this runs from the
            // static field initializer, that failure shows up as a TypeInitializationException on
            // the first use of MapeosDoc.
            return lista.ToDictionary(m => m.Tipo);
        }

        /// <summary>
        /// Filled by Construye during type initialization. Nothing else writes it.
        /// </summary>
        private static readonly Dictionary<BelteFen.TipoDoc, MapeoDoc> _mapeos = Construye();
    }

    /// <summary>
    /// La consulta unificada pasa a través de EnableQuery, de modo que las graficas
    /// pueden pedir $filter, $top, $orderby y $expand.
    /// </summary>
    [Authorize]
    [ODataAttributeRouting]
    [Route("odata")]
    public partial class DocsConsultaODataController : ODataController
    {
        /// <summary>
        /// Every per-type query in this controller is built on this context.
        /// </summary>
        private readonly AgrocoopDbContext _context;

        /// <summary>Máximo de registros que admite un $top. $filter reduce lo que
        /// devuelve la base de datos antes de aplicar este tope.</summary>
        private const int MaxTopDocsConsulta = 15000;

        /// <summary>
        /// The context is received through constructor injection. The controller does not create or
        /// dispose it.
        /// </summary>
        public DocsConsultaODataController(AgrocoopDbContext context)
        {
            _context = context;
        }

        // ==== Cabeceras unificadas =====

        [HttpGet("DocsCabeceras")]
        [EnableQuery(MaxTop = MaxTopDocsConsulta)]
        public ActionResult<IQueryable<DocConsultaCabeceraDto>> GetCabeceras(
            [FromQuery] BelteFen.TipoDoc tipo)
        {
            // Only builds the query. Nothing reaches the database until EnableQuery has applied
            // the OData options and the result is enumerated.
            var query = Cabeceras(tipo);

            // Null comes only from the switch's default arm, for example an enum value outside the
            // ten listed, which becomes a 400 naming the type.
            return query is null
                ? BadRequest($"Tipo de documento no soportado: {tipo}")
                : this.Ok(query);
        }

        /// <summary>
        /// Ten arms matching the ten MapeoDoc entries. A new TipoDoc value needs an arm here and in
        /// Lineas, Lotes and Repartos, or every endpoint answers 400 for it.
        /// </summary>
        private IQueryable<DocConsultaCabeceraDto> Cabeceras(BelteFen.TipoDoc tipo) => tipo switch
        {
            BelteFen.TipoDoc.PresupuestoVenta => PresVenta(),
            BelteFen.TipoDoc.ContratoVenta    => ContratosVenta(),
            BelteFen.TipoDoc.PedidoVenta      => PedVenta(),
            BelteFen.TipoDoc.AlbaranVenta     => AlbVenta(),
            BelteFen.TipoDoc.FacturaVenta     => FacturasVenta(),
            BelteFen.TipoDoc.FacturaVentaSimpl=> FacturasSimpl(),
            BelteFen.TipoDoc.ContratoCompra   => ContratosCompra(),
            BelteFen.TipoDoc.PedidoCompra     => PedCompra(),
            BelteFen.TipoDoc.AlbaranCompra    => AlbCompra(),
            BelteFen.TipoDoc.FacturaCompra    => FacCompra(),
            _ => null,
        };

        /// <summary>Estados posteriores de un tipo de documento.</summary>
        private IQueryable<ZaldeVel.DataModels.V_DocEstados> Estados(string tipoDocEstado)
            => _context.V_DocEstados.AsNoTracking().Where(e => e.Tipo_doc == tipoDocEstado);

        // ==== Líneas unificadas =====

        /// <summary>
        /// Líneas unificadas de un tipo de documento. $filter reduce lo que localiza
        /// la base de datos antes de aplicar el tope.
        /// </summary>
        [HttpGet("DocsLineas")]
        [EnableQuery(MaxTop = MaxTopDocsConsulta)]
        public ActionResult<IQueryable<DocConsultaLineaDto>> GetLineas(
            [FromQuery] BelteFen.TipoDoc tipo)
        {
            // Same null-to-400 pattern as GetCabeceras, applied to the line query.
            var query = Lineas(tipo);

            return query is null
                ? BadRequest($"Tipo de documento no soportado: {tipo}")
                : this.Ok(query);
        }

        private IQueryable<DocConsultaLineaDto> Lineas(BelteFen.TipoDoc tipo) => tipo switch
            {
                BelteFen.TipoDoc.PresupuestoVenta => LinPresVenta(),
                BelteFen.TipoDoc.ContratoVenta    => LinContratosVenta(),
                BelteFen.TipoDoc.PedidoVenta      => LinPedVenta(),
                BelteFen.TipoDoc.AlbaranVenta     => LinAlbVenta(),
                BelteFen.TipoDoc.FacturaVenta     => LinFacturasVenta(),
                BelteFen.TipoDoc.FacturaVentaSimpl=> LinFacturasSimpl(),
                BelteFen.TipoDoc.ContratoCompra   => LinContratosCompra(),
                BelteFen.TipoDoc.PedidoCompra     => LinPedCompra(),
                BelteFen.TipoDoc.AlbaranCompra    => LinAlbCompra(),
                BelteFen.TipoDoc.FacturaCompra    => LinFacCompra(),
                _ => null,
            };

        /// <summary>
        /// Line-level counterpart of Estados. It reads V_DocLinEstados without tracking and filters
        /// it by the same state prefix.
        /// </summary>
        private IQueryable<ZaldeVel.DataModels.V_DocLinEstados> EstadosLinea(string tipoDocEstado)
            => _context.V_DocLinEstados.AsNoTracking().Where(e => e.Tipo_doc == tipoDocEstado);

        // ==== Lotes unificados =====

        [HttpGet("DocsLotes")]
        [EnableQuery(MaxTop = MaxTopDocsConsulta)]
        public ActionResult<IQueryable<DocConsultaLoteDto>> GetLotes(
            [FromQuery] BelteFen.TipoDoc tipo)
        {
            // Same null-to-400 pattern, applied to the lot query.
            var query = Lotes(tipo);

            return query is null
                ? BadRequest($"Tipo de documento no soportado: {tipo}")
                : this.Ok(query);
        }

        /// <summary>
        /// PresupuestoVenta maps to SinLotes, in line with its MapeoDoc having no lot table.
        /// FacturaVentaSimpl still gets its own query because it keeps the lot on the line itself.
        /// </summary>
        private IQueryable<DocConsultaLoteDto> Lotes(BelteFen.TipoDoc tipo) => tipo switch
            {
                BelteFen.TipoDoc.PresupuestoVenta => SinLotes(),
                BelteFen.TipoDoc.ContratoVenta    => LotContratosVenta(),
                BelteFen.TipoDoc.PedidoVenta      => LotPedVenta(),
                BelteFen.TipoDoc.AlbaranVenta     => LotAlbVenta(),
                BelteFen.TipoDoc.FacturaVenta     => LotFacturasVenta(),
                BelteFen.TipoDoc.FacturaVentaSimpl=> LotFacturasSimpl(),
                BelteFen.TipoDoc.ContratoCompra   => LotContratosCompra(),
                BelteFen.TipoDoc.PedidoCompra     => LotPedCompra(),
                BelteFen.TipoDoc.AlbaranCompra    => LotAlbCompra(),
                BelteFen.TipoDoc.FacturaCompra    => LotFacCompra(),
                _ => null,
            };

        /// <summary>
        /// Returns an empty in-memory queryable, so the endpoint answers 200 with an empty set
        /// instead of 400. EnableQuery can still apply $filter or $top to it.
        /// </summary>
        private static IQueryable<DocConsultaLoteDto> SinLotes()
            => Enumerable.Empty<DocConsultaLoteDto>().AsQueryable();

        // ==== Repartos unificados =====

        [HttpGet("DocsRepartos")]
        [EnableQuery(MaxTop = MaxTopDocsConsulta)]
        public ActionResult<IQueryable<DocConsultaRepartoDto>> GetRepartos(
            [FromQuery] BelteFen.TipoDoc tipo)
        {
            // Same null-to-400 pattern, applied to the distribution query.
            var query = Repartos(tipo);

            return query is null
                ? BadRequest($"Tipo de documento no soportado: {tipo}")
                : this.Ok(query);
        }

        /// <summary>
        /// Both contract types map to SinRepartos, matching Repartos = null in their MapeoDoc
        /// entries.
        /// </summary>
        private IQueryable<DocConsultaRepartoDto> Repartos(BelteFen.TipoDoc tipo) => tipo switch
            {
                BelteFen.TipoDoc.PresupuestoVenta => RepPresVenta(),
                BelteFen.TipoDoc.ContratoVenta    => SinRepartos(),
                BelteFen.TipoDoc.PedidoVenta      => RepPedVenta(),
                BelteFen.TipoDoc.AlbaranVenta     => RepAlbVenta(),
                BelteFen.TipoDoc.FacturaVenta     => RepFacturasVenta(),
                BelteFen.TipoDoc.FacturaVentaSimpl=> RepFacturasSimpl(),
                BelteFen.TipoDoc.ContratoCompra   => SinRepartos(),
                BelteFen.TipoDoc.PedidoCompra     => RepPedCompra(),
                BelteFen.TipoDoc.AlbaranCompra    => RepAlbCompra(),
                BelteFen.TipoDoc.FacturaCompra    => RepFacCompra(),
                _ => null,
            };

        /// <summary>
        /// Empty counterpart for distributions. It gives 200 with no rows, the same way SinLotes
        /// does for lots.
        /// </summary>
        private static IQueryable<DocConsultaRepartoDto> SinRepartos()
            => Enumerable.Empty<DocConsultaRepartoDto>().AsQueryable();
    }
}
