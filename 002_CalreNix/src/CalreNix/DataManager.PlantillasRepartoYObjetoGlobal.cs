/*
 * Works out and writes the cost-distribution lines (repartos) for sales and purchase invoice and
 * delivery-note lines, and holds shared data-access helpers for the DataManager.
 * GetPlantillasRepartoLinea picks up to two distribution templates, either by article and centre
 * or by accounting account. Plantillas_reparto_GetBy2PlantillasIncludes loads those templates with
 * their breakdowns. Each CompruebaPlantillaRepartos overload then replaces the line's repartos
 * with amounts built from each template's percentages. The rest covers quality records, a bulk
 * UPDATE built as SQL text from typed key values, and thin wrappers that get a repository from
 * RepositoryFactory for each call, sharing this.db and Variables.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Objects;
using Solrelor = BelteFen;
using Globales;
using System.Data.SqlClient;
using System.Globalization;


namespace CalreNix
{
	public partial class DataManager
	{
		/// <summary>
		/// Loads the templates whose Codigo is either given value, with Plantilla_repartos_desglose
		/// eagerly loaded. If both are null, codigos is empty and the list comes back empty. If
		/// both are the same code, Contains matches that row once, so one template is returned.
		/// </summary>
		public List<Plantilla_repartos> Plantillas_reparto_GetBy2PlantillasIncludes(short? plantilla1, short? plantilla2)
		{
			bool bPlantilla1 = plantilla1.HasValue;
			bool bPlantilla2 = plantilla2.HasValue;

			var codigos = new List<short>();
			if (bPlantilla1) codigos.Add(plantilla1.ToShort());
			if (bPlantilla2) codigos.Add(plantilla2.ToShort());

			// The result order is whatever the store returns. Callers loop over every template and
			// do not rely on which comes first.
			return (from plan in db.Plantilla_repartos.Include("Plantilla_repartos_desglose")
					where codigos.Contains(plan.Codigo)
					select plan).ToList();
		}

		/// <summary>
		/// Chooses the templates for a line by the parameters' Busqueda_plantillas_reparto mode.
		/// Mode 1 reads the most recent Articulos_costes_conf row for the article and centre dated
		/// on or before the document date. Any other mode, including no Parametros row, uses the
		/// accounting account. Every dead end returns the same empty list, so callers can test with
		/// Any().
		/// </summary>
		public List<Plantilla_repartos> GetPlantillasRepartoLinea(Entities dbParam, string fkArticulo, string fkCuentaContable, int? fkCentro, DateTime? fechaDoc)
		{
			var resultado = new List<Plantilla_repartos>();
			Parametro param = dbParam.Parametros.FirstOrDefault();
			int tipoBusqueda = param?.Busqueda_plantillas_reparto ?? 0;

			short? plantilla1;
			short? plantilla2;

			if (tipoBusqueda == 1)
			{
				if (fkArticulo.IsNullOrEmptyOrWhiteSpace() || !fkCentro.HasValue ) { return resultado; }
				// With no document date, today's date is used. The time part is dropped so a row
				// dated today still matches.
				DateTime fecha = (fechaDoc ?? DateTime.Today).Date;
				// TOP 1 with ORDER BY Fecha_desde DESC picks the configuration in force. For
				// example, rows dated 1 March and 1 June with a document dated 15 April yield the
				// 1 March row.
				var row = dbParam.ExecuteStoreQuery<PlantillasRepartoArticuloCentroRow>(
					@"SELECT TOP 1 Fk_plantilla_reparto_1, Fk_plantilla_reparto_2
                        FROM Articulos_costes_conf
                       WHERE Fk_articulo = @p0 AND Fk_centro = @p1 AND Fecha_desde <= @p2
                       ORDER BY Fecha_desde DESC", fkArticulo, fkCentro.Value, fecha).FirstOrDefault();
				if (row == null) { return resultado; }
				plantilla1 = row.Fk_plantilla_reparto_1;
				plantilla2 = row.Fk_plantilla_reparto_2;
			}
			else
			{
				if (fkCuentaContable.IsNullOrEmptyOrWhiteSpace()) { return resultado; }
				string codigoCuenta = fkCuentaContable;
				Asientos_cuentas_contables cuenta = dbParam.Asientos_cuentas_contables.FirstOrDefault(x => x.Codigo == codigoCuenta);
				if (cuenta == null) { return resultado; }

				// Templates set on the account win. The centre's templates are used only when the
				// account has neither and has Asignar_plantilla_centro set, and a centre was
				// passed.
				if (cuenta.fk_plantilla1.HasValue || cuenta.fk_plantilla2.HasValue)
				{
					plantilla1 = cuenta.fk_plantilla1;
					plantilla2 = cuenta.fk_plantilla2;
				}
				else if (cuenta.Asignar_plantilla_centro.ToBool() && fkCentro.HasValue)
				{
					int codigoCentro = fkCentro.Value;
					Centro centro = dbParam.Centros.FirstOrDefault(x => x.Codigo == codigoCentro);
					if (centro == null) { return resultado; }
					plantilla1 = centro.Fk_plantilla1;
					plantilla2 = centro.Fk_plantilla2;
				}
				else
				{
					return resultado;
				}
			}

			// A configuration row or entity can exist with both template keys empty. That case is
			// treated as no templates.
			if (!plantilla1.HasValue && !plantilla2.HasValue) { return resultado; }

			return Plantillas_reparto_GetBy2PlantillasIncludes(plantilla1, plantilla2);
		}

		/// <summary>
		/// Rebuilds the distribution of a sales invoice line. Existing repartos are kept unless
		/// ForzarRepartos is true. When templates are found, the old ones are deleted first, then
		/// each template adds one reparto per breakdown row. With two templates, the line ends up
		/// with both sets. When no template is found, the existing repartos stay as they were, even
		/// with ForzarRepartos.
		/// </summary>
		public void CompruebaPlantillaRepartos(Entities dbParam, Facturas_venta_lineas linea, bool ForzarRepartos = false, int? fkCentro = null, DateTime? fechaDoc = null)
		{
			// Busco y trato repartos
			if (!ForzarRepartos && linea.Facturas_venta_repartos.Any()) { return; }


			var lPlantillas = GetPlantillasRepartoLinea(dbParam, linea.Articulo, linea.Fk_cuenta_contable, fkCentro, fechaDoc);

			if (lPlantillas.Any())
			{
				// Borrar repartos de la linea
				deleteRepartos(linea);

				foreach (Plantilla_repartos plantilla in lPlantillas)
				{
					// Breakdown rows are sorted by ascending percentage. The amounts array from
					// CalcularImportes is read by the same index i, so both must keep this order.
					var lrepartos = plantilla.Plantilla_repartos_desglose.OrderBy(x => x.Porcentaje).ToList();
					decimal[] ImportesRepartos = Solrelor.RepartosCalculo.CalcularImportes(linea.Importe_base.ToDecimal(), lrepartos.Select(x => (decimal)x.Porcentaje).ToList());
					for (int i = 0; i < lrepartos.Count; i++)
					{
						// Each reparto gets a fresh Guid and stores both the computed amount and
						// the template percentage it came from.
						var repa = new Facturas_venta_repartos()
						{
							id = Guid.NewGuid(),
							fk_codigo_reparto = lrepartos[i].Fk_reparto,
							fk_linea = linea.Id,
							importe = ImportesRepartos[i],
							Porcentaje = lrepartos[i].Porcentaje
						};
						linea.Facturas_venta_repartos.Add(repa);
					}
				}
			}
		}


		/// <summary>
		/// Same flow as the sales invoice overload, applied to a sales delivery-note line and its
		/// Alb_venta_repartos.
		/// </summary>
		public void CompruebaPlantillaRepartos(Entities dbParam, Alb_venta_lineas linea, bool ForzarRepartos = false, int? fkCentro = null, DateTime? fechaDoc = null)
		{
			// Busco y trato repartos
			if (!ForzarRepartos && linea.Alb_venta_repartos.Any()) { return; }

			var lPlantillas = GetPlantillasRepartoLinea(dbParam, linea.Fk_articulo, linea.Fk_cuenta_contable, fkCentro, fechaDoc);
			if (lPlantillas.Any())
			{
				// Borrar repartos de la linea
				deleteRepartos(linea);

				foreach (Plantilla_repartos plantilla in lPlantillas)
				{
					var lrepartos = plantilla.Plantilla_repartos_desglose.OrderBy(x => x.Porcentaje).ToList();

					decimal[] ImportesRepartos = Solrelor.RepartosCalculo.CalcularImportes(linea.Importe_base.ToDecimal(), lrepartos.Select(x => (decimal)x.Porcentaje).ToList());
					for (int i = 0; i < lrepartos.Count; i++)
					{
						var repa = new Alb_venta_repartos()
						{
							id = Guid.NewGuid(),
							fk_codigo_reparto = lrepartos[i].Fk_reparto,
							fk_linea = linea.Id,
							importe = ImportesRepartos[i],
							Porcentaje = lrepartos[i].Porcentaje
						};
						linea.Alb_venta_repartos.Add(repa);
					}
				}
			}
		}


		/// <summary>
		/// Same flow as the sales invoice overload, applied to a purchase invoice line and its
		/// Fac_compra_repartos.
		/// </summary>
		public void CompruebaPlantillaRepartos(Entities dbParam, Fac_compra_lineas linea, bool ForzarRepartos = false, int? fkCentro = null, DateTime? fechaDoc = null)
		{

			// Busco y trato repartos
			if (!ForzarRepartos && linea.Fac_compra_repartos.Any()) { return; }

			var lPlantillas = GetPlantillasRepartoLinea(dbParam, linea.Fk_articulo, linea.Fk_cuenta_contable, fkCentro, fechaDoc);
			if (lPlantillas.Any())
			{
				// Borrar repartos de la linea
				deleteRepartos(linea);

				foreach (Plantilla_repartos plantilla in lPlantillas)
				{
					var lrepartos = plantilla.Plantilla_repartos_desglose.OrderBy(x => x.Porcentaje).ToList();

					decimal[] ImportesRepartos = Solrelor.RepartosCalculo.CalcularImportes(linea.Importe_base.ToDecimal(), lrepartos.Select(x => (decimal)x.Porcentaje).ToList());
					for (int i = 0; i < lrepartos.Count; i++)
					{
						var repa = new Fac_compra_repartos()
						{
							id = Guid.NewGuid(),
							fk_codigo_reparto = lrepartos[i].Fk_reparto,
							fk_linea = linea.Id,
							importe = ImportesRepartos[i],
							Porcentaje = lrepartos[i].Porcentaje
						};
						linea.Fac_compra_repartos.Add(repa);
					}
				}
			}
		}



		/// <summary>
		/// Same flow as the sales invoice overload, applied to a purchase delivery-note line and
		/// its Alb_compra_repartos.
		/// </summary>
		public void CompruebaPlantillaRepartos(Entities dbParam, Alb_compra_lineas linea, bool ForzarRepartos = false, int? fkCentro = null, DateTime? fechaDoc = null)
		{
			// Busco y trato repartos
			if (!ForzarRepartos && linea.Alb_compra_repartos.Any()) { return; }
			var lPlantillas = GetPlantillasRepartoLinea(dbParam, linea.Fk_articulo, linea.Fk_cuenta_contable, fkCentro, fechaDoc);
			if (lPlantillas.Any())
			{

				// Borrar repartos de la linea
				deleteRepartos(linea);

				foreach (Plantilla_repartos plantilla in lPlantillas)
				{
					var lrepartos = plantilla.Plantilla_repartos_desglose.OrderBy(x => x.Porcentaje).ToList();

					decimal[] ImportesRepartos = Solrelor.RepartosCalculo.CalcularImportes(linea.Importe_base.ToDecimal(), lrepartos.Select(x => (decimal)x.Porcentaje).ToList());
					for (int i = 0; i < lrepartos.Count; i++)
					{
						var repa = new Alb_compra_repartos()
						{
							id = Guid.NewGuid(),
							fk_codigo_reparto = lrepartos[i].Fk_reparto,
							fk_linea = linea.Id,
							importe = ImportesRepartos[i],
							Porcentaje = lrepartos[i].Porcentaje
						};
						linea.Alb_compra_repartos.Add(repa);
					}
				}
			}
		}


		/// <summary>
		/// Returns the account tied to a purchase invoice series, but only when
		/// Prioridad_cuenta_contable is 0. In every other case, including no parameters row, no
		/// matching series or a series without an account, it returns an empty string.
		/// </summary>
		public string GetCuentaContableForzadaBySerieFacCompra(string serie)
		{
			Parametro param = db.Parametros.FirstOrDefault();

			if (param != null)
				if (param.Prioridad_cuenta_contable.HasValue)
					if (param.Prioridad_cuenta_contable.Value == 0)
					{
						var SerieF = db.Series_facturas_compra.FirstOrDefault(x => x.Serie == serie);
						if (SerieF != null)
							if (SerieF.Fk_cuenta_contable.HasValue())
								return SerieF.Fk_cuenta_contable;

						return string.Empty;
					}

			return string.Empty;
		}

		/// <summary>
		/// Empties the line's repartos collection. Each item is first marked deleted so the removal
		/// is persisted, not just detached. The loop runs from the end so that removing item i
		/// leaves the lower indexes unchanged.
		/// </summary>
		private void deleteRepartos(Fac_compra_lineas linea)
		{
			if (linea.Fac_compra_repartos != null && linea.Fac_compra_repartos.Count > 0)
			{
				for (int i = linea.Fac_compra_repartos.Count - 1; i >= 0; i--)
				{
					var repa = linea.Fac_compra_repartos[i];
					repa.MarkAsDeleted();
					linea.Fac_compra_repartos.Remove(repa);
				}
			}
		}
		private void deleteRepartos(Alb_venta_lineas linea)
		{
			if (linea.Alb_venta_repartos != null && linea.Alb_venta_repartos.Count > 0)
			{
				for (int i = linea.Alb_venta_repartos.Count - 1; i >= 0; i--)
				{
					var repa = linea.Alb_venta_repartos[i];
					repa.MarkAsDeleted();
					linea.Alb_venta_repartos.Remove(repa);
				}
			}
		}
		private void deleteRepartos(Alb_compra_lineas linea)
		{
			if (linea.Alb_compra_repartos != null && linea.Alb_compra_repartos.Count > 0)
			{
				for (int i = linea.Alb_compra_repartos.Count - 1; i >= 0; i--)
				{
					var repa = linea.Alb_compra_repartos[i];
					repa.MarkAsDeleted();
					linea.Alb_compra_repartos.Remove(repa);
				}
			}
		}
		/// <summary>
		/// This loop takes item 0 on each pass instead of item i. Running Count times still removes
		/// every entry, since the front item changes after each Remove.
		/// </summary>
		private void deleteRepartos(Facturas_venta_lineas linea)
		{
			if (linea.Facturas_venta_repartos != null && linea.Facturas_venta_repartos.Count > 0)
			{
				for (int i = linea.Facturas_venta_repartos.Count - 1; i >= 0; i--)
				{
					var repa = linea.Facturas_venta_repartos[0];
					repa.MarkAsDeleted();
					linea.Facturas_venta_repartos.Remove(repa);
				}
			}
		}




		/// <summary>
		/// Sales counterpart of GetCuentaContableForzadaBySerieFacCompra, reading
		/// Series_facturas_venta under the same priority rule.
		/// </summary>
		public string GetCuentaContableForzadaBySerieFacVenta(string serie)
		{
			Parametro param = db.Parametros.FirstOrDefault();

			if (param != null)
				if (param.Prioridad_cuenta_contable.HasValue)
					if (param.Prioridad_cuenta_contable.Value == 0)
					{
						var SerieF = db.Series_facturas_venta.FirstOrDefault(x => x.Serie == serie);
						if (SerieF != null)
							if (SerieF.Fk_cuenta_contable.HasValue())
								return SerieF.Fk_cuenta_contable;

						return string.Empty;
					}

			return string.Empty;
		}






		#region Calidad
		/// <summary>
		/// Adds errors to est.LiteralList and does not stop at the first one, so the caller
		/// receives every problem at once. Nothing is checked when there is no quality record or it
		/// has no lines.
		/// </summary>
		public void ValidaCalidadDocumento(ObjGlobal est, Calidad calidad)
		{
			if (calidad != null && calidad.Calidad_lineas.Count > 0)
			{
				// Compruebo que tengamos configurada una serie estandard de calidad
				Parametro param = db.Parametros.FirstOrDefault();
				if (param.Serie_calidad.IsNullOrEmptyOrWhiteSpace()) { est.LiteralList.AddError("Falta entrar en parámetros una serie habitual de calidad"); }

				foreach (Calidad_lineas par in calidad.Calidad_lineas)
				{
					if (par.Obligatorio.ToBool() && par.Valor.IsNullOrEmptyOrWhiteSpace())
						est.LiteralList.AddError(string.Format("El parámetro '{0}-{1}' es obligatorio", par.Parametros_analisis.Codigo, par.Parametros_analisis.Descripcion));

					db.Plantillas_calidad_lineas.Include("Parametros_analisis").Where(x => x.Id == par.Fk_id_plantilla_calidad_lineas).FirstOrDefault();
				}
			}

		}
		/// <summary>
		/// Stamps the quality record with the movement it belongs to. A series and number are
		/// assigned only when the record has lines and no series yet. The date, document, movement,
		/// user, modification time and centre fields are overwritten on every call.
		/// </summary>
		public void UpdataCamposCalidad(string SerieTipoDoc, Calidad calidad, DateTime? Fecha_hora, string SerieTipoMov, long NumeroMov, int centro)
		{
			if (calidad != null)
			{
				if (calidad.Calidad_lineas.Count > 0)
					if (calidad.Fk_serie == null)
					{
						Parametro param = db.Parametros.FirstOrDefault();
						calidad.Fk_serie = param.Serie_calidad;
						calidad.Numero = GetNumeroLibreSeries(calidad.Fk_serie, Solrelor.TipoSerie.Calidad);
						// Moves past numbers already used in the same series. For example, if
						// GetNumeroLibreSeries returns 10 and 10 and 11 exist, the record gets 12.
						while (db.Calidad.Any(x => x.Fk_serie == calidad.Fk_serie && x.Numero == calidad.Numero))
						{
							calidad.Numero = calidad.Numero + 1;
						}
					}
				calidad.Fecha_hora = Fecha_hora;
				calidad.SerieTipoDoc = SerieTipoDoc;
				calidad.SerieTipoMov = SerieTipoMov;
				calidad.NumeroMov = NumeroMov;
				calidad.Usuario = Variables.UsuarioApp;
				calidad.Fecha_modif = DateTime.Now;
				calidad.Fk_centro = centro;
			}
		}
		#endregion
		/// <summary>
		/// Runs one UPDATE that sets a single column to one value on every selected row. The row
		/// key values are inlined into the SQL text. Names go through NombreSql, text through
		/// EscaparTextoSql and numbers are checked by ValorNumericoSql. Any exception comes back in
		/// the returned state, with the inner message appended, instead of being thrown.
		/// </summary>
		public ClsEstado<ActMasiva> ActualizacionMasiva(ActMasiva obj)
		{
			var est = new ClsEstado<ActMasiva>();
			try
			{
				// The column's SQL Server type decides how the new value is written. If no
				// INFORMATION_SCHEMA row is found, the column is reported as missing from the
				// table.
				var data = TornaDataReaderConsulta(
							"select DATA_TYPE from INFORMATION_SCHEMA.COLUMNS IC where TABLE_NAME = '" + EscaparTextoSql(obj.NombreTabla) + "' and COLUMN_NAME = '" + EscaparTextoSql(obj.CampoAActualizar) + "'"
							);

				var valor = "";
				if (data.Read())
				{
					// An empty or blank value always becomes NULL, whatever the column type.
					if (obj.Valor.IsNullOrEmptyOrWhiteSpace())
						valor = "NULL";
					else
						switch (data[0].ToString())
						{
							case "nvarchar":
							case "varchar": valor = "'" + EscaparTextoSql(obj.Valor) + "'"; break;
							case "datetime":
							// Dates are read with style 103, so the text is expected as
							// day/month/year.
							case "date": valor = "CONVERT(Datetime,'" + EscaparTextoSql(obj.Valor) + "',103) "; break;
							case "decimal":
							case "bigint":
							// For these three types a decimal comma is turned into a point before
							// validation. The types below are checked as typed, so "1,5" fails
							// validation and ends in the catch block.
							case "int": valor = ValorNumericoSql(obj.Valor.Replace(",", "."));break;
							case "smallint":
							case "numeric":
							case "tinyint":
							case "money":  valor = ValorNumericoSql(obj.Valor); break;
							case "bit": valor = ValorNumericoSql(obj.Valor); break;
						}


					data.Close();


					bool esFacturaDeVenta = obj.NombreTabla == "FacturasVenta" || obj.NombreTabla == "Facturas_venta";
					var sql = "";
					// Example with two key fields and two selected rows: UPDATE [T] SET [C]=5
					// WHERE ([K1]=1 AND [K2]='a') OR ([K1]=2 AND [K2]='b').
					sql = "UPDATE " + NombreSql(obj.NombreTabla) + " SET " + NombreSql(obj.CampoAActualizar) + "=" + valor + " ";
					if (obj.ListaValores.Count > 0)
					{
						// Las facturas de venta comunicadas al SII (registro de facturación
						// informado, SII_CSV) NO pueden modificarse: se excluyen silenciosamente
						// de la masiva en lugar de marcar todo el lote como error.
						sql += esFacturaDeVenta ? " WHERE SII_CSV IS NULL AND (" : " WHERE ";
						bool razonPrimero = false;
						foreach (CamposClaveValor obje in obj.ListaValores)
						{
							if (!razonPrimero)
							{
								sql += "(";
								razonPrimero = true;
							}
							else
							{
								sql += " OR (";
							}

							// Each selected row contributes only as many key conditions as
							// NumeroCamposClave says, from 1 up to 4, joined with AND.
							if (obj.NumeroCamposClave >= 1) sql += SqlCondicionParaActualizacionMasiva(obj.CampoClave1, obje.Valor1, obj.TipoValor1);
							if (obj.NumeroCamposClave >= 2) sql += " AND " + SqlCondicionParaActualizacionMasiva(obj.CampoClave2, obje.Valor2, obj.TipoValor2);
							if (obj.NumeroCamposClave >= 3) sql += " AND " + SqlCondicionParaActualizacionMasiva(obj.CampoClave3, obje.Valor3, obj.TipoValor3);
							if (obj.NumeroCamposClave >= 4) sql += " AND " + SqlCondicionParaActualizacionMasiva(obj.CampoClave4, obje.Valor4, obj.TipoValor4);

							sql += ")";
						}
						if (esFacturaDeVenta) sql += ")";
					}

					// An empty selection is rejected here, before any SQL is run, so an UPDATE
					// without a WHERE clause is never executed.
					if (obj.ListaValores.Count == 0)
					{
						est.Estado = false; est.Mensaje = "No hay registros seleccionados para actualizar";
						return est;
					}
					var updates = EjecutarSql(sql);
					est.Estado = true; est.Mensaje = updates.ToString() + " filas afectadas";
					// For sales invoices, the shortfall between selected rows and affected rows is
					// reported as invoices already sent to the SII.
					if (esFacturaDeVenta && updates < obj.ListaValores.Count)
					{
						est.Mensaje += string.Format(". {0} factura(s) NO actualizadas: ya están comunicadas al SII (registro informado) y no se pueden modificar.", obj.ListaValores.Count - updates);
					}
					return est;
				}
				else
				{
					est.Estado = false; est.Mensaje = "El campo " + obj.CampoAActualizar + " no existe en la tabla " + obj.NombreTabla;
					return est;
				}
			}
			catch (Exception err)
			{
				est.Estado = false;
				est.Mensaje = err.Message;
				est.Mensaje += err.InnerException != null && err.InnerException.Message != null ? "\r" + err.InnerException.Message : string.Empty;
				est.AddException(err);
				est.Tag = obj;
				return est;
			}
		}


		/// <summary>
		/// Builds one key equality for the bulk update. For example, Texto with key Nombre and
		/// value O'Neil gives [Nombre]='O''Neil'. Fecha converts both sides with style 103, so the
		/// comparison is made on datetime values.
		/// </summary>
		public string SqlCondicionParaActualizacionMasiva(string campoclave, string valor, Globales.TipoValorEnum tipo)
		{
			switch (tipo)
			{
				case Globales.TipoValorEnum.Entero: return NombreSql(campoclave) + "=" + ValorNumericoSql(valor);
				case Globales.TipoValorEnum.NEntero: return NombreSql(campoclave) + "=" + ValorNumericoSql(valor);
				case Globales.TipoValorEnum.Texto: return NombreSql(campoclave) + "='" + EscaparTextoSql(valor) + "'";
				case Globales.TipoValorEnum.Decimal: return NombreSql(campoclave) + "=" + ValorNumericoSql(valor);
				case Globales.TipoValorEnum.Fecha: return "CONVERT(Datetime," + NombreSql(campoclave) + ",103) =CONVERT(Datetime,'" + EscaparTextoSql(valor) + "',103)";
				default: return "";
			}
		}

		/// <summary>
		/// Doubles single quotes so the text fits inside a quoted SQL literal. Null comes back as
		/// null.
		/// </summary>
		private static string EscaparTextoSql(string texto)
		{
			return texto == null ? null : texto.Replace("'", "''");
		}

		/// <summary>
		/// Brackets an identifier and doubles any closing bracket, so a]b becomes [a]]b]. A null
		/// name throws.
		/// </summary>
		private static string NombreSql(string nombre)
		{
			if (nombre == null) throw new ArgumentNullException("nombre");
			return "[" + nombre.Replace("]", "]]") + "]";
		}

		/// <summary>
		/// Only checks the text: it must parse with the invariant culture as an optionally signed
		/// number with an optional decimal point and surrounding spaces. The original string is
		/// returned unchanged, and anything else throws FormatException.
		/// </summary>
		private static string ValorNumericoSql(string valor)
		{
			decimal numero;
			if (valor == null || !decimal.TryParse(valor, NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite | NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out numero))
				throw new FormatException("Valor numérico no válido: " + valor);
			return valor;
		}


		/// <summary>
		/// Only purchase and sales invoices are handled. Any other type returns null.
		/// </summary>
		public ClsEstado<DateTime> Fecha_impresion_update(TipoObjeto tipo, string Serie, long Numero, DateTime fecha)
		{
			switch (tipo)
			{
				case TipoObjeto.Fac_compra: { var fac = new Fac_compraRepository(this.db, Variables); return fac.Fecha_impresion_update(Serie, Numero, fecha); }
				case TipoObjeto.Fac_venta: { var fac = new Facturas_ventaRepository(this.db, Variables); return fac.Fecha_impresion_update(Serie, Numero, fecha); }
			}
			return null;
		}
		/// <summary>
		/// Only purchase and sales invoices are handled. Any other type returns false.
		/// </summary>
		public bool Fecha_impresion_existe(TipoObjeto tipo, string Serie, long Numero)
		{
			switch (tipo)
			{
				case TipoObjeto.Fac_compra: { var fac = new Fac_compraRepository(this.db, Variables); return fac.Fecha_impresion_existe(Serie, Numero); }
				case TipoObjeto.Fac_venta: { var fac = new Facturas_ventaRepository(this.db, Variables); return fac.Fecha_impresion_existe(Serie, Numero); }
			}
			return false;
		}

		/// <summary>
		/// These wrappers each build a new repository for the object type with the shared context
		/// and Variables, then pass the call through unchanged.
		/// </summary>
		public int GetWNumPages(TipoObjeto tipoObjeto, string sqlWhere, string sqlAnd)
		{
			IRepository rep = RepositoryFactory.GetRepository(tipoObjeto, this.db, Variables);
			return rep.GetWPages(sqlWhere, sqlAnd);
		}

		public ObjGlobal GetWPag(TipoObjeto tipoObjeto, ushort nPag, string sqlWhere, string sqlAnd)
		{
			IRepository rep = RepositoryFactory.GetRepository(tipoObjeto, this.db, Variables);
			return rep.GetWPag(nPag, sqlWhere, sqlAnd);
		}

		public ObjGlobal GetW(TipoObjeto tipoObjeto, string sqlBuscaTodosCampos, string sqlAnd)
		{
			IRepository rep = RepositoryFactory.GetRepository(tipoObjeto, this.db, Variables);
			return rep.GetW(sqlBuscaTodosCampos, sqlAnd);
		}

		public int GetNumRegistrosFiltrado(TipoObjeto tipoObjeto, BelteFen.FiltroBusquedaServicio filtro)
		{
			IRepository rep = RepositoryFactory.GetRepository(tipoObjeto, this.db, Variables);
			return rep.GetNumRegistrosFiltrado(filtro);
		}

		public ObjGlobal GetPagFiltrado(TipoObjeto tipoObjeto, BelteFen.FiltroBusquedaServicio filtro)
		{
			IRepository rep = RepositoryFactory.GetRepository(tipoObjeto, this.db, Variables);
			return rep.GetPagFiltrado(filtro);
		}
		public ObjGlobal UpdateObjetoGlobal(TipoObjeto tipoObjeto, ObjGlobal obj)
		{
			IRepository rep = RepositoryFactory.GetRepository(tipoObjeto, this.db,Variables);
			return rep.Update(obj);
		}
		public ObjGlobal DeleteObjetoGlobal(TipoObjeto tipoObjeto, ObjGlobal obj)
		{
			IRepository rep = RepositoryFactory.GetRepository(tipoObjeto, this.db, Variables);
			return rep.Delete(obj);
		}
		public ObjGlobal ValidaObjetoGlobal(TipoObjeto tipoObjeto, ObjGlobal obj)
		{
			IRepository rep = RepositoryFactory.GetRepository(tipoObjeto, this.db, Variables);
			return rep.ValidaObjeto(obj);
		}
		public ObjGlobal ValidaObjetoBorrarGlobal(TipoObjeto tipoObjeto, ObjGlobal obj)
		{
			IRepository rep = RepositoryFactory.GetRepository(tipoObjeto, this.db, Variables);
			return rep.ValidaObjetoBorrar(obj);
		}
		public ObjGlobal GetByIdGlobal(TipoObjeto tipoObjeto, ObjGlobal obj)
		{
			IRepository rep = RepositoryFactory.GetRepository(tipoObjeto, this.db, Variables);
			return rep.GetByIdGlobal(obj);
		}
		public bool ExisteByIdGlobal(TipoObjeto tipoObjeto, ObjGlobal obj)
		{
			var ObjEntitieTypo = RepositoryFactory.GetRepository(tipoObjeto, this.db, this.Variables);
			return ObjEntitieTypo.ExisteByIdGlobal(obj);
		}
		public ObjGlobal GetAllGlobal(TipoObjeto tipoObjeto)
		{
			IRepository rep = RepositoryFactory.GetRepository(tipoObjeto, this.db, Variables);
			return rep.GetAllGlobal();
		}
		public ObjGlobal GetByIdIncludesGlobal(TipoObjeto tipoObjeto, ObjGlobal obj)
		{
			var rep = RepositoryFactory.GetRepository(tipoObjeto, this.db, Variables);
			return rep.GetByIdIncludesGlobal(obj);
		}
		public ObjGlobal GetByIdIncludesPersonalizadoGlobal(TipoObjeto tipoObjeto, ObjGlobal obj)
		{
			var rep = RepositoryFactory.GetRepository(tipoObjeto, this.db, Variables);
			return rep.GetByIdIncludesPersonalizadoGlobal(obj);
		}


		public ObjGlobal Documentos_GetBySerieNumeroTablasJustas(TipoObjeto tipo, string serie, long numero)
		{
			var rep = RepositoryFactory.GetRepository(tipo, this.db, Variables);
			return rep.Documentos_GetBySerieNumeroTablasJustas(serie, numero);
		}
		public object GetNumeroLibre(TipoObjeto tipoObjeto)
		{
			var rep = RepositoryFactory.GetRepository(tipoObjeto, this.db, Variables);
			return rep.GetNumeroLibre();
		}
	}
}
