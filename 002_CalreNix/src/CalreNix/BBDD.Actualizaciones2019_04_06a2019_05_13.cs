/*
 * Applies a sequence of SQL Server schema and data changes to the application's database, with one
 * public method per step on the partial BBDD class, each tagged with a DateTime attribute. Every
 * step sends literal T-SQL through db.ExecuteStoreCommand with an empty parameter array, so no
 * values are bound at run time. Later steps rely on earlier ones. A foreign key points at a table
 * created one step before, a table is dropped only after the prior step removed the constraints
 * named after it, and columns added in one step are removed in the next. The steps therefore have
 * to run in declaration order. Most steps add nullable columns, which leaves existing rows holding
 * NULL.
 */
using CalreNix;

using Globales;

using System;
using System.IO;
using System.Linq;
using System.Reflection;



namespace CalreNix
{
    public partial class BBDD
    {
        #region    Actualización de la tabla de cambios
        /// <summary>
        /// Drops and re-creates the Documentacion_hist_accesos foreign key to Documentacion with
        /// cascading rules. SQL Server can't change a constraint's ON UPDATE or ON DELETE action in
        /// place, and constraint names must be unique, so the drop has to come first.
        /// </summary>
        [DateTime("06/04/2019")]
        public void         Actualizacion_2019_04_06()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Documentacion_hist_accesos DROP CONSTRAINT FK_Documentacion_hist_accesos_Documentacion", new object[0]);
            // With CASCADE on both actions, deleting a Documentacion row also deletes its
            // access-history rows, and changing its Codigo rewrites their Fk_documentacion.
            // Creating the constraint checks existing rows, so any Fk_documentacion value with no
            // matching Codigo makes this statement fail.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Documentacion_hist_accesos ADD CONSTRAINT
	                                FK_Documentacion_hist_accesos_Documentacion FOREIGN KEY
	                                (
	                                Fk_documentacion
	                                ) REFERENCES dbo.Documentacion
	                                (
	                                Codigo
	                                ) ON UPDATE  CASCADE 
	                                 ON DELETE  CASCADE", new object[0]);
        }

        [DateTime("07/04/2019")]
        public void         Actualizacion_2019_04_07()
        {
            // All three columns go in one ALTER and start as NULL on every existing Parametros
            // row. The copies count is tinyint, so it holds 0 to 255.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD Bascula_rpt_alb_cosecha nvarchar(100) NULL,Bascula_num_copias_alb_cosecha tinyint NULL,FV_control_representante_vacio BIT NULL", new object[0]);
        }

        [DateTime("08/04/2019")]
        public void         Actualizacion_2019_04_08()
        {
            // Existing Formas_de_pago rows read NULL, not false, in the new flag until it is set.
            db.ExecuteStoreCommand(@"ALTER TABLE Formas_de_pago ADD Recoger_banco_empresa BIT NULL", new object[0]);
        }

        [DateTime("09/04/2019")]
        public void         Actualizacion_2019_04_09()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE Parametros ADD Rpt_etiquetas_entrada_palet_interna nvarchar(100) NULL", new object[0]);
        }

        [DateTime("10/04/2019")]
        public void         Actualizacion_2019_04_10()
        {
            // Each Woo_ column is added by its own statement, and every existing Parametros row
            // gets NULL in it.
            db.ExecuteStoreCommand(@"ALTER TABLE Parametros ADD Woo_Url nvarchar(100) NULL", new object[0]);
            db.ExecuteStoreCommand(@"ALTER TABLE Parametros ADD Woo_Usuario nvarchar(100) NULL", new object[0]);
            db.ExecuteStoreCommand(@"ALTER TABLE Parametros ADD Woo_Clave nvarchar(100) NULL", new object[0]);
        }

        /// <summary>
        /// Removes the Fk_canal columns from Articulos and from the document tables, then
        /// re-creates Fk_canal on Ped_venta only. On each table the constraint is dropped before
        /// its column, because SQL Server won't drop a column that a constraint still depends on.
        /// </summary>
        [DateTime("11/04/2019")]
        public void         Actualizacion_2019_04_11()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE Articulos  DROP CONSTRAINT FK_Articulos_FT_canales", new object[0]);
            db.ExecuteStoreCommand(@"ALTER TABLE Articulos  DROP COLUMN Fk_canal", new object[0]);
            // These statistics objects on cartera_vencimientos are dropped in one batch, ahead of
            // the Cartera_vencimientos column drop below. SQL Server rejects dropping a column
            // that any statistics object still references.
            db.ExecuteStoreCommand(@"DROP STATISTICS[dbo].[cartera_vencimientos].[_dta_stat_1669580986_13_8_19_4_2_20_5_6_14_9_15_22_24_37]
        DROP STATISTICS[dbo].[cartera_vencimientos].[_dta_stat_1669580986_2_5_6_4_14_13_20_19]
        DROP STATISTICS[dbo].[cartera_vencimientos].[_dta_stat_1669580986_22_8_19_4_2_20_5_6_14_13_9]
        DROP STATISTICS[dbo].[cartera_vencimientos].[_dta_stat_1669580986_4_5_6_14_13_20_19_8]
        DROP STATISTICS[dbo].[cartera_vencimientos].[_dta_stat_1669580986_5_6_14_13_9_15_22_19_24_37_4_20_8]
        DROP STATISTICS[dbo].[cartera_vencimientos].[_dta_stat_1669580986_8_19_4_2_20_24_5_6_14_13_9_15]
        DROP STATISTICS[dbo].[cartera_vencimientos].[_dta_stat_1669580986_8_19_4_2_20_9_37_5_6_14_13_15_22]
        DROP STATISTICS [dbo].[cartera_vencimientos].[_dta_stat_1669580986_15_8_19_4_2_20_5_6_14_13]
        ", new object[0]);
            db.ExecuteStoreCommand(@"ALTER TABLE Alb_compra  DROP CONSTRAINT Fk_Alb_compra_Asientos_Canales", new object[0]);
            db.ExecuteStoreCommand(@"ALTER TABLE Alb_compra  DROP COLUMN Fk_canal", new object[0]);
            db.ExecuteStoreCommand(@"ALTER TABLE  Alb_venta  DROP CONSTRAINT Fk_Alb_venta_Asientos_Canales", new object[0]);
            db.ExecuteStoreCommand(@"ALTER TABLE Alb_venta  DROP COLUMN Fk_canal", new object[0]);
            db.ExecuteStoreCommand(@"ALTER TABLE Cartera_vencimientos  DROP CONSTRAINT Fk_cartera_vencimientos_Asientos_Canales", new object[0]);
            db.ExecuteStoreCommand(@"ALTER TABLE Cartera_vencimientos  DROP COLUMN Fk_canal", new object[0]);
            db.ExecuteStoreCommand(@"ALTER TABLE Contratos_compra  DROP CONSTRAINT Fk_Contratos_compra_Asientos_Canales", new object[0]);
            db.ExecuteStoreCommand(@"ALTER TABLE Contratos_compra  DROP COLUMN Fk_canal", new object[0]);
            db.ExecuteStoreCommand(@"ALTER TABLE Contratos_venta  DROP CONSTRAINT Fk_Contratos_venta_Asientos_Canales", new object[0]);
            db.ExecuteStoreCommand(@"ALTER TABLE Contratos_venta  DROP COLUMN Fk_canal", new object[0]);
            db.ExecuteStoreCommand(@"ALTER TABLE Fac_compra  DROP CONSTRAINT Fk_Fac_compra_Asientos_Canales", new object[0]);
            db.ExecuteStoreCommand(@"ALTER TABLE Fac_compra  DROP COLUMN Fk_canal", new object[0]);
            db.ExecuteStoreCommand(@"ALTER TABLE Facturas_simpl_cabecera  DROP CONSTRAINT Fk_Facturas_simpl_cabecera_Asientos_Canales", new object[0]);
            db.ExecuteStoreCommand(@"ALTER TABLE Facturas_simpl_cabecera  DROP COLUMN Fk_canal", new object[0]);
            db.ExecuteStoreCommand(@"ALTER TABLE Facturas_venta  DROP CONSTRAINT Fk_Facturas_venta_Asientos_Canales", new object[0]);
            db.ExecuteStoreCommand(@"ALTER TABLE Facturas_venta  DROP COLUMN Fk_canal", new object[0]);
            // Parametros is the one table here whose column is called Fk_canal_defecto rather than
            // Fk_canal, so the constraint and drop name it that way.
            db.ExecuteStoreCommand(@"ALTER TABLE Parametros  DROP CONSTRAINT Fk_Parametros_Asientos_Canales", new object[0]);
            db.ExecuteStoreCommand(@"ALTER TABLE Parametros  DROP COLUMN Fk_canal_defecto", new object[0]);
            db.ExecuteStoreCommand(@"ALTER TABLE Patron  DROP CONSTRAINT Fk_Patron_Asientos_Canales", new object[0]);
            db.ExecuteStoreCommand(@"ALTER TABLE Patron  DROP COLUMN Fk_canal", new object[0]);
            db.ExecuteStoreCommand(@"ALTER TABLE Ped_compra  DROP CONSTRAINT Fk_Ped_compra_Asientos_Canales", new object[0]);
            db.ExecuteStoreCommand(@"ALTER TABLE Ped_compra  DROP COLUMN Fk_canal", new object[0]);
            db.ExecuteStoreCommand(@"ALTER TABLE Ped_venta  DROP CONSTRAINT Fk_Ped_venta_Asientos_Canales", new object[0]);
            db.ExecuteStoreCommand(@"ALTER TABLE Ped_venta  DROP COLUMN Fk_canal", new object[0]);
            db.ExecuteStoreCommand(@"ALTER TABLE Pres_venta  DROP CONSTRAINT Fk_Pres_venta_Asientos_Canales", new object[0]);
            db.ExecuteStoreCommand(@"ALTER TABLE Pres_venta  DROP COLUMN Fk_canal", new object[0]);
            // Ped_venta gets a fresh Fk_canal, sized nvarchar(4) and pointing to FT_canales. It
            // can only be added after the column of the same name was dropped a few calls above.
            // NO ACTION means an FT_canales row can't be deleted, nor its Codigo changed, while an
            // order row refers to it.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Ped_venta ADD

                                    Fk_canal nvarchar(4) NULL
                                ;
                                ALTER TABLE dbo.Ped_venta ADD CONSTRAINT
                                    FK_Ped_venta_FT_canales FOREIGN KEY
                                    (
                                    Fk_canal

                                    ) REFERENCES dbo.FT_canales
                                    (
                                    Codigo

                                    ) ON UPDATE  NO ACTION

                                     ON DELETE  NO ACTION", new object[0]);
        }

        /// <summary>
        /// Drops the Asientos_canales table outright, together with any rows it holds. SQL Server
        /// refuses to drop a table that a foreign key still references, so this relies on the
        /// previous step having removed the constraints named after it.
        /// </summary>
        [DateTime("12/04/2019")]
        public void         Actualizacion_2019_04_12()
        {
            String _sql = "drop table Asientos_canales";
            db.ExecuteStoreCommand(_sql, new object[0]);
        }

        /// <summary>
        /// Runs no statement, so calling it leaves the database unchanged; the same holds for the
        /// other empty steps in this region.
        /// </summary>
        [DateTime("13/04/2019")]
        public void         Actualizacion_2019_04_13()
        {
        }

        [DateTime("14/04/2019")]
        public void         Actualizacion_2019_04_14()
        {
        }

        [DateTime("15/04/2019")]
        public void         Actualizacion_2019_04_15()
        {
        }

        [DateTime("16/04/2019")]
        public void         Actualizacion_2019_04_16()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Formas_de_pago ADD Firma_digital_tpv bit NULL", new object[0]);
        }

        [DateTime("17/04/2019")]
        public void         Actualizacion_2019_04_17()
        {
            // Both flags are added in one ALTER and start as NULL on every existing
            // Param_analisis_seccion row.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Param_analisis_seccion ADD
                                Ver_en_bascula bit NULL,
                                Obligatorio_en_bascula bit NULL", new object[0]);
        }

        [DateTime("18/04/2019")]
        public void         Actualizacion_2019_04_18()
        {
            // Orden is tinyint, so an order value must lie between 0 and 255.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Fincas_do ADD  Orden tinyint NULL",new object[0]);
        }

        /// <summary>
        /// Makes four changes in sequence: a flag on Operaciones, a new Maquinas_operaciones table,
        /// machine and operation links on Incidencia, and a rebuild of Terminales.
        /// </summary>
        [DateTime("19/04/2019")]
        public void         Actualizacion_2019_04_19()
        {
            db.ExecuteStoreCommand(@" ALTER TABLE dbo.Operaciones ADD Crm_mantenimientos bit NULL", new object[0]);
            // Id is a uniqueidentifier with no default, so every insert must supply its own value.
            // TEXTIMAGE_ON sets where the nvarchar(MAX) Notas data is stored. The three foreign
            // keys use NO ACTION, so a Personas, Maquinas or Operaciones row can't be deleted, nor
            // its Codigo changed, while a Maquinas_operaciones row refers to it.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Maquinas_operaciones
	                                (
	                                Id uniqueidentifier NOT NULL,
	                                Fk_maquina nvarchar(10) NULL,
	                                Fk_operacion nvarchar(10) NULL,
	                                Periodo_mant_horas_funcionamiento int NULL,
	                                Periodo_mant_dias int NULL,
	                                Duracion int NULL,
	                                Coste decimal(9, 2) NULL,
	                                Numero_personas int NULL,
	                                Operacion_externa bit NULL,
	                                Fk_externo_habitual nvarchar(15) NULL,
	                                Notas nvarchar(MAX) NULL
	                                )  ON [PRIMARY]
	                                 TEXTIMAGE_ON [PRIMARY]
                                ;
                                ALTER TABLE dbo.Maquinas_operaciones ADD CONSTRAINT
	                                PK_Maquinas_operaciones PRIMARY KEY CLUSTERED 
	                                (
	                                Id
	                                ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]

                                ;
                                ALTER TABLE dbo.Maquinas_operaciones ADD CONSTRAINT
	                                FK_Maquinas_operaciones_Externo_habitual FOREIGN KEY
	                                (
	                                Fk_externo_habitual
	                                ) REFERENCES dbo.Personas
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION 
	
                                ;
                                ALTER TABLE dbo.Maquinas_operaciones ADD CONSTRAINT
	                                FK_Maquinas_operaciones_Maquinas FOREIGN KEY
	                                (
	                                Fk_maquina
	                                ) REFERENCES dbo.Maquinas
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION 
	
                                ;
                                ALTER TABLE dbo.Maquinas_operaciones ADD CONSTRAINT
	                                FK_Maquinas_operaciones_Operaciones FOREIGN KEY
	                                (
	                                Fk_operacion
	                                ) REFERENCES dbo.Operaciones
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION ", new object[0]);
            // Incidencia gets a priority and optional links to a machine and an operation. Both
            // foreign keys are checked against existing rows, and every row passes because the two
            // new columns are NULL everywhere.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Incidencia ADD

                                Prioridad tinyint NULL,
	                            Fk_maquina nvarchar(10) NULL,
	                            Fk_operacion nvarchar(10) NULL
                            ;
                            ALTER TABLE dbo.Incidencia ADD CONSTRAINT
                                FK_Incidencia_Maquinas FOREIGN KEY
                                (
                                Fk_maquina

                                ) REFERENCES dbo.Maquinas
                                (
                                Codigo
                                ) ON UPDATE  NO ACTION

                                 ON DELETE  NO ACTION


                            ;
                            ALTER TABLE dbo.Incidencia ADD CONSTRAINT
                                FK_Incidencia_Operaciones FOREIGN KEY
                                (
                                Fk_operacion

                                ) REFERENCES dbo.Operaciones
                                (
                                Codigo
                                ) ON UPDATE  NO ACTION

                                 ON DELETE  NO ACTION", new object[0]);
            // Rebuilds Terminales by creating Tmp_Terminales, copying rows across, dropping the
            // original, renaming the copy and then adding the clustered primary key. Only Codigo,
            // Descripcion and Notas are carried over. The INSERT sits inside EXEC so it is
            // compiled only when reached, after Tmp_Terminales exists, and HOLDLOCK TABLOCKX keeps
            // Terminales exclusively locked during the copy. Copied Codigo values must be
            // non-null, fit smallint (-32768 to 32767) and be distinct, or the insert or the final
            // key fails.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Tmp_Terminales
	                                (
	                                Codigo smallint NOT NULL,
	                                Descripcion nvarchar(100) NULL,
	                                Notas nvarchar(500) NULL
	                                )  ON [PRIMARY]
                                ;
                                ALTER TABLE dbo.Tmp_Terminales SET (LOCK_ESCALATION = TABLE)
                                ;
                                IF EXISTS(SELECT * FROM dbo.Terminales)
	                                 EXEC('INSERT INTO dbo.Tmp_Terminales (Codigo, Descripcion, Notas)
		                                SELECT Codigo, Descripcion, Notas FROM dbo.Terminales WITH (HOLDLOCK TABLOCKX)')
                                ;
                                DROP TABLE dbo.Terminales
                                ;
                                EXECUTE sp_rename N'dbo.Tmp_Terminales', N'Terminales', 'OBJECT' 
                                ;
                                ALTER TABLE dbo.Terminales ADD CONSTRAINT
	                                PK_Terminales PRIMARY KEY CLUSTERED 
	                                (
	                                Codigo
	                                ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]", new object[0]);
        }

        [DateTime("20/04/2019")]
        public void         Actualizacion_2019_04_20()
        {
            // tinyint, so a digit count from 0 to 255 can be stored.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Parametros ADD Digitos_codigo_articulo tinyint NULL",new object[0]);
        }

        [DateTime("21/04/2019")]
        public void         Actualizacion_2019_04_21()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Palets ADD Entrada_linea smallint NULL",new object[0]);
            db.ExecuteStoreCommand("ALTER TABLE dbo.Maquinas ADD Fecha_alta datetime NULL, Fecha_baja datetime NULL, Codigo_alternativo nvarchar(20) NULL, Observaciones nvarchar(MAX) NULL, Fk_departamento nvarchar(10) NULL",new object[0]);
            // The foreign key is added in a separate call after the columns, since Fk_departamento
            // has to exist first. ON UPDATE CASCADE carries a changed Departamentos.Id into
            // Maquinas, while NO ACTION blocks deleting a department that machines still use.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Maquinas ADD CONSTRAINT FK_Maquinas_Departamentos FOREIGN KEY (Fk_departamento) REFERENCES dbo.Departamentos (Id) ON UPDATE CASCADE ON DELETE NO ACTION",new object[0]);
        }

        [DateTime("22/04/2019")]
        public void         Actualizacion_2019_04_22()
        {
        }

        [DateTime("23/04/2019")]
        public void         Actualizacion_2019_04_23()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Articulos ADD Codigo_RVC nvarchar(10) NULL",new object[0]);
            // Variedades_rvc gets a NONCLUSTERED primary key on Codigo. Articulos.Codigo_RVC stays
            // a plain column in this step, and its foreign key to this table is added in the next
            // step, once both exist.
            db.ExecuteStoreCommand(@"CREATE TABLE [dbo].[Variedades_rvc]
                                        (
                                        Codigo nvarchar (10) NOT NULL,
                                        Descripcion nvarchar (100) NULL,
                                        Tipo_variedad nvarchar (10) NULL,
                                        CONSTRAINT[aaaaaVariedades_rvc_PK] PRIMARY KEY NONCLUSTERED
                                        (Codigo ASC) WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                                        ) ON [PRIMARY]",new object[0]);
        }

        [DateTime("24/04/2019")]
        public void         Actualizacion_2019_04_24()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Centros 
                                    ADD Rvc_punto_descarga nvarchar(50) NULL,
	                                Rvc_usuario nvarchar (30) NULL,
	                                Rvc_password nvarchar (30) NULL",new object[0]);
            // Adding the constraint checks existing Articulos rows, so any non-null Codigo_RVC
            // without a matching Variedades_rvc.Codigo makes it fail. Once it is in place,
            // changing a Variedades_rvc code cascades into Articulos, and deleting a code still in
            // use is refused.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD CONSTRAINT
	                                FK_Articulos_Variedades_rvc 
                                    FOREIGN KEY	(Codigo_RVC) 
                                    REFERENCES dbo.Variedades_rvc (Codigo) 
                                    ON UPDATE CASCADE 
	                                ON DELETE NO ACTION",new object[0]);
        }

        [DateTime("25/04/2019")]
        public void         Actualizacion_2019_04_25()
        {
            ClsEstado<bool>     _msg = new ClsEstado<bool>();
            // Reads the SQL script embedded in the assembly under this exact resource name. If no
            // resource of that name exists, GetManifestResourceStream returns null and the
            // StreamReader constructor throws ArgumentNullException.
            using (StreamReader _f = new StreamReader(Assembly.GetExecutingAssembly().GetManifestResourceStream("CalreNix.Scripts.Script_Variedades_rvc.sql")))
            {
                String          _dev = _f.ReadToEnd();

                _dev = QuitaEspaciosFinal(_dev);

                // GO is a client-side batch separator, not T-SQL, so the script is cut on it and
                // each batch is sent on its own. Only "GO" followed by CRLF splits the text. For
                // "A\r\nGO\r\nB\r\nGO\r\n" the pieces are "A\r\n" and "B\r\n", and
                // RemoveEmptyEntries drops the empty tail. A GO followed by a bare LF, or with no
                // line break after it, stays inside its batch.
                foreach (String _s in _dev.Split(new string[] { "GO\r\n" }, StringSplitOptions.RemoveEmptyEntries).ToList())
                    try
                    {
                        // An exception from any batch is caught and discarded, and the loop
                        // carries on with the next batch. One failing batch therefore doesn't stop
                        // the rest, and nothing reports it.
                        db.ExecuteStoreCommand(_s.ToString(), new object[0]);
                    }
                    catch (Exception)
                    {
                    }
                _f.Close();
                _f.Dispose();
            }
        }

        [DateTime("26/04/2019")]
        public void         Actualizacion_2019_04_26()
        {
            // Notas becomes nvarchar(500) NULL. If any stored note is longer than 500 characters,
            // SQL Server rejects the change rather than truncating it.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Facturas_simpl_cabecera ALTER COLUMN Notas nvarchar(500) NULL", new object[0]);
        }

        [DateTime("27/04/2019")]
        public void         Actualizacion_2019_04_27()
        {
            // Alb_venta rows get a nullable uniqueidentifier that matches Cierres_caja.Id. NO
            // ACTION stops a Cierres_caja row from being deleted while Alb_venta rows refer to it.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_venta ADD
	                                    Fk_cierre_caja uniqueidentifier NULL
                                    ;
                                    ALTER TABLE dbo.Alb_venta ADD CONSTRAINT
	                                    FK_Alb_venta_Cierres_caja FOREIGN KEY
	                                    (
	                                    Fk_cierre_caja
	                                    ) REFERENCES dbo.Cierres_caja
	                                    (
	                                    Id
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION ", new object[0]);
        }

        [DateTime("28/04/2019")]
        public void         Actualizacion_2019_04_28()
        {
            // Both contact columns are added in one ALTER and are NULL on every existing
            // Personas_TPV row.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas_TPV ADD
	                                Telefono nvarchar(20) NULL,
	                                Email nvarchar(100) NULL", new object[0]);
        }

        [DateTime("29/04/2019")]
        public void         Actualizacion_2019_04_29()
        {
            // The new column is NOT NULL with the named default constraint of 0, so SQL Server
            // writes 0 into every existing Articulos_tipos row as it adds the column.
            // orden_rpt_FT_Articulos stays NULL.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos_tipos 
                                     ADD mostrar_en_rpt_FT_Articulos bit NOT NULL CONSTRAINT DF_Articulos_tipos_mostrar_en_rpt_FT_Articulo DEFAULT 0,
                                     orden_rpt_FT_Articulos int NULL",new object[0]);
        }

        [DateTime("30/04/2019")]
        public void         Actualizacion_2019_04_30()
        {
            // configuracion_palet is nvarchar(50) and starts as NULL on existing FT_articulos
            // rows.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.FT_articulos ADD configuracion_palet nvarchar(50) NULL",new object[0]);
        }

        [DateTime("01/05/2019")]
        public void         Actualizacion_2019_05_01()
        {
            // Creates Zonas_vinicolas_campanyas, keyed by a uniqueidentifier Id with no default
            // and linked to Zonas_vinicolas and Campañas. The same batch adds three columns to
            // Denom_origen_variedad_limites with a foreign key on Fk_campanya. The decimal(5, 2)
            // columns hold values up to 999.99. Every foreign key uses NO ACTION, so referenced
            // rows can't be deleted or re-keyed while used.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Zonas_vinicolas_campanyas
                                        (
                                        Id uniqueidentifier NOT NULL,
                                        Fk_zona nvarchar(10) NULL,
                                        Fk_campanya int NULL,
                                        Grado_minimo decimal(5, 2) NULL,
                                        Factor_correccion decimal(5, 2) NULL
                                        )  ON[PRIMARY]
                                    ;
                                    ALTER TABLE dbo.Zonas_vinicolas_campanyas ADD CONSTRAINT

                                        PK_Zonas_vinicolas_campanyas PRIMARY KEY CLUSTERED
                                        (
                                        Id
                                        ) WITH(STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]
                                    ;
                                    ALTER TABLE dbo.Zonas_vinicolas_campanyas ADD CONSTRAINT

                                        FK_Zonas_vinicolas_campanyas_Zonas_vinicolas FOREIGN KEY
                                        (
                                        Fk_zona
                                        ) REFERENCES dbo.Zonas_vinicolas
                                        (
                                        Codigo
                                        ) ON UPDATE  NO ACTION

                                         ON DELETE  NO ACTION
                                    ;
                                    ALTER TABLE dbo.Zonas_vinicolas_campanyas ADD CONSTRAINT

                                        FK_Zonas_vinicolas_campanyas_Campanyas FOREIGN KEY
                                        (
                                        Fk_campanya
                                        ) REFERENCES dbo.Campañas
                                        (
                                        Codigo
                                        ) ON UPDATE  NO ACTION

                                         ON DELETE  NO ACTION
                                        ;
                                        ALTER TABLE dbo.Denom_origen_variedad_limites ADD
	                                        Fk_campanya int NULL,
	                                        Grado_minimo decimal(5, 2) NULL,
	                                        Factor_correcion decimal(5, 2) NULL
                                        ;
                                        ALTER TABLE dbo.Denom_origen_variedad_limites ADD CONSTRAINT
	                                        FK_Denom_origen_variedad_limites_campanya FOREIGN KEY
	                                        (
	                                        Fk_campanya
	                                        ) REFERENCES dbo.Campañas
	                                        (
	                                        Codigo
	                                        ) ON UPDATE  NO ACTION 
	                                         ON DELETE  NO ACTION 
	
                                        ",new object[0]);
        }

        [DateTime("02/05/2019")]
        public void         Actualizacion_2019_05_02()
        {
            // All four flags are added in one ALTER and start as NULL on every existing Mensaje
            // row.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Mensaje ADD Fac_compra bit NULL, Hoja_carga bit NULL, Ped_compra bit NULL, Alb_compra bit NULL",new object[0]);
        }

        [DateTime("03/05/2019")]
        public void         Actualizacion_2019_05_03()
        {
            // Adds four columns to Alb_liq. The next step drops all four again, so once both have
            // run Alb_liq has none of them, and that step fails if this one hasn't run.
            db.ExecuteStoreCommand(@"ALTER TABLE Alb_liq ADD Serie_variedad_pri nvarchar(6) NULL,Serie_variedad_ori nvarchar(6) NULL,Numero_variedad_pri bigint NULL,Numero_variedad_ori Bigint NULL",new object[0]);

            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD Fk_almacen_variedad_prioritaria nvarchar(15) NULL",new object[0]);
            // The column must exist before its constraint, hence two calls. NO ACTION blocks
            // deleting an Almacenes row, or changing its Codigo, while
            // Fk_almacen_variedad_prioritaria holds it.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD CONSTRAINT
                                    FK_Parametros_Almacen_variedad_pri FOREIGN KEY
                                    (
                                    Fk_almacen_variedad_prioritaria
                                    ) REFERENCES dbo.Almacenes
                                    (
                                    Codigo
                                    ) ON UPDATE  NO ACTION     ON DELETE  NO ACTION ",new object[0]);
        }

        [DateTime("04/05/2019")]
        public void         Actualizacion_2019_05_04()
        {
            // Each column is dropped by its own statement. SQL Server raises an error for a column
            // that isn't there, so these depend on the previous step.
            db.ExecuteStoreCommand(@"ALTER TABLE Alb_liq DROP COLUMN Serie_variedad_pri",new object[0]);
            db.ExecuteStoreCommand(@"ALTER TABLE Alb_liq DROP COLUMN Serie_variedad_ori",new object[0]);
            db.ExecuteStoreCommand(@"ALTER TABLE Alb_liq DROP COLUMN Numero_variedad_pri",new object[0]);
            db.ExecuteStoreCommand(@"ALTER TABLE Alb_liq DROP COLUMN Numero_variedad_ori",new object[0]);
        }

        [DateTime("05/05/2019")]
        public void         Actualizacion_2019_05_05()
        {
            // The three limit flags are added together and read NULL on existing Parametros rows
            // until set.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD Limite_do_variedad bit NULL, Limite_do_municipio_variedad bit NULL, Limite_parcela_vitivinicola bit NULL",new object[0]);
        }

        [DateTime("06/05/2019")]
        public void         Actualizacion_2019_05_06()
        {
            // Woo_Auth is VARCHAR, unlike the nvarchar Woo_ columns, so it stores only characters
            // from the database's code page.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD Woo_Auth VARCHAR(20) NULL",new object[0]);
        }

        [DateTime("07/05/2019")]
        public void Actualizacion_2019_05_07()
        {
            // Backfills Fincas_parcelas.Fk_variedad from Fincas_cultivos.Article, matching on both
            // Id_finca and Id_parcela. Only parcels with no variety receive a value, and only from
            // a non-null Article. For example, parcel (F1, P2) with a NULL variety and a cultivo
            // row (F1, P2, 'X') ends with Fk_variedad = 'X'. Parcels already set are left alone,
            // so running it again changes nothing new. If several cultivo rows match one parcel,
            // SQL Server uses one of them without a defined choice.
            db.ExecuteStoreCommand(@"update FP
                                    SET FP.Fk_variedad = FC.Article
                                    FROM Fincas_parcelas FP
                                    INNER JOIN Fincas_cultivos FC ON FP.Id_finca = FC.Id_finca AND FP.Id_parcela = FC.Id_parcela
                                    WHERE FP.Fk_variedad IS NULL AND FC.Article IS NOT NULL",new object[0]);
        }

        [DateTime("08/05/2019")]
        public void         Actualizacion_2019_05_08()
        {
            // Both flags are added in one ALTER and are NULL for existing Parametros rows.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD Control_grado_por_do bit NULL, Quitar_do_por_debajo_minimo bit NULL",new object[0]);
        }

        [DateTime("10/05/2019")]
        public void         Actualizacion_2019_05_09()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD no_logo_tiquet bit NULL",new object[0]);
        }

        [DateTime("11/05/2019")]
        public void         Actualizacion_2019_05_11()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD No_actualitzar_FT_Articulos bit NULL",new object[0]);
        }

        [DateTime("12/05/2019")]
        public void         Actualizacion_2019_05_12()
        {
            // Each Liquidaciones flag is added by its own statement and is NULL on existing rows.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Liquidaciones ADD Gen_irpf_negativos bit NULL",new object[0]);
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Liquidaciones ADD No_gen_venc_rect_y_borrar_pend_prov bit NULL",new object[0]);
        }

        [DateTime("13/05/2019")]
        public void         Actualizacion_2019_05_13()
        {
            // Adds five nullable nvarchar(15) columns, each by its own statement, so existing
            // Personas rows get NULL in all of them.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Personas ADD Portal_DefRepresentante nvarchar(15) NULL",new object[0]);
            db.ExecuteStoreCommand("ALTER TABLE dbo.Personas ADD Portal_DefEmpresa nvarchar(15) NULL",new object[0]);
            db.ExecuteStoreCommand("ALTER TABLE dbo.Personas ADD Portal_DefCliente nvarchar(15) NULL",new object[0]);
            db.ExecuteStoreCommand("ALTER TABLE dbo.Personas ADD Portal_DefBBDD nvarchar(15) NULL",new object[0]);
            db.ExecuteStoreCommand("ALTER TABLE dbo.Personas ADD Portal_DefBBDD_Aux nvarchar(15) NULL",new object[0]);
        }
        #endregion
    }
}
