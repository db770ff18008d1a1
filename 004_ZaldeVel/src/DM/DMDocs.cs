using BelteFen;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using AutoMapper;
using Dapper;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage;
using System.Data;
using static BelteFen.EnumColeccionesAEAT;

namespace ZaldeVel.DM
{
    /// <summary>
    /// The document business layer: one DM a kind of trade document (check, save, delete, convert),
    /// and the queries of line states that several kinds share.
    /// </summary>
    public class DMDocs
    {
        private readonly SolrelorDbContext _context;
        private readonly IMapper mapper;
        private readonly DMs DMs;

        public DMContratosVenta ContVenta { get; }
        public DMPresupuestosVenta PresVenta { get; }
        public DMPedidosVenta PedVenta { get; }
        public DMAlbaranesVenta AlbVenta { get; }
        public DMFacturasVenta FacVenta { get; }
        public DMFacturasSimplificadas FacSimpl { get; }
        public DMContratosCompra ContCompra { get; }
        public DMPedidosCompra PedCompra { get; }
        public DMAlbaranesCompra AlbCompra { get; }
        public DMFacturasCompra FacCompra { get; }

        public DMDocs(SolrelorDbContext context, IMapper mapper, DMs dMs)
        {
            _context = context;
            this.mapper = mapper;
            this.DMs = dMs;
            ContVenta = new DMContratosVenta(context, mapper, dMs);
            PresVenta = new DMPresupuestosVenta(context, mapper, dMs);
            PedVenta = new DMPedidosVenta(context, mapper, dMs);
            AlbVenta = new DMAlbaranesVenta(context, mapper, dMs, null);
            FacVenta = new DMFacturasVenta(context, mapper, dMs);
            FacSimpl = new DMFacturasSimplificadas(context, mapper, dMs);
            ContCompra = new DMContratosCompra(context, mapper, dMs);
            PedCompra = new DMPedidosCompra(context, mapper, dMs);
            AlbCompra = new DMAlbaranesCompra(context, mapper, dMs);
            FacCompra = new DMFacturasCompra(context, mapper, dMs);
        }

        private List<T> VistaPorIds<T>(string vista, List<Guid> ids)
        {
            if (ids == null || ids.Count == 0)
                return new List<T>();
            return _context.Database.GetDbConnection()
                .Query<T>($"SELECT * FROM {vista} WHERE Id IN @Ids", new { Ids = ids }, _context.Database.CurrentTransaction?.GetDbTransaction())
                .ToList();
        }

        /// <summary>States (pending, associated, cancelled) of document lines of any kind, by line Id.</summary>
        public List<V_DocLinEstadosDto> V_DocLinEstados_GetByIds(List<Guid> ids) => VistaPorIds<V_DocLinEstadosDto>("V_DocLinEstados", ids);

        /// <summary>States of sales-order lines, with the quantity already loaded, by line Id.</summary>
        public List<V_DocLinEstadosPedVentaDto> V_DocLinEstadosPedVenta_GetByIds(List<Guid> ids) => VistaPorIds<V_DocLinEstadosPedVentaDto>("V_DocLinEstadosPedVenta", ids);

        /// <summary>Lots of sales-order lines with their associated and pending quantities, by line Id.</summary>
        /// The view has no line Id, so its rows are those of the orders and articles of the given lines.
        public List<V_DocLinLotesEstadosPedVentaDto> V_DocLinLotesEstadosPedVenta_GetByIds(List<Guid> ids)
        {
            if (ids == null || ids.Count == 0)
                return new List<V_DocLinLotesEstadosPedVentaDto>();
            return _context.Database.GetDbConnection()
                .Query<V_DocLinLotesEstadosPedVentaDto>("SELECT V.* FROM V_DocLinLotesEstadosPedVenta V WHERE EXISTS (SELECT 1 FROM Ped_venta_lineas L WHERE L.Id IN @Ids AND L.Serie = V.Serie AND L.Numero = V.Numero AND L.Fk_articulo = V.Fk_articulo)",
                    new { Ids = ids }, _context.Database.CurrentTransaction?.GetDbTransaction())
                .ToList();
        }

        /// <summary>The stored document of one kind with all its children; null when it does not exist.</summary>
        public Task<DocDto> CargarDocAsync(TipoDoc tipo, string serie, long numero)
        {
            switch (tipo)
            {
                case TipoDoc.ContratosVenta: return ContVenta.GetDocAsync(serie, numero);
                case TipoDoc.Presupuestos_venta: return PresVenta.GetDocAsync(serie, numero);
                case TipoDoc.Pedidos_venta: return PedVenta.GetDocAsync(serie, numero);
                case TipoDoc.Albaranes_venta: return AlbVenta.GetDocAsync(serie, numero);
                case TipoDoc.Facturas_venta: return FacVenta.GetDocAsync(serie, numero);
                case TipoDoc.Factura_simplificada: return FacSimpl.GetDocAsync(serie, numero);
                case TipoDoc.ContratosCompra: return ContCompra.GetDocAsync(serie, numero);
                case TipoDoc.Pedidos_compra: return PedCompra.GetDocAsync(serie, numero);
                case TipoDoc.Albaranes_compra: return AlbCompra.GetDocAsync(serie, numero);
                case TipoDoc.Facturas_compra: return FacCompra.GetDocAsync(serie, numero);
                default: return Task.FromResult<DocDto>(null);
            }
        }

        /// <summary>Headers and lines of the documents of one kind with the given Ids, for Power BI.</summary>
        public DataSet GetDatasetPowerBi(TipoDoc tipo, List<Guid> ids)
        {
            switch (tipo)
            {
                case TipoDoc.ContratosVenta: return ContVenta.GetDataset(ids);
                case TipoDoc.Presupuestos_venta: return PresVenta.GetDataset(ids);
                case TipoDoc.Pedidos_venta: return PedVenta.GetDataset(ids);
                case TipoDoc.Albaranes_venta: return AlbVenta.GetDataset(ids);
                case TipoDoc.Facturas_venta: return FacVenta.GetDataset(ids);
                case TipoDoc.Factura_simplificada: return FacSimpl.GetDataset(ids);
                case TipoDoc.ContratosCompra: return ContCompra.GetDataset(ids);
                case TipoDoc.Pedidos_compra: return PedCompra.GetDataset(ids);
                case TipoDoc.Albaranes_compra: return AlbCompra.GetDataset(ids);
                case TipoDoc.Facturas_compra: return FacCompra.GetDataset(ids);
                default: throw new ArgumentException($"Tipo de documento {tipo} no soportado.");
            }
        }
    }

    public class DMContratosVenta : DMDocumento<Contratos_venta, Contratos_venta_lineas>
    {
        public DMContratosVenta(SolrelorDbContext context, IMapper mapper, DMs dMs)
            : base(context, mapper, dMs, TipoDoc.ContratosVenta, "CV", TipoSerie.Contrato, "Contrato de venta", "V_DocLinEstadosContratosVenta") { }
    }

    public class DMPresupuestosVenta : DMDocumento<Pres_venta, Pres_venta_lineas>
    {
        public DMPresupuestosVenta(SolrelorDbContext context, IMapper mapper, DMs dMs)
            : base(context, mapper, dMs, TipoDoc.Presupuestos_venta, "PR", TipoSerie.PresupuestoVenta, "Presupuesto", "V_DocLinEstadosPresVenta") { }
    }

    public class DMPedidosVenta : DMDocumento<Ped_venta, Ped_venta_lineas>
    {
        public DMPedidosVenta(SolrelorDbContext context, IMapper mapper, DMs dMs)
            : base(context, mapper, dMs, TipoDoc.Pedidos_venta, "PV", TipoSerie.PedidoVenta, "Pedido", "V_DocLinEstadosPedVenta") { }

        /// <summary>
        /// A new delivery note from a stored order: the series linked to the order's series (else
        /// the same one), the next number of that series, and each line pointing at the order line
        /// it comes from. Amounts and totals are worked out again.
        /// </summary>
        public Alb_venta ConvertExistingPedVentaToNewAlbVenta(DocDto ped)
        {
            string serie = _context.Series_pedidos_venta.AsNoTracking().FirstOrDefault(x => x.Serie == ped.Serie)?.Fk_serie_alb_venta;
            if (string.IsNullOrWhiteSpace(serie))
                serie = ped.Serie;
            var alb = DMDocConversion.NuevoDesde(_context, mapper, DMs, ped, TipoDoc.Albaranes_venta, serie, TipoSerie.AlbaranVentaDefecto, SerieTipoDoc);
            return mapper.Map<Alb_venta>(alb);
        }

        /// <summary>
        /// A new invoice from a delivery note just saved: the given series, else the invoice series
        /// of the note's series. With Num_fac_igual_num_alb the invoice takes the note's number.
        /// </summary>
        public Facturas_venta ConvertNewAlbVentaToNewFacVenta(string serieFactura, DocDto alb)
        {
            var serieAlb = _context.Series_albaranes_venta.AsNoTracking().FirstOrDefault(x => x.Serie == alb.Serie);
            string serie = !string.IsNullOrWhiteSpace(serieFactura) ? serieFactura : serieAlb?.Fk_serie_fac_venta;
            if (string.IsNullOrWhiteSpace(serie))
                serie = alb.Serie;
            var fac = DMDocConversion.NuevoDesde(_context, mapper, DMs, alb, TipoDoc.Facturas_venta, serie, TipoSerie.FacturaVentaDefecto, "AV");
            if (serieAlb?.Num_fac_igual_num_alb == true)
            {
                fac.Numero = alb.Numero;
                DMs.UpdateChildSerieNumero(ref fac);
            }
            return mapper.Map<Facturas_venta>(fac);
        }
    }

    /// <summary>Building a new document of another kind from a stored one (order to note, note to invoice).</summary>
    internal static class DMDocConversion
    {
        public static DocDto NuevoDesde(AgrocoopDbContext context, IMapper mapper, DMs dMs, DocDto origen, TipoDoc tipo, string serie, TipoSerie tipoSerie, string serieTipoDocOrigen)
        {
            var json = System.Text.Json.JsonSerializer.Serialize(origen);
            var doc = System.Text.Json.JsonSerializer.Deserialize<DocDto>(json);
            doc.Tipo = tipo;
            doc.MODIFICACION = false;
            doc.Serie = serie;
            doc.Numero = context.GetUltimoContadorMasUnoSeries(serie, tipoSerie);
            doc.Fecha_hora = DateTime.Now;
            doc.Fecha_hora_real = null;
            doc.Usuario_creacion = null;
            doc.Fecha_creacion = null;
            doc.Usuario_modificacion = null;
            doc.Fecha_modificacion = null;
            doc.SII_Estado = null;
            foreach (var lin in doc.Docs_lineas)
            {
                var idOrigen = lin.Id;
                lin.Id = Guid.NewGuid();
                if (!lin.EsTexto)
                {
                    lin.Tipo_doc_asociado = serieTipoDocOrigen;
                    lin.Serie_doc_asociado = origen.Serie;
                    lin.Numero_doc_asociado = origen.Numero;
                    lin.Id_doc_asociado = idOrigen;
                }
            }
            doc.Docs_vencimientos.Clear();
            dMs.UpdateChildSerieNumero(ref doc);

            var model = new DocModel((SolrelorDbContext)context, mapper, dMs, doc);
            model.ActualizaImportesLineas();
            model.ActualizaSubTotalesYTotales();
            return System.Text.Json.JsonSerializer.Deserialize<DocDto>(System.Text.Json.JsonSerializer.Serialize<DocDto>(model.doc));
        }
    }

    public class DMFacturasVenta : DMDocumento<Facturas_venta, Facturas_venta_lineas>
    {
        public DMFacturasVenta(SolrelorDbContext context, IMapper mapper, DMs dMs)
            : base(context, mapper, dMs, TipoDoc.Facturas_venta, "FV", TipoSerie.FacturaVenta, "Factura", null) { }

        /// <summary>
        /// Saves the invoice; a new one is then sent to VeriFactu when the company and series ask
        /// for it, unless NoEnviarVeriFactu. The answer of VeriFactu is added to the messages.
        /// </summary>
        public ApiResp SaveDoc(string Usuario, DocDto Doc, bool NoTransactions, bool NoEnviarVeriFactu = false)
        {
            bool nuevo = !Doc.MODIFICACION;
            var ap = GuardaDoc(Usuario, Doc, NoTransactions);
            if (!ap.Error && nuevo && !NoEnviarVeriFactu)
                DMFacturasVeriFactu.Envia(DMs, Usuario, Doc, DMs.EsSerieRectificativa(Doc) ? AEAT_TiposDocumentoEnum.R1_FACTURA_RECTIFICATIVA : AEAT_TiposDocumentoEnum.F1_FACTURA, ap);
            return ap;
        }

        public override ApiResp SaveDoc(string Usuario, DocDto Doc) => SaveDoc(Usuario, Doc, false);

        /// <summary>An invoice already registered with the tax agency (SII_Estado 100 or more) can't be deleted.</summary>
        public override ApiResp CheckDeleteDoc(DocDto Doc)
        {
            var resp = base.CheckDeleteDoc(Doc);
            byte? estado = Cabeceras(Doc.Serie, Doc.Numero).AsNoTracking().Select(x => x.SII_Estado).FirstOrDefault();
            if (estado >= 100)
                resp.AddError($"La factura {Doc.Serie}-{Doc.Numero} está registrada en la AEAT. No puede eliminarse.");
            return resp;
        }

        /// <summary>Advance-payment invoices of a customer not yet settled by a final invoice.</summary>
        public List<FacturaMinificadaDTO> GetFacturasCobroAnticipadoPendientes(string cliente)
        {
            return _context.Facturas_venta.AsNoTracking()
                .Where(x => x.Codigo_cliente == cliente && x.Factura_cobro_anticipado && x.Numero_factura_final == null)
                .OrderBy(x => x.Fecha_hora).ThenBy(x => x.Serie).ThenBy(x => x.Numero)
                .Select(x => new FacturaMinificadaDTO { Serie = x.Serie, Numero = x.Numero, Fecha_hora = x.Fecha_hora, Importe_total_factura = x.Total_factura })
                .ToList();
        }

        /// <summary>Saves a list of stored invoices, each as a modification; the messages of all are gathered.</summary>
        public Task<ApiResp> FAC_VENTA_UPDATE_LIST_ASYNC(string Usuario, List<DocDto> listFacturas)
        {
            var resp = new ApiResp();
            foreach (var fac in listFacturas)
            {
                fac.MODIFICACION = true;
                var r = SaveDoc(Usuario, fac, false);
                if (r.Error)
                    resp.Error = true;
                resp.LiteralList.AddRange(r.LiteralList);
            }
            return Task.FromResult(resp);
        }
    }

    /// <summary>Sending a saved invoice to VeriFactu through DMs.</summary>
    internal static class DMFacturasVeriFactu
    {
        public static void Envia(DMs dMs, string Usuario, DocDto Doc, AEAT_TiposDocumentoEnum tipo, ApiResp ap)
        {
            if (!dMs.EsVeriFactu(Doc, out EmpresasDto empresa))
                return;
            var errores = dMs.VeriFactuValidaDocumento(Doc, empresa);
            if (errores != null && errores.Any())
            {
                foreach (var e in errores)
                    ap.AddInfo("VeriFactu: " + e);
                return;
            }
            var r = dMs.VeriFactuRegistraDocumento(Usuario, empresa, tipo, Doc);
            if (r != null)
                ap.AddInfo(string.IsNullOrEmpty(r.CodigoError)
                    ? $"VeriFactu: {r.Estado} {r.CSV}".Trim()
                    : $"VeriFactu: {r.CodigoError} {r.DescripcionError}".Trim());
        }
    }

    public class DMFacturasSimplificadas : DMDocumento<Facturas_simpl_cabecera, Facturas_simpl_lineas>
    {
        public DMFacturasSimplificadas(SolrelorDbContext context, IMapper mapper, DMs dMs)
            : base(context, mapper, dMs, TipoDoc.Factura_simplificada, "FS", TipoSerie.FacturaVentaSimpl, "Factura simplificada", null) { }

        public override ApiResp CheckDeleteDoc(DocDto Doc)
        {
            var resp = base.CheckDeleteDoc(Doc);
            byte? estado = Cabeceras(Doc.Serie, Doc.Numero).AsNoTracking().Select(x => x.SII_Estado).FirstOrDefault();
            if (estado >= 100)
                resp.AddError($"La factura simplificada {Doc.Serie}-{Doc.Numero} está registrada en la AEAT. No puede eliminarse.");
            return resp;
        }

        /// <summary>
        /// Saves a simplified invoice made at a point of sale: lines and lots with no warehouse take
        /// the point of sale's, the provisional order it comes from is marked processed, and a new
        /// invoice is sent to VeriFactu unless NoEnviarVeriFactu.
        /// </summary>
        public ApiResp FS_SaveDoc(string Usuario, DocDto Doc, string TPV_almacen, Guid Aux_Id_ped_venta_previo, bool noImprimir, bool NoTransactions, bool NoEnviarVeriFactu)
        {
            var check = CheckSaveDoc(Doc, true);
            if (check.Error)
                return check;
            if (!string.IsNullOrWhiteSpace(TPV_almacen))
                DMDocTPV.AsignaAlmacen(Doc, TPV_almacen);
            bool nuevo = !Doc.MODIFICACION;
            previo = Aux_Id_ped_venta_previo;
            var ap = GuardaDoc(Usuario, Doc, NoTransactions);
            if (!ap.Error && nuevo && !NoEnviarVeriFactu)
                DMFacturasVeriFactu.Envia(DMs, Usuario, Doc, DMs.EsSerieRectificativa(Doc) ? AEAT_TiposDocumentoEnum.R5_FACTURA_RECTIFICATIVA_SIMPLIFICADA : AEAT_TiposDocumentoEnum.F2_FACTURA_SIMPLIFICADA, ap);
            return ap;
        }

        private Guid previo;

        protected override void DespuesDeGuardar(string Usuario, DocDto Doc, ApiResp ap)
        {
            if (previo != Guid.Empty)
            {
                _context.Database.ExecuteSqlRaw("UPDATE Ped_venta_previo SET Estado=1 WHERE Id={0}", previo);
                previo = Guid.Empty;
            }
        }

        /// <summary>
        /// Changes what a simplified invoice holds outside its fiscal content (notes, references,
        /// delivery data): the stored amounts, taxes, lines and party are kept as they are.
        /// </summary>
        public ApiResp FS_ModificarDatosNoFiscales(string Usuario, DocDto Doc)
        {
            var ap = new ApiResp();
            var cab = Cabeceras(Doc.Serie, Doc.Numero).FirstOrDefault();
            if (cab == null)
            {
                ap.AddError($"La factura simplificada {Doc.Serie}-{Doc.Numero} no existe.");
                return ap;
            }
            var nuevo = MapCabecera(Doc);
            var entry = _context.Entry(cab);
            var nuevoEntry = _context.Entry(nuevo);
            foreach (var p in entry.Properties)
            {
                if (p.Metadata.IsKey() || p.Metadata.IsForeignKey() || !NoFiscales.Contains(p.Metadata.Name))
                    continue;
                p.CurrentValue = nuevoEntry.Property(p.Metadata.Name).CurrentValue;
            }
            nuevoEntry.State = EntityState.Detached;
            entry.Property("Usuario_modificacion").CurrentValue = Usuario;
            entry.Property("Fecha_modificacion").CurrentValue = DateTime.Now;
            _context.SaveChanges();
            ap.AddInfo($"Factura simplificada {Doc.Serie}-{Doc.Numero} modificada.");
            return ap;
        }

        private static readonly HashSet<string> NoFiscales = new(StringComparer.OrdinalIgnoreCase)
        {
            "Observaciones", "Notas", "Notas_internas", "Su_referencia", "Referencia", "Matricula", "Codigo_transportista", "Pendiente_firma_web"
        };

        /// <summary>DocDto to entity through the simplified-invoice DTO, which the map of MapperConfig joins to DocDto.</summary>
        protected override Facturas_simpl_cabecera MapCabecera(DocDto Doc) => mapper.Map<Facturas_simpl_cabecera>(mapper.Map<Facturas_simpl_cabeceraDto>(Doc));

        protected override List<DocDto> MapDocs(List<Facturas_simpl_cabecera> cabs) => mapper.Map<List<DocDto>>(mapper.Map<List<Facturas_simpl_cabeceraDto>>(cabs));
    }

    /// <summary>Point-of-sale documents: the warehouse of the point of sale where lines and lots name none.</summary>
    internal static class DMDocTPV
    {
        public static void AsignaAlmacen(DocDto Doc, string almacen)
        {
            foreach (var lin in Doc.Docs_lineas.Where(l => !l.EsTexto))
            {
                if (string.IsNullOrWhiteSpace(lin.FS_Fk_almacen))
                    lin.FS_Fk_almacen = almacen;
                foreach (var ll in lin.Docs_lineas_lotes.Where(x => string.IsNullOrWhiteSpace(x.Almacen)))
                    ll.Almacen = almacen;
            }
        }
    }

    public class DMContratosCompra : DMDocumento<Contratos_compra, Contratos_compra_lineas>
    {
        public DMContratosCompra(SolrelorDbContext context, IMapper mapper, DMs dMs)
            : base(context, mapper, dMs, TipoDoc.ContratosCompra, "CC", null, "Contrato de compra", "V_DocLinEstadosContratosCompra") { }

        /// <summary>Purchase contracts have their own series table, which Series_ActualizaUltimoNumero does not cover.</summary>
        protected override void ActualizaContadorSerie(string serie, long numero)
        {
            var s = _context.Set<Series_contratos_compra>().Find(serie);
            if (s != null)
            {
                s.Ultimo_numero = numero;
                _context.SaveChanges();
            }
        }
    }

    public class DMPedidosCompra : DMDocumento<Ped_compra, Ped_compra_lineas>
    {
        public DMPedidosCompra(SolrelorDbContext context, IMapper mapper, DMs dMs)
            : base(context, mapper, dMs, TipoDoc.Pedidos_compra, "PC", TipoSerie.PedidoCompra, "Pedido de compra", "V_DocLinEstadosPedCompra") { }
    }

    public class DMFacturasCompra : DMDocumento<Fac_compra, Fac_compra_lineas>
    {
        public DMFacturasCompra(SolrelorDbContext context, IMapper mapper, DMs dMs)
            : base(context, mapper, dMs, TipoDoc.Facturas_compra, "FC", TipoSerie.FacturaCompra, "Factura de compra", null) { }

        public ApiResp SaveDoc(string Usuario, DocDto Doc, bool NoTransactions) => GuardaDoc(Usuario, Doc, NoTransactions);

        public override ApiResp SaveDoc(string Usuario, DocDto Doc) => GuardaDoc(Usuario, Doc, false);

        public override ApiResp CheckDeleteDoc(DocDto Doc)
        {
            var resp = base.CheckDeleteDoc(Doc);
            byte? estado = Cabeceras(Doc.Serie, Doc.Numero).AsNoTracking().Select(x => x.SII_Estado).FirstOrDefault();
            if (estado >= 100)
                resp.AddError($"La factura de compra {Doc.Serie}-{Doc.Numero} está registrada en la AEAT. No puede eliminarse.");
            return resp;
        }
    }
}
