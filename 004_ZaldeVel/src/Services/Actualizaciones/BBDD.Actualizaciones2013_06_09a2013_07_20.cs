
/*
 * Applies a run of schema and data changes to a SQL Server database, one public method per change.
 * Each method carries a FechaActualizacion attribute whose string is in day/month/year form. Each
 * method builds T-SQL statements one at a time in a single local string and hands each one to
 * ExecuteStoreCommand on the shared db field, ignoring the returned value. Order matters inside
 * each method: a constraint is dropped before the column or key it covers is changed, and a table
 * or column exists before a foreign key points at it. Some methods depend on objects that other
 * methods in this class create or drop, such as the Campañas key and the Liquidaciones constraint.
 */
namespace ZaldeVel.Services.Actualizaciones {
    /// <summary>
    /// Este servicio es utilizado por las clase que disparan los lanzamiento de las actualizaciones de bbdd
    /// </summary>
    public partial class BBDD {

        /// <summary>
        /// Drops the dtos and Tarifas_articulo tables, then retypes Fk_persona on
        /// Tarifas_articulo_persona as nvarchar(15) NULL.
        /// </summary>
        [FechaActualizacion("09/06/2013")]
        public void Actualizacion_2013_06_09_1() {
            string sqlCommand = "drop table dtos";
            this.db.ExecuteStoreCommand(sqlCommand);

            sqlCommand = "drop table Tarifas_articulo";
            this.db.ExecuteStoreCommand(sqlCommand);

            // SQL Server will not alter a column that a foreign key uses, so the Personas
            // constraint is dropped before the ALTER COLUMN and recreated under the same name
            // afterwards.
            sqlCommand = "ALTER TABLE dbo.Tarifas_articulo_persona DROP CONSTRAINT FK_Tarifas_articulo_persona_Personas";
            this.db.ExecuteStoreCommand(sqlCommand);

            sqlCommand = "ALTER TABLE [dbo].[Tarifas_articulo_persona] ALTER COLUMN Fk_persona nvarchar(15) NULL";
            this.db.ExecuteStoreCommand(sqlCommand);

            // A newly added foreign key checks existing rows by default, so any non-null
            // Fk_persona value missing from Personas.Codigo makes this statement fail.
            sqlCommand = @"ALTER TABLE dbo.Tarifas_articulo_persona ADD CONSTRAINT
	                FK_Tarifas_articulo_persona_Personas FOREIGN KEY
	                (
	                Fk_persona
	                ) REFERENCES dbo.Personas
	                (
	                Codigo
	                ) ON UPDATE  NO ACTION 
	                 ON DELETE  NO ACTION ";
            this.db.ExecuteStoreCommand(sqlCommand);
        }

        /// <summary>
        /// Creates Motivos_devolucion, then gives four document tables the same four Dev_* columns
        /// and a foreign key to it.
        /// </summary>
        [FechaActualizacion("10/06/2013")]
        public void Actualizacion_2013_06_10_1() {

            // The table and its primary key must exist before any of the foreign keys below can
            // reference Motivos_devolucion.Codigo, which is a smallint and so holds values from
            // -32768 to 32767.
            string sqlCommand = @"CREATE TABLE [dbo].[Motivos_devolucion](
	                    [Codigo] [smallint] NOT NULL,
	                    [Descripcion] [nvarchar](100) NULL	                    
                     CONSTRAINT [PK_Motivos_devolucion] PRIMARY KEY CLUSTERED 
                    (
	                    [Codigo] ASC
                    )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                    ) ON [PRIMARY]";
            this.db.ExecuteStoreCommand(sqlCommand);

            // The new columns are nullable, so existing rows get NULL. NULL is never checked
            // against the referenced table, so the constraint that follows can be added even when
            // the table already has rows.
            sqlCommand = "ALTER TABLE [dbo].[Facturas_venta] ADD Dev_serie nvarchar (10) NULL, Dev_numero nvarchar(20) NULL,Dev_descripcion nvarchar(200) NULL,Fk_mot_devolucion smallint NULL";
            this.db.ExecuteStoreCommand(sqlCommand);

            sqlCommand = @"ALTER TABLE dbo.Facturas_venta ADD CONSTRAINT
	                FK_Facturas_venta_mot_devolucion FOREIGN KEY
	                (
	                Fk_mot_devolucion
	                ) REFERENCES dbo.Motivos_devolucion
	                (
	                Codigo
	                ) ON UPDATE  NO ACTION 
	                 ON DELETE  NO ACTION ";
            this.db.ExecuteStoreCommand(sqlCommand);

            // The same add-columns-then-add-constraint pair is repeated for Alb_venta, Fac_compra
            // and Alb_compra. Each constraint needs its own name because constraint names must be
            // unique within the schema.
            sqlCommand = "ALTER TABLE [dbo].[Alb_venta] ADD Dev_serie nvarchar (10) NULL, Dev_numero nvarchar(20) NULL,Dev_descripcion nvarchar(200) NULL,Fk_mot_devolucion smallint NULL";
            this.db.ExecuteStoreCommand(sqlCommand);

            sqlCommand = @"ALTER TABLE dbo.Alb_venta ADD CONSTRAINT
	                FK_Alb_venta_mot_devolucion FOREIGN KEY
	                (
	                Fk_mot_devolucion
	                ) REFERENCES dbo.Motivos_devolucion
	                (
	                Codigo
	                ) ON UPDATE  NO ACTION 
	                 ON DELETE  NO ACTION ";
            this.db.ExecuteStoreCommand(sqlCommand);

            sqlCommand = "ALTER TABLE [dbo].[Fac_compra] ADD Dev_serie nvarchar (10) NULL, Dev_numero nvarchar(20) NULL,Dev_descripcion nvarchar(200) NULL,Fk_mot_devolucion smallint NULL";
            this.db.ExecuteStoreCommand(sqlCommand);

            sqlCommand = @"ALTER TABLE dbo.Fac_compra ADD CONSTRAINT
	                FK_Fac_compra_mot_devolucion FOREIGN KEY
	                (
	                Fk_mot_devolucion
	                ) REFERENCES dbo.Motivos_devolucion
	                (
	                Codigo
	                ) ON UPDATE  NO ACTION 
	                 ON DELETE  NO ACTION ";
            this.db.ExecuteStoreCommand(sqlCommand);

            sqlCommand = "ALTER TABLE [dbo].[Alb_compra] ADD Dev_serie nvarchar (10) NULL, Dev_numero nvarchar(20) NULL,Dev_descripcion nvarchar(200) NULL,Fk_mot_devolucion smallint NULL";
            this.db.ExecuteStoreCommand(sqlCommand);

            sqlCommand = @"ALTER TABLE dbo.Alb_compra ADD CONSTRAINT
	                FK_Alb_compra_mot_devolucion FOREIGN KEY
	                (
	                Fk_mot_devolucion
	                ) REFERENCES dbo.Motivos_devolucion
	                (
	                Codigo
	                ) ON UPDATE  NO ACTION 
	                 ON DELETE  NO ACTION ";
            this.db.ExecuteStoreCommand(sqlCommand);
        }

        /// <summary>
        /// Turns the validity date columns of two tables into nullable Date columns. Any stored
        /// value that cannot convert to date makes its ALTER fail.
        /// </summary>
        [FechaActualizacion("11/06/2013")]
        public void Actualizacion_2013_06_11_1() {

            string sqlCommand = "ALTER TABLE Tarifas_articulo_persona ALTER COLUMN Fecha_desde Date NULL";
            this.db.ExecuteStoreCommand(sqlCommand);

            sqlCommand = "ALTER TABLE Tarifas_articulo_persona ALTER COLUMN Fecha_hasta Date NULL";
            this.db.ExecuteStoreCommand(sqlCommand);
            sqlCommand = "ALTER TABLE Dtos_articulo_persona ALTER COLUMN Fecha_desde Date NULL";
            this.db.ExecuteStoreCommand(sqlCommand);
            sqlCommand = "ALTER TABLE Dtos_articulo_persona ALTER COLUMN Fecha_hasta Date NULL";
            this.db.ExecuteStoreCommand(sqlCommand);

            // NOT NULL with DEFAULT(0) makes SQL Server fill every existing series row with 0 when
            // the column is added.
            sqlCommand = "ALTER TABLE Series_facturas_venta ADD Serie_rectificativa BIT NOT NULL DEFAULT(0)";
            this.db.ExecuteStoreCommand(sqlCommand);

            // Fk_serie_rec_fac_venta is nvarchar(4) so it can match Series_facturas_venta.Serie,
            // and NULL means no series is set. The column is added first because the WITH CHECK
            // constraint below needs it, and that check passes on existing rows because they all
            // start as NULL.
            sqlCommand = @"ALTER TABLE [dbo].Parametros
	                    ADD Fk_serie_rec_fac_venta nvarchar(4) NULL";
            this.db.ExecuteStoreCommand(sqlCommand);

            sqlCommand = @"ALTER TABLE [dbo].[Parametros]  WITH CHECK ADD  CONSTRAINT [FK_Parametros_series_fac_venta_rec] FOREIGN KEY([Fk_serie_rec_fac_venta])
                    REFERENCES [dbo].[Series_facturas_venta] ([Serie])";
            this.db.ExecuteStoreCommand(sqlCommand);
        }

        /// <summary>
        /// Creates the FT_articulo_foto link table with a nonclustered composite key, so each
        /// article/document pair can appear only once.
        /// </summary>
        [FechaActualizacion("12/06/2013")]
        public void Actualizacion_2013_06_12_1() {

            string sqlCommand = @"CREATE TABLE [dbo].[FT_articulo_foto](
	            [Fk_FT_Articulo] [nvarchar](15) NOT NULL,
	            [Fk_documentacion] [bigint] NOT NULL,
             CONSTRAINT [PK_FT_articulo_foto] PRIMARY KEY NONCLUSTERED 
            (
	            [Fk_FT_Articulo] ASC,
	            [Fk_documentacion] ASC
            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
            ) ON [PRIMARY]";
            this.db.ExecuteStoreCommand(sqlCommand);

            // Cascading updates and deletes from FT_Articulos mean that renaming or deleting an
            // article's Codigo_FT updates or removes its photo links automatically.
            sqlCommand = @"ALTER TABLE [dbo].[FT_articulo_foto]  WITH CHECK ADD  CONSTRAINT [FK_FT_articulo_foto_FT_Articulos] FOREIGN KEY([Fk_FT_Articulo])
                REFERENCES [dbo].[FT_Articulos] ([Codigo_FT])
                ON UPDATE CASCADE
                ON DELETE CASCADE";
            this.db.ExecuteStoreCommand(sqlCommand);

            // CHECK CONSTRAINT marks the constraint as enabled. It is already enabled after being
            // added WITH CHECK, so this statement only restates that state.
            sqlCommand = "ALTER TABLE [dbo].[FT_articulo_foto] CHECK CONSTRAINT [FK_FT_articulo_foto_FT_Articulos]";
            this.db.ExecuteStoreCommand(sqlCommand);

            // This key has no ON DELETE clause, so a Documentacion row cannot be deleted while any
            // photo link still points at it.
            sqlCommand = "ALTER TABLE [dbo].[FT_articulo_foto]  WITH CHECK ADD  CONSTRAINT [FK_FT_articulo_foto_Documentacion] FOREIGN KEY([Fk_documentacion]) REFERENCES [dbo].[Documentacion] ([Codigo])";
            this.db.ExecuteStoreCommand(sqlCommand);

            sqlCommand = "ALTER TABLE [dbo].[FT_articulo_foto] CHECK CONSTRAINT [FK_FT_articulo_foto_Documentacion]";
            this.db.ExecuteStoreCommand(sqlCommand);

            // decimal(6,3) keeps three integer and three fractional digits. 999.999 is the largest
            // value that fits, and 1000 overflows. All twelve measurements are nullable, so
            // existing articles start empty.
            sqlCommand = @"ALTER TABLE [dbo].[FT_articulos] 
                    ADD Altura_envase decimal(6,3) NULL, 
                    Diametro_envase decimal(6,3) NULL,
                    Peso_neto_envase decimal(6,3) NULL,
                    Peso_bruto_envase decimal (6,3) NULL,
                    Altura_caja decimal (6,3) NULL,
                    Longitud_caja decimal (6,3) NULL,
                    Anchura_caja decimal (6,3) NULL,
                    Peso_bruto_caja decimal (6,3) NULL,
                    Altura_palet decimal (6,3) NULL,
                    Longitud_palet decimal (6,3) NULL,
                    Anchura_palet decimal (6,3) NULL,
                    Peso_bruto_palet decimal (6,3) NULL";
            this.db.ExecuteStoreCommand(sqlCommand);
        }

        /// <summary>
        /// Adds Fk_envase, which points back into Articulos, so one article row can name another
        /// article row through this column.
        /// </summary>
        [FechaActualizacion("13/06/2013")]
        public void Actualizacion_2013_06_13_1() {

            string sqlCommand = "ALTER TABLE Articulos ADD Fk_envase nvarchar(15) NULL";
            this.db.ExecuteStoreCommand(sqlCommand);

            // The column must exist before this constraint. Because of NO ACTION, an article
            // cannot be deleted or have its Codigo changed while another article names it in
            // Fk_envase.
            sqlCommand = @"ALTER TABLE [dbo].[Articulos]  WITH CHECK ADD  CONSTRAINT [FK_Articulos_articulo_envase] FOREIGN KEY([Fk_envase])
                REFERENCES [dbo].[Articulos] ([Codigo])
                ON UPDATE  NO ACTION
                ON DELETE NO ACTION";
            this.db.ExecuteStoreCommand(sqlCommand);

            sqlCommand = "ALTER TABLE Articulos ADD Capacidad int NULL";
            this.db.ExecuteStoreCommand(sqlCommand);
        }

        /// <summary>
        /// Empties Documentacion and then Documentacion_tipos but keeps both tables. The first
        /// DELETE fails if any FT_articulo_foto row still references a document, because that key
        /// does not cascade.
        /// </summary>
        [FechaActualizacion("15/06/2013")]
        public void Actualizacion_2013_06_15_1() {

            string sqlCommand = "DELETE FROM Documentacion";
            this.db.ExecuteStoreCommand(sqlCommand);

            sqlCommand = "DELETE FROM Documentacion_tipos";
            this.db.ExecuteStoreCommand(sqlCommand);
        }

        [FechaActualizacion("24/06/2013")]
        public void Actualizacion_2013_06_24_1() {

            // The column is nullable and the statement has no WITH VALUES, so existing rows get
            // NULL. Later inserts that leave the column out get 0.
            string sqlCommand = "ALTER TABLE Parametros_app_visitas ADD Ver_todos_clientes bit default 0";
            this.db.ExecuteStoreCommand(sqlCommand);
        }

        [FechaActualizacion("25/06/2013")]
        public void Actualizacion_2013_06_25_1() {

            // Same pattern as the previous method: existing rows keep NULL, and only inserts that
            // leave the column out receive 0.
            string sqlCommand = "ALTER TABLE OP_control_pesos_cabecera ADD Password_cierre_OP_incorrecto bit default 0";
            this.db.ExecuteStoreCommand(sqlCommand);
        }

        /// <summary>
        /// Gives Op a mandatory Fk_centro with no default, so every later insert into Op must
        /// supply a Centros.Codigo value. The foreign key is added after the column because it
        /// refers to it.
        /// </summary>
        [FechaActualizacion("6/07/2013")]
        public void Actualizacion_2013_07_06_1() {

            string sqlCommand = "alter table Op ADD Fk_centro int  NOT NULL";
            this.db.ExecuteStoreCommand(sqlCommand);

            sqlCommand = @"ALTER TABLE dbo.Op ADD CONSTRAINT
	                FK_op_centros FOREIGN KEY
	                (
	                Fk_centro
	                ) REFERENCES dbo.Centros
	                (
	                Codigo
	                ) ON UPDATE  NO ACTION 
	                 ON DELETE  NO ACTION";
            this.db.ExecuteStoreCommand(sqlCommand);
        }

        /// <summary>
        /// Creates Op_cierres and links it to Op. Then Op_componentes_lotes_real gets a mandatory
        /// Fk_cierre pointing at Op_cierres.
        /// </summary>
        [FechaActualizacion("7/07/2013")]
        public void Actualizacion_2013_07_07_1() {

            string sqlCommand = @"CREATE TABLE dbo.Op_cierres
	                        (Id uniqueidentifier NOT NULL,
	                        Fecha datetime NOT NULL,
	                        Cantidad decimal(15, 2) NOT NULL,
	                        Fk_op uniqueidentifier NOT NULL
	                        )  ON [PRIMARY]";
            this.db.ExecuteStoreCommand(sqlCommand);

            // The clustered primary key is added in a separate step after the table exists. The
            // FK_Op_cierres_Op and FK_op_comp_lot_real_op_cierre statements below need Op_cierres
            // to exist, and the second one also needs this key on Id.
            sqlCommand = @"ALTER TABLE dbo.Op_cierres ADD CONSTRAINT
	                        PK_Op_cierres PRIMARY KEY CLUSTERED (Id)
                        WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            this.db.ExecuteStoreCommand(sqlCommand);

            // ON DELETE CASCADE removes an Op's closing rows when the Op is deleted.
            sqlCommand = @"ALTER TABLE dbo.Op_cierres ADD CONSTRAINT
	                FK_Op_cierres_Op FOREIGN KEY
	                (
	                Fk_op
	                ) REFERENCES dbo.Op
	                (
	                Id
	                ) ON UPDATE  NO ACTION 
	                 ON DELETE  CASCADE";
            this.db.ExecuteStoreCommand(sqlCommand);

            sqlCommand = "alter table Op_componentes_lotes_real ADD Fk_cierre uniqueidentifier  NOT NULL";
            this.db.ExecuteStoreCommand(sqlCommand);

            // This reference uses NO ACTION. A closing row that lot rows still point to cannot be
            // deleted, and that also blocks the cascading delete from its Op.
            sqlCommand = @"ALTER TABLE dbo.Op_componentes_lotes_real ADD CONSTRAINT
	                FK_op_comp_lot_real_op_cierre FOREIGN KEY
	                (
	                Fk_cierre
	                ) REFERENCES dbo.Op_cierres
	                (
	                Id
	                ) ON UPDATE  NO ACTION 
	                 ON DELETE  NO ACTION";
            this.db.ExecuteStoreCommand(sqlCommand);
        }

        /// <summary>
        /// Adds land and status columns to Fincas, Fincas_parcelas and Fincas_cultivos, and records
        /// the meaning of the coded columns as column descriptions.
        /// </summary>
        [FechaActualizacion("8/07/2013")]
        public void Actualizacion_2013_07_08_1() {

            // decimal(15,4) allows up to eleven integer digits and four decimals. Tipo_agricultura
            // and Estado are NOT NULL DEFAULT(0), so existing fincas get 0 in both.
            string sqlCommand = @"ALTER TABLE dbo.Fincas ADD
	                        Sup_catastro decimal(15, 4) NULL,
	                        Sup_secano decimal(15, 4) NULL,
	                        Sup_regadio decimal(15, 4) NULL,
	                        Zona_vitinicola nvarchar(10) NULL,
	                        Parcela_vitivinicola nvarchar(16) NULL,
	                        Tipo_agricultura tinyint NOT NULL DEFAULT(0),
	                        Estado tinyint NOT NULL DEFAULT(0),
	                        Secano_regadio char(1) NULL";
            this.db.ExecuteStoreCommand(sqlCommand);


            // Each MS_Description extended property stores the list of codes that a column is
            // meant to hold. It is metadata only and nothing enforces the values.
            // sp_addextendedproperty raises an error if the property already exists on that
            // column.
            sqlCommand = @"DECLARE @v sql_variant 
                    SET @v = N'0-Normal,1-Conversiona a ecologica,2-ecologica'
                    EXECUTE sp_addextendedproperty N'MS_Description', @v, N'SCHEMA', N'dbo', N'TABLE', N'Fincas', N'COLUMN', N'Tipo_agricultura'";
            this.db.ExecuteStoreCommand(sqlCommand);
            sqlCommand = @"DECLARE @v sql_variant 
                        SET @v = N'0-Ativa,1-Inactiva'
                        EXECUTE sp_addextendedproperty N'MS_Description', @v, N'SCHEMA', N'dbo', N'TABLE', N'Fincas', N'COLUMN', N'Estado'";
            this.db.ExecuteStoreCommand(sqlCommand);
            sqlCommand = @"DECLARE @v sql_variant 
                    SET @v = N'S-Secano,R-Regadio,X-Riego de soporte'
                    EXECUTE sp_addextendedproperty N'MS_Description', @v, N'SCHEMA', N'dbo', N'TABLE', N'Fincas', N'COLUMN', N'Secano_regadio'";
            this.db.ExecuteStoreCommand(sqlCommand);

            // Estado is again NOT NULL DEFAULT(0), so existing parcels are filled with 0, and the
            // other five columns start as NULL.
            sqlCommand = @"ALTER TABLE dbo.Fincas_parcelas ADD
	                Parcela_vitivinicola nvarchar(16) NULL,
	                Estado tinyint NOT NULL DEFAULT(0),
	                Secano_regadio char(1) NULL,
	                Num_elementos int NULL,
	                Tipo_riego char(1) NULL,
	                Tipo_cultivo tinyint NULL";
            this.db.ExecuteStoreCommand(sqlCommand);

            // The code lists for Fincas_parcelas are recorded the same way as for Fincas, one
            // extended property per column.
            sqlCommand = @"DECLARE @v sql_variant 
                SET @v = N'0-Activa,1-Inactiva,2-Arrancada'
                EXECUTE sp_addextendedproperty N'MS_Description', @v, N'SCHEMA', N'dbo', N'TABLE', N'Fincas_parcelas', N'COLUMN', N'Estado'";
            this.db.ExecuteStoreCommand(sqlCommand);
            sqlCommand = @"DECLARE @v sql_variant 
                SET @v = N'S-Secano,R-Regadio,X-Riego_soporte'
                EXECUTE sp_addextendedproperty N'MS_Description', @v, N'SCHEMA', N'dbo', N'TABLE', N'Fincas_parcelas', N'COLUMN', N'Secano_regadio'";
            this.db.ExecuteStoreCommand(sqlCommand);
            sqlCommand = @"DECLARE @v sql_variant 
                SET @v = N'M-Manta,G-Goteo,A-Aspersion,X-Otros'
                EXECUTE sp_addextendedproperty N'MS_Description', @v, N'SCHEMA', N'dbo', N'TABLE', N'Fincas_parcelas', N'COLUMN', N'Tipo_riego'";
            this.db.ExecuteStoreCommand(sqlCommand);

            // Adds a free-text Observaciones column of up to 1000 characters to Fincas_cultivos,
            // nullable so existing rows are left empty.
            sqlCommand = "ALTER TABLE dbo.Fincas_cultivos ADD Observaciones nvarchar(1000) NULL";
            this.db.ExecuteStoreCommand(sqlCommand);
        }

        /// <summary>
        /// Adds two nullable datetime columns to Parametros and a contact name of up to 150
        /// characters to Incidencia. Existing rows get NULL in all three.
        /// </summary>
        [FechaActualizacion("09/07/2013")]
        public void Actualizacion_2013_07_09_1() {

            string sqlCommand = @"alter table Parametros ADD 
                Fecha_desde_incidencias datetime NULL,
                Fecha_cierre_incidencias datetime NULL";
            this.db.ExecuteStoreCommand(sqlCommand);

            sqlCommand = @"alter table Incidencia ADD 
                Persona_contacto nvarchar(150) NULL";
            this.db.ExecuteStoreCommand(sqlCommand);



        }

        /// <summary>
        /// Adds three nullable code columns to Documentacion and indexes them for lookup.
        /// </summary>
        [FechaActualizacion("11/07/2013")]
        public void Actualizacion_2013_07_11_1() {

            string sqlCommand = @"alter table Documentacion ADD 
                Codigo_serie nvarchar(6) NULL,
                Codigo_numero bigint NULL,
                Codigo_unique uniqueidentifier NULL";
            this.db.ExecuteStoreCommand(sqlCommand);

            // Because Codigo_serie leads this composite index, it serves searches on the series
            // alone or on series plus number, but not on the number alone.
            sqlCommand = @"CREATE NONCLUSTERED INDEX [IX_SerieNumero] ON [dbo].[Documentacion]
            (
	            [Codigo_serie] ASC,
	            [Codigo_numero] ASC
            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, SORT_IN_TEMPDB = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            this.db.ExecuteStoreCommand(sqlCommand);            

            // This index is not declared UNIQUE. It speeds lookups by Codigo_unique but does not
            // reject duplicate values.
            sqlCommand = @"CREATE NONCLUSTERED INDEX [IX_Unique] ON [dbo].[Documentacion]
            (
	            [Codigo_unique] ASC
            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, SORT_IN_TEMPDB = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            this.db.ExecuteStoreCommand(sqlCommand);
        }

        /// <summary>
        /// Rebuilds the Campañas primary key on Codigo alone and drops its Codigo_seccion column.
        /// The table's primary key cannot be dropped while other foreign keys reference it, so
        /// those keys are removed first.
        /// </summary>
        [FechaActualizacion("12/07/2013")]
        public void Actualizacion_2013_07_12_1() {

            // This is the only drop here guarded by IF EXISTS, so this step is skipped when the
            // constraint is absent. The drops that follow raise an error if their constraint is
            // missing.
            string sqlCommand = @"IF EXISTS (SELECT * 
  FROM sys.foreign_keys 
   WHERE object_id = OBJECT_ID(N'dbo.FK_Liquidaciones_Campañas')
   AND parent_object_id = OBJECT_ID(N'dbo.Liquidaciones')
) ALTER TABLE dbo.Liquidaciones
	        DROP CONSTRAINT FK_Liquidaciones_Campañas";
            this.db.ExecuteStoreCommand(sqlCommand);

            sqlCommand = @"ALTER TABLE dbo.Alb_liq DROP CONSTRAINT FK_Alb_liq_Campañas";
            this.db.ExecuteStoreCommand(sqlCommand);

            sqlCommand = @"ALTER TABLE dbo.Pagos_cuenta
	DROP CONSTRAINT FK_Pagos_cuenta_Campañas";
            this.db.ExecuteStoreCommand(sqlCommand);

            sqlCommand = @"ALTER TABLE dbo.Plantilla_precios_liquidacion
	DROP CONSTRAINT FK_Plantilla_precio_Campañas";
            this.db.ExecuteStoreCommand(sqlCommand);

            // The key can be dropped at this point because the four constraints above that
            // referenced Campañas are gone.
            sqlCommand = @"ALTER TABLE dbo.Campañas
	DROP CONSTRAINT PK_Campañas";
            this.db.ExecuteStoreCommand(sqlCommand);

            // FK_campañas_secciones must be dropped before Codigo_seccion can be removed, because
            // SQL Server will not drop a column that a constraint uses.
            sqlCommand = @"ALTER TABLE dbo.Campañas
	DROP CONSTRAINT FK_campañas_secciones";
            this.db.ExecuteStoreCommand(sqlCommand);

            // The key is recreated before the foreign keys are re-added, since a foreign key needs
            // a primary or unique key on Campañas.Codigo. It fails if Codigo holds duplicate
            // values.
            sqlCommand = @"ALTER TABLE dbo.Campañas ADD CONSTRAINT
	PK_Campañas PRIMARY KEY CLUSTERED 
	(
	Codigo
	) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            this.db.ExecuteStoreCommand(sqlCommand);

            sqlCommand = @"ALTER TABLE dbo.Campañas
	DROP COLUMN Codigo_seccion";
            this.db.ExecuteStoreCommand(sqlCommand);

            // Sets lock escalation to TABLE on Campañas and on each table that lost a Campañas
            // constraint.
            sqlCommand = @"ALTER TABLE dbo.Campañas SET (LOCK_ESCALATION = TABLE)";
            this.db.ExecuteStoreCommand(sqlCommand);

            sqlCommand = @"ALTER TABLE dbo.Plantilla_precios_liquidacion SET (LOCK_ESCALATION = TABLE)";
            this.db.ExecuteStoreCommand(sqlCommand);

            sqlCommand = @"ALTER TABLE dbo.Pagos_cuenta SET (LOCK_ESCALATION = TABLE)";
            this.db.ExecuteStoreCommand(sqlCommand);

            sqlCommand = @"ALTER TABLE dbo.Alb_liq SET (LOCK_ESCALATION = TABLE)";
            this.db.ExecuteStoreCommand(sqlCommand);

            sqlCommand = @"ALTER TABLE dbo.Liquidaciones SET (LOCK_ESCALATION = TABLE)";
            this.db.ExecuteStoreCommand(sqlCommand);

            // Only the Alb_liq constraint is recreated under its old name. Pagos_cuenta and
            // Liquidaciones get no Campañas foreign key in this method.
            sqlCommand = @"ALTER TABLE dbo.Alb_liq ADD CONSTRAINT
	                FK_Alb_liq_Campañas FOREIGN KEY
	                (
	                Fk_campaña
	                ) REFERENCES dbo.Campañas
	                (
	                Codigo
	                ) ON UPDATE  NO ACTION 
	                 ON DELETE  NO ACTION ";
            this.db.ExecuteStoreCommand(sqlCommand);

            // Plantilla_precios_liquidacion now gets two new constraints, one to Secciones on
            // Fk_seccion and one to Campañas on Fk_campana, with names that differ from the one
            // dropped above.
            sqlCommand = @"ALTER TABLE dbo.Plantilla_precios_liquidacion ADD CONSTRAINT
	FK_Plantilla_precios_liquidacion_Secciones FOREIGN KEY
	(
	Fk_seccion
	) REFERENCES dbo.Secciones
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";
            this.db.ExecuteStoreCommand(sqlCommand);

            sqlCommand = @"ALTER TABLE dbo.Plantilla_precios_liquidacion ADD CONSTRAINT
	FK_Plantilla_precios_liquidacion_Campañas FOREIGN KEY
	(
	Fk_campana
	) REFERENCES dbo.Campañas
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";
            this.db.ExecuteStoreCommand(sqlCommand);
        }


        /// <summary>
        /// Restores the Liquidaciones link to Campañas under the name FK_Liquidaciones_Campañas1,
        /// which relies on PK_Campañas as rebuilt in the previous method. It also adds a new link
        /// to Secciones.
        /// </summary>
        [FechaActualizacion("13/07/2013")]
        public void Actualizacion_2013_07_13_1() {

            string sqlCommand = @"ALTER TABLE dbo.Liquidaciones ADD 
            CONSTRAINT FK_Liquidaciones_Campañas1 
            FOREIGN KEY (Fk_Campaña) REFERENCES
            dbo.Campañas
                ( 
                    Codigo
                )
            ON UPDATE 
            NO ACTION 
            ON DELETE 
            NO ACTION";
            this.db.ExecuteStoreCommand(sqlCommand);

            sqlCommand = @"ALTER TABLE dbo.Liquidaciones ADD CONSTRAINT
	FK_Liquidaciones_Secciones FOREIGN KEY
	(
	Fk_Seccion
	) REFERENCES dbo.Secciones
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";
            this.db.ExecuteStoreCommand(sqlCommand);
        }




        /// <summary>
        /// Adds Ruta_transporte to Personas as nullable nvarchar(15), so existing people start
        /// without a route.
        /// </summary>
        [FechaActualizacion("20/07/2013")]
        public void Actualizacion_2013_07_20_1() {

            string sqlCommand = @"alter table Personas ADD 
                Ruta_transporte nvarchar(15) NULL";
            this.db.ExecuteStoreCommand(sqlCommand);


        }

    }
}
