/*
 * Applies a series of SQL Server schema changes, one public method per step, each tagged with a
 * FechaActualizacion attribute. Every method builds T-SQL text in the local sqlInsert string and
 * hands each statement in turn to db.ExecuteStoreCommand, so within a method the statements run
 * strictly in the order written. Beyond the db field, the methods depend on each other through the
 * database. FT_articulos, created by Actualizacion_2013_05_31_1, is extended by four later methods
 * and referenced by the link and message tables, so each later method assumes the earlier ones
 * have already been applied.
 */
using Microsoft.AspNetCore.Mvc;

namespace ZaldeVel.Services.Actualizaciones
{
    public partial class BBDD
    {

        /// <summary>
        /// Creates FT_articulos keyed by Codigo_FT, then links ten of its article columns to
        /// Articulos.Codigo. The table must exist before any ALTER can name it, so the CREATE comes
        /// first. Each foreign key is then added and enabled in a pair of statements. Because the
        /// table was just created and holds no rows, the WITH CHECK validation of existing rows has
        /// nothing to reject here.
        /// </summary>
        [FechaActualizacion("31/05/2013")]
        public void Actualizacion_2013_05_31_1()
        {
            // Every Fk_articulo* column has the same declared type as Codigo_FT, nvarchar(15), and
            // all but Fk_articulo are nullable. A row may therefore leave any of them unset, since
            // foreign keys are only checked on non-null values. TEXTIMAGE_ON places the
            // nvarchar(max) columns in the PRIMARY filegroup. IGNORE_DUP_KEY = OFF makes a
            // duplicate Codigo_FT insert fail with an error rather than be silently skipped.
            var sqlInsert = @"CREATE TABLE [dbo].[FT_articulos](
	            [Codigo_FT] [nvarchar](15) NOT NULL,
	            [Fk_articulo] nvarchar(15) NOT NULL,
	            [Fk_DO] [smallint] NULL,
	            [Fk_articulo_envase] nvarchar(15) NULL,
	            [Fk_articulo_tapon] nvarchar(15) NULL,
	            [Fk_articulo_etiqueta] nvarchar(15) NULL,
	            [Fk_articulo_palet] nvarchar(15) NULL,
	            [Fk_articulo_capsula] nvarchar(15) NULL,
	            [Fk_articulo_contra] nvarchar(15) NULL,
	            [Fk_articulo_caja] nvarchar(15) NULL,
	            [Fk_articulo_malla] nvarchar(15) NULL,
	            [Fk_articulo_separador] nvarchar(15) NULL,
	            [Descripcion_etiqueta] [nvarchar](max) NULL,
	            [Descripcion_contra] [nvarchar](max) NULL,
	            [Codigo_barras_contra] [nvarchar](14) NULL,
	            [Etiqueta_caja] [nvarchar](500) NULL,
	            [Codigo_barras_caja] [nvarchar](14) NULL,
	            [Descripcion_caja] [nvarchar](500) NULL,
	            [Sello_DO] [bit] NULL,
	            [Fecha_collita_marca] [bit] NULL,
	            [Lote_marca] [bit] NULL,
	            [Fecha_envase_marca] [bit] NULL,
	            [Fecha_juliana_marca] [bit] NULL,
	            [Fecha_caducidad_marca] [bit] NULL,
	            [Fk_lote_com_on] [nvarchar](4) NULL,
	            [Fk_fecha_collita_com_on] [nvarchar](4) NULL,
	            [Fk_fecha_envase_com_on] [nvarchar](4) NULL,
	            [Fk_fecha_juliana_com_on] [nvarchar](4) NULL,
	            [Fk_fecha_caducidad_com_on] [nvarchar](4) NULL,
	            [Cajas_piso] [smallint] NULL,
	            [Cajas_palet] [smallint] NULL,
	            [Pisos_palet] [smallint] NULL,
	            [Prevision_mensual] [nvarchar](500) NULL,
	            [Estacionalidad] [nvarchar](500) NULL,
	            [Info_relevante_comercial] [nvarchar](500) NULL,
	            [Status] [tinyint] NULL,
	            [Fecha_definitiva] [datetime] NULL,
	            [Fecha_alta] [datetime] NULL,
	            [Fecha_baja] [datetime] NULL,
	            [Edicion] [smallint] NULL,
	            [Observaciones_CustServ] [nvarchar](500) NULL,
             CONSTRAINT [PK_FT_articulos] PRIMARY KEY CLUSTERED 
            (
	            [Codigo_FT] ASC
            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
            ) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]";

            db.ExecuteStoreCommand(sqlInsert);

            // WITH CHECK validates rows already in the table against Articulos when the constraint
            // is added. Any row whose Fk_articulo had no matching Codigo would make this statement
            // fail.
            sqlInsert = @"ALTER TABLE [dbo].[FT_articulos]  WITH CHECK ADD  CONSTRAINT [FK_FT_articulos_Articulos] FOREIGN KEY([Fk_articulo]) REFERENCES [dbo].[Articulos] ([Codigo])";

            db.ExecuteStoreCommand(sqlInsert);

            // The follow-up CHECK CONSTRAINT statement enables the constraint so later inserts and
            // updates are checked. Most foreign keys in this file use this same add-then-enable
            // pair.
            sqlInsert = @"ALTER TABLE [dbo].[FT_articulos] CHECK CONSTRAINT [FK_FT_articulos_Articulos]";

            db.ExecuteStoreCommand(sqlInsert);

            // The suffixes 1 to 9 only keep constraint names unique within the schema. They follow
            // the alphabetical order of the column names (caja, capsula, contra, envase, etiqueta,
            // malla, palet, separador, tapon), not the column order of the CREATE.
            sqlInsert = @"ALTER TABLE [dbo].[FT_articulos]  WITH CHECK ADD  CONSTRAINT [FK_FT_articulos_Articulos1] FOREIGN KEY([Fk_articulo_caja]) REFERENCES [dbo].[Articulos] ([Codigo])";

            db.ExecuteStoreCommand(sqlInsert);

            sqlInsert = @"ALTER TABLE [dbo].[FT_articulos] CHECK CONSTRAINT [FK_FT_articulos_Articulos1]";

            db.ExecuteStoreCommand(sqlInsert);

            sqlInsert = @"ALTER TABLE [dbo].[FT_articulos]  WITH CHECK ADD  CONSTRAINT [FK_FT_articulos_Articulos2] FOREIGN KEY([Fk_articulo_capsula])REFERENCES [dbo].[Articulos] ([Codigo])";

            db.ExecuteStoreCommand(sqlInsert);

            sqlInsert = @"ALTER TABLE [dbo].[FT_articulos] CHECK CONSTRAINT [FK_FT_articulos_Articulos2]";

            db.ExecuteStoreCommand(sqlInsert);

            sqlInsert = @"ALTER TABLE [dbo].[FT_articulos]  WITH CHECK ADD  CONSTRAINT [FK_FT_articulos_Articulos3] FOREIGN KEY([Fk_articulo_contra]) REFERENCES [dbo].[Articulos] ([Codigo])";

            db.ExecuteStoreCommand(sqlInsert);

            sqlInsert = @"ALTER TABLE [dbo].[FT_articulos] CHECK CONSTRAINT [FK_FT_articulos_Articulos3] ";

            db.ExecuteStoreCommand(sqlInsert);

            sqlInsert = @"ALTER TABLE [dbo].[FT_articulos]  WITH CHECK ADD  CONSTRAINT [FK_FT_articulos_Articulos4] FOREIGN KEY([Fk_articulo_envase]) REFERENCES [dbo].[Articulos] ([Codigo])";

            db.ExecuteStoreCommand(sqlInsert);

            sqlInsert = @"ALTER TABLE [dbo].[FT_articulos] CHECK CONSTRAINT [FK_FT_articulos_Articulos4]";

            db.ExecuteStoreCommand(sqlInsert);

            sqlInsert = @"ALTER TABLE [dbo].[FT_articulos]  WITH CHECK ADD  CONSTRAINT [FK_FT_articulos_Articulos5] FOREIGN KEY([Fk_articulo_etiqueta]) REFERENCES [dbo].[Articulos] ([Codigo])";

            db.ExecuteStoreCommand(sqlInsert);

            sqlInsert = @"ALTER TABLE [dbo].[FT_articulos] CHECK CONSTRAINT [FK_FT_articulos_Articulos5]";

            db.ExecuteStoreCommand(sqlInsert);

            sqlInsert = @"ALTER TABLE [dbo].[FT_articulos]  WITH CHECK ADD  CONSTRAINT [FK_FT_articulos_Articulos6] FOREIGN KEY([Fk_articulo_malla]) REFERENCES [dbo].[Articulos] ([Codigo])";

            db.ExecuteStoreCommand(sqlInsert);

            sqlInsert = @"ALTER TABLE [dbo].[FT_articulos] CHECK CONSTRAINT [FK_FT_articulos_Articulos6]";

            db.ExecuteStoreCommand(sqlInsert);

            sqlInsert = @"ALTER TABLE [dbo].[FT_articulos]  WITH CHECK ADD  CONSTRAINT [FK_FT_articulos_Articulos7] FOREIGN KEY([Fk_articulo_palet]) REFERENCES [dbo].[Articulos] ([Codigo])";

            db.ExecuteStoreCommand(sqlInsert);

            sqlInsert = @"ALTER TABLE [dbo].[FT_articulos] CHECK CONSTRAINT [FK_FT_articulos_Articulos7]";

            db.ExecuteStoreCommand(sqlInsert);

            sqlInsert = @"ALTER TABLE [dbo].[FT_articulos]  WITH CHECK ADD  CONSTRAINT [FK_FT_articulos_Articulos8] FOREIGN KEY([Fk_articulo_separador]) REFERENCES [dbo].[Articulos] ([Codigo])";

            db.ExecuteStoreCommand(sqlInsert);

            sqlInsert = @"ALTER TABLE [dbo].[FT_articulos] CHECK CONSTRAINT [FK_FT_articulos_Articulos8]";

            db.ExecuteStoreCommand(sqlInsert);

            sqlInsert = @"ALTER TABLE [dbo].[FT_articulos]  WITH CHECK ADD  CONSTRAINT [FK_FT_articulos_Articulos9] FOREIGN KEY([Fk_articulo_tapon]) REFERENCES [dbo].[Articulos] ([Codigo])";

            db.ExecuteStoreCommand(sqlInsert);

            sqlInsert = @"ALTER TABLE [dbo].[FT_articulos] CHECK CONSTRAINT [FK_FT_articulos_Articulos9]";

            db.ExecuteStoreCommand(sqlInsert);
        }

        /// <summary>
        /// Adds a required description to FT_articulos, which must already exist. The column is NOT
        /// NULL with no DEFAULT, so SQL Server accepts the statement only while the table holds no
        /// rows; on a populated table it raises an error.
        /// </summary>
        [FechaActualizacion("01/06/2013")]
        public void Actualizacion_2013_06_01_1()
        {
            var sqlInsert = @"ALTER TABLE [dbo].[FT_articulos] ADD Descripcion nvarchar(150) NOT NULL";

            db.ExecuteStoreCommand(sqlInsert);
        }

        /// <summary>
        /// Creates two link tables. Pres_venta_doc ties a Pres_venta row, identified by its Serie
        /// and Numero pair, to a Documentacion row. Fincas_do ties a Fincas row to a Denom_origen
        /// row. Each table is created bare and then given its primary key and foreign keys by
        /// separate ALTER statements, which must follow the CREATE.
        /// </summary>
        [FechaActualizacion("02/06/2013")]
        public void Actualizacion_2013_06_02_1()
        {
            // Id has no default, so each insert must supply its uniqueidentifier. Fk_serie and
            // Fk_numero together form the composite reference added below, and their types must
            // match Pres_venta's Serie and Numero for that constraint to be accepted.
            var sqlInsert = @"CREATE TABLE dbo.Pres_venta_doc
	                (
	                Id uniqueidentifier NOT NULL,
	                Fk_serie nvarchar(4) NOT NULL,
	                Fk_numero bigint NOT NULL,
	                Fk_id_doc bigint NOT NULL
	                )  ON [PRIMARY]";

            db.ExecuteStoreCommand(sqlInsert);

            sqlInsert = @"ALTER TABLE dbo.Pres_venta_doc ADD CONSTRAINT
	                PK_Pres_venta_doc PRIMARY KEY CLUSTERED 
	                (
	                Id
	                ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";

            db.ExecuteStoreCommand(sqlInsert);

            // ON DELETE CASCADE removes link rows along with their Pres_venta: deleting the
            // Pres_venta with a given Serie and Numero deletes every Pres_venta_doc row carrying
            // that same pair. ON UPDATE NO ACTION rejects a change to Serie or Numero while links
            // still point at it.
            sqlInsert = @"ALTER TABLE dbo.Pres_venta_doc ADD CONSTRAINT
	                FK_Pres_venta_doc_Pres_venta FOREIGN KEY
	                (
	                Fk_serie,
	                Fk_numero
	                ) REFERENCES dbo.Pres_venta
	                (
	                Serie,
	                Numero
	                ) ON UPDATE  NO ACTION 
	                 ON DELETE  CASCADE";

            db.ExecuteStoreCommand(sqlInsert);

            // NO ACTION on delete means a Documentacion row cannot be deleted while any
            // Pres_venta_doc row still references its Codigo. The link must go first, for example
            // through the cascade from deleting its Pres_venta.
            sqlInsert = @"ALTER TABLE dbo.Pres_venta_doc ADD CONSTRAINT
	            FK_Pres_venta_doc_Documentacion FOREIGN KEY
	            (
	            Fk_id_doc
	            ) REFERENCES dbo.Documentacion
	            (
	            Codigo
	            ) ON UPDATE  NO ACTION 
	             ON DELETE  NO ACTION";

            db.ExecuteStoreCommand(sqlInsert);

            sqlInsert = @"CREATE TABLE dbo.Fincas_do
	                (
	                Fk_finca int NOT NULL,
	                Fk_do smallint NOT NULL
	                )  ON [PRIMARY]";

            db.ExecuteStoreCommand(sqlInsert);

            // The composite key lets a finca hold several denominations but each finca and
            // denomination pair only once. For example, inserting finca 7 with DO 2 a second time
            // fails on the key.
            sqlInsert = @"ALTER TABLE dbo.Fincas_do ADD CONSTRAINT
	                PK_Fincas_do PRIMARY KEY CLUSTERED 
	                (
	                Fk_finca,
	                Fk_do
	                ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";

            db.ExecuteStoreCommand(sqlInsert);

            sqlInsert = @"ALTER TABLE dbo.Fincas_do ADD CONSTRAINT
	            FK_Fincas_do_Fincas FOREIGN KEY
	            (
	            Fk_finca
	            ) REFERENCES dbo.Fincas
	            (
	            Codigo
	            ) ON UPDATE  NO ACTION 
	             ON DELETE  NO ACTION";

            db.ExecuteStoreCommand(sqlInsert);

            sqlInsert = @"ALTER TABLE dbo.Fincas_do ADD CONSTRAINT
	            FK_Fincas_do_Denom_origen FOREIGN KEY
	            (
	            Fk_do
	            ) REFERENCES dbo.Denom_origen
	            (
	            Codigo
	            ) ON UPDATE  NO ACTION 
	             ON DELETE  NO ACTION";

            db.ExecuteStoreCommand(sqlInsert);
        }

        /// <summary>
        /// Gives each Fincas_parcelas row up to three optional Denom_origen references, adding the
        /// columns and their constraints in one ALTER statement. Do_1, Do_2 and Do_3 are nullable
        /// and checked independently, so a row may name zero to three codes. Nothing here stops the
        /// same code appearing in two slots. Existing rows get NULL in all three columns, so the
        /// new constraints accept them.
        /// </summary>
        [FechaActualizacion("03/06/2013")]
        public void Actualizacion_2013_06_03_1()
        {
            var sqlInsert = @"ALTER TABLE [dbo].[Fincas_parcelas] 
                ADD [Do_1] [smallint] NULL,
                [Do_2] [smallint] NULL,
                [Do_3] [smallint] NULL,                
                CONSTRAINT
	            FK_ParcelasDo1_Denom_origen FOREIGN KEY
	            (
	            Do_1
	            ) REFERENCES dbo.Denom_origen
	            (
	            Codigo
	            ) ON UPDATE  NO ACTION 
	             ON DELETE  NO ACTION,
                CONSTRAINT
	            FK_ParcelasDo2_Denom_origen FOREIGN KEY
	            (
	            Do_2
	            ) REFERENCES dbo.Denom_origen
	            (
	            Codigo
	            ) ON UPDATE  NO ACTION 
	             ON DELETE  NO ACTION,
                CONSTRAINT
	            FK_ParcelasDo3_Denom_origen FOREIGN KEY
	            (
	            Do_3
	            ) REFERENCES dbo.Denom_origen
	            (
	            Codigo
	            ) ON UPDATE  NO ACTION 
	             ON DELETE  NO ACTION ";

            db.ExecuteStoreCommand(sqlInsert);

        }

        /// <summary>
        /// Adds eight nullable columns to FT_articulos, then creates three code lookup tables and
        /// two link tables. The link tables tie one FT_articulos row to any number of FT_canales
        /// and FT_CustServ codes. The lookups and FT_articulos must exist before the link tables'
        /// foreign keys are added, which is why each CREATE precedes its ALTERs.
        /// </summary>
        [FechaActualizacion("04/06/2013")]
        public void Actualizacion_2013_06_04_1()
        {
            var sqlInsert = @"ALTER TABLE [dbo].[FT_articulos] ADD Clientes nvarchar(500) NULL";

            db.ExecuteStoreCommand(sqlInsert);

            sqlInsert = @"ALTER TABLE [dbo].[FT_articulos] ADD Articulo_continuidad bit NULL";

            db.ExecuteStoreCommand(sqlInsert);

            sqlInsert = @"ALTER TABLE [dbo].[FT_articulos] ADD Info_relevante_produccion nvarchar(500) NULL";

            db.ExecuteStoreCommand(sqlInsert);

            // Each of the five *_com_on_desc columns pairs by name with one of the five
            // nvarchar(4) Fk_*_com_on columns from the table's creation, holding up to 150
            // characters alongside that code.
            sqlInsert = @"ALTER TABLE [dbo].[FT_articulos] ADD Lote_com_on_desc nvarchar(150) NULL";

            db.ExecuteStoreCommand(sqlInsert);

            sqlInsert = @"ALTER TABLE [dbo].[FT_articulos] ADD Fecha_collita_com_on_desc nvarchar(150) NULL";

            db.ExecuteStoreCommand(sqlInsert);

            sqlInsert = @"ALTER TABLE [dbo].[FT_articulos] ADD Fecha_envase_com_on_desc nvarchar(150) NULL";

            db.ExecuteStoreCommand(sqlInsert);

            sqlInsert = @"ALTER TABLE [dbo].[FT_articulos] ADD Fecha_juliana_com_on_desc nvarchar(150) NULL";

            db.ExecuteStoreCommand(sqlInsert);

            sqlInsert = @"ALTER TABLE [dbo].[FT_articulos] ADD Fecha_caducidad_com_on_desc nvarchar(150) NULL";

            db.ExecuteStoreCommand(sqlInsert);

            // The lookup tables use a four-character Codigo as a NONCLUSTERED primary key. With no
            // other clustered index, their rows are stored as a heap.
            sqlInsert = @"CREATE TABLE [dbo].[FT_canales](
	            [Codigo] [nvarchar](4) NOT NULL,
	            [Descripcion] [nvarchar](250) NULL,
             CONSTRAINT [PK_FT_canales] PRIMARY KEY NONCLUSTERED 
            (
	            [Codigo] ASC
            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
            ) ON [PRIMARY]";

            db.ExecuteStoreCommand(sqlInsert);

            sqlInsert = @"CREATE TABLE [dbo].[FT_com_ons](
	            [Codigo] [nvarchar](4) NOT NULL,
	            [Descripcion] [nvarchar](150) NULL,
             CONSTRAINT [PK_FT_com_ons] PRIMARY KEY NONCLUSTERED 
            (
	            [Codigo] ASC
            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
            ) ON [PRIMARY]";

            db.ExecuteStoreCommand(sqlInsert);

            sqlInsert = @"CREATE TABLE [dbo].[FT_CustServ](
	            [Codigo] [nvarchar](4) NOT NULL,
	            [Descripcion] [nvarchar](250) NULL,
             CONSTRAINT [PK_FT_CustServ] PRIMARY KEY NONCLUSTERED 
            (
	            [Codigo] ASC
            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
            ) ON [PRIMARY]";

            db.ExecuteStoreCommand(sqlInsert);


            // The two-column key lets an FT_articulos row appear with many canal codes, but each
            // pairing only once. Fk_FT_articulo is nvarchar(15) to match Codigo_FT, and
            // Fk_FT_canal is nvarchar(4) to match FT_canales.Codigo.
            sqlInsert = @"CREATE TABLE [dbo].[FT_articulo_canal](
	            [Fk_FT_articulo] [nvarchar](15) NOT NULL,
	            [Fk_FT_canal] [nvarchar](4) NOT NULL,
             CONSTRAINT [PK_FT_articulo_canales] PRIMARY KEY NONCLUSTERED 
            (
	            [Fk_FT_articulo] ASC,
	            [Fk_FT_canal] ASC
            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
            ) ON [PRIMARY]";

            db.ExecuteStoreCommand(sqlInsert);


            // ON UPDATE CASCADE rewrites Fk_FT_articulo when a Codigo_FT changes, and ON DELETE
            // CASCADE drops an article's canal links with it. The canal side keeps the default NO
            // ACTION, so an FT_canales code still in use cannot be deleted.
            sqlInsert = @"ALTER TABLE [dbo].[FT_articulo_canal]  WITH CHECK ADD  CONSTRAINT [FK_FT_articulo_canal_FT_Articlos] FOREIGN KEY([Fk_FT_articulo])
                    REFERENCES [dbo].[FT_Articulos] ([Codigo_FT])
                    ON UPDATE CASCADE
                    ON DELETE CASCADE";

            db.ExecuteStoreCommand(sqlInsert);

            sqlInsert = @"ALTER TABLE [dbo].[FT_articulo_canal] CHECK CONSTRAINT [FK_FT_articulo_canal_FT_Articlos]";

            db.ExecuteStoreCommand(sqlInsert);

            sqlInsert = @"ALTER TABLE [dbo].[FT_articulo_canal]  WITH CHECK ADD  CONSTRAINT [FK_FT_articulo_canal_FT_canales] FOREIGN KEY([Fk_FT_canal])
                    REFERENCES [dbo].[FT_canales] ([Codigo])";

            db.ExecuteStoreCommand(sqlInsert);

            sqlInsert = @"ALTER TABLE [dbo].[FT_articulo_canal] CHECK CONSTRAINT [FK_FT_articulo_canal_FT_canales]";

            db.ExecuteStoreCommand(sqlInsert);




            // Same pattern as FT_articulo_canal, pairing FT_articulos with FT_CustServ codes and
            // cascading only from the article side.
            sqlInsert = @"CREATE TABLE [dbo].[FT_articulo_custServ](
	            [Fk_FT_Articulo] [nvarchar](15) NOT NULL,
	            [Fk_FT_CustServ] [nvarchar](4) NOT NULL,
             CONSTRAINT [PK_FT_articulo_custServ] PRIMARY KEY NONCLUSTERED 
            (
	            [Fk_FT_Articulo] ASC,
	            [Fk_FT_CustServ] ASC
            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
            ) ON [PRIMARY]";

            db.ExecuteStoreCommand(sqlInsert);

            sqlInsert = @"ALTER TABLE [dbo].[FT_articulo_custServ]  WITH CHECK ADD  CONSTRAINT [FK_FT_articulo_custServ_FT_Articulos] FOREIGN KEY([Fk_FT_Articulo])
                REFERENCES [dbo].[FT_Articulos] ([Codigo_FT])
                ON UPDATE CASCADE
                ON DELETE CASCADE";

            db.ExecuteStoreCommand(sqlInsert);

            sqlInsert = @"ALTER TABLE [dbo].[FT_articulo_custServ] CHECK CONSTRAINT [FK_FT_articulo_custServ_FT_Articulos]";

            db.ExecuteStoreCommand(sqlInsert);

            sqlInsert = @"ALTER TABLE [dbo].[FT_articulo_custServ]  WITH CHECK ADD  CONSTRAINT [FK_FT_articulo_custServ_FT_CustServ] FOREIGN KEY([Fk_FT_CustServ])
REFERENCES [dbo].[FT_CustServ] ([Codigo])";

            db.ExecuteStoreCommand(sqlInsert);

            sqlInsert = @"ALTER TABLE [dbo].[FT_articulo_custServ] CHECK CONSTRAINT [FK_FT_articulo_custServ_FT_CustServ]";

            db.ExecuteStoreCommand(sqlInsert);

        }

        /// <summary>
        /// Adds an optional description of up to 100 characters to Codigos_postales; existing rows
        /// get NULL.
        /// </summary>
        [FechaActualizacion("05/06/2013")]
        public void Actualizacion_2013_06_05_1()
        {
            var sqlInsert = @"ALTER TABLE [dbo].[Codigos_postales] 
                ADD [Descripcion] nvarchar(100) NULL";

            db.ExecuteStoreCommand(sqlInsert);

        }

        /// <summary>
        /// Makes Documentacion.Fk_tipo_documento accept NULL, creates FT_Descripcion, and hooks
        /// FT_articulos to it and to Denom_origen. It then creates FT_Articulo_mensaje. Unlike the
        /// first step, the foreign keys added to FT_articulos here are validated against rows that
        /// may already exist. Any Fk_DO value without a matching Denom_origen Codigo makes the
        /// method fail at that statement.
        /// </summary>
        [FechaActualizacion("06/06/2013")]
        public void Actualizacion_2013_06_06_1()
        {
            // ALTER COLUMN requires restating the data type, so smallint is written out alongside
            // NULL.
            var sqlInsert = @"ALTER TABLE Documentacion
                ALTER COLUMN Fk_tipo_documento smallint NULL";

            db.ExecuteStoreCommand(sqlInsert);

            // Fk_documentacion is bigint, the same type Pres_venta_doc.Fk_id_doc uses for its
            // reference to Documentacion.Codigo; the two sides of a foreign key must match.
            sqlInsert = @"CREATE TABLE [dbo].[FT_Descripcion](
	            [Codigo] [nvarchar](4) NOT NULL,
	            [Descripcion] [nvarchar](250) NOT NULL,
                [Fk_documentacion] bigint NULL
             CONSTRAINT [PK_FT_Descripcion] PRIMARY KEY NONCLUSTERED 
            (
	            [Codigo] ASC
            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
            ) ON [PRIMARY]";

            db.ExecuteStoreCommand(sqlInsert);

            sqlInsert = @"ALTER TABLE [dbo].[FT_Descripcion]  WITH CHECK ADD  CONSTRAINT [FK_FT_Descripcion_Documentacion] FOREIGN KEY([Fk_documentacion]) REFERENCES [dbo].[Documentacion] ([Codigo])";

            db.ExecuteStoreCommand(sqlInsert);

            sqlInsert = @"ALTER TABLE [dbo].[FT_Descripcion] CHECK CONSTRAINT [FK_FT_Descripcion_Documentacion]";

            db.ExecuteStoreCommand(sqlInsert);

            // The new column is nullable, so existing FT_articulos rows get NULL. They therefore
            // pass the WITH CHECK validation in the next statement.
            sqlInsert = @"ALTER TABLE [dbo].[FT_articulos] 
                ADD [Fk_FT_descripcion] nvarchar(4) NULL";

            db.ExecuteStoreCommand(sqlInsert);

            sqlInsert = @"ALTER TABLE [dbo].[FT_articulos]  WITH CHECK ADD  CONSTRAINT [FK_FT_articulos_FT_Descripcion] FOREIGN KEY([Fk_FT_descripcion]) REFERENCES [dbo].[FT_Descripcion] ([Codigo])";

            db.ExecuteStoreCommand(sqlInsert);

            sqlInsert = @"ALTER TABLE [dbo].[FT_articulos] CHECK CONSTRAINT [FK_FT_articulos_FT_Descripcion]";

            db.ExecuteStoreCommand(sqlInsert);

            // Fk_DO has existed since the table was created but is only constrained now. Existing
            // rows with a non-null Fk_DO must match a Denom_origen Codigo, or WITH CHECK rejects
            // the constraint.
            sqlInsert = @"ALTER TABLE [dbo].[FT_articulos]  WITH CHECK ADD  CONSTRAINT [FK_FT_articulos_Denom_origen] FOREIGN KEY([Fk_DO]) REFERENCES [dbo].[Denom_origen] ([Codigo])";

            db.ExecuteStoreCommand(sqlInsert);

            sqlInsert = @"ALTER TABLE [dbo].[FT_articulos] CHECK CONSTRAINT [FK_FT_articulos_Denom_origen]";

            db.ExecuteStoreCommand(sqlInsert);

            // Codigo is IDENTITY(1,1), so the server numbers rows 1, 2, 3 in insert order and
            // inserts must leave it out; failed inserts can leave gaps. Mensaje is varchar rather
            // than nvarchar, so it holds up to 1000 bytes of non-Unicode text.
            sqlInsert = @"CREATE TABLE [dbo].[FT_Articulo_mensaje](
	            [Codigo] [bigint] IDENTITY(1,1) NOT NULL,
	            [Fk_FT_articulo] [nvarchar](15) NOT NULL,
	            [Fecha_creacion] [datetime] NULL,
	            [Fecha_caducidad] [datetime] NULL,
	            [Mensaje] [varchar](1000) NULL,
             CONSTRAINT [PK_FT_Articlo_mensaje] PRIMARY KEY CLUSTERED 
            (
	            [Codigo] ASC
            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
            ) ON [PRIMARY]";

            db.ExecuteStoreCommand(sqlInsert);

            // Messages follow their FT_articulos row: deleting the row removes its messages, and
            // changing its Codigo_FT rewrites Fk_FT_articulo to the new value.
            sqlInsert = @"ALTER TABLE [dbo].[FT_Articulo_mensaje]  WITH CHECK ADD  CONSTRAINT [FK_FT_Articulo_mensaje_FT_Articulo] FOREIGN KEY([Fk_FT_articulo])
                REFERENCES [dbo].[FT_articulos] ([Codigo_FT])
                ON UPDATE CASCADE
                ON DELETE CASCADE";

            db.ExecuteStoreCommand(sqlInsert);

            sqlInsert = @"ALTER TABLE [dbo].[FT_Articulo_mensaje] CHECK CONSTRAINT [FK_FT_Articulo_mensaje_FT_Articulo]";

            db.ExecuteStoreCommand(sqlInsert);

        }

        /// <summary>
        /// Creates the Articulos_tipos lookup, links Articulos to it through a new nullable
        /// Fk_articulo_tipo, and adds six decimal columns to Articulos. The lookup must exist
        /// before the foreign key can reference it, and the column must exist before the constraint
        /// names it.
        /// </summary>
        [FechaActualizacion("07/06/2013")]
        public void Actualizacion_2013_06_07_1()
        {
            var sqlInsert = @"CREATE TABLE [dbo].[Articulos_tipos](
	            [Codigo] smallint NOT NULL,
	            [Descripcion] [nvarchar](50) NOT NULL,
             CONSTRAINT [PK_Articulos_tipos] PRIMARY KEY NONCLUSTERED 
            (
	            [Codigo] ASC
            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
            ) ON [PRIMARY]";

            db.ExecuteStoreCommand(sqlInsert);

            sqlInsert = @"ALTER TABLE [dbo].[Articulos] ADD [Fk_articulo_tipo] smallint NULL";

            db.ExecuteStoreCommand(sqlInsert);

            sqlInsert = @"ALTER TABLE [dbo].[Articulos]  WITH CHECK ADD  CONSTRAINT [FK_Articulos_Articulos_tipos] FOREIGN KEY([Fk_articulo_tipo]) REFERENCES [dbo].[Articulos_tipos] ([Codigo])";

            db.ExecuteStoreCommand(sqlInsert);

            sqlInsert = @"ALTER TABLE [dbo].[Articulos] CHECK CONSTRAINT [FK_Articulos_Articulos_tipos]";

            db.ExecuteStoreCommand(sqlInsert);

            // decimal(6,3) keeps six digits with three after the point, so values range from
            // -999.999 to 999.999. For example, 1234.5 overflows and 0.12345 is rounded to 0.123.
            // Longitud omits NULL, which leaves its nullability to the session's ANSI null default
            // setting.
            sqlInsert = @"ALTER TABLE [dbo].[Articulos] ADD Altura decimal(6,3) NULL, 
                    Longitud decimal (6,3), 
                    Anchura decimal(6,3) NULL, 
                    Diametro decimal(6,3) NULL, 
                    Peso_neto decimal(6,3) NULL, 
                    Peso_bruto decimal (6,3) NULL";

            db.ExecuteStoreCommand(sqlInsert);

        }

        /// <summary>
        /// Adds one more Articulos reference to FT_articulos, narrows Documentacion.Fecha_documento
        /// to a date, and gives Documentacion_tipos a short description column.
        /// </summary>
        [FechaActualizacion("08/06/2013")]
        public void Actualizacion_2013_06_08_1()
        {
            var sqlInsert = @"ALTER TABLE [dbo].[FT_articulos] 
                ADD [Fk_articulo_tipo_palet] nvarchar(15) NULL";

            db.ExecuteStoreCommand(sqlInsert);

            // Articulos10 continues the numbering of Articulos1 to Articulos9 from
            // Actualizacion_2013_05_31_1. Constraint names must be unique in the schema, so
            // reusing a suffix would make this statement fail.
            sqlInsert = @"ALTER TABLE [dbo].[FT_articulos]  WITH CHECK ADD  CONSTRAINT [FK_FT_articulos_Articulos10] FOREIGN KEY([Fk_articulo_tipo_palet]) REFERENCES [dbo].[Articulos] ([Codigo])";

            db.ExecuteStoreCommand(sqlInsert);

            sqlInsert = @"ALTER TABLE [dbo].[FT_articulos] CHECK CONSTRAINT [FK_FT_articulos_Articulos10]";

            db.ExecuteStoreCommand(sqlInsert);

            // Converting to date keeps only the day part. A stored value at 14:30 on some day
            // becomes just that day, and the time is lost for every existing row.
            sqlInsert = @"ALTER TABLE Documentacion
                ALTER COLUMN Fecha_documento date NULL";

            db.ExecuteStoreCommand(sqlInsert);

            // Desc_corta holds at most three characters, and existing rows get NULL.
            sqlInsert = @"ALTER TABLE Documentacion_tipos
                ADD Desc_corta nvarchar(3) NULL";

            db.ExecuteStoreCommand(sqlInsert);

        }

    }
}
