using BelteFen;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using AutoMapper;
using Dapper;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage;
using System.Data;
using System.Data.Common;
using System.Text.Json;

namespace ZaldeVel.DM
{
    /// <summary>
    /// The work every kind of trade document shares: checks before saving and deleting, the save
    /// of the header with its lines (mapped from DocDto through the MapperConfig maps), the delete,
    /// and cancelling or restoring the pending rest of a line. TCab is the header entity and TLin
    /// its line entity; both carry Serie and Numero, lines also Linea and Cantidad_anulada.
    /// </summary>
    public class DMDocumento<TCab, TLin> where TCab : class where TLin : class
    {
        protected readonly AgrocoopDbContext _context;
        protected readonly IMapper mapper;
        protected readonly DMs DMs;

        /// <summary>Two-letter code of the kind (AV, FV, PC…) as Exportaciones_pdf_docs and the line links use it.</summary>
        public string SerieTipoDoc { get; }
        /// <summary>Kind the DocDto must carry; the same value under any of its spellings.</summary>
        public TipoDoc Tipo { get; }
        /// <summary>Series counter moved on a new document; null for a kind with no counter in Series_ActualizaUltimoNumero.</summary>
        protected readonly TipoSerie? tipoSerie;
        /// <summary>Name of the document in the messages ("Albarán", "Factura"…).</summary>
        protected readonly string descripcion;
        /// <summary>View with the quantities associated, cancelled and pending of each line, or null.</summary>
        protected readonly string vistaEstados;

        public DMDocumento(AgrocoopDbContext context, IMapper mapper, DMs dMs, TipoDoc tipo, string serieTipoDoc,
            TipoSerie? tipoSerie, string descripcion, string vistaEstados)
        {
            _context = context;
            this.mapper = mapper;
            this.DMs = dMs;
            Tipo = tipo;
            SerieTipoDoc = serieTipoDoc;
            this.tipoSerie = tipoSerie;
            this.descripcion = descripcion;
            this.vistaEstados = vistaEstados;
        }

        /// <summary>
        /// The recalculations of DocModel on a document. The context registered for
        /// AgrocoopDbContext is the SolrelorDbContext that DocModel takes.
        /// </summary>
        protected DocModel Modelo(DocDto Doc) => new DocModel((SolrelorDbContext)_context, mapper, DMs, Doc);

        #region consultas
        protected IQueryable<TCab> Cabeceras(string serie, long numero) =>
            _context.Set<TCab>().Where(x => EF.Property<string>(x, "Serie") == serie && EF.Property<long>(x, "Numero") == numero);

        protected IQueryable<TLin> Lineas(string serie, long numero) =>
            _context.Set<TLin>().Where(x => EF.Property<string>(x, "Serie") == serie && EF.Property<long>(x, "Numero") == numero);

        /// <summary>Table of an entity in the EF model, for the SQL that reads documents as plain rows.</summary>
        public string Tabla<T>() => _context.Model.FindEntityType(typeof(T))?.GetTableName() ?? typeof(T).Name;

        protected DbConnection Conexion => _context.Database.GetDbConnection();
        protected DbTransaction TransaccionActual => _context.Database.CurrentTransaction?.GetDbTransaction();

        /// <summary>Pending quantity of one line in the kind's view of line states (0 when the view has no row).</summary>
        protected decimal CantidadPendiente(Guid idLinea)
        {
            if (vistaEstados == null)
                return 0;
            return Conexion.ExecuteScalar<decimal?>($"SELECT Cantidad_pendiente FROM {vistaEstados} WHERE Id = @Id",
                new { Id = idLinea }, TransaccionActual) ?? 0;
        }

        /// <summary>Headers with the given Ids mapped to DocDto, lines included.</summary>
        public List<DocDto> GetDocsByIds(List<Guid> ids)
        {
            var cabs = Completos().Where(x => ids.Contains(EF.Property<Guid>(x, "Id"))).ToList();
            return MapDocs(cabs);
        }

        /// <summary>The stored document with all its children, as DocDto; null when it does not exist.</summary>
        public async Task<DocDto> GetDocAsync(string serie, long numero)
        {
            var cab = await Completos().Where(x => EF.Property<string>(x, "Serie") == serie && EF.Property<long>(x, "Numero") == numero).FirstOrDefaultAsync();
            return cab == null ? null : MapDocs(new List<TCab> { cab }).FirstOrDefault();
        }

        /// <summary>
        /// Child collections of the document kinds that the DocDto maps of MapperConfig carry: what
        /// a read returns and what a save writes back. Other collections (attachments, load-sheet
        /// lines…) are not touched.
        /// </summary>
        private static readonly HashSet<string> HijosDoc = new()
        {
            "Contratos_venta_lineas", "Contratos_venta_ivas", "Contratos_venta_impuestos", "Contratos_venta_lineas_impuestos", "Contratos_venta_lineas_lotes",
            "Pres_venta_lineas", "Pres_venta_ivas", "Pres_venta_impuestos", "Pres_venta_lineas_impuestos",
            "Ped_venta_lineas", "Ped_venta_ivas", "Ped_venta_impuestos", "Ped_venta_lineas_impuestos", "Ped_venta_lineas_lotes",
            "Alb_venta_lineas", "Alb_venta_ivas", "Alb_venta_impuestos", "Alb_venta_lineas_impuestos", "Alb_venta_lineas_lotes", "Alb_venta_repartos",
            "Facturas_venta_lineas", "Facturas_venta_ivas", "Facturas_venta_impuestos", "Facturas_venta_fp", "Facturas_venta_lineas_impuestos", "Facturas_venta_lineas_lotes", "Facturas_venta_repartos",
            "Facturas_simpl_lineas", "Facturas_simpl_ivas", "Facturas_simpl_formas_pago",
            "Contratos_compra_lineas", "Contratos_compra_ivas", "Contratos_compra_impuestos", "Contratos_compra_lineas_impuestos", "Contratos_compra_lineas_lotes",
            "Ped_compra_lineas", "Ped_compra_ivas", "Ped_compra_impuestos", "Ped_compra_lineas_impuestos", "Ped_compra_lineas_lotes",
            "Alb_compra_lineas", "Alb_compra_ivas", "Alb_compra_impuestos", "Alb_compra_lineas_impuestos", "Alb_compra_lineas_lotes", "Alb_compra_repartos",
            "Fac_compra_lineas", "Fac_compra_ivas", "Fac_compra_impuestos", "Fac_compra_lineas_impuestos", "Fac_compra_lineas_lotes", "Fac_compra_repartos",
        };

        /// <summary>Headers with the child collections of HijosDoc (two levels: lines and what hangs from them).</summary>
        protected IQueryable<TCab> Completos(bool seguimiento = false)
        {
            IQueryable<TCab> q = _context.Set<TCab>();
            if (!seguimiento)
                q = q.AsNoTracking();
            var et = _context.Model.FindEntityType(typeof(TCab));
            foreach (var nav in et.GetNavigations().Where(n => n.IsCollection && HijosDoc.Contains(n.Name)))
            {
                q = q.Include(nav.Name);
                foreach (var nav2 in nav.TargetEntityType.GetNavigations().Where(n => n.IsCollection && HijosDoc.Contains(n.Name)))
                    q = q.Include(nav.Name + "." + nav2.Name);
            }
            return q.AsSplitQuery();
        }

        /// <summary>
        /// Writes a document read from DocDto onto the stored one: its values, and in each loaded
        /// child collection the rows kept (same key) updated, the new ones added and the ones no
        /// longer there removed. Rows kept keep their key, so what points at them stays valid.
        /// </summary>
        protected void Sincroniza(object guardado, object nuevo)
        {
            _context.Entry(guardado).CurrentValues.SetValues(nuevo);
            foreach (var col in _context.Entry(guardado).Collections.Where(c => c.IsLoaded && HijosDoc.Contains(c.Metadata.Name)).ToList())
            {
                var clave = col.Metadata.TargetEntityType.FindPrimaryKey().Properties;
                object[] Clave(object e) => clave.Select(p => p.GetGetter().GetClrValue(e)).ToArray();
                var nuevos = (col.Metadata.GetGetter().GetClrValue(nuevo) as System.Collections.IEnumerable)?.Cast<object>().ToList() ?? new List<object>();
                var actuales = ((System.Collections.IEnumerable)col.CurrentValue).Cast<object>().ToList();
                foreach (var act in actuales.Where(a => !nuevos.Any(n => Clave(n).SequenceEqual(Clave(a)))))
                    Elimina(act);
                foreach (var n in nuevos)
                {
                    var act = actuales.FirstOrDefault(a => Clave(a).SequenceEqual(Clave(n)));
                    if (act != null)
                        Sincroniza(act, n);
                    else
                        _context.Add(n);
                }
            }
        }

        /// <summary>Removes a stored row after the rows of its loaded child collections.</summary>
        protected void Elimina(object guardado)
        {
            foreach (var col in _context.Entry(guardado).Collections.Where(c => c.IsLoaded).ToList())
                foreach (var hijo in ((System.Collections.IEnumerable)col.CurrentValue).Cast<object>().ToList())
                    Elimina(hijo);
            _context.Remove(guardado);
        }

        /// <summary>DocDto to header entity with its children (the DocDto maps of MapperConfig).</summary>
        protected virtual TCab MapCabecera(DocDto Doc) => mapper.Map<TCab>(Doc);

        protected virtual List<DocDto> MapDocs(List<TCab> cabs) => mapper.Map<List<DocDto>>(cabs);

        /// <summary>Lines with the given Ids mapped to Doc_lineasDto.</summary>
        public List<Doc_lineasDto> GetLineasByIds(List<Guid> ids)
        {
            var lineas = _context.Set<TLin>().AsNoTracking().Where(x => ids.Contains(EF.Property<Guid>(x, "Id"))).ToList();
            return mapper.Map<List<Doc_lineasDto>>(lineas);
        }

        /// <summary>Headers and lines of the documents with the given Ids as two tables (Cabeceras, Lineas).</summary>
        public DataSet GetDataset(List<Guid> ids)
        {
            var ds = new DataSet();
            var p = new DynamicParameters();
            p.Add("Ids", ids);
            string cab = Tabla<TCab>(), lin = Tabla<TLin>();
            using (var r = Conexion.ExecuteReader($"SELECT C.* FROM [{cab}] C WHERE C.Id IN @Ids", p, TransaccionActual))
            {
                var t = new DataTable("Cabeceras");
                t.Load(r);
                ds.Tables.Add(t);
            }
            using (var r = Conexion.ExecuteReader($"SELECT L.* FROM [{lin}] L INNER JOIN [{cab}] C ON C.Serie = L.Serie AND C.Numero = L.Numero WHERE C.Id IN @Ids ORDER BY L.Serie, L.Numero, L.Linea", p, TransaccionActual))
            {
                var t = new DataTable("Lineas");
                t.Load(r);
                ds.Tables.Add(t);
            }
            return ds;
        }
        #endregion

        #region comprobaciones
        /// <summary>
        /// Checks that need no database: the document is of this kind, has a series, a party, and
        /// each line that is not a text line names an article.
        /// </summary>
        public virtual ApiResp CompruebaDatosDoc(DocDto Doc)
        {
            var resp = new ApiResp();
            if (Doc == null)
            {
                resp.AddError("Sin documento.");
                return resp;
            }
            if (Doc.Tipo != Tipo)
                resp.AddError($"El documento {Doc.Serie}-{Doc.Numero} no es del tipo {descripcion}.");
            if (string.IsNullOrWhiteSpace(Doc.Serie))
                resp.AddError($"{descripcion}: falta la serie.");
            if (string.IsNullOrWhiteSpace(Doc.Codigo_persona))
                resp.AddError($"{descripcion} {Doc.Serie}-{Doc.Numero}: falta el código de persona.");
            if (Doc.Docs_lineas != null)
                foreach (var lin in Doc.Docs_lineas.Where(l => !l.EsTexto && string.IsNullOrWhiteSpace(l.Fk_articulo)))
                    resp.AddError($"{descripcion} {Doc.Serie}-{Doc.Numero}: la línea {lin.Linea} no tiene artículo.");
            return resp;
        }

        /// <summary>
        /// Checks before saving: the data of the document, an active company, an existing party and
        /// articles, the stored document when it is a modification, and the stock when asked.
        /// </summary>
        public virtual ApiResp CheckSaveDoc(DocDto Doc, bool noValidarEstoc = false)
        {
            var resp = CompruebaDatosDoc(Doc);
            if (resp.Error)
                return resp;

            DMs.ValidarEmpresaActiva(Doc, resp);
            if (!_context.Personas.AsNoTracking().Any(x => x.Codigo == Doc.Codigo_persona))
                resp.AddError($"La persona {Doc.Codigo_persona} no existe.");

            var articulos = Doc.Docs_lineas.Where(l => !l.EsTexto).Select(l => l.Fk_articulo).Distinct().ToList();
            var existentes = _context.Articulos.AsNoTracking().Where(x => articulos.Contains(x.Codigo)).Select(x => x.Codigo).ToList();
            foreach (var art in articulos.Except(existentes))
                resp.AddError($"El artículo {art} no existe en la tabla artículos.");

            if (Doc.MODIFICACION && !Cabeceras(Doc.Serie, Doc.Numero).AsNoTracking().Any())
                resp.AddError($"{descripcion} {Doc.Serie}-{Doc.Numero} no existe y no puede modificarse.");

            if (!resp.Error && !noValidarEstoc)
                ValidaEstoc(Doc, resp);
            return resp;
        }

        /// <summary>Stock check of the kinds that take goods out; the others check nothing.</summary>
        protected virtual void ValidaEstoc(DocDto Doc, ApiResp resp)
        {
        }

        /// <summary>
        /// Lots taken out by the document must have stock: the stock of each article and lot (in
        /// V_estoc_lote) plus what the stored version of this document already took out must cover
        /// the quantity of the lot rows.
        /// </summary>
        protected void ValidaEstocLotes(DocDto Doc, ApiResp resp)
        {
            var salidas = Doc.Docs_lineas.Where(l => !l.EsTexto && l.Docs_lineas_lotes != null)
                .SelectMany(l => l.Docs_lineas_lotes.Where(ll => !string.IsNullOrEmpty(ll.Lote)).Select(ll => new { l.Fk_articulo, ll.Lote, Cantidad = Extensores.ToDecimal(ll.Cantidad) }))
                .GroupBy(x => new { x.Fk_articulo, x.Lote })
                .Select(g => new { g.Key.Fk_articulo, g.Key.Lote, Cantidad = g.Sum(x => x.Cantidad) })
                .ToList();
            if (!salidas.Any())
                return;

            var anteriores = new List<Doc_lineas_lotesDto>();
            var articulosAnteriores = new List<string>();
            if (Doc.MODIFICACION)
            {
                var guardado = GetDocsByIds(Cabeceras(Doc.Serie, Doc.Numero).AsNoTracking().Select(x => EF.Property<Guid>(x, "Id")).ToList()).FirstOrDefault();
                if (guardado != null)
                    foreach (var l in guardado.Docs_lineas.Where(l => l.Docs_lineas_lotes != null))
                        foreach (var ll in l.Docs_lineas_lotes)
                        {
                            anteriores.Add(ll);
                            articulosAnteriores.Add(l.Fk_articulo);
                        }
            }

            foreach (var s in salidas.Where(x => x.Cantidad > 0))
            {
                decimal estoc = Extensores.ToDecimal(_context.V_estoc_lote.AsNoTracking().Where(x => x.Articulo == s.Fk_articulo && x.Lote == s.Lote).Sum(x => x.Cantidad));
                decimal yaSacado = anteriores.Where((ll, i) => articulosAnteriores[i] == s.Fk_articulo && ll.Lote == s.Lote).Sum(ll => Extensores.ToDecimal(ll.Cantidad));
                if (estoc + yaSacado < s.Cantidad)
                    resp.AddError($"No hay existencias suficientes del artículo {s.Fk_articulo}, lote {s.Lote}: {estoc + yaSacado:0.###} disponibles, {s.Cantidad:0.###} pedidos.");
            }
        }

        /// <summary>
        /// Checks before a delete: the document exists and none of its lines has been taken on by
        /// a later document.
        /// </summary>
        public virtual ApiResp CheckDeleteDoc(DocDto Doc)
        {
            var resp = new ApiResp();
            if (!Cabeceras(Doc.Serie, Doc.Numero).AsNoTracking().Any())
            {
                resp.AddError($"{descripcion} {Doc.Serie}-{Doc.Numero} no existe.");
                return resp;
            }
            if (vistaEstados != null)
            {
                var asociadas = Conexion.Query<short>($"SELECT Linea FROM {vistaEstados} WHERE Serie = @Serie AND Numero = @Numero AND ISNULL(Cantidad_asociada, 0) <> 0 ORDER BY Linea",
                    new { Doc.Serie, Doc.Numero }, TransaccionActual).ToList();
                if (asociadas.Any())
                    resp.AddError($"{descripcion} {Doc.Serie}-{Doc.Numero} tiene líneas asociadas a otros documentos ({string.Join(", ", asociadas)}). No puede eliminarse.");
            }
            return resp;
        }

        /// <summary>Runs the save checks and gives back the document with its amounts, taxes and weights recalculated.</summary>
        public virtual ApiResp CheckAndReturnUpdatedDoc(DocDto Doc, bool noValidarEstoc = false)
        {
            var resp = CheckSaveDoc(Doc, noValidarEstoc);
            if (resp.Error)
                return resp;
            var model = Modelo(Doc);
            model.ActualizaPesosBrutosLineasYTotal();
            model.ActualizaImportesLineas();
            model.ActualizaSubTotalesYTotales();
            resp.JsonObject = JsonSerializer.Serialize<DocDto>(model.doc);
            return resp;
        }
        #endregion

        #region guardar y eliminar
        /// <summary>
        /// Saves the document in one transaction (or in the caller's when NoTransactions). A new
        /// document whose number is taken gets the next one after the highest of its series; a
        /// modification replaces the stored header and lines.
        /// </summary>
        public virtual ApiResp SaveDoc(string Usuario, DocDto Doc) => GuardaDoc(Usuario, Doc, false);

        protected ApiResp GuardaDoc(string Usuario, DocDto Doc, bool NoTransactions)
        {
            var ap = new ApiResp();
            IDbContextTransaction transaction = NoTransactions ? null : _context.Database.BeginTransaction();
            try
            {
                this.DMs.TrimLoteEtiqueta(ref Doc);
                if (Doc.Fecha_hora_real == null)
                    Doc.Fecha_hora_real = DateTime.Now;

                if (!Doc.MODIFICACION)
                {
                    if (Cabeceras(Doc.Serie, Doc.Numero).AsNoTracking().Any())
                        Doc.Numero = _context.Set<TCab>().AsNoTracking().Where(x => EF.Property<string>(x, "Serie") == Doc.Serie).Max(x => EF.Property<long>(x, "Numero")) + 1;
                    Doc.Usuario_creacion = Usuario;
                    Doc.Fecha_creacion = DateTime.Now;
                    Doc.Usuario_modificacion = null;
                    Doc.Fecha_modificacion = null;
                }
                else
                {
                    Doc.Usuario_modificacion = Usuario;
                    Doc.Fecha_modificacion = DateTime.Now;
                }
                this.DMs.UpdateChildSerieNumero(ref Doc);
                foreach (var lin in Doc.Docs_lineas.Where(l => l.Id == Guid.Empty))
                    lin.Id = Guid.NewGuid();

                AntesDeGuardar(Usuario, Doc);

                var cab = MapCabecera(Doc);
                var anterior = Doc.MODIFICACION ? Completos(true).Where(x => EF.Property<string>(x, "Serie") == Doc.Serie && EF.Property<long>(x, "Numero") == Doc.Numero).FirstOrDefault() : null;
                if (anterior != null)
                    Sincroniza(anterior, cab);
                else
                    _context.Set<TCab>().Add(cab);
                _context.SaveChanges();

                if (!Doc.MODIFICACION)
                    ActualizaContadorSerie(Doc.Serie, Doc.Numero);

                // The stored PDF of the document is dropped so that it is made again from the saved data.
                var expPdf = _context.Exportaciones_pdf_docs.Find(SerieTipoDoc, Doc.Serie, Doc.Numero);
                if (expPdf != null)
                {
                    _context.Exportaciones_pdf_docs.Remove(expPdf);
                    _context.SaveChanges();
                }
                if (Doc.MODIFICACION)
                    DMs.InvalidaFirmaDigitalPorModificacion(Usuario, SerieTipoDoc, typeof(TCab).Name, descripcion, Doc);

                DespuesDeGuardar(Usuario, Doc, ap);

                transaction?.Commit();
                ap.AddInfo($"{descripcion} {Doc.Serie} / {Doc.Numero} guardado correctamente.");
                ap.JsonObject = JsonSerializer.Serialize(Doc);
                return ap;
            }
            catch (Exception e)
            {
                transaction?.Rollback();
                ap.AddError(e.Message + Environment.NewLine + e.InnerException?.Message);
                return ap;
            }
            finally
            {
                transaction?.Dispose();
            }
        }

        /// <summary>Work of a kind on the document before it is mapped and stored.</summary>
        protected virtual void AntesDeGuardar(string Usuario, DocDto Doc)
        {
        }

        /// <summary>Work of a kind inside the transaction once the document is stored.</summary>
        protected virtual void DespuesDeGuardar(string Usuario, DocDto Doc, ApiResp ap)
        {
        }

        protected virtual void ActualizaContadorSerie(string serie, long numero)
        {
            if (tipoSerie != null)
                DMs.Series_ActualizaUltimoNumero(tipoSerie.Value, serie, numero);
        }

        /// <summary>Deletes the document with its lines once CheckDeleteDoc lets it.</summary>
        public virtual ApiResp DeleteDoc(string Usuario, DocDto Doc)
        {
            var ap = CheckDeleteDoc(Doc);
            if (ap.Error)
                return ap;
            using var transaction = _context.Database.BeginTransaction();
            try
            {
                var cab = Completos(true).Where(x => EF.Property<string>(x, "Serie") == Doc.Serie && EF.Property<long>(x, "Numero") == Doc.Numero).First();
                Elimina(cab);
                var expPdf = _context.Exportaciones_pdf_docs.Find(SerieTipoDoc, Doc.Serie, Doc.Numero);
                if (expPdf != null)
                    _context.Exportaciones_pdf_docs.Remove(expPdf);
                _context.SaveChanges();
                transaction.Commit();
                ap.AddInfo($"{descripcion} {Doc.Serie}-{Doc.Numero}{Environment.NewLine}Eliminado correctamente.");
                return ap;
            }
            catch (Exception e)
            {
                transaction.Rollback();
                ap.AddError(e.Message + Environment.NewLine + e.InnerException?.Message);
                return ap;
            }
        }
        #endregion

        #region anular restante
        /// <summary>
        /// Cancels what is still pending of one line, so it no longer shows as pending: the pending
        /// quantity of the view is added to Cantidad_anulada.
        /// </summary>
        public virtual ApiResp AnularRestante(string Usuario, string Serie, long Numero, short Linea)
        {
            var ap = new ApiResp();
            var lin = Lineas(Serie, Numero).FirstOrDefault(x => EF.Property<short>(x, "Linea") == Linea);
            if (lin == null)
            {
                ap.AddError($"No existe la línea {Linea} de {descripcion} {Serie}-{Numero}.");
                return ap;
            }
            var entry = _context.Entry(lin);
            decimal pendiente = CantidadPendiente(entry.Property<Guid>("Id").CurrentValue);
            if (pendiente == 0)
            {
                ap.AddInfo($"La línea {Linea} de {descripcion} {Serie}-{Numero} no tiene cantidad pendiente.");
                return ap;
            }
            var anulada = entry.Property<decimal?>("Cantidad_anulada");
            anulada.CurrentValue = Extensores.ToDecimal(anulada.CurrentValue) + pendiente;
            _context.SaveChanges();
            ap.AddInfo($"Anulada la cantidad pendiente ({pendiente:0.###}) de la línea {Linea} de {descripcion} {Serie}-{Numero}.");
            return ap;
        }

        /// <summary>Undoes AnularRestante: the line gets no cancelled quantity and shows as pending again.</summary>
        public virtual ApiResp DesAnularRestante(string Usuario, string Serie, long Numero, short Linea)
        {
            var ap = new ApiResp();
            var lin = Lineas(Serie, Numero).FirstOrDefault(x => EF.Property<short>(x, "Linea") == Linea);
            if (lin == null)
            {
                ap.AddError($"No existe la línea {Linea} de {descripcion} {Serie}-{Numero}.");
                return ap;
            }
            _context.Entry(lin).Property<decimal?>("Cantidad_anulada").CurrentValue = 0;
            _context.SaveChanges();
            ap.AddInfo($"Desanulada la cantidad pendiente de la línea {Linea} de {descripcion} {Serie}-{Numero}.");
            return ap;
        }
        #endregion
    }
}
