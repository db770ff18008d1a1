using BelteFen;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using AutoMapper;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;

namespace ZaldeVel.DM
{
    /// <summary>
    /// Sales delivery notes: the shared document work plus the stock check of what goes out, the
    /// point-of-sale save, the filtered list of notes and the price recalculation by tariffs.
    /// </summary>
    public class DMAlbaranesVenta : DMDocumento<Alb_venta, Alb_venta_lineas>
    {
        private readonly ILogger logger;

        /// <summary>The logger may be null; then nothing is logged.</summary>
        public DMAlbaranesVenta(AgrocoopDbContext context, IMapper mapper, DMs dMs, ILogger logger)
            : base(context, mapper, dMs, TipoDoc.Albaranes_venta, "AV", TipoSerie.AlbaranVenta, "Albarán", "V_DocLinEstadosAlbVenta")
        {
            this.logger = logger;
        }

        /// <summary>A delivery note takes goods out, so its lots must have stock.</summary>
        protected override void ValidaEstoc(DocDto Doc, ApiResp resp) => ValidaEstocLotes(Doc, resp);

        /// <summary>
        /// Saves the note; unless NoValidoEstoc, the lots are checked for stock first and a shortage
        /// refuses the save. A save without the check names who authorised it in the messages.
        /// </summary>
        public ApiResp SaveDoc(string Usuario, DocDto Doc, bool NoValidoEstoc = false, string AutorizacionNoValidarEstoc = null)
        {
            if (!NoValidoEstoc)
            {
                var check = new ApiResp();
                ValidaEstocLotes(Doc, check);
                if (check.Error)
                    return check;
            }
            var ap = GuardaDoc(Usuario, Doc, false);
            if (!ap.Error && NoValidoEstoc && !string.IsNullOrWhiteSpace(AutorizacionNoValidarEstoc))
            {
                ap.AddInfo($"Guardado sin validar existencias. Autorizado por {AutorizacionNoValidarEstoc}.");
                logger?.LogInformation("Albarán {Serie}-{Numero} guardado por {Usuario} sin validar existencias, autorizado por {Autorizacion}", Doc.Serie, Doc.Numero, Usuario, AutorizacionNoValidarEstoc);
            }
            return ap;
        }

        public override ApiResp SaveDoc(string Usuario, DocDto Doc) => SaveDoc(Usuario, Doc, false, null);

        /// <summary>
        /// A note made at a point of sale: with no series it takes the point-of-sale series of the
        /// parameters, it is marked as Tpv, and lines and lots with no warehouse take the point of sale's.
        /// </summary>
        public ApiResp SaveDocAlbaranTPV(string Usuario, DocDto Doc, string TPV_almacen)
        {
            if (string.IsNullOrWhiteSpace(Doc.Serie))
                Doc.Serie = _context.GetParametrosAsNoTracking()?.Serie_alb_venta_tpv;
            if (!string.IsNullOrWhiteSpace(TPV_almacen))
                DMDocTPV.AsignaAlmacen(Doc, TPV_almacen);
            esTpv = true;
            try
            {
                var check = CheckSaveDoc(Doc);
                if (check.Error)
                    return check;
                return GuardaDoc(Usuario, Doc, false);
            }
            finally
            {
                esTpv = false;
            }
        }

        private bool esTpv;

        protected override Alb_venta MapCabecera(DocDto Doc)
        {
            var cab = base.MapCabecera(Doc);
            if (esTpv)
                cab.Tpv = true;
            return cab;
        }

        /// <summary>
        /// Series and numbers of the notes that match the filter (dates of the whole days given,
        /// centre, series, customer, article, agent, point of sale, customer reference).
        /// </summary>
        public List<SerieNumero> GetListaSerieNumeroFiltrado(FiltroBusquedaServicio filtro)
        {
            IQueryable<Alb_venta> q = _context.Alb_venta.AsNoTracking();
            if (filtro.FechaInicio.HasValue)
            {
                var desde = filtro.FechaInicio.Value.Date;
                q = q.Where(x => x.Fecha_hora >= desde);
            }
            if (filtro.FechaFin.HasValue)
            {
                var hasta = filtro.FechaFin.Value.Date.AddDays(1);
                q = q.Where(x => x.Fecha_hora < hasta);
            }
            if (filtro.Centro.HasValue)
                q = q.Where(x => x.Fk_centro == filtro.Centro);
            if (!string.IsNullOrWhiteSpace(filtro.SerieAlbVenta))
                q = q.Where(x => x.Serie == filtro.SerieAlbVenta);
            if (!string.IsNullOrEmpty(filtro.Persona))
                q = q.Where(x => x.Codigo_cliente == filtro.Persona);
            if (!string.IsNullOrEmpty(filtro.Articulo))
                q = q.Where(x => x.Alb_venta_lineas.Any(l => l.Fk_articulo == filtro.Articulo));
            if (!string.IsNullOrEmpty(filtro.Fk_representante1))
            {
                // The rule of GetFiltreRepresentant: the customer's agent, or also the note's own
                // unless No_ver_docs_de_otro_repre.
                bool soloDelCliente = _context.GetParametrosAsNoTracking()?.No_ver_docs_de_otro_repre == true;
                q = q.Where(x => _context.Personas.Any(p => p.Codigo == x.Codigo_cliente && p.Fk_representante1 == filtro.Fk_representante1)
                    || (!soloDelCliente && x.Representante1 == filtro.Fk_representante1));
            }
            if (filtro.Tpv == true)
                q = q.Where(x => x.Tpv == true);
            if (!string.IsNullOrEmpty(filtro.su_referencia))
                q = q.Where(x => x.Su_referencia == filtro.su_referencia);
            return q.OrderBy(x => x.Serie).ThenBy(x => x.Numero)
                .Select(x => new SerieNumero { Serie = x.Serie, Numero = x.Numero })
                .ToList();
        }

        /// <summary>
        /// Sets the price of each article line again from the tariffs and saves the note: the
        /// customer's own price for the article (Tarifas_articulo_persona, valid on the note's
        /// date) or else the article's tariff number the customer uses (Tarifa_habitual). Lines with
        /// no price found keep theirs.
        /// </summary>
        public ApiResp RecalculaPreciosSegunTarifas(SerieNumero serieNumero)
        {
            var resp = new ApiResp();
            var id = Cabeceras(serieNumero.Serie, serieNumero.Numero).AsNoTracking().Select(x => x.Id).FirstOrDefault();
            var doc = id == Guid.Empty ? null : GetDocsByIds(new List<Guid> { id }).FirstOrDefault();
            if (doc == null)
            {
                resp.AddError($"Albarán {serieNumero.Serie}-{serieNumero.Numero} no encontrado.");
                return resp;
            }

            var persona = _context.Personas.AsNoTracking().FirstOrDefault(x => x.Codigo == doc.Codigo_persona);
            int cambiadas = 0;
            foreach (var lin in doc.Docs_lineas.Where(l => !l.EsTexto && !string.IsNullOrEmpty(l.Fk_articulo)))
            {
                decimal? precio = PrecioTarifa(doc, persona, lin.Fk_articulo);
                if (precio != null && precio != lin.Precio_bruto)
                {
                    lin.Precio_bruto = precio;
                    cambiadas++;
                }
            }
            if (cambiadas == 0)
            {
                resp.AddInfo($"Albarán {doc.Serie}-{doc.Numero}: ningún precio cambia.");
                return resp;
            }

            var model = Modelo(doc);
            model.ActualizaImportesLineas();
            model.ActualizaSubTotalesYTotales();
            var recalculado = System.Text.Json.JsonSerializer.Deserialize<DocDto>(System.Text.Json.JsonSerializer.Serialize<DocDto>(model.doc));
            recalculado.MODIFICACION = true;
            var r = GuardaDoc(doc.Usuario_modificacion ?? doc.Usuario_creacion, recalculado, false);
            if (!r.Error)
                r.AddInfo($"{cambiadas} líneas con precio recalculado.");
            return r;
        }

        private decimal? PrecioTarifa(DocDto doc, Personas persona, string articulo)
        {
            var fecha = doc.Fecha_hora;
            var propio = _context.Set<Tarifas_articulo_persona>().AsNoTracking()
                .Where(x => x.Fk_articulo == articulo && x.Fk_persona == doc.Codigo_persona
                    && (x.Fecha_desde == null || x.Fecha_desde <= fecha) && (x.Fecha_hasta == null || x.Fecha_hasta >= fecha))
                .OrderByDescending(x => x.Fecha_desde)
                .Select(x => x.Precio)
                .FirstOrDefault();
            if (propio != null)
                return propio;

            byte? tarifa = persona?.Tarifa_habitual;
            if (tarifa == null || tarifa < 1 || tarifa > 20)
                return null;
            var art = _context.Articulos.AsNoTracking().FirstOrDefault(x => x.Codigo == articulo);
            var valor = art == null ? null : Extensores.GetPropiedadReflex(art, "Tarifa" + tarifa);
            return valor == null ? null : Convert.ToDecimal(valor);
        }
    }
}
