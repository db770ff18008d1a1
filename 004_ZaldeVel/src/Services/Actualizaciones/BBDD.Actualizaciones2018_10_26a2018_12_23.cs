/*
 * Applies a run of SQL Server schema changes to the application database, one public method per
 * day from 26/10/2018 to 23/12/2018, each tagged with a FechaActualizacion attribute carrying that
 * date. Every non-empty method hands literal T-SQL to db.ExecuteStoreCommand, either one statement
 * per call or several joined by semicolons in one batch. Most steps add nullable columns, so they
 * succeed on tables that already hold rows; a few create or rebuild tables, add or replace foreign
 * keys, or seed rows. Some steps depend on earlier ones: the Solsavik series work spans 05/11,
 * 06/11 and 07/11, and FK_Solsavik_Alb_liq is dropped on 11/12 and re-created on 12/12, so the
 * steps have to run in date order. No statement tests whether the column, table or constraint it
 * creates already exists, so running a step a second time generally fails.
 */
using Microsoft.AspNetCore.Mvc;
using System;
using System.Dynamic;
using System.Net.Http;
using Microsoft.EntityFrameworkCore;
using Microsoft.AspNetCore.Hosting;


namespace ZaldeVel.Services.Actualizaciones
{
    public partial class BBDD
    {
        /// <summary>
        /// Replaces Inicio_horario_nocturno with a new nullable time(7) column of the same name.
        /// Any values the old column held are discarded, and every existing Parametros row comes
        /// back with NULL. If the column is already missing, the DROP fails and the ADD never runs.
        /// </summary>
        [FechaActualizacion("26/10/2018")]
        public void Actualizacion_2018_10_26()
        {
            string sql = "ALTER TABLE Parametros DROP COLUMN Inicio_horario_nocturno";
            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE Parametros  ADD Inicio_horario_nocturno time(7)  NULL";
            db.ExecuteStoreCommand(sql);

        }

        [FechaActualizacion("27/10/2018")]
        public void Actualizacion_2018_10_27()
        {
            // All four Op_lanz_firma columns are added by one ALTER statement. SQL Server applies
            // it as a single unit, so if any one of them already exists, none of the four is
            // added.
            string sql = "ALTER TABLE Parametros  ADD Op_lanz_firma_1 nvarchar(40) NULL,Op_lanz_firma_2 nvarchar(40) NULL,Op_lanz_firma_3 nvarchar(40) NULL,Op_lanz_firma_4 nvarchar(40) NULL";
            db.ExecuteStoreCommand(sql);
        }

        [FechaActualizacion("28/10/2018")]
        public void Actualizacion_2018_10_28()
        {
            // Pairs with Inicio_horario_nocturno as re-created on 26/10. Both are nullable
            // time(7), so a row can hold a start without an end until someone fills this in.
            string sql = "ALTER TABLE Parametros  ADD Fin_horario_nocturno time(7)  NULL";
            db.ExecuteStoreCommand(sql);
        }

        [FechaActualizacion("29/10/2018")]
        public void Actualizacion_2018_10_29()
        {
            // The old Marge_inferior_horas_extras column is dropped and
            // Margen_inferior_horas_extras is added in its place. No values are copied between
            // them, so every Departamentos row starts with NULL in the new column.
            string sql = "ALTER TABLE Departamentos DROP COLUMN Marge_inferior_horas_extras";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE Departamentos ADD
                                    Margen_inferior_horas_extras int NULL";
            db.ExecuteStoreCommand(sql);
        }

        [FechaActualizacion("30/10/2018")]
        public void Actualizacion_2018_10_30()
        {
            // Added as nullable BIT with no default, so existing Parametros rows read NULL rather
            // than 0. Code reading it has to handle three states: NULL, 0 and 1.
            string sql = "ALTER TABLE Parametros ADD Mostrar_negativos_en_f12 BIT NULL";
            db.ExecuteStoreCommand(sql);
        }

        [FechaActualizacion("02/11/2018")]
        public void Actualizacion_2018_11_02()
        {
            // decimal(15,6) leaves nine digits before the point and six after. For example,
            // 123456789.123456 fits, while 1234567890.5 overflows.
            string sql = "ALTER TABLE Op_control_pesos_cabecera ADD Limite_inferior decimal(15,6) NULL,Limite_superior decimal(15,6) NULL";
            db.ExecuteStoreCommand(sql);
        }

        [FechaActualizacion("03/11/2018")]
        public void Actualizacion_2018_11_03()
        {
            string sql = "ALTER TABLE Articulos ADD Imprimir_lote_fac_simpl BIT NULL";
            db.ExecuteStoreCommand(sql);
        }

        [FechaActualizacion("04/11/2018")]
        public void Actualizacion_2018_11_04()
        {
            // The new column is nullable, so purchase lines without a third party pass the check.
            // A non-null value must match an existing Personas.Codigo. While any line points at a
            // Personas row, that row cannot be deleted and its Codigo cannot be changed.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_compra_lineas ADD
	            Fk_persona_tercero nvarchar(15) NULL;
                ALTER TABLE dbo.Alb_compra_lineas ADD CONSTRAINT
	            FK_Alb_compra_lineas_Personas FOREIGN KEY
	            (
	            Fk_persona_tercero
	            ) REFERENCES dbo.Personas
	            (
	            Codigo
	            ) ON UPDATE  NO ACTION 
	             ON DELETE  NO ACTION ");
        }

        [FechaActualizacion("05/11/2018")]
        public void Actualizacion_2018_11_05()
        {
            // Every column is added as nullable so the ALTER succeeds on a Solsavik table that
            // already has rows. Serie is tightened to NOT NULL only after the backfill below.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Solsavik ADD
    Serie nvarchar(4) NULL,
    Fk_campaña int NULL,
    Usuario_creacion nvarchar(30) NULL,
	Usuario_modificacion nvarchar(30) NULL,
	Fecha_creacion datetime NULL,
    Fecha_modificacion datetime NULL");
            // The campaign link is optional. NO ACTION means a campaign cannot be deleted or
            // renumbered while any Solsavik row still points at it.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Solsavik ADD CONSTRAINT
    FK_Solsavik_Campañas FOREIGN KEY
    (Fk_campaña) REFERENCES dbo.Campañas (Codigo) 
    ON UPDATE  NO ACTION
     ON DELETE  NO ACTION");
            // ISNULL(Serie,'')='' matches both NULL and the empty string. Because Serie was added
            // just above, every pre-existing row is NULL at this point and becomes 'DD'. This
            // UPDATE has to run before the NOT NULL change, which would fail while any NULL
            // remains.
            db.ExecuteStoreCommand("UPDATE dbo.Solsavik SET Serie='DD' WHERE ISNULL(Serie,'')=''");
            // From here on every Solsavik row must carry a series. The unique index and the series
            // foreign key in the next steps rely on this.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Solsavik ALTER COLUMN Serie nvarchar(4) NOT NULL");
        }


        /// <summary>
        /// Serie is the leading key column, so queries filtering by series alone can also use this
        /// index.
        /// </summary>
        [FechaActualizacion("06/11/2018")]
        public void Actualizacion_2018_11_06()
        {
            // A Solsavik and Vector pair may repeat across series but not within one. Creation fails
            // if existing rows already hold duplicate triples, for example two rows with ('DD',
            // 10, 1).
            db.ExecuteStoreCommand(@"CREATE UNIQUE NONCLUSTERED INDEX IX_Solsavik ON dbo.Solsavik
            (Serie, Solsavik, Vector) WITH(STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]");

        }

        [FechaActualizacion("07/11/2018")]
        public void Actualizacion_2018_11_07()
        {
            // Serie is the clustered primary key, so each series code appears only once. Running
            // this insert of 'DD' a second time fails on the key.
            db.ExecuteStoreCommand(@"CREATE TABLE [dbo].[Series_solsavik](
        	[Serie] [nvarchar](4) NOT NULL,
        	[Descripcion] [nvarchar](100) NULL,
        	[Ultimo_numero] [bigint] NULL,
        	[Cerrada] [bit] NULL,
         CONSTRAINT [PK_Series_solsavik] PRIMARY KEY CLUSTERED 
        (
        	[Serie] ASC
        )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
        ) ON [PRIMARY]");

            // The 'DD' series row has to exist before the foreign key below is added. Every
            // existing Solsavik row was set to 'DD' in the 05/11 step, so without this row the
            // constraint cannot be created. Numbering for the series starts from 0.
            db.ExecuteStoreCommand("INSERT INTO[dbo].[Series_solsavik] ([Serie],[Descripcion],[Ultimo_numero],[Cerrada]) VALUES ('DD','DEFECTO',0,0)");

            // After this, a Solsavik row can only use a series listed in Series_solsavik, and a series
            // in use cannot be deleted or renamed.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Solsavik ADD CONSTRAINT
            FK_Solsavik_Series_solsavik FOREIGN KEY
            (
            Serie

            ) REFERENCES dbo.Series_solsavik
            (
            Serie
            ) ON UPDATE  NO ACTION
             ON DELETE  NO ACTION");
        }

        [FechaActualizacion("08/11/2018")]
        public void Actualizacion_2018_11_08()
        {
            // All six Maquinas columns are nullable and have no defaults, so existing machines get
            // NULL in each of them.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Maquinas ADD
                                    Enviar_peticion_peso bit NULL,
	                                Texto_peticion_peso nvarchar(100) NULL,
	                                Codigo_programacion_especifica nvarchar(20) NULL,
                                    Sistema_inicio_y_fin BIT NULL,
                                    Texto_peticion_inicio nvarchar(100) NULL,
                                    Texto_peticion_fin nvarchar(100) NULL
                                    ");
        }

        [FechaActualizacion("09/11/2018")]
        public void Actualizacion_2018_11_09()
        {
            // Same nullable BIT pattern as the other Parametros flags: existing rows hold NULL
            // until they are set.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD
                                    Permitir_generar_pesadas_directas BIT NULL
                                    ");
        }

        [FechaActualizacion("10/11/2018")]
        public void Actualizacion_2018_11_10()
        {
            // A nullable datetime, so every existing Operarios row starts with no Fecha_baja
            // value.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Operarios ADD
                                    Fecha_baja Datetime NULL
                                    ");
        }

        [FechaActualizacion("11/11/2018")]
        public void Actualizacion_2018_11_11()
        {
            // Column and constraint are created in one batch. A NULL Fk_perfil_calculo skips the
            // check. A non-null value must match a Perfiles_jornadas.Id, and a referenced profile
            // cannot be deleted or have its Id changed.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Fichajes ADD Fk_perfil_calculo nvarchar(10) NULL;
                                        ALTER TABLE dbo.Fichajes ADD CONSTRAINT
                                            FK_Fichajes_Perfiles_jornadas FOREIGN KEY
                                            (
                                            Fk_perfil_calculo

                                            ) REFERENCES dbo.Perfiles_jornadas
                                            (
                                            Id

                                            ) ON UPDATE  NO ACTION

                                             ON DELETE  NO ACTION
                                        ");

        }

        /// <summary>
        /// Another nullable Parametros flag. Existing rows read NULL until set.
        /// </summary>
        [FechaActualizacion("12/11/2018")]
        public void Actualizacion_2018_11_12()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD
                                    Ops_no_borrar_lotes_mat_prima_enos BIT NULL
                                    ");
        }

        /// <summary>
        /// Both Empresas columns are nullable text of different lengths: 15 characters for
        /// Codigo_autorizacion_eco and 20 for CCPAE.
        /// </summary>
        [FechaActualizacion("13/11/2018")]
        public void Actualizacion_2018_11_13()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Empresas ADD
                                    Codigo_autorizacion_eco nvarchar(15) NULL,
                                    CCPAE nvarchar(20) NULL
                                    ");
        }

        /// <summary>
        /// Nullable BIT added to the same Parametros table as the earlier flags.
        /// </summary>
        [FechaActualizacion("14/11/2018")]
        public void Actualizacion_2018_11_14()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.PArametros ADD
                                    Permitir_pesos_sin_ops BIT NULL
                                    ");
        }

        /// <summary>
        /// This step contains no statements, so it leaves the schema unchanged.
        /// </summary>
        [FechaActualizacion("15/11/2018")]
        public void Actualizacion_2018_11_15()
        {
            
        }

        /// <summary>
        /// Rebuilds Personas_grupos as a four-column table. Rows are copied into
        /// Tmp_Personas_grupos under an exclusive table lock, but only when the old table has any
        /// rows. Next, the four foreign keys that reference Personas_grupos are dropped, because a
        /// table that is still referenced cannot be dropped. The old table is then dropped, the
        /// copy is renamed into its place, the primary key PK_Grupo is added on Codigo, and the
        /// same four foreign keys are re-created.
        /// </summary>
        [FechaActualizacion("16/11/2018")]
        public void Actualizacion_2018_11_16()
        {
            // Any column of the old Personas_grupos outside Codigo, Descripcion, Notas and
            // Resumen_tpv is lost in the rebuild. Codigo values are copied unchanged, so
            // re-creating the foreign keys finds the same referenced rows. A duplicate Codigo in
            // the old data would make PK_Grupo fail.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Tmp_Personas_grupos
	(
	Codigo int NOT NULL,
	Descripcion nvarchar(100) NULL,
	Notas nvarchar(500) NULL,
	Resumen_tpv bit NULL
	)  ON [PRIMARY]
;
IF EXISTS(SELECT * FROM dbo.Personas_grupos)
	 EXEC('INSERT INTO dbo.Tmp_Personas_grupos (Codigo, Descripcion, Notas, Resumen_tpv)
		SELECT Codigo, Descripcion, Notas, Resumen_tpv FROM dbo.Personas_grupos WITH (HOLDLOCK TABLOCKX)')
;
ALTER TABLE dbo.Personas_agrupaciones
	DROP CONSTRAINT FK_Personas_agrupaciones_Personas_grupos
;
ALTER TABLE dbo.Proyecto
	DROP CONSTRAINT FK_Proyecto_Personas_grupos
;
ALTER TABLE dbo.Personas_grupos_escandallo
	DROP CONSTRAINT FK_Personas_grupos_escandallo_Personas_grupos
;
ALTER TABLE dbo.Personas_grupos_escandallo
	DROP CONSTRAINT FK_Personas_grupos_escandallo_Personas_grupos1
;
DROP TABLE dbo.Personas_grupos
;
EXECUTE sp_rename N'dbo.Tmp_Personas_grupos', N'Personas_grupos', 'OBJECT' 
;
ALTER TABLE dbo.Personas_grupos ADD CONSTRAINT
	PK_Grupo PRIMARY KEY CLUSTERED 
	(
	Codigo
	) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]

;
ALTER TABLE dbo.Personas_grupos_escandallo ADD CONSTRAINT
	FK_Personas_grupos_escandallo_Personas_grupos FOREIGN KEY
	(
	Codigo_padre
	) REFERENCES dbo.Personas_grupos
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION 
	
;
ALTER TABLE dbo.Personas_grupos_escandallo ADD CONSTRAINT
	FK_Personas_grupos_escandallo_Personas_grupos1 FOREIGN KEY
	(
	Codigo_hijo
	) REFERENCES dbo.Personas_grupos
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION 
	
;
ALTER TABLE dbo.Personas_grupos_escandallo SET (LOCK_ESCALATION = TABLE)
;
ALTER TABLE dbo.Proyecto ADD CONSTRAINT
	FK_Proyecto_Personas_grupos FOREIGN KEY
	(
	Fk_grupo_persona
	) REFERENCES dbo.Personas_grupos
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION 
	
;
ALTER TABLE dbo.Personas_agrupaciones ADD CONSTRAINT
	FK_Personas_agrupaciones_Personas_grupos FOREIGN KEY
	(
	Codigo_grupo
	) REFERENCES dbo.Personas_grupos
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION 
	
;
                ");
        }

        /// <summary>
        /// Terminal_anviz is added here and dropped again on 19/11. Humedad as decimal(7,4) holds
        /// at most 999.9999.
        /// </summary>
        [FechaActualizacion("17/11/2018")]
        public void Actualizacion_2018_11_17()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Maquinas ADD Terminal_anviz tinyint NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Solsavik ADD	Humedad decimal(7, 4) NULL");
        }

        [FechaActualizacion("18/11/2018")]
        public void Actualizacion_2018_11_18()
        {
            // Numero_terminal is a plain nullable int added to Maquinas.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Maquinas ADD Numero_terminal int NULL");

        }

        [FechaActualizacion("19/11/2018")]
        public void Actualizacion_2018_11_19()
        {
            // Removes the column added on 17/11, so a database that ran both steps ends up without
            // it. If the column is already gone, the statement fails.
            db.ExecuteStoreCommand("ALTER TABLE Maquinas DROP COLUMN Terminal_anviz");
        }

        [FechaActualizacion("20/11/2018")]
        public void Actualizacion_2018_11_20()
        {
        }

        /// <summary>
        /// The two Solsavik flags on Articulos and Personas are nullable bits, so existing rows
        /// read NULL. Ultima_etiqueta_solsavik is a nullable bigint.
        /// </summary>
        [FechaActualizacion("21/11/2018")]
        public void Actualizacion_2018_11_21()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Articulos ADD Solsavik bit NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Personas ADD Solsavik bit NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Personas ADD Ultima_etiqueta_solsavik bigint NULL");
            // Id is an identity column starting at 1 and growing by 1, so inserts leave it to the
            // server. The other columns are NOT NULL, which is allowed because the table is
            // created empty. Rendiment_industrial is decimal(7,6): one digit before the point and
            // six after, so 0.925000 fits but 10.5 overflows.
            db.ExecuteStoreCommand(@"CREATE TABLE [dbo].[Rendimientos_industriales](
	[Id] [bigint] IDENTITY(1,1) NOT NULL,
	[Fk_persona] [nvarchar](15) NOT NULL,
	[Desde_data] [date] NOT NULL,
	[Fins_data] [date] NOT NULL,
	[Rendiment_industrial] [decimal](7, 6) NOT NULL,
    CONSTRAINT [PK_Rendimientos_industriales_1] PRIMARY KEY CLUSTERED 
    ([Id] ASC)
    WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]");
            // Each Rendimientos_industriales row must point at an existing Personas.Codigo.
            // Fk_persona is NOT NULL, so unlike most links in this series, the check can never be
            // skipped.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Rendimientos_industriales ADD CONSTRAINT
    FK_Rendimientos_industriales_Personas FOREIGN KEY
    (Fk_persona) REFERENCES dbo.Personas (Codigo) ON UPDATE  NO ACTION ON DELETE  NO ACTION");
        }

        /// <summary>
        /// The same nullable nvarchar(30) Numero_EMCS column is added to two tables, purchase
        /// delivery notes and purchase orders, one statement each.
        /// </summary>
        [FechaActualizacion("22/11/2018")]
        public void Actualizacion_2018_11_22()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Alb_compra ADD Numero_EMCS nvarchar(30) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Ped_compra ADD	Numero_EMCS nvarchar(30) NULL");
        }

        /// <summary>
        /// Precintos and Contenedores are free nullable text of up to 100 characters each, added to
        /// Alb_compra.
        /// </summary>
        [FechaActualizacion("23/11/2018")]
        public void Actualizacion_2018_11_23()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Alb_compra ADD Precintos nvarchar(100) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Alb_compra ADD	Contenedores nvarchar(100) NULL");
        }

        [FechaActualizacion("24/11/2018")]
        public void Actualizacion_2018_11_24()
        {
            // Creates the access-history table, its primary key and its link to Documentacion in
            // one batch, then adds Notas and Usuario_subida to Documentacion. Id is a
            // uniqueidentifier with no default, so every insert must supply it. Fk_documentacion
            // is nullable, and a non-null value must match a Documentacion.Codigo.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Documentacion_hist_accesos
                                    (
                                    Fk_documentacion bigint NULL,
                                    Id uniqueidentifier NOT NULL,
                                    Usuario nvarchar(30) NULL,
                                    Fecha_hora datetime NULL,
                                    Nombre_equipo nvarchar(50) NULL
                                    )  ON[PRIMARY]
                                ;
                                ALTER TABLE dbo.Documentacion_hist_accesos ADD CONSTRAINT
                                    PK_Documentacion_hist_accesos PRIMARY KEY CLUSTERED
                                    (
                                    Id

                                    ) WITH(STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]

                                ;
                                ALTER TABLE dbo.Documentacion_hist_accesos ADD CONSTRAINT
                                    FK_Documentacion_hist_accesos_Documentacion FOREIGN KEY
                                    (
                                    Fk_documentacion

                                    ) REFERENCES dbo.Documentacion
                                    (
                                    Codigo

                                    ) ON UPDATE  NO ACTION

                                     ON DELETE  NO ACTION
                                    ;
                                    ALTER TABLE dbo.Documentacion ADD
	                                    Notas nvarchar(300) NULL,
	                                    Usuario_subida nvarchar(30) NULL
                                    ");
        }

        /// <summary>
        /// Like the next two steps, this one has no statements and changes nothing.
        /// </summary>
        [FechaActualizacion("25/11/2018")]
        public void Actualizacion_2018_11_25()
        {
        }

        [FechaActualizacion("26/11/2018")]
        public void Actualizacion_2018_11_26()
        {
        }

        [FechaActualizacion("27/11/2018")]
        public void Actualizacion_2018_11_27()
        {
        }

        [FechaActualizacion("28/11/2018")]
        public void Actualizacion_2018_11_28()
        {
            // Base_amortizacion as decimal(20,2) allows up to 18 whole digits. Pc_amortizacion as
            // decimal(5,2) holds at most 999.99, which is enough for a percentage such as 12.50.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Movs_inmovilizado ADD
                                    Base_amortizacion decimal(20, 2) NULL,
	                                Pc_amortizacion decimal(5, 2) NULL");
        }

        [FechaActualizacion("29/11/2018")]
        public void Actualizacion_2018_11_29()
        {
            // Unlike Solsavik.Serie, this column stays nullable after the backfill, so Alb_liq
            // rows without a Solsavik value keep a NULL series.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Alb_liq ADD Serie_solsavik nvarchar(4) NULL");
            // Only rows that already have a Solsavik value get the default 'DD' series, which is the
            // one seeded in Series_solsavik. Rows without one keep a NULL series.
            db.ExecuteStoreCommand("UPDATE dbo.Alb_liq SET Serie_solsavik='DD' WHERE ISNULL(Solsavik,'')<>''");
            
        }

        [FechaActualizacion("30/11/2018")]
        public void Actualizacion_2018_11_30()
        {
            // All five Activos date columns are restated as nullable datetime in one batch.
            // Existing values are converted to datetime, and the statement fails if a stored value
            // cannot be converted.
            db.ExecuteStoreCommand(@"ALTER TABLE Activos ALTER COLUMN Fecha_doc Datetime NULL;
                                     ALTER TABLE Activos ALTER COLUMN Fecha_compra Datetime NULL;
                                    ALTER TABLE Activos ALTER COLUMN Fecha_alta Datetime NULL;
                                    ALTER TABLE Activos ALTER COLUMN Fecha_baja Datetime NULL;
                                    ALTER TABLE Activos ALTER COLUMN Fecha_ultima_amort Datetime NULL;");
        }

        [FechaActualizacion("01/12/2018")]
        public void Actualizacion_2018_12_01()
        {
            // A Bascula flag is added to three delivery-note tables, purchase, sale and Alb_liq,
            // as a nullable bit, one statement per table.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Alb_compra ADD Bascula BIT NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Alb_venta ADD Bascula BIT NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Alb_liq ADD Bascula BIT NULL");
            // Tipo_doc_asociado, Serie_doc_asociado and Numero_doc_asociado together form a
            // reference to another document. No foreign key is added, so nothing checks that the
            // referenced document exists.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_liq ADD [Tipo_doc_asociado] [nvarchar](4) NULL,
                                    [Serie_doc_asociado][nvarchar](4) NULL,
                                    [Numero_doc_asociado][bigint] NULL");
        }

        [FechaActualizacion("02/12/2018")]
        public void Actualizacion_2018_12_02()
        {
            // Another nullable Articulos flag. Existing articles read NULL.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD Solsavik_no_control_e bit NULL");
        }

        [FechaActualizacion("03/12/2018")]
        public void Actualizacion_2018_12_03()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD Fk_articulo_referencia_coste nvarchar(15)");
            // This foreign key points from Articulos back to Articulos. An article's
            // Fk_articulo_referencia_coste must be another article's Codigo or NULL. An article
            // that others point at cannot be deleted or have its Codigo changed.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD CONSTRAINT
	                                FK_Articulos_Fk_articulo_referencia_coste FOREIGN KEY
	                                (
	                                Fk_articulo_referencia_coste
	                                ) REFERENCES dbo.Articulos
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION ");
        }

        /// <summary>
        /// Empty step. Nothing is executed.
        /// </summary>
        [FechaActualizacion("04/12/2018")]
        public void Actualizacion_2018_12_04()
        {

        }

        [FechaActualizacion("05/12/2018")]
        public void Actualizacion_2018_12_05()
        {
            // nvarchar(1) holds a single character at most.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Centros ADD Letra_inicio_lote_automatico nvarchar(1) NULL");
        }

        [FechaActualizacion("06/12/2018")]
        public void Actualizacion_2018_12_06()
        {
            // Decimal(5,2) holds values up to 999.99, for example 15.25.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD Incid_marcajes_pc_dif_listado Decimal(5,2) NULL");
        }

        [FechaActualizacion("07/12/2018")]
        public void Actualizacion_2018_12_07()
        {
            // Obs_lote is free nullable text of up to 200 characters per purchase-line lot.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_compra_lineas_lotes ADD Obs_lote nvarchar(200) NULL");
        }

        [FechaActualizacion("08/12/2018")]
        public void Actualizacion_2018_12_08()
        {
            // Fecha_cyc_ult_modif is a nullable datetime added to Personas, so existing rows start
            // with NULL.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas ADD Fecha_cyc_ult_modif datetime NULL");
        }

        [FechaActualizacion("09/12/2018")]
        public void Actualizacion_2018_12_09()
        {
        }

        [FechaActualizacion("10/12/2018")]
        public void Actualizacion_2018_12_10()
        {
            // The two validation ids go on invoice lines, and SerieTipoDoc_link, Serie_link and
            // Numero_link go on the invoice header. No foreign key is added, so the link values
            // are not checked against any table.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Facturas_venta_lineas ADD Id_validacion1 nvarchar(15) NULL,Id_validacion2 nvarchar(15) NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Facturas_venta  ADD SerieTipoDoc_link nvarchar(4) NULL,Serie_link nvarchar(4) NULL,Numero_link bigint NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE Series_facturas_venta ADD No_sumar_a_vencimientos_pendientes BIT NULL");
        }

        [FechaActualizacion("11/12/2018")]
        public void Actualizacion_2018_12_11()
        {
            // Dropped here and re-created in the next step with different rules. Between the two
            // steps, Solsavik has no link to Alb_liq.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Solsavik DROP CONSTRAINT FK_Solsavik_Alb_liq");
        }

        /// <summary>
        /// For a foreign key, the referenced pair Alb_liq(Serie, Numero) must be a primary key or
        /// unique key, or the constraint is rejected.
        /// </summary>
        [FechaActualizacion("12/12/2018")]
        public void Actualizacion_2018_12_12()
        {
            // Renumbering an Alb_liq series or number now carries through to the Solsavik rows.
            // Deleting the albarán clears Serie_albaran and Numero_albaran on those rows instead
            // of being blocked. Creation fails if any Solsavik row points at an albarán that does
            // not exist.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Solsavik ADD CONSTRAINT
	FK_Solsavik_Alb_liq FOREIGN KEY
	(
	Serie_albaran,
	Numero_albaran
	) REFERENCES dbo.Alb_liq
	(
	Serie,
	Numero
	) ON UPDATE  CASCADE 
	 ON DELETE  SET NULL");
        }

        [FechaActualizacion("13/12/2018")]
        public void Actualizacion_2018_12_13()
        {
        }

        /// <summary>
        /// Fk_campana is a plain nullable int with no foreign key, unlike Solsavik.Fk_campaña,
        /// which is tied to Campañas.
        /// </summary>
        [FechaActualizacion("14/12/2018")]
        public void Actualizacion_2018_12_14()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE Facturas_venta ADD Fk_campana int NULL");
        }

        [FechaActualizacion("15/12/2018")]
        public void Actualizacion_2018_12_15()
        {
            // decimal(12,4) allows eight digits before the point, so 99999999.9999 is the largest
            // value. Existing values that do not fit make the ALTER fail.
            db.ExecuteStoreCommand(@"ALTER TABLE Articulos  ALTER COLUMN Capacidad decimal(12,4)   NULL");
        }

        [FechaActualizacion("16/12/2018")]
        public void Actualizacion_2018_12_16()
        {
            // Grupo_cotizacion is a nullable smallint. The two Almacenes columns are nullable bit
            // flags, so existing warehouses read NULL.
            db.ExecuteStoreCommand(@"ALTER TABLE Operarios  ADD Grupo_cotizacion smallint NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE Almacenes  ADD  No_incluir_calculos_planificacion BIT NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE Almacenes  ADD  No_fifo_ops BIT NULL");
        }

        [FechaActualizacion("17/12/2018")]
        public void Actualizacion_2018_12_17()
        {
            // Seeds a fixed Tipos_liquidacion row with Codigo 4 and the description 'Maquila'. The
            // code is given explicitly rather than generated.
            db.ExecuteStoreCommand(@"INSERT INTO Tipos_liquidacion(Codigo,Descripcion) VALUES(4,'Maquila')");
        }

        [FechaActualizacion("18/12/2018")]
        public void Actualizacion_2018_12_18()
        {
            // Both constraints are dropped before being re-added because the new ones reuse the
            // same names. Afterwards, deleting a Facturas_simpl_cabecera header also deletes its
            // payment-method and tax rows, and changing its Serie or Numero updates them to match.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Facturas_simpl_formas_pago
	                                DROP CONSTRAINT FK_Facturas_simpl_formas_pago_Facturas_simpl_cabecera;
                                ALTER TABLE dbo.Facturas_simpl_ivas
	                                DROP CONSTRAINT FK_Facturas_simpl_ivas_Facturas_simpl_cabecera;
                                ALTER TABLE dbo.Facturas_simpl_formas_pago ADD CONSTRAINT
	                                FK_Facturas_simpl_formas_pago_Facturas_simpl_cabecera FOREIGN KEY
	                                (
	                                Serie,
	                                Numero
	                                ) REFERENCES dbo.Facturas_simpl_cabecera
	                                (
	                                Serie,
	                                Numero
	                                ) ON UPDATE  CASCADE 
	                                 ON DELETE  CASCADE 
	                                ;
                                ;
                                ALTER TABLE dbo.Facturas_simpl_ivas ADD CONSTRAINT
	                                FK_Facturas_simpl_ivas_Facturas_simpl_cabecera FOREIGN KEY
	                                (
	                                Serie,
	                                Numero
	                                ) REFERENCES dbo.Facturas_simpl_cabecera
	                                (
	                                Serie,
	                                Numero
	                                ) ON UPDATE  CASCADE 
	                                 ON DELETE  CASCADE 
	
                    ");
        }

        [FechaActualizacion("19/12/2018")]
        public void Actualizacion_2018_12_19()
        {
            // N_copias_albaran_tpv is a nullable int. Existing Parametros rows read NULL until it
            // is set.
            string sql = @"ALTER TABLE dbo.Parametros ADD
						N_copias_albaran_tpv
						int NULL";
            db.ExecuteStoreCommand(sql);
        }

        [FechaActualizacion("20/12/2018")]
        public void Actualizacion_2018_12_20()
        {
            // Both Observaciones columns are restated as nullable nvarchar(500). Any stored text
            // longer than 500 characters would make the statement fail.
            string sql = @"ALTER TABLE dbo.Ped_venta_previo ALTER COLUMN Observaciones nvarchar(500) NULL";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE dbo.Ped_compra_previo ALTER COLUMN Observaciones nvarchar(500) NULL";
            db.ExecuteStoreCommand(sql);
        }

        [FechaActualizacion("21/12/2018")]
        public void Actualizacion_2018_12_21()
        {
            // Both columns are nullable ints, so existing calendar rows start with NULL
            // theoretical hours.
            string sql = @"ALTER TABLE dbo.Calendarios_operarios ADD
	                            Horas_laborables_teoricas int NULL,
	                            Horas_vacaciones_teoricas int NULL";
            db.ExecuteStoreCommand(sql);
        }

        [FechaActualizacion("22/12/2018")]
        public void Actualizacion_2018_12_22()
        {
            // Fecha_alb_proveedor is a nullable datetime on Alb_compra, kept separate from the
            // document's own date columns.
            string sql = @"ALTER TABLE dbo.Alb_compra ADD
	                            Fecha_alb_proveedor datetime NULL";
            db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// This final step of the range has no statements and leaves the schema unchanged.
        /// </summary>
        [FechaActualizacion("23/12/2018")]
        public void Actualizacion_2018_12_23()
        {
        }
    }
}
