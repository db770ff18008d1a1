/*
 * Validates, saves and reads Alb_liq documents, which are identified by Serie plus Numero and
 * carry lines (Alb_liq_lin), each with per-person parts (Alb_liq_lin_part) and parameter values
 * (Alb_liq_lin_param). The validation methods collect their findings in the LiteralList of an
 * ObjGlobal and set Estado false at the end if any were added, so a caller sees all problems at
 * once instead of only the first. Update deserializes the incoming ObjGlobal and hands the note to
 * Alb_Liq_GuardaAlbaran. That method runs inside one TransactionScope: it renumbers a new note
 * whose number is taken, stamps audit fields, zeroes quantities on annulment, saves the note, and
 * then creates or updates one Lote per distinct article and lot. Update itself does not call
 * ValidaObjeto. The read methods either load notes eagerly with their lines, parts and parameters,
 * or filter them by date range and by optional section, campaign and series.
 */
using Globales;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Objects;
using System.Transactions;
using BelteFen;

namespace CalreNix
{
    public partial class Alb_liqRepository : Repository<Alb_liq>
    {
        /// <summary>
        /// Decides whether a note may be deleted. A missing Serie-Numero pair returns at once with
        /// a single error; otherwise every remaining check runs, so all blocking reasons are
        /// reported together. The inventory-close date and the contract flag are read from obj as
        /// passed in, while the signature check queries the database.
        /// </summary>
        public ObjGlobal ValidaObjetoBorrar(Alb_liq obj)
        {
            // Starts as valid; Estado only becomes false at the end, when at least one error was
            // collected.
            ObjGlobal res = new ObjGlobal() { Estado = true };

            var objdatabase = db.Alb_liq.FirstOrDefault(x => x.Serie == obj.Serie && x.Numero == obj.Numero);
            if (objdatabase == null)
            {
                res.LiteralList.AddError(String.Format("El albarán {0}-{1} no existe.", obj.Serie, obj.Numero));
                res.Estado = false;
                return res;
            }

            if (obj.Fecha_cierre_inv != null)
            {
                res.LiteralList.AddError(String.Format("El albarán {0} - {1} esta dentro de un cierre de inventario. No se puede borrar", obj.Serie, obj.Numero));
            }

            if (dataManager.AlbaranCosechaEnCopage(obj.Serie, obj.Numero))
            {
                res.LiteralList.AddError(String.Format("No se puede eliminar un albaran de cosecha que ya ha sido procesado. Ya se ha hecho un copage de este albarán."));
            }

            // A signature blocks deletion only while its Fecha_invalidacion is null, so an
            // invalidated signature no longer counts; "AL" selects this document type in the
            // shared signatures table.
            if (db.Firmas_digitales_docs.Any(x => x.SerieTipoDoc == "AL" && x.Serie == obj.Serie && x.Numero == obj.Numero && x.Fecha_invalidacion == null))
            {
                res.LiteralList.AddError(String.Format("Este albarán  {0} - {1} ya está firmado. No se puede eliminar un albaran de cosecha que ya ha sido firmado.", obj.Serie, obj.Numero));
            }

            if (obj.Contrato.ToBool())
            {
                res.LiteralList.AddError(String.Format("Este albarán  {0} - {1} tiene un contrato. No se puede eliminar un albaran de cosecha con Contrato.", obj.Serie, obj.Numero));
            }

            if (dataManager.AlbaranCosechaYaLiquidado(obj.Serie, obj.Numero))
            {
                res.LiteralList.AddError(String.Format("No se puede eliminar un albaran de cosecha que ya está liquidado ( {0} - {1} ).", obj.Serie, obj.Numero));
            }

            // Estado is derived from the error count here rather than being set inside each check.
            if (res.LiteralList.Count > 0)
            {
                res.Estado = false;
            }

            return res;
        }

        /// <summary>
        /// Override entry point: the note arrives serialized inside the ObjGlobal and is validated
        /// as a typed object.
        /// </summary>
        public override ObjGlobal ValidaObjeto(ObjGlobal obj)
        {
            Alb_liq tmp = obj.DeSerializa<Alb_liq>();
            return Alb_Liq_ValidaObjeto(tmp);
        }
        /// <summary>
        /// Validates a note before it is saved. A duplicate number on a new note returns
        /// immediately; after that, every check appends to LiteralList, and Estado turns false at
        /// the end if anything was added. The response also carries the note re-serialized, so the
        /// caller gets it back whether or not validation passes.
        /// </summary>
        public ObjGlobal Alb_Liq_ValidaObjeto(Alb_liq obj)
        {
            ObjGlobal res = new ObjGlobal();
            try
            {
                // The first Parametros row supplies two switches used further down: whether
                // liquidated notes may be modified, and whether a company is mandatory.
                Parametro parametros = db.Parametros.FirstOrDefault();

                //comprobar numerador
                var objdatabase = db.Alb_liq.FirstOrDefault(x => x.Serie == obj.Serie && x.Numero == obj.Numero);
                // Only a new (Added) note can collide; a modified note is expected to find its own
                // row. objdatabase is reused later for the annulment checks.
                if (obj.ChangeTracker.State == ObjectState.Added && objdatabase != null)
                {
                    res.Estado = false;
                    res.Mensaje = "Ya existe un albarán con el número " + obj.Serie + "-" + obj.Numero;
                    res.LiteralList.AddError(res.Mensaje);
                    return res;
                }

                res.Estado = true;

                // The series rules run only when a series is given. ser is null when the series
                // has no row, and each rule applies only when its own field on the series is set.
                if (String.IsNullOrEmpty(obj.Serie))
                {
                    res.LiteralList.AddError("Indique una serie"); ;

                }
                else
                {
                    // Validación de la empresa habitual.
                    Series_albaranes_liq ser = db.Series_albaranes_liq.FirstOrDefault(x => x.Serie == obj.Serie);
                    if (ser != null && ser.Empresa_habitual != null && ser.Empresa_habitual != obj.Fk_empresa)
                    {
                        res.LiteralList.AddError("La empresa del albarán no coincide con la empresa obligada de la serie " + ser.Serie + " - " + db.Empresas.FirstOrDefault(x => x.Codigo == ser.Empresa_habitual)?.Descripcion);
                    }

                    // Each part's Persona must exist. When it does not, continue skips the company
                    // and centre checks, because personaDB is null. A person whose Fk_empresa or
                    // Fk_Centro is null fits any note.
                    foreach (Alb_liq_lin item in obj.Alb_liq_lin)
                    {
                        foreach (var partidaObj in item.Alb_liq_lin_part)
                        {
                            Persona personaDB = db.Personas.FirstOrDefault(x => x.Codigo == partidaObj.Persona);
                            if (personaDB == null)
                            {
                                res.LiteralList.AddError(String.Format("El socio {0} no existe.", partidaObj.Persona));
                                continue;
                            }
                            if (personaDB.Fk_empresa != null && obj.Fk_empresa != personaDB.Fk_empresa)
                            {
                                res.LiteralList.AddError(String.Format("El socio {0} - {1} no pertenece a la empresa {2} - {3}", partidaObj.Persona, personaDB.NombreCompletoRazonSocial, obj.Fk_empresa, db.Empresas.FirstOrDefault(x => x.Codigo == obj.Fk_empresa)?.Descripcion));
                            }
                            if (personaDB.Fk_Centro != null && obj.Fk_centro != personaDB.Fk_Centro)
                            {
                                res.LiteralList.AddError(String.Format("El socio {0} - {1} no pertenece al centro {2} - {3}", partidaObj.Persona, personaDB.NombreCompletoRazonSocial, obj.Fk_centro, db.Centros.FirstOrDefault(x => x.Codigo == obj.Fk_centro)?.Descripcion));
                            }
                        }
                    }

                    if (ser != null && ser.Fk_centro_habitual != null && obj.Fk_centro != ser.Fk_centro_habitual)
                    {
                        res.LiteralList.AddError("El Centro del albarán no coincide con el Centro obligado de la serie " + ser.Serie + " - " + db.Centros.FirstOrDefault(x => x.Codigo == ser.Fk_centro_habitual)?.Descripcion);
                    }


                    // Validación de la sección habitual.
                    if (ser != null && ser.Fk_seccion_habitual != null && obj.Fk_seccion != ser.Fk_seccion_habitual)
                    {
                        res.LiteralList.AddError("La Sección del albarán no coincide con la Sección obligada de la serie " + ser.Serie + " - " + db.Secciones.FirstOrDefault(x => x.Codigo == ser.Fk_seccion_habitual)?.Descripcion);
                    }
                }

                // Comproba que se haya incluido al menos un centro
                if (obj.Fk_centro == 0)
                {
                    res.LiteralList.AddError("Indique un centro");
                }

                if (obj.Tipo_liq == 0)
                {
                    res.LiteralList.AddError("Indique un tipo de liquidacion");
                }
                // Comprobamos que el albarán tiene al menos una línea.
                if (obj.Alb_liq_lin.Count == 0)
                {
                    res.LiteralList.AddError("El albarán debe tener al menos una línea");
                }

                // A missing campaign and a closed campaign are reported as mutually exclusive
                // errors.
                var campaña = db.Campañas.FirstOrDefault(x => x.Codigo == obj.Fk_campaña);
                if (campaña == null)
                {
                    res.LiteralList.AddError("Indique una campanya.");
                }
                else if (campaña.Fecha_cierre != null)
                {
                    res.LiteralList.AddError("Campanya ya cerrada a fecha " + campaña.Fecha_cierre.ToDateTime().ToString("dd-MM-yyyy") + " , el albaran no se puede modificar.");
                }

                // Comprobamos que el portador existe
                if (obj.Portador_codigo.HasValue())
                {
                    if(db.Personas.Any(x => x.Codigo == obj.Portador_codigo) == false)
                    {
                        res.LiteralList.AddError("Portador incorrecto.");
                    }
                }

                // Comprobamos que no este liquidado
                if (dataManager.AlbaranCosechaYaLiquidado(obj.Serie, obj.Numero) && parametros.Modif_alb_cosecha_con_liqs.ToBool() == false)
                {
                    res.LiteralList.AddError("No se puede modificar un albaran de cosecha que ya está liquidado.");
                }

                // Comprobamos que el albarán no esté anulado.
                if (objdatabase != null && objdatabase.Estado == 1)
                {
                    res.LiteralList.AddError("No se puede modificar un albaran de cosecha que ya está anulado.");
                }

                // Comprobaciones al anular el albarán.
                if (objdatabase != null && obj.Estado == 1 && objdatabase.Estado != 1)
                {
                    // Comprobamos que no esté liquidado
                    if (dataManager.AlbaranCosechaYaLiquidado(obj.Serie, obj.Numero))
                    {
                        res.LiteralList.AddError("No se puede anular un albaran de cosecha que ya está liquidado.");
                    }

                    // Comprobar copage
                    if (dataManager.AlbaranCosechaEnCopage(obj.Serie, obj.Numero))
                    {
                        res.LiteralList.AddError("No se puede anular un albaran de cosecha que ya ha sido procesado. Ya se ha hecho un copage de este albarán.");
                    }
                }

                // Each line's Almacen must be set and must belong to the note's centre; each
                // failing line adds its own error naming its Linea.
                foreach (var lin in obj.Alb_liq_lin)
                {
                    bool existe = db.Almacenes.Any(x => x.Codigo == lin.Almacen && x.Fk_centro == obj.Fk_centro);
                    if (lin.Almacen.HasValue() == false || existe == false)
                    {
                        res.LiteralList.AddError(String.Format("Almacén incorrecto o de otro centro en la linea {0}", lin.Linea));
                    }
                }

                if (obj.Fk_empresa == null && parametros.Empresa_obligatoria_en_documentos.ToBool() == true)
                {
                    res.LiteralList.AddError("Indique la empresa. Es obligatoria");
                }

                // The note is serialized before Estado is decided, so the response carries it in
                // both outcomes.
                res.Serializa<Alb_liq>(obj);

                if (res.LiteralList.Count > 0)
                {
                    res.Estado = false;
                }
                return res;
            }
            catch (Exception e)
            {
                // On an exception, only the inner exception's message, if there is one, is
                // appended to Mensaje.
                res.Estado = false;
                res.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
                res.Serializa<Alb_liq>(obj);
                return res;
            }
        }

        /// <summary>
        /// Update always requests lot generation after the note is saved.
        /// </summary>
        public override ObjGlobal Update(ObjGlobal obj)
        {
            Alb_liq tmp = obj.DeSerializa<Alb_liq>();
            return Alb_Liq_GuardaAlbaran(tmp, true);
        }


    /// <summary>
    /// Saves a note and, optionally, its lots. Every SaveChanges inside the TransactionScope takes
    /// part in the same transaction, so the note and its lots commit together or roll back
    /// together.
    /// </summary>
    public ObjGlobal Alb_Liq_GuardaAlbaran(Alb_liq obj, bool GenerarEntradaLotes = true) {
            ObjGlobal res = new ObjGlobal();

            using (TransactionScope scope = new TransactionScope())
            {
                try
                {
                    obj.AceptaFKs();

                    // For a new note, a proposed number already used in the series is replaced by
                    // the series maximum plus one. Example: series rows 1 to 7 exist and 5 is
                    // proposed, so the count is above 0 and Numero becomes 8;
                    // ActualizaSerieNumeroCascada then runs on the note.
                    if (obj.ChangeTracker.State == ObjectState.Added)
                    {
                        long númeroProposado = obj.Numero;
                        // Single quotes are doubled so the series can sit inside the SQL string
                        // literal; a null series becomes an empty string.
                        string serieSql = (obj.Serie ?? string.Empty).Replace("'", "''");
                        DataTable dt = dataManager.TornaDataTableConsulta(string.Format("select count(*) FROM Alb_liq where serie='{0}' and numero={1}", serieSql, obj.Numero));
                        if (dt.Rows[0][0].ToLong() > 0)
                        {
                            // ISNULL makes a series with no rows start at 1.
                            dt = dataManager.TornaDataTableConsulta("select ISNULL(max(Numero), 0) + 1 FROM Alb_liq WHERE Serie = '" + serieSql + "'");
                            obj.Numero = dt.Rows[0][0].ToLong();
                            obj.ActualizaSerieNumeroCascada();
                        }
                        // New notes get creation stamps and have their modification fields
                        // cleared; the Modified branch below never runs for them.
                        obj.Usuario_creacion = variablesConexion.UsuarioApp;
                        obj.Fecha_creacion = DateTime.Now;
                        obj.Usuario_modificacion = null;
                        obj.Fecha_modificacion = null;

                        // After renumbering, the old number's text in each line's Lote is replaced
                        // by the new one, unless NoCambiarLoteAlGuardar is set. Replace acts on
                        // every occurrence: with 5 becoming 8, "A5-01" becomes "A8-01" and "A5-05"
                        // becomes "A8-08".
                        if (obj.NoCambiarLoteAlGuardar == false)
                        {
                            if (númeroProposado != obj.Numero)
                            {
                                foreach(var lin in obj.Alb_liq_lin)
                                {
                                    if(lin.Lote != null && lin.Lote.Contains(númeroProposado.ToString()))
                                    {
                                        lin.Lote = lin.Lote.Replace(númeroProposado.ToString(), obj.Numero.ToString());
                                    }
                                }
                            }
                        }

                    }


                    // An annulled note gets annulment stamps and has its quantities set to zero.
                    // Line quantities are first copied into the *_original fields; part quantities
                    // are zeroed without a copy.
                    if (obj.Estado == 1)
                    {
                        obj.Usuario_anulacion = variablesConexion.UsuarioApp;
                        obj.Fecha_anulacion = DateTime.Now;

                        // Guardamos los kilos originales antes de eliminarlos
                        foreach (var lin in obj.Alb_liq_lin)
                        {
                            lin.Cantidad_bruta_original = lin.Cantidad_bruta;
                            lin.Cantidad_neta_original = lin.Cantidad_neta;

                            decimal tmp = 0;
                            lin.Cantidad_bruta = lin.Cantidad_neta = tmp;
                            foreach (var partida in lin.Alb_liq_lin_part)
                            {
                                partida.Cantidad_bruta = partida.Cantidad_neta = tmp;
                                partida.Cantidad_bruta_corregida = partida.Cantidad_neta_corregida = tmp;
                            }
                        }
                    }

                    if (obj.ChangeTracker.State == ObjectState.Modified)
                    {
                        obj.Usuario_modificacion = variablesConexion.UsuarioApp;
                        obj.Fecha_modificacion = DateTime.Now;
                    }

                    // ApplyChanges pushes the self-tracked states into the context, and the note
                    // is written before any lot work begins.
                    db.Alb_liq.ApplyChanges(obj);
                    db.SaveChanges();

                    // Builds one Lote per distinct article-and-lot pair among the lines.
                    // lotesAGuardar remembers the pairs already handled in this call, so a
                    // repeated pair is skipped, and lines without an article or lot produce no
                    // Lote.
                    if (GenerarEntradaLotes == true)
                    {
                        List<Lote> lotesAGuardar = new List<Lote>();
                        foreach (Alb_liq_lin lin in obj.Alb_liq_lin)
                        {
                            if (lin.Articulo != null && lin.Lote != null && lotesAGuardar.Any(x => x.Fk_articulo == lin.Articulo && x.Lote1 == lin.Lote) == false)
                            {
                                // An existing lot is loaded together with its Lotes_variedades
                                // rows.
                                Lote lote = db.Lotes.Include("Lotes_variedades").FirstOrDefault(x => x.Fk_articulo == lin.Articulo && x.Lote1 == lin.Lote);

                                // A new lot gets a fresh Guid and the note's date. An existing lot
                                // takes the note's date only when V_estoc_lote reports zero stock
                                // for that article and lot.
                                if (lote == null && lin.Articulo != null && lin.Lote != null)
                                {
                                    lote = new Lote();
                                    lote.Id = Guid.NewGuid();
                                    lote.Fecha_lote = obj.Fecha;
                                }
                                else if (db.ExecuteStoreQuery<decimal?>("select Cantidad from V_estoc_lote WHERE Articulo={0} AND Lote={1}", lin.Articulo, lin.Lote).FirstOrDefault().ToDecimal() == 0)
                                {
                                    lote.Fecha_lote = obj.Fecha;
                                }

                                if (lote != null && lin.Articulo != null && lin.Lote != null)
                                {
                                    lote.Fk_articulo = lin.Articulo;
                                    lote.Lote1 = lin.Lote;
                                    // Grado comes from the line parameter whose Parametro is 1006;
                                    // it is null when the line has no such parameter.
                                    lote.Grado = lin.Alb_liq_lin_param.FirstOrDefault(x => x.Parametro == 1006)?.Valor.ToDecimalNullable();
                                    lote.Km0 = lin.Km0;
                                    lotesAGuardar.Add(lote);
                                }
                                // Tipo_lote is set to 0 for new and existing lots alike.
                                lote.Tipo_lote = 0;

                                dataManager.AñadeLotesVariedadesSiNoExisten(lote);
                                db.Lotes.ApplyChanges(lote);
                                // Each lot is saved as soon as it is prepared, still inside the
                                // shared transaction.
                                db.SaveChanges();
                            }
                        }

                    }

                    // When EsPruebaCancelarTransaccion is set, the scope is disposed without
                    // Complete, so everything written in this call rolls back. The method still
                    // returns Estado true with the note, and Mensaje stays empty.
                    if (obj.EsPruebaCancelarTransaccion)
                    {
                        scope.Dispose();
                    }
                    else
                    {
                        scope.Complete();
                        res.Mensaje = "Actualizado correctamente";
                    }

                    res.Estado = true;

                    res.Serializa<Alb_liq>(obj);
                    return res;
                }
                catch (Exception e)
                {
                    // Disposing without Complete rolls back the note and any lots. Mensaje joins
                    // the outer and inner messages, and the exception itself is attached as well.
                    scope.Dispose();
                    res.Estado = false;
                    res.Mensaje = e.Message;
                    res.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
                    res.AddException(e);
                    res.Serializa<Alb_liq>(obj);
                    return res;
                }
            }
        }


        /// <summary>
        /// Returns the distinct articles linked to the given finca and parcela through
        /// Fincas_cultivos.
        /// </summary>
        public List<Articulo> Alb_liq_GetArticulosByIdParcela(int codigoFinca, int codigoParcela)
        {
            return db.Fincas_cultivos.Include("Articulo").Where(x => x.Id_finca == codigoFinca && x.Id_parcela == codigoParcela).Select(x => x.Articulo).Distinct().ToList();
        }
        /// <summary>
        /// True when at least one note has this Serie-Numero pair.
        /// </summary>
        public bool Alb_liq_ExistsSerieNumero(string serie, long numero)
        {
            return db.Alb_liq.Where(x => x.Serie == serie && x.Numero == numero).Count() > 0;
        }
        /// <summary>
        /// Loads one note with its lines, parts and parameters; SingleOrDefault returns null for no
        /// match and throws if several rows match.
        /// </summary>
        public Alb_liq Alb_liq_GetByIdIncludesTotal(string serie, long numero)
        {
            return db.Alb_liq.Include("Alb_liq_lin").Include("Alb_liq_lin.Alb_liq_lin_part").Include("Alb_liq_lin.Alb_liq_lin_param").SingleOrDefault(e => e.Serie == serie && e.Numero == numero);
        }
        /// <summary>
        /// Export query. The date bounds come from FechaInicio and FechaFin via
        /// ToDateTimeHoraMinima and ToDateTimeHoraMaxima and are inclusive. A null seccion or
        /// campaña, or an empty ListSeries, turns the matching filter off, because its flag
        /// short-circuits the condition.
        /// </summary>
        public ObjGlobal Alb_liq_GetByIdIncludesExportacion(CosechasCondicion cond)
        {
            ObjGlobal res = new ObjGlobal();
            try
            {
                bool hasSeccion = cond.seccion != null ? true : false; // Parámetros de búsqueda que son opcionales.
                bool hasCampaña = cond.campaña != null ? true : false;
                DateTime fechaDesde = ((Condicion)cond).FechaInicio.ToDateTimeHoraMinima();
                DateTime fechaHasta = ((Condicion)cond).FechaFin.ToDateTimeHoraMaxima();
                bool hasSeries = cond.ListSeries.Any();

                var query = db.Alb_liq.Include("Alb_liq_lin").Include("Alb_liq_lin.Alb_liq_lin_part").Include("Alb_liq_lin.Alb_liq_lin_param").Where(e =>
                        e.Fecha >= fechaDesde &&
                        e.Fecha <= fechaHasta &&
                        (!hasSeccion || e.Fk_seccion == cond.seccion) &&
                        (!hasCampaña || e.Fk_campaña == cond.campaña) &&
                        (!hasSeries || (cond.ListSeries.Contains(e.Serie))));

                res.Estado = true;
                res.Serializa<List<Alb_liq>>(query.ToList());
                return res;
            }
            catch (Exception exe)
            {
                // Failures are returned in Mensaje with Estado false instead of being thrown; the
                // inner message is appended when present.
                string error = exe.InnerException != null ? exe.Message + " - " + exe.InnerException.Message : exe.Message;
                res.Estado = false;
                res.Mensaje = error;
                return res;
            }
        }

        /// <summary>
        /// Returns the first note with this Aux_codigo, fully loaded, or null if none matches.
        /// </summary>
        public Alb_liq Alb_liq_GetByAuxCodigo(string auxCodigo)
        {
            return db.Alb_liq.Include("Alb_liq_lin").Include("Alb_liq_lin.Alb_liq_lin_part").Include("Alb_liq_lin.Alb_liq_lin_param").FirstOrDefault(e => e.Aux_codigo == auxCodigo);
        }

        /// <summary>
        /// Works in two steps. It first collects the distinct person codes from parts of notes that
        /// match section, campaign, liquidation type and the inclusive date range, then loads those
        /// Personas. Codes without a Persona row are simply absent from the result.
        /// </summary>
        public List<Persona> Alb_liq_GetPersonasByCampanaSeccionORIGINAL(int seccion, int campana, short tipoliquidacion, DateTime fechaInicio, DateTime fechaFin)
        {
            List<string> personas = db.Alb_liq_lin_part.Include("Alb_liq_lin").Include("Alb_liq_lin.Alb_liq")
                    .Where(x => x.Alb_liq_lin.Alb_liq.Fk_seccion == seccion &&
                    x.Alb_liq_lin.Alb_liq.Fk_campaña == campana &&
                    x.Alb_liq_lin.Alb_liq.Tipo_liq == tipoliquidacion &&
                    x.Alb_liq_lin.Alb_liq.Fecha >= fechaInicio &&
                    x.Alb_liq_lin.Alb_liq.Fecha <= fechaFin)
                    .Select(x => x.Persona).Distinct().ToList();
            return db.Personas.Where(x => personas.Contains(x.Codigo)).ToList();
        }

    }


}
