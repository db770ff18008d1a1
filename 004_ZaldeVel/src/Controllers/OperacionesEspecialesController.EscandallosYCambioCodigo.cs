/*
 * Applies bulk edits to bill-of-materials lines ("escandallos") and exposes endpoints that change
 * the code of articles, people and technical sheets. UpdateEscandallosLineasComponente opens a
 * transaction and dispatches on cond.UpdateOption to one of four *_Aplicar helpers. Each helper
 * edits tracked Escandallo_linea entities and appends one AuditoriaCambioMasivoEscandalloDto per
 * item to a shared list. The controller then saves, writes one audit record holding that list as
 * JSON, and commits. The code-change endpoints only build table/column maps and delegate to
 * CambioCodigoMaestro_Ejecutar.
 */
using BelteFen;
using Globales;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using NLog;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZaldeVel.Controllers
{
    public partial class OperacionesEspecialesController : ControllerBase
    {
        /// <summary>
        /// Edita las líneas de los escandallos seleccionados. El tipo de edición viene indicado en cond.UpdateOption:
        /// <para>0 = CambioComponentes: reasigna el componente de las líneas a cond.NewComponente (borra la línea si ya existe en el escandallo).</para>
        /// <para>1 = CambioCantidades: pone cond.NewCantidad a las líneas.</para>
        /// <para>2 = BorreComponentes: borra las líneas.</para>
        /// <para>3 = AñadirComponentes: añade a cada escandallo la línea con cond.NewComponente y cond.NewCantidad.</para>
        /// Registra la operación en la auditoría, todo dentro de una transacción.
        /// </summary>
        [HttpPost("UpdateEscandallosLineasComponente")]
        [ProducesResponseType(typeof(ApiResp), 200)]
        public ActionResult<ApiResp> UpdateEscandallosLineasComponente([FromBody] EscandalloComponenteUpdateCondicionDto cond)
        {
            ApiResp res = new ApiResp();

            // A null body or an empty selection returns an error before any transaction is opened.
            // Like every other outcome here, it is sent as HTTP 200, with the problem reported
            // inside ApiResp.
            if (cond == null || cond.ListGuids == null || cond.ListGuids.Count == 0)
            {
                res.AddError("No hay registros seleccionados.");
                return Ok(res);
            }

            // Shared accumulator that every helper appends to. It can hold more entries than
            // nUpdates, because AñadirComponentes_Aplicar also records the headers it skipped.
            List<AuditoriaCambioMasivoEscandalloDto> cambios = new List<AuditoriaCambioMasivoEscandalloDto>();
            int nUpdates = 0;

            // Line edits, SaveChanges and the audit call all run inside this transaction. An
            // exception from any of them reaches the catch and is rolled back as a whole.
            using (var tn = _context.Database.BeginTransaction())
            {
                try
                {
                    switch (cond.UpdateOption)
                    {
                        case TipoUpdateEscandalloEnum.CambioComponentes:
                            nUpdates = CambioComponentes_Aplicar(cond, cambios);
                            break;

                        case TipoUpdateEscandalloEnum.CambioCantidades:
                            nUpdates = CambioCantidades_Aplicar(cond, cambios);
                            break;

                        case TipoUpdateEscandalloEnum.BorreComponentes:
                            nUpdates = BorreComponentes_Aplicar(cond, cambios);
                            break;

                        case TipoUpdateEscandalloEnum.AñadirComponentes:
                            nUpdates = AñadirComponentes_Aplicar(cond, cambios);
                            break;

                        // Returning here leaves the using block without Commit. The transaction is
                        // disposed and nothing is applied.
                        default:
                            res.AddError($"UpdateOption desconocido: {cond.UpdateOption}");
                            return Ok(res);
                    }

                    // Saving before the audit call means an exception from SaveChanges skips the
                    // audit and goes straight to the rollback.
                    _context.SaveChanges();

                    // A single audit row covers the whole batch. No row is written when no
                    // selected id matched anything.
                    if (cambios.Count > 0)
                    {
                        List<string> arts = cambios
                            .Select(c => c.ArticuloEscandallo)
                            .Where(a => !string.IsNullOrEmpty(a))
                            .Distinct()
                            .ToList();
                        // The reference is filled only when every change belongs to one article.
                        // For example, lines from escandallos of articles P1 and P1 give "P1",
                        // while P1 and P2 give null.
                        string? referencia = arts.Count == 1 ? arts[0] : null;

                        string datosNuevosJson = System.Text.Json.JsonSerializer.Serialize(cambios);

                        // The description uses cambios.Count rather than nUpdates, so for
                        // additions it also counts headers left unchanged.
                        _context.Auditoria_Insertar(
                            DateTime.Now,
                            cond.UsuarioModificacion,
                            AuditoriaTipoProcesoEnum.EscandalloImportacionDiferida,
                            "Escandallo_linea",
                            TipoAccionDesdeUpdateOption(cond.UpdateOption),
                            DescripcionCambioMasivo(cond.UpdateOption, cambios.Count),
                            cond.NewObservaciones ?? "",
                            datosNuevosJson,
                            referencia,
                            null,
                            cond.Programa,
                            null,
                            null,
                            null);
                    }

                    // Commit runs only after both the save and the audit call have succeeded.
                    tn.Commit();
                    // The user message reports nUpdates, which counts only items actually changed,
                    // added or removed.
                    res.AddInfo(MensajeOperacion(cond.UpdateOption, nUpdates));
                    return Ok(res);
                }
                catch (Exception ex)
                {
                    tn.Rollback();
                    res.AddError(ex.Message);
                    // The inner exception is added as a second error line. It often carries the
                    // database error text that the outer message wraps.
                    if (ex.InnerException != null && !string.IsNullOrEmpty(ex.InnerException.Message))
                    {
                        res.AddError(ex.InnerException.Message);
                    }
                    return Ok(res);
                }
            }
        }

        /// <summary>
        /// Treats each id in cond.ListGuids as a line id and switches it to cond.NewComponente.
        /// When the new component is already in the same escandallo, the line is removed instead,
        /// so the component does not end up listed twice. Both outcomes count as one update.
        /// </summary>
        private int CambioComponentes_Aplicar(EscandalloComponenteUpdateCondicionDto cond, List<AuditoriaCambioMasivoEscandalloDto> cambios)
        {
            int nUpdates = 0;

            foreach (Guid idLinea in cond.ListGuids)
            {
                // The header is loaded with the line so the audit entry can record the
                // escandallo's article and description.
                var linea = _context.Escandallo_linea
                    .Include(x => x.Fk_escandallo_cabeceraNavigation)
                    .FirstOrDefault(x => x.Id == idLinea);

                // Unknown ids are skipped silently and are neither counted nor audited.
                if (linea == null) continue;

                // The old values are captured before the line is mutated, so the audit entry keeps
                // what was there.
                Guid idCab = linea.Fk_escandallo_cabecera;
                string componenteAntiguo = linea.Fk_articulo_inferior;
                decimal? cantidadAntigua = linea.Cantidad;
                short? ordenAntiguo = linea.Orden;

                // The Local check covers changes not yet saved in this request. If lines A and B
                // of one escandallo are both switched to X, A is renamed only in memory, so the
                // database query misses it. The Local set finds it, and B is removed.
                bool yaExisteComponenteNuevo = _context.Escandallo_linea
                    .Any(x => x.Fk_escandallo_cabecera == idCab
                           && x.Id != idLinea
                           && x.Fk_articulo_inferior == cond.NewComponente)
                    || _context.Escandallo_linea.Local
                    .Any(x => x.Fk_escandallo_cabecera == idCab
                           && x.Id != idLinea
                           && x.Fk_articulo_inferior == cond.NewComponente);

                if (yaExisteComponenteNuevo)
                {
                    _context.Escandallo_linea.Remove(linea);

                    cambios.Add(new AuditoriaCambioMasivoEscandalloDto
                    {
                        TipoCambio = "Borrado",
                        IdLinea = idLinea,
                        IdCabecera = idCab,
                        ArticuloEscandallo = linea.Fk_escandallo_cabeceraNavigation?.Fk_articulo,
                        DescripcionEscandallo = linea.Fk_escandallo_cabeceraNavigation?.Descripcion,
                        ArticuloComponenteAntiguo = componenteAntiguo,
                        CantidadAntigua = cantidadAntigua,
                        OrdenAntiguo = ordenAntiguo,
                        Observaciones = cond.NewObservaciones,
                        Motivo = $"Borrado porque el nuevo componente '{cond.NewComponente}' ya existia en el escandallo"
                    });
                }
                else
                {
                    // Only the component, observations and modification stamp change. Cantidad and
                    // Orden stay, which is why the audit records the new quantity and order equal
                    // to the old ones.
                    linea.Fk_articulo_inferior = cond.NewComponente;
                    linea.Observaciones_linea = cond.NewObservaciones;
                    linea.fecha_modificacion = cond.FechaModificacion;
                    linea.usuario_modificacion = cond.UsuarioModificacion;

                    cambios.Add(new AuditoriaCambioMasivoEscandalloDto
                    {
                        TipoCambio = "CambioComponente",
                        IdLinea = idLinea,
                        IdCabecera = idCab,
                        ArticuloEscandallo = linea.Fk_escandallo_cabeceraNavigation?.Fk_articulo,
                        DescripcionEscandallo = linea.Fk_escandallo_cabeceraNavigation?.Descripcion,
                        ArticuloComponenteAntiguo = componenteAntiguo,
                        ArticuloComponenteNuevo = cond.NewComponente,
                        CantidadAntigua = cantidadAntigua,
                        CantidadNueva = cantidadAntigua,
                        OrdenAntiguo = ordenAntiguo,
                        OrdenNuevo = ordenAntiguo,
                        Observaciones = cond.NewObservaciones
                    });
                }

                nUpdates++;
            }

            return nUpdates;
        }

        /// <summary>
        /// Sets cond.NewCantidad on each selected line and leaves the component and order
        /// untouched. The audit entry records the previous quantity, captured just before the
        /// assignment.
        /// </summary>
        private int CambioCantidades_Aplicar(EscandalloComponenteUpdateCondicionDto cond, List<AuditoriaCambioMasivoEscandalloDto> cambios)
        {
            int nUpdates = 0;

            foreach (Guid idLinea in cond.ListGuids)
            {
                var linea = _context.Escandallo_linea
                    .Include(x => x.Fk_escandallo_cabeceraNavigation)
                    .FirstOrDefault(x => x.Id == idLinea);

                if (linea == null) continue;

                decimal? cantidadAntigua = linea.Cantidad;

                linea.Cantidad = cond.NewCantidad;
                linea.Observaciones_linea = cond.NewObservaciones;
                linea.fecha_modificacion = cond.FechaModificacion;
                linea.usuario_modificacion = cond.UsuarioModificacion;

                cambios.Add(new AuditoriaCambioMasivoEscandalloDto
                {
                    TipoCambio = "CambioCantidad",
                    IdLinea = idLinea,
                    IdCabecera = linea.Fk_escandallo_cabecera,
                    ArticuloEscandallo = linea.Fk_escandallo_cabeceraNavigation?.Fk_articulo,
                    DescripcionEscandallo = linea.Fk_escandallo_cabeceraNavigation?.Descripcion,
                    ArticuloComponenteAntiguo = linea.Fk_articulo_inferior,
                    ArticuloComponenteNuevo = linea.Fk_articulo_inferior,
                    CantidadAntigua = cantidadAntigua,
                    CantidadNueva = cond.NewCantidad,
                    OrdenAntiguo = linea.Orden,
                    OrdenNuevo = linea.Orden,
                    Observaciones = cond.NewObservaciones
                });

                nUpdates++;
            }

            return nUpdates;
        }

        /// <summary>
        /// Removes each selected line. The audit entry is built before Remove, and it takes
        /// Observaciones from the line itself rather than from cond, so the deleted content is
        /// preserved.
        /// </summary>
        private int BorreComponentes_Aplicar(EscandalloComponenteUpdateCondicionDto cond, List<AuditoriaCambioMasivoEscandalloDto> cambios)
        {
            int nUpdates = 0;

            foreach (Guid idLinea in cond.ListGuids)
            {
                var linea = _context.Escandallo_linea
                    .Include(x => x.Fk_escandallo_cabeceraNavigation)
                    .FirstOrDefault(x => x.Id == idLinea);

                if (linea == null) continue;

                cambios.Add(new AuditoriaCambioMasivoEscandalloDto
                {
                    TipoCambio = "Borrado",
                    IdLinea = idLinea,
                    IdCabecera = linea.Fk_escandallo_cabecera,
                    ArticuloEscandallo = linea.Fk_escandallo_cabeceraNavigation?.Fk_articulo,
                    DescripcionEscandallo = linea.Fk_escandallo_cabeceraNavigation?.Descripcion,
                    ArticuloComponenteAntiguo = linea.Fk_articulo_inferior,
                    CantidadAntigua = linea.Cantidad,
                    OrdenAntiguo = linea.Orden,
                    Observaciones = linea.Observaciones_linea
                });

                _context.Escandallo_linea.Remove(linea);
                nUpdates++;
            }

            return nUpdates;
        }

        /// <summary>
        /// Here the ids in cond.ListGuids are escandallo header ids, not line ids. Each header gets
        /// one new line with cond.NewComponente and cond.NewCantidad.
        /// </summary>
        private int AñadirComponentes_Aplicar(EscandalloComponenteUpdateCondicionDto cond, List<AuditoriaCambioMasivoEscandalloDto> cambios)
        {
            int nUpdates = 0;

            foreach (Guid idCab in cond.ListGuids)
            {
                var cabecera = _context.Escandallo_cabecera.FirstOrDefault(x => x.Id == idCab);
                if (cabecera == null) continue;

                // This existence check queries only the database, not the tracked Local set.
                bool yaExiste = _context.Escandallo_linea
                    .Any(x => x.Fk_escandallo_cabecera == idCab
                           && x.Fk_articulo_inferior == cond.NewComponente);

                if (yaExiste)
                {
                    // A header that already has the component is still audited, with a Motivo
                    // explaining it was left unchanged. It is not counted in nUpdates.
                    cambios.Add(new AuditoriaCambioMasivoEscandalloDto
                    {
                        TipoCambio = "Anyadido",
                        IdLinea = null,
                        IdCabecera = idCab,
                        ArticuloEscandallo = cabecera.Fk_articulo,
                        DescripcionEscandallo = cabecera.Descripcion,
                        ArticuloComponenteNuevo = cond.NewComponente,
                        Motivo = $"Sin cambios: el componente '{cond.NewComponente}' ya existia en el escandallo"
                    });

                    continue;
                }

                short? orden;
                if (cond.NewOrden == null)
                {
                    // With no requested order, the new line goes 10 after the highest existing
                    // Orden. For example, orders 10, 20, 30 give 40. When the query yields null,
                    // such as an empty escandallo, the base is 10 and the line gets 20.
                    short maxOrden = _context.Escandallo_linea
                        .Where(x => x.Fk_escandallo_cabecera == idCab)
                        .OrderByDescending(x => x.Orden)
                        .Select(x => x.Orden)
                        .FirstOrDefault() ?? 10;

                    orden = (short)(maxOrden + 10);
                }
                else
                {
                    // A requested order is moved up one step at a time until it is free in the
                    // header. For example, requesting 30 when 30 and 31 are taken gives 32. Each
                    // step queries the database.
                    short candidato = (short)cond.NewOrden.Value;
                    while (_context.Escandallo_linea.Any(x => x.Fk_escandallo_cabecera == idCab && x.Orden == candidato))
                    {
                        candidato = (short)(candidato + 1);
                    }
                    orden = candidato;
                }

                // The new line gets a fresh Guid and Redondeo 0. Its id is written into the audit
                // entry before the entity is saved.
                var linea = new Escandallo_linea
                {
                    Id = Guid.NewGuid(),
                    Fk_escandallo_cabecera = idCab,
                    Fk_articulo_inferior = cond.NewComponente,
                    Cantidad = cond.NewCantidad,
                    Orden = orden,
                    Observaciones_linea = cond.NewObservaciones,
                    Redondeo = 0,
                    fecha_modificacion = cond.FechaModificacion,
                    usuario_modificacion = cond.UsuarioModificacion
                };

                _context.Escandallo_linea.Add(linea);

                cambios.Add(new AuditoriaCambioMasivoEscandalloDto
                {
                    TipoCambio = "Anyadido",
                    IdLinea = linea.Id,
                    IdCabecera = idCab,
                    ArticuloEscandallo = cabecera.Fk_articulo,
                    DescripcionEscandallo = cabecera.Descripcion,
                    ArticuloComponenteNuevo = cond.NewComponente,
                    CantidadNueva = cond.NewCantidad,
                    OrdenNuevo = orden,
                    Observaciones = cond.NewObservaciones
                });

                nUpdates++;
            }

            return nUpdates;
        }

        /// <summary>
        /// Builds the user-facing summary from nUpdates, with a generic wording for any option
        /// outside the four known ones.
        /// </summary>
        private static string MensajeOperacion(TipoUpdateEscandalloEnum updateOption, int nUpdates)
        {
            switch (updateOption)
            {
                case TipoUpdateEscandalloEnum.CambioComponentes: return $"Se han cambiado {nUpdates} componentes.";
                case TipoUpdateEscandalloEnum.CambioCantidades: return $"Se han cambiado {nUpdates} cantidades de componentes.";
                case TipoUpdateEscandalloEnum.BorreComponentes: return $"Se han borrado {nUpdates} componentes.";
                case TipoUpdateEscandalloEnum.AñadirComponentes: return $"Se han añadido {nUpdates} componentes.";
                default: return $"{nUpdates} cambios realizados.";
            }
        }

        /// <summary>
        /// Maps the option to the audit action type. Deletion and addition have their own types,
        /// and both component and quantity changes are recorded as Modificacion.
        /// </summary>
        private static AuditoriaTipoAccion TipoAccionDesdeUpdateOption(TipoUpdateEscandalloEnum updateOption)
        {
            switch (updateOption)
            {
                case TipoUpdateEscandalloEnum.BorreComponentes: return AuditoriaTipoAccion.Borrado;
                case TipoUpdateEscandalloEnum.AñadirComponentes: return AuditoriaTipoAccion.Insert;
                default: return AuditoriaTipoAccion.Modificacion;
            }
        }

        /// <summary>
        /// Builds the audit description as "&lt;count&gt; linea(s) - &lt;action&gt;".
        /// </summary>
        private static string DescripcionCambioMasivo(TipoUpdateEscandalloEnum updateOption, int nLineas)
        {
            string accion;
            switch (updateOption)
            {
                case TipoUpdateEscandalloEnum.CambioComponentes: accion = "Cambio de componentes"; break;
                case TipoUpdateEscandalloEnum.CambioCantidades: accion = "Cambio de cantidades de componentes"; break;
                case TipoUpdateEscandalloEnum.BorreComponentes: accion = "Borrado de componentes"; break;
                case TipoUpdateEscandalloEnum.AñadirComponentes: accion = "Añadido de componentes"; break;
                default: accion = "Cambio masivo de escandallo"; break;
            }
            string desc = $"{nLineas} linea(s) - {accion}";
            // The description is capped at 500 characters before it is passed to the audit call.
            return desc.Length > 500 ? desc.Substring(0, 500) : desc;
        }

        #region Cambio de codigo de articulos, personas, FT
        /// <summary>
        /// Cambia el código de un artículo.
        /// </summary>
        [HttpPost("CambioCodigoArticulo")]
        [ProducesResponseType(typeof(ApiResp), 200)]
        public ActionResult<ApiResp> CambioCodigoArticulo([FromBody] CambioCodigoMaestroDto dto)
        {
            // Maps a table name to a column name for CambioCodigoMaestro_Ejecutar. This first map
            // is passed as its tablasReferencia argument.
            Dictionary<string, string> tablasReferencia = new()
            {
                { "Escandallo_cabecera", "Fk_articulo" }
            };

            // This second table/column map is passed separately as tablasReferenciaAdicionales.
            Dictionary<string, string> tablasReferenciaAdicionales = new()
            {
                { "Articulos_agrupaciones", "Codigo_articulo" },
                { "Lotes", "Fk_articulo" },
                { "Articulos_referencia_persona", "Fk_articulo" }
            };

            // Delegates to the shared routine with table "Articulos", key column "Codigo" and the
            // label "artículo".
            return CambioCodigoMaestro_Ejecutar("Articulos", "Codigo", dto, "artículo", tablasReferencia, tablasReferenciaAdicionales);
        }

        /// <summary>
        /// Cambia el código de una persona.
        /// </summary>
        [HttpPost("CambioCodigoPersona")]
        [ProducesResponseType(typeof(ApiResp), 200)]
        public ActionResult<ApiResp> CambioCodigoPersona([FromBody] CambioCodigoMaestroDto dto)
        {
            // These table/column pairs are passed as the reference map, and the additional map is
            // null for people.
            Dictionary<string, string> tablasReferencia = new()
            {
                { "Personas_agrupaciones", "codigo_persona" },
                { "Personas_campos_usuario", "fk_persona" }
            };

            return CambioCodigoMaestro_Ejecutar("Personas", "Codigo", dto, "persona", tablasReferencia, null);
        }

        /// <summary>
        /// Cambia el código de una ficha técnica.
        /// </summary>
        [HttpPost("CambioCodigoFichaTecnica")]
        [ProducesResponseType(typeof(ApiResp), 200)]
        public ActionResult<ApiResp> CambioCodigoFichaTecnica([FromBody] CambioCodigoMaestroDto dto)
        {
            // Technical sheets use key column "Codigo_FT" and pass no reference maps at all.
            return CambioCodigoMaestro_Ejecutar("FT_articulos", "Codigo_FT", dto, "ficha técnica", null, null);
        }
        #endregion

    }
}
