/*
 * Two POST endpoints in a controller that report every outcome inside an ApiResp with status 200.
 * The first passes a list of sales invoice DTOs and the caller's name to a document service. The
 * second copies harvest delivery notes (Alb_liq), with their lines, partitions, parameters and
 * digital signatures, into another database on the same server. It builds one WHERE filter from
 * the request, checks warehouses before opening a transaction, then validates every selected note.
 * It copies only if no note failed, and stamps the copied source rows last, because that filter
 * skips rows already stamped.
 */
using BelteFen;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using ZaldeVel.DM;
using ZaldeVel.Interfaces;
using AppFunciones;
using Dapper;
using FirmaXadesNetCore;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Microsoft.Extensions.FileProviders;
using Microsoft.Extensions.Primitives;
using Microsoft.IdentityModel.Tokens;
using System.Data;
using System.Data.Common;
using System.IO.Compression;
using System.Security.Claims;
using System.Security.Cryptography.Xml;

namespace ZaldeVel.Controllers {
	[Authorize]
	public partial class OperacionesEspecialesController : ControllerBase {

		[HttpPost("FAC_VENTA_UPDATE_LIST")]
		[ProducesResponseType(typeof(ApiResp), StatusCodes.Status200OK)]
		public async Task<ActionResult<ApiResp>> FAC_VENTA_UPDATE_LIST([FromBody] List<DocDto> listFacturas) {
			// Any exception, including one thrown while reading the claim, is turned into an error
			// ApiResp instead of escaping the action.
			try {
				string usuario = "";
				if (HttpContext.User.Identity.IsAuthenticated) {
					// If no claim of type "name" exists, FirstOrDefault returns null and .Value
					// throws, which ends in the catch below.
					usuario = HttpContext.User.Claims.FirstOrDefault(x => x.Type == "name").Value;
				}
				ApiResp resp = await DMDocs.FacVenta.FAC_VENTA_UPDATE_LIST_ASYNC(usuario, listFacturas);
				if (!resp.Error) {
					resp.AddInfo("Actualizado correctamente");
				}
				// The response is 200 even when resp.Error is set, so callers must inspect the
				// body.
				return Ok(resp);
			} catch (Exception ex) {
				ApiResp respErr = new();
				respErr.Error = true;
				respErr.AddError(ex.Message);
				// Adds the inner exception message prefixed with a carriage return, or an empty
				// string when there is no inner exception.
				respErr.AddError(ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty);
				return Ok(respErr);
			}
		}

		[HttpPost("GEN_OTRA_EMPRESA_GENERAR_ALBARAN_COSECHA")]
		[ProducesResponseType(typeof(ApiResp), StatusCodes.Status200OK)]
		[ProducesResponseType(StatusCodes.Status404NotFound)]
		public async Task<ActionResult<ApiResp>> GEN_OTRA_EMPRESA_GENERAR_ALBARAN_COSECHA([FromBody] DTO_Generar_otra_empresa dto) {
			ApiResp resp = new ApiResp();
			string campsCab = _context.GetCamposTabla("Alb_liq", "Cab", true);
			string campsLin = _context.GetCamposTabla("Alb_liq_lin", "Lin", true);
			string campsLinPart = _context.GetCamposTabla("Alb_liq_lin_part", "LinPart", true);
			string campsLinParam = _context.GetCamposTabla("Alb_liq_lin_param", "LinParam", true);
			string campsSig = _context.GetCamposTabla("Firmas_digitales_docs", null, true);
			string campsParamAna = _context.GetCamposTabla("Parametros_analisis", null, true);
			// The connection must be open before BeginTransactionAsync and the validation queries
			// that run outside the transaction.
			if (dapperConn.State != ConnectionState.Open) {
				await dapperConn.OpenAsync();
			}

			// Quotes are doubled because these values are spliced into SQL literals, so O'Brien
			// becomes O''Brien.
			string serieAlbCosechaSql = dto.SerieAlbCosecha?.Replace("'", "''");
			string almacenDestinoSql = dto.AlmacenDestino?.Replace("'", "''");
			string bbddDestSql = NombreBBDDSql(dto.BBDDest);

			System.Text.StringBuilder sqlWhere = new System.Text.StringBuilder();
			// Base condition: only headers never copied before, meaning Id_gen_otra_empresa is
			// NULL or empty.
			sqlWhere.AppendLine("WHERE ISNULL(Cab.Id_gen_otra_empresa,'')=''");
			if (dto.FechaDesde.HasValue) { sqlWhere.AppendLine($" AND Cab.Fecha>={dto.FechaDesde.ToDateTime().DTSqlServerHoraMin()}"); }
			if (dto.FechaHasta.HasValue) { sqlWhere.AppendLine($" AND Cab.Fecha<={dto.FechaHasta.ToDateTime().DTSqlServerHoraMax()}"); }
			// Each optional filter is added only when the request supplies it; a null value leaves
			// that field unrestricted.
			if (dto.Empresa != null) { sqlWhere.AppendLine($" AND Cab.Fk_empresa={dto.Empresa}"); }
			if (dto.Centro != null) { sqlWhere.AppendLine($" AND Cab.Fk_centro={dto.Centro}"); }
			if (dto.Seccion != null) { sqlWhere.AppendLine($" AND Cab.Fk_seccion={dto.Seccion}"); }
			if (dto.Campaña != null) { sqlWhere.AppendLine($" AND Cab.Fk_campaña={dto.Campaña}"); }
			if (dto.SerieAlbCosecha.HasValue()) { sqlWhere.AppendLine($" AND Cab.Serie='{serieAlbCosechaSql}'"); }

			//COMPROBACIONES ALMACENES: Comprobaciones comunes independientemente de si se generan o no
			if (dto.MantenerAlmacenOrigen) {
				//Comprobando si se generan correctamente los albaranes. Los almacenes de origen deben existir en la empresa destino
				string sqlComprobacion = @$"SELECT DISTINCT Lin.Almacen FROM Alb_liq AS Cab
                                        INNER JOIN Alb_liq_lin AS Lin ON Cab.Serie = Lin.Serie AND Cab.Numero = Lin.Numero
                                        {sqlWhere}
                                        AND ISNULL(Lin.Almacen,'')<>''
                                        AND Lin.Almacen NOT IN (SELECT Codigo FROM {bbddDestSql}.dbo.Almacenes)";

				// Lists each distinct non-empty warehouse code used by the selected lines that is
				// missing from the destination Almacenes table. Any hit aborts before a
				// transaction is opened, so nothing is written.
				List<string> idAlmacenError = (await dapperConn.QueryAsync<string>(sqlComprobacion, commandTimeout: 120)).ToList();
				if (idAlmacenError.Count > 0) {
					resp.AddError("Los almacenes de origen " + string.Join(", ", idAlmacenError) + " no existen en la otra empresa. No se generará ningún albarán.");
					return resp;
				}
			} else {
				//Comprobando si se generan correctamente los albaranes. El almacén de destino debe existir en la empresa destino
				string sqlComprobacion = $"SELECT TOP 1 * FROM {bbddDestSql}.dbo.Almacenes WHERE Codigo='{almacenDestinoSql}'";
				// Only the presence of a row matters here, so a null result means the destination
				// warehouse code does not exist.
				Alb_liq? docVentaDest = await dapperConn.QueryFirstOrDefaultAsync<Alb_liq>(sqlComprobacion, commandTimeout: 120);
				if (docVentaDest == null) {
					resp.AddError("El almacén destino " + dto.AlmacenDestino + " no existe en la otra empresa. No se generará el albarán.");
					return resp;
				}
			}

			//CARGADO DE ALBARANES
			string sqlFrom = @$"
                                    FROM Alb_liq AS Cab
                                    INNER JOIN Alb_liq_lin AS Lin
                                    ON Cab.Serie = Lin.Serie 
                                    AND Cab.Numero = Lin.Numero 
                                    INNER JOIN Alb_liq_lin_param AS LinParam 
                                    ON Lin.Serie = LinParam.Serie 
                                    AND Lin.Numero = LinParam.Numero 
                                    AND Lin.Linea = LinParam.Linea
                                    INNER JOIN Alb_liq_lin_part AS LinPart 
                                    ON Lin.Serie = LinPart.Serie 
                                    AND Lin.Numero = LinPart.Numero 
                                    AND Lin.Linea = LinPart.Linea
                                    {sqlWhere.ToString()}";

			// Headers are loaded through EF with lines, partitions and parameters, only to drive
			// the per-note validations below; the copies themselves are set-based SQL.
			List<Alb_liq> colDocs = await _context.Alb_liq
				.FromSqlRaw<Alb_liq>($"SELECT * FROM Alb_liq AS Cab {sqlWhere}")
				.Include(l => l.Alb_liq_lin)
				.ThenInclude(l => l.Alb_liq_lin_part)
				.Include(l => l.Alb_liq_lin)
				.ThenInclude(l => l.Alb_liq_lin_param).ToListAsync();

			// Validation queries, parameter inserts and all copies share this transaction, so a
			// rollback also removes parameter definitions added during validation.
			using (DbTransaction transaction = await dapperConn.BeginTransactionAsync()) {
				try {
					//VALIDACIONES
					foreach (Alb_liq doc in colDocs) {
						//Comprobando si el documento existe en la BBDD destino
						Alb_liq? docBbddDest = await dapperConn.QueryFirstOrDefaultAsync<Alb_liq>($"SELECT TOP 1 * FROM {bbddDestSql}.dbo.Alb_liq WHERE Serie=@Serie AND Numero={doc.Numero}", new { Serie = doc.Serie }, transaction: transaction, commandTimeout: 120);
						// Errors are collected rather than returned, so one call reports every
						// problem across all selected notes.
						if (docBbddDest != null) {
							resp.AddError($"El albarán {doc.Serie}-{doc.Numero} ya existe en la otra empresa y no se realizó mediante este proceso. Revisé y compare los albaranes de ambas empresas.");
						}
						//Comprobando personas
						if (!doc.Fk_corredor.IsNullOrEmptyOrWhiteSpace()) {
							PersonasDto? personasDto = await dapperConn.QueryFirstOrDefaultAsync<PersonasDto>($"SELECT TOP 1 * FROM {bbddDestSql}.dbo.Personas WHERE Codigo=@Codigo", new { Codigo = doc.Fk_corredor }, transaction: transaction, commandTimeout: 120);
							if (personasDto == null) {
								resp.AddError($"Albarán {doc.Serie}-{doc.Numero}: El corredor con código {doc.Fk_corredor} no existe en la otra empresa. No se generará el albarán.");
							}
						}

						// Every partition person on every line must exist in the destination
						// Personas table, just like the broker on the header.
						foreach (Alb_liq_lin lin in doc.Alb_liq_lin) {
							foreach (Alb_liq_lin_part linPers in lin.Alb_liq_lin_part) {
								if (!linPers.Persona.IsNullOrEmptyOrWhiteSpace()) {
									PersonasDto? personasDto = await dapperConn.QueryFirstOrDefaultAsync<PersonasDto>($"SELECT TOP 1 * FROM {bbddDestSql}.dbo.Personas WHERE Codigo=@Codigo", new { Codigo = linPers.Persona }, transaction: transaction, commandTimeout: 120);
									if (personasDto == null) {
										resp.AddError($"Albarán {doc.Serie}-{doc.Numero}: La persona con código {linPers.Persona} no existe en la otra empresa. No se generará el albarán.");
									}
								}
							}
							//Comprobando cantidad medida y parámetros
							var linPesoParam = lin.Alb_liq_lin_param.FirstOrDefault(x => x.Parametro == MAX_PARAMETROS_IN);
							// The parameter whose code equals MAX_PARAMETROS_IN is treated as the
							// line's yield; a missing one, or one whose value is zero or negative,
							// makes the note invalid.
							if (linPesoParam == null) {
								resp.AddError($"Albarán {doc.Serie}-{doc.Numero} Línea {lin.Linea}: Albarán sin rendimiento entrado. No se generará el albarán.");
							} else if (linPesoParam.Valor.ToDecimal() <= 0) {
								resp.AddError($"Albarán {doc.Serie}-{doc.Numero} Línea {lin.Linea}: Albarán con rendimiento 0 o negativo. No se generará el albarán.");
							}

							//Comprobando parámetros
							//Siempre y cuando no existan los parámetros, se añadirán por este proceso
							foreach (Alb_liq_lin_param linParam in lin.Alb_liq_lin_param) {
								PersonasDto? personasDto = await dapperConn.QueryFirstOrDefaultAsync<PersonasDto>($"SELECT TOP 1 * FROM {bbddDestSql}.dbo.Parametros_analisis WHERE Codigo='{linParam.Parametro}'", transaction: transaction, commandTimeout: 120);
								if (personasDto == null) {
									// A parameter code missing in the destination is copied from
									// the source definition; the NOT IN clause keeps the insert
									// from duplicating a code that already exists.
									string sqlInsertParam = $"INSERT INTO {bbddDestSql}.dbo.Parametros_analisis ({campsParamAna}) SELECT {campsParamAna} FROM Parametros_analisis WHERE Codigo ={linParam.Parametro} AND Codigo NOT IN (SELECT Codigo FROM {bbddDestSql}.dbo.Parametros_analisis)";
									int numInsert2 = await dapperConn.ExecuteAsync(sqlInsertParam, transaction: transaction);
								}
							}
						}
					}
					// All or nothing: one error on any note rolls back the whole batch, including
					// parameters inserted above.
					if (resp.HasErrors()) {
						//Hay errores, no se puede continuar con la transacción
						await transaction.RollbackAsync();
						return resp;
					}

					//OPERACIONES

					//enviar cabecera con insert into
					string sqlInsert = $"INSERT INTO {bbddDestSql}.dbo.Alb_liq ({campsCab}){Environment.NewLine}SELECT {campsCab} FROM Alb_liq AS Cab {sqlWhere}";
					// The header copy reuses the same filter, so it selects the same notes that
					// were validated.
					int numInsert = await dapperConn.ExecuteAsync(sqlInsert, transaction: transaction, commandTimeout: 120);
					resp.AddInfo($"Se han insertado {numInsert} albaranes de cosecha en la empresa destino.");

					//ahora actualizo el campo Id_gen_otra_empresa
					string sqlUpdate = @$"UPDATE {bbddDestSql}.dbo.Alb_liq SET Id_gen_otra_empresa='AL-'+Cab.Serie+'/'+CAST(Cab.Numero AS varchar) FROM {bbddDestSql}.dbo.Alb_liq AS Cab {sqlWhere}";
					// Stamps every destination header that matches the filter, which includes the
					// headers just inserted; the value is 'AL-' plus Serie, a slash and Numero,
					// for example AL-A/15.
					int numUpdate = await dapperConn.ExecuteAsync(sqlUpdate, transaction: transaction, commandTimeout: 120);
					resp.AddInfo($"Se han actualizado {numUpdate} albaranes de cosecha en la empresa destino.");

					//ahora enviar líneas con insert into
					string sqlCampsLinAux = dto.MantenerAlmacenOrigen ? campsLin : campsLin.Replace("Lin.Almacen", "'" + almacenDestinoSql + "'");
					// The inner joins in sqlFrom multiply rows: a line with 2 partitions and 3
					// parameters yields 6 joined rows, and DISTINCT collapses them back to one
					// line. A line with no partition or no parameter rows matches no joined row
					// and is not copied. Unless source warehouses are kept, Lin.Almacen is
					// replaced by the quoted destination warehouse literal.
					sqlInsert = $"INSERT INTO {bbddDestSql}.dbo.Alb_liq_lin ({campsLin}){Environment.NewLine}SELECT DISTINCT {sqlCampsLinAux}{sqlFrom}";
					numInsert = await dapperConn.ExecuteAsync(sqlInsert, transaction: transaction, commandTimeout: 120);
					resp.AddInfo($"Se han insertado {numInsert} líneas de albaranes de cosecha en la empresa destino.");

					//ahora enviar particiones
					sqlInsert = $"INSERT INTO {bbddDestSql}.dbo.Alb_liq_lin_part ({campsLinPart}){Environment.NewLine}SELECT DISTINCT {campsLinPart}{sqlFrom}";
					// Partitions and parameters go through the same joined selection, so they are
					// copied only for lines that were copied.
					numInsert = await dapperConn.ExecuteAsync(sqlInsert, transaction: transaction, commandTimeout: 120);
					resp.AddInfo($"Se han insertado {numInsert} particiones de líneas de albaranes de cosecha en la empresa destino.");

					//ahora enviar parámetros
					sqlInsert = $"INSERT INTO {bbddDestSql}.dbo.Alb_liq_lin_param ({campsLinParam} ){Environment.NewLine}SELECT DISTINCT {campsLinParam}{sqlFrom}";
					numInsert = await dapperConn.ExecuteAsync(sqlInsert, transaction: transaction, commandTimeout: 120);
					resp.AddInfo($"Se han insertado {numInsert} parámetros de líneas de albaranes de cosecha en la empresa destino.");

					//y por último las firmas digitales
					string sqlInsertSigns = @$"INSERT INTO {bbddDestSql}.dbo.Firmas_digitales_docs ({campsSig})
                                        SELECT {campsSig} FROM Firmas_digitales_docs 
                                        WHERE SerieTipoDoc='AL' 
                                        AND Serie+'/'+CAST(Numero AS Varchar) IN (SELECT Serie+'/'+CAST(Numero AS Varchar) FROM Alb_liq AS Cab {sqlWhere})";
					// Signatures are matched on SerieTipoDoc 'AL' and a Serie/Numero text key, so
					// Serie A and Numero 15 compare as A/15.
					int numInsertFirmas = await dapperConn.ExecuteAsync(sqlInsertSigns, transaction: transaction, commandTimeout: 120);
					resp.AddInfo($"Se han insertado {numInsertFirmas} registros de albaranes de cosecha firmados.");

					//ahora actualizo el campo Id_gen_otra_empresa
					sqlUpdate = @$"UPDATE Alb_liq SET Id_gen_otra_empresa='AL-'+Cab.Serie+'/'+CAST(Cab.Numero AS varchar) FROM Alb_liq AS Cab {sqlWhere}";
					// This stamp must come after every copy: once the source rows carry an
					// Id_gen_otra_empresa, the filter no longer selects them and later inserts
					// would copy nothing.
					numUpdate = await dapperConn.ExecuteAsync(sqlUpdate, transaction: transaction, commandTimeout: 120);
					resp.AddInfo($"Se han actualizado {numUpdate} albaranes de cosecha en la empresa origen.");

					// Rolls back and returns if any error has been recorded at this point.
					if (resp.HasErrors()) {
						//Hay errores, no se puede continuar con la transacción
						await transaction.RollbackAsync();
						return resp;
					}


					//Confirmo la transacción solo si no hay errores
					await transaction.CommitAsync();
				} catch (Exception ex1) {
					// The rollback undoes every insert and update above, which is why the
					// informational counts already added become meaningless.
					await transaction.RollbackAsync();

					string strErr = ex1.Message;
					strErr += ex1.InnerException != null ? " - " + ex1.InnerException.Message : string.Empty;
					// The message, plus the inner exception message after a dash, is passed
					// through ParseSqlError before it is recorded.
					resp.AddError(strErr.ParseSqlError());
					resp.AddError($"Debido a un error en la mitad del proceso, no se ha copiado ningún dato. Ignore los mensajes de registros insertados para los albaranes.");
				}
			}
			// Every path returns the response object with status 200; success and failure differ
			// only in its info and error entries.
			return resp;
		}

		private static string NombreBBDDSql(string? nombre) {
			// Wraps the database name in brackets and doubles any closing bracket inside it, so
			// a]b becomes [a]]b]; a null name becomes empty brackets.
			return "[" + (nombre ?? string.Empty).Replace("]", "]]") + "]";
		}
	}
}
