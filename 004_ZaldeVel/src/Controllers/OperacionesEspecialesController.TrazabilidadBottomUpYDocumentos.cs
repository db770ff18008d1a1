/*
 * Serves endpoints that read the V_Movimientos view through Dapper. They trace stock from a
 * document's outgoing movements back to earlier incoming ones for the same centre, article and
 * lot, summarise a batch of documents, and list sales invoices for EDI SERES sending. Every action
 * returns 404 when _context is null, runs its SQL on dapperConn with a 120-second timeout and
 * shapes the rows into DTOs. The two traceability actions return the same grouped shape, and the
 * entrada action reads Fk_centro, Articulo, Lote and Fecha_hora_max, which each salida result
 * carries. Any exception becomes a Problem response carrying the exception message.
 */
using BelteFen;
using ZaldeVel.DataContext;
using AppFunciones;
using Dapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;

namespace ZaldeVel.Controllers
{
	[Authorize]
	public partial class OperacionesEspecialesController : ControllerBase
	{

		/// <summary>
		/// Returns the outgoing (E_S_N='S') movements of one document, identified by SerieTipoDoc,
		/// Serie_tipo_mov and Num_movimiento, as one row per article, lot, closing operation and
		/// centre.
		/// </summary>
		[HttpPost("TRAZABILIDAD_AGRUPADA_GET_SALIDAS_BOTTOMUP")]
		[ProducesResponseType(typeof(IEnumerable<DTO_Sap_facturas_venta>), 200)]
		[ProducesResponseType(404)]
		public async Task<ActionResult<IEnumerable<Dto_MovimientoIterativoAgrupado>>> TRAZABILIDAD_AGRUPADA_GET_SALIDAS_BOTTOMUP([FromBody] Dto_MovimientoIterativoAgrupado item)
		{
			try
			{
				// The queries run on dapperConn, so this check on _context only decides whether
				// the action proceeds.
				if (_context == null)
				{
					return NotFound();
				}

				var parametros = new DynamicParameters();
				parametros.Add("SerieTipoDoc", item.SerieTipoDoc);
				parametros.Add("Serie_tipo_mov", item.Serie_tipo_mov);
				parametros.Add("Num_movimiento", item.Num_movimiento);

				string sqlquery = @"select * from V_Movimientos 
                        where SerieTipoDoc=@SerieTipoDoc 
                        AND Serie_tipo_mov=@Serie_tipo_mov 
                        AND Num_movimiento=@Num_movimiento 
                        AND E_S_N='S' 
                        ";


				// For CPRE, AI and TC the match is narrowed to the request's article and lot. Lot
				// is trimmed on both sides so padding doesn't stop a match. item.Lote must be
				// non-null here, or Trim throws and the catch returns a Problem.
				if (item.SerieTipoDoc == "CPRE" || item.SerieTipoDoc == "AI" || item.SerieTipoDoc == "TC")
				{
					sqlquery += " AND Articulo=@Articulo AND TRIM(Lote)=@Lote";
					parametros.Add("Articulo", item.Articulo);
					parametros.Add("Lote", item.Lote.Trim());
				}
				// A null Fk_op_cierre adds no filter, so movements of every closing operation are
				// returned.
				if (item.Fk_op_cierre != null)
				{
					sqlquery += " AND fk_op_cierre=@Fk_op_cierre";
					parametros.Add("Fk_op_cierre", item.Fk_op_cierre);
				}
				var query = await dapperConn.QueryAsync<V_MovimientosDto>(sqlquery, parametros, commandTimeout: 120);
				// Rows with equal document, article, description, lot, label, closing operation
				// and centre collapse into one. For example, rows of 5 and 3 at 10:00 and 10:30
				// give Cantidad 8, Fecha_hora_min 10:00 and Fecha_hora_max 10:30. SerieTipoDocDesc
				// and Codigo_persona come from the group's first row.
				var lista = query
				.GroupBy(x => new
				{
					x.SerieTipoDoc
					,
					x.Serie_tipo_mov
					,
					x.Num_movimiento
					,
					x.Articulo
					,
					x.Articulo_descripcion
					,
					x.Lote
					,
					x.Lote_etiqueta
					,
					x.Fk_op_cierre
					,
					x.Fk_centro

				})
					.Select(x => new Dto_MovimientoIterativoAgrupado
					{
						SerieTipoDocDesc = x.First().SerieTipoDocDesc,
						Codigo_persona = x.First().Codigo_persona,
						SerieTipoDoc = x.Key.SerieTipoDoc,
						Serie_tipo_mov = x.Key.Serie_tipo_mov,
						Num_movimiento = x.Key.Num_movimiento,
						Articulo = x.Key.Articulo,
						Articulo_descripcion = x.Key.Articulo_descripcion,
						Lote = x.Key.Lote,
						Lote_etiqueta = x.Key.Lote_etiqueta,
						Cantidad = x.Sum(y => y.Cantidad.ToDecimal()),
						Fecha_hora_min = x.Min(y => y.Fecha_hora),
						Fecha_hora_max = x.Max(y => y.Fecha_hora),
						E_S_N = "S",
						Fk_op_cierre = x.Key.Fk_op_cierre,
						Fk_centro = x.Key.Fk_centro
					}).ToList();

				// With no matching rows this is a 200 with an empty list, not a 404.
				return Ok(lista);

			}
			catch (Exception ex)
			{
				return Problem("Error en el controlador: " + ex.Message);
			}
		}

		/// <summary>
		/// Returns incoming (E_S_N='E') movements of one article and lot in one centre that
		/// happened strictly before the request's Fecha_hora_max, grouped the same way as the
		/// salidas action.
		/// </summary>
		[HttpPost("TRAZABILIDAD_AGRUPADA_GET_ENTRADAS_BOTTOMUP")]
		[ProducesResponseType(typeof(IEnumerable<DTO_Sap_facturas_venta>), 200)]
		[ProducesResponseType(404)]
		public async Task<ActionResult<IEnumerable<Dto_MovimientoIterativoAgrupado>>> TRAZABILIDAD_AGRUPADA_GET_ENTRADAS_BOTTOMUP([FromBody] Dto_MovimientoIterativoAgrupado item)
		{
			try
			{
				if (_context == null)
				{
					return NotFound();
				}

				var parametros = new DynamicParameters();
				parametros.Add("Fk_centro", item.Fk_centro);
				parametros.Add("Articulo", item.Articulo);
				parametros.Add("Lote", item.Lote);

				// The cutoff is written into the SQL text by DTSqlServer rather than passed as a
				// parameter. Because of the strict less-than, a movement at exactly that instant
				// is excluded. Lot is compared untrimmed here, unlike the salidas filter.
				string sqlquery = $@"select * from V_Movimientos where Fk_centro=@Fk_centro AND Articulo=@Articulo and Lote=@Lote and E_S_N='E' and Fecha_hora<{AppFunciones.Funciones.DTSqlServer(item.Fecha_hora_max.ToDateTime())}";
				var query = await dapperConn.QueryAsync<V_MovimientosDto>(sqlquery, parametros, commandTimeout: 120);
				var lista = query
				.GroupBy(x => new
				{
					x.SerieTipoDoc
					,
					x.Serie_tipo_mov
					,
					x.Num_movimiento
					,
					x.Articulo
					,
					x.Articulo_descripcion
					,
					x.Lote
					,
					x.Lote_etiqueta
					,
					x.Fk_op_cierre
					,
					x.Fk_centro

				})
					.Select(x => new Dto_MovimientoIterativoAgrupado
					{
						SerieTipoDocDesc = x.First().SerieTipoDocDesc,
						Codigo_persona = x.First().Codigo_persona,
						SerieTipoDoc = x.Key.SerieTipoDoc,
						Serie_tipo_mov = x.Key.Serie_tipo_mov,
						Num_movimiento = x.Key.Num_movimiento,
						Articulo = x.Key.Articulo,
						Articulo_descripcion = x.Key.Articulo_descripcion,
						Lote = x.Key.Lote,
						Lote_etiqueta = x.Key.Lote_etiqueta,
						Cantidad = x.Sum(y => y.Cantidad.ToDecimal()),
						Fecha_hora_min = x.Min(y => y.Fecha_hora),
						Fecha_hora_max = x.Max(y => y.Fecha_hora),
						E_S_N = "E",
						Fk_op_cierre = x.Key.Fk_op_cierre,
						Fk_centro = x.Key.Fk_centro
					}).ToList();

				return Ok(lista);

			}
			catch (Exception ex)
			{
				return Problem("Error en el controlador: " + ex.Message);
			}
		}

		// POST api/OperacionesEspeciales/DOCUMENTOS_GET_DATOS_BATCH
		// Devuelve resumenes documentales y lineas AV de un lote de documentos.
		[HttpPost("DOCUMENTOS_GET_DATOS_BATCH")]
		[ProducesResponseType(typeof(Dto_documento_info_batch), 200)]
		[ProducesResponseType(404)]
		public async Task<ActionResult<Dto_documento_info_batch>> DOCUMENTOS_GET_DATOS_BATCH([FromBody] List<Dto_SerieTipoDocSerieNumero> docs)
		{
			try
			{
				if (_context == null)
				{
					return NotFound();
				}

				Dto_documento_info_batch ret = new Dto_documento_info_batch();
				// A null list counts as empty. Entries lacking SerieTipoDoc, Serie or Numero are
				// dropped, and repeated triples are kept once: [(AV,A,1),(AV,A,1),(FV,"",2)]
				// leaves only (AV,A,1).
				var validos = (docs ?? new List<Dto_SerieTipoDocSerieNumero>())
					.Where(d => !string.IsNullOrWhiteSpace(d.SerieTipoDoc) && !string.IsNullOrWhiteSpace(d.Serie) && d.Numero != null)
					.GroupBy(d => new { d.SerieTipoDoc, d.Serie, d.Numero })
					.Select(g => g.First())
					.ToList();

				// When nothing valid remains, a 200 with a fresh, unfilled
				// Dto_documento_info_batch is returned and no query runs.
				if (!validos.Any())
				{
					return Ok(ret);
				}

				var parametros = new DynamicParameters();
				var filas = new List<string>();
				// Each document gets its own numbered parameters and one VALUES row. Two documents
				// give "(@SerieTipoDoc0,@Serie0,@Numero0),(@SerieTipoDoc1,@Serie1,@Numero1)", so
				// only parameter names enter the SQL text. SQL Server allows at most 2100
				// parameters per command, which at three per document bounds a batch to 700
				// documents.
				for (int i = 0; i < validos.Count; i++)
				{
					parametros.Add($"SerieTipoDoc{i}", validos[i].SerieTipoDoc);
					parametros.Add($"Serie{i}", validos[i].Serie);
					parametros.Add($"Numero{i}", validos[i].Numero);
					filas.Add($"(@SerieTipoDoc{i},@Serie{i},@Numero{i})");
				}
				string values = string.Join(",", filas);

				// En CP/OP de tipo seccion SU no deben arrastrarse pesos ni cantidades update.
				string filtro_tipo_seccion = "(M.SerieTipoDoc NOT IN ('CP','OP') OR A.Tipo_seccion<>'SU')";

				// One header row per document and person. Entradas are summed as stored and
				// salidas are negated, so a salida row with cantidad -4 and Peso_neto 2.5 gives
				// Cantidad_salida 4 and Cantidad_salida_kg 10.00. Kilos are rounded per row before
				// summing and count only articles with a weight whose section isn't SU. With the
				// LEFT JOIN, a CP/OP row without a matching article has a NULL Tipo_seccion, so
				// the WHERE drops it.
				string sqlquery = $@"select
                        M.SerieTipoDoc
                        ,M.SerieTipoDocDesc as SerieTipoDocDescripcion
                        ,M.Serie_tipo_mov as Serie
                        ,M.Num_movimiento as Numero
                        ,M.Codigo_persona as Persona
                        ,P.NombreCompleto
                        ,MIN(M.Fecha_hora) as Fecha
                        ,SUM(CASE WHEN M.E_S_N='E' THEN M.cantidad ELSE 0 END) as Cantidad_entrada
                        ,SUM(CASE WHEN M.E_S_N='S' THEN -M.cantidad ELSE 0 END) as Cantidad_salida
                        ,SUM(CASE WHEN (A.Peso_neto IS NOT NULL AND A.Tipo_seccion<>'SU') THEN CASE WHEN M.E_S_N='E' THEN ROUND((M.Cantidad*A.Peso_neto),2) ELSE 0 END ELSE 0 END) as Cantidad_entrada_kg
                        ,SUM(CASE WHEN (A.Peso_neto IS NOT NULL AND A.Tipo_seccion<>'SU') THEN CASE WHEN M.E_S_N='S' THEN ROUND((-M.Cantidad*A.Peso_neto),2) ELSE 0 END ELSE 0 END) as Cantidad_salida_kg
                        from V_Movimientos M
                        INNER JOIN (VALUES {values}) AS D(SerieTipoDoc, Serie, Numero)
                            ON M.SerieTipoDoc=D.SerieTipoDoc AND M.Serie_tipo_mov=D.Serie AND M.Num_movimiento=D.Numero
                        LEFT OUTER JOIN Articulos A ON M.Articulo=A.Codigo
                        LEFT OUTER JOIN V_PersonasSoloNombre P ON M.Codigo_persona=P.Codigo
                        WHERE {filtro_tipo_seccion}
                        GROUP BY M.SerieTipoDoc
                        ,M.SerieTipoDocDesc
                        ,M.Serie_tipo_mov
                        ,M.Num_movimiento
                        ,M.Codigo_persona
                        ,P.NombreCompleto";

				// A document whose movements carry several Codigo_persona values yields several
				// headers.
				ret.Cabeceras = (await dapperConn.QueryAsync<Dto_documento_info>(sqlquery, parametros, commandTimeout: 120)).ToList();

				// Line detail is fetched only when the batch contains an AV document, otherwise
				// Lineas is left as constructed. The query reuses the same parameters and VALUES
				// list, keeps only AV rows, and adds article, description and lot to the grouping.
				// It has no SU row filter; SU only zeroes the kilos.
				bool tieneAV = validos.Any(d => d.SerieTipoDoc == "AV");
				if (tieneAV)
				{
					string sqlqueryAV = $@"select
                        M.SerieTipoDoc
                        ,M.SerieTipoDocDesc as SerieTipoDocDescripcion
                        ,M.Serie_tipo_mov as Serie
                        ,M.Num_movimiento as Numero
                        ,M.Codigo_persona as Persona
                        ,P.NombreCompleto
                        ,M.Articulo
                        ,M.Articulo_descripcion as NombreArticulo
                        ,M.Lote
                        ,MIN(M.Fecha_hora) as Fecha
                        ,SUM(CASE WHEN M.E_S_N='E' THEN M.cantidad ELSE 0 END) as Cantidad_entrada
                        ,SUM(CASE WHEN M.E_S_N='S' THEN -M.cantidad ELSE 0 END) as Cantidad_salida
                        ,SUM(CASE WHEN (A.Peso_neto IS NOT NULL AND A.Tipo_seccion<>'SU') THEN CASE WHEN M.E_S_N='E' THEN ROUND((M.Cantidad*A.Peso_neto),2) ELSE 0 END ELSE 0 END) as Cantidad_entrada_kg
                        ,SUM(CASE WHEN (A.Peso_neto IS NOT NULL AND A.Tipo_seccion<>'SU') THEN CASE WHEN M.E_S_N='S' THEN ROUND((-M.Cantidad*A.Peso_neto),2) ELSE 0 END ELSE 0 END) as Cantidad_salida_kg
                        from V_Movimientos M
                        INNER JOIN (VALUES {values}) AS D(SerieTipoDoc, Serie, Numero)
                            ON M.SerieTipoDoc=D.SerieTipoDoc AND M.Serie_tipo_mov=D.Serie AND M.Num_movimiento=D.Numero
                        LEFT OUTER JOIN Articulos A ON M.Articulo=A.Codigo
                        LEFT OUTER JOIN V_PersonasSoloNombre P ON M.Codigo_persona=P.Codigo
                        WHERE M.SerieTipoDoc='AV'
                        GROUP BY M.SerieTipoDoc
                        ,M.SerieTipoDocDesc
                        ,M.Serie_tipo_mov
                        ,M.Num_movimiento
                        ,M.Codigo_persona
                        ,P.NombreCompleto
                        ,M.Articulo
                        ,M.Articulo_descripcion
                        ,M.Lote";
					ret.Lineas = (await dapperConn.QueryAsync<Dto_documento_info>(sqlqueryAV, parametros, commandTimeout: 120)).ToList();
				}

				return Ok(ret);
			}
			catch (Exception ex)
			{
				return Problem("Error en el controlador: " + ex.Message);
			}
		}

		// POST api/OperacionesEspeciales/GET_DOCUMENTOS_A_ENVIAR_EDI_SERES
		[HttpPost("GET_DOCUMENTOS_A_ENVIAR_EDI_SERES")]
		[ProducesResponseType(typeof(List<DTO_SERES_DOC>), 200)]
		[ProducesResponseType(404)]
		public async Task<ActionResult<List<DTO_SERES_DOC>>> GET_DOCUMENTOS_A_ENVIAR_EDI_SERES([FromBody] DTO_EdiSeresFiltroDTO filtro)
		{
			try
			{
				string sqlquery = "";

				if (_context == null)
				{
					return NotFound();
				}

				List<DTO_SERES_DOC> res = new List<DTO_SERES_DOC>();

				// Only "FV" is handled; any other value returns 200 with an empty list. A null
				// filtro throws, which the catch turns into a Problem.
				switch (filtro.SerietipoDoc)
				{
					case "FV":
						// Only clients with a non-blank Punto_operacional and
						// Activar_envio_seres=1 qualify, and the inner joins drop invoices without
						// a matching person, name or company. The destination and department GLNs
						// use the client's per-company values when they are non-blank after
						// trimming, otherwise the person's own.
						sqlquery = @"SELECT
                                F.Fk_empresa as Empresa,E.Descripcion as Desc_empresa
								,F.Codigo_cliente as Codigo_persona
								,PN.NombreCompleto as Desc_persona
                                ,F.Id,'FV' as TipoDoc,F.Serie,F.Numero
                                ,F.Fecha_hora,F.Fecha_envio_seres,F.Total_factura
								,P.Punto_operacional
								,COALESCE(NULLIF(TRIM(PE.Gln_destino_mensaje),''), TRIM(P.Gln_destino_mensaje)) as Gln_destino_mensaje
								,COALESCE(NULLIF(TRIM(PE.Gln_departamento),''), TRIM(P.Gln_departamento)) as Gln_departamento
								,P.Gln_pagador
								,P.Gln_factura
								,DIR_ENV.Gln_receptor_mercancia
                                FROM Facturas_venta F
								INNER JOIN V_PersonasSoloNombre PN ON F.Codigo_cliente=PN.Codigo
								INNER JOIN Personas P ON F.Codigo_cliente=P.Codigo
								INNER JOIN Empresas E ON F.Fk_empresa=E.Codigo
								LEFT JOIN Personas_empresas PE ON F.Codigo_cliente=PE.Fk_persona AND F.Fk_empresa=PE.Fk_empresa
								LEFT JOIN Personas_direcciones DIR_ENV ON F.Codigo_direccion_envio=DIR_ENV.Codigo
								WHERE ISNULL(P.Punto_operacional,'')<>'' AND ISNULL(P.Activar_envio_seres,0)=1";
						var parametrosFiltro = new DynamicParameters();
						if (filtro.Empresa != null)
						{
							sqlquery += " AND F.Fk_empresa =@Empresa";
							parametrosFiltro.Add("Empresa", filtro.Empresa);
						}

						// Unless Repetir is true, invoices already stamped with Fecha_envio_seres
						// are left out. In that case an added send-date range can match nothing,
						// since it also requires Fecha_envio_seres.
						if(!filtro.Repetir.ToBool())
						{
							sqlquery += " AND Fecha_envio_seres IS NULL";
						}

						//Documentos
						if (filtro.FechaInicioDoc.EsFechaValida())
						{
							// Each date bound is added only when EsFechaValida accepts it, so an
							// unset date leaves that side of the range open. The bounds are
							// formatted into the SQL text by the HoraMin/HoraMax helpers.
							sqlquery += " AND Fecha_hora>=" + AppFunciones.Funciones.DTSqlServerHoraMin(filtro.FechaInicioDoc.ToDateTime());
						}

						if (filtro.FechaFinDoc.EsFechaValida())
						{
							sqlquery += " AND Fecha_hora<=" + AppFunciones.Funciones.DTSqlServerHoraMax(filtro.FechaFinDoc.ToDateTime());
						}

						//Envio EDISERES
						if (filtro.FechaInicioEnvioSeres.EsFechaValida())
						{
							// Same open-ended rule for the SERES send date, applied to
							// Fecha_envio_seres.
							sqlquery += " AND Fecha_envio_seres>=" + AppFunciones.Funciones.DTSqlServerHoraMin(filtro.FechaInicioEnvioSeres.ToDateTime());
						}

						if (filtro.FechaFinEnvioSeres.EsFechaValida())
						{
							sqlquery += " AND Fecha_envio_seres<=" + AppFunciones.Funciones.DTSqlServerHoraMax(filtro.FechaFinEnvioSeres.ToDateTime());
						}


						// parametrosFiltro may hold no parameters at all when no Empresa is given,
						// since the date filters are literals.
						var query = await dapperConn.QueryAsync<DTO_SERES_DOC>(sqlquery, parametrosFiltro, commandTimeout: 120);
						res = query.ToList();
						break;




				}


				return Ok(res);

			}
			catch (Exception ex)
			{
				return Problem("Error en el controlador: " + ex.Message);
			}


		}
	}

}
