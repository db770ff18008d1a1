/*
 * Manages Tipo_informe rows whose short Codigo is the numeric value of a
 * Globales.TiposInformeAutomaticoEnum member. UpdateTiposInforme seeds the catalogue: it checks
 * each enum member through Existe and queues a new row, with its fixed description from
 * getDescripcion, for any code not yet present. Those additions go to the base class's ObjectSet
 * and are not saved here. The rest is the same paged listing, lookup and update pattern used for
 * other catalogues: GetWPages and GetWPag share one filter, and results come back in
 * Globales.ObjGlobal.
 */
using System;
using System.Linq;

namespace CalreNix
{
    public class Tipo_informeRepository : Repository<Tipo_informe>
    {
        /// <summary>
        /// Fixed descriptions, one per automatic report type. getDescripcion maps enum members to
        /// them, and they are what seeded rows receive.
        /// </summary>
        private const String __INFORME_POLIZAS = "Informe de ventas comercial";    
        private const String __RESUMEN_PERIODICIDAD_MENSUAL = "Informe de periodicidad mensual";    
        private const String __CUADRO_MANDO_COOPERATIVA = "Cuadro de mando cooperativa";    
        private const String __INFORME_MENSUAL_ACUMULADO_VENTAS = "Informe mensual/acumulado ventas";    
        private const String __INFORME_INCIDENCIAS_MES = "Informe de incidencias del mes";
        private const String __INVENTARIO_EXISTENCIAS = "Inventario de existencias";
        private const String __PREVISION_COBROS_PAGOS = "Previsión cobros/pagos";

        /// <summary>
        /// Codigo is the enum value cast to short, so codes follow the enum's numbering. The row is
        /// only queued in ObjectSet; nothing is written until that context's changes are saved.
        /// </summary>
        public void NewTipoInforme(Globales.TiposInformeAutomaticoEnum tipo)
        {
            Tipo_informe newTipoInforme = new Tipo_informe();
            newTipoInforme.Codigo = (short)tipo;
            newTipoInforme.Descripcion = getDescripcion(tipo);
            ObjectSet.AddObject(newTipoInforme);
        }

        /// <summary>
        /// Each report type is checked and, if absent, queued once. Calling it again after the rows
        /// exist adds nothing. Existe reads through db while the inserts go to ObjectSet, so rows
        /// still queued and not yet saved are not counted as existing.
        /// </summary>
        public void UpdateTiposInforme()
        {
            // INFORME_POLIZAS is the only type whose stored description is compared and
            // overwritten when it differs from __INFORME_POLIZAS.
            if (!this.Existe((short)Globales.TiposInformeAutomaticoEnum.INFORME_POLIZAS))
            {
                NewTipoInforme(Globales.TiposInformeAutomaticoEnum.INFORME_POLIZAS);
            }
            else
            {
                // Reads through ObjectSet rather than db, so the entity edited is the one tracked
                // by the base context.
                Tipo_informe tipo1 = ObjectSet.FirstOrDefault(x => x.Codigo == (short)Globales.TiposInformeAutomaticoEnum.INFORME_POLIZAS);
                if (tipo1 != null && tipo1.Descripcion != __INFORME_POLIZAS)
                {
                    tipo1.Descripcion = __INFORME_POLIZAS;
                    // The new description is set on the entity, and then AcceptChanges is called
                    // on it.
                    tipo1.AcceptChanges();
                }
            }

            // Each of the remaining types is only inserted when missing. An existing row keeps
            // whatever description it already has.
            if (!this.Existe((short)Globales.TiposInformeAutomaticoEnum.RESUMEN_PERIODICIDAD_MENSUAL))
            {
                NewTipoInforme(Globales.TiposInformeAutomaticoEnum.RESUMEN_PERIODICIDAD_MENSUAL);
            }

            if (!this.Existe((short)Globales.TiposInformeAutomaticoEnum.CUADRO_MANDO_COOPERATIVA))
            {
                NewTipoInforme(Globales.TiposInformeAutomaticoEnum.CUADRO_MANDO_COOPERATIVA);
            }

            if (!this.Existe((short)Globales.TiposInformeAutomaticoEnum.INFORME_INCIDENCIAS_MES))
            {
                NewTipoInforme(Globales.TiposInformeAutomaticoEnum.INFORME_INCIDENCIAS_MES);
            }

            if (!this.Existe((short)Globales.TiposInformeAutomaticoEnum.INFORME_MENSUAL_ACUMULADO_VENTAS))
            {
                NewTipoInforme(Globales.TiposInformeAutomaticoEnum.INFORME_MENSUAL_ACUMULADO_VENTAS);
            }

            if (!this.Existe((short)Globales.TiposInformeAutomaticoEnum.INVENTARIO_EXISTENCIAS))
            {
                NewTipoInforme(Globales.TiposInformeAutomaticoEnum.INVENTARIO_EXISTENCIAS);
            }

            if (!this.Existe((short)Globales.TiposInformeAutomaticoEnum.PREVISION_COBROS_PAGOS))
            {
                NewTipoInforme(Globales.TiposInformeAutomaticoEnum.PREVISION_COBROS_PAGOS);
            }
        }

        /// <summary>
        /// Returns the fixed text for a report type. Any enum value not listed falls to default and
        /// gets an empty description.
        /// </summary>
        private string getDescripcion(Globales.TiposInformeAutomaticoEnum tipo)
        {
            switch (tipo)
            {
                case Globales.TiposInformeAutomaticoEnum.INFORME_POLIZAS:
                    return __INFORME_POLIZAS;
                case Globales.TiposInformeAutomaticoEnum.RESUMEN_PERIODICIDAD_MENSUAL:
                    return __RESUMEN_PERIODICIDAD_MENSUAL;
                case Globales.TiposInformeAutomaticoEnum.CUADRO_MANDO_COOPERATIVA:
                    return __CUADRO_MANDO_COOPERATIVA;
                case Globales.TiposInformeAutomaticoEnum.INFORME_INCIDENCIAS_MES:
                    return __INFORME_INCIDENCIAS_MES;
                case Globales.TiposInformeAutomaticoEnum.INFORME_MENSUAL_ACUMULADO_VENTAS:
                    return __INFORME_MENSUAL_ACUMULADO_VENTAS;
                case Globales.TiposInformeAutomaticoEnum.INVENTARIO_EXISTENCIAS:
                    return __INVENTARIO_EXISTENCIAS;
                case Globales.TiposInformeAutomaticoEnum.PREVISION_COBROS_PAGOS:
                    return __PREVISION_COBROS_PAGOS;

                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Replaced by the constructor argument. CadenaConexio supplies the connection for db and
        /// for each DataManager.
        /// </summary>
        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();


        /// <summary>
        /// The context belongs to the base class and backs ObjectSet, which NewTipoInforme and
        /// UpdateTiposInforme write to; db is separate.
        /// </summary>
        public Tipo_informeRepository(System.Data.Objects.ObjectContext context, Globales.VariablesServicio aux):base(context){ variablesConexion = aux; }
        public DataManager _dataManager = null;
        private Entities _db = null;
        /// <summary>
        /// Opened on first use and then reused, so every db query in this instance shares one
        /// context unless the setter replaces it.
        /// </summary>
        public Entities db
        {
            get {
                if (_db != null)
                {
                    return _db;
                }
                return _db = new Entities(variablesConexion.CadenaConexio);
            }

            set { _db = value; }
        }

        /// <summary>
        /// Returns a newly built DataManager on every read and overwrites _dataManager with it.
        /// </summary>
        public DataManager dataManager
        {
          get { return this._dataManager = new DataManager(variablesConexion); }

          set { this._dataManager = value; }
        }

        /// <summary>
        /// Queries ObjectSet, unlike Existe and the paging methods, which use db.
        /// </summary>
        public Tipo_informe GetById(short Codigo)
        {
        return ObjectSet.SingleOrDefault(e => e.Codigo == Codigo);
        }

        /// <summary>
        /// False when no row has the code. SingleOrDefault throws if more than one does.
        /// </summary>
        public bool Existe(short Codigo)
        {
            return (db.Tipo_informe.SingleOrDefault(e => e.Codigo == Codigo) != null);
        }

        /// <summary>
        /// Rounds the filtered row count up to whole pages. With a page size of 10, 31 rows give 4
        /// pages and 30 give 3.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string sqlSelect = "";
            System.Data.Objects.ObjectParameter[] parametros = new System.Data.Objects.ObjectParameter[0];
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlSelect = sqlSelect + "(it." + sqlAnd + " AND (";
                    }
                    // Codigo is numeric here, so it is cast to a string before LIKE. A filter of 1
                    // then matches codes such as 1, 10 or 21, as well as descriptions containing
                    // 1.
                    sqlSelect = sqlSelect + "  CAST( it.Codigo AS System.String) LIKE @filtro";
                    sqlSelect = sqlSelect + "  ||  it.Descripcion LIKE @filtro";
                    parametros = new[] { new System.Data.Objects.ObjectParameter("filtro", "%" + sqlWhere + "%") };
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlSelect = sqlSelect + "))";
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // With no search text, only the extra condition applies, still prefixed
                        // with it.
                        sqlSelect = sqlSelect + "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        // No search text and no extra condition: 1=1 lets every row through.
                        sqlSelect = "1=1";
                    }
                }
                var count = db.Tipo_informe.Where(sqlSelect, parametros).Count();
                return count % Globales.VariablesGlobales.TAMAÑO_PAG == 0 ? count / Globales.VariablesGlobales.TAMAÑO_PAG : count / Globales.VariablesGlobales.TAMAÑO_PAG + 1;
            }
            catch (Exception e)
            {
                throw e;
            }

           
        }

        /// <summary>
        /// Uses the same filter construction as GetWPages, so the page count and page contents
        /// agree.
        /// </summary>
        public override Globales.ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string sqlSelect = "";
            System.Data.Objects.ObjectParameter[] parametros = new System.Data.Objects.ObjectParameter[0];
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlSelect = sqlSelect + "(it." + sqlAnd + " AND (";
                    }
                    sqlSelect = sqlSelect + "  CAST( it.Codigo AS System.String) LIKE @filtro";
                    sqlSelect = sqlSelect + "  ||  it.Descripcion LIKE @filtro";
                    parametros = new[] { new System.Data.Objects.ObjectParameter("filtro", "%" + sqlWhere + "%") };
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlSelect = sqlSelect + "))";
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlSelect = sqlSelect + "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        sqlSelect = "1=1";
                    }
                }
                // Zero-based pages ordered by Codigo. Page n starts after n × TAMAÑO_PAG rows, and
                // a page past the end yields an empty list.
                var lResult = (from it in db.Tipo_informe.Where(sqlSelect, parametros).OrderBy("it.Codigo")
                                     select it).Skip(Globales.VariablesGlobales.TAMAÑO_PAG * nPag).Take(Globales.VariablesGlobales.TAMAÑO_PAG);
                Globales.ObjGlobal retorno = new Globales.ObjGlobal();
                retorno.Serializa(lResult.ToList());

                return retorno;
            }
            catch (Exception e)
            {
                throw e;
            }

           
        }

        /// <summary>
        /// Deserializes the object only to take its Codigo and pass it to Existe.
        /// </summary>
        public override bool ExisteByIdGlobal(Globales.ObjGlobal aux)
        {
            Tipo_informe obj = aux.DeSerializa<Tipo_informe>();
            return Existe( obj.Codigo );
        }

        /// <summary>
        /// Success sets Estado true and serializes the row found. A missing code returns the empty
        /// ObjGlobal with Estado unset. An exception sets Estado false and records the message and
        /// any inner message.
        /// </summary>
        public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {
            Globales.ObjGlobal htipo_informeretorno = new Globales.ObjGlobal();
            try
            {
                Tipo_informe htipo_informeCriterio = obj.DeSerializa<Tipo_informe>();
                var htipo_informe = db.Tipo_informe.FirstOrDefault(e => e.Codigo == htipo_informeCriterio.Codigo);
                if (htipo_informe != null)
                {
                    htipo_informeretorno.Estado = true;
                    htipo_informeretorno.Serializa(htipo_informe);
                    return htipo_informeretorno;
                }
            }
            catch (Exception e)
            {
                htipo_informeretorno.Estado = false;
                htipo_informeretorno.Mensaje = e.Message;
                htipo_informeretorno.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
                htipo_informeretorno.AddException(e);
                return htipo_informeretorno;
            }
            return htipo_informeretorno;
        }

        public override Globales.ObjGlobal Update(Globales.ObjGlobal aux)
        {
            Tipo_informe obj = aux.DeSerializa<Tipo_informe>();
            return Update(obj);
        }
        /// <summary>
        /// Pushes the change state recorded on obj into db and saves immediately. Any exception is
        /// turned into Estado false with the error attached, and obj is still serialized in the
        /// result.
        /// </summary>
        public Globales.ObjGlobal Update(Tipo_informe obj)
        {
            Globales.ObjGlobal actualizar = new Globales.ObjGlobal();
            try
            {
                db.Tipo_informe.ApplyChanges(obj);
                db.SaveChanges();
                actualizar.Estado = true;
                actualizar.Mensaje = "Actualizado correctamente";
                actualizar.Serializa(obj);
                return actualizar;
            }
            catch (Exception e)
            {
                actualizar.Estado = false;
                actualizar.Mensaje = e.Message;
                actualizar.Mensaje += e.InnerException != null ? e.Message + "\r" + e.InnerException.Message : e.Message;
                actualizar.AddException(e);
                actualizar.Serializa(obj);
                return actualizar;
            }
        }
    }
}
