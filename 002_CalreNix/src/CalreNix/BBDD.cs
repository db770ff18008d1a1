/*
 * Brings a company database's schema up to date inside one transaction. Public methods tagged with
 * DateTimeAttribute each hold schema changes. ActualizarEmpresa reads the last applied date from
 * Parametros.Fecha_act_bd and runs every tagged method dated after it, in date-then-name order. It
 * then replays the embedded view, fixed-field and stored-procedure scripts, split into GO batches.
 * On success it writes the newest tag date among all tagged methods back to Parametros, so the
 * next run starts after it. All statements go through the Entities context held by dataManager,
 * and GetListadoScripts separately lists embedded .sql resources dated after a given date.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Globales;
using System.IO;
using System.Data.Entity;

using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Transactions;

namespace CalreNix
{
    public partial class BBDD
    {
        /// <summary>
        /// Holds the tagged methods selected for running. GetMethods fills it on its first call and
        /// returns the same list on later calls for this instance, so the date passed to those
        /// later calls does not change the selection.
        /// </summary>
        private List<MethodInfo> __methods = null;

        Entities _db = null;
        /// <summary>
        /// Owns the Entities context and the DataSet query helper. It is built from the service
        /// variables in the constructor, and the db property reads through it.
        /// </summary>
        public DataManager dataManager;
        /// <summary>
        /// When true, ActualizarVistasyCamposFijos does not load the fixed-fields script. The view
        /// and stored-procedure batches still run.
        /// </summary>
        public bool NoEjecutarScriptCamposFijos;

        public BBDD(VariablesServicio aux)
        {
            dataManager = new DataManager(aux);

        }

        /// <summary>
        /// Every command in the class runs on this context, so the dated methods, the script
        /// batches and the Parametros update all share one connection owner.
        /// </summary>
        public Entities db
        {
            get
            {
                return dataManager.db;
            }
        }

        /// <summary>
        /// Estado.Estado becomes true only after the dated methods, the script batches, the
        /// Parametros update and SaveChanges have all finished without throwing. Any exception in
        /// between returns false with the message text and leaves the scope uncompleted.
        /// </summary>
        public ClsEstado<bool> ActualizarEmpresa()
        {
          
            ClsEstado<bool> Estado = new ClsEstado<bool>();
            Logger Log = new Logger();
            Estado.Estado = false;
            // A stored date that cannot be read comes back as DateTime.MinValue, and then every
            // tagged method is selected.
            System.DateTime fechaActualizacion = getFechaActualizacion();
            string fechaAc = string.Format("[ActualizarEmpresa] Fecha actualizacion (fechaActualizacion) Normal: {0} Formateada: {1}", fechaActualizacion.ToString(), fechaActualizacion.ToString("dd/MM/yyy"));
            Log.LogInfoMessage(fechaAc);
            // The scope allows nine minutes. Leaving the using block without reaching
            // scope.Complete makes the scope roll back the work enlisted in it, so a failed dated
            // method undoes the earlier ones.
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, new TimeSpan(0, 9, 0)))
            {
                try
                 {
                    foreach (MethodInfo m in GetMethods(fechaActualizacion))
                     {
                        // Each selected method is bound to this instance. If its signature does
                        // not match MethodCallback, CreateDelegate throws, and the catch below
                        // returns false without completing the scope.
                        MethodCallback Method = (MethodCallback)Delegate.CreateDelegate(typeof(MethodCallback), this, m);
                        Method();

                    }
                   
                    Log.LogInfoMessage("Va a entrar a ejecutar ActualizarVistasyCamposFijos");
                    // The scripts run only after the dated methods, so they are applied against
                    // the already-altered tables.
                    Estado = ActualizarVistasyCamposFijos();
                    if (Estado.Estado)
                    {
                        Log.LogInfoMessage("Actualizo vistas correctamente");
                        // Makes sure a Parametros row exists. Without it, the UPDATE below would
                        // find no row and the date would not be stored.
                        string scriptInscribirBD = @"IF NOT EXISTS (SELECT * FROM dbo.Parametros where Codigo = 1)
                            INSERT INTO dbo.Parametros (Codigo, Descripcion) values(1, '')";
                        db.ExecuteStoreCommand(scriptInscribirBD);
                        // The stored date is the newest tag among all tagged methods, not only the
                        // ones run now. Example: with a stored date of 25/07/2012, the methods
                        // dated 26/07 through 13/08 run, and 13/08/2012 is written.
                        System.DateTime fechaUltimaActualizacion = GetLastFechaActualizacion();
                        string fechaUltAc = string.Format("[ActualizarEmpresa] Fecha actual bd (fechaActBd) Normal: {0} - Formateada: {1} - Corta: {2}", fechaUltimaActualizacion.ToString(), fechaUltimaActualizacion.ToString("dd/MM/yyy"), fechaUltimaActualizacion.ToShortDateString());
                        Log.LogInfoMessage(fechaUltAc);
                        // The date is written as an unseparated yyyyMMdd string, which SQL Server
                        // reads the same whatever the culture or the server's date settings. The
                        // TryParse in getFechaActualizacion reads it back using the culture.
                        string scriptActualizacion = string.Format("UPDATE dbo.Parametros SET Fecha_act_bd = '{0}'", fechaUltimaActualizacion.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                        // The UPDATE has no WHERE clause, so every Parametros row receives the
                        // date.
                        db.ExecuteStoreCommand(scriptActualizacion);
                        Log.LogInfoMessage("Acabé de updatear parametros fecha_act_bd y procedo a hacer el SaveChanges");
                        // Pushes any tracked entity changes on the context while still inside the
                        // same transaction scope.
                        db.SaveChanges();
                        Log.LogInfoMessage("saveChanges hecho. Despues de esto habría un transaction.complete." );
                        Estado.Estado = true;
                        scope.Complete();
                        Log.LogInfoMessage("Transaction complete hecho. ya no debería haber mas errores..");
                    }
                    else
                    {
                        // Combines the text that ActualizarVistasyCamposFijos left in Mensaje and
                        // SqlObs. In this branch scope.Complete is not called.
                        Estado.Mensaje = string.Format("Ha habido un error al actualizar las vistas de empresa - {0}", Estado.Mensaje + "\r\n" + Estado.SqlObs);
                        Estado.Estado = false;
                        Log.LogInfoMessage("Error en actualizarVistas" + Estado.Mensaje);
                    }
                     
                }
                catch (Exception ex)
                {
                    Estado.Estado = false;
                    // Only one level of InnerException is added. Example: a wrapper message plus
                    // the SQL error it wraps gives "outer - inner".
                    string sError = (ex.InnerException == null) ? ex.Message : ex.Message + " - " + ex.InnerException.Message;
                    Estado.Mensaje = string.Format("Ha habido un error al actualizar la empresa - {0}", sError);
                    Log.LogInfoMessage(Estado.Mensaje);
                }
            }

            return Estado;
        }


        /// <summary>
        /// Loads three embedded SQL scripts, normalises their line endings, cuts them at GO lines
        /// and runs every batch in turn. It then calls GeneraParametrosFijos on the same context.
        /// </summary>
        private ClsEstado<bool> ActualizarVistasyCamposFijos()
        {
            ClsEstado<bool> Estado = new ClsEstado<bool>();
            try
            {
                Assembly asm = Assembly.GetExecutingAssembly();
                // Resource names must match exactly. A missing resource gives a null stream, and
                // the StreamReader constructor then throws into the outer catch.
                StreamReader sr = new StreamReader(asm.GetManifestResourceStream("CalreNix.Scripts.Script_Views.sql"));
                string szScriptVistas = sr.ReadToEnd();
                string szScriptCamposFijos = @""; 
                if (!NoEjecutarScriptCamposFijos)
                {
                    sr = new StreamReader(asm.GetManifestResourceStream("CalreNix.Scripts.Script_campos_fijos.sql"));
                    szScriptCamposFijos = sr.ReadToEnd();
                }
                sr = new StreamReader(asm.GetManifestResourceStream("CalreNix.Scripts.Script_StoredProcedures.sql"));
                string szScriptSP = sr.ReadToEnd();
                // Trailing spaces are stripped first so that a line written as "GO   " becomes
                // "GO\r\n" and matches the split separator.
                szScriptVistas = QuitaEspaciosFinal(szScriptVistas);
                szScriptCamposFijos = QuitaEspaciosFinal(szScriptCamposFijos);
                szScriptSP = QuitaEspaciosFinal(szScriptSP);
                // Example: "CREATE VIEW A\r\nGO\r\nCREATE VIEW B\r\nGO\r\n" splits into two
                // batches, and RemoveEmptyEntries drops the empty piece after the last GO.
                string[] szScriptVistas1 = szScriptVistas.Split(new String[] { "GO\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                string[] szScriptCamposFijos2 = szScriptCamposFijos.Split(new String[] { "GO\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                // The batches run in this order: views, then fixed fields, then stored procedures.
                List<string> lstSql = szScriptVistas1.ToList();
                lstSql.AddRange(szScriptCamposFijos2.ToList());
                string[] szScriptSP3 = szScriptSP.Split(new String[] { "GO\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                lstSql.AddRange(szScriptSP3.ToList());
                foreach (string s in lstSql)
                {
                    // Each batch has its own try, so a failing batch does not stop the rest.
                    // Mensaje keeps only the last failure, together with the SQL that caused it.
                    try
                    {
                        db.ExecuteStoreCommand(s);
                    }
                    catch (Exception ex)
                    {
                        Estado.Estado = false;
                        string sError = (ex.InnerException == null) ? ex.Message : ex.Message + " - " + ex.InnerException.Message;
                        Estado.Mensaje = string.Format("Ha habido un error al actualizar las vistas empresa - {0}", sError + "\nSQL:" + s);
                    }
                }
                sr.Close();
                sr.Dispose();
                // Runs after all batches, using the same context the batches used.
                Enumeraciones.GeneraParametrosFijos(this.db);
            }
            catch (Exception ex)
            {
                Estado.Estado = false;
                string sError = (ex.InnerException == null) ? ex.Message : ex.Message + " - " + ex.InnerException.Message;
                Estado.Mensaje = string.Format("Ha habido un error al actualizar la empresa - {0}", sError);
            }
            Estado.Estado = true;
            return Estado;
        }

        //V 2.0.4 --> Se modifica para que la lectura de los procedures o en si cada linea termine con un salto de linea.
        /// <summary>
        /// Guarda en string corregido sin el ultimo caracter en blanco
        /// </summary>
        /// <param name="script">Script que puede contaner caracteres en blanco al final de linea y que debemos quitar</param>
        /// <returns>Script corregido</returns>
        private string QuitaEspaciosFinal(string script)
        {
            using (StringReader reader = new StringReader(script))
            using (StringWriter writer = new StringWriter())
            {
                // Only space characters are trimmed. A line ending in a tab keeps the tab.
                char[] charsToTrim = { ' ' };
                string line;
                // WriteLine ends every line with the writer's newline, which is "\r\n" on Windows,
                // including the last line. This way a final GO also gets the terminator that the
                // split looks for.
                while ((line = reader.ReadLine()) != null)
                    writer.WriteLine(line.TrimEnd(charsToTrim));
                string textTrimmed = writer.ToString();
                return textTrimmed;
            }

        }

        //V 2.0.3 ->Se agrega la fecha de actuaizacion en bbdd para tener mas control sobre ella para la nueva actualizacion.

        /// <summary>
        /// Obtiene fecha actualizacion desde la BBDD
        /// </summary>
        /// <returns>Fecha de actualizacion de BBDD</returns>
        private DateTime getFechaActualizacion()
        {
            DateTime retVal;
            // Only the first row returned is read. A missing row or table content falls through to
            // DateTime.MinValue.
            DataSet ds = dataManager.TornaDataSetConsulta("SELECT TOP 1 Fecha_act_bd FROM Parametros");
            if (ds.Tables[0] != null && ds.Tables[0].Rows.Count > 0)
            {
                // The column value is turned into text and parsed with the current culture. A
                // value that TryParse cannot read also yields DateTime.MinValue.
                retVal = DateTime.TryParse(ds.Tables[0].Rows[0]["Fecha_act_bd"].ToString(), out retVal) ? retVal : DateTime.MinValue;
                string fechaUltAc = string.Format("[getFechaActualizacion] Fecha actualizacion (retorno) Normal: {0} Formateada: {1}", retVal.ToString(), retVal.ToString("dd/MM/yyy"));
                Logger Log = new Logger();
                Log.LogInfoMessage(fechaUltAc);
            }

            else
                retVal = DateTime.MinValue;

            ds.Dispose();
            return retVal;
        }


        /// <summary>
        /// Obtiene todos los metodos que tengan definida la fecha de actualizacion.
        /// </summary>
        /// <param name="fechaUltimaActualizacion">Fecha de ultima actualizacion</param>
        /// <returns></returns>
        private IEnumerable<MethodInfo> GetMethods(DateTime fechaUltimaActualizacion)
        {
            if (__methods == null)
            {
                // A method is selected when its tag date, formatted as yyyMMdd and converted with
                // ToInt, is greater than the stored date formatted the same way. Example: tag
                // 14/07/2012 gives 20120714, stored 13/07/2012 gives 20120713, so the method is
                // selected. Equal dates are skipped. Ties on date are ordered by method name.
                __methods = GetType().GetMethods().Where(c => c.GetCustomAttributes(typeof(DateTimeAttribute), true).Length > 0 && ((DateTimeAttribute)c.GetCustomAttributes(typeof(DateTimeAttribute), true)[0]).Date.ToString("yyyMMdd").ToInt() > fechaUltimaActualizacion.ToString("yyyMMdd").ToInt()).OrderBy(c => ((DateTimeAttribute)c.GetCustomAttributes(typeof(DateTimeAttribute), true)[0]).Date).ThenBy(c => c.Name).ToList();
            }

            // Logs the date and name of each selected method, in running order, every time the
            // list is requested.
            foreach (MethodInfo m in __methods)
            {
                DateTime fechaMetodo = ((DateTimeAttribute)m.GetCustomAttributes(typeof(DateTimeAttribute), true)[0]).Date;
                string fechaMet = string.Format("[{2}] Fecha actualizacion (retorno) Normal: {0} Formateada: {1}", fechaMetodo.ToString(), fechaMetodo.ToString("dd/MM/yyy"), m.Name);
                Logger Log = new Logger();
                Log.LogInfoMessage(fechaMet);
            }
           

            return __methods;
        }

        private DateTime GetLastFechaActualizacion()
        {
            // Takes the maximum tag date over every public method of the runtime type that carries
            // DateTimeAttribute, whether or not it ran in this call.
            DateTime fechaMax = GetType().GetMethods().Where(c => c.GetCustomAttributes(typeof(DateTimeAttribute), true).Length > 0).
                                Max(c => ((DateTimeAttribute)c.GetCustomAttributes(typeof(DateTimeAttribute), true)[0]).Date);
            string fechaActualizacion = string.Format("[GetLastFechaActualizacion] Fecha actualización (a)  Normal: {0} Formateada: {1}", fechaMax.ToString(), fechaMax.ToString("dd/MM/yyy"));
            Logger Log = new Logger();
            Log.LogInfoMessage(fechaActualizacion);
            return fechaMax;
        }

        /// <summary>
        /// Returns one array of GO-separated batches for each embedded .sql resource whose name
        /// ends in a date later than fechaBD. A null fechaBD takes every dated resource.
        /// </summary>
        public static List<string[]> GetListadoScripts(DateTime? fechaBD)
        {
            List <string[]> Scripts = new List<string[]>();
            foreach (string s in Assembly.GetExecutingAssembly().GetManifestResourceNames())
            {
                if (s.Right(3) == "sql")
                {
                    DateTime fecha = new DateTime();
                    // The date is read from the ten characters before ".sql". For
                    // "CalreNix.Scripts.Script_Views.sql" those characters are "ript_Views", which
                    // does not parse, so that resource is skipped.
                    if (DateTime.TryParse(s.Right(14).Remove(10,4), out fecha))
                    {
                        // The comparison is strict, so a resource dated exactly fechaBD is not
                        // returned.
                        if(fechaBD == null || fecha > fechaBD)
                        {
                            StreamReader sr = new StreamReader(Assembly.GetExecutingAssembly().GetManifestResourceStream(s));
                            // These scripts are split without QuitaEspaciosFinal, so a GO line
                            // with trailing spaces does not split here.
                            string[] lineas = sr.ReadToEnd().Split(new String[] { "GO\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                            Scripts.Add(lineas);
                        }

                    }
                }             
            }

            return Scripts;

        }

       

        #region Actualizaciones de la aplicación

        #region Formas de pago, unidades y fitosanitarios
        /// <summary>
        /// The attribute date, not the method name, decides whether and when the method runs. These
        /// plain ALTER ADD statements are protected only by that date gate.
        /// </summary>
        [DateTimeAttribute("14/07/2012")]
        public void Actualizacion13_07_2012()
        {
            string script = "ALTER TABLE Formas_de_pago ADD Aux_codigo nvarchar(2) NULL";
            db.ExecuteStoreCommand(script);
        }
        [DateTimeAttribute("19/07/2012")]
        public void Actualizacion19_07_2012()
        {
            string script = "ALTER TABLE Articulos ADD Seleccion_lotes tinyint NULL";
            db.ExecuteStoreCommand(script);
            script = "ALTER TABLE Articulos ADD Opciones_fifo tinyint NULL";
            db.ExecuteStoreCommand(script);

        }

        /// <summary>
        /// Two methods share the 22/07/2012 date. ThenBy on the name runs this one before
        /// Actualizacion22_07_2012_1.
        /// </summary>
        [DateTimeAttribute("22/07/2012")]
        public void Actualizacion22_07_2012()
        {
            string script = @"CREATE TABLE [dbo].[Unidades](
	                        [Codigo] [smallint] NOT NULL,
	                        [Descripcion] [nvarchar](50) NULL,
	                        [Descripcion_breve] [nvarchar](5) NULL,	                        
	                        [Aux_codigo] [nvarchar](2) NULL,
                         CONSTRAINT [PK_Unidades] PRIMARY KEY CLUSTERED 
                        (
	                        [Codigo] ASC
                        ))";
            db.ExecuteStoreCommand(script);

        }

        /// <summary>
        /// Cat_fitosanitarios must exist before the 24/07/2012 method adds its foreign key to it.
        /// </summary>
        [DateTimeAttribute("22/07/2012")]
        public void Actualizacion22_07_2012_1()
        {
            string script = @"CREATE TABLE [dbo].[Cat_fitosanitarios](
	                        [Codigo] [smallint] NOT NULL,
	                        [Descripcion] [nvarchar](50) NULL,
	                        [Aux_codigo] [nvarchar](2) NULL,
                         CONSTRAINT [PK_Cat_fitosanitarios] PRIMARY KEY CLUSTERED  
                        (
	                        [Codigo] ASC
                        ))";
            db.ExecuteStoreCommand(script);

        }

        #endregion
        #region Referente a Articulos y el nuevo TPV
        /// <summary>
        /// Dated 24/07/2012, so it runs after both 22/07 methods have created Unidades and
        /// Cat_fitosanitarios. Its foreign keys also need Asientos_cuentas_contables and Almacenes
        /// to exist. Any failing statement aborts the whole run.
        /// </summary>
        [DateTimeAttribute("24/07/2012")]
        public void Actualizacion22_07_2012_2()
        {
            string script = @"ALTER TABLE dbo.Articulos ADD
	                    Descripcion_abreviada nvarchar(20) NULL,
	                    Fk_cuenta_compras nvarchar(12) NULL,
	                    Fk_cuenta_ventas nvarchar(12) NULL,
	                    Fk_almacen_entradas nvarchar(15) NULL,
	                    Fk_almacen_salidas nvarchar(15) NULL,
	                    Fk_unidad_entrada smallint NULL,
	                    Fk_unidad_salida smallint NULL,
	                    Factor_conversion_entrada decimal(15, 6) NULL,
	                    Factor_conversion_salida decimal(15, 6) NULL,
	                    Estado_inventario tinyint NULL,
	                    Imagen image NULL,
	                    Fito_categoria smallint NULL,
	                    Fito_registro nvarchar(15) NULL,
	                    Estado tinyint NULL,
	                    Estado_tpv tinyint NULL,
	                    Fecha_alta datetime NULL,
	                    Fecha_baja datetime NULL";
            db.ExecuteStoreCommand(script);

            // The columns must be added first, by the ALTER above, before these constraints can
            // refer to them.
            script = @"ALTER TABLE dbo.Articulos ADD CONSTRAINT
            FK_Articulos_Asientos_cuentas_compras FOREIGN KEY
            (
            Fk_cuenta_compras
            ) REFERENCES dbo.Asientos_cuentas_contables
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(script);

            script = @"ALTER TABLE dbo.Articulos ADD CONSTRAINT
            FK_Articulos_Asientos_cuentas_ventas FOREIGN KEY
            (
            Fk_cuenta_ventas
            ) REFERENCES dbo.Asientos_cuentas_contables
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(script);

            script = @"ALTER TABLE dbo.Articulos ADD CONSTRAINT
            FK_Articulos_Almacenes_Entradas FOREIGN KEY
            (
            Fk_almacen_entradas
            ) REFERENCES dbo.Almacenes
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(script);

            script = @"ALTER TABLE dbo.Articulos ADD CONSTRAINT
            FK_Articulos_Almacenes_Salidas FOREIGN KEY
            (
            Fk_almacen_salidas
            ) REFERENCES dbo.Almacenes
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(script);

            script = @"ALTER TABLE dbo.Articulos ADD CONSTRAINT
            FK_Articulos_Unidades_Entrada FOREIGN KEY
            (
            Fk_unidad_entrada
            ) REFERENCES dbo.Unidades
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(script);

            script = @"ALTER TABLE dbo.Articulos ADD CONSTRAINT
            FK_Articulos_Unidades FOREIGN KEY
            (
            Fk_unidad_salida
            ) REFERENCES dbo.Unidades
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(script);

            script = @"ALTER TABLE dbo.Articulos ADD CONSTRAINT
            FK_Articulos_Cat_Fitosanitarios FOREIGN KEY
            (
            Fito_categoria
            ) REFERENCES dbo.Cat_fitosanitarios
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(script);



        }

        [DateTimeAttribute("25/07/2012")]
        public void Actualizacion25_07_2012_2()
        {
            // Every drop is guarded by an existence check, so a database without these objects
            // passes through these steps without error.
            string script = @"IF  EXISTS (SELECT * FROM sys.foreign_keys WHERE object_id = OBJECT_ID(N'[dbo].[FK_Ped_venta_lineas_lotes_Almacenes]') AND parent_object_id = OBJECT_ID(N'[dbo].[Ped_venta_lineas_lotes]'))
                            ALTER TABLE [dbo].[Ped_venta_lineas_lotes] DROP CONSTRAINT [FK_Ped_venta_lineas_lotes_Almacenes]";
            db.ExecuteStoreCommand(script);

            script = @"IF  EXISTS (SELECT * FROM sys.foreign_keys WHERE object_id = OBJECT_ID(N'[dbo].[FK_Ped_venta_lineas_lotes_Ped_venta_lineas]') AND parent_object_id = OBJECT_ID(N'[dbo].[Ped_venta_lineas_lotes]'))
                        ALTER TABLE [dbo].[Ped_venta_lineas_lotes] DROP CONSTRAINT [FK_Ped_venta_lineas_lotes_Ped_venta_lineas]";
            db.ExecuteStoreCommand(script);

            script = @"IF  EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[Ped_venta_lineas_lotes]') AND type in (N'U')) DROP TABLE [dbo].[Ped_venta_lineas_lotes]";
            db.ExecuteStoreCommand(script);

            script = @"IF  EXISTS (SELECT * FROM sys.foreign_keys WHERE object_id = OBJECT_ID(N'[dbo].[FK_Ped_compra_lineas_lotes_Almacenes]') AND parent_object_id = OBJECT_ID(N'[dbo].[Ped_compra_lineas_lotes]'))
                    ALTER TABLE [dbo].[Ped_compra_lineas_lotes] DROP CONSTRAINT [FK_Ped_compra_lineas_lotes_Almacenes]";
            db.ExecuteStoreCommand(script);

            script = @"IF  EXISTS (SELECT * FROM sys.foreign_keys WHERE object_id = OBJECT_ID(N'[dbo].[FK_Ped_compra_lineas_lotes_Ped_compra_lineas]') AND parent_object_id = OBJECT_ID(N'[dbo].[Ped_compra_lineas_lotes]'))
                        ALTER TABLE [dbo].[Ped_compra_lineas_lotes] DROP CONSTRAINT [FK_Ped_compra_lineas_lotes_Ped_compra_lineas]";
            db.ExecuteStoreCommand(script);

            script = @"IF  EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[Ped_compra_lineas_lotes]') AND type in (N'U')) DROP TABLE [dbo].[Ped_compra_lineas_lotes]";
            db.ExecuteStoreCommand(script);

        }

        [DateTimeAttribute("26/07/2012")]
        public void Actualizacion26_07_2012_1()
        {
            string script = @"ALTER TABLE dbo.Articulos ADD
	                    Fecha_act_tarifa1 datetime NULL,
                        Fecha_act_tarifa2 datetime NULL,
                        Fecha_act_tarifa3 datetime NULL,
                        Fecha_act_tarifa4 datetime NULL,
                        Fecha_act_tarifa5 datetime NULL,
                        Fecha_act_tarifa6 datetime NULL,
                        Fecha_act_tarifa7 datetime NULL,
                        Fecha_act_tarifa8 datetime NULL,
                        Fecha_act_tarifa9 datetime NULL,
                        Fecha_act_tarifa10 datetime NULL";
            db.ExecuteStoreCommand(script);

        }

        [DateTimeAttribute("31/07/2012")]
        public void Actualizacion31_07_2012_1()
        {
            string script = @"ALTER TABLE Parametros
                ADD Busquedas_dias_atras smallint NULL";
            db.ExecuteStoreCommand(script);

        }



        [DateTimeAttribute("01/08/2012")]
        public void Actualizacion01_08_2012_1()
        {
            // Lets albaranes be stored without a client code.
            string script = @"ALTER TABLE Alb_venta
                ALTER COLUMN Codigo_cliente int NULL";
            db.ExecuteStoreCommand(script);

        }
        
        [DateTimeAttribute("05/08/2012")]
        public void Actualizacion05_08_2012_1()
        {
            string script = @"ALTER TABLE Articulos
                ADD Tags nvarchar(max)";
            db.ExecuteStoreCommand(script);
        }

        [DateTimeAttribute("06/08/2012")]
        public void Actualizacion06_08_2012_1()
        {
            string script = @"ALTER TABLE Movimientos
                ADD Pmp decimal(15,6)";
            db.ExecuteStoreCommand(script);
        }

        [DateTimeAttribute("09/08/2012")]
        public void Actualizacion09_08_2012_1()
        {
            string script = @"ALTER TABLE Articulos
                ADD Aux_codigo nvarchar(30)";
            db.ExecuteStoreCommand(script);
        }

        [DateTimeAttribute("11/08/2012")]
        public void Actualizacion11_08_2012_1()
        {
            // The foreign key is dropped and recreated so that it carries ON DELETE CASCADE. After
            // this, deleting an Alb_compra row also deletes its Alb_compra_ivas rows.
            string script = @"IF  EXISTS (SELECT * FROM sys.foreign_keys WHERE object_id = OBJECT_ID(N'[dbo].[FK_Alb_compra_ivas_Alb_compra]') AND parent_object_id = OBJECT_ID(N'[dbo].[Alb_compra_ivas]'))
                ALTER TABLE [dbo].[Alb_compra_ivas] DROP CONSTRAINT [FK_Alb_compra_ivas_Alb_compra]";
            db.ExecuteStoreCommand(script);
            // WITH CHECK validates the existing rows, so any Alb_compra_ivas row without a
            // matching Serie and Numero in Alb_compra makes this statement fail and rolls the run
            // back.
            script = @"ALTER TABLE [dbo].[Alb_compra_ivas]  WITH CHECK ADD  CONSTRAINT [FK_Alb_compra_ivas_Alb_compra] FOREIGN KEY([Serie], [Numero])
                REFERENCES [dbo].[Alb_compra] ([Serie], [Numero])
                ON DELETE CASCADE";
            db.ExecuteStoreCommand(script);
            script = @"ALTER TABLE [dbo].[Alb_compra_ivas] CHECK CONSTRAINT [FK_Alb_compra_ivas_Alb_compra]";
            db.ExecuteStoreCommand(script);
            // Widens Movimientos.Precio to six decimal places, the same scale as the Pmp columns.
            script = @"ALTER TABLE Movimientos
                ALTER COLUMN Precio decimal (15,6) NULL";
            db.ExecuteStoreCommand(script);

        }
        #endregion
        #region Sobre el cálculo del PMP
        [DateTimeAttribute("13/08/2012")]
        public void Actualizacion13_08_2012_1()
        {
            // Adds the same decimal(15,6) Pmp column to each of the four lot-line tables, matching
            // the one added to Movimientos on 06/08/2012.
            string script = @"ALTER TABLE Alb_compra_lineas_lotes
                ADD Pmp decimal(15,6)";
            db.ExecuteStoreCommand(script);
            script = @"ALTER TABLE Alb_venta_lineas_lotes
                ADD Pmp decimal(15,6)";
            db.ExecuteStoreCommand(script);
            script = @"ALTER TABLE Fac_compra_lineas_lotes
                ADD Pmp decimal(15,6)";
            db.ExecuteStoreCommand(script);
            script = @"ALTER TABLE Facturas_venta_lineas_lotes
                ADD Pmp decimal(15,6)";
            db.ExecuteStoreCommand(script);
        }
        #endregion
        #endregion
    }
}
