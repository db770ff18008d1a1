
/*
 * Applies a series of dated schema and data changes to a SQL Server database, one method per date
 * from 18/05/2014 to 08/06/2014, each tagged with a FechaActualizacion attribute carrying that
 * date. Every method builds T-SQL strings and sends them one at a time through
 * db.ExecuteStoreCommand. If any statement throws, the method stops there, and the statements
 * before it have already been sent. Some methods need schema made by earlier ones: 2014_05_25
 * fills the column added by 2014_05_24, and 2014_06_05 and 2014_06_08 change the Copages tables
 * and the constraint created in 2014_06_03. These methods therefore have to run in date order.
 */
namespace ZaldeVel.Services.Actualizaciones
{
    public partial class BBDD
    {
        /// <summary>
        /// Adds two link tables keyed by a uniqueidentifier Codigo. Denom_origen_art joins
        /// Denom_origen (by smallint Fk_do) to Articulos (by nvarchar(15) Fk_Art).
        /// Denom_origen_param joins Denom_origen to Parametros_analisis and holds optional max, min
        /// and optimum values. Each table is created before its foreign keys, because a constraint
        /// can only be added to an existing table.
        /// </summary>
        [FechaActualizacion("18/05/2014")]
        public void Actualizacion_2014_05_18()
        {
            string sql = @"CREATE TABLE [dbo].[Denom_origen_art](
	                            [Codigo] [uniqueidentifier] NOT NULL,
	                            [Fk_do] [smallint] NOT NULL,
	                            [Fk_Art] [nvarchar](15) NOT NULL,
                                CONSTRAINT [PK_Denom_origen_art] PRIMARY KEY CLUSTERED 
                                (
	                            [Codigo] ASC
                                )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                                ) ON [PRIMARY]";
	        
            db.ExecuteStoreCommand(sql);
            
            // Both foreign keys cascade. Deleting an Articulos row deletes its Denom_origen_art
            // rows, and changing an article's Codigo rewrites Fk_Art to match. WITH CHECK
            // validates existing rows, which finds nothing here because the table was just
            // created.
            sql= @"ALTER TABLE [dbo].[Denom_origen_art]  WITH CHECK ADD  CONSTRAINT [FK_Denom_origen_art_Articulos] FOREIGN KEY([Fk_Art])
                REFERENCES [dbo].[Articulos] ([Codigo])
                ON UPDATE CASCADE
                ON DELETE CASCADE";

            db.ExecuteStoreCommand(sql);
            
            sql= @"ALTER TABLE [dbo].[Denom_origen_art]  WITH CHECK ADD  CONSTRAINT [FK_Denom_origen_art_Denom_origen] FOREIGN KEY([Fk_do])
                REFERENCES [dbo].[Denom_origen] ([Codigo])
                ON UPDATE CASCADE
                ON DELETE CASCADE";

            db.ExecuteStoreCommand(sql);

            // decimal(15, 2) keeps up to 13 digits before the point and 2 after, so a value such
            // as 12.345 is stored rounded to 12.35.
            sql = @"CREATE TABLE [dbo].[Denom_origen_param](
	                    [Codigo] [uniqueidentifier] NOT NULL,
	                    [Fk_do] [smallint] NOT NULL,
	                    [Fk_param] [int] NOT NULL,
	                    [Valor_max] [decimal](15, 2) NULL,
	                    [Valor_min] [decimal](15, 2) NULL,
	                    [Valor_opt] [decimal](15, 2) NULL,
                     CONSTRAINT [PK_Denom_origen_param] PRIMARY KEY CLUSTERED 
                    (
	                    [Codigo] ASC
                    )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                    ) ON [PRIMARY]";

            db.ExecuteStoreCommand(sql);
            
            sql= @"ALTER TABLE [dbo].[Denom_origen_param]  WITH CHECK ADD  CONSTRAINT [FK_Denom_origen_param_Denom_origen] FOREIGN KEY([Fk_do])
                REFERENCES [dbo].[Denom_origen] ([Codigo])
                ON UPDATE CASCADE
                ON DELETE CASCADE";

            db.ExecuteStoreCommand(sql);
            
            // Deleting a Parametros_analisis row removes every Denom_origen_param row that points
            // to it, in the same way the previous constraint does for a deleted Denom_origen row.
            sql= @"ALTER TABLE [dbo].[Denom_origen_param]  WITH CHECK ADD  CONSTRAINT [FK_Denom_origen_param_Parametros_analisis] FOREIGN KEY([Fk_param])
                REFERENCES [dbo].[Parametros_analisis] ([Codigo])
                ON UPDATE CASCADE
                ON DELETE CASCADE";

            db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Adds a nullable nvarchar(50) Nombre_archivo to Sepa_cabecera; existing rows get NULL.
        /// </summary>
        [FechaActualizacion("19/05/2014")]
        public void Actualizacion_2014_05_19()
        {
            string sql = @"ALTER TABLE [dbo].[Sepa_cabecera]  ADD Nombre_archivo nvarchar(50)";

            db.ExecuteStoreCommand(sql);
        }

        [FechaActualizacion("20/05/2014")]
        public void Actualizacion_2014_05_20()
        {
            // A NOT NULL column can be added to a table that already has rows only because it
            // carries a default: SQL Server fills every existing Escandallo_cabecera row with Tipo
            // = 0.
            string sql = @"ALTER TABLE [dbo].[Escandallo_cabecera]  ADD Tipo Tinyint NOT NULL DEFAULT (0)";

            db.ExecuteStoreCommand(sql);
        }
        
        /// <summary>
        /// Adds gross and net weight columns to four tables, plus two flags. Peso_neto has no
        /// explicit NULL or NOT NULL, so its nullability follows the session's ANSI null default
        /// setting.
        /// </summary>
        [FechaActualizacion("21/05/2014")]
        public void Actualizacion_2014_05_21()
        {
            string sql = @"ALTER TABLE [dbo].[Ped_venta]  ADD Peso_bruto decimal(15,2) NULL,Peso_neto decimal(15,2)";

            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE [dbo].[Hoja_carga_cabecera]  ADD Peso_bruto decimal(15,2) NULL,Peso_neto decimal(15,2)";

            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE [dbo].[Alb_venta]  ADD Peso_bruto decimal(15,2) NULL,Peso_neto decimal(15,2)";

            db.ExecuteStoreCommand(sql);

            // Existing Alb_venta rows get Validado = 1. The Centros flag added at the end of the
            // method starts at 0 for every existing Centros row.
            sql = @"ALTER TABLE [dbo].[Alb_venta]  ADD Validado BIT NOT NULL DEFAULT(1)";

            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE [dbo].[Facturas_venta]  ADD Peso_bruto decimal(15,2) NULL,Peso_neto decimal(15,2)";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE [dbo].[Centros]  ADD Validar_alb_venta_manual BIT NOT NULL DEFAULT(0)";
            db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Removes the three Cae columns from Personas and gives Ped_venta and Alb_venta an
        /// optional pair of columns: Fk_destinatario, pointing to Personas.Codigo, and
        /// Fk_direccion_destinatario, pointing to Personas_direcciones.Codigo. Each column is added
        /// before its constraint, because the constraint names it. Facturas_venta gets the same
        /// pair in Actualizacion_2014_05_27.
        /// </summary>
        [FechaActualizacion("22/05/2014")]
        public void Actualizacion_2014_05_22()
        {
            // DROP COLUMN fails if the column is missing or still bound by a constraint or index,
            // and that would stop the method before the new columns are added.
            string sql = @"ALTER TABLE [dbo].[Personas]  DROP COLUMN Cae";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE [dbo].[Personas]  DROP COLUMN Cae2";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE [dbo].[Personas]  DROP COLUMN Cae3";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE [dbo].[Ped_venta]  ADD Fk_destinatario nvarchar(15) NULL";
            db.ExecuteStoreCommand(sql);


            // With NO ACTION, a Personas row cannot be deleted, nor its Codigo changed, while a
            // Ped_venta row references it. NULL values in Fk_destinatario are not checked.
            sql = @"ALTER TABLE dbo.Ped_venta ADD CONSTRAINT
	            FK_Ped_venta_personas_destinatarios FOREIGN KEY
	            (
	            Fk_destinatario
	            ) REFERENCES dbo.Personas
	            (
	            Codigo
	            ) ON UPDATE  NO ACTION 
	             ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sql);


            sql = @"ALTER TABLE [dbo].[Ped_venta]  ADD Fk_direccion_destinatario uniqueidentifier NULL";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Ped_venta ADD CONSTRAINT
	            FK_Ped_venta_personas_direcciones_destinatarios FOREIGN KEY
	            (
	            Fk_direccion_destinatario
	            ) REFERENCES dbo.Personas_direcciones
	            (
	            Codigo
	            ) ON UPDATE  NO ACTION 
	             ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sql);


            sql = @"ALTER TABLE [dbo].[Alb_venta]  ADD Fk_destinatario nvarchar(15) NULL";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Alb_venta ADD CONSTRAINT
	            FK_Alb_venta_personas_destinatarios FOREIGN KEY
	            (
	            Fk_destinatario
	            ) REFERENCES dbo.Personas
	            (
	            Codigo
	            ) ON UPDATE  NO ACTION 
	             ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sql);


            sql = @"ALTER TABLE [dbo].[Alb_venta]  ADD Fk_direccion_destinatario uniqueidentifier NULL";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Alb_venta ADD CONSTRAINT
	            FK_Alb_venta_personas_direcciones_destinatarios FOREIGN KEY
	            (
	            Fk_direccion_destinatario
	            ) REFERENCES dbo.Personas_direcciones
	            (
	            Codigo
	            ) ON UPDATE  NO ACTION 
	             ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sql);
        }

        [FechaActualizacion("23/05/2014")]
        public void Actualizacion_2014_05_23()
        {
            // Adds the Integracion_alralia flag; existing Asientos_tipo_reparto rows get 0.
            string sql = @"ALTER TABLE [dbo].[Asientos_tipo_reparto]  ADD Integracion_alralia BIT NOT NULL DEFAULT(0)";
            db.ExecuteStoreCommand(sql);
        }


        [FechaActualizacion("24/05/2014")]
        public void Actualizacion_2014_05_24()
        {
            // Adds a nullable description column, which Actualizacion_2014_05_25 fills from the
            // linked Ped_venta_lineas rows.
            string sql = @"ALTER TABLE [dbo].[Hoja_carga_linea]  ADD [Articulo_descripcion] [nvarchar](200) NULL";

            db.ExecuteStoreCommand(sql);
        }

        [FechaActualizacion("25/05/2014")]
        public void Actualizacion_2014_05_25()
        {
            // The UPDATE ... FROM join copies the description from the Ped_venta_lineas row whose
            // Id equals Fk_linea_ped_asociado. Hoja_carga_linea rows whose link is NULL or matches
            // no row are left unchanged and keep NULL.
            string sql = @"UPDATE hoja_carga_linea SET
                            hoja_carga_linea.Articulo_descripcion = Ped_venta_lineas.Articulo_descripcion
                        FROM hoja_carga_linea INNER JOIN Ped_venta_lineas ON hoja_carga_linea.Fk_linea_ped_asociado = Ped_venta_lineas.Id";
            db.ExecuteStoreCommand(sql);
        }


        [FechaActualizacion("26/05/2014")]
        public void Actualizacion_2014_05_26()
        {
            // Adds Cae to Personas_direcciones, after it was dropped from Personas on 22/05. It
            // also adds Cae_destinatario to Ped_venta, Alb_venta and Facturas_venta. All four
            // columns are nvarchar(15) with no explicit nullability.
            string sql = @"ALTER TABLE  Personas_direcciones ADD Cae nvarchar(15)";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE  Ped_venta ADD Cae_destinatario nvarchar(15)";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE  Alb_venta ADD Cae_destinatario nvarchar(15)";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE  Facturas_venta ADD Cae_destinatario nvarchar(15)";
            db.ExecuteStoreCommand(sql);

        }


        /// <summary>
        /// Gives Facturas_venta the same recipient columns and NO ACTION foreign keys that
        /// Actualizacion_2014_05_22 added to Ped_venta and Alb_venta.
        /// </summary>
        [FechaActualizacion("27/05/2014")]
        public void Actualizacion_2014_05_27()
        {
            string sql = @"ALTER TABLE [dbo].[Facturas_venta]  ADD Fk_destinatario nvarchar(15) NULL";
            db.ExecuteStoreCommand(sql);


            sql = @"ALTER TABLE dbo.Facturas_venta ADD CONSTRAINT
	            FK_Facturas_venta_personas_destinatarios FOREIGN KEY
	            (
	            Fk_destinatario
	            ) REFERENCES dbo.Personas
	            (
	            Codigo
	            ) ON UPDATE  NO ACTION 
	             ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sql);


            sql = @"ALTER TABLE [dbo].[Facturas_venta]  ADD Fk_direccion_destinatario uniqueidentifier NULL";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Facturas_venta ADD CONSTRAINT
	            FK_Facturas_venta_personas_direcciones_destinatarios FOREIGN KEY
	            (
	            Fk_direccion_destinatario
	            ) REFERENCES dbo.Personas_direcciones
	            (
	            Codigo
	            ) ON UPDATE  NO ACTION 
	             ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sql);
        }

        [FechaActualizacion("28/05/2014")]
        public void Actualizacion_2014_05_28()
        {
            // Lote_etiqueta is nvarchar(20), the width every later Lote_etiqueta column in this
            // file also uses.
            string sql = @"ALTER TABLE [dbo].[Op]  ADD Lote_etiqueta nvarchar(20) NULL";
            db.ExecuteStoreCommand(sql);
        }

        [FechaActualizacion("29/05/2014")]
        public void Actualizacion_2014_05_29()
        {
            // Both template tables are emptied before their columns are narrowed to nvarchar(3).
            // Shrinking a column fails when a stored value is longer than the new size, so
            // emptying the tables first removes that failure. Parameter rows are deleted first,
            // then Plantilla_actualizacion rows.
            string sql = "DELETE FROM Plantilla_actualizacion_parametro";
            db.ExecuteStoreCommand(sql);

             sql = "DELETE FROM Plantilla_actualizacion";
            db.ExecuteStoreCommand(sql);


             // After this change, any value longer than 3 characters is rejected for these
             // columns.
             sql = "ALTER TABLE [dbo].[Plantilla_actualizacion_parametro] ALTER COLUMN Columna_excel nvarchar(3) NULL";
            db.ExecuteStoreCommand(sql);

             sql = "ALTER TABLE [dbo].[Plantilla_actualizacion] ALTER COLUMN Columna_serie nvarchar(3) NULL";
            db.ExecuteStoreCommand(sql);

             sql = "ALTER TABLE [dbo].[Plantilla_actualizacion] ALTER COLUMN Columna_documento nvarchar(3) NULL";
            db.ExecuteStoreCommand(sql);
        }


        [FechaActualizacion("30/05/2014")]
        public void Actualizacion_2014_05_30()
        {
            // The ALTER fails if any stored Descripcion is longer than 100 characters.
            string sql = @"ALTER TABLE Asientos_codigos_reparto ALTER COLUMN Descripcion nvarchar(100) NULL";
            db.ExecuteStoreCommand(sql);
        }


        [FechaActualizacion("02/06/2014")]
        public void Actualizacion_2014_06_02()
        {
             // Adds the same nvarchar(20) Lote_etiqueta to Hoja_carga_linea that Op received on
             // 28/05.
             string sql = "ALTER TABLE [dbo].[Hoja_carga_linea]  ADD Lote_etiqueta nvarchar(20) NULL";

            db.ExecuteStoreCommand(sql); 
        }

        /// <summary>
        /// Creates the per-lot table for sales order lines and the Copages header and line tables,
        /// and adds Redondeo to Escandallo_linea with existing rows set to 0. Copages_lineas is
        /// created after Copages because its Fk_cabecera constraint references Copages.Id.
        /// </summary>
        [FechaActualizacion("03/06/2014")]
        public void Actualizacion_2014_06_03()
        {
            string sql = @"CREATE TABLE [dbo].[Ped_venta_lineas_lotes](
            [Id] [uniqueidentifier] NOT NULL,
            [fk_Id_linea] [uniqueidentifier] NULL,
            [Almacen] [nvarchar](15) NULL,
            [Lote] [nvarchar](20) NOT NULL,
            [Lote_etiqueta] [nvarchar](20) NULL,
            [Precio_coste_lote] [decimal](15, 6) NULL,
            [Cantidad] [decimal](15, 6) NOT NULL,
            [Pmp] [decimal](15, 6) NULL,
            CONSTRAINT [PK_Ped_venta_lineas_lotes_1] PRIMARY KEY CLUSTERED 
            (
            [Id] ASC
            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
            ) ON [PRIMARY]";
            db.ExecuteStoreCommand(sql);

            // The cascades mean that deleting a Ped_venta_lineas row deletes its lot rows. Lot
            // rows with a NULL fk_Id_linea are not tied to any line.
            sql = @"ALTER TABLE [dbo].[Ped_venta_lineas_lotes]  WITH CHECK ADD  CONSTRAINT [FK_Ped_venta_lineas_lotes_Ped_venta_lineas] FOREIGN KEY([fk_Id_linea])
            REFERENCES [dbo].[Ped_venta_lineas] ([Id])
            ON UPDATE CASCADE
            ON DELETE CASCADE";
            db.ExecuteStoreCommand(sql);

            // CHECK CONSTRAINT enables the constraint so later inserts and updates are checked
            // against it.
            sql = "ALTER TABLE [dbo].[Ped_venta_lineas_lotes] CHECK CONSTRAINT [FK_Ped_venta_lineas_lotes_Ped_venta_lineas]";
            db.ExecuteStoreCommand(sql);


            // This key has no cascade options, so an Almacenes row cannot be deleted while a lot
            // row uses its Codigo.
            sql = @"ALTER TABLE [dbo].[Ped_venta_lineas_lotes]  WITH CHECK ADD  CONSTRAINT [FK_Ped_venta_lineas_lotes_Almacenes] FOREIGN KEY([Almacen])
            REFERENCES [dbo].[Almacenes] ([Codigo])";
            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE [dbo].[Ped_venta_lineas_lotes] CHECK CONSTRAINT [FK_Ped_venta_lineas_lotes_Almacenes]";
            db.ExecuteStoreCommand(sql);

            // Redondeo escandallo
            sql = "ALTER TABLE Escandallo_linea ADD Redondeo tinyint NOT NULL DEFAULT(0)";
            db.ExecuteStoreCommand(sql);

            // Tabla copages
            sql =
                @"CREATE TABLE [dbo].[Copages](
	[Id] [uniqueidentifier] NOT NULL,
	[Fk_serie] [nvarchar](4) NULL,
	[Numero] [bigint] NULL,
	[Fecha] [date] NULL,
	[Observaciones] [nvarchar](100) NULL,
	[Fk_centro] [int] NULL,
	[Usuario_creacion] [nvarchar](15) NULL,
	[Fecha_creacion] [datetime] NULL,
 CONSTRAINT [PK_Copages] PRIMARY KEY CLUSTERED 
(
	[Id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]";
            db.ExecuteStoreCommand(sql);

            // Actualizacion_2014_06_05 drops both of these constraints. It re-adds the centre key
            // and points Fk_serie at the new Series_copages table instead of
            // Series_otros_documentos.
            sql = @"ALTER TABLE [dbo].[Copages]  WITH CHECK ADD  CONSTRAINT [FK_Copages_centros] FOREIGN KEY([Fk_centro])
REFERENCES [dbo].[Centros] ([Codigo])";
            db.ExecuteStoreCommand(sql);
            
            sql = @"ALTER TABLE [dbo].[Copages]  WITH CHECK ADD  CONSTRAINT [FK_Copages_Series_otros_documentos] FOREIGN KEY([Fk_serie])
REFERENCES [dbo].[Series_otros_documentos] ([Serie])";
            db.ExecuteStoreCommand(sql);


            // Tabla copages_lineas

            sql =
                @"CREATE TABLE [dbo].[Copages_lineas](
	[Id] [uniqueidentifier] NOT NULL,
	[Fk_cabecera] [uniqueidentifier] NULL,
	[Fk_articulo] [nvarchar](15) NULL,
	[Fk_almacen] [nvarchar](15) NULL,
    [E_S] nvarchar(1) NULL,
	[Lote] [nvarchar](20) NULL,
	[Cantidad] [decimal](16, 2) NULL,
	[Observaciones] [nvarchar](500) NULL,
	[Numero_linea] [smallint] NULL,
	[Fk_movimiento] [uniqueidentifier] NULL,
	[Añada] [int] NULL,
	[Lote_etiqueta] [nvarchar](20) NULL,
 CONSTRAINT [PK_Copages_lineas] PRIMARY KEY CLUSTERED 
(
	[Id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE [dbo].[Copages_lineas]  WITH CHECK ADD  CONSTRAINT [FK_Copages_lineas_Movimientos] FOREIGN KEY([Fk_movimiento])
REFERENCES [dbo].[Movimientos] ([Id])";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE [dbo].[Copages_lineas]  WITH CHECK ADD  CONSTRAINT [FK_Copages_lineas_Articulos] FOREIGN KEY([Fk_articulo])
REFERENCES [dbo].[Articulos] ([Codigo])";
            db.ExecuteStoreCommand(sql);

            // This is the only key here that cascades: deleting a Copages header deletes its
            // lines. The movement, article and warehouse keys block deletes of rows still in use,
            // until Actualizacion_2014_06_08 makes the Movimientos key cascade too.
            sql = @"ALTER TABLE [dbo].[Copages_lineas]  WITH CHECK ADD  CONSTRAINT [FK_Copages_lineas_Inventario_cabecera] FOREIGN KEY([Fk_cabecera])
REFERENCES [dbo].[Copages] ([Id])
ON DELETE CASCADE";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE [dbo].[Copages_lineas]  WITH CHECK ADD  CONSTRAINT [FK_Copages_lineas_Almacenes] FOREIGN KEY([Fk_almacen])
REFERENCES [dbo].[Almacenes] ([Codigo])";
            db.ExecuteStoreCommand(sql);
        }

        [FechaActualizacion("04/06/2014")]
        public void Actualizacion_2014_06_04()
        {
            // Adds a nullable int Bultos to Hoja_carga_linea; existing rows get NULL.
            string sql = @"ALTER TABLE [dbo].[Hoja_carga_linea]  ADD Bultos int NULL";
            db.ExecuteStoreCommand(sql);
        }


        /// <summary>
        /// Moves Copages onto its own series table and makes the series, number and centre columns
        /// mandatory. Both foreign keys are dropped first, because SQL Server refuses ALTER COLUMN
        /// on a column used by a foreign key. They are re-added once the columns are NOT NULL.
        /// </summary>
        [FechaActualizacion("05/06/2014")]
        public void Actualizacion_2014_06_05()
        {
            string sql =@"CREATE TABLE [dbo].[Series_copages](
	[Serie] [nvarchar](4) NOT NULL,
	[Descripcion] [nvarchar](100) NULL,
 CONSTRAINT [PK_Series_copages] PRIMARY KEY CLUSTERED 
(
	[Serie] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]";
            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE dbo.Copages\tDROP CONSTRAINT FK_Copages_Series_otros_documentos";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Copages DROP CONSTRAINT FK_Copages_centros";
            db.ExecuteStoreCommand(sql);

            // Each NOT NULL change fails if any Copages row still holds NULL in that column.
            sql = @"ALTER TABLE [dbo].[Copages] ALTER COLUMN Fk_serie nvarchar(4) NOT NULL";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE [dbo].[Copages] ALTER COLUMN Numero BigInt NOT NULL";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE [dbo].[Copages] ALTER COLUMN Fk_centro int NOT NULL";
            db.ExecuteStoreCommand(sql);

            // The constraint is added with the default check of existing data, so every
            // Copages.Fk_serie must already exist in Series_copages. Series_copages is created
            // empty above, so this step succeeds only while Copages has no rows.
            sql = @"ALTER TABLE dbo.Copages ADD CONSTRAINT
	                FK_Copages_Series_copages FOREIGN KEY
	                (
	                Fk_serie
	                ) REFERENCES dbo.Series_copages
	                (
	                Serie
	                ) ON UPDATE  NO ACTION 
	                 ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sql);

            sql = @" ALTER TABLE dbo.Copages ADD CONSTRAINT
	                FK_Copages_centros FOREIGN KEY
	                (
	                Fk_centro
	                ) REFERENCES dbo.Centros
	                (
	                Codigo
	                ) ON UPDATE  NO ACTION 
	                 ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Rebuilds Lotes: the data is copied into Tmp_Lotes, the old table is dropped, the copy is
        /// renamed to Lotes, and the primary key and foreign keys are restored. Constraints that
        /// reference Lotes are dropped before the drop, because a table referenced by a foreign key
        /// cannot be dropped. FK_Lotes_Almacenes and FK_Lotes_Centros are not re-created, since the
        /// new table declares no warehouse or centre column.
        /// </summary>
        [FechaActualizacion("06/06/2014")]
        public void Actualizacion_2014_06_06()
        {
            string sql = "ALTER TABLE dbo.Lotes\tDROP CONSTRAINT FK_Lotes_Almacenes";
            db.ExecuteStoreCommand(sql);

            // Sets lock escalation for Almacenes to table level.
            sql = @"ALTER TABLE dbo.Almacenes SET (LOCK_ESCALATION = TABLE)";
            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE dbo.Lotes\tDROP CONSTRAINT FK_Lotes_Centros";
            db.ExecuteStoreCommand(sql);
            

            // Tmp_Lotes gets no primary key yet. PK_Lotes is added only after the old table is
            // dropped, because constraint names must be unique within the schema.
            sql = @"CREATE TABLE dbo.Tmp_Lotes
	        (
	        Id uniqueidentifier NOT NULL,
	        Fk_articulo nvarchar(15) NOT NULL,
	        Lote nvarchar(20) NOT NULL,
	        Fecha_lote datetime NULL,
	        Fecha_alta datetime NULL,
	        Cantidad decimal(15, 2) NULL,
	        Lote_etiqueta nvarchar(20) NULL,
	        Añada int NULL
	        )  ON [PRIMARY]";
            db.ExecuteStoreCommand(sql);


            // Rows are copied only when Lotes has any. HOLDLOCK TABLOCKX takes an exclusive lock
            // on the whole of Lotes for the read. Any Lotes column missing from this list is lost
            // when the old table is dropped.
            sql = @"IF EXISTS(SELECT * FROM dbo.Lotes)
	 EXEC('INSERT INTO dbo.Tmp_Lotes (Id, Fk_articulo, Lote, Fecha_lote, Fecha_alta, Cantidad, Lote_etiqueta, Añada)
		SELECT Id, Fk_articulo, Lote, Fecha_lote, Fecha_alta, Cantidad, Lote_etiqueta, Añada FROM dbo.Lotes WITH (HOLDLOCK TABLOCKX)')";
            db.ExecuteStoreCommand(sql);


            sql = "ALTER TABLE dbo.Lotes_variedades\tDROP CONSTRAINT FK_Lotes_variedades_Lotes";
            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE dbo.Lotes_tratamientos\tDROP CONSTRAINT FK_Lotes_tratamientos_Lotes";
            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE dbo.Lotes_analisis\tDROP CONSTRAINT FK_Lotes_analisis_Lotes";
            db.ExecuteStoreCommand(sql);

            // The drop succeeds only because the three child constraints above were removed first.
            sql = @"DROP TABLE dbo.Lotes";
            db.ExecuteStoreCommand(sql);

            // sp_rename gives the copy the old name, so the constraints re-added below, and any
            // SQL naming dbo.Lotes, refer to the new table.
            sql = @"EXECUTE sp_rename N'dbo.Tmp_Lotes', N'Lotes', 'OBJECT'";
            db.ExecuteStoreCommand(sql);

            // Adding the clustered primary key fails if any copied Id value is repeated.
            sql = @"ALTER TABLE dbo.Lotes ADD CONSTRAINT
	                PK_Lotes PRIMARY KEY CLUSTERED 
	                (
	                Id
	                ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Lotes ADD CONSTRAINT
	            FK_Lotes_Articulos FOREIGN KEY
	            (
	            Fk_articulo
	            ) REFERENCES dbo.Articulos
	            (
	            Codigo
	            ) ON UPDATE  NO ACTION 
	             ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sql);


            // The child constraints are re-created with cascades, so deleting a lot or changing
            // its Id carries through to its analysis, treatment and variety rows. Lotes_variedades
            // links by Fk_id_lote; the other two tables link by Fk_id_lotes.
            sql = @"ALTER TABLE dbo.Lotes_analisis ADD CONSTRAINT
	            FK_Lotes_analisis_Lotes FOREIGN KEY
	            (
	            Fk_id_lotes
	            ) REFERENCES dbo.Lotes
	            (
	            Id
	            ) ON UPDATE  CASCADE 
	             ON DELETE  CASCADE";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Lotes_tratamientos ADD CONSTRAINT
	                FK_Lotes_tratamientos_Lotes FOREIGN KEY
	                (
	                Fk_id_lotes
	                ) REFERENCES dbo.Lotes
	                (
	                Id
	                ) ON UPDATE  CASCADE 
	                 ON DELETE  CASCADE";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Lotes_variedades ADD CONSTRAINT
	                FK_Lotes_variedades_Lotes FOREIGN KEY
	                (
	                Fk_id_lote
	                ) REFERENCES dbo.Lotes
	                (
	                Id
	                ) ON UPDATE  CASCADE 
	                 ON DELETE  CASCADE 
	                ";
            db.ExecuteStoreCommand(sql);
        }


        [FechaActualizacion("07/06/2014")]
        public void Actualizacion_2014_06_07()
        {
            // Adds Columna_articulo with the same nvarchar(3) width given to the other template
            // columns on 29/05.
            string sql = @"ALTER TABLE [dbo].[Plantilla_actualizacion] ADD Columna_articulo nvarchar(3) NULL";
            db.ExecuteStoreCommand(sql);
        }


        [FechaActualizacion("08/06/2014")]
        public void Actualizacion_2014_06_08()
        {
            // Replaces the FK_Copages_lineas_Movimientos key from Actualizacion_2014_06_03 with
            // one that cascades deletes, so deleting a Movimientos row now deletes the
            // Copages_lineas rows that point to it. A foreign key's actions cannot be changed in
            // place, so it is dropped and re-added under the same name.
            string sql = @"ALTER TABLE dbo.Copages_lineas
	                DROP CONSTRAINT FK_Copages_lineas_Movimientos";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Copages_lineas ADD CONSTRAINT
	                FK_Copages_lineas_Movimientos FOREIGN KEY
	                (
	                Fk_movimiento
	                ) REFERENCES dbo.Movimientos
	                (
	                Id
	                ) ON UPDATE  NO ACTION 
	                ON DELETE  CASCADE";
            db.ExecuteStoreCommand(sql);
        }

        
    }
}
