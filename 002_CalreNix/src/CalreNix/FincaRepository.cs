/*
 * Stores, looks up and bulk-imports Finca records with their parcels, cultivations, producers and
 * DO links. Most methods query the lazily built db context, so calls on one instance share its
 * change tracker, while dataManager runs raw SQL batches and audit inserts. Saves and deletes run
 * in a TransactionScope and report through an ObjGlobal's Estado and Mensaje instead of throwing.
 * The Dto_Newrvc and Dto_Dun imports take a mode: 0 creates only unknown fincas, 1 updates only
 * known ones, and 2 updates known ones and then passes the rest to the create path. Rows that fail
 * a lookup are reported in Mensaje and left out.
 */
using BelteFen;
using Globales;
using Mapster;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Objects;
using System.Linq;
using System.Text;
using System.Transactions;

namespace CalreNix
{
    /// <summary>
    /// Derives from Repository&lt;Finca&gt;. The ObjectContext passed in goes only to the base
    /// class. The queries written here use the separate db context opened from variablesConexion,
    /// except GetById, which reads ObjectSet.
    /// </summary>
    public class FincaRepository : Repository<Finca>
    {

        /// <summary>
        /// Backing field for dataManager. The getter replaces it with a new DataManager on every
        /// read, so a value stored here is not what later reads of dataManager return.
        /// </summary>
        public DataManager _dataManager;

        /// <summary>
        /// Holds the context created on the first read of db, or one injected through the setter,
        /// and stays null until then.
        /// </summary>
        private Entities _db;
        /// <summary>
        /// Replaced by the constructor's argument. It supplies CadenaConexio for the db context and
        /// UsuarioApp for audit stamps.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();

        /// <summary>
        /// The context goes to the base repository. aux must be set before db or dataManager is
        /// first read, since both are built from it.
        /// </summary>
        public FincaRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }

        /// <summary>
        /// Lazily opens one Entities context from CadenaConexio and keeps it. Entities loaded,
        /// attached or queued by any method therefore stay tracked for later calls on this
        /// instance, until the setter swaps the context.
        /// </summary>
        public Entities db
        {

            get
            {

                if (this._db != null)
                    return _db;
                else
                {
                    _db = new Entities(variablesConexion.CadenaConexio);
                    return _db;
                }
            }
            set
            {
                _db = value;
            }
        }

        /// <summary>
        /// Builds a fresh DataManager from variablesConexion on every read and overwrites
        /// _dataManager, so nothing set through the setter survives to the next read.
        /// </summary>
        public DataManager dataManager
        {

            get
            {
                _dataManager = new DataManager(variablesConexion);
                return _dataManager;
            }
            set
            {
                _dataManager = value;
            }
        }

        //no lanza excepcion si no lo encuentra
        public Finca GetById(int Codigo)
        {
            return ObjectSet.SingleOrDefault(e => e.Codigo == Codigo);
        }

        /// <summary>
        /// Loads the whole entity just to test for it, and like GetById throws if more than one row
        /// has the Codigo. ExistsCodigo answers the same question with a bare Any query.
        /// </summary>
        public bool Existe(int Codigo)
        {
            Finca registro = db.Fincas.SingleOrDefault(e => e.Codigo == Codigo);
            return registro != null ? true : false;
        }

        /// <summary>
        /// Returns a DataSet with two tables: the V_Productores rows matching any of the
        /// conditions, and the V_ParcelasCultivos rows of those producers' fincas. Each condition
        /// becomes one OR group whose filters are ANDed, so two conditions give WHERE 1=0 OR (1=1
        /// AND ...) OR (1=1 AND ...). An empty list matches no producers and therefore no parcels.
        /// </summary>
        public System.Data.DataSet GetDatasetListadoDiarioProductoresFincas(List<CosechasCondicion> ListCondiciones)
        {
            // Starting from 1=0 makes each appended OR group the only way a row can match.
            string sql = " SELECT * FROM V_Productores WHERE 1=0";
            foreach (CosechasCondicion condicion in ListCondiciones)
            {
                // The 1=1 lets every following filter begin with AND, whether or not another
                // filter came before it.
                sql += " OR (1=1";
                if ((condicion.ListEntidades != null) && (condicion.ListEntidades.Count > 0))
                {
                    // Entidades
                    StringBuilder SqlEntidades = new StringBuilder();
                    string vTabla = "V_Productores";
                    // Nulls become empty strings, and apostrophes are doubled so each code stays
                    // inside its quoted literal.
                    foreach (string ent in condicion.ListEntidades.Select(x => (x ?? "").Replace("'", "''")))
                    {
                        // The first code opens an AND ( group and later codes continue it with OR.
                        // Each code is tested against both Fk_entidad and Fk_entidad2. For codes A
                        // and B the group reads AND ( Fk_entidad = 'A' OR Fk_entidad2='A' OR
                        // Fk_entidad = 'B' OR Fk_entidad2='B', and it is closed on the next line.
                        SqlEntidades.Append(String.IsNullOrEmpty(SqlEntidades.ToString()) ? "  AND ( " + vTabla + ".Fk_entidad = '" + ent + "' OR " + vTabla + ".Fk_entidad2='" + ent + "'" : " OR  " + vTabla + ".Fk_entidad = '" + ent + "' OR " + vTabla + ".Fk_entidad2='" + ent + "'");
                    }
                    // Closes the parenthesis opened by the first entity code.
                    if (!string.IsNullOrEmpty(SqlEntidades.ToString())) SqlEntidades.Append(")");
                    sql += SqlEntidades.ToString();
                }

                // Unlike ListEntidades, ListClientes and ListTiposSeccion get no null check. Any()
                // throws ArgumentNullException on null, so callers must pass empty lists instead.
                if (condicion.ListClientes.Any())
                {
                    // Funciones.GetAggregateListSql builds the text placed after IN. An empty list
                    // leaves this filter out entirely rather than matching nothing.
                    sql += " AND V_Productores.Fk_persona IN " + Funciones.GetAggregateListSql(condicion.ListClientes, true);
                }

                if (condicion.ListTiposSeccion.Any())
                {
                    sql += " AND V_Productores.Tipo_seccion IN " + Funciones.GetAggregateListSql(condicion.ListTiposSeccion, true);
                }

                if (condicion.EstadoFinca != null)
                {
                    // EstadoFinca is written in its default string form; a null skips the filter.
                    sql += string.Format(" AND V_Productores.Estado ={0}", condicion.EstadoFinca);
                }

                // Todas means no filter on person state. Any other value is compared by its byte
                // code.
                if (condicion.EstadoPersona != EstadoPersonaEnum.Todas)
                {
                    sql += string.Format(" AND V_Productores.Estado_persona={0}", (byte)condicion.EstadoPersona);
                }

                // Closes the OR group opened with (1=1.
                sql += ")";
            }
            System.Data.DataSet ds = new System.Data.DataSet();
            // Runs the producer query once through Entity Framework only to learn which fincas and
            // sections it returns. The same text runs again below so that both result sets come
            // back in one DataSet.
            List<V_Productores> ListProd = db.ExecuteStoreQuery<V_Productores>(sql).ToList();


            // Also starts with 1=0. When no producer matched, the statement still returns an empty
            // V_ParcelasCultivos table, so Tables[1] exists.
            string sql2 = "SELECT * FROM V_ParcelasCultivos WHERE 1=0 ";
            if (ListProd.Any())
            {
                sql2 += " OR (";
                // Restricts the parcels to fincas whose Codigo appeared among the producers.
                sql2 += " V_ParcelasCultivos.Id_finca IN " + Funciones.GetAggregateListSql(ListProd.Select(x => x.Codigo).ToList(), true);

                // The finca list and the section list are separate IN lists, so a parcel matches
                // any pairing of a listed finca with a listed section. For producers (1, 'A') and
                // (2, 'B'), a parcel of finca 1 in section 'B' is returned as well.
                List<string> ListTipoSecc = ListProd.Select(x => x.Tipo_seccion).Distinct().ToList();
                if (ListTipoSecc.Any())
                {
                    sql2 += " AND V_ParcelasCultivos.Tipo_seccion IN " + Funciones.GetAggregateListSql(ListTipoSecc, true);
                }

                sql2 += ")";
            }


            // Sends both statements as one ';'-separated batch. Tables[0] holds producers and
            // Tables[1] holds parcels, in that order, and the names are assigned by position.
            System.Data.DataSet dsParcelasCultivos = dataManager.TornaDataSetConsulta(sql + ";" + sql2);
            dsParcelasCultivos.Tables[0].TableName = "V_Productores";
            dsParcelasCultivos.Tables[1].TableName = "V_ParcelasCultivos";
            return dsParcelasCultivos;
        }

        /// <summary>
        /// Builds the WHERE clause from the conditions the same way as
        /// GetDatasetListadoDiarioProductoresFincas, but over V_FincasPersonasTercerosEntidad. It
        /// has no person-state filter and no second query, and returns a one-table DataSet.
        /// </summary>
        public System.Data.DataSet Alb_liq_GetDatasetListadoDiarioAlbaranesCosecha(List<CosechasCondicion> ListCondiciones)
        {
            string sql = " SELECT * FROM V_FincasPersonasTercerosEntidad WHERE 1=0";
            foreach (CosechasCondicion condicion in ListCondiciones)
            {
                sql += " OR (1=1";
                if ((condicion.ListEntidades != null) && (condicion.ListEntidades.Count > 0))
                {
                    // Entidades
                    StringBuilder SqlEntidades = new StringBuilder();
                    string vTabla = "V_FincasPersonasTercerosEntidad";
                    foreach (string ent in condicion.ListEntidades.Select(x => (x ?? "").Replace("'", "''")))
                    {
                        SqlEntidades.Append(String.IsNullOrEmpty(SqlEntidades.ToString()) ? "  AND ( " + vTabla + ".Fk_entidad = '" + ent + "' OR " + vTabla + ".Fk_entidad2='" + ent + "'" : " OR  " + vTabla + ".Fk_entidad = '" + ent + "' OR " + vTabla + ".Fk_entidad2='" + ent + "'");
                    }
                    if (!string.IsNullOrEmpty(SqlEntidades.ToString())) SqlEntidades.Append(")");
                    sql += SqlEntidades.ToString();
                }

                if (condicion.ListClientes.Any())
                {
                    sql += " AND V_FincasPersonasTercerosEntidad.Fk_persona IN " + Funciones.GetAggregateListSql(condicion.ListClientes, true);
                }

                if (condicion.ListTiposSeccion.Any())
                {
                    sql += " AND V_FincasPersonasTercerosEntidad.Tipo_seccion IN " + Funciones.GetAggregateListSql(condicion.ListTiposSeccion, true);
                }

                // A null EstadoFinca leaves finca state unfiltered.
                if (condicion.EstadoFinca != null)
                {
                    sql += string.Format(" AND V_FincasPersonasTercerosEntidad.Estado ={0}", condicion.EstadoFinca);
                }

                sql += ")";
            }
            System.Data.DataSet ds = new System.Data.DataSet();
            ds = dataManager.TornaDataSetConsulta(sql);
            // The table is renamed only when it has rows. An empty result keeps the name
            // DataManager gave it, so callers that read the table by name must handle that case.
            if (ds.Tables[0].Rows.Count > 0)
            {
                ds.Tables[0].TableName = "V_FincasPersonasTercerosEntidad";
            }

            return ds;
        }

        /// <summary>
        /// The next free code is the highest Codigo plus one: with a maximum of 57 it returns 58.
        /// On an empty table FirstOrDefault yields 0 and the result is 1. Only saved rows are read,
        /// so fincas queued in the context but not yet saved are not counted. GuardarSoloNuevosDun
        /// works around this with its own offset.
        /// </summary>
        public override object GetNumeroLibre()
        {
            int numero = db.Fincas.OrderByDescending(x => x.Codigo).Select(z => z.Codigo).FirstOrDefault();
            return numero == 0 ? 1 : numero + 1;
        }

        /// <summary>
        /// Any() lets the database answer without loading the entity, unlike Existe.
        /// </summary>
        public bool ExistsCodigo(int codigo)
        {
            return (from x in db.Fincas
                    where x.Codigo == codigo select x).Any();
        }

        //incluye productores
        public Finca Finca_GetByIdIncludesTotal(int codigo)
        {
            return (from e in db.Fincas.Include("Productores").Include("Fincas_parcelas").Include("Fincas_parcelas.Fincas_cultivos").Include("Fincas_do").Include("Fincas_do.Denom_origen")
            where e.Codigo == codigo
                    select e).FirstOrDefault();
        }



        /// <summary>
        /// Loads the same graph as Finca_GetByIdIncludesTotal, matched on Sigpac. There is no
        /// ordering, so when several fincas share a Sigpac, which one is returned is up to the
        /// database.
        /// </summary>
        public Finca Finca_GetBySigPacIncludesTotal(string sigPac)
        {
            return (from e in db.Fincas.Include("Productores").Include("Fincas_parcelas").Include("Fincas_parcelas.Fincas_cultivos").Include("Fincas_do").Include("Fincas_do.Denom_origen")
                where e.Sigpac == sigPac
                select e).FirstOrDefault();
        }



        /// <summary>
        /// Matches the text Id_finca, which the imports fill from each row's Codi, and loads only
        /// the DO links with their denominations.
        /// </summary>
        public Finca Finca_GetByIdFinca(string idFinca)
        {
            return (from e in db.Fincas.Include("Fincas_do").Include("Fincas_do.Denom_origen")
                    where e.Id_finca == idFinca
                    select e).FirstOrDefault();
        }

        /// <summary>
        /// Rebuilds the Finca from the serialized payload and saves it through GuardaFinca, which
        /// decides between insert and update from the entity's own change tracker.
        /// </summary>
        public override Globales.ObjGlobal Update(Globales.ObjGlobal obj)
        {
            Finca Finca = obj.DeSerializa<Finca>();
            return GuardaFinca(Finca);
        }

        /// <summary>
        /// Saves one Finca graph through self-tracking ApplyChanges inside a TransactionScope.
        /// Added entities get creation user and time, with modification fields cleared. Modified
        /// ones get modification user and time, and other states are saved unstamped. On success
        /// the result carries Estado true and the saved entity. On failure it carries Estado false,
        /// the exception message plus any inner message after a carriage return, and the entity as
        /// sent.
        /// </summary>
        public Globales.ObjGlobal GuardaFinca(Finca obj)
        {
            Globales.ObjGlobal objResult = new Globales.ObjGlobal();

            using (TransactionScope scope = new TransactionScope())
            {
                try
                {
                    if (obj.ChangeTracker.State == ObjectState.Added)
                    {
                        obj.Usuario_creacion = variablesConexion.UsuarioApp;
                        obj.Fecha_creacion = DateTime.Now;
                        obj.Usuario_modificacion = null;
                        obj.Fecha_modificacion = null;
                    }
                    if (obj.ChangeTracker.State == ObjectState.Modified)
                    {
                        obj.Usuario_modificacion = variablesConexion.UsuarioApp;
                        obj.Fecha_modificacion = DateTime.Now;
                    }

                    // AceptaFKs runs before ApplyChanges, so whatever it sets on the graph is part
                    // of the applied changes.
                    obj.AceptaFKs();


                    db.Fincas.ApplyChanges(obj);
                    // SaveChanges runs inside the scope, so the write commits only when Complete
                    // is reached.
                    db.SaveChanges();

                    objResult.Estado = true;
                    objResult.Mensaje = "Actualizado correctamente";
                    objResult.Serializa(obj);

                    // Without Complete, the scope rolls the save back when the using block
                    // disposes it.
                    scope.Complete();
                    return objResult;
                }
                catch (Exception ex)
                {
                    scope.Dispose();

                    objResult.Estado = false;
                    objResult.Mensaje = ex.Message;
                    objResult.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty);
                    objResult.AddException(ex);

                    objResult.Serializa(obj);
                    return objResult;
                }
            }
        }


        /// <summary>
        /// Projects only four columns in the query, then builds the combo items in memory after
        /// ToList, where Id_parcela.ToString() can run. LINQ to Entities does not translate
        /// ToString() inside the query itself.
        /// </summary>
        public List<FincasParcelasCombo> Fincas_parcelas_Combo_GetByIdFinca(int codigoFinca)
        {
            IQueryable<Fincas_parcelas> fincas_parcelasConFinca = from x in db.Fincas_parcelas
                                                                  where x.Id_finca == codigoFinca
                                                                  select x;

            return fincas_parcelasConFinca.Select(x => new { x.Id_finca, x.Id_parcela, x.Tipo_seccion, x.Descripcion }).ToList()
                .Select(x => new FincasParcelasCombo() { Id_finca = x.Id_finca, Id_parcela = x.Id_parcela, Id_parcelaStr = x.Id_parcela.ToString(), Tipo_seccion = x.Tipo_seccion, Descripcion = x.Descripcion })
                .ToList();
        }

        /// <summary>
        /// Rebuilds the Finca from the payload only to give DeleteObjeto its Codigo and the audit
        /// snapshot.
        /// </summary>
        public override Globales.ObjGlobal Delete(Globales.ObjGlobal obj)
        {
            Finca Finca = obj.DeSerializa<Finca>();
            return DeleteObjeto(Finca);
        }

        /// <summary>
        /// Deletes a finca by Codigo with a direct SQL command, then writes an audit entry holding
        /// the JSON of the caller's object, all inside one TransactionScope. If the delete or the
        /// audit call throws, Complete is never reached and the ambient transaction rolls back; the
        /// result then carries Estado false and the messages. Only Codigo is taken from obj for the
        /// delete itself.
        /// </summary>
        public Globales.ObjGlobal DeleteObjeto(Finca obj)
        {
            Globales.ObjGlobal objResult = new Globales.ObjGlobal();

            using (TransactionScope scope = new TransactionScope())
            {
                try
                {
                    // The command bypasses the change tracker, so the passed entity need not be
                    // attached. The following SaveChanges only flushes whatever else the context
                    // has pending.
                    db.ExecuteStoreCommand("DELETE FROM Fincas WHERE Codigo=" + obj.Codigo.ToString());
                    db.SaveChanges();

                    // Preserve writes $id/$ref markers, so navigation properties that point back
                    // at their parent do not make serialization loop.
                    var options = new System.Text.Json.JsonSerializerOptions()
                    {
                        ReferenceHandler = System.Text.Json.Serialization.ReferenceHandler.Preserve
                    };

                    // The old values recorded are those of the object the caller sent, mapped to
                    // FincasDto by Mapster, not a fresh read of the deleted row.
                    var vieja = System.Text.Json.JsonSerializer.Serialize(obj.Adapt<FincasDto>(), options);

                    
                    // The audit entry uses the current time and UsuarioApp, not any stamp stored
                    // on the finca.
                    dataManager.Auditoria_Insertar(DateTime.Now, variablesConexion.UsuarioApp, AuditoriaTipoProcesoEnum.Producciones, Globales.TipoObjeto.Fincas.ToString(), AuditoriaTipoAccion.Delete, string.Format("Eliminar finca {0}",obj.Codigo), "", vieja, null, null, null);
                    
                    scope.Complete();

                    objResult.Estado = true;
                    objResult.Mensaje = "Finca eliminada correctamente";
                    objResult.Serializa(obj);
                    return objResult;
                }
                catch (Exception ex)
                {
                    objResult.Estado = false;
                    objResult.Mensaje = ex.Message;
                    objResult.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty);
                    objResult.AddException(ex);

                    objResult.Serializa(obj);
                    return objResult;
                }
            }
        }


        //combo
        public List<FincasCombo> Fincas_GetAllCombo()
        {
            ObjectSet<Finca> Fincas = db.Fincas;
            return Fincas.Select(x => new { x.Codigo, x.Id_finca, x.Descripcion, x.Poligono, x.Parcela }).ToList()
                .Select(x => new FincasCombo() { CodigoStr = x.Codigo.ToString(), Codigo = x.Codigo, Id_finca = x.Id_finca, Descripcion = x.Descripcion, Poligono = x.Poligono, Parcela = x.Parcela })
                .ToList();
        }

        /// <summary>
        /// Returns the tracked parcel entities of one finca, without their cultivations loaded.
        /// </summary>
        public List<Fincas_parcelas> Fincas_parcelas_getByFinca(int CodigoFinca)
        {
            return (from x in db.Fincas_parcelas
                    where x.Id_finca == CodigoFinca
                    select x).ToList();
        }

        /// <summary>
        /// Dispatches a Dto_Newrvc import. Mode 0 creates only fincas whose Codi is unknown, 1
        /// updates only known ones, and 2 updates known ones and then creates the rest from the
        /// same list. Any other mode returns Estado false with an empty message and touches
        /// nothing.
        /// </summary>
        public Globales.ObjGlobal GuardarArchivo(List<Dto_Newrvc> ColNewrvc, int tipo)
        {
            Globales.ObjGlobal objResult;

            switch (tipo)
            {
                case 0:
                    objResult = GuardarSoloNuevos(ColNewrvc, tipo);
                    break;
                case 1:
                    objResult = GuardarSoloExistentes(ColNewrvc, tipo);
                    break;
                case 2:
                    objResult = GuardarSoloExistentes(ColNewrvc, tipo);
                    break;
                default:
                    objResult = new Globales.ObjGlobal { Estado = false, Mensaje = "" };
                    break;
            }

            return objResult;
        }

        /// <summary>
        /// Creates one Finca per row whose Codi is not yet an Id_finca, with parcel 1 in section
        /// BO, one cultivation, producers from Lliuradors and DO links from Dos_codis. A row's
        /// Finca is saved at once when its own checks pass, so its Codigo exists for the children
        /// and for the next GetNumeroLibre; children wait for the final SaveChanges. A row that
        /// fails a lookup is reported, its Finca is removed again and its children are skipped. An
        /// exception anywhere ends the loop and leaves the ten-minute scope uncompleted, which
        /// rolls back every row.
        /// </summary>
        private Globales.ObjGlobal GuardarSoloNuevos(List<Dto_Newrvc> ColNewrvc, int tipo)
        {
            Globales.ObjGlobal objResult = new Globales.ObjGlobal { Estado = false, Mensaje = "" };
            // Starts at 1 and is incremented before use, so the first row is reported as l:2.
            int linia = 1;
            bool fincaCreada = false;
            string inci = "";
            try
            {
                using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, TimeSpan.FromMinutes(10)))
                {
                foreach (var item in ColNewrvc)
                {
                    fincaCreada = false;
                    linia++;
                    // Mode 0 labels incidents with the line number. Mode 2 arrives from
                    // GuardarSoloExistentes with only the unmatched rows, whose positions in this
                    // list differ from the file, so the bare Codi is used.
                    if (tipo == 0)
                    {
                        inci = item.Codi + "-l:" + linia;
                    }
                    else
                    {
                        inci = item.Codi;
                    }


                    // Estado serves as this row's error flag and is reset for each row. After the
                    // loop it reflects only the last row processed, not the import as a whole.
                    objResult.Estado = false;
                    // Rows whose Codi already exists are skipped without any message.
                    if (!db.Fincas.Any(x => x.Id_finca == item.Codi))
                    {
                        Finca freg = new Finca();
                        var f = new Fincas_parcelas();
                        var fc = new Fincas_cultivos();

                        // Every earlier new Finca in this run has already been saved, so
                        // GetNumeroLibre sees it: with a maximum of 57, the first new row gets 58
                        // and the next gets 59.
                        freg.Codigo = Extensores.ToInt(GetNumeroLibre());
                        freg.Id_finca = item.Codi;
                        freg.Codigo_pv_rvc = item.Codi;
                        // SIGPAC is comma-separated, and only its first part is parsed, as
                        // colon-separated catastral code, polígono, parcela and recinto. For
                        // X:12:345:2,Y the address is X:12:345:2, Poligono 12, Parcela 345 and
                        // Recinto 2, and the whole text goes to Observaciones. A first part with
                        // fewer than four fields throws IndexOutOfRangeException, which aborts the
                        // whole import.
                        var itemsp = item.SIGPAC.Split(',');
                        freg.Direccion_sigpac = itemsp[0].Trim();
                        if (itemsp.Count() > 1)
                        {
                            freg.Observaciones = item.SIGPAC;
                        }
                        var itemspi = itemsp[0].Split(':');
                        freg.Poligono = itemspi[1].Trim();
                        freg.Parcela = itemspi[2].Trim();
                        freg.Recinto = itemspi[3].Trim();
                        string ccatastral = itemspi[0].Trim();
                        // A catastral code with no matching Municipios row fails the row rather
                        // than leaving Codigo_municipio empty.
                        var municipio = db.Municipios.FirstOrDefault(x => x.Codigo_catastral == ccatastral);
                        if (municipio != null)
                        {
                            freg.Codigo_municipio = municipio.Id;
                        }
                        else
                        {
                            objResult.Mensaje += "\r\nError en la importación, el código catastral " + ccatastral + " no existe (" + inci + ").";
                            objResult.Estado = true;
                        }
                        freg.Sup_catastro = item.Superficie;



                        // Qualificacio is required here, and its value is stored in
                        // Tipo_agricultura as a byte.
                        if (item.Qualificacio != null)
                        {
                            freg.Tipo_agricultura = (byte)item.Qualificacio;
                        }
                        else
                        {
                            objResult.Mensaje += "\r\nError en la importación, no hay valor en el campo qualificació (" + inci + ").";
                            objResult.Estado = true;
                        }

                        freg.Secano_regadio = item.Tipus_reg;
                        freg.Cava_guarda_superior = item.Cava_guarda_superior;







                        freg.Usuario_creacion = item.Usuario;
                        freg.Fecha_creacion = item.Fecha_hora_importacion;
                        // Description and Paraje both get Municipi-Lliuradors cut to 100
                        // characters. The raw Lliuradors text, separators included, is part of
                        // that value.
                        string p = item.Municipi + "-" + item.Lliuradors;
                        if (p.Length > 100)
                        {
                            p = p.Substring(0, 100);
                        }
                        freg.Descripcion = p;
                        freg.Paraje = p;

                        // The Finca is saved only if its own checks passed, before its children
                        // are checked. SaveChanges writes it within the open transaction, so its
                        // Codigo is taken when the next row asks GetNumeroLibre.
                        if (objResult.Estado == false)
                        {
                            db.Fincas.ApplyChanges(freg);
                            db.SaveChanges();
                            fincaCreada = true;
                        }

                        // Varietat is matched to a Denom_origen_variedad by description, then to
                        // that variety's first active Articulo. An unknown variety fails the row.
                        // A known variety with no active article does not fail it; the parcel and
                        // cultivation are then saved with no variety.
                        if (!string.IsNullOrEmpty(item.Varietat))
                        {
                            var denomvariedad = db.Denom_origen_variedad.FirstOrDefault(x => x.Descripcion == item.Varietat);
                            if (denomvariedad != null)
                            {
                                var codiart = db.Articulos.FirstOrDefault(x => x.Fk_denom_origen_variedad == denomvariedad.Codigo && x.Estado == (byte)EstadoEnum.Activo);
                                if (codiart != null)
                                {
                                    f.Fk_variedad = codiart.Codigo;
                                    fc.Article = codiart.Codigo;
                                }
                            }
                            else
                            {
                                objResult.Mensaje += "\r\nError en la importación, la variedad " + item.Varietat + " no existe (" + inci + ").";
                                objResult.Estado = true;
                            }
                        }
                        else
                        {
                            objResult.Mensaje += "\r\nError en la importación, no se ha expecificado una variedad (" + inci + ").";
                            objResult.Estado = true;
                        }
                        // Each imported finca gets exactly one parcel, number 1, in section BO,
                        // with state 0.
                        f.Id_finca = freg.Codigo;
                        f.Id_parcela = 1;
                        f.Tipo_seccion = "BO";
                        f.Superficie = item.Superficie;
                        if (item.Desti_produccio != null)
                        {
                            f.Destino_uva = (byte)item.Desti_produccio;
                        }
                        f.Cava_guarda_superior = item.Cava_guarda_superior;
                        f.Estado = 0;

                        // The cultivation has its own Guid key and points at the same finca and
                        // parcel.
                        fc.Id = Guid.NewGuid();
                        fc.Id_finca = f.Id_finca;
                        fc.Id_parcela = f.Id_parcela;
                        fc.Marco_plantacion1 = item.Marc_plantacio_H;
                        fc.Marco_plantacion2 = item.Marc_plantacio_V;
                        fc.Num_elementos = item.Nombre_ceps;

                        // Lliuradors is a '|' list of producers. Each entry has '#'-separated
                        // fields: identification, name, then share followed by one trailing
                        // character. For B#Name#50% the person is looked up by B and the share is
                        // stored as 50. An entry with fewer than three fields throws and aborts
                        // the import.
                        string[] ColPro = item.Lliuradors.Split('|');
                        var ColProductores = new List<Productore>();
                        foreach (string propie in ColPro)
                        {
                            Productore fp = new Productore();
                            fp.Id_finca = freg.Codigo;
                            fp.Tipo_seccion = "BO";

                            string[] PropieItem = propie.Split('#');
                            var tempo = PropieItem[0].Trim();
                            var persona = db.Personas.FirstOrDefault(x => x.Identificacion == tempo);
                            if (persona != null)
                            {
                                fp.Fk_persona = persona.Codigo;
                            }
                            else
                            {
                                objResult.Mensaje += "\r\nError en la importación, el productor " + PropieItem[1].Trim() + " - " + PropieItem[0].Trim() + " no existe (" + inci + ").";
                                objResult.Estado = true;
                            }
                            PropieItem[2] = PropieItem[2].Trim().Substring(0, PropieItem[2].Length - 1);
                            fp.Particion = PropieItem[2].ToDecimal();
                            // Every producer starts as Arrendatari. It becomes Propietari if its
                            // identification is the first '#' field of any entry in Propietaris.
                            fp.Regimen_tenencia = (byte)Regim_tinenca.Arrendatari;
                            string[] preop = item.Propietaris.Split('|');
                            foreach (string Pp in preop)
                            {
                                var propieitemp = Pp.Split('#');
                                if (propieitemp[0].Trim() == PropieItem[0].Trim())
                                {
                                    fp.Regimen_tenencia = (byte)Regim_tinenca.Propietari;
                                }
                            }

                            // Once the row has failed, later producers are no longer collected;
                            // the row's children are dropped at the end anyway.
                            if (!objResult.Estado)
                            { ColProductores.Add(fp); }
                        }
                        List<Fincas_do> ColDos = new List<Fincas_do>();
                        if (!string.IsNullOrEmpty(item.Dos_codis))
                        {
                            var PreDos = item.Dos_codis.Split(',');
                            // Orden numbers the DO codes from 1 in list order, counting only codes
                            // that were found. Any unknown code fails the row.
                            int Pos = 1;
                            foreach (var Pd in PreDos)
                            {
                                var tdoscodi = Pd.Trim();
                                var Do = db.Denom_origen.FirstOrDefault(x => x.Codigo_rvc == tdoscodi);
                                if (Do != null)
                                {
                                    Fincas_do cdo = new Fincas_do();
                                    cdo.Fk_finca = freg.Codigo;
                                    cdo.Fk_do = Do.Codigo;
                                    cdo.Orden = (byte)Pos;
                                    Pos++;
                                    if (!objResult.Estado)
                                    { ColDos.Add(cdo); }
                                }
                                else
                                {
                                    objResult.Mensaje += "\r\nError en la importación, DO " + Pd.Trim() + " no existe (" + inci + ").";
                                    objResult.Estado = true;
                                }

                            }
                        }


                        // On failure, a Finca already saved for this row is detached, so the final
                        // SaveChanges ignores it. It is also deleted by SQL within the same
                        // transaction, so a rejected row leaves no Finca behind.
                        if (objResult.Estado)
                        {
                            if (fincaCreada)
                            {
                                db.Fincas.Detach(freg);
                                var sql = string.Format("DELETE FROM Fincas WHERE Codigo={0}", freg.Codigo);
                                db.ExecuteStoreCommand(sql);
                                fincaCreada = false;
                            }
                        }
                        else
                        {
                            // Children are only queued here. One SaveChanges after the loop writes
                            // the parcels, cultivations, producers and DO links of all rows.
                            db.Fincas_parcelas.ApplyChanges(f);
                            db.Fincas_cultivos.ApplyChanges(fc);
                            foreach (var cp in ColProductores)
                            {
                                db.Productores.ApplyChanges(cp);
                            }
                            foreach (var cdo in ColDos)
                            {
                                db.Fincas_do.ApplyChanges(cdo);
                            }
                        }
                    }
                }
                // Writes the children of every finished row together. Complete is reached only if
                // every row and this save ran without an exception.
                db.SaveChanges();
                scope.Complete();
                }
            }
            catch (Exception ex)
            {
                // The exception is not rethrown. The message gains the error and the last row's
                // label, the scope has already been disposed uncompleted, and the summary below
                // still runs. Estado is not set here.
                objResult.Mensaje = objResult.Mensaje + "\r\nError en el controlador: " + ex.Message + ".  (" + inci + ")";
            }
            // Mode 2 skips the summary because GuardarSoloExistentes appends this method's message
            // to its own and adds a single summary at the end.
            if (tipo != 2)
            {
                // Any text in Mensaje, whether row errors or a caught exception, makes the summary
                // report incidents.
                if ((objResult.Mensaje != null) && (objResult.Mensaje != ""))
                {
                    objResult.Mensaje += "\r\nImportación finalizada con incidencias, no se han importado los registros con errores.";
                }
                else
                {
                    objResult.Mensaje += "\r\nImportación finalizada con éxito.";
                }
            }
            return objResult;
        }


        /// <summary>
        /// Updates the fincas whose Codi matches an Id_finca: SIGPAC fields, parcel 1, the finca's
        /// first cultivation, and a full replacement of producers and, when Dos_codis is given, of
        /// DO links. Parsing follows GuardarSoloNuevos. In mode 2, unmatched rows are collected and
        /// created by GuardarSoloNuevos after this transaction has ended, in a separate one, so
        /// updates can commit even if creations fail.
        /// </summary>
        private Globales.ObjGlobal GuardarSoloExistentes(List<Dto_Newrvc> ColNewrvc, int tipo)
        {
            Globales.ObjGlobal objResult = new Globales.ObjGlobal { Estado = false, Mensaje = "" };
            int linia = 1;
            bool fincaCrearPro = false;
            bool fincaCrearDo = false;
            string inci = "";
            List<Dto_Newrvc> ColFinProCrear = new List<Dto_Newrvc>();
            try
            {
                using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, TimeSpan.FromMinutes(10)))
                {
                foreach (var item in ColNewrvc)
                {
                    fincaCrearPro = false;
                    fincaCrearDo = false;
                    linia++;
                    // Incident labels always include the line here; the count follows this list,
                    // so in mode 2 the labels match the file order.
                    inci = item.Codi + "-l:" + linia;
                    objResult.Estado = false;

                    // The finca is loaded into the shared context, so the property changes below
                    // are tracked on it directly.
                    var objfinca = db.Fincas.FirstOrDefault(x => x.Id_finca == item.Codi);

                    if (objfinca != null)
                    {

                        var itemsp = item.SIGPAC.Split(',');
                        objfinca.Direccion_sigpac = itemsp[0].Trim();
                        objfinca.Codigo_pv_rvc = item.Codi;
                        if (itemsp.Count() > 1)
                        {
                            objfinca.Observaciones = item.SIGPAC;
                        }
                        var itemspi = itemsp[0].Split(':');
                        objfinca.Poligono = itemspi[1].Trim();
                        objfinca.Parcela = itemspi[2].Trim();
                        objfinca.Recinto = itemspi[3].Trim();
                        string ccatastral = itemspi[0].Trim();
                        var municipio = db.Municipios.FirstOrDefault(x => x.Codigo_catastral == ccatastral);
                        if (municipio != null)
                        {
                            objfinca.Codigo_municipio = municipio.Id;
                        }
                        else
                        {
                            objResult.Mensaje += "\r\nError en la importación, el código catastral " + ccatastral + " no existe. (" + inci + ").";
                            objResult.Estado = true;
                        }


                        objfinca.Sup_catastro = item.Superficie;


                        if (item.Qualificacio != null)
                        {
                            objfinca.Tipo_agricultura = (byte)item.Qualificacio;
                        }
                        else
                        {
                            objResult.Mensaje += "\r\nError en la importación, no hay valor en el campo qualificació (" + inci + ").";
                            objResult.Estado = true;
                        }

                        objfinca.Secano_regadio = item.Tipus_reg;
                        objfinca.Cava_guarda_superior = item.Cava_guarda_superior;

                        objfinca.Usuario_modificacion = item.Usuario;
                        objfinca.Fecha_modificacion = item.Fecha_hora_importacion;

                        // Param1 keeps the existing Descripcion and Paraje. Otherwise both are
                        // rebuilt as they are on creation.
                        if (!item.Param1)
                        {
                            string p = item.Municipi + "-" + item.Lliuradors;
                            if (p.Length > 100)
                            {
                                p = p.Substring(0, 100);
                            }
                            objfinca.Descripcion = p;
                            objfinca.Paraje = p;

                        }

                        // Only parcel 1 is updated, and other parcels of the finca are left as
                        // they are. A missing parcel 1 is created.
                        var objfincaparcela = db.Fincas_parcelas.FirstOrDefault(x => x.Id_finca == objfinca.Codigo && x.Id_parcela == 1);
                        if (objfincaparcela == null)
                        {
                            objfincaparcela = new Fincas_parcelas();
                            objfincaparcela.Id_finca = objfinca.Codigo;
                        }

                        // Takes any cultivation of the finca, not necessarily the one for parcel
                        // 1. It is then given parcel 1's number below.
                        var objfincaculti = db.Fincas_cultivos.FirstOrDefault(x => x.Id_finca == objfinca.Codigo);
                        if (objfincaculti == null)
                        {
                            objfincaculti = new Fincas_cultivos();
                            objfincaculti.Id = Guid.NewGuid();
                            objfincaculti.Id_finca = objfincaparcela.Id_finca;
                        }

                        if (!string.IsNullOrEmpty(item.Varietat))
                        {
                            var denomvariedad = db.Denom_origen_variedad.FirstOrDefault(x => x.Descripcion == item.Varietat);
                            if (denomvariedad != null)
                            {
                                var codiart = db.Articulos.FirstOrDefault(x => x.Fk_denom_origen_variedad == denomvariedad.Codigo && x.Estado == (byte)EstadoEnum.Activo);
                                if (codiart != null)
                                {
                                    objfincaparcela.Fk_variedad = codiart.Codigo;
                                    objfincaculti.Article = codiart.Codigo;
                                }
                            }
                            else
                            {
                                objResult.Mensaje += "\r\nError en la importación, la variedad " + item.Varietat + " no existe (" + inci + ")";
                                objResult.Estado = true;
                            }
                        }
                        else
                        {
                            objResult.Mensaje += "\r\nError en la importación, no se ha expecificado una variedad (" + inci + ")";
                            objResult.Estado = true;
                        }
                        objfincaparcela.Id_parcela = 1;
                        objfincaparcela.Tipo_seccion = "BO";
                        objfincaparcela.Superficie = item.Superficie;
                        if (item.Desti_produccio != null)
                        {
                            objfincaparcela.Destino_uva = (byte)item.Desti_produccio;
                        }
                        objfincaparcela.Cava_guarda_superior = item.Cava_guarda_superior;
                        objfincaparcela.Estado = 0;


                        objfincaculti.Id_parcela = objfincaparcela.Id_parcela;
                        objfincaculti.Marco_plantacion1 = item.Marc_plantacio_H;
                        objfincaculti.Marco_plantacion2 = item.Marc_plantacio_V;
                        objfincaculti.Num_elementos = item.Nombre_ceps;




                        string[] ColPro = item.Lliuradors.Split('|');
                        // Set whenever a finca matched, so a valid row always deletes the finca's
                        // existing producers before adding the new list.
                        fincaCrearPro = true;
                        var ColProductores = new List<Productore>();
                        foreach (string propie in ColPro)
                        {
                            Productore fp = new Productore();
                            fp.Id_finca = objfinca.Codigo;
                            fp.Tipo_seccion = "BO";

                            string[] PropieItem = propie.Split('#');
                            var tempo = PropieItem[0].Trim();
                            var persona = db.Personas.FirstOrDefault(x => x.Identificacion == tempo);
                            if (persona != null)
                            {
                                fp.Fk_persona = persona.Codigo;
                            }
                            else
                            {
                                objResult.Mensaje += "\r\nError en la importación, el productor " + PropieItem[1].Trim() + " - " + PropieItem[0].Trim() + " no existe (" + inci + ").";
                                objResult.Estado = true;
                            }
                            PropieItem[2] = PropieItem[2].Trim().Substring(0, PropieItem[2].Length - 1);
                            fp.Particion = PropieItem[2].ToDecimal();
                            fp.Regimen_tenencia = (byte)Regim_tinenca.Arrendatari;
                            string[] preop = item.Propietaris.Split('|');
                            foreach (string Pp in preop)
                            {
                                var propieitemp = Pp.Split('#');
                                if (propieitemp[0].Trim() == PropieItem[0].Trim())
                                {
                                    fp.Regimen_tenencia = (byte)Regim_tinenca.Propietari;
                                }
                            }

                            if (!objResult.Estado)
                            { ColProductores.Add(fp); }
                        }
                        List<Fincas_do> ColDos = new List<Fincas_do>();
                        if (!string.IsNullOrEmpty(item.Dos_codis))
                        {
                            // DO links are replaced only when Dos_codis has codes. An empty field
                            // leaves the current links in place.
                            fincaCrearDo = true;
                            var PreDos = item.Dos_codis.Split(',');
                            int Pos = 1;
                            foreach (var Pd in PreDos)
                            {
                                var tdoscodi = Pd.Trim();
                                var Do = db.Denom_origen.FirstOrDefault(x => x.Codigo_rvc == tdoscodi);
                                if (Do != null)
                                {
                                    Fincas_do cdo = new Fincas_do();
                                    cdo.Fk_finca = objfinca.Codigo;
                                    cdo.Fk_do = Do.Codigo;
                                    cdo.Orden = (byte)Pos;
                                    Pos++;
                                    if (!objResult.Estado)
                                    { ColDos.Add(cdo); }
                                }
                                else
                                {
                                    objResult.Mensaje += "\r\nError en la importación, DO " + Pd.Trim() + " no existe (" + inci + ").";
                                    objResult.Estado = true;
                                }

                            }
                        }

                        // Only a row without failures deletes and rewrites its producers and DO
                        // links. A failed row is reported and its collected children are dropped.
                        if (!objResult.Estado)
                        {
                            if (fincaCrearPro)
                            {
                                // Runs at once in the store, inside the open transaction, before
                                // the final SaveChanges writes the new producers. Codigo is
                                // written as a quoted literal.
                                var sql = string.Format("DELETE FROM Productores WHERE Id_finca='{0}'", objfinca.Codigo);
                                db.ExecuteStoreCommand(sql);
                            }
                            if (fincaCrearDo)
                            {
                                var sql = string.Format("DELETE FROM Fincas_do WHERE Fk_finca='{0}'", objfinca.Codigo);
                                db.ExecuteStoreCommand(sql);
                            }


                            // ApplyChanges registers the finca, parcel and cultivation with their
                            // tracked states. The final SaveChanges then inserts the new ones and
                            // updates the existing ones.
                            db.Fincas.ApplyChanges(objfinca);
                            db.Fincas_parcelas.ApplyChanges(objfincaparcela);
                            db.Fincas_cultivos.ApplyChanges(objfincaculti);
                            foreach (var cp in ColProductores)
                            {
                                db.Productores.ApplyChanges(cp);
                            }
                            foreach (var cdo in ColDos)
                            {
                                db.Fincas_do.ApplyChanges(cdo);
                            }
                        }
                    }
                    else if (tipo == 2)
                    {
                        ColFinProCrear.Add(item);
                    }
                }
                db.SaveChanges();
                scope.Complete();
                }
            }
            catch (Exception ex)
            {
                objResult.Mensaje = objResult.Mensaje + "\r\nError en el controlador: " + ex.Message + ".  (" + inci + ")";
            }
            // Runs even when the update pass threw, since the catch above does not return; the
            // created rows then depend only on their own transaction. The create pass returns its
            // message without a summary in mode 2, and that message is appended here.
            if (tipo == 2)
            {
                Globales.ObjGlobal rCrear = GuardarSoloNuevos(ColFinProCrear, tipo);
                objResult.Mensaje += rCrear.Mensaje;
            }
            // One summary covers both passes: an incident in either makes it report incidents.
            if ((objResult.Mensaje != null) && (objResult.Mensaje != ""))
            {
                objResult.Mensaje += "\r\nImportación finalizada con incidencias, no se han importado los registros con errores.";
            }
            else
            {
                objResult.Mensaje += "\r\nImportación finalizada con éxito.";
            }
            return objResult;
        }


        /// <summary>
        /// Uses the same mode dispatch as GuardarArchivo, for Dto_Dun rows. Here the create path
        /// throws on an unexpected error instead of returning a message.
        /// </summary>
        public Globales.ObjGlobal GuardarArchivoDun(List<Dto_Dun> ColDun, int tipo)
        {
            switch (tipo)
            {
                case 0:
                    return GuardarSoloNuevosDun(ColDun, tipo);
                case 1:
                    return GuardarSoloExistentesDun(ColDun, tipo);
                case 2:
                    return GuardarSoloExistentesDun(ColDun, tipo);
                default:
                    return (new Globales.ObjGlobal { Estado = false, Mensaje = "" });
            }
        }

        /// <summary>
        /// Creates fincas from Dto_Dun rows, where each row is one parcel and several rows may
        /// share a Codi. The first row of a new Codi queues the Finca with its parcel, cultivation
        /// and single producer. Later rows with that Codi add parcels and their surface to it.
        /// Nothing is saved until the final SaveChanges, the method opens no TransactionScope of
        /// its own, and codes are handed out by counting up from the first free code.
        /// </summary>
        private Globales.ObjGlobal GuardarSoloNuevosDun(List<Dto_Dun> ColDun, int tipo)
        {
            Globales.ObjGlobal objResult = new Globales.ObjGlobal { Estado = false, Mensaje = null };
            int linia = 1;
            bool fincaCreada = false;
            string inci = "";
            // idExpSoloNuevoCopia keeps the first free code, and idExpSoloNuevo counts the fincas
            // queued in this run. With GetNumeroLibre at 58, the first new finca gets 58, the
            // second 58+1=59 and the third 60. Calling GetNumeroLibre again would keep returning
            // 58, because nothing is saved yet.
            int idExpSoloNuevo = 0;
            int idExpSoloNuevoCopia = 0;
            List<string> fincsNoGuard = new List<string>();
            // Row kind: 1 for the first row of a Codi that is neither in the database nor seen in
            // this run, 2 for a later row of a Codi queued in this run, and 0 for rows that are
            // skipped.
            int inclicaComp = 0;
            try
            {
                foreach (var item in ColDun)
                {
                    inclicaComp = 0;
                    fincaCreada = false;
                    linia++;
                    if (tipo == 0)
                    {
                        inci = item.Codi + "-l:" + linia;
                    }
                    else
                    {
                        inci = item.Codi;
                    }


                    objResult.Estado = false;
                    // fincsNoGuard collects the Codi values queued as new in this run, so a
                    // repeated Codi is not queued twice.
                    if (!fincsNoGuard.Contains(item.Codi) && !db.Fincas.Any(x => x.Id_finca == item.Codi))
                    {
                        //Comprobar si el codigo existe
                        fincsNoGuard.Add(item.Codi);
                        inclicaComp = 1;
                    }
                    else
                    {
                        // Reached when the Codi is already listed or already in the database. Kind
                        // 2 applies when item.Codi contains any listed code as a substring, so an
                        // exact repeat qualifies. A Codi found only in the database that contains
                        // no listed code stays 0 and is skipped.
                        if (fincsNoGuard.Any(item.Codi.Contains))
                        {
                            inclicaComp = 2;
                        }
                    }

                    if (inclicaComp == 1 || inclicaComp == 2)
                    {
                        Finca freg = new Finca();
                        var f = new Fincas_parcelas();
                        var fc = new Fincas_cultivos();

                        // The person looked up by Nif feeds both the description and the producer
                        // row.
                        var personalliura = db.Personas.FirstOrDefault(x => x.Identificacion == item.Nif);
                        if (inclicaComp == 1)
                        {
                            if (idExpSoloNuevo == 0)
                            {
                                freg.Codigo = Extensores.ToInt(GetNumeroLibre());
                                idExpSoloNuevoCopia = freg.Codigo;
                            }
                            else
                            {
                                freg.Codigo = idExpSoloNuevoCopia + idExpSoloNuevo;
                            }
                            freg.Id_finca = item.Codi;
                            freg.Direccion_sigpac = item.SIGPAC;
                            var itemspi = item.SIGPAC.Split(':');
                            // DUN SIGPAC is colon-separated with five or six fields: catastral
                            // code first, polígono fourth, parcela fifth, and recinto sixth or
                            // from Recinte when there are only five. Other field counts leave
                            // polígono, parcela and recinto unset, but the first field is still
                            // used.
                            if (itemspi.Length == 5 || itemspi.Length == 6)
                            {
                                freg.Poligono = itemspi[3].Trim();
                                freg.Parcela = itemspi[4].Trim();
                                if (itemspi.Length == 6)
                                {
                                    freg.Recinto = itemspi[5].Trim();
                                }
                                else
                                {
                                    freg.Recinto = item.Recinte;
                                }
                            }

                            string ccatastral = itemspi[0].Trim();
                            string municipio = "";
                            var municipiort = db.Municipios.FirstOrDefault(x => x.Codigo_catastral == ccatastral);
                            // Unlike the Newrvc import, an unknown catastral code is not an error
                            // here. The finca simply gets no municipality and an empty name part.
                            if (municipiort != null)
                            {
                                freg.Codigo_municipio = municipiort.Id;
                                municipio = municipiort.Descripcion;
                            }
                            freg.Sup_catastro = item.Superficie;

                            freg.Secano_regadio = item.Sistema_explotacio;

                            freg.Usuario_creacion = item.Usuario;
                            freg.Fecha_creacion = item.Fecha_hora_importacion;
                            // Description and Paraje become Razon_social-municipality, or only the
                            // municipality when the Nif matched no person, cut to 100 characters.
                            if (personalliura != null)
                            {
                                municipio = personalliura.Razon_social + "-" + municipio;
                            }
                            if (municipio.Length > 100)
                            {
                                municipio = municipio.Substring(0, 100);
                            }
                            freg.Descripcion = municipio;
                            freg.Paraje = municipio;

                            // No check of this row has failed at this point, so the Finca is
                            // always queued; ApplyChanges only adds it to the context.
                            if (objResult.Estado == false)
                            {
                                db.Fincas.ApplyChanges(freg);
                                fincaCreada = true;
                                // Counts the queued finca so the next new Codi gets the following
                                // code.
                                idExpSoloNuevo++;
                            }
                        }
                        else if (inclicaComp == 2)
                        {
                            // A later row of the Codi finds the Finca either saved in the database
                            // or still queued as Added in the ObjectStateManager from an earlier
                            // row of this run. Its Sup_catastro grows by this row's Superficie, so
                            // rows of 3 and then 2 give 5.
                            freg = db.Fincas.FirstOrDefault(x => x.Id_finca == item.Codi) ?? db.ObjectStateManager.GetObjectStateEntries(System.Data.EntityState.Added).Select(en => en.Entity).OfType<Finca>().FirstOrDefault(x => x.Id_finca == item.Codi);
                            if (freg.Sup_catastro != null)
                            {
                                freg.Sup_catastro = freg.Sup_catastro + item.Superficie;
                            }
                            else
                            {
                                freg.Sup_catastro = item.Superficie;
                            }
                        }

                        if (!string.IsNullOrEmpty(item.Varietat))
                        {
                            var denomVarEncontrada = false;
                            // A non-zero Plantilla_conversion first maps Varietat to an article
                            // code through that template's lines; the description lookup runs only
                            // when no line matches. Here, unlike the Newrvc import, a known
                            // variety with no active article also fails the row.
                            if (item.Plantilla_conversion != 0)
                            {
                                var plantConv = db.Plantilla_conversion_linea.FirstOrDefault(x => x.Fk_plantilla == item.Plantilla_conversion && x.Codigo_origen == item.Varietat);
                                if (plantConv != null)
                                {
                                    f.Fk_variedad = plantConv.Codigo_destino;
                                    fc.Article = plantConv.Codigo_destino;
                                    denomVarEncontrada = true;

                                }
                            }
                            if (!denomVarEncontrada)
                            {
                                var denomvariedad = db.Denom_origen_variedad.FirstOrDefault(x => x.Descripcion == item.Varietat);
                                if (denomvariedad != null)
                                {
                                    var codiart = db.Articulos.FirstOrDefault(x => x.Fk_denom_origen_variedad == denomvariedad.Codigo && x.Estado == (byte)EstadoEnum.Activo);
                                    if (codiart != null)
                                    {
                                        f.Fk_variedad = codiart.Codigo;
                                        fc.Article = codiart.Codigo;
                                    }
                                    else
                                    {
                                        objResult.Mensaje += "\r\nError en la importación, la variedad: " + item.Varietat + " no existe (" + inci + ").";
                                        objResult.Estado = true;
                                    }
                                }
                                else
                                {
                                    objResult.Mensaje += "\r\nError en la importación, la variedad " + item.Varietat + " no existe (" + inci + ").";
                                    objResult.Estado = true;
                                }
                            }
                        }
                        else
                        {
                            objResult.Mensaje += "\r\nError en la importación, no se ha expecificado una variedad (" + inci + ").";
                            objResult.Estado = true;
                        }
                        f.Id_finca = freg.Codigo;
                        // The parcel number comes from the row and is required.
                        if (item.Parcela != null)
                        {
                            f.Id_parcela = item.Parcela.Value;
                        }
                        else
                        {
                            objResult.Mensaje += "\r\nError en la importación, no se ha expecificado la parcela (" + inci + ").";
                            objResult.Estado = true;
                        }
                        f.Tipo_seccion = item.Tipo_seccion;
                        f.Superficie = item.Superficie;
                        f.Secano_regadio = item.Sistema_explotacio;

                        //Grabar Fincas_cultivos
                        fc.Id = Guid.NewGuid();
                        fc.Id_finca = f.Id_finca;
                        fc.Id_parcela = f.Id_parcela;

                        // Each row builds one producer with a share of 100 and the row's tenure
                        // regime, but only the first row of a new Codi saves it.
                        Productore fp = new Productore();
                        fp.Id_finca = freg.Codigo;
                        fp.Tipo_seccion = item.Tipo_seccion;

                        if (personalliura != null)
                        {
                            fp.Fk_persona = personalliura.Codigo;
                        }
                        else
                        {
                            objResult.Mensaje += "\r\nError en la importación, el productor " + item.Nom + " - " + item.Nif + " no existe (" + inci + ").";
                            objResult.Estado = true;
                        }

                        fp.Particion = 100;
                        fp.Regimen_tenencia = (byte)item.Regim_tinenca;

                        // When the row that queued a new finca fails, the finca is detached so the
                        // final SaveChanges skips it, and a delete is issued by its code. The
                        // counter steps back so the next new finca reuses the code, and the Codi
                        // is dropped from the list so a later row with it is treated as new. A
                        // failure in a kind-2 row only skips that row's children.
                        if (objResult.Estado)
                        {
                            if (fincaCreada)
                            {
                                db.Fincas.Detach(freg);
                                var sql = string.Format("DELETE FROM Fincas WHERE Codigo={0}", freg.Codigo);
                                db.ExecuteStoreCommand(sql);
                                fincaCreada = false;
                                idExpSoloNuevo--;
                                fincsNoGuard.Remove(item.Codi);
                            }
                        }
                        else
                        {
                            // Kind-2 rows reapply the finca to carry the summed surface. Only
                            // kind-1 rows add the producer, so later rows of the same Codi add no
                            // producer even with a different Nif.
                            if (inclicaComp == 2)
                            {
                                db.Fincas.ApplyChanges(freg);
                            }
                            db.Fincas_parcelas.ApplyChanges(f);
                            db.Fincas_cultivos.ApplyChanges(fc);

                            if (inclicaComp == 1)
                            {
                                db.Productores.ApplyChanges(fp);
                            }


                        }
                    }
                }
                // Writes all queued fincas, parcels, cultivations and producers in one call.
                db.SaveChanges();
            }
            catch (Exception ex)
            {
                objResult.Mensaje = objResult.Mensaje + "\r\nError en el controlador: " + ex.Message + ".  (" + inci + ")";
                // Rethrows as a new Exception carrying only the message, so callers get no
                // ObjGlobal and the summary below is skipped. When the call comes from
                // GuardarSoloExistentesDun, it happens outside that method's try.
                throw new Exception("Error en el controlador: " + ex.Message + " ");
            }
            if (tipo != 2)
            {
                if ((objResult.Mensaje != null) && (objResult.Mensaje != ""))
                {
                    objResult.Mensaje += "\r\nImportación finalizada con incidencias, no se han importado los registros con errores.";
                }
                else
                {
                    objResult.Mensaje += "\r\nImportación finalizada con éxito.";
                }

            }
            return objResult;
        }

        /// <summary>
        /// Updates fincas from Dto_Dun rows, one parcel per row: SIGPAC fields, the parcel with
        /// that number (created if missing), its cultivation, the surface total and the row's
        /// producer. All rows run in one ten-minute TransactionScope. In mode 2, unmatched rows are
        /// passed afterwards to GuardarSoloNuevosDun, whose exceptions reach the caller.
        /// </summary>
        private Globales.ObjGlobal GuardarSoloExistentesDun(List<Dto_Dun> ColDun, int tipo)
        {
            Globales.ObjGlobal objResult = new Globales.ObjGlobal { Estado = false, Mensaje = null };
            int linia = 1;
            bool fincaCreada = false;
            string inci = "";
            List<string> fincsNoGuard = new List<string>();
            List<Dto_Dun> ColFinProCrear = new List<Dto_Dun>();
            try
            {
                using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, TimeSpan.FromMinutes(10)))
                {
                foreach (var item in ColDun)
                {

                    fincaCreada = false;
                    linia++;
                    // Labels always include the line number here.
                    inci = item.Codi + "-l:" + linia;
                    objResult.Estado = false;

                    var objfinca = db.Fincas.FirstOrDefault(x => x.Id_finca == item.Codi);

                    if (objfinca != null)//Si existe Actualizamos
                    {
                        // The whole SIGPAC text becomes the address. The split follows the same
                        // five- or six-field layout as the create path.
                        objfinca.Direccion_sigpac = item.SIGPAC;
                        var itemspi = item.SIGPAC.Split(':');
                        if (itemspi.Length == 5 || itemspi.Length == 6)
                        {
                            objfinca.Poligono = itemspi[3].Trim();
                            objfinca.Parcela = itemspi[4].Trim();
                            if (itemspi.Length == 6)
                            {
                                objfinca.Recinto = itemspi[5].Trim();
                            }
                            else
                            {
                                objfinca.Recinto = item.Recinte;
                            }
                        }

                        string ccatastral = itemspi[0].Trim();
                        string municipio = "";
                        var municipiort = db.Municipios.FirstOrDefault(x => x.Codigo_catastral == ccatastral);
                        if (municipiort != null)
                        {
                            objfinca.Codigo_municipio = municipiort.Id;
                            municipio = municipiort.Descripcion;
                        }

                        objfinca.Secano_regadio = item.Sistema_explotacio;

                        objfinca.Usuario_modificacion = item.Usuario;
                        objfinca.Fecha_modificacion = item.Fecha_hora_importacion;


                        var objfincaparcela = new Fincas_parcelas();
                        //Si la finca existe hay que comprobar si la parcela tambien existeix, si no existe: insertar una nueva linea en la parcela y actualizar

                        objfincaparcela = db.Fincas_parcelas.FirstOrDefault(x => x.Id_finca == objfinca.Codigo && x.Id_parcela == item.Parcela);
                        // For an existing parcel, its old area is swapped for the new one in the
                        // finca total. With Sup_catastro 10, old parcel area 3 and new area 4, the
                        // total becomes 10-3+4=11. A finca with no total takes this row's area.
                        if (objfincaparcela != null)
                        {
                            if (objfinca.Sup_catastro != null)
                            {
                                objfinca.Sup_catastro = objfinca.Sup_catastro - objfincaparcela.Superficie;
                                objfinca.Sup_catastro = objfinca.Sup_catastro + item.Superficie;
                            }
                            else
                            {
                                objfinca.Sup_catastro = item.Superficie;
                            }
                        }
                        else
                        {
                            // A new parcel only adds its area: 10 plus 4 gives 14.
                            objfincaparcela = new Fincas_parcelas();
                            objfincaparcela.Id_finca = objfinca.Codigo;
                            if (item.Parcela != null)
                            {
                                objfincaparcela.Id_parcela = item.Parcela.Value;
                            }
                            else
                            {
                                objResult.Mensaje += "\r\nError en la importación, no se ha expecificado la parcela (" + inci + ").";
                                objResult.Estado = true;
                            }
                            if (objfinca.Sup_catastro != null)
                            {
                                objfinca.Sup_catastro = objfinca.Sup_catastro + item.Superficie;
                            }
                            else
                            {
                                objfinca.Sup_catastro = item.Superficie;
                            }
                        }

                        var objfincaculti = new Fincas_cultivos();
                        // The cultivation is matched by finca and parcel number, and a new one is
                        // created for a new parcel.
                        objfincaculti = db.Fincas_cultivos.FirstOrDefault(x => x.Id_finca == objfinca.Codigo && x.Id_parcela == objfincaparcela.Id_parcela);

                        if (objfincaculti == null)
                        {
                            objfincaculti = new Fincas_cultivos();
                            objfincaculti.Id = Guid.NewGuid();
                            objfincaculti.Id_finca = objfincaparcela.Id_finca;
                            objfincaculti.Id_parcela = objfincaparcela.Id_parcela;
                        }




                        if (!string.IsNullOrEmpty(item.Varietat))
                        {
                            var denomVarEncontrada = false;
                            if (item.Plantilla_conversion != 0)
                            {
                                var plantConv = db.Plantilla_conversion_linea.FirstOrDefault(x => x.Fk_plantilla == item.Plantilla_conversion && x.Codigo_origen == item.Varietat);
                                if (plantConv != null)
                                {
                                    objfincaparcela.Fk_variedad = plantConv.Codigo_destino;
                                    objfincaculti.Article = plantConv.Codigo_destino;
                                    denomVarEncontrada = true;
                                }
                            }
                            if (!denomVarEncontrada)
                            {
                                var denomvariedad = db.Denom_origen_variedad.FirstOrDefault(x => x.Descripcion == item.Varietat);
                                if (denomvariedad != null)
                                {
                                    var codiart = db.Articulos.FirstOrDefault(x => x.Fk_denom_origen_variedad == denomvariedad.Codigo && x.Estado == (byte)EstadoEnum.Activo);
                                    if (codiart != null)
                                    {
                                        objfincaparcela.Fk_variedad = codiart.Codigo;
                                        objfincaculti.Article = codiart.Codigo;
                                    }
                                    else
                                    {
                                        objResult.Mensaje += "\r\nError en la importación, la variedad: " + item.Varietat + " no existe (" + inci + ").";
                                        objResult.Estado = true;
                                    }
                                }
                                else
                                {
                                    objResult.Mensaje += "\r\nError en la importación, la variedad " + item.Varietat + " no existe (" + inci + ").";
                                    objResult.Estado = true;
                                }
                            }
                        }
                        else
                        {
                            objResult.Mensaje += "\r\nError en la importación, no se ha expecificado una variedad (" + inci + ").";
                            objResult.Estado = true;
                        }
                        // Section, area and irrigation system are overwritten with the row's
                        // values, whether the parcel was found or created.
                        objfincaparcela.Tipo_seccion = item.Tipo_seccion;
                        objfincaparcela.Superficie = item.Superficie;
                        objfincaparcela.Secano_regadio = item.Sistema_explotacio;
                        if (fincsNoGuard.Any(item.Codi.Contains))
                        {
                            fincsNoGuard.Add(objfinca.Id_finca);
                        }

                        // Here fincaCreada means the producer rows for this person must be deleted
                        // and reinserted. It is cleared below when the person's existing producer
                        // already has the row's section.
                        fincaCreada = true;
                        Productore fp = new Productore();
                        //ACTUALIZACIÓN DEL PRODUCTOR
                        var personalliura = db.Personas.FirstOrDefault(x => x.Identificacion == item.Nif);
                        if (personalliura != null)
                        {
                            // Description and Paraje are rebuilt as Razon_social-municipality,
                            // limited to 100 characters, on every update.
                            municipio = personalliura.Razon_social + "-" + municipio;
                        }
                        if (municipio.Length > 100)
                        {
                            municipio = municipio.Substring(0, 100);
                        }
                        objfinca.Descripcion = municipio;
                        objfinca.Paraje = municipio;

                        if (personalliura != null)
                        {
                            // Looks for this person's producer on the finca. With the same
                            // section, the tracked row is updated in place. With a different
                            // section, it is detached and replaced by a new entity carrying the
                            // row's section.
                            fp = db.Productores.FirstOrDefault(x => x.Id_finca == objfinca.Codigo && x.Fk_persona == personalliura.Codigo);

                            if (fp != null)
                            {
                                if (fp.Tipo_seccion == item.Tipo_seccion)
                                {
                                    fincaCreada = false;
                                }
                                else
                                {
                                    db.Productores.Detach(fp);
                                    fp = new Productore();
                                    fp.Id_finca = objfinca.Codigo;
                                    fp.Tipo_seccion = item.Tipo_seccion;
                                    fp.Fk_persona = personalliura.Codigo;
                                }
                            }
                            else
                            {
                                fp = new Productore();
                                fp.Id_finca = objfinca.Codigo;
                                fp.Tipo_seccion = item.Tipo_seccion;
                                fp.Fk_persona = personalliura.Codigo;
                            }
                        }
                        else
                        {
                            // With no matching person, fp is the empty Productore created above
                            // and the row fails, so it is never applied.
                            objResult.Mensaje += "\r\nError en la importación, el productor " + item.Nom + " - " + item.Nif + " no existe (" + inci + ").";
                            objResult.Estado = true;
                        }

                        fp.Particion = 100;
                        fp.Regimen_tenencia = (byte)item.Regim_tinenca; ;




                        if (!objResult.Estado)
                        {
                            if (fincaCreada)
                            {
                                // Removes every producer row of this finca and person, whatever
                                // its section, before the new one is applied. personalliura is
                                // non-null here, because a missing person fails the row.
                                var sql = string.Format("DELETE FROM Productores WHERE Id_finca='{0}' AND Fk_persona='{1}'", objfinca.Codigo, personalliura.Codigo);
                                db.ExecuteStoreCommand(sql);
                            }


                            // Applies the finca, parcel, cultivation and producer; the final
                            // SaveChanges writes them.
                            db.Fincas.ApplyChanges(objfinca);
                            db.Fincas_parcelas.ApplyChanges(objfincaparcela);
                            db.Fincas_cultivos.ApplyChanges(objfincaculti);

                            db.Productores.ApplyChanges(fp);

                        }
                    }
                    else if (tipo == 2)
                    {
                        // Unmatched rows are kept only in mode 2; mode 1 ignores them.
                        ColFinProCrear.Add(item);
                    }
                }
                db.SaveChanges();
                scope.Complete();
                }
            }
            catch (Exception ex)
            {
                objResult.Mensaje = objResult.Mensaje + "\r\nError en el controlador: " + ex.Message + ".  (" + inci + ")";
            }
            // Runs after this transaction has ended and only if rows were left over. An exception
            // from GuardarSoloNuevosDun is not caught here.
            if (tipo == 2 && ColFinProCrear.Count > 0)
            {
                Globales.ObjGlobal rCrear = GuardarSoloNuevosDun(ColFinProCrear, tipo);
                objResult.Mensaje += rCrear.Mensaje;
            }
            // One summary covers both the update pass and any create pass.
            if ((objResult.Mensaje != null) && (objResult.Mensaje != ""))
            {
                objResult.Mensaje += "\r\nImportación finalizada con incidencias, no se han importado los registros con errores.";
            }
            else
            {
                objResult.Mensaje += "\r\nImportación finalizada con éxito.";
            }
            return objResult;
        }
        #region Seguridad Web


        /// <summary>
        /// Counts the pages of fincas matching a search, written as an Entity SQL predicate over
        /// the alias it. A non-blank sqlWhere, with apostrophes doubled, is matched with LIKE '%…%'
        /// against many text columns and numbers cast to text. A non-blank sqlAnd is prefixed with
        /// it. and ANDed in front, so sqlAnd Estado = 1 gives (it.Estado = 1 AND ( ... )).
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            String sqlWhereC = "";

            try
            {
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    sqlWhere = sqlWhere.Replace("'", "''");
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlWhereC = sqlWhereC + "(it." + sqlAnd + " AND (";
                    }
                    // Entity SQL needs numeric columns cast to System.String before LIKE, and ||
                    // is its OR operator.
                    sqlWhereC = sqlWhereC + "  CAST( it.Codigo AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlWhereC = sqlWhereC + "  ||  it.Id_finca LIKE '%" + sqlWhere + "%'";
                    sqlWhereC = sqlWhereC + "  ||  it.Descripcion LIKE '%" + sqlWhere + "%'";
                    sqlWhereC = sqlWhereC + "  ||  it.Paraje LIKE '%" + sqlWhere + "%'";
                    sqlWhereC = sqlWhereC + "  ||  it.Observaciones LIKE '%" + sqlWhere + "%'";
                    sqlWhereC = sqlWhereC + "  ||  it.Poligono LIKE '%" + sqlWhere + "%'";
                    sqlWhereC = sqlWhereC + "  ||  it.Parcela LIKE '%" + sqlWhere + "%'";
                    sqlWhereC = sqlWhereC + "  ||  it.Direccion_sigpac LIKE '%" + sqlWhere + "%'";
                    sqlWhereC = sqlWhereC + "  ||  it.Codigo_postal LIKE '%" + sqlWhere + "%'";
                    sqlWhereC = sqlWhereC + "  ||  CAST( it.Codigo_municipio AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlWhereC = sqlWhereC + "  ||  it.Zona_vitinicola LIKE '%" + sqlWhere + "%'";
                    sqlWhereC = sqlWhereC + "  ||  it.Secano_regadio LIKE '%" + sqlWhere + "%'";
                    sqlWhereC = sqlWhereC + "  ||  it.Sigpac LIKE '%" + sqlWhere + "%'";
                    sqlWhereC = sqlWhereC + "  ||  it.Recinto LIKE '%" + sqlWhere + "%'";
                    sqlWhereC = sqlWhereC + "  ||  it.Fk_entidad LIKE '%" + sqlWhere + "%'";
                    sqlWhereC = sqlWhereC + "  ||  it.Paraje2 LIKE '%" + sqlWhere + "%'";
                    sqlWhereC = sqlWhereC + "  ||  it.Codigo_pv_rvc LIKE '%" + sqlWhere + "%'";
                    sqlWhereC = sqlWhereC + "  ||  it.Ref_catastral_urbana LIKE '%" + sqlWhere + "%'";
                    sqlWhereC = sqlWhereC + "  ||  CAST( it.Año_plantacion AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlWhereC = sqlWhereC + "  ||  it.Usuario_creacion LIKE '%" + sqlWhere + "%'";
                    sqlWhereC = sqlWhereC + "  ||  it.Usuario_modificacion LIKE '%" + sqlWhere + "%'";
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlWhereC += "))";
                    }

                }
                else if (!String.IsNullOrWhiteSpace(sqlAnd))
                {
                    // With only sqlAnd, the predicate is a single condition on it. in parentheses.
                    sqlWhereC = sqlWhereC + "(it." + sqlAnd + ")";
                }
                else
                {
                    // With no filter at all, 1=1 keeps Where(string) valid and every finca is
                    // counted.
                    sqlWhereC = "1=1";
                }

                int nRegistros = db.Fincas.Where(sqlWhereC).Count();
                // Rounds up. 45 rows with a page size of 20 give 45/20=2, plus 1 for the
                // remainder, so 3 pages. 40 rows give exactly 2, and 0 rows give 0.
                return nRegistros % VariablesGlobales.TAMAÑO_PAG == 0 ? nRegistros / VariablesGlobales.TAMAÑO_PAG : nRegistros / VariablesGlobales.TAMAÑO_PAG + 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns one page of matching fincas, serialized into an ObjGlobal, using the same
        /// predicate as GetWPages. Pages are zero-based and ordered by Codigo: nPag 2 with a page
        /// size of 20 skips 40 rows and returns rows 41 to 60. Estado is not set on the result.
        /// </summary>
        public override Globales.ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            String sqlWhereC = "";
            try
            {
                
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    sqlWhere = sqlWhere.Replace("'", "''");
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlWhereC = sqlWhereC + "(it." + sqlAnd + " AND (";
                    }

                    sqlWhereC = sqlWhereC + "  CAST( it.Codigo AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlWhereC = sqlWhereC + "  ||  it.Id_finca LIKE '%" + sqlWhere + "%'";
                    sqlWhereC = sqlWhereC + "  ||  it.Descripcion LIKE '%" + sqlWhere + "%'";
                    sqlWhereC = sqlWhereC + "  ||  it.Paraje LIKE '%" + sqlWhere + "%'";
                    sqlWhereC = sqlWhereC + "  ||  it.Observaciones LIKE '%" + sqlWhere + "%'";
                    sqlWhereC = sqlWhereC + "  ||  it.Poligono LIKE '%" + sqlWhere + "%'";
                    sqlWhereC = sqlWhereC + "  ||  it.Parcela LIKE '%" + sqlWhere + "%'";
                    sqlWhereC = sqlWhereC + "  ||  it.Direccion_sigpac LIKE '%" + sqlWhere + "%'";
                    sqlWhereC = sqlWhereC + "  ||  it.Codigo_postal LIKE '%" + sqlWhere + "%'";
                    sqlWhereC = sqlWhereC + "  ||  CAST( it.Codigo_municipio AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlWhereC = sqlWhereC + "  ||  it.Zona_vitinicola LIKE '%" + sqlWhere + "%'";
                    sqlWhereC = sqlWhereC + "  ||  it.Secano_regadio LIKE '%" + sqlWhere + "%'";
                    sqlWhereC = sqlWhereC + "  ||  it.Sigpac LIKE '%" + sqlWhere + "%'";
                    sqlWhereC = sqlWhereC + "  ||  it.Recinto LIKE '%" + sqlWhere + "%'";
                    sqlWhereC = sqlWhereC + "  ||  it.Fk_entidad LIKE '%" + sqlWhere + "%'";
                    sqlWhereC = sqlWhereC + "  ||  it.Paraje2 LIKE '%" + sqlWhere + "%'";
                    sqlWhereC = sqlWhereC + "  ||  it.Codigo_pv_rvc LIKE '%" + sqlWhere + "%'";
                    sqlWhereC = sqlWhereC + "  ||  it.Ref_catastral_urbana LIKE '%" + sqlWhere + "%'";
                    sqlWhereC = sqlWhereC + "  ||  CAST( it.Año_plantacion AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlWhereC = sqlWhereC + "  ||  it.Usuario_creacion LIKE '%" + sqlWhere + "%'";
                    sqlWhereC = sqlWhereC + "  ||  it.Usuario_modificacion LIKE '%" + sqlWhere + "%'";
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlWhereC += "))";
                    }

                }
                else if (!String.IsNullOrWhiteSpace(sqlAnd))
                {
                    sqlWhereC = sqlWhereC + "(it." + sqlAnd + ")";
                }
                else
                {
                    sqlWhereC = "1=1";
                }

                // Sorting by Codigo gives Skip a fixed order, so successive pages neither overlap
                // nor miss rows.
                var query = db.Fincas.Where(sqlWhereC).OrderBy("it.Codigo").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                var aux = new ObjGlobal();
                aux.Serializa(query.ToList());
                return aux;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Only Codigo is read from the payload. Like Existe, it throws if two rows share that
        /// code.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Finca o = aux.DeSerializa<Finca>();
            return Existe(o.Codigo);
        }
        /// <summary>
        /// Returns Estado true with the serialized finca when the code exists. When it does not,
        /// the fresh ObjGlobal is returned with neither Estado nor data set. On an exception the
        /// result carries Estado false and the messages.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            var result = new ObjGlobal();

            try
            {
                var objL = obj.DeSerializa<Finca>();
                Finca o = db.Fincas.FirstOrDefault(e => e.Codigo == objL.Codigo);
                if (o != null)
                {
                    result.Estado = true;
                    result.Serializa(o);
                    return result;
                }
            }
            catch (Exception ex)
            {
                result.Estado = false;
                result.Mensaje = ex.Message;
                result.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty);
                result.AddException(ex);
                return result;
            }
            return result;
        }
        #endregion
    }
}
