/*
 * Schema migration steps for a SQL Server database, kept in this part of the partial class BBDD.
 * Each non-empty method builds raw T-SQL strings and runs them through db.ExecuteStoreCommand,
 * which the methods share. Every method carries a FechaActualizacion attribute with a
 * day/month/year string. Later steps rely on schema that earlier steps create:
 * Actualizacion_2018_01_04 and Actualizacion_2018_01_08 alter the tables Proyectos_articulos and
 * Proyectos_personas, which Actualizacion_2018_01_02 creates, and they point foreign keys at
 * Estados, which Actualizacion_2018_01_04 creates. Running the steps out of order, or twice, would
 * make these ALTER and CREATE statements fail.
 */
using System.Net.Http;

using SolrelorNetCoreFunciones;

namespace ZaldeVel.Services.Actualizaciones

{
    public partial class BBDD
    {


        /// <summary>
        /// Rebuilds dbo.Fincas_parcelas through a temporary table. The first command drops the
        /// table's outgoing foreign keys and the default on Estado, creates Tmp_Fincas_parcelas
        /// with the same twenty columns, copies the rows, drops the old table, renames the copy and
        /// puts back the clustered primary key. The second command then re-creates all of the
        /// foreign keys.
        /// </summary>
        [FechaActualizacion("23/12/2017")]
        public void Actualizacion_2017_12_23()
        {
            // Dropping the six outgoing constraints and the Estado default first releases every
            // object that belongs to the old table, so the DROP TABLE further down does not fail.
            // Their names are reused when the constraints are re-created. Superficie decimal(10,
            // 4) allows six integer digits and four decimals, so the largest value is 999999.9999.
            string sql = "ALTER TABLE dbo.Fincas_parcelas\r\n\t" +
                "    DROP CONSTRAINT FK_ParcelasDo1_Denom_origen\r\n" +
                "    ;\r\n" +
                "    ALTER TABLE dbo.Fincas_parcelas\r\n" +
                "\t   DROP CONSTRAINT FK_ParcelasDo2_Denom_origen\r\n" +
                "    ;\r\n\r\n" +
                "    ALTER TABLE dbo.Fincas_parcelas\r\n" +
                "	DROP CONSTRAINT FK_ParcelasDo3_Denom_origen\r\n" +
                "    ;\r\n\r\n\r\n" +
                "    ALTER TABLE dbo.Fincas_parcelas\r\n" +
                "	DROP CONSTRAINT FK_Fincas_parcelas_Tipos_secciones\r\n" +
                "    ;\r\n\r\n" +
                "    ALTER TABLE dbo.Fincas_parcelas\r\n" +
                "	DROP CONSTRAINT FK_Fincas_parcelas_Fincas\r\n" +
                "    ;\r\n" +
                "    ALTER TABLE dbo.Fincas_parcelas\r\n" +
                "	DROP CONSTRAINT FK_Fincas_parcelas_Articulos\r\n" +
                "    ;\r\n" +
                "    EXEC[dbo].[RemoveDefaultConstraints] N'[dbo].[Fincas_parcelas]', N'Estado'\r\n" +
                "    ;" +
                "    CREATE TABLE dbo.Tmp_Fincas_parcelas\r\n" +
                "	    (\r\n" +
                "	    Id_finca int NOT NULL,\r\n" +
                "        Id_parcela int NOT NULL,\r\n" +
                "	    Tipo_seccion nvarchar(2) NULL,\r\n" +
                "	    Descripcion nvarchar(100) NULL,\r\n" +
                "	    Fecha_baja date NULL,\r\n" +
                "	    Observaciones nvarchar(1000) NULL,\r\n" +
                "	    Tipo_agricultura tinyint NULL,\r\n" +
                "	    Superficie decimal(10, 4) NULL,\r\n" +
                "	    Id_recinto nvarchar(50) NULL,\r\n" +
                "	    Do_1 smallint NULL,\r\n" +
                "	    Do_2 smallint NULL,\r\n" +
                "	    Do_3 smallint NULL,\r\n" +
                "	    Parcela_vitivinicola nvarchar(16) NULL,\r\n" +
                "	    Estado tinyint NOT NULL,\r\n" +
                "	    Secano_regadio char(1) NULL,\r\n" +
                "	    Num_elementos int NULL,\r\n" +
                "	    Tipo_riego char(1) NULL,\r\n" +
                "	    Tipo_cultivo tinyint NULL,\r\n" +
                "	    Declara_DUN bit NULL,\r\n" +
                "	    Fk_variedad nvarchar(15) NULL\r\n" +
                "	\r\n" +
                "	    )  ON [PRIMARY]\r\n" +
                "    ;\r\n" +
                "    DECLARE @v sql_variant " +
                "    SET @v = N'0-Activa,1-Inactiva,2-Arrancada'\r\n" +
                "    EXECUTE sp_addextendedproperty N'MS_Description', @v, N'SCHEMA', N'dbo', N'TABLE', N'Tmp_Fincas_parcelas', N'COLUMN', N'Estado'\r\n" +
                "    ;" +
                "    SET @v = N'S-Secano,R-Regadio,X-Rie;_soporte'\r\n" +
                "    EXECUTE sp_addextendedproperty N'MS_Description', @v, N'SCHEMA', N'dbo', N'TABLE', N'Tmp_Fincas_parcelas', N'COLUMN', N'Secano_regadio'\r\n" +
                "    ;" +
                "    SET @v = N'M-Manta,G-;teo,A-Aspersion,X-Otros'\r\n" +
                "    EXECUTE sp_addextendedproperty N'MS_Description', @v, N'SCHEMA', N'dbo', N'TABLE', N'Tmp_Fincas_parcelas', N'COLUMN', N'Tipo_riego'\r\n" +
                "    ;\r\n" +
                "	ALTER TABLE dbo.Tmp_Fincas_parcelas ADD CONSTRAINT\r\n" +
                "	DF__Fincas_parcelas_estado DEFAULT ((0)) FOR Estado\r\n" +
                "    ;\r\n" +
                "    IF EXISTS(SELECT * FROM dbo.Fincas_parcelas)\r\n" +
                "	 EXEC('INSERT INTO dbo.Tmp_Fincas_parcelas (Id_finca,Id_parcela, Tipo_seccion, Descripcion, Fecha_baja, Observaciones, Tipo_agricultura, Superficie, Id_recinto, Do_1, Do_2, Do_3, Parcela_vitivinicola, Estado, Secano_regadio, Num_elementos, Tipo_riego, Tipo_cultivo, Declara_DUN, Fk_variedad)\r\n" +
                "		SELECT Id_finca,Id_parcela, Tipo_seccion, Descripcion, Fecha_baja, Observaciones, Tipo_agricultura, Superficie, Id_recinto, Do_1, Do_2, Do_3, Parcela_vitivinicola, Estado, Secano_regadio, Num_elementos, Tipo_riego, Tipo_cultivo, Declara_DUN, Fk_variedad FROM dbo.Fincas_parcelas WITH (HOLDLOCK TABLOCKX)')\r\n" +
                "    ;\r\n" +
                "	ALTER TABLE dbo.Fincas_cultivos\r\n" +
                "	DROP CONSTRAINT FK_Cultivos_Fincas_parcelas\r\n" +
                "    ;" +
                "	ALTER TABLE dbo.Alb_liq_lin\r\n" +
                "	DROP CONSTRAINT FK_alb_liq_lin_Fincas_parcelas\r\n" +
                "    ;" +
                "	DROP TABLE dbo.Fincas_parcelas\r\n" +
                "    ;" +
                "    EXECUTE sp_rename N'dbo.Tmp_Fincas_parcelas', N'Fincas_parcelas', 'OBJECT' \r\n" +
                "    ;" +
                "	ALTER TABLE dbo.Fincas_parcelas ADD CONSTRAINT\r\n" +
                "	PK_Fincas_parcelas_1 PRIMARY KEY CLUSTERED \r\n" +
                "	(\r\n" +
                "	Id_finca,\r\n" +
                "	Id_parcela\r\n" +
                "	) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]\r\n\r\n" +
                "    ;";

            // Only after this command finishes does Fincas_parcelas carry its (Id_finca,
            // Id_parcela) primary key, which the foreign keys in the next command reference.
            db.ExecuteStoreCommand(sql);


            // Fincas_cultivos and Alb_liq_lin are re-linked last because their foreign keys on the
            // plot pair need the primary key on (Id_finca, Id_parcela) that the first batch
            // created. The Fincas key cascades, so deleting or renumbering a Fincas row carries
            // through to its plots; deleting a plot also deletes its crops.
            sql = "ALTER TABLE dbo.Fincas_parcelas ADD CONSTRAINT\r\n" +
            "	FK_Fincas_parcelas_Articulos FOREIGN KEY\r\n" +
            "	(\r\n" +
            "	Fk_variedad\r\n" +
            "	) REFERENCES dbo.Articulos\r\n" +
            "	(\r\n" +
            "	Codigo\r\n" +
            "	) ON UPDATE  NO ACTION \r\n" +
            "	 ON DELETE  NO ACTION \r\n" +
            "	\r\n" +
            "    ;" +
            "    ALTER TABLE dbo.Fincas_parcelas ADD CONSTRAINT\r\n" +
            "	FK_Fincas_parcelas_Fincas FOREIGN KEY\r\n" +
            "	(\r\n" +
            "	Id_finca\r\n" +
            "	) REFERENCES dbo.Fincas\r\n" +
            "	(\r\n" +
            "	Codigo\r\n" +
            "	) ON UPDATE  CASCADE \r\n" +
            "	 ON DELETE  CASCADE \r\n" +
            "	\r\n" +
            "    ;" +
            "    ALTER TABLE dbo.Fincas_parcelas ADD CONSTRAINT\r\n" +
            "	FK_Fincas_parcelas_Tipos_secciones FOREIGN KEY\r\n" +
            "	(\r\n" +
            "	Tipo_seccion\r\n" +
            "	) REFERENCES dbo.Tipos_secciones\r\n" +
            "	(\r\n" +
            "	Codigo\r\n" +
            "	) ON UPDATE  NO ACTION \r\n" +
            "	 ON DELETE  NO ACTION \r\n" +
            "	\r\n" +
            "    ;" +
            "    ALTER TABLE dbo.Fincas_parcelas ADD CONSTRAINT\r\n" +
            "	FK_ParcelasDo1_Denom_origen FOREIGN KEY\r\n" +
            "	(\r\n" +
            "	Do_1\r\n" +
            "	) REFERENCES dbo.Denom_origen\r\n" +
            "	(\r\n" +
            "	Codigo\r\n" +
            "	) ON UPDATE  NO ACTION \r\n" +
            "	 ON DELETE  NO ACTION \r\n" +
            "	\r\n" +
            "    ;" +
            "    ALTER TABLE dbo.Fincas_parcelas ADD CONSTRAINT\r\n" +
            "	FK_ParcelasDo2_Denom_origen FOREIGN KEY\r\n" +
            "	(\r\n" +
            "	Do_2\r\n" +
            "	) REFERENCES dbo.Denom_origen\r\n" +
            "	(\r\n" +
            "	Codigo\r\n" +
            "	) ON UPDATE  NO ACTION \r\n" +
            "	 ON DELETE  NO ACTION \r\n" +
            "	\r\n" +
            "    ;" +
            "    ALTER TABLE dbo.Fincas_parcelas ADD CONSTRAINT\r\n" +
            "	FK_ParcelasDo3_Denom_origen FOREIGN KEY\r\n" +
            "	(\r\n" +
            "	Do_3\r\n" +
            "	) REFERENCES dbo.Denom_origen\r\n" +
            "	(\r\n" +
            "	Codigo\r\n" +
            "	) ON UPDATE  NO ACTION \r\n" +
            "	 ON DELETE  NO ACTION \r\n" +
            "	\r\n" +
            "	\r\n" +
            "    ;" +
            "    ALTER TABLE dbo.Fincas_cultivos ADD CONSTRAINT\r\n" +
            "	FK_Cultivos_Fincas_parcelas FOREIGN KEY\r\n" +
            "	(\r\n" +
            "	Id_finca,\r\n" +
            "	Id_parcela\r\n" +
            "	) REFERENCES dbo.Fincas_parcelas\r\n" +
            "	(\r\n" +
            "	Id_finca,\r\n" +
            "	Id_parcela\r\n" +
            "	) ON UPDATE  NO ACTION \r\n" +
            "	 ON DELETE  CASCADE \r\n" +
            "	\r\n" +
            "    ;" +
            "    ALTER TABLE dbo.Alb_liq_lin ADD CONSTRAINT\r\n" +
            "	FK_Alb_liq_lin_Fincas_parcelas FOREIGN KEY\r\n" +
            "	(\r\n" +
            "	Finca,\r\n" +
            "	Parcela\r\n" +
            "	) REFERENCES dbo.Fincas_parcelas\r\n" +
            "	(\r\n" +
            "	Id_finca,\r\n" +
            "	Id_parcela\r\n" +
            "	) ON UPDATE  NO ACTION \r\n" +
            "	 ON DELETE  NO ACTION \r\n" +
            "	\r\n" +
            "    ;";

            // These constraints are added without NOCHECK, so SQL Server checks the rows copied
            // from the old table. The command fails if any plot names an article, section type,
            // farm or Denom_origen code that does not exist. Do_1, Do_2 and Do_3 all reference
            // Denom_origen.Codigo. Because their delete rule is NO ACTION, deleting a Denom_origen
            // row that any of the three columns uses is rejected.
            db.ExecuteStoreCommand(sql);
        }


        /// <summary>
        /// Adds a nullable bit column to Articulos. There is no default, so existing rows read NULL
        /// rather than 0.
        /// </summary>
        [FechaActualizacion("24/12/2017")]
        public void Actualizacion_2017_12_24()
        {
            string sql =
                "ALTER TABLE dbo.Articulos ADD Entrada_inventario_web bit NULL";
            db.ExecuteStoreCommand(sql);
        }


        /// <summary>
        /// Adds the nullable column Fk_entidad_old, nvarchar(15), to Fincas_propuesta_modificacion.
        /// No constraint is attached, so any text up to 15 characters is accepted.
        /// </summary>
        [FechaActualizacion("25/12/2017")]
        public void Actualizacion_2017_12_25()
        {
            string sql =
                "ALTER TABLE dbo.Fincas_propuesta_modificacion ADD Fk_entidad_old nvarchar(15) NULL";
            db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Adds a link from budget lines to FT_articulos. This runs as two separate commands, the
        /// column first and then the foreign key, so that the column already exists when the
        /// constraint names it.
        /// </summary>
        [FechaActualizacion("26/12/2017")]
        public void Actualizacion_2017_12_26()
        {
            // The column is nullable, so existing lines keep NULL and the foreign key does not
            // reject them.
            string sql =
                "ALTER TABLE dbo.Pres_venta_lineas ADD\r\n\t" +
                "Fk_ficha_tecnica nvarchar(15) NULL";
            db.ExecuteStoreCommand(sql);
            // The constraint references FT_articulos.Codigo_FT rather than a column named Codigo.
            // Deleting a technical sheet that some budget line still points to is refused (NO
            // ACTION).
            sql =
                "ALTER TABLE dbo.Pres_venta_lineas ADD CONSTRAINT\r\n\t" +
                "FKPres_venta_lineas_FT_articulos FOREIGN KEY\r\n\t" +
                    "(\r\n\t" +
                    "Fk_ficha_tecnica\r\n\t" +
                    ") REFERENCES dbo.FT_articulos\r\n\t" +
                    "(\r\n\t" +
                    "Codigo_FT\r\n\t" +
                    ") ON UPDATE  NO ACTION \r\n\t" +
                    " ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sql);

        }

        /// <summary>
        /// Adds Cantidad_por_bulto as decimal(5,2), which holds at most 999.99.
        /// Actualizacion_2018_01_05 later widens this column.
        /// </summary>
        [FechaActualizacion("27/12/2017")]
        public void Actualizacion_2017_12_27()
        {
            string sql =
                "ALTER TABLE dbo.Pres_venta_lineas ADD Cantidad_por_bulto decimal(5,2) NULL";
            db.ExecuteStoreCommand(sql);

        }

        /// <summary>
        /// Adds a nullable modification timestamp to Pres_venta. Existing rows start as NULL.
        /// </summary>
        [FechaActualizacion("28/12/2017")]
        public void Actualizacion_2017_12_28()
        {
            string sql =
                "ALTER TABLE dbo.Pres_venta ADD Fecha_modificacion datetime NULL";
            db.ExecuteStoreCommand(sql);

        }

        /// <summary>
        /// Adds the same nullable Fecha_modificacion datetime column to three purchase and sales
        /// tables, one command per table.
        /// </summary>
        [FechaActualizacion("29/12/2017")]
        public void Actualizacion_2017_12_29()
        {
            string sql =
                "ALTER TABLE dbo.Ped_compra ADD Fecha_modificacion datetime NULL";
            db.ExecuteStoreCommand(sql);


           // Each ALTER runs on its own. If a table already has the column, the command for that
           // table throws, and the statements after it in this method do not run.
           sql =
               "ALTER TABLE dbo.Contratos_venta ADD Fecha_modificacion datetime NULL";
            db.ExecuteStoreCommand(sql);


            sql =
                "ALTER TABLE dbo.Contratos_compra  ADD Fecha_modificacion datetime NULL";
            db.ExecuteStoreCommand(sql);


        }

        /// <summary>
        /// Adds coordinates to Municipios as decimal(18, 15). That leaves three integer digits and
        /// fifteen decimals, so values up to ±999.999999999999999 fit, which covers the ±180 range
        /// of longitude.
        /// </summary>
        [FechaActualizacion("30/12/2017")]
        public void Actualizacion_2017_12_30()
        {
            string sql =
                "ALTER TABLE dbo.Municipios ADD\r\n" +
	                "Latitud decimal(18, 15) NULL,\r\n" +
	                "Longitud decimal(18, 15) NULL";
            db.ExecuteStoreCommand(sql);


        }


        /// <summary>
        /// Redefines Ped_compra_previo.Fk_persona as a nullable nvarchar(15), the same length used
        /// by the other Fk_persona columns in this file.
        /// </summary>
        [FechaActualizacion("31/12/2017")]
        public void Actualizacion_2017_12_31()
        {
            // If the column currently holds values longer than 15 characters, SQL Server rejects
            // the ALTER with a truncation error rather than cutting the data.
            string sql =
                "ALTER TABLE Ped_compra_previo ALTER COLUMN Fk_persona nvarchar(15) NULL";
            db.ExecuteStoreCommand(sql);


        }


        /// <summary>
        /// Widens Proyecto.Codigo and the three columns that reference it to nvarchar(20). It then
        /// creates two link tables, Proyectos_articulos and Proyectos_personas, each joining a
        /// project to articles or to persons.
        /// </summary>
        [FechaActualizacion("02/01/2018")]
        public void Actualizacion_2018_01_02()
        {
            // SQL Server will not alter a column that a primary key or foreign key depends on. The
            // script therefore drops the three incoming foreign keys, then the primary key,
            // changes the four column types, and rebuilds the key and the constraints in reverse
            // order. Codigo stays NOT NULL because a clustered primary key cannot be built on a
            // nullable column. The new tables use uniqueidentifier Id keys with no default, so
            // every insert must supply its own Id.
            string sql =
              "ALTER TABLE Parametros DROP CONSTRAINT  FK_Parametros_Proyecto ;" +
              "ALTER TABLE Parametros_app_visitas DROP CONSTRAINT Fk_Parametros_app_visitas_Proyecto;" +
              "ALTER TABLE Incidencia DROP CONSTRAINT Fk_Incidencia_Proyecto;" +

              "ALTER TABLE Proyecto DROP CONSTRAINT PK_Proyecto;" +

              "ALTER TABLE Proyecto ALTER COLUMN Codigo nvarchar(20) NOT NULL;" +
              "ALTER TABLE Parametros ALTER COLUMN Fk_proyecto_general nvarchar(20) NULL;" +
              "ALTER TABLE Parametros_app_visitas ALTER COLUMN Fk_proyecto nvarchar(20) NULL;" +
              "ALTER TABLE Incidencia ALTER COLUMN Fk_proyecto nvarchar(20) NULL;" +

              "ALTER TABLE dbo.Proyecto ADD CONSTRAINT\r\n" +
	              "PK_Proyecto PRIMARY KEY CLUSTERED \r\n" +
	              "(\r\n" +
	              "Codigo\r\n" +
	              ") WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY];" +

              
            "ALTER TABLE dbo.Parametros_app_visitas ADD CONSTRAINT\r\n" +
	            "FK_Parametros_app_visitas_Proyecto FOREIGN KEY\r\n" +
	            "(\r\n" +
	            "Fk_proyecto\r\n" +
	            ") REFERENCES dbo.Proyecto\r\n" +
	            "(\r\n" +
	            "Codigo\r\n" +
	            ") ON UPDATE  NO ACTION \r\n" +
	            " ON DELETE  NO ACTION ;" +

            "ALTER TABLE dbo.Incidencia ADD CONSTRAINT\r\n" +
	            "FK_Incidencia_Proyecto FOREIGN KEY\r\n" +
	            "(\r\n" +
	            "Fk_proyecto\r\n" +
	            ") REFERENCES dbo.Proyecto\r\n" +
	            "(\r\n" +
	            "Codigo\r\n" +
	            ") ON UPDATE  NO ACTION \r\n" +
	            " ON DELETE  NO ACTION;" +
                "ALTER TABLE dbo.Parametros ADD CONSTRAINT\r\n" +
                    "FK_Parametros_Proyecto FOREIGN KEY\r\n" +
                    "(\r\n" +
                    "Fk_proyecto_general\r\n" +
                    ") REFERENCES dbo.Proyecto\r\n" +
                    "(\r\n" +
                    "Codigo\r\n" +
                    ") ON UPDATE  NO ACTION \r\n" +
		            "ON DELETE  NO ACTION;" +



                "CREATE TABLE Proyectos_articulos\r\n" +
	                "(\r\n" +
	                "Id uniqueidentifier NOT NULL,\r\n" +
	                "Fk_proyecto nvarchar(20) NULL,\r\n" +
	                "Fk_articulo nvarchar(15) NULL\r\n" +
	                ")  ON [PRIMARY];" +

              "ALTER TABLE dbo.Proyectos_articulos ADD CONSTRAINT\r\n" +
	                    "PK_Proyectos_articulos PRIMARY KEY CLUSTERED \r\n" +
	                    "(\r\n" +
	                    "Id\r\n" +
	                    ") WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY];" +


            "ALTER TABLE dbo.Proyectos_articulos ADD CONSTRAINT\r\n" +
	                "FK_Proyectos_articulos_Articulos FOREIGN KEY\r\n" +
	                "(\r\n" +
	                "Fk_articulo\r\n" +
	                ") REFERENCES dbo.Articulos\r\n" +
	                "(\r\n" +
	                "Codigo\r\n" +
	                ") ON UPDATE  NO ACTION \r\n" +
	                " ON DELETE  NO ACTION ;" +
            "ALTER TABLE dbo.Proyectos_articulos ADD CONSTRAINT\r\n" +
	                "FK_Proyectos_articulos_Proyecto FOREIGN KEY\r\n" +
	                "(\r\n" +
	                "Fk_proyecto\r\n" +
	                ") REFERENCES dbo.Proyecto\r\n" +
	                "(\r\n" +
	                "Codigo\r\n" +
	                ") ON UPDATE  NO ACTION \r\n" +
	                " ON DELETE  NO ACTION ;" +

                "CREATE TABLE dbo.Proyectos_personas\r\n" +
	                "(\r\n" +
	                "Id uniqueidentifier NOT NULL,\r\n" +
	                "Fk_proyecto nvarchar(20) NULL,\r\n" +
	                "Fk_persona nvarchar(15) NULL\r\n" +
	                ")  ON [PRIMARY];" +

              "ALTER TABLE dbo.Proyectos_personas ADD CONSTRAINT\r\n" +
	                    "PK_Proyectos_personas PRIMARY KEY CLUSTERED \r\n" +
	                    "(\r\n" +
	                    "Id\r\n" +
	                    ") WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY];" +


            "ALTER TABLE dbo.Proyectos_personas ADD CONSTRAINT\r\n" +
	                "FK_Proyectos_personas_Personas FOREIGN KEY\r\n" +
	                "(\r\n" +
	                "Fk_persona\r\n" +
	                ") REFERENCES dbo.Personas\r\n" +
	                "(\r\n" +
	                "Codigo\r\n" +
	                ") ON UPDATE  NO ACTION \r\n" +
	                " ON DELETE  NO ACTION ;" +
            "ALTER TABLE dbo.Proyectos_personas ADD CONSTRAINT\r\n" +
	                "FK_Proyectos_personas_Proyecto FOREIGN KEY\r\n" +
	                "(\r\n" +
	                "Fk_proyecto\r\n" +
	                ") REFERENCES dbo.Proyecto\r\n" +
	                "(\r\n" +
	                "Codigo\r\n" +
	                ") ON UPDATE  NO ACTION \r\n" +
	                " ON DELETE  NO ACTION";

            // All the statements run as one command. A failure partway stops at that statement and
            // leaves the statements after it unapplied.
            db.ExecuteStoreCommand(sql);
        }
        /// <summary>
        /// Contains no statements, so applying it leaves the schema as it is.
        /// </summary>
        [FechaActualizacion("03/01/2018")]
        public void Actualizacion_2018_01_03()
        {
        }



        /// <summary>
        /// Links incidents to articles, creates the Estados lookup table and gives Proyecto dates,
        /// a state and notes. It also extends the two link tables that Actualizacion_2018_01_02
        /// created.
        /// </summary>
        [FechaActualizacion("04/01/2018")]
        public void Actualizacion_2018_01_04()
        {
            // The column and its foreign key go in one batch. Fk_articulo is nvarchar(15),
            // matching the length used for Articulos codes elsewhere in this file.
            string sql =
        "ALTER TABLE dbo.Incidencia ADD\r\n" +
                "Fk_articulo nvarchar(15) NULL\r\n" +
                ";" +
                "ALTER TABLE dbo.Incidencia ADD CONSTRAINT\r\n" +
                    "FK_Incidencia_Articulos FOREIGN KEY\r\n" +
                    "(\r\n" +
                    "Fk_articulo\r\n" +
                    ") REFERENCES dbo.Articulos\r\n" +
                    "(\r\n" +
                    "Codigo\r\n" +
                    ") ON UPDATE  NO ACTION \r\n" +
                    " ON DELETE  NO ACTION ";

            db.ExecuteStoreCommand(sql);

            // Estados is created and given its primary key before FK_Proyecto_Estados is added,
            // because a foreign key can only reference a table that already has a primary key or
            // unique key on the target column. Estados.Codigo is nvarchar(10), the same length as
            // Proyecto.Fk_estado.
            sql = "CREATE TABLE dbo.Estados\r\n" +
                        "(\r\n" +
                        "Codigo nvarchar(10) NOT NULL,\r\n" +
                        "Descripcion nvarchar(100) NULL\r\n" +
                        ")  ON [PRIMARY]\r\n" +
                    ";" +
                    "ALTER TABLE dbo.Estados ADD CONSTRAINT\r\n" +
	                    "PK_Estados PRIMARY KEY CLUSTERED \r\n" +
	                    "(\r\n" +
	                    "Codigo\r\n" +
						") WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]\r\n" + ";" +
						"ALTER TABLE dbo.Proyecto ADD\r\n" +
	                        "Fecha_inicio datetime NULL,\r\n" +
	                        "Fecha_fin datetime NULL,\r\n" +
	                        "Fk_estado nvarchar(10) NULL,\r\n" +
	                        "Notas nvarchar(1000) NULL\r\n" +
                    ";" +
                    "ALTER TABLE dbo.Proyecto ADD CONSTRAINT\r\n" +
	                    "FK_Proyecto_Estados FOREIGN KEY\r\n" +
	                    "(\r\n" +
	                    "Fk_estado\r\n" +
	                    ") REFERENCES dbo.Estados\r\n" +
	                    "(\r\n" +
	                    "Codigo\r\n" +
	                    ") ON UPDATE  NO ACTION \r\n" +
	                     "ON DELETE  NO ACTION ";


            db.ExecuteStoreCommand(sql);


            // This fails unless Actualizacion_2018_01_02 has already created Proyectos_personas.
            sql =  "ALTER TABLE dbo.Proyectos_personas ADD\r\n" +
	                        "Notas nvarchar(1000) NULL";

           db.ExecuteStoreCommand(sql);


              // Cantidad decimal(15, 2) allows thirteen integer digits. Precio decimal(15, 6)
              // allows nine integer digits and six decimals, for example 123456789.123456.
              sql= "ALTER TABLE dbo.Proyectos_articulos ADD\r\n" +
                        "Cantidad decimal(15, 2) NULL,\r\n" +
	                    "Precio decimal(15, 6) NULL,\r\n" +
	                    "Notas nvarchar(1000) NULL";
            db.ExecuteStoreCommand(sql);

        }

        /// <summary>
        /// Widens Cantidad_por_bulto from two decimals and three integer digits to decimal(10,2),
        /// raising the maximum from 999.99 to 99999999.99. Existing values convert without loss
        /// because the scale stays at 2.
        /// </summary>
        [FechaActualizacion("05/01/2018")]
        public void Actualizacion_2018_01_05()
        {
            // The same change is applied to the order, budget and invoice line tables, one at a
            // time.
            string sql =
                "ALTER TABLE dbo.Ped_venta_lineas ALTER COLUMN Cantidad_por_bulto decimal(10,2) NULL";
            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE dbo.Pres_venta_lineas ALTER COLUMN Cantidad_por_bulto decimal(10,2) NULL";
            db.ExecuteStoreCommand(sql);
            sql = "ALTER TABLE dbo.Facturas_venta_lineas ALTER COLUMN Cantidad_por_bulto decimal(10,2) NULL";
            db.ExecuteStoreCommand(sql);

        }

        /// <summary>
        /// Adds the nullable flag Autorizado_siurana to Municipios. Existing municipalities read
        /// NULL until they are set.
        /// </summary>
        [FechaActualizacion("06/01/2018")]
        public void Actualizacion_2018_01_06()
        {
            string sql =
                "ALTER TABLE dbo.Municipios ADD Autorizado_siurana bit NULL";
            db.ExecuteStoreCommand(sql);


        }

        /// <summary>
        /// Adds the nullable column rpt_extracto_simple, nvarchar(100), to Parametros. It is text
        /// with no constraint attached.
        /// </summary>
        [FechaActualizacion("07/01/2018")]
        public void Actualizacion_2018_01_07()
        {
            string sql =
                "ALTER TABLE dbo.Parametros ADD  rpt_extracto_simple nvarchar(100) NULL";
            db.ExecuteStoreCommand(sql);
        }
        /// <summary>
        /// Adds Codigo_string to Documentacion, then gives Proyecto location, responsible-person,
        /// group and result columns, each with a NO ACTION foreign key. It also adds a discount and
        /// a person to Proyectos_articulos.
        /// </summary>
        [FechaActualizacion("08/01/2018")]
        public void Actualizacion_2018_01_08()
        {
            // Fk_pais is smallint because it references Paises.Id_isonum, and Fk_municipio is
            // uniqueidentifier because it references Municipios.Id. Fk_resultado is a second
            // reference to Estados alongside Fk_estado, so its constraint needs the distinct name
            // FK_Proyecto_Estados1. Descuento decimal(5, 2) holds up to 999.99.
            string sql =
              "ALTER TABLE dbo.Documentacion ADD Codigo_string nvarchar(20) NULL;"+

			  "ALTER TABLE dbo.Proyecto ADD\r\n" +
	                        "Fk_pais smallint NULL,\r\n" +
	                        "Fk_provincia nvarchar(4) NULL,\r\n" +
	                        "Fk_municipio uniqueidentifier NULL,\r\n" +
	                        "Direccion nvarchar(200) NULL,\r\n" +
	                        "Fk_responsable nvarchar(15) NULL,\r\n" +
	                        "Fk_grupo_persona int NULL,\r\n" +
	                        "Fk_resultado nvarchar(10) NULL\r\n" +
	                    ";" +
                    "ALTER TABLE dbo.Proyecto ADD CONSTRAINT\r\n" +
	                    "FK_Proyecto_Paises FOREIGN KEY\r\n" +
	                    "(\r\n" +
	                    "Fk_pais\r\n" +
	                    ") REFERENCES dbo.Paises\r\n" +
	                    "(\r\n" +
	                    "Id_isonum\r\n" +
	                    ") ON UPDATE  NO ACTION \r\n" +
	                     "ON DELETE  NO ACTION \r\n" +
	    
	                ";" +
                    "ALTER TABLE dbo.Proyecto ADD CONSTRAINT\r\n" +
	                    "FK_Proyecto_Provincias FOREIGN KEY\r\n" +
	                    "(\r\n" +
	                    "Fk_provincia\r\n" +
	                    ") REFERENCES dbo.Provincias\r\n" +
	                    "(\r\n" +
	                    "Codigo\r\n" +
	                    ") ON UPDATE  NO ACTION \r\n" +
	                     "ON DELETE  NO ACTION \r\n" +
	      
	                ";" +
                    "ALTER TABLE dbo.Proyecto ADD CONSTRAINT\r\n" +
	                    "FK_Proyecto_Municipios FOREIGN KEY\r\n" +
	                    "(\r\n" +
	                    "Fk_municipio\r\n" +
	                    ") REFERENCES dbo.Municipios\r\n" +
	                    "(\r\n" +
	                    "Id\r\n" +
	                    ") ON UPDATE  NO ACTION \r\n" +
	                     "ON DELETE  NO ACTION \r\n" +
	      
	                ";" +
                    "ALTER TABLE dbo.Proyecto ADD CONSTRAINT\r\n" +
	                    "FK_Proyecto_Personas FOREIGN KEY\r\n" +
	                    "(\r\n" +
	                    "Fk_responsable\r\n" +
	                    ") REFERENCES dbo.Personas\r\n" +
	                    "(\r\n" +
	                    "Codigo\r\n" +
	                    ") ON UPDATE  NO ACTION \r\n" +
	                     "ON DELETE  NO ACTION \r\n" +
	      
	                ";" +
                    "ALTER TABLE dbo.Proyecto ADD CONSTRAINT\r\n" +
	                    "FK_Proyecto_Personas_grupos FOREIGN KEY\r\n" +
	                    "(\r\n" +
	                    "Fk_grupo_persona\r\n" +
	                    ") REFERENCES dbo.Personas_grupos\r\n" +
	                    "(\r\n" +
	                    "Codigo\r\n" +
	                    ") ON UPDATE  NO ACTION \r\n" +
	                     "ON DELETE  NO ACTION \r\n" +
	    
	                ";" +
                    "ALTER TABLE dbo.Proyecto ADD CONSTRAINT\r\n" +
	                    "FK_Proyecto_Estados1 FOREIGN KEY\r\n" +
	                    "(\r\n" +
	                    "Fk_resultado\r\n" +
	                    ") REFERENCES dbo.Estados\r\n" +
	                    "(\r\n" +
	                    "Codigo\r\n" +
	                    ") ON UPDATE  NO ACTION \r\n" +
	                     "ON DELETE  NO ACTION;"+

                        "ALTER TABLE dbo.Proyectos_articulos ADD\r\n" +
	                        "Descuento decimal(5, 2) NULL,\r\n" +
	                        "Fk_persona nvarchar(15) NULL\r\n" +
	                    ";" +
                    "ALTER TABLE dbo.Proyectos_articulos ADD CONSTRAINT\r\n" +
	                    "FK_Proyectos_articulos_Personas FOREIGN KEY\r\n" +
	                    "(\r\n" +
	                    "Fk_persona\r\n" +
	                    ") REFERENCES dbo.Personas\r\n" +
	                    "(\r\n" +
	                    "Codigo\r\n" +
	                    ") ON UPDATE  NO ACTION \r\n" +
	                     "ON DELETE  NO ACTION \r\n" +
                    
                    "";


            db.ExecuteStoreCommand(sql);
        }
        /// <summary>
        /// Adds Codigo_postal to Proyecto as nvarchar(10), so a code keeps any leading zeros.
        /// </summary>
        [FechaActualizacion("09/01/2018")]
        public void Actualizacion_2018_01_09()
        {
            string sql =

                "ALTER TABLE dbo.Proyecto ADD  Codigo_postal nvarchar(10) NULL";


            db.ExecuteStoreCommand(sql);
        }
        /// <summary>
        /// Adds five nullable bit role flags to Personas in a single ALTER. Existing persons read
        /// NULL for each flag, not 0.
        /// </summary>
        [FechaActualizacion("10/01/2018")]
        public void Actualizacion_2018_01_10()
        {
            string sql =
            "ALTER TABLE dbo.Personas ADD  Arquitecto BIT NULL,Constructor BIT NULL,Distribuidor BIT NULL,Promotor BIT NULL,Interiorista BIT NULL";


            db.ExecuteStoreCommand(sql);

        }
        /// <summary>
        /// Redefines Proyecto.Descripcion as nvarchar(200), keeping it nullable.
        /// </summary>
        [FechaActualizacion("11/01/2018")]
        public void Actualizacion_2018_01_11()
        {
            string sql =
           "ALTER TABLE dbo.Proyecto ALTER COLUMN Descripcion nvarchar(200) NULL";


            db.ExecuteStoreCommand(sql);

        }
        /// <summary>
        /// Adds a nullable Fecha column to both project link tables. Both tables must already exist
        /// from Actualizacion_2018_01_02.
        /// </summary>
        [FechaActualizacion("12/01/2018")]
        public void Actualizacion_2018_01_12()
        {
            string sql =
           "ALTER TABLE dbo.Proyectos_articulos ADD Fecha Datetime NULL";


            db.ExecuteStoreCommand(sql);

            // A second string variable holds the statement, and it runs as its own command,
            // independent of the first ALTER.
            string sql2 =
                  "ALTER TABLE dbo.Proyectos_personas ADD Fecha Datetime NULL";


            db.ExecuteStoreCommand(sql2);

        }

        /// <summary>
        /// Adds a per-person report name, rpt_etiqueta_palet, to Personas and a nullable Sin_logo
        /// flag to Palets, as two separate commands.
        /// </summary>
        [FechaActualizacion("13/01/2018")]
        public void Actualizacion_2018_01_13()
        {
            string sql =
                       "ALTER TABLE dbo.Personas ADD  rpt_etiqueta_palet nvarchar(100) NULL";


            db.ExecuteStoreCommand(sql);
            sql =
                "ALTER TABLE dbo.Palets ADD Sin_logo BIT NULL";


            db.ExecuteStoreCommand(sql);

        }

        /// <summary>
        /// Adds Tipo_recuperacion_precio_inv to Articulos and seeds it from
        /// Tipo_recuperacion_precio.
        /// </summary>
        [FechaActualizacion("14/01/2018")]
        public void Actualizacion_2018_01_14()
        {
            string sql =
                "ALTER TABLE dbo.Articulos ADD\r\n" +
						"Tipo_recuperacion_precio_inv tinyint NULL";
            db.ExecuteStoreCommand(sql);

            // This must be a separate command from the ALTER. SQL Server compiles a whole batch
            // before it runs it, and it would reject an UPDATE that names a column which does not
            // exist yet. The UPDATE has no WHERE clause, so every article gets its current
            // Tipo_recuperacion_precio, including NULLs.
            db.ExecuteStoreCommand("UPDATE Articulos SET Tipo_recuperacion_precio_inv=Tipo_recuperacion_precio");
        }

        /// <summary>
        /// Adds a series and a centre for web inventory to Parametros. It runs three commands: the
        /// two columns first, then one foreign key per column.
        /// </summary>
        [FechaActualizacion("15/01/2018")]
        public void Actualizacion_2018_01_15()
        {
            // Serie_inventario_web is nvarchar(4) to match the Serie column it will reference.
            // Centro_inventario_web is int to match Centros.Codigo.
            string sql =
                "ALTER TABLE dbo.Parametros ADD\r\n" +
                    "Serie_inventario_web nvarchar(4) NULL,\r\n" +
                    "Centro_inventario_web int NULL";
            db.ExecuteStoreCommand(sql);

            // The constraint references Series_otros_documentos.Serie rather than a Codigo column.
            // Any non-NULL series stored here must exist in that table.
            sql =
                "ALTER TABLE dbo.Parametros ADD CONSTRAINT\r\n" +
                "FK_Parametros_Series_otros_documentos FOREIGN KEY\r\n" +
                "(\r\n" +
                "Serie_inventario_web\r\n" +
                ") REFERENCES dbo.Series_otros_documentos\r\n" +
                "(\r\n" +
                "Serie\r\n" +
                ") ON UPDATE  NO ACTION \r\n" +
                 " ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sql);

            // Adding the constraint checks existing Parametros rows. The new column is NULL on
            // every row, so the check passes at this point.
            sql =
                "ALTER TABLE dbo.Parametros ADD CONSTRAINT\r\n" +
                "FK_Parametros_Centros FOREIGN KEY\r\n" +
                "(\r\n" +
                "Centro_inventario_web\r\n" +
                ") REFERENCES dbo.Centros\r\n" +
                "(\r\n" +
                "Codigo\r\n" +
                ") ON UPDATE  NO ACTION \r\n" +
                 " ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Adds Fk_representante to Productores and links it to Personas.Codigo in one batch. The
        /// delete rule is NO ACTION, so a person still named as a representative cannot be deleted.
        /// </summary>
        [FechaActualizacion("16/01/2018")]
        public void Actualizacion_2018_01_16()
        {
            string sql = 
                "ALTER TABLE dbo.Productores ADD\r\n" +
                    "Fk_representante nvarchar(15) NULL;\r\n" +
                "ALTER TABLE dbo.Productores ADD CONSTRAINT\r\n" +
                    "FK_Productores_Representante FOREIGN KEY\r\n" +
                    "(\r\n" +
                    "Fk_representante\r\n" +

                    ") REFERENCES dbo.Personas\r\n" +
                    "(\r\n" +
                    "Codigo\r\n" +

                    ") ON UPDATE  NO ACTION\r\n" +

                     " ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Contains no statements, so applying it changes nothing in the database.
        /// </summary>
        [FechaActualizacion("17/01/2018")]
        public void Actualizacion_2018_01_17()
        {
        }

    }
}
