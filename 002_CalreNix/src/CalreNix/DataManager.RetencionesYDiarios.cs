/*
 * Builds SQL text from filter objects and runs it either through the data context's store-query
 * and entity sets or through TornaDataSetConsulta. The reports it feeds cover purchase
 * withholdings, the 190 summary, electronic documents, quality reports and transfer journals.
 * Optional filters are appended as " AND ..." fragments to a fixed WHERE clause. DataSet methods
 * name each returned table after its position in the SQL batch. ObjGlobal methods report found or
 * success in Estado and carry the payload through Serializa.
 */
using BelteFen;
using Globales;
using Mapster;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Text;
using System.Collections.Concurrent;
using System.Data.SqlClient;

namespace CalreNix
{
	public partial class DataManager
	{
		/// <summary>
		/// Builds one filter string and uses it twice: first to find which persons have matching
		/// rows, then in a two-statement batch. On any exception it returns whatever dataSet holds
		/// at that moment, which is an empty DataSet if the failure happened before the batch ran.
		/// </summary>
		public DataSet GetDataSetDiarioRetenciones(FacturacionCondicion cond)
		{
			DataSet dataSet = new DataSet();
			try
			{
				// The always-true condition lets every optional filter be appended the same way
				// with " AND ".
				string text = " WHERE 1=1";
				if ((from x in cond.ListClientes
					select x).Any<string>())
				{
					List<string> array = cond.ListClientes.ToList<string>();
					text = text + " AND Fk_persona IN " + Funciones.GetAggregateListSql(array, true, false);
				}
				if (cond.FechaInicio.EsFechaValida())
				{
					text = text + " AND Fecha>=" + Funciones.DTSqlServerHoraMin(cond.FechaInicio.ToDateTime());
				}
				if (cond.FechaFin.EsFechaValida())
				{
					text = text + " AND Fecha<=" + Funciones.DTSqlServerHoraMax(cond.FechaFin.ToDateTime());
				}
				// Unless AuxBool converts to true, rows whose IRPF amount is null or zero are left
				// out.
				if (!cond.AuxBool.ToBool())
				{
					text += " AND ISNULL(Importe_irpf,0)<>0";
				}
				string cadena = "SELECT * FROM V_RetencionesCompras " + text;
				// The distinct person codes come from the same filtered view, so the second result
				// set holds only persons who appear in the first.
				List<string> clientes = (from x in this.db.ExecuteStoreQuery<string>("SELECT DISTINCT Fk_persona FROM V_RetencionesCompras " + text, Array.Empty<object>())
					select x).ToList<string>();
				bool flag = (from x in clientes
					select x).Any<string>();
				if (flag)
				{
					cadena = cadena + ";SELECT * FROM V_Personas WHERE Codigo IN " + Funciones.GetAggregateListSql(clientes, true, false);
				}
				else
				{
					// With no matching persons, the always-false query still returns an empty
					// V_Personas table, so Tables[1] exists for the renaming below.
					cadena += ";SELECT * FROM V_Personas WHERE 1=0";
				}
				dataSet = this.TornaDataSetConsulta(cadena);
				// Tables come back in batch order: index 0 holds the retention rows and index 1
				// holds the persons.
				dataSet.Tables[0].TableName = "V_RetencionesCompras";
				dataSet.Tables[1].TableName = "V_Personas";
				return dataSet;
			}
			catch (Exception)
			{
				return dataSet;
			}
		}

		/// <summary>
		/// Matches on the exact full name and loads the Personas_contactos navigation with it.
		/// Estado is true and the contact is serialized only when a match exists. If several
		/// contacts share the name, only one is returned.
		/// </summary>
		public ObjGlobal CONTACTO_EXISTE_BY_NOMBRE(string nombre)
		{
			ObjGlobal objGlobal = new ObjGlobal();
			objGlobal.Estado = false;
			Contacto contacto = (from x in this.db.Contactoes.Include("Personas_contactos")
				where x.Nombre_apellidos == nombre
				select x).FirstOrDefault<Contacto>();
			if (contacto != null)
			{
				objGlobal.Estado = true;
				objGlobal.Serializa<Contacto>(contacto);
			}
			return objGlobal;
		}

		/// <summary>
		/// Reports only whether the person–contact link exists; no payload is serialized.
		/// </summary>
		public ObjGlobal PERSONA_CONTACTO_EXISTE(Personas_contactos pc)
		{
			ObjGlobal objGlobal = new ObjGlobal();
			objGlobal.Estado = (from x in this.db.Personas_contactos
				where x.Fk_persona == pc.Fk_persona && x.Fk_contacto == pc.Fk_contacto
				select x).Any<Personas_contactos>();
			return objGlobal;
		}

		public ObjGlobal MUNICIPIO_GET_BY_DESCRIPCION(string desc)
		{
			ObjGlobal objGlobal = new ObjGlobal();
			objGlobal.Estado = false;
			// Single quotes are doubled and the text is wrapped in % for a substring match under a
			// case- and accent-insensitive collation; for example "L'Eliana" becomes
			// '%L''Eliana%'. TOP 1 has no ORDER BY, so any one matching municipality may come
			// back. A null desc throws here, outside any catch.
			string cadena = "select TOP 1* from Municipios WHERE CAST(Descripcion as varchar(200)) Collate SQL_Latin1_General_CP1253_CI_AI like '%" + desc.Replace("'", "''") + "%'";
			Municipio municipio = this.db.ExecuteStoreQuery<Municipio>(cadena, Array.Empty<object>()).FirstOrDefault<Municipio>();
			if (municipio != null)
			{
				objGlobal.Estado = true;
				objGlobal.Serializa<Municipio>(municipio);
			}
			return objGlobal;
		}

		public ObjGlobal GetDtoMod190(FacturacionCondicion cond)
		{
			ObjGlobal objGlobal = new ObjGlobal();
			try
			{
				// The declarant header comes from the first Parametro row; if there is none, the
				// exception is caught below.
				Parametro parametro = this.db.Parametros.FirstOrDefault();
				Dto_Modelo_190 dto_Modelo_ = new Dto_Modelo_190();
				dto_Modelo_.Cabecera.ApellidosyNombre = parametro.Sel_empresa_nombre;
				dto_Modelo_.Cabecera.Email = parametro.Sel_empresa_email;
				dto_Modelo_.Cabecera.Nif_declarante = parametro.Sel_empresa_cif;
				dto_Modelo_.Cabecera.Razon_social = parametro.Sel_empresa_nombre;
				// Removes every space, not just the outer ones: " 91 123 45 67 " becomes
				// "911234567".
				dto_Modelo_.Cabecera.Telefono = parametro.Sel_empresa_telefono.Trim().Replace(" ", "");
				int year = cond.FechaFin.ToDateTime().Year;
				dto_Modelo_.Cabecera.Ejercicio = year;
				// Starts empty because the fixed query already has its own WHERE clause.
				string text = "";
				if (cond.FechaInicio.EsFechaValida())
				{
					text = text + " AND R.Fecha>=" + Funciones.DTSqlServerHoraMin(cond.FechaInicio.ToDateTime());
				}
				if (cond.FechaFin.EsFechaValida())
				{
					text = text + " AND R.Fecha<=" + Funciones.DTSqlServerHoraMax(cond.FechaFin.ToDateTime());
				}
				if ((from x in cond.ListClientes
				select x).Any<string>())
				{
					text = text +" AND R.Fk_persona IN " +Funciones.GetAggregateListSql(cond.ListClientes, true, false);
				}
				// {0} is the fiscal year, {1} the declarant NIF with quotes doubled, and {2} the
				// filter fragment. Rows are grouped by perceptor identification, names, fiscal
				// province and the 190 keys, and base and retention are summed per group.
				// Zero-IRPF rows are always excluded, whatever AuxBool says.
				string cadena = string.Format("select CAST({0} as int) as Ejercicio,'{1}' as NifDeclarante\r\n                            ,R.Identificacion as NifPerceptor                            \r\n                            ,FIS.fk_provincia as CodigoProvincia\r\n                            ,P.Mod_190_clave_percepcion as ClavePercepcion\r\n                            ,P.Mod_190_subclave_percepcion as SubClavePercepcion\r\n                            ,P.Apellido1,P.Apellido2,P.Nombre,P.Razon_social\r\n                            ,SUM(ISNULL(R.Importe_base_irpf,0)) as PercepcionIntegra\r\n                            ,SUM(ISNULL(R.Importe_irpf,0)) as RetencionPracticada\r\n                             from v_retencionescompras R\r\n                            LEFT OUTER JOIN Personas P ON R.Fk_persona=P.Codigo\r\n                            LEFT OUTER JOIN V_PersonasDireccionFiscal FIS ON R.Fk_persona=FIS.Codigo_persona    \r\n                            WHERE ISNULL(R.Importe_irpf,0)<>0 {2} \r\n                            GROUP BY R.Identificacion\r\n                            ,Apellido1,Apellido2,Nombre ,P.Razon_social\r\n                            ,FIS.fk_provincia \r\n                            ,P.Mod_190_clave_percepcion\r\n                            ,P.Mod_190_subclave_percepcion\r\n                        ", new object[] {year, (dto_Modelo_.Cabecera.Nif_declarante ?? "").Replace("'", "''"),text });
				dto_Modelo_.Lineas = this.db.ExecuteStoreQuery<Dto_modelo_190_lineas>(cadena, Array.Empty<object>()).ToList<Dto_modelo_190_lineas>();
				// The totals come from the returned lines. For example, two lines with bases 1000
				// and 500 and retentions 150 and 75 give NumRegistros 2, ImporteTotal 1500 and
				// retentions 225.
				dto_Modelo_.Cabecera.NumRegistros = new int?(dto_Modelo_.Lineas.Count<Dto_modelo_190_lineas>());
				dto_Modelo_.Cabecera.ImporteTotal = new decimal?(dto_Modelo_.Lineas.Sum((Dto_modelo_190_lineas x) => x.PercepcionIntegra.ToDecimal()));
				dto_Modelo_.Cabecera.Importe_retenciones_ingresos_a_cuenta = new decimal?(dto_Modelo_.Lineas.Sum((Dto_modelo_190_lineas x) => x.RetencionPracticada.ToDecimal()));
				objGlobal.Estado = true;
				objGlobal.Serializa<Dto_Modelo_190>(dto_Modelo_);
				return objGlobal;
			}
			catch (Exception ex)
			{
				// On failure the message carries the exception text, plus the inner message after
				// "\r" when there is one.
				objGlobal.Estado = false;
				objGlobal.Mensaje = ex.Message;
				objGlobal.Mensaje += ((ex.InnerException != null && ex.InnerException.Message != null) ? ("\r" + ex.InnerException.Message) : string.Empty);
				objGlobal.AddException(ex, "");
				return objGlobal;
			}
		}


		//con fecha inicio y fin
		public List<DocumentacionElectronicaInfo> GetListDocElectronica_CertificadoRetenciones(FacturacionCondicion cond)
		{
			// Filters V_RetencionesCompras with the same rules as GetDataSetDiarioRetenciones and
			// turns the distinct document keys into electronic-document entries enriched with
			// person contact data.
			List<DocumentacionElectronicaInfo> list = new List<DocumentacionElectronicaInfo>();
            StringBuilder stringBuilder = new StringBuilder();
            // DISTINCT yields one row per combination of series type, identification, number,
            // person and date. A null identification becomes '' and a null number becomes 0.
            stringBuilder.AppendLine("SELECT DISTINCT V_RetencionesCompras.SerietipoDoc, ISNULL(V_RetencionesCompras.Identificacion,'') As Serie, ISNULL(V_RetencionesCompras.Numero,0) AS Numero, V_RetencionesCompras.Fk_persona As CodigoPersona,V_RetencionesCompras.Fecha");
			stringBuilder.AppendLine(" FROM V_RetencionesCompras");
			stringBuilder.AppendLine(" WHERE 1=1");
			if ((from x in cond.ListClientes
			select x).Any<string>())
			{
				stringBuilder.AppendLine(" AND V_RetencionesCompras.Fk_persona IN " + Funciones.GetAggregateListSql(cond.ListClientes.ToList<string>(), true, false));
			}
			if (cond.FechaInicio.EsFechaValida())
			{
				stringBuilder.AppendLine(" AND V_RetencionesCompras.Fecha >= " + Funciones.DTSqlServerHoraMin(cond.FechaInicio.ToDateTime()));
			}
			if (cond.FechaFin.EsFechaValida())
			{
				stringBuilder.AppendLine(" AND V_RetencionesCompras.Fecha <= " + Funciones.DTSqlServerHoraMax(cond.FechaFin.ToDateTime()));
			}
			if (!cond.AuxBool.ToBool())
			{
				stringBuilder.AppendLine(" AND ISNULL(V_RetencionesCompras.Importe_irpf,0)<>0");
			}
			List<SerieNumero> list2 = this.db.ExecuteStoreQuery<SerieNumero>(stringBuilder.ToString(), Array.Empty<object>()).ToList<SerieNumero>();
			foreach (SerieNumero serieNumero in list2)
			{
				// Each row is handed, together with the list, to the Funciones helper; the list is
				// then read as the result.
				Funciones.CreateOrUpdateDocumentacionElectronicaInfoInfo(list, serieNumero.CodigoPersona, serieNumero.Serie, serieNumero.Numero, serieNumero.Fecha, "", serieNumero.SerieTipoDoc);
			}
			foreach (DocumentacionElectronicaInfo documentacionElectronicaInfo in list)
			{
				// This runs one lookup per entry. An unknown person code leaves the name and both
				// email fields as empty strings.
				V_Personas v_Personas = this.db.V_Personas.FirstOrDefault((V_Personas x) => x.Codigo == documentacionElectronicaInfo.CodigoPersona);
				documentacionElectronicaInfo.NombreCompleto = (v_Personas != null) ? v_Personas.NombreCompleto : string.Empty;
				documentacionElectronicaInfo.Email1 = (v_Personas != null) ? v_Personas.Email1 : string.Empty;
				documentacionElectronicaInfo.Correo_electronico_facturas = (v_Personas != null) ? v_Personas.Correo_electronico_facturas : string.Empty;
			}
			return list;
		}

		// FORMATO CALIDAD EN FORMATO EXPEDIENTE
		public DataSet EXPEDIENTES_BOLETIN_ANALISIS_GET_DATASET(Guid id)
		{
			// The same id feeds all four statements: the quality header, its lines, the expediente
			// linked through Calidad (SerieTipoDoc 'EX', with SerieTipoMov and NumeroMov matching
			// Serie and Numero), and that expediente's non-conformities. There is no catch, so
			// errors reach the caller.
			DataSet dataSet = new DataSet();
			string cadena = string.Format("select * from V_Calidad WHERE id='{0}';\r\n" +
			 "                            select * from V_CalidadLineas where Fk_cabecera='{1}';\r\n" +
			 "                            select E.* from V_Expedientes E INNER JOIN Calidad C ON C.SerieTipoDoc='EX' AND C.SerieTipoMov=E.Serie AND C.NumeroMov=E.Numero WHERE C.Id='{2}';\r\n" +
			 "                            select NC.* from Expediente_no_conformidad NC INNER JOIN V_Expedientes E  ON NC.Fk_expediente=E.Id INNER JOIN Calidad C ON C.SerieTipoDoc='EX' AND C.SerieTipoMov=E.Serie AND C.NumeroMov=E.Numero WHERE C.Id='{3}';", new object[]
			 {
			  id,
			  id,
			  id,
			  id
			 });
			dataSet = this.TornaDataSetConsulta(cadena);
			dataSet.Tables[0].TableName = "V_Calidad";
			dataSet.Tables[1].TableName = "V_CalidadLineas";
			dataSet.Tables[2].TableName = "V_Expedientes";
			dataSet.Tables[3].TableName = "Expediente_no_conformidad";
			return dataSet;
		}

		//FORMATO DIARIO TRASPASOS
		public DataSet Traspasos_GetDataSet_DiarioTraspasos(ProduccionCondicion condicion)
		{
			DataSet dataSet = new DataSet();
			// The same fragment is appended to both queries, so V_TraspasosLineas must also expose
			// the Fecha and Fk_serie columns.
			string text = "";
			// Only HasValue is checked here, unlike the EsFechaValida checks used elsewhere.
			if (condicion.FechaInicio.HasValue)
			{
				text = text + " AND Fecha>=" + Funciones.DTSqlServerHoraMin(condicion.FechaInicio.ToDateTime());
			}
			if (condicion.FechaFin.HasValue)
			{
				text = text + " AND Fecha<=" + Funciones.DTSqlServerHoraMax(condicion.FechaFin.ToDateTime());
			}
			if ((from x in condicion.ListSeries
			select x).Any<string>())
			{
				text = text + " AND Fk_serie IN " + Funciones.GetAggregateListSql(condicion.ListSeries.ToList<string>(), true, false);
			}
			string cadena = "SELECT * FROM V_Traspasos WHERE 1=1 " + text + ";\r\n                            SELECT * FROM V_TraspasosLineas WHERE 1=1  " + text;
			dataSet = this.TornaDataSetConsulta(cadena);
			dataSet.Tables[0].TableName = "V_Traspasos";
			dataSet.Tables[1].TableName = "V_TraspasosLineas";
			return dataSet;
		}

		/// <summary>
		/// Adds Cantidad × Capacidad for each item. For example, 3 units of a 0.75 article plus 2
		/// units of a 5 article give 17.25. An empty list gives 0 with Estado true.
		/// </summary>
		public ObjGlobal Get_litros_de_lista_Articulo_cantidad(List<ArticuloCantidadDTO> lista)
		{
			ObjGlobal objGlobal = new ObjGlobal();
			objGlobal.Estado = true;
			decimal num_litros = 0m;
			try
			{
				foreach (ArticuloCantidadDTO articuloCantidadDTO in lista)
				{
					// An article code that is not found makes FirstOrDefault return null and
					// throws, which sets Estado false.
					num_litros += articuloCantidadDTO.Cantidad * this.db.Articulos.FirstOrDefault((Articulo x) => x.Codigo == articuloCantidadDTO.Articulo).Capacidad.ToDecimal();
				}
				objGlobal.Estado = true;
			}
			catch (Exception ex)
			{
				objGlobal.Estado = false;
				objGlobal.Mensaje = ex.Message;
				objGlobal.Mensaje += ((ex.InnerException != null && ex.InnerException.Message != null) ? ("\r" + ex.InnerException.Message) : string.Empty);
				objGlobal.AddException(ex, "");
			}
			// Serialized after the try/catch, so the result always carries a value; after a
			// failure it holds the sum reached before the failing item.
			objGlobal.Serializa<decimal>(num_litros);
			return objGlobal;
		}
	}
}
