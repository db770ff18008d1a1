/*
 * Saves a purchase delivery note (albarán de compra) from a DocDto inside one database transaction
 * and returns an ApiResp with messages and the saved document as JSON. Lot-per-warehouse formats
 * are checked before the transaction opens, and the first failure stops the save. New documents
 * may be renumbered. Modified ones are stored by deleting the existing header and adding the
 * mapped one again. The same transaction then updates the article's last purchase price, linked
 * order lines, lot counters, the Lotes master table with its varieties, and article tariffs with
 * an audit entry. Any exception rolls back every write, including the raw SQL statements.
 */
using SolrelorFunciones;
using ZaldeVel.DataModels;
using ZaldeVel.SoporteNetCore.DataModels;
using AppFunciones;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using BelteFen;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DM
{
    public partial class DMAlbaranesCompra
    {

        /// <summary>
        /// Saves Doc as an Alb_compra for the given user, who is recorded as creator or modifier.
        /// When GenerarEntradaLotes is false, the Lotes master table and its varieties are left
        /// untouched. The result carries info messages on success, plus JsonObject holding the
        /// serialized Doc with its final Numero. On failure it carries one error message, either
        /// from lot validation or from the caught exception.
        /// </summary>
        public ApiResp SaveDoc(string Usuario, DocDto Doc, bool GenerarEntradaLotes = true)
        {
            // Collects every message returned to the caller. Its Error flag is checked once, after
            // lot validation.
            ApiResp ap = new ApiResp();

            int n = 0;

            //Trim lotes Lote y Lote_etiqueta
            foreach (var l in Doc.Docs_lineas)
            {
                foreach (var ll in l.Docs_lineas_lotes)
                {
                    // Lot codes are trimmed before validation and lookups, so that " L1 " and "L1"
                    // count as the same lot. The loop assumes every line has a non-null lot
                    // collection.
                    ll.Lote = ll.Lote != null ? ll.Lote.Trim() : null;
                    ll.Lote_etiqueta = ll.Lote_etiqueta != null ? ll.Lote_etiqueta.Trim() : null;
                }
            }

            //Comprobamos formato de Lote antes de empezar transacción
            var parametros = _context.GetParametrosAsNoTracking();
            // Lot-per-warehouse validation runs only when the parameters exist and their entry lot
            // format is a per-warehouse one. It runs before the transaction, so an invalid lot
            // returns without writing anything.
            if (parametros != null && LoteAlmacen.EsFormatoPorAlmacen(parametros.Formato_lote_entradas))
            {
                var dmAlbaranesCosecha = new DMAlbaranesCosecha(this._context, this.DMs, null);
                foreach (var l in Doc.Docs_lineas.Where(x => x.Docs_lineas_lotes != null && x.Docs_lineas_lotes.Count() > 0))
                {
                    // Only lot lines that have both a lot and a warehouse are validated.
                    // ValidarLoteAlmacen is given the warehouse, the article, the lot and the
                    // document date.
                    foreach (var dl in l.Docs_lineas_lotes.Where(x => !string.IsNullOrEmpty(x.Lote) && !string.IsNullOrEmpty(x.Almacen)))
                    {
                        var errorLote = dmAlbaranesCosecha.ValidarLoteAlmacen(dl.Almacen, l.Fk_articulo, dl.Lote, Doc.Fecha_hora);
                        // Every lot is still validated, but only the first error is kept. With
                        // three invalid lots, the caller sees exactly one error message.
                        if (errorLote != null && !ap.LiteralList.Any(x => x.Type == TypeLiteralEnum.Error))  //Meter sólo un mensaje de error
                        {
                            ap.AddError(errorLote);
                        }
                    }
                }
                if(ap.Error)
                    return ap;
            }

            // The transaction covers every SaveChanges and ExecuteSqlRaw call below, until Commit
            // on success or Rollback in the catch.
            var transaction = _context.Database.BeginTransaction();
            try
            {
                // Parameters are read again inside the transaction. This copy drives lot
                // renumbering, lot counters and tariff updates.
                var parametros3 = _context.GetParametrosAsNoTracking();

                this.DMs.TrimLoteEtiqueta(ref Doc);

                #region ALBARAN COMPRA - A TABLA
                Alb_compra cab;
                // A missing real date defaults to the current time. A date already supplied by the
                // caller is kept.
                if (Doc.Fecha_hora_real == null)
                    Doc.Fecha_hora_real = DateTime.Now;

                if (!Doc.MODIFICACION)
                {
                    // The number as sent is kept so the code can tell afterwards whether the
                    // document was renumbered.
                    var NumeroEnCabecera = Doc.Numero;
                    //Pedido Origen
                    var docExistente = _context.Alb_compra.AsNoTracking().FirstOrDefault(x => x.Serie == Doc.Serie && x.Numero == Doc.Numero);
                    if (docExistente != null)
                    {
                        // If the (Serie, Numero) pair is already taken, the number becomes the
                        // highest in that series plus one. Example: series A holds numbers up to
                        // 57 and the document arrives as A/50, which exists, so it is saved as
                        // A/58.
                        Doc.Numero = _context.Alb_compra.AsNoTracking().Where(x => x.Serie == Doc.Serie).Max(x => x.Numero) + 1;
                    }
                    // Called after the possible renumbering, so it works with the final Numero.
                    this.DMs.UpdateChildSerieNumero(ref Doc);

                    Doc.Usuario_creacion = Usuario;
                    Doc.Fecha_creacion = DateTime.Now;
                    // For a new document, closing and modification audit fields are cleared, so
                    // values copied from elsewhere are not stored.
                    Doc.Fecha_cierre_inv = null;
                    Doc.Usuario_modificacion = null;
                    Doc.Fecha_modificacion = null;

                    if (NumeroEnCabecera != Doc.Numero)
                    {
                        //Actualizamos Lotes
                        foreach (var lin in Doc.Docs_lineas)
                        {
                            var art = _context.Articulos.AsNoTracking().FirstOrDefault(x => x.Codigo == lin.Fk_articulo);
                            if (art != null)
                            {
                                foreach (var ll in lin.Docs_lineas_lotes)
                                {
                                    // Lot text is rewritten only when Formato_lote_entradas is 2
                                    // and the article's Seleccion_lotes_compras is neither 2 nor
                                    // TipoBloqueoParaFiltro.Ninguno. The old "Serie/Numero" text
                                    // inside the lot is replaced with the new one. Example: A/50
                                    // renumbered to A/58 turns lot "A/50-1" into "A/58-1".
                                    if (art.Seleccion_lotes_compras != 2 && art.Seleccion_lotes_compras != (byte)TipoBloqueoParaFiltro.Ninguno && parametros3 != null && parametros3.Formato_lote_entradas != null && parametros3.Formato_lote_entradas == 2)
                                        ll.Lote = ll.Lote.Replace(Doc.Serie + "/" + NumeroEnCabecera, Doc.Serie + "/" + Doc.Numero);
                                }
                            }
                        }
                    }
                }

                //Precio último compra
                foreach (var item in Doc.Docs_lineas)
                {
                    // Text lines carry no article, so they skip the price update.
                    if (!item.EsTexto)
                    {
                        // Find returns a tracked article, so the assignments below are written by
                        // the SaveChanges that follows. A missing article throws, and the whole
                        // save rolls back.
                        var artPrecUlt = _context.Articulos.Find(item.Fk_articulo);

                        if (artPrecUlt == null)
                            throw new Exception("El artículo " + item.Fk_articulo + " no existe en la tabla artículos. Reimporte artículos.");

                        // The last purchase price is updated only for articles set to recover that
                        // price, and only when the line's gross price counts as non-zero.
                        if (artPrecUlt.Tipo_recuperacion_precio == (byte)TipoPrecioRecuperado.PRECIO_UTIMA_COMPRA && Funciones.Valida(item.Precio_bruto) != 0)
                        {
                            // An article with no stored date compares against DateTime.MinValue
                            // and is always updated. Otherwise the price is replaced only if this
                            // document is dated later. This keeps an older albarán, saved after a
                            // newer one, from overwriting the newer price.
                            if (Doc.Fecha_hora > artPrecUlt.Fecha_ultimo_precio.GetValueOrDefault(DateTime.MinValue))
                            {
                                artPrecUlt.Ultimo_precio = item.Precio_bruto;
                                artPrecUlt.Fecha_ultimo_precio = Doc.Fecha_hora;
                                _context.SaveChanges();
                            }
                        }
                    }
                }

                //Datos calidad
                _context.UpdataCamposCalidad(Usuario, "AC", Doc.Doc_Calidad, Doc.Fecha_hora, Doc.Serie, Doc.Numero, Doc.Fk_centro);

                //Guardar CALIDAD
                if (Doc.Doc_Calidad != null)
                {
                    // A quality record with no lines is dropped, and its foreign key is cleared,
                    // so an empty quality is not stored with the header.
                    if (Doc.Doc_Calidad.Docs_Calidad_lineas == null || !Doc.Doc_Calidad.Docs_Calidad_lineas.Any())
                    {
                        Doc.Doc_Calidad = null;
                        Doc.Fk_calidad = null;
                    }
                }

                //Guardar Cabecera
                if (Doc.MODIFICACION)
                {
                    // In modifications, the creation fields arrive from the caller, and only the
                    // modification user and time are set here.
                    Doc.Usuario_modificacion = Usuario;
                    Doc.Fecha_modificacion = DateTime.Now;
                }

                if (Doc.Fk_alb_compra_previo != null)
                {
                    // Marks the referenced Alb_compra_previo row with Estado=1 by direct SQL. The
                    // change is inside the transaction, so it rolls back if the save fails.
                    _context.Database.ExecuteSqlRaw("UPDATE Alb_compra_previo SET Estado=1 WHERE Id={0}", Doc.Fk_alb_compra_previo);
                }

                // cab is the entity that will be inserted. In a modification, it is first used to
                // delete the stored header with the same key.
                cab = this.mapper.Map<Alb_compra>(Doc);

            #region Pedidos asociados a 0 por líneas no traspasadas
            // Verificamos si es modificación y si había pedidos anteriormente asociados a este albarán que ahora se han anulado por completo.
            // Los ponemos a 0; de esta manera no apareceran como pendientes en el cuadro
            // la forma de hacerlo es mirar en el documento previo de pedidos,las que tiene apuntando al albarán en cuestión
                if (Doc.MODIFICACION)
                {
                    // Reads the lines as currently stored, before deletion. These are order lines
                    // that this albarán had closed with Anular_restante.
                    var listPedADesanular = _context.Alb_compra_lineas.Where(x => x.Serie == cab.Serie && x.Numero == cab.Numero && x.Id_doc_asociado.HasValue && x.Tipo_doc_asociado == "PC" && x.Anular_restante).Select(x => x.Id_doc_asociado).ToList();

                    if (listPedADesanular.Count > 0)
                    {
                        var lstLinPedidos = _context.Ped_compra_lineas.Where(x => listPedADesanular.Contains(x.Id)).ToList();
                        foreach (var item in lstLinPedidos)
                        {
                            // Resetting the cancelled quantity to 0 reopens those order lines.
                            // Lines still marked for cancellation are cancelled again after the
                            // re-insert below. Lines no longer marked stay reopened.
                            item.Cantidad_anulada = 0;
                            _context.Entry(item).State = EntityState.Modified;
                        }
                        _context.SaveChanges();

                    }
                    // A modification is saved as a delete followed by the Add further down. The
                    // stored header is removed here, and cab is inserted again later with the same
                    // Serie and Numero.
                    _context.Entry(cab).State = EntityState.Deleted;
                    _context.SaveChanges();

                    // Estraemos la Fk_calidad actual porque al grabar el albarán puede haberse hecho el saveDatosCalidad y puede haber actualizado la tabla pasando de NULL a un idCalidad
                    //       ese nuevo idCalidad debe persistirse en el albarán de compra (el SaveDoc), si no, se desvincularía la calidad y podríamos tener calidades escondidas en tabla
                    // La tabla se guardará de nuevo con este SaveDoc pero nunca haciendo un New, además...
                    if (cab.Fk_calidad != null)
                    {
                        // Loads the stored quality with its lines to decide whether it can be
                        // removed or must be copied.
                        var calidad = _context.Calidad.Include(l => l.Calidad_lineas).FirstOrDefault(d => d.Id == cab.Fk_calidad);
                        if (calidad != null)
                        {
                            //ademaś que tenga pedidos vinculados, que haya pedidos pendientes de recepción
                            // y que en albarán de entrada no exista otra calidad (otro albaran de entrada con otro calidadId)... daplicidad de id de calidad 
                            bool calidadVinculadaAOtrosAlbaranes = _context.Ped_compra.Any(x => x.Fk_calidad == cab.Fk_calidad)
                                                                    || _context.Alb_compra.Any(x => x.Fk_calidad == cab.Fk_calidad && x.Id != cab.Id);    // es otro albaran el que contiene esta calidad
                            // The quality counts as shared when an order or another albarán
                            // (different Id) refers to the same Fk_calidad.
                            if (calidadVinculadaAOtrosAlbaranes)
                            {
                                // duplicamos la calidad y asociamos el alb_compra a al nueva calidad 
                                var newCal = mapper.Map<Calidad>(cab.Fk_calidadNavigation);
                                // The copy gets a fresh Id, and fresh Ids on each of its lines, so
                                // it does not collide with the shared record. It is then tagged
                                // with "AC" and this albarán's series and number.
                                newCal.Id = Guid.NewGuid();
                                newCal.SerieTipoDoc = "AC";
                                newCal.SerieTipoMov = cab.Serie;
                                newCal.NumeroMov = cab.Numero;
                                newCal.Fecha_hora = DateTime.Now;
                                newCal.Fecha_modif = newCal.Fecha_hora;
                                newCal.Usuario = Usuario;
                                newCal.Calidad_lineas.ToList().ForEach(z => z.Id = Guid.NewGuid());
                                _context.Calidad.Add(newCal);
                                _context.SaveChanges();

                                // Points the header at the copy. Clearing the navigation keeps the
                                // Add below from trying to insert the mapped quality object as
                                // well.
                                cab.Fk_calidad = newCal.Id;
                                cab.Fk_calidadNavigation = null;
                            }
                            else
                            {
                                // The quality is not shared, so the stored record is deleted
                                // before the header is added again.
                                _context.Entry(calidad).State = EntityState.Deleted;
                                _context.SaveChanges();
                            }


                        }
                    }

                }
            #endregion

                // The header is inserted together with the lines and lot lines reachable from it.
                // From this point the database holds the albarán's current lines.
                _context.Alb_compra.Add(cab);
                _context.SaveChanges();
                #endregion

                #region Anular restante de Ped_compra
                //Anulamos lo pendiente de las líneas de pedido marcadas para anular el restante
                var idsPedAnular = _context.Alb_compra_lineas.Where(x => x.Serie == cab.Serie && x.Numero == cab.Numero && x.Id_doc_asociado.HasValue && x.Tipo_doc_asociado == "PC" && x.Anular_restante).Select(x => x.Id_doc_asociado).ToList();

                // The same query as in the modification branch now reads the newly saved lines.
                // Each order line referenced with Anular_restante is handled below.
                if (idsPedAnular.Count > 0)
                {
                    var lstLinPedidosAnular = _context.Ped_compra_lineas.Where(x => idsPedAnular.Contains(x.Id)).ToList();
                    foreach (var linPed in lstLinPedidosAnular)
                    {
                        var estadoLinPed = _context.V_DocLinEstadosPedCompra.SingleOrDefault(x => x.Id == linPed.Id);
                        // The pending quantity is read from V_DocLinEstadosPedCompra, and only a
                        // non-zero amount is written as cancelled. Example: if the view reports 40
                        // pending, Cantidad_anulada becomes 40. If it reports 0 or no row is
                        // found, the order line is left as it is.
                        if (Funciones.Valida(estadoLinPed?.Cantidad_pendiente) != 0)
                        {
                            linPed.Cantidad_anulada = estadoLinPed?.Cantidad_pendiente;
                            _context.Entry(linPed).State = EntityState.Modified;
                        }
                    }
                    _context.SaveChanges();
                }
                #endregion

            // Only new documents advance the series counter, using the final number after any
            // renumbering.
            if (!Doc.MODIFICACION)
                {
                        this.DMs.Series_ActualizaUltimoNumero(TipoSerie.SERIE_ALB_COMPRA, Doc.Serie, Doc.Numero);
                }
               

                #region Comprobar montaje de LOTE POR ALMACEN
                if (parametros3 != null && LoteAlmacen.EsFormatoPorAlmacen(parametros3.Formato_lote_entradas))
                {
                    var dmAlbaranesCosecha = new DMAlbaranesCosecha(this._context, this.DMs, null);
                    // Every lot line of the saved header is passed to the warehouse lot counter,
                    // including lot lines without a warehouse.
                    foreach (var linLote in cab.Alb_compra_lineas.SelectMany(x => x.Alb_compra_lineas_lotes))
                    {
                        dmAlbaranesCosecha.ActualizarContadorLoteAlmacen(linLote.Almacen, linLote.Lote);
                    }
                }
                #endregion

                #region Datos LOTES

                //Obtenemos datos de la tabla lotes, añadiendo o actualizando. No en la de lotes de líneas de albaranes
                if (GenerarEntradaLotes)
                {
                    // Tracks lots already handled in this save. Two lines with the same article
                    // and lot update the master row only once, the first time.
                    var lstMasterLotes = new List<Lotes>();
                    foreach (var lin in cab.Alb_compra_lineas)
                    {
                        foreach (var linLote in lin.Alb_compra_lineas_lotes)
                        {
                            linLote.Lote = linLote.Lote?.Trim();
                            linLote.Lote_etiqueta = linLote.Lote_etiqueta?.Trim();

                            if (lin.Fk_articulo != null && linLote.Lote != null)
                            {
                                if (!lstMasterLotes.Any(x => x.Fk_articulo == lin.Fk_articulo && x.Lote == linLote.Lote))
                                {
                                    var beLote = _context.Lotes.Include(d => d.Lotes_variedades)
                                                .FirstOrDefault(x => x.Fk_articulo == lin.Fk_articulo && x.Lote == linLote.Lote);

                                    // The article and lot are already known to be non-null here,
                                    // so only the lookup result decides whether a new row is
                                    // needed. A new master lot takes the line's lot date, falling
                                    // back to the albarán date, plus its expiry dates.
                                    if (beLote == null && lin.Fk_articulo != null && linLote.Lote != null)
                                    {
                                        beLote = new Lotes();
                                        beLote.Id = Guid.NewGuid();
                                        _context.Lotes.Add(beLote);

                                        beLote.Fecha_lote = linLote.Fecha_lote != null ? linLote.Fecha_lote : cab.Fecha_hora;
                                        beLote.Fecha_caducidad = linLote.Fecha_caducidad;
                                        beLote.Fecha_consumo_preferente = linLote.Fecha_consumo_preferente;
                                    }
                                    else
                                    {
                                        var existencias = _context.V_estoc_lote.FirstOrDefault(x => x.Articulo == lin.Fk_articulo && x.Lote == linLote.Lote)?.Cantidad;
                                        if (Extensores.ToDecimal(existencias) - Extensores.ToDecimal(linLote.Cantidad) <= 0)
                                        {
                                            beLote.Fecha_lote = linLote.Fecha_lote != null ? linLote.Fecha_lote : cab.Fecha_hora;
                                            beLote.Fecha_caducidad = linLote.Fecha_caducidad;
                                            beLote.Fecha_consumo_preferente = linLote.Fecha_consumo_preferente;
                                        }
                                    }

                                    //Rellenar Masterlote
                                    if (beLote != null && lin.Fk_articulo != null && linLote.Lote != null)
                                    {
                                        beLote.Fk_articulo = lin.Fk_articulo;
                                        beLote.Lote = linLote.Lote;

                                        beLote.Grado = linLote.Grado;
                                        beLote.Km0 = linLote.Km0;
                                        beLote.Grado_oficial = linLote.Grado_oficial;

                                        // The third party is copied only when HasValue() holds for
                                        // Fk_persona_tercero. Otherwise it is cleared.
                                        beLote.Fk_persona = lin.Fk_persona_tercero.HasValue() ? lin.Fk_persona_tercero : null;

                                        lstMasterLotes.Add(beLote);
                                    }

                                    //Rellenar otros datos generales...
                                    if (!string.IsNullOrWhiteSpace(linLote.Lote_etiqueta))
                                        beLote.Lote_etiqueta = linLote.Lote_etiqueta;
                                    // Unlike Lote_etiqueta, which changes only when non-blank,
                                    // Añada and Observaciones are always overwritten, even with
                                    // null.
                                    beLote.Añada = linLote.Añada;
                                    beLote.Observaciones = linLote.Obs_lote;
                                    beLote.Tipo_lote = 1;    // Entrada Terceros siempre capturamos albaranes

                                    var artOrigenVariedad = _context.Articulos.AsNoTracking().FirstOrDefault(x => x.Codigo == lin.Fk_articulo);
                                    if (artOrigenVariedad != null)
                                    {
                                        // The lot is blocked whenever the article's
                                        // Dias_bloqueo_utilizacion counts as non-zero. Both user
                                        // fields used below were set to Usuario earlier in this
                                        // method, so the blocking user is always the one saving.
                                        beLote.Bloqueado = Funciones.Valida(artOrigenVariedad.Dias_bloqueo_utilizacion) != 0;
                                        if (beLote.Bloqueado.ToBool())
                                        {
                                            beLote.Usuario_bloqueo = Doc.MODIFICACION ? Doc.Usuario_modificacion : Doc.Usuario_creacion;
                                            beLote.Fecha_bloqueo = DateTime.Now;
                                        }
                                        else
                                        {
                                            beLote.Usuario_bloqueo = null;
                                            beLote.Fecha_bloqueo = null;
                                        }
                                    }

                                    // SaveChanges here makes sure a new Lotes row exists in the
                                    // database before the raw SQL below filters on its article,
                                    // lot and Id.
                                    _context.AñadeLotesVariedadesSiNoExisten(beLote);
                                    _context.SaveChanges();

                                    //Si tiene activada la variedad del artículo hay que arrastrar añada y variedades desde el pedido
                                    var artOrigen = _context.Articulos.AsNoTracking().FirstOrDefault(x => x.Codigo == lin.Fk_articulo);
                                    // Añada and varieties are copied from the order only for
                                    // articles with Control_añada_variedad_compras. Every other
                                    // path just leaves an info message for the user.
                                    if (Funciones.Valida(artOrigen?.Control_añada_variedad_compras))
                                    {
                                        if (lin.Id_doc_asociado != null)    // Atencion... si es LINEA nueva, Linea.Id será NULL. Siempre capturamos desde pedido
                                        {
                                            // Starts from the linked order line and left-joins its
                                            // lots, their Lotes master rows and their varieties.
                                            // Rows are grouped by order, article, lot and añada,
                                            // with the variety rows counted and their Proporcion
                                            // summed (null counts as 0). Only the first group is
                                            // used, so with several lots on the order line, one of
                                            // them drives the copy.
                                            var linPedido = (from l in _context.Ped_compra_lineas
                                                             where l.Id == lin.Id_doc_asociado
                                                             join linLotePed in _context.Ped_compra_lineas_lotes on (Guid?)l.Id equals linLotePed.fk_Id_linea into linLoteGroup
                                                             from linLotePed in linLoteGroup.DefaultIfEmpty()
                                                             join lotes in _context.Lotes on new { l.Fk_articulo, linLotePed.Lote } equals new { lotes.Fk_articulo, lotes.Lote } into lotesGroup
                                                             from lotes in lotesGroup.DefaultIfEmpty()
                                                             join lotesVariedades in _context.Lotes_variedades on lotes.Id equals lotesVariedades.Fk_id_lote into lotesVariedadesGroup
                                                             from lotesVariedades in lotesVariedadesGroup.DefaultIfEmpty()
                                                             select new { l, linLotePed, lotes, lotesVariedades })
                                                            .GroupBy(x => new { x.l.Serie, x.l.Numero, x.lotes.Fk_articulo, x.lotes.Lote, x.lotes.Añada })
                                                            .Select(g => new
                                                            {
                                                                g.Key.Serie,
                                                                g.Key.Numero,
                                                                g.Key.Fk_articulo,
                                                                g.Key.Lote,
                                                                g.Key.Añada,
                                                                CuentaDesglose = g.Sum(x => x.lotesVariedades != null ? 1 : 0),
                                                                Proporcion = g.Sum(x => x.lotesVariedades != null ? x.lotesVariedades.Proporcion ?? 0 : 0)
                                                            })
                                                            .ToList()
                                                            .FirstOrDefault();

                                            // The copy needs a group whose lot has a value.
                                            // Otherwise the else branch adds an info message,
                                            // which also covers the case where the order line was
                                            // not found.
                                            if (linPedido != null && linPedido.Lote.HasValue())
                                            {
                                                var artPedido = linPedido.Fk_articulo;
                                                var lotePedido = linPedido.Lote;
                                                var añadaPedido = linPedido.Añada;
                                                var proporcionTotal = linPedido.Proporcion;

                                                // Varieties must add up to at least 100 and the
                                                // añada must be set. Example: 60 + 30 = 90 only
                                                // produces the reminder, while 60 + 40 = 100 copies
                                                // the values.
                                                if (añadaPedido == null || proporcionTotal < 100)
                                                {
                                                    ap.AddInfo("El Lote " + linPedido.Lote + " del pedido " + linPedido.Serie + "-" + linPedido.Numero + " no tiene la añada o variedades indicadas. No podemos arrastrar los valores hacia el albarán." +
                                                                                        "\n\nRecuerde ir a la tabla lotes e introducirlas manualmente para el lote " + linLote.Lote + " de este albarán.");
                                                }
                                                else
                                                {
                                                    // The order's añada is written by direct SQL onto
                                                    // this albarán's lot, matched by the line's article
                                                    // and lot. The order lot's varieties are then
                                                    // re-read from the Lotes table.
                                                    if (añadaPedido != null)
                                                    {
                                                        // Actualizar Añada desde el pedido asociado (desde la tabla Lotes, buscando el lote exacto)
                                                        n = _context.Database.ExecuteSqlRaw("UPDATE Lotes SET Añada=" + añadaPedido + " WHERE Fk_articulo={0} AND Lote={1}", lin.Fk_articulo, linLote.Lote);

                                                        var lotesConVariedades = _context.Lotes.Include("Lotes_variedades").Where(x => x.Fk_articulo == artPedido && x.Lote == lotePedido).FirstOrDefault();

                                                        //Borramos lo que tuviera imputado el albarán previamente
                                                        n = _context.Database.ExecuteSqlRaw("delete FROM Lotes_variedades WHERE Fk_id_lote={0}", beLote.Id);

                                                        // Any varieties stored earlier for this lot were
                                                        // deleted first, so a repeated save replaces them
                                                        // instead of adding duplicates. Each order variety
                                                        // is inserted with a new Id and the same article and
                                                        // proportion.
                                                        if (lotesConVariedades != null)
                                                        {
                                                            foreach (var lv in lotesConVariedades.Lotes_variedades)
                                                            {
                                                                n = _context.Database.ExecuteSqlRaw("INSERT INTO Lotes_variedades(Id, Fk_id_lote, Fk_articulo, Proporcion) VALUES(NEWID(), {0}, {1}, " +
                                                                   Funciones.DecimalSqlServer(lv.Proporcion) + ")", beLote.Id, lv.Fk_articulo);
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // The order line was not found, or its lot is empty,
                                                // so nothing can be copied and the user is told to
                                                // enter the values by hand.
                                                ap.AddInfo("El Lote " + linPedido?.Lote + " del pedido " + linPedido?.Serie + "-" + linPedido?.Numero + " no está registrado en la tabla lotes previamente. No podemos arrastrar los valores hacia el albarán." +
                                                                        "\n\nRecuerde ir a la tabla lotes e introducirlas manualmente para el artículo" + lin.Fk_articulo + " y el lote " + linLote.Lote + " de este albarán.");
                                            }
                                            // FIN linea asociada a pedido
                                        }
                                        else
                                        {
                                            // No está asociado a un pedido, la variedad la informamos nosotros a mano
                                            ap.AddInfo("Recuerde ir a la tabla lotes e introducirlas manualmente para el artículo" + lin.Fk_articulo + " y el lote " + linLote.Lote + " de este albarán.");
                                        }
                                    } // fin if ControlAñadaVariedad
                                }
                            }
                        }
                    }
                }//FIN - GenerarEntradaLotes
                #endregion

                #region Datos exportacion pdf
                // Looks up an export record by the composite key ("AC", Serie, Numero). If one
                // exists for this albarán, it is removed.
                var expPdf = _context.Exportaciones_pdf_docs.Find("AC", cab.Serie, cab.Numero);
                if (expPdf != null)
                {
                    _context.Exportaciones_pdf_docs.Remove(expPdf);
                    _context.SaveChanges();
                }

                #endregion

                #region Actualizar Tarifas
                // Parámetro: Tarifa principal (1-20, o 0=desactivado)
                var listaCambiosTarifaCompra = new List<CambioTarifaDto>();
                // Tariffs are updated only when parameters exist and the document's person, found
                // by Codigo_persona, has a Grupo_iva_emitido. That group is later used for
                // VAT-inclusive prices.
                if (parametros3 != null)
                {
                    short? ivaPersona = _context.Personas.AsNoTracking().FirstOrDefault(x => x.Codigo == Doc.Codigo_persona)?.Grupo_iva_emitido;
                    if (ivaPersona != null)
                    {
                        foreach (var lin in Doc.Docs_lineas)
                        {
                            // The article is re-read without tracking for each line. If two lines
                            // share an article, the second one sees the tariff already written for
                            // the first, and records that as its previous value.
                            var art = _context.Articulos.AsNoTracking().FirstOrDefault(x => x.Codigo == lin.Fk_articulo);
                            if (art == null) continue;

                            // --- Tarifa principal (Tarifa_guardar_alb_compra = PVTarifa fijo) ---
                            if (lin.PVTarifa != null && lin.PVTarifa > 0 && parametros3.Tarifa_guardar_alb_compra.HasValue && parametros3.Tarifa_guardar_alb_compra >= 1 && parametros3.Tarifa_guardar_alb_compra <= 20)
                            {
                                // The principal tariff number N must be between 1 and 20. A
                                // positive PVTarifa is written to column TarifaN, and
                                // Fecha_act_tarifaN is set to the server date. The previous value
                                // is read by reflection from the article as it was loaded.
                                var valAnterior = AppFunciones.Extensores.GetPropiedadReflex(art, "Tarifa" + parametros3.Tarifa_guardar_alb_compra);
                                n = _context.Database.ExecuteSqlRaw("UPDATE Articulos SET Tarifa" + parametros3.Tarifa_guardar_alb_compra + "=" + Funciones.DecimalSqlServer(lin.PVTarifa) + ", Fecha_act_tarifa" + parametros3.Tarifa_guardar_alb_compra + "=GetDate() WHERE Codigo={0}", lin.Fk_articulo);
                                listaCambiosTarifaCompra.Add(new CambioTarifaDto
                                {
                                    Fk_articulo = lin.Fk_articulo,
                                    Descripcion_articulo = art.Descripcion,
                                    Numero_tarifa = parametros3.Tarifa_guardar_alb_compra.Value,
                                    Es_compra = false,
                                    Valor_anterior = valAnterior != null ? Convert.ToDecimal(valAnterior) : (decimal?)null,
                                    Valor_nuevo = lin.PVTarifa,
                                    Motivo = "Tarifa principal (PVTarifa albaran compra)"
                                });
                            }

                            // --- Tarifas 1-20 automáticas del parámetro (TarifaX_act_tarifa_auto) ---
                            for (byte i = 1; i <= 20; i++)
                            {
                                // Each other tariff from 1 to 20 is processed only if its
                                // TarifaX_act_tarifa_auto parameter is true.
                                if (parametros3.Tarifa_guardar_alb_compra == i) continue;  // Saltar principal (ya actualizada)
                                if (!AppFunciones.Extensores.ToBool(AppFunciones.Extensores.GetPropiedadReflex(parametros3, "Tarifa" + i + "_act_tarifa_auto")))
                                    continue;

                                var margen = AppFunciones.Extensores.GetPropiedadReflex(art, "Margen_compra_tarifa" + i);
                                // With no margin value on the article, a positive PVTarifa is
                                // copied unchanged, and continue skips the margin calculation.
                                // Otherwise the code falls through to the margin check.
                                if (margen == null)
                                {
                                    // Sin margen definido: usar PVTarifa directamente (comportamiento anterior)
                                    if (lin.PVTarifa != null && lin.PVTarifa > 0)
                                    {
                                        var valAnterior = AppFunciones.Extensores.GetPropiedadReflex(art, "Tarifa" + i);
                                        n = _context.Database.ExecuteSqlRaw("UPDATE Articulos SET Tarifa" + i + "=" + Funciones.DecimalSqlServer(lin.PVTarifa) + ", Fecha_act_tarifa" + i + "=GetDate() WHERE Codigo={0}", lin.Fk_articulo);
                                        listaCambiosTarifaCompra.Add(new CambioTarifaDto
                                        {
                                            Fk_articulo = lin.Fk_articulo,
                                            Descripcion_articulo = art.Descripcion,
                                            Numero_tarifa = i,
                                            Es_compra = false,
                                            Valor_anterior = valAnterior != null ? Convert.ToDecimal(valAnterior) : (decimal?)null,
                                            Valor_nuevo = lin.PVTarifa,
                                            Motivo = "Sin margen: mismo precio que tarifa principal"
                                        });
                                        continue;
                                    }
                                }

                                if (AppFunciones.Extensores.ToDecimal(AppFunciones.Extensores.GetPropiedadReflex(art, "Margen_compra_tarifa" + i)) > 0)
                                {
                                    var incluirIva = AppFunciones.Extensores.ToBool(AppFunciones.Extensores.GetPropiedadReflex(parametros3, "Tarifa" + i + "_iva_incluido"));
                                    var margenDec = AppFunciones.Extensores.ToDecimal(AppFunciones.Extensores.GetPropiedadReflex(art, "Margen_compra_tarifa" + i));
                                    var precioBase = Funciones.Valida(lin.Precio_bruto);
                                    // The new price is the gross purchase price plus the margin
                                    // percentage, then rounded through Redondear with 6. Example:
                                    // price 10 and margin 25 give 10 + 10 × 25 / 100 = 12.5 before
                                    // rounding.
                                    var nuevoValor = CoopFunciones.Redondear(RedondeoEnum.UNIDADES, AppFunciones.Extensores.ToDecimal(precioBase + (precioBase * margenDec / 100)), 6);

                                    // For tariffs marked VAT-inclusive, the value is recalculated
                                    // from the person's VAT group and the article's VAT group.
                                    if (incluirIva)
                                        nuevoValor = RecalculaTarifaIvaIncluido(nuevoValor, ivaPersona, art.Grupo_iva_emitido);

                                    // Only positive results are written and recorded. A gross
                                    // price of zero gives zero here and leaves the tariff
                                    // unchanged.
                                    if (nuevoValor > 0)
                                    {
                                        var valAnterior = AppFunciones.Extensores.GetPropiedadReflex(art, "Tarifa" + i);
                                        n = _context.Database.ExecuteSqlRaw("UPDATE Articulos SET Tarifa" + i + "=" + Funciones.DecimalSqlServer(nuevoValor) + ", Fecha_act_tarifa" + i + "=GetDate() WHERE Codigo={0}", lin.Fk_articulo);
                                        listaCambiosTarifaCompra.Add(new CambioTarifaDto
                                        {
                                            Fk_articulo = lin.Fk_articulo,
                                            Descripcion_articulo = art.Descripcion,
                                            Numero_tarifa = i,
                                            Es_compra = false,
                                            Valor_anterior = valAnterior != null ? Convert.ToDecimal(valAnterior) : (decimal?)null,
                                            Valor_nuevo = nuevoValor,
                                            Motivo = "Recalcul amb marge " + margenDec + "% sobre preu compra"
                                        });
                                    }
                                }
                            }
                        }
                    }
                }

                // Auditoria de cambios de tarifa
                if (listaCambiosTarifaCompra.Count > 0)
                {
                    // All tariff changes from every line go into one audit call, tagged with "AC"
                    // and the final Serie and Numero.
                    _context.Auditoria_InsertarCambiosTarifa(new AuditoriaCambiosTarifaRequestDto
                    {
                        Usuario = Usuario,
                        Observaciones = "Actualizacion automatica de tarifas al guardar albaran de compra",
                        SerieTipoDoc = "AC",
                        Serie = Doc.Serie,
                        Numero = Doc.Numero,
                        EsTarifaPersona = false,
                        Cambios = listaCambiosTarifaCompra
                    });
                }
                #endregion

                // Commit makes every change in the transaction permanent together. That includes
                // the intermediate SaveChanges calls and the raw SQL updates.
                transaction.Commit();

                ap.AddInfo("Albarán " + Doc.Serie + " / " + Doc.Numero + " guardado correctamente.");
                // Doc is serialized after any renumbering and lot rewriting, so the caller
                // receives the Numero that was actually saved.
                ap.JsonObject = JsonSerializer.Serialize(Doc);
                return ap;
            }
            catch (Exception e)
            {
                // Rollback undoes every write made since BeginTransaction. The error message joins
                // the exception message with its inner exception message, when one exists.
                transaction.Rollback();
                ap.AddError(e.Message + Environment.NewLine + e.InnerException?.Message);
                return ap;
            }

        }
    }
}
