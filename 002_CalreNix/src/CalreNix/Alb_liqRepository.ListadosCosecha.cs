/*
 * Builds raw SQL text for harvest delivery notes (the V_AlbLiq views and the Alb_liq tables) and
 * runs it to fill DataSets for reports, lists of documents to send to members, and paged search
 * results. The report methods share one pattern: a FROM/WHERE text is built once, several SELECT
 * statements reuse it in a single batch sent to dataManager.TornaDataSetConsulta, and the result
 * tables are then named by position. The small Sql* helpers turn lists of filter values into " AND
 * ( ... OR ... )" fragments, and every text value passes through EscapaComillas before it goes
 * between quotes. GuardaAlbaranCosecha saves a note inside a transaction after moving its number
 * to the first free one.
 */
using BelteFen;
using Globales;
using Mapster;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Text;
using System.Transactions;

namespace CalreNix
{
    public partial class Alb_liqRepository : Repository<Alb_liq>
    {

        #region Metodos de Albaránes de Cosecha

        public DataSet Alb_liq_GetDatasetListadoAvisosASociosAlbaranesCosecha(
            DocumentacionElectronicaInfo docElecInfo)
        {

            var retorno = new DataSet();
            // The serie-number strings are sorted and turned by Funciones.GetAggregateListSql into
            // the list placed after IN below.
            var aggregateStringIn = Funciones.GetAggregateListSql(docElecInfo.ListFacturas.OrderBy(x => x.SerieNumeroGuionString).Select(x=> x.SerieNumeroGuionString).ToList(), true, false);
     

            var sbBase = new StringBuilder();
            sbBase.AppendLine("FROM V_AlbLiq");
            sbBase.AppendLine("LEFT OUTER JOIN V_AlbLiqLin");
            sbBase.AppendLine("ON V_AlbLiq.Serie=V_AlbLiqLin.Serie");
            sbBase.AppendLine("AND V_AlbLiq.Numero=V_AlbLiqLin.Numero");
            sbBase.AppendLine("LEFT OUTER JOIN V_AlbLiqLinParam");
            sbBase.AppendLine("ON V_AlbLiqLin.Serie=V_AlbLiqLinParam.Serie");
            sbBase.AppendLine("AND V_AlbLiqLin.Numero=V_AlbLiqLinParam.Numero");
            sbBase.AppendLine("LEFT OUTER JOIN V_AlbLiqLinParamFijosPorColumnas");
            sbBase.AppendLine("ON V_AlbLiqLin.Serie=V_AlbLiqLinParamFijosPorColumnas.Serie");
            sbBase.AppendLine("AND V_AlbLiqLin.Numero=V_AlbLiqLinParamFijosPorColumnas.Numero");
            sbBase.AppendLine("LEFT OUTER JOIN V_AlbLiqLinPart");
            sbBase.AppendLine("ON V_AlbLiqLin.Serie=V_AlbLiqLinPart.Serie");
            sbBase.AppendLine("AND V_AlbLiqLin.Numero=V_AlbLiqLinPart.Numero");
            sbBase.AppendLine("AND V_AlbLiqLin.Linea=V_AlbLiqLinPart.Linea");
            sbBase.AppendLine("LEFT OUTER JOIN V_PersonasDireccionEnvioHabitual");
            sbBase.AppendLine("ON V_AlbLiqLinPart.Persona=V_PersonasDireccionEnvioHabitual.Codigo_persona");

            // Only rows where this person takes part in a line are kept, so every result set below
            // is limited to that member's share.
            sbBase.AppendLine("WHERE V_AlbLiqLinPart.Persona='" + EscapaComillas(docElecInfo.CodigoPersona) + "'");
            // The key is built in SQL as Serie, a hyphen, then Numero, so serie A and number 15
            // gives A-15; the aggregated list must use the same shape for any row to match.
            sbBase.AppendLine("AND CONVERT(varchar,V_AlbLiq.Serie) +'-'+ CONVERT(varchar,V_AlbLiq.Numero) IN "+ aggregateStringIn);


            var sb = new StringBuilder();
            var queryBase = sbBase.ToString();
            // Each SELECT reuses the whole join and filter, so all five sets describe the same
            // notes. DISTINCT removes the repeats that the one-to-many joins produce. The order of
            // the statements sets the table index used when naming below.
            sb.AppendLine("SELECT DISTINCT V_AlbLiq.*" + Environment.NewLine + queryBase + ";");
            sb.AppendLine("SELECT DISTINCT V_AlbLiqLin.*" + Environment.NewLine + queryBase + ";");
            sb.AppendLine("SELECT DISTINCT V_AlbLiqLinParamFijosPorColumnas.*" + Environment.NewLine + queryBase + ";");
            sb.AppendLine("SELECT DISTINCT V_AlbLiqLinPart.*" + Environment.NewLine + queryBase + ";");
            sb.AppendLine("SELECT DISTINCT V_PersonasDireccionEnvioHabitual.*" + Environment.NewLine + queryBase + ";");
            sb.AppendLine("SELECT TOP 1 * FROM Parametros");
            retorno = dataManager.TornaDataSetConsulta(sb.ToString());
            // The tables are renamed only when the header set has rows; with no matching notes the
            // names are left as TornaDataSetConsulta returned them.
            if (retorno.Tables[0].Rows.Count != 0)
            {
                retorno.Tables[0].TableName = "V_AlbLiq";
                retorno.Tables[1].TableName = "V_AlbLiqLin";
                retorno.Tables[2].TableName = "V_AlbLiqLinParamFijosPorColumnas";
                retorno.Tables[3].TableName = "V_AlbLiqLinPart";
                retorno.Tables[4].TableName = "V_PersonasDireccionEnvioHabitual";
                retorno.Tables[5].TableName = "Parametros";
            }

            return retorno;
        }

        /// <summary>
        /// Lists the delivery notes that match the conditions, grouped per member, for members
        /// whose Admite_factura_electronica flag is set. Each row is passed to
        /// Funciones.CreateOrUpdateDocumentacionElectronicaInfoInfo with the shared result list,
        /// and then each entry gets its name and e-mail addresses.
        /// </summary>
        public List<DocumentacionElectronicaInfo> GetListDocElectronicaSerieNumeroByCondiciones(List<CosechasCondicion> ListCondiciones)
        {
            var retorno = new List<DocumentacionElectronicaInfo>();
            var ds = new DataSet();


            var sbBase = ConsultaBaseAvisosASocios(ListCondiciones);
            var sb = new StringBuilder();
            sb.Append("SELECT Albs.Serie, Albs.Numero, Albs.Fecha, Albs.CodigoPersona" + Environment.NewLine);
            sb.Append("FROM personas" + Environment.NewLine);
            // The inner select uses the FROM/WHERE text from ConsultaBaseAvisosASocios and returns
            // one row per note and member. That member code then joins to personas.
            sb.Append("INNER JOIN (SELECT DISTINCT V_AlbLiq.Serie, V_AlbLiq.Numero, V_AlbLiq.Fecha, V_AlbLiqLinPart.Persona As CodigoPersona" + sbBase + Environment.NewLine);
            sb.Append("GROUP BY V_AlbLiq.Serie, V_AlbLiq.Numero, V_AlbLiq.Fecha, V_AlbLiqLinPart.Persona) AS Albs" + Environment.NewLine);
            sb.Append("ON Albs.CodigoPersona = personas.Codigo" + Environment.NewLine);
            // ISNULL counts a null flag as 0, so members with no value set are left out.
            sb.Append("WHERE ISNULL(personas.Admite_factura_electronica,0)=1");

            // ExecuteStoreQuery maps each column by name onto SerieNumero, so the aliases Serie,
            // Numero, Fecha and CodigoPersona must stay as written.
            List<SerieNumero> listFacturas = this.db.ExecuteStoreQuery<SerieNumero>(sb.ToString()).ToList();
            foreach (var item in listFacturas)
            {
                Funciones.CreateOrUpdateDocumentacionElectronicaInfoInfo(retorno,item.CodigoPersona, item.Serie, item.Numero, item.Fecha, "", "");
            }

            // This runs one V_Personas lookup per entry. A code with no matching person gets empty
            // strings and is not removed from the list.
            foreach (var cliente in retorno)
            {
                var persona = db.V_Personas.FirstOrDefault(x => x.Codigo == cliente.CodigoPersona);
                cliente.NombreCompleto = persona != null ? persona.NombreCompleto : String.Empty;
                cliente.Email1 = persona != null ? persona.Email1 : String.Empty;
                cliente.Correo_electronico_facturas = persona != null ? persona.Correo_electronico_facturas : String.Empty;
            }

            return retorno;
        }

        /// <summary>
        /// Daily harvest report: four result sets (headers, lines, fixed parameters by columns,
        /// participants) share the FROM/WHERE text from ConsultaBaseDiario. The statements are
        /// joined with leading semicolons, in the same order as the names given below.
        /// </summary>
        public DataSet Alb_liq_GetDatasetListadoDiarioAlbaranesCosecha(List<CosechasCondicion> ListCondiciones)
        {
            var retorno = new DataSet();


            var sbBase = ConsultaBaseDiario(ListCondiciones);
            var sb = new StringBuilder();
            sb.Append(String.Format("SELECT DISTINCT V_AlbLiq.* {0}", sbBase));
            sb.Append(String.Format(";SELECT DISTINCT V_AlbLiqLin.* {0}", sbBase));
            sb.Append(String.Format(";SELECT DISTINCT V_AlbLiqLinParamFijosPorColumnas.* {0}", sbBase));
            sb.Append(String.Format(";SELECT DISTINCT V_AlbLiqLinPart.* {0}", sbBase));

            retorno = dataManager.TornaDataSetConsulta(sb.ToString());
            if (retorno.Tables[0].Rows.Count != 0)
            {
                retorno.Tables[0].TableName = "V_AlbLiq";
                retorno.Tables[1].TableName = "V_AlbLiqLin";
                retorno.Tables[2].TableName = "V_AlbLiqLinParamFijosPorColumnas";
                retorno.Tables[3].TableName = "V_AlbLiqLinPart";
            }

            return retorno;
        }

        /// <summary>
        /// Same pattern as the daily report, using the filter text from ConsultaBaseDiarioSolsavik.
        /// </summary>
        public DataSet Alb_liq_GetDatasetListadoDiarioAlbaranesCosechaSolsavik(List<CosechasCondicion> ListCondiciones)
        {
            var retorno = new DataSet();


            var sbBase = ConsultaBaseDiarioSolsavik(ListCondiciones);
            var sb = new StringBuilder();
            sb.Append(String.Format("SELECT DISTINCT V_AlbLiq.* {0}", sbBase));
            sb.Append(String.Format(";SELECT DISTINCT V_AlbLiqLin.* {0}", sbBase));
            sb.Append(String.Format(";SELECT DISTINCT V_AlbLiqLinParamSolsavikFijosPorColumnas.* {0}", sbBase));
            // In this variant the third set comes from the Solsavik parameter view and the fourth is
            // Parametros. The table names below follow that order.
            sb.Append(";SELECT TOP 1 * FROM Parametros;");

            retorno = dataManager.TornaDataSetConsulta(sb.ToString());
            if (retorno.Tables[0].Rows.Count != 0)
            {
                retorno.Tables[0].TableName = "V_AlbLiq";
                retorno.Tables[1].TableName = "V_AlbLiqLin";
                retorno.Tables[2].TableName = "V_AlbLiqLinParamSolsavikFijosPorColumnas";
                retorno.Tables[3].TableName = "Parametros";
            }

            return retorno;
        }


        /// <summary>
        /// Turns person codes into one bracketed OR group on V_AlbLiqLinPart.Persona. For example,
        /// P1 and P2 give " AND ( V_AlbLiqLinPart.Persona = 'P1' OR  V_AlbLiqLinPart.Persona =
        /// 'P2')". An empty list gives an empty string, so the result can always be appended to a
        /// WHERE clause.
        /// </summary>
        public string SqlPersonas(List<string> listaPersonas)
        {
            var sb = new StringBuilder();
            foreach (var persona in listaPersonas)
            {
                // An empty builder marks the first value, which opens the group with AND and a
                // bracket; later values add OR.
                sb.Append(string.IsNullOrEmpty(sb.ToString())
                    ? String.Format(" AND ( V_AlbLiqLinPart.Persona = '{0}'", EscapaComillas(persona))
                    : String.Format(" OR  V_AlbLiqLinPart.Persona = '{0}'", EscapaComillas(persona)));
            }
            // The closing bracket is added only when a group was opened, so the fragment stays
            // balanced.
            if (!string.IsNullOrEmpty(sb.ToString())) sb.Append(")");
            return sb.ToString();
        }

        /// <summary>
        /// Same OR-group pattern as SqlPersonas, but it matches V_AlbLiq.portador_codigo.
        /// </summary>
        public string SqlCoopsSolsavik(List<string> listaPersonas)
        {
            var sb = new StringBuilder();
            foreach (var persona in listaPersonas)
            {
                sb.Append(string.IsNullOrEmpty(sb.ToString())
                    ? String.Format(" AND ( V_AlbLiq.portador_codigo = '{0}'", EscapaComillas(persona))
                    : String.Format(" OR  V_AlbLiq.portador_codigo = '{0}'", EscapaComillas(persona)));
            }
            if (!string.IsNullOrEmpty(sb.ToString())) sb.Append(")");
            return sb.ToString();
        }
        

        /// <summary>
        /// Same OR-group pattern, on the line's Articulo column.
        /// </summary>
        public string SqlArticulos(List<string> lista)
        {
            var sb = new StringBuilder();
            foreach (var val in lista)
            {
                sb.Append(string.IsNullOrEmpty(sb.ToString())
                    ? String.Format(" AND ( V_AlbLiqLin.Articulo ='{0}'", EscapaComillas(val))
                    : String.Format(" OR  V_AlbLiqLin.Articulo = '{0}'", EscapaComillas(val)));
            }
            if (!string.IsNullOrEmpty(sb.ToString())) sb.Append(")");
            return sb.ToString();
        }

        /// <summary>
        /// Builds one OR group over V_AlbLiqLinParam, with one branch per analysis parameter
        /// condition. The branch form depends on Tipo_valor, which is read from Parametros_analisis
        /// for each condition's Codigo.
        /// </summary>
        public string SqlParametros(List<ParametroAnalisisCondicion> lista)
        {
            var sb = new StringBuilder();
           
            foreach (var val in lista)
            {
                // previo is the length before the connector and inicio the length after it.
                // Comparing with inicio later shows whether this condition wrote a branch.
                int previo = sb.Length;
                // Because an empty condition takes back its connector, the next one still finds an
                // empty builder and opens the group itself.
                sb.Append(string.IsNullOrEmpty(sb.ToString()) ? " AND ( " : " OR  ");
                int inicio = sb.Length;
                switch ((TipoValorEnum)this.db.Parametros_analisis.SingleOrDefault(e => e.Codigo == val.Codigo).Tipo_valor)
                   
                {
                    case TipoValorEnum.Integer:
                    case TipoValorEnum.Decimal:
                        
                        // Numeric values are stored as text. REPLACE turns a decimal comma into a
                        // point before the cast, so "12,5" compares as 12.5 against bounds written
                        // by ToDecimalStringSql. With neither bound set, the branch only matches
                        // the parameter code.
                        sb.Append(String.Format(" (V_AlbLiqLinParam.Parametro={0}",val.Codigo));
                        if (val.minimo != null)
                            sb.Append(String.Format(" AND CAST(REPLACE(V_AlbLiqLinParam.Valor,',','.') as decimal(18,2))>={0}",
                                val.minimo.ToDecimalStringSql()));
                        if (val.maximo != null)
                            sb.Append(String.Format(" AND CAST(REPLACE(V_AlbLiqLinParam.Valor,',','.') as decimal(18,2))<={0}",
                                val.maximo.ToDecimalStringSql()));
                        sb.Append(")");
                        break;
                    case TipoValorEnum.Texto:
                        if (val.Valor_texto != null)
                            sb.Append(String.Format(" (V_AlbLiqLinParam.Parametro={0} AND V_AlbLiqLinParam.Valor LIKE '%{1}%')",val.Codigo,EscapaComillas(val.Valor_texto)));
                        break;
                    case TipoValorEnum.Boolean:
                        if (val.Valor_booleano != null)
                            sb.Append(String.Format(" (V_AlbLiqLinParam.Parametro={0} AND V_AlbLiqLinParam.Valor = {1})",val.Codigo,val.Valor_booleano.Value ? "1": "0"));
                        break;
                    case TipoValorEnum.Rango:
                       break;
                    case TipoValorEnum.List:
                       break;
                    default:
                        // A Tipo_valor outside the listed cases stops building the whole filter.
                        throw new ArgumentOutOfRangeException();
                }
                // A condition that adds no branch (no text or yes/no value, a range or a list) takes back its AND/OR.
                if (sb.Length == inicio) sb.Length = previo;

                
            }
            if (!string.IsNullOrEmpty(sb.ToString())) sb.Append(")");
            return sb.ToString();
        }

        /// <summary>
        /// Same OR-group pattern, on V_AlbLiq.Serie.
        /// </summary>
        public string SqlSeries(List<string> listaSeries)
        {
            var sb = new StringBuilder();
            foreach (var val in listaSeries)
            {
                sb.Append(string.IsNullOrEmpty(sb.ToString())
                    ? String.Format(" AND ( V_AlbLiq.Serie ='{0}'", EscapaComillas(val))
                    : String.Format(" OR  V_AlbLiq.Serie ='{0}'", EscapaComillas(val)));
            }
            if (!string.IsNullOrEmpty(sb.ToString())) sb.Append(")");
            return sb.ToString();
        }

        /// <summary>
        /// Same OR-group pattern, on campaign keys. The integers are written without quotes.
        /// </summary>
        public string sqlCampañas(List<int> lista)
        {
            var sb = new StringBuilder();
            foreach (var val in lista)
            {
                sb.Append(string.IsNullOrEmpty(sb.ToString())
                    ? String.Format(" AND ( V_AlbLiq.Fk_campaña ={0}", val)
                    : String.Format(" OR  V_AlbLiq.Fk_campaña ={0}", val));
            }
            if (!string.IsNullOrEmpty(sb.ToString())) sb.Append(")");
            return sb.ToString();
        }

        #endregion




        public DataSet Alb_liq_GetDatasetDiario(List<FacturacionCondicion> ListCondiciones)
        {
            DataSet retorno = new DataSet();
            return retorno;
        }


        #region metodos propios




        #region Otros

        /// <summary>
        /// Reads FacturasVenta and FacturasVentaIvas with the same WHERE from GenerateSqlFilter. An
        /// empty list adds no filter, so both tables are read whole.
        /// </summary>
        DataSet GetDataSetConsultaDiario(List<SerieNumero> ListSerieNumero)
        {
            var haySerieNumero = ListSerieNumero.Count > 0;
            var numeroWhere = haySerieNumero ? GenerateSqlFilter(ListSerieNumero) : String.Empty;
            var consulta = "SELECT * FROM FacturasVenta";
            var sb = new StringBuilder();

            sb.Append(String.Format(consulta + " {0}", haySerieNumero ? numeroWhere : String.Empty));
            sb.Append(String.Format(";SELECT * FROM FacturasVentaIvas {0}", haySerieNumero ? numeroWhere : String.Empty));

            var retorno = dataManager.TornaDataSetConsulta(sb.ToString());
            if (retorno.Tables[0].Rows.Count != 0)
            {
                retorno.Tables[0].TableName = "FacturasVenta";
                retorno.Tables[1].TableName = "FacturasVentaIvas";
            }

            return retorno;
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside its SQL literal: D'Or becomes D''Or.
        /// A null value stays null, and string concatenation or String.Format then inserts nothing.
        /// </summary>
        private static string EscapaComillas(string valor)
        {
            return valor == null ? null : valor.Replace("'", "''");
        }


        #endregion

        #region Cosecha

        /// <summary>
        /// The first result set is the whole statement returned by ConsultaBaseAbcCosechas. It is
        /// followed by lookup lists of origin names, people, articles and sections, named in the
        /// same order.
        /// </summary>
        public DataSet Alb_liq_GetDatasetListadoDiarioABCCosecha(CosechasCondicion condicion)
        {
            var retorno = new DataSet();


            var sbBase = ConsultaBaseAbcCosechas(condicion);
            var sb = new StringBuilder();
            sb.Append(String.Format(sbBase));
            sb.Append(String.Format(";SELECT Codigo,Descripcion FROM Denom_origen", sbBase));
            sb.Append(String.Format(";SELECT Codigo,NombreCompleto FROM V_PersonasSoloNombre", sbBase));
            sb.Append(String.Format(";SELECT Codigo,Descripcion FROM V_ArticulosSoloNombre", sbBase));
            sb.Append(";SELECT * FROM Secciones;");
            retorno = dataManager.TornaDataSetConsulta(sb.ToString());
            if (retorno.Tables[0].Rows.Count != 0)
            {
                retorno.Tables[0].TableName = "Lineas";
                retorno.Tables[1].TableName = "DO";
                retorno.Tables[2].TableName = "Personas";
                retorno.Tables[3].TableName = "Articulos";
                retorno.Tables[4].TableName = "Seccion";
            }

            return retorno;
        }

        #endregion





        /// <summary>
        /// Builds " WHERE (SERIE = 'A' AND NUMERO = 5) OR (...)" from the distinct serie and number
        /// pairs, so repeated pairs appear once. A non-blank nombreTabla prefixes each column, so F
        /// gives F.SERIE. An empty list returns an empty string.
        /// </summary>
        public string GenerateSqlFilter(List<SerieNumero> ListSerieNumero, string nombreTabla = "")
        {
            var sb = new StringBuilder();


            foreach (var item in ListSerieNumero.Select(a => new { a.Serie, a.Numero }).Distinct().ToList())
            {
                sb.Append(string.IsNullOrEmpty(sb.ToString())
                    ? String.Format(" WHERE ({0}SERIE = '{1}' AND {2}NUMERO = {3})",
                        nombreTabla.IsNullOrEmptyOrWhiteSpace() ? "" : nombreTabla + ".", EscapaComillas(item.Serie),
                        nombreTabla.IsNullOrEmptyOrWhiteSpace() ? "" : nombreTabla + ".", item.Numero)
                    : String.Format(" OR ({0}SERIE = '{1}' AND {2}NUMERO = {3})",
                        nombreTabla.IsNullOrEmptyOrWhiteSpace() ? "" : nombreTabla + ".", EscapaComillas(item.Serie),
                        nombreTabla.IsNullOrEmptyOrWhiteSpace() ? "" : nombreTabla + ".", item.Numero));
            }
            return sb.ToString();
        }

        bool ExistsNumero(string serie, long numero, Entities db)
        {
            return db.Alb_liq.Any(x => x.Serie == serie && x.Numero == numero);
        }

        /// <summary>
        /// Returns 1 for a serie with no notes, otherwise the highest number plus one, so a maximum
        /// of 41 gives 42.
        /// </summary>
        int GetNumeroSerieLibre(string serie, Entities db)
        {
            if (!db.Alb_liq.Any(x => x.Serie == serie)) return 1;
            else
            {
                return (int)(db.Alb_liq.Where(x => x.Serie == serie).Max(x => x.Numero)) + 1;
            }
        }

        /// <summary>
        /// Saves a harvest note and its child objects inside a TransactionScope. Failures are
        /// returned in the ClsEstado rather than thrown, with the inner exception message added
        /// after a carriage return. Tag always carries obj, including any number change.
        /// </summary>
        public ClsEstado<Alb_liq> GuardaAlbaranCosecha(Alb_liq obj)
        {
            var retorno = new ClsEstado<Alb_liq>();
            using (var t = new TransactionScope())
            {
                try
                {
                    //Obtenemos un número nuevo (ya que el que trae puede no ser válido)
                    var numero = obj.Numero;
                    // Counts up from the number received until it finds one not yet used in the
                    // serie: if 10 and 11 exist, 10 becomes 12. Earlier free numbers are not
                    // reused.
                    while (ExistsNumero(obj.Serie, numero, this.db))
                    {
                        numero++;
                    }

                    obj.Numero = numero;

                    obj.AceptaFKs();

                    //El método ApplyChanges aprovecha la estructura de objeto, se comporta recursivamente, por lo que se puede guardar un objeto
                    //conteniendo múltiples subobjetos agregados.

                    this.db.Alb_liq.ApplyChanges(obj);
                    this.db.SaveChanges();
                    // The serie's last number is updated inside the same scope, after SaveChanges
                    // and before Complete, so it records the number actually saved.
                    dataManager.Series_ActualizaUltimoNumero(TipoSerie.AlbaranLiquidacion, obj.Serie, obj.Numero);
                    // If anything above throws, Complete is never reached and the scope ends
                    // without committing.
                    t.Complete();

                    retorno.Estado = true;
                    retorno.Mensaje = "Actualizado correctamente";
                    retorno.Tag = obj;
                    return retorno;
                }
                catch (Exception ex)
                {
                    retorno.Estado = false;
                    retorno.Mensaje = ex.Message;
                    retorno.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null
                        ? "\r" + ex.InnerException.Message
                        : String.Empty);
                    retorno.AddException(ex);
                    retorno.Tag = obj;
                    return retorno;
                }
            }
        }

        /// <summary>
        /// Counts the distinct notes that match the filters, limits the count to NumRegistros when
        /// that is positive and smaller, and returns the number of pages of
        /// VariablesGlobales.TAMAÑO_PAG rows. With a page size of 20, 45 rows give 3 pages and 40
        /// rows give 2.
        /// </summary>
        public int GetWPagesFiltro(string persona, string articulo, int? seccion, int? campaña, string serie,
            long? numero, DateTime? desdeFecha, DateTime? hastaFecha, long? NumRegistros)
        {
            int retorno = 0;
            try
            {
                DateTime Desde, Hasta = DateTime.Now;

                TimeSpan HasDateAddMeasureAmount = new TimeSpan(23, 59, 59);

                // Missing dates become far-off bounds, so the date filter is always present and
                // never excludes rows on its own.
                if (!Funciones.IsDate(desdeFecha))
                    Desde = new DateTime(1900, 1, 1, 0, 0, 0);
                else
                    Desde = desdeFecha.ToDateTime();
                // Adding 23:59:59 to hastaFecha makes the end date include that whole day.
                if (Funciones.IsDate(hastaFecha))
                    Hasta = (hastaFecha + HasDateAddMeasureAmount).ToDateTime();
                else
                    Hasta = new DateTime(2900, 12, 31, 23, 59, 59);

                // DISTINCT inside the count makes a note with several lines or participants count
                // once.
                var consulta = "SELECT COUNT(*) FROM ( select DISTINCT alb_liq.* FROM Alb_liq" +
                               @"
						INNER JOIN Alb_liq_lin ON alb_liq.serie=alb_liq_lin.serie 
						AND alb_liq.numero=alb_liq_lin.numero
						INNER JOIN Alb_liq_lin_part
						ON alb_liq_lin.serie=alb_liq_lin_part.serie
						AND alb_liq_lin.numero=alb_liq_lin_part.numero
						AND alb_liq_lin.linea=alb_liq_lin_part.linea
						WHERE 1=1";

                consulta += " AND Fecha>='" + Desde.ToString("dd-MM-yyyy HH:mm:ss") + "'";
                consulta += " AND Fecha<='" + Hasta.ToString("dd-MM-yyyy HH:mm:ss") + "'";
                if (persona != null)
                {
                    consulta += " AND Alb_liq_lin_part.Persona='" + EscapaComillas(persona) + "'";
                }
                if (articulo != null)
                {
                    consulta += " AND Alb_liq_lin.Articulo='" + EscapaComillas(articulo) + "'";
                }
                if (campaña != null)
                {
                    consulta += " AND Alb_liq.Fk_campaña=" + campaña.ToString();
                }

                if (serie != null)
                {
                    consulta += " AND Alb_liq.Serie='" + EscapaComillas(serie) + "'";
                }
                if (numero != null)
                {
                    consulta += " AND Alb_liq.Numero=" + numero.ToString();
                }

                consulta += " ) A";
                retorno = (int)this.db.ExecuteStoreQuery<int>(consulta).FirstOrDefault();

                if (NumRegistros != null)
                {
                    // The limit applies only when NumRegistros is above zero and below the real
                    // count.
                    if (NumRegistros < retorno)
                    {
                        if (NumRegistros > 0)
                        {
                            retorno = (int)NumRegistros;
                        }
                    }
                }

                return retorno % VariablesGlobales.TAMAÑO_PAG == 0 ? retorno / VariablesGlobales.TAMAÑO_PAG : retorno / VariablesGlobales.TAMAÑO_PAG + 1;
            }
            catch (Exception er)
            {
                throw er;
            }



        }

        /// <summary>
        /// Returns page nPag, counted from zero, of the same filtered set that GetWPagesFiltro
        /// counts. ROW_NUMBER over Serie and Numero numbers the rows so one page can be cut out.
        /// </summary>
        public List<Alb_liq> GetWPagFiltro(ushort nPag, string persona, string articulo, int? seccion, int? campaña,
            string serie, long? numero, DateTime? desdeFecha, DateTime? hastaFecha, long? NumRegistros)
        {

            int numeroRegistrosdevueltos = 0;
            try
            {
                DateTime Desde, Hasta = DateTime.Now;

                TimeSpan HasDateAddMeasureAmount = new TimeSpan(23, 59, 59);

                if (!Funciones.IsDate(desdeFecha))
                    Desde = new DateTime(1900, 1, 1, 0, 0, 0);
                else
                    Desde = desdeFecha.ToDateTime();
                if (Funciones.IsDate(hastaFecha))
                    Hasta = (hastaFecha + HasDateAddMeasureAmount).ToDateTime();
                else
                    Hasta = new DateTime(2900, 12, 31, 23, 59, 59);

                var consulta = "SELECT * FROM (";
                consulta += "SELECT *, ROW_NUMBER() OVER (ORDER BY Serie,Numero) AS FILA FROM ( ";

                consulta += @" SELECT DISTINCT Alb_liq.* FROM Alb_liq
						INNER JOIN Alb_liq_lin ON alb_liq.serie=alb_liq_lin.serie 
						AND alb_liq.numero=alb_liq_lin.numero
						INNER JOIN Alb_liq_lin_part
						ON alb_liq_lin.serie=alb_liq_lin_part.serie
						AND alb_liq_lin.numero=alb_liq_lin_part.numero
						AND alb_liq_lin.linea=alb_liq_lin_part.linea
						WHERE 1=1";

                consulta += " AND Fecha>='" + Desde.ToString("dd-MM-yyyy HH:mm:ss") + "'";
                consulta += " AND Fecha<='" + Hasta.ToString("dd-MM-yyyy HH:mm:ss") + "'";
                if (persona != null)
                {
                    consulta += " AND Alb_liq_lin_part.Persona='" + EscapaComillas(persona) + "'";
                }
                if (articulo != null)
                {
                    consulta += " AND Alb_liq_lin.Articulo='" + EscapaComillas(articulo) + "'";
                }
                if (campaña != null)
                {
                    consulta += " AND Alb_liq.Fk_campaña=" + campaña.ToString();
                }

                if (serie != null)
                {
                    consulta += " AND Alb_liq.Serie='" + EscapaComillas(serie) + "'";
                }
                if (numero != null)
                {
                    consulta += " AND Alb_liq.Numero=" + numero.ToString();
                }


                // limitDatos is the last row number of the requested page, so with page size 20
                // and nPag 2 it is 60.
                var limitDatos = VariablesGlobales.TAMAÑO_PAG * nPag + VariablesGlobales.TAMAÑO_PAG;

                // When the page runs past NumRegistros, only the rest is taken: with NumRegistros
                // 45 this is 45 minus 40, or 5 rows. With NumRegistros 30 the result is negative
                // and becomes 0, giving an empty page. A null NumRegistros fails the comparison,
                // so a full page is taken.
                if (limitDatos > NumRegistros && NumRegistros>0)
                {
                    numeroRegistrosdevueltos = (int) (NumRegistros - (VariablesGlobales.TAMAÑO_PAG * nPag));
                    numeroRegistrosdevueltos = numeroRegistrosdevueltos >=0 ? numeroRegistrosdevueltos : 0;
                }
                else
                {
                    numeroRegistrosdevueltos = VariablesGlobales.TAMAÑO_PAG;
                }

                // Rows numbered above TAMAÑO_PAG times nPag, up to that value plus the count
                // worked out above, are returned.
                consulta += " ) AS ALIAS ) ALIASB WHERE FILA > " + (VariablesGlobales.TAMAÑO_PAG * nPag).ToString() +
                            " AND FILA <= " + ((VariablesGlobales.TAMAÑO_PAG * nPag) + numeroRegistrosdevueltos).ToString();
                return db.ExecuteStoreQuery<Alb_liq>(consulta).ToList();

            }
            catch (Exception er)
            {
                throw er;
            }

        }

        /// <summary>
        /// Wraps the internal lookup: Estado is true with the serialized note when it is found, and
        /// false otherwise.
        /// </summary>
        public override ObjGlobal Documentos_GetBySerieNumeroTablasJustas(string serie, long numero)
        {
            var retorno = new ObjGlobal();
            var alb_liq = Documentos_GetBySerieNumeroTablasJustasInterna(serie, numero);
            if (alb_liq != null)
            {
                retorno.Estado = true;

   
                retorno.Serializa(alb_liq);

    
                return retorno;
            }

            retorno.Estado = false;
            return retorno;
        }

        public Alb_liq Documentos_GetBySerieNumeroTablasJustasInterna(string serie, long numero)
        {

            try
            {

                // Eager-loads the lines with their participants and parameters, so the note
                // returns with its child collections filled.
                var alb_liq = db.Alb_liq.Include("Alb_liq_lin")
                    .Include("Alb_liq_lin.Alb_liq_lin_part").Include("Alb_liq_lin.Alb_liq_lin_param")
                    .SingleOrDefault(e => e.Serie == serie && e.Numero == numero);

                return alb_liq;
            }
            catch (Exception)
            {
                // Any exception in the lookup, as well as no match, gives null, so callers cannot
                // tell an error from a missing note.
                return null;
            }


        }

        public override ObjGlobal ValidaObjetoBorrar(ObjGlobal obj)
        {
            // Deserializes the note and passes it to the ValidaObjetoBorrar overload that takes an
            // Alb_liq.
            var alb_liqdto = obj.DeSerializa<Alb_liq>();

            return ValidaObjetoBorrar(alb_liqdto);
        }


        #endregion
    }
}
