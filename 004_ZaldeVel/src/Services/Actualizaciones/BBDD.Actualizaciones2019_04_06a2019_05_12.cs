/*
 * Applies a dated series of SQL Server schema and data changes through the shared db context, one
 * public method per date tag given by the FechaActualizacion attribute. Most methods send fixed
 * DDL with ExecuteStoreCommand; Actualizacion_2019_04_25 instead runs an embedded script batch by
 * batch. Several steps depend on earlier ones: Variedades_rvc and Codigo_RVC are created on 23/04
 * before the foreign key that joins them on 24/04, and the four Alb_liq columns added on 03/05 are
 * dropped on 04/05. Apart from the statistics drops and the Terminales copy, no statement checks
 * first whether its object exists, so running a method a second time sends DDL that the database
 * rejects. Outside Actualizacion_2019_04_25, nothing here catches a failing command, so the first
 * failure ends its method and the statements after it are not sent.
 */
using System;
using System.Linq;
using System.Reflection;

namespace ZaldeVel.Services.Actualizaciones
{
    public partial class BBDD
    {
        [FechaActualizacion("06/04/2019")]
        public void Actualizacion_2019_04_06()
        {
            // Drops the existing foreign key so that it can be created again under the same name.
            // Adding it before this drop would collide with the current constraint.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Documentacion_hist_accesos DROP CONSTRAINT FK_Documentacion_hist_accesos_Documentacion");

            // Recreates the link with CASCADE on both actions. Deleting a Documentacion row now
            // also deletes its Documentacion_hist_accesos rows, and changing a Codigo rewrites the
            // matching Fk_documentacion values.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Documentacion_hist_accesos ADD CONSTRAINT
	                                FK_Documentacion_hist_accesos_Documentacion FOREIGN KEY
	                                (
	                                Fk_documentacion
	                                ) REFERENCES dbo.Documentacion
	                                (
	                                Codigo
	                                ) ON UPDATE  CASCADE 
	                                 ON DELETE  CASCADE");
        }

        [FechaActualizacion("07/04/2019")]
        public void Actualizacion_2019_04_07()
        {
            // A single ALTER adds all three nullable columns, so existing Parametros rows get NULL
            // in each of them.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Parametros ADD Bascula_rpt_alb_cosecha nvarchar(100) NULL,Bascula_num_copias_alb_cosecha tinyint NULL,FV_control_representante_vacio BIT NULL");
        }

        [FechaActualizacion("08/04/2019")]
        public void Actualizacion_2019_04_08()
        {
            // The column is nullable, so existing Formas_de_pago rows read NULL and not false.
            db.ExecuteStoreCommand("ALTER TABLE Formas_de_pago ADD Recoger_banco_empresa BIT NULL");
        }

        [FechaActualizacion("09/04/2019")]
        public void Actualizacion_2019_04_09()
        {
            // Nullable text column on Parametros; existing rows hold NULL until a value is set.
            db.ExecuteStoreCommand("ALTER TABLE Parametros ADD Rpt_etiquetas_entrada_palet_interna nvarchar(100) NULL");
        }

        [FechaActualizacion("10/04/2019")]
        public void Actualizacion_2019_04_10()
        {
            // The three Woo_ columns are added in separate commands. If a later one fails, the
            // earlier ones are already in place and a rerun of this method fails on the first
            // ALTER.
            db.ExecuteStoreCommand("ALTER TABLE Parametros ADD Woo_Url nvarchar(100) NULL");
            db.ExecuteStoreCommand("ALTER TABLE Parametros ADD Woo_Usuario nvarchar(100) NULL");
            db.ExecuteStoreCommand("ALTER TABLE Parametros ADD Woo_Clave nvarchar(100) NULL");
        }

        [FechaActualizacion("11/04/2019")]
        public void Actualizacion_2019_04_11()
        {
            //articulos
            db.ExecuteStoreCommand("ALTER TABLE Articulos  DROP CONSTRAINT FK_Articulos_FT_canales");
            // SQL Server refuses to drop a column while a constraint still uses it, so each DROP
            // COLUMN in this method comes after its DROP CONSTRAINT.
            db.ExecuteStoreCommand("ALTER TABLE Articulos  DROP COLUMN Fk_canal");

            //Cartera vencimientos porque tenia unos statisticos que impedian cambio de campo
            db.ExecuteStoreCommand(@"
        IF EXISTS (SELECT 1 FROM sys.stats WHERE name = '_dta_stat_1669580986_13_8_19_4_2_20_5_6_14_9_15_22_24_37' AND object_id = OBJECT_ID('[dbo].[cartera_vencimientos]'))
            DROP STATISTICS [dbo].[cartera_vencimientos].[_dta_stat_1669580986_13_8_19_4_2_20_5_6_14_9_15_22_24_37];
        IF EXISTS (SELECT 1 FROM sys.stats WHERE name = '_dta_stat_1669580986_2_5_6_4_14_13_20_19' AND object_id = OBJECT_ID('[dbo].[cartera_vencimientos]'))
            DROP STATISTICS [dbo].[cartera_vencimientos].[_dta_stat_1669580986_2_5_6_4_14_13_20_19];
        IF EXISTS (SELECT 1 FROM sys.stats WHERE name = '_dta_stat_1669580986_22_8_19_4_2_20_5_6_14_13_9' AND object_id = OBJECT_ID('[dbo].[cartera_vencimientos]'))
            DROP STATISTICS [dbo].[cartera_vencimientos].[_dta_stat_1669580986_22_8_19_4_2_20_5_6_14_13_9];
        IF EXISTS (SELECT 1 FROM sys.stats WHERE name = '_dta_stat_1669580986_4_5_6_14_13_20_19_8' AND object_id = OBJECT_ID('[dbo].[cartera_vencimientos]'))
            DROP STATISTICS [dbo].[cartera_vencimientos].[_dta_stat_1669580986_4_5_6_14_13_20_19_8];
        IF EXISTS (SELECT 1 FROM sys.stats WHERE name = '_dta_stat_1669580986_5_6_14_13_9_15_22_19_24_37_4_20_8' AND object_id = OBJECT_ID('[dbo].[cartera_vencimientos]'))
            DROP STATISTICS [dbo].[cartera_vencimientos].[_dta_stat_1669580986_5_6_14_13_9_15_22_19_24_37_4_20_8];
        IF EXISTS (SELECT 1 FROM sys.stats WHERE name = '_dta_stat_1669580986_8_19_4_2_20_24_5_6_14_13_9_15' AND object_id = OBJECT_ID('[dbo].[cartera_vencimientos]'))
            DROP STATISTICS [dbo].[cartera_vencimientos].[_dta_stat_1669580986_8_19_4_2_20_24_5_6_14_13_9_15];
        IF EXISTS (SELECT 1 FROM sys.stats WHERE name = '_dta_stat_1669580986_8_19_4_2_20_9_37_5_6_14_13_15_22' AND object_id = OBJECT_ID('[dbo].[cartera_vencimientos]'))
            DROP STATISTICS [dbo].[cartera_vencimientos].[_dta_stat_1669580986_8_19_4_2_20_9_37_5_6_14_13_15_22];
        IF EXISTS (SELECT 1 FROM sys.stats WHERE name = '_dta_stat_1669580986_15_8_19_4_2_20_5_6_14_13' AND object_id = OBJECT_ID('[dbo].[cartera_vencimientos]'))
            DROP STATISTICS [dbo].[cartera_vencimientos].[_dta_stat_1669580986_15_8_19_4_2_20_5_6_14_13];
        ");
            // Unlike the statistics batch, these constraint drops are not guarded. If a constraint
            // name is absent, the command fails and the later tables in this method are left
            // unchanged.
            db.ExecuteStoreCommand("ALTER TABLE Alb_compra  DROP CONSTRAINT Fk_Alb_compra_Asientos_Canales");
            db.ExecuteStoreCommand("ALTER TABLE Alb_compra  DROP COLUMN Fk_canal");

            db.ExecuteStoreCommand("ALTER TABLE  Alb_venta  DROP CONSTRAINT Fk_Alb_venta_Asientos_Canales");
            db.ExecuteStoreCommand("ALTER TABLE Alb_venta  DROP COLUMN Fk_canal");

            db.ExecuteStoreCommand("ALTER TABLE Cartera_vencimientos  DROP CONSTRAINT Fk_cartera_vencimientos_Asientos_Canales");
            db.ExecuteStoreCommand("ALTER TABLE Cartera_vencimientos  DROP COLUMN Fk_canal");

            db.ExecuteStoreCommand("ALTER TABLE Contratos_compra  DROP CONSTRAINT Fk_Contratos_compra_Asientos_Canales");
            db.ExecuteStoreCommand("ALTER TABLE Contratos_compra  DROP COLUMN Fk_canal");

            db.ExecuteStoreCommand("ALTER TABLE Contratos_venta  DROP CONSTRAINT Fk_Contratos_venta_Asientos_Canales");
            db.ExecuteStoreCommand("ALTER TABLE Contratos_venta  DROP COLUMN Fk_canal");

            db.ExecuteStoreCommand("ALTER TABLE Fac_compra  DROP CONSTRAINT Fk_Fac_compra_Asientos_Canales");
            db.ExecuteStoreCommand("ALTER TABLE Fac_compra  DROP COLUMN Fk_canal");

            db.ExecuteStoreCommand("ALTER TABLE Facturas_simpl_cabecera  DROP CONSTRAINT Fk_Facturas_simpl_cabecera_Asientos_Canales");
            db.ExecuteStoreCommand("ALTER TABLE Facturas_simpl_cabecera  DROP COLUMN Fk_canal");

            db.ExecuteStoreCommand("ALTER TABLE Facturas_venta  DROP CONSTRAINT Fk_Facturas_venta_Asientos_Canales");
            db.ExecuteStoreCommand("ALTER TABLE Facturas_venta  DROP COLUMN Fk_canal");

            // On Parametros the dropped column is Fk_canal_defecto, not Fk_canal.
            db.ExecuteStoreCommand("ALTER TABLE Parametros  DROP CONSTRAINT Fk_Parametros_Asientos_Canales");
            db.ExecuteStoreCommand("ALTER TABLE Parametros  DROP COLUMN Fk_canal_defecto");

            db.ExecuteStoreCommand("ALTER TABLE Patron  DROP CONSTRAINT Fk_Patron_Asientos_Canales");
            db.ExecuteStoreCommand("ALTER TABLE Patron  DROP COLUMN Fk_canal");

            db.ExecuteStoreCommand("ALTER TABLE Ped_compra  DROP CONSTRAINT Fk_Ped_compra_Asientos_Canales");
            db.ExecuteStoreCommand("ALTER TABLE Ped_compra  DROP COLUMN Fk_canal");

            db.ExecuteStoreCommand("ALTER TABLE Ped_venta  DROP CONSTRAINT Fk_Ped_venta_Asientos_Canales");
            db.ExecuteStoreCommand("ALTER TABLE Ped_venta  DROP COLUMN Fk_canal");

            db.ExecuteStoreCommand("ALTER TABLE Pres_venta  DROP CONSTRAINT Fk_Pres_venta_Asientos_Canales");
            db.ExecuteStoreCommand("ALTER TABLE Pres_venta  DROP COLUMN Fk_canal");

            // Ped_venta is the only table here that gets an Fk_canal column back, now nvarchar(4)
            // and tied to FT_canales.Codigo. It must follow the drop of the old column a few lines
            // above, because the name is the same. With NO ACTION, deleting or renumbering an
            // FT_canales code that a Ped_venta row uses is refused.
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

                                     ON DELETE  NO ACTION");
        }

        [FechaActualizacion("12/04/2019")]
        public void Actualizacion_2019_04_12()
        {
            // SQL Server refuses DROP TABLE while any foreign key still references the table. This
            // method removes no constraint itself.
            var q = "drop table Asientos_canales";
            db.ExecuteStoreCommand(q);
        }

        [FechaActualizacion("13/04/2019")]
        public void Actualizacion_2019_04_13()
        {
        }

        [FechaActualizacion("14/04/2019")]
        public void Actualizacion_2019_04_14()
        {
        }

        [FechaActualizacion("15/04/2019")]
        public void Actualizacion_2019_04_15()
        {
        }

        [FechaActualizacion("16/04/2019")]
        public void Actualizacion_2019_04_16()
        {
            // Nullable flag on Formas_de_pago; existing rows get NULL.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Formas_de_pago ADD Firma_digital_tpv bit NULL");
        }

        [FechaActualizacion("17/04/2019")]
        public void Actualizacion_2019_04_17()
        {
            // Both flags are added in one statement and are nullable.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Param_analisis_seccion ADD
                                Ver_en_bascula bit NULL,
                                Obligatorio_en_bascula bit NULL");
        }

        [FechaActualizacion("18/04/2019")]
        public void Actualizacion_2019_04_18()
        {
            // tinyint holds 0 to 255, so any value outside that range is rejected on write.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Fincas_do ADD  Orden tinyint NULL");
        }

        [FechaActualizacion("19/04/2019")]
        public void Actualizacion_2019_04_19()
        {
            // Nullable flag on Operaciones, sent before the new table that links Maquinas to
            // Operaciones.
            db.ExecuteStoreCommand(" ALTER TABLE dbo.Operaciones ADD Crm_mantenimientos bit NULL");

            // The new table is keyed by a uniqueidentifier and has three NO ACTION foreign keys.
            // Deleting a Persona, Maquina or Operacion that a row still references is refused.
            // TEXTIMAGE_ON is there because Notas is nvarchar(MAX). All parts go in one command,
            // so a failing constraint stops the rest of that batch.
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
	                                 ON DELETE  NO ACTION ");

            // Adds the priority and two nullable links on Incidencia in the same command as their
            // foreign keys. The constraints follow the ADD inside the batch, so the columns exist
            // when they are bound.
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

                                 ON DELETE  NO ACTION");

            // Rebuilds Terminales as a new table holding only Codigo (smallint NOT NULL),
            // Descripcion and Notas. Rows are copied under an exclusive table lock only when the
            // old table has any row. The old table is then dropped and the new one renamed. Other
            // old columns are not carried over, and DROP TABLE fails if a foreign key references
            // Terminales. The primary key is added last, so duplicate Codigo values make only that
            // final step fail, after the old table is already gone.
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
	                                ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]");
        }

        [FechaActualizacion("20/04/2019")]
        public void Actualizacion_2019_04_20()
        {
            // Nullable tinyint on Parametros, limited to 0 to 255.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Parametros ADD Digitos_codigo_articulo tinyint NULL");
        }

        [FechaActualizacion("21/04/2019")]
        public void Actualizacion_2019_04_21()
        {
            // smallint range is -32768 to 32767.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Palets ADD Entrada_linea smallint NULL");

            // All five Maquinas columns are nullable, so existing machines keep NULL dates, code,
            // notes and department.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Maquinas ADD Fecha_alta datetime NULL, Fecha_baja datetime NULL, Codigo_alternativo nvarchar(20) NULL, Observaciones nvarchar(MAX) NULL, Fk_departamento nvarchar(10) NULL");
            // The constraint uses the Fk_departamento column added just before it, so these two
            // commands keep this order. ON UPDATE CASCADE rewrites Maquinas.Fk_departamento when a
            // Departamentos.Id changes. NO ACTION on delete refuses removing a department that is
            // still in use.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Maquinas ADD CONSTRAINT FK_Maquinas_Departamentos FOREIGN KEY (Fk_departamento) REFERENCES dbo.Departamentos (Id) ON UPDATE CASCADE ON DELETE NO ACTION");
        }

        [FechaActualizacion("22/04/2019")]
        public void Actualizacion_2019_04_22()
        {
        }

        [FechaActualizacion("23/04/2019")]
        public void Actualizacion_2019_04_23()
        {
            // Codigo_RVC gets its foreign key in the next update, after Variedades_rvc exists.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Articulos ADD Codigo_RVC nvarchar(10) NULL");

            // The primary key is NONCLUSTERED, so Codigo is unique but does not set the physical
            // row order.
            db.ExecuteStoreCommand(@"CREATE TABLE [dbo].[Variedades_rvc]
                                        (
                                        Codigo nvarchar (10) NOT NULL,
                                        Descripcion nvarchar (100) NULL,
                                        Tipo_variedad nvarchar (10) NULL,
                                        CONSTRAINT[aaaaaVariedades_rvc_PK] PRIMARY KEY NONCLUSTERED
                                        (Codigo ASC) WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                                        ) ON [PRIMARY]");
        }

        [FechaActualizacion("24/04/2019")]
        public void Actualizacion_2019_04_24()
        {
            // All three Rvc_ columns are nullable text, added to Centros in one statement.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Centros 
                                    ADD Rvc_punto_descarga nvarchar(50) NULL,
	                                Rvc_usuario nvarchar (30) NULL,
	                                Rvc_password nvarchar (30) NULL");

            // Depends on both Variedades_rvc and Articulos.Codigo_RVC from 23/04. The constraint
            // is checked on creation, so every non-NULL Codigo_RVC must already exist in
            // Variedades_rvc. ON UPDATE CASCADE carries code changes into Articulos.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD CONSTRAINT
	                                FK_Articulos_Variedades_rvc 
                                    FOREIGN KEY	(Codigo_RVC) 
                                    REFERENCES dbo.Variedades_rvc (Codigo) 
                                    ON UPDATE CASCADE 
	                                ON DELETE NO ACTION");
        }

        [FechaActualizacion("25/04/2019")]
        public void Actualizacion_2019_04_25()
        {
            // The script is read from a resource embedded in this assembly.
            var assembly = typeof(BBDD).Assembly;
            // GetManifestResourceStream returns null when no resource has that exact name. The
            // StreamReader constructor then throws before any SQL is sent.
            System.IO.StreamReader reader = new System.IO.StreamReader(assembly.GetManifestResourceStream("ZaldeVel.Scripts.Actualizaciones.Script_Variedades_rvc.sql"));
            var sql = reader.ReadToEnd();
            // The trimmed text replaces sql before it is split into batches.
            sql = QuitaEspaciosFinal(sql);
            // Splits on the exact text GO followed by CRLF, matched case-sensitively. For example,
            // "A\r\nGO\r\nB" gives "A\r\n" and "B". RemoveEmptyEntries drops empty pieces between
            // consecutive separators. A GO followed by a bare LF, or written in lower case, stays
            // inside its batch and is sent to the server as text.
            var statements = sql.Split(new string[] {"GO\r\n"}, StringSplitOptions.RemoveEmptyEntries).ToList();
            foreach (var statement in statements)
            {
                // Each batch runs alone, and any exception is discarded. A batch that fails does
                // not stop the later ones, and this method reports no failure.
                try
                {
                    db.ExecuteStoreCommand(statement);
                }
                catch (Exception)
                {
                }
            }

            // Reached after every batch is attempted, because the loop catches each exception. If
            // ReadToEnd or the split throws, this line is never reached.
            reader.Close();
            reader.Dispose();
        }

        [FechaActualizacion("26/04/2019")]
        public void Actualizacion_2019_04_26()
        {
            // ALTER COLUMN rejects the change if any existing Notas value is longer than 500
            // characters.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Facturas_simpl_cabecera ALTER COLUMN Notas nvarchar(500) NULL");
        }

        [FechaActualizacion("27/04/2019")]
        public void Actualizacion_2019_04_27()
        {
            // Nullable link to Cierres_caja.Id, added in the same command as its NO ACTION foreign
            // key. Deleting a Cierres_caja row that an albaran still references is refused.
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
	                                     ON DELETE  NO ACTION ");
        }

        [FechaActualizacion("28/04/2019")]
        public void Actualizacion_2019_04_28()
        {
            // Both contact columns are nullable and are added together.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas_TPV ADD
	                                Telefono nvarchar(20) NULL,
	                                Email nvarchar(100) NULL");
        }

        [FechaActualizacion("29/04/2019")]
        public void Actualizacion_2019_04_29()
        {
            // Because the new flag is NOT NULL with a named DEFAULT 0, SQL Server fills it with 0
            // in every existing Articulos_tipos row. The order column stays NULL.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos_tipos 
                                     ADD mostrar_en_rpt_FT_Articulos bit NOT NULL CONSTRAINT DF_Articulos_tipos_mostrar_en_rpt_FT_Articulo DEFAULT 0,
                                     orden_rpt_FT_Articulos int NULL");
        }

        [FechaActualizacion("30/04/2019")]
        public void Actualizacion_2019_04_30()
        {
            // Nullable text on FT_articulos, limited to 50 characters.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.FT_articulos ADD configuracion_palet nvarchar(50) NULL");
        }

        [FechaActualizacion("01/05/2019")]
        public void Actualizacion_2019_05_01()
        {
            // One command creates Zonas_vinicolas_campanyas with a clustered Id key and foreign
            // keys to Zonas_vinicolas and Campañas. It then adds campaign, grade and factor
            // columns plus a Campañas foreign key to Denom_origen_variedad_limites. The table name
            // contains a non-ASCII letter, which the C# string carries as Unicode. If a later part
            // fails, the earlier parts of the batch are already applied.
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
	
                                        ");
        }

        [FechaActualizacion("02/05/2019")]
        public void Actualizacion_2019_05_02()
        {
            // Four nullable flags are added to Mensaje in one statement.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Mensaje ADD Fac_compra bit NULL, Hoja_carga bit NULL, Ped_compra bit NULL, Alb_compra bit NULL");
        }

        [FechaActualizacion("03/05/2019")]
        public void Actualizacion_2019_05_03()
        {
            // These four Alb_liq columns are removed again by the next update, which fails unless
            // this one has run.
            db.ExecuteStoreCommand("ALTER TABLE Alb_liq ADD Serie_variedad_pri nvarchar(6) NULL,Serie_variedad_ori nvarchar(6) NULL,Numero_variedad_pri bigint NULL,Numero_variedad_ori Bigint NULL");
            // The column must exist before the constraint sent next, so these two commands keep
            // this order.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Parametros ADD Fk_almacen_variedad_prioritaria nvarchar(15) NULL");
            // With NO ACTION, deleting or renaming an Almacenes code that Parametros still
            // references is refused.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD CONSTRAINT
                                    FK_Parametros_Almacen_variedad_pri FOREIGN KEY
                                    (
                                    Fk_almacen_variedad_prioritaria
                                    ) REFERENCES dbo.Almacenes
                                    (
                                    Codigo
                                    ) ON UPDATE  NO ACTION     ON DELETE  NO ACTION ");
        }

        [FechaActualizacion("04/05/2019")]
        public void Actualizacion_2019_05_04()
        {
            // Each column is dropped in its own command. If one is missing, the command fails and
            // the columns after it in this method stay.
            db.ExecuteStoreCommand("ALTER TABLE Alb_liq DROP COLUMN Serie_variedad_pri");
            db.ExecuteStoreCommand("ALTER TABLE Alb_liq DROP COLUMN Serie_variedad_ori");
            db.ExecuteStoreCommand("ALTER TABLE Alb_liq DROP COLUMN Numero_variedad_pri");
            db.ExecuteStoreCommand("ALTER TABLE Alb_liq DROP COLUMN Numero_variedad_ori");
        }

        [FechaActualizacion("05/05/2019")]
        public void Actualizacion_2019_05_05()
        {
            // Three nullable flags are added to Parametros in one statement.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Parametros ADD Limite_do_variedad bit NULL, Limite_do_municipio_variedad bit NULL, Limite_parcela_vitivinicola bit NULL");
        }

        [FechaActualizacion("06/05/2019")]
        public void Actualizacion_2019_05_06()
        {
            // VARCHAR here is non-Unicode, unlike the nvarchar Woo_ columns added on 10/04.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Parametros ADD Woo_Auth VARCHAR(20) NULL");
        }

        [FechaActualizacion("07/05/2019")]
        public void Actualizacion_2019_05_07()
        {
            // Fills Fk_variedad only where it is NULL and a cultivo on the same finca and parcela
            // has an Article. Parcels that already have a value are left alone. If several
            // cultivos match one parcela, UPDATE ... FROM keeps a single one of them, and which
            // one is not defined.
            db.ExecuteStoreCommand(@"update FP
                                    SET FP.Fk_variedad = FC.Article
                                    FROM Fincas_parcelas FP
                                    INNER JOIN Fincas_cultivos FC ON FP.Id_finca = FC.Id_finca AND FP.Id_parcela = FC.Id_parcela
                                    WHERE FP.Fk_variedad IS NULL AND FC.Article IS NOT NULL");
        }

        [FechaActualizacion("08/05/2019")]
        public void Actualizacion_2019_05_08()
        {
            // Both flags are nullable, so existing Parametros rows read NULL.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Parametros ADD Control_grado_por_do bit NULL, Quitar_do_por_debajo_minimo bit NULL");
        }

        [FechaActualizacion("10/05/2019")]
        public void Actualizacion_2019_05_09()
        {
            // Nullable flag on Parametros.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Parametros ADD no_logo_tiquet bit NULL");
        }

        [FechaActualizacion("11/05/2019")]
        public void Actualizacion_2019_05_11()
        {
            // Nullable flag on Parametros.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Parametros ADD No_actualitzar_FT_Articulos bit NULL");
        }

        [FechaActualizacion("12/05/2019")]
        public void Actualizacion_2019_05_12()
        {
            // The two Liquidaciones flags go in separate commands. A failure in the second leaves
            // the first already added.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Liquidaciones ADD Gen_irpf_negativos bit NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Liquidaciones ADD No_gen_venc_rect_y_borrar_pend_prov bit NULL");
        }
    }
}
