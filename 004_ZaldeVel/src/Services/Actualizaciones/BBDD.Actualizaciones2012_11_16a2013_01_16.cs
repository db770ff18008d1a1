/*
 * Applies a dated sequence of SQL Server schema changes for the BBDD partial class, with one
 * public method per change, each tagged with a FechaActualizacion date string. Each method builds
 * a raw T-SQL string, hands it to the shared db field's ExecuteStoreCommand, and then reuses the
 * same variable for the next statement. Within a method the statements must run in written order,
 * because constraints and keys refer to tables created a few lines earlier. Later methods also
 * assume objects created by earlier ones. For example, the 28/11/2012 and 29/11/2012 methods drop
 * and rebuild the Tipo_informe tables first created on 26/11/2012. Only the drops in those two
 * methods are guarded by IF EXISTS, so rerunning most methods fails when a CREATE TABLE or ADD
 * hits an object that already exists.
 */
using Microsoft.EntityFrameworkCore;
using System.Transactions;

namespace ZaldeVel.Services.Actualizaciones
{
    public partial class BBDD
    {
        /// <summary>
        /// Creates three line-level split tables for purchase delivery notes, purchase invoices and
        /// sales delivery notes, each with a foreign key to Asientos_codigos_reparto and one to its
        /// parent line table. The referenced tables Asientos_codigos_reparto, Alb_compra_lineas,
        /// Fac_compra_lineas and Alb_venta_lineas must already exist with the keys named in the
        /// REFERENCES clauses.
        /// </summary>
        [FechaActualizacion("16/11/2012")]
		public void Actualizacion16_11_2012_2()
		{
			// All three split tables share this shape. importe is decimal(15, 6), which leaves 9
			// digits before the point, so the largest value is 999,999,999.999999. id is a
			// uniqueidentifier with no default, so each insert must supply it.
			string sqlScript = "CREATE TABLE [dbo].[Alb_compra_repartos](\r\n" +
		        "	[id] [uniqueidentifier] NOT NULL,\r\n" +
		        "	[fk_codigo_reparto] [smallint] NOT NULL,\r\n" +
		        "	[importe] [decimal](15, 6) NOT NULL,\r\n" +
		        "	[fk_linea] [uniqueidentifier] NOT NULL,\r\n" +
                " CONSTRAINT [PK_Alb_compra_repartos] PRIMARY KEY CLUSTERED \r\n" +
                "(\r\n" +
		        "	[id] ASC\r\n" +
                ") ) ON [PRIMARY]";

			// The table must exist before the two ALTER TABLE statements below can attach
			// constraints to it.
			db.ExecuteStoreCommand(sqlScript);

			// ON UPDATE CASCADE means that renumbering a codigo in Asientos_codigos_reparto
			// rewrites fk_codigo_reparto here. There is no ON DELETE clause, so the default NO
			// ACTION applies, and deleting a code that is still referenced is rejected. WITH CHECK
			// validates existing rows; the table was just created and is empty, so this cannot
			// fail.
			sqlScript = "ALTER TABLE [dbo].[Alb_compra_repartos]  WITH CHECK ADD  CONSTRAINT [FK_alb_compra_repartos_codigos_reparto1] FOREIGN KEY([fk_codigo_reparto])\r\n" +
            "REFERENCES [dbo].[Asientos_codigos_reparto] ([codigo])\r\n" +
			"ON UPDATE CASCADE";
			db.ExecuteStoreCommand(sqlScript);

			// ON DELETE CASCADE removes a line's split rows automatically when that purchase
			// delivery note line is deleted. Without it, the delete would be rejected while splits
			// exist.
			sqlScript = "ALTER TABLE [dbo].[Alb_compra_repartos]  WITH CHECK ADD  CONSTRAINT [FK_alb_compra_repartos_alb_compra_lineas] FOREIGN KEY([fk_linea])\r\n" +
            "REFERENCES [dbo].[Alb_compra_lineas] ([Id])\r\n" +
			"ON DELETE CASCADE";
			db.ExecuteStoreCommand(sqlScript);

			// Same structure as Alb_compra_repartos, but the parent is purchase invoice lines, so
			// the constraint names differ to stay unique in the schema.
			sqlScript = "CREATE TABLE [dbo].[Fac_compra_repartos](\r\n" +
		        "	[id] [uniqueidentifier] NOT NULL,\r\n" +
		        "	[fk_codigo_reparto] [smallint] NOT NULL,\r\n" +
		        "	[importe] [decimal](15, 6) NOT NULL,\r\n" +
		        "	[fk_linea] [uniqueidentifier] NOT NULL,\r\n" +
                " CONSTRAINT [PK_Fac_compra_repartos] PRIMARY KEY CLUSTERED \r\n" +
                "(\r\n" +
		        "	[id] ASC\r\n" +
                ") ) ON [PRIMARY]";

			db.ExecuteStoreCommand(sqlScript);

			sqlScript = "ALTER TABLE [dbo].[Fac_compra_repartos]  WITH CHECK ADD  CONSTRAINT [FK_Fac_compra_repartos_codigos_reparto1] FOREIGN KEY([fk_codigo_reparto])\r\n" +
            "REFERENCES [dbo].[Asientos_codigos_reparto] ([codigo])\r\n" +
			"ON UPDATE CASCADE";
			db.ExecuteStoreCommand(sqlScript);

			// Deleting a Fac_compra_lineas row cascades to its splits here, in the same way as for
			// delivery note lines.
			sqlScript = "ALTER TABLE [dbo].[Fac_compra_repartos]  WITH CHECK ADD  CONSTRAINT [FK_Fac_compra_repartos_Fac_compra_lineas] FOREIGN KEY([fk_linea])\r\n" +
            "REFERENCES [dbo].[Fac_compra_lineas] ([Id])\r\n" +
			"ON DELETE CASCADE";
			db.ExecuteStoreCommand(sqlScript);

			// Sales-side counterpart of the two purchase tables above, with the same columns and
			// the same decimal(15, 6) range.
			sqlScript = "CREATE TABLE [dbo].[Alb_venta_repartos](\r\n" +
		        "	[id] [uniqueidentifier] NOT NULL,\r\n" +
		        "	[fk_codigo_reparto] [smallint] NOT NULL,\r\n" +
		        "	[importe] [decimal](15, 6) NOT NULL,\r\n" +
                "	[fk_linea] [uniqueidentifier] NOT NULL,\r\n" +
                " CONSTRAINT [PK_Alb_venta_repartos] PRIMARY KEY CLUSTERED \r\n" +
                "(\r\n" +
		        "	[id] ASC\r\n" +
                ") ) ON [PRIMARY]";

			db.ExecuteStoreCommand(sqlScript);

			sqlScript = "ALTER TABLE [dbo].[Alb_venta_repartos]  WITH CHECK ADD  CONSTRAINT [FK_Alb_venta_repartos_codigos_reparto1] FOREIGN KEY([fk_codigo_reparto])\r\n" +
            "REFERENCES [dbo].[Asientos_codigos_reparto] ([codigo])\r\n" +
			"ON UPDATE CASCADE";
			db.ExecuteStoreCommand(sqlScript);

			// Ties each sales split to an Alb_venta_lineas row and deletes the splits together
			// with their line.
			sqlScript = "ALTER TABLE [dbo].[Alb_venta_repartos]  WITH CHECK ADD  CONSTRAINT [FK_Alb_venta_repartos_Alb_venta_lineas] FOREIGN KEY([fk_linea])\r\n" +
            "REFERENCES [dbo].[Alb_venta_lineas] ([Id])\r\n" +
			"ON DELETE CASCADE";
			db.ExecuteStoreCommand(sqlScript);

		}

        /// <summary>
        /// Adds a nullable Aux_codigo column to Alb_liq. Because the column allows NULL and has no
        /// default, existing rows get NULL.
        /// </summary>
        [FechaActualizacion("19/11/2012")]
        public void Actualizacion19_11_2012_1()
        {
            string sqlScript = "ALTER TABLE Alb_liq ADD\r\n" +
                "Aux_codigo nvarchar(40)";

            db.ExecuteStoreCommand(sqlScript);
        }

        /// <summary>
        /// Creates a report type catalogue and a per-type parameter table, links them with a
        /// foreign key, and seeds one report type. The 28/11/2012 and 29/11/2012 methods later
        /// replace both tables.
        /// </summary>
        [FechaActualizacion("26/11/2012")]
        public void Actualizacion26_11_2012_1()
        {
            // Codigo is IDENTITY(1,1), so SQL Server assigns it. On a fresh table the first
            // inserted row gets 1, the next gets 2, and so on.
            string sqlScript = "CREATE TABLE [dbo].[Tipo_informe](\r\n" +
	            "[Codigo] [smallint] IDENTITY(1,1) NOT NULL,\r\n" +
	            "[Descripcion] [nvarchar](50) NULL,\r\n" +
             " CONSTRAINT [PK_Tipo_Informe] PRIMARY KEY CLUSTERED \r\n" +
            "(\r\n" +
	            "[Codigo] ASC\r\n" +
            ")WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]\r\n" +
            ") ON [PRIMARY]";
            db.ExecuteStoreCommand(sqlScript);

            // The primary key is the pair (Fk_tipo_informe, Cada_x_dias), which allows one row per
            // report type and interval. Cada_x_dias is tinyint, so it ranges from 0 to 255.
            // Fecha_ultima_impresion is NOT NULL here, so every row needs a date at insert time.
            sqlScript = "CREATE TABLE [dbo].[Tipo_informe_parametros](\r\n" +
	            "[Fk_tipo_informe] [smallint] NOT NULL,\r\n" +
	            "[Cada_x_dias] [tinyint] NOT NULL,\r\n" +
	            "[Fecha_ultima_impresion] [datetime] NOT NULL,\r\n" +
             " CONSTRAINT [PK_Tipo_informe_parametros] PRIMARY KEY CLUSTERED \r\n" +
            "(\r\n" +
	            "[Fk_tipo_informe] ASC,\r\n" +
	            "[Cada_x_dias] ASC\r\n" +
            ")WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]\r\n" +
            ") ON [PRIMARY]";
            db.ExecuteStoreCommand(sqlScript);

            // Must run after both CREATE TABLE statements above, because a foreign key needs the
            // referenced key on Tipo_informe.Codigo to exist.
            sqlScript = "ALTER TABLE [dbo].[Tipo_informe_parametros]  WITH CHECK ADD  CONSTRAINT [FK_Tipo_informe_parametros_Tipo_informe] FOREIGN KEY([Fk_tipo_informe])\r\n" +
            "REFERENCES [dbo].[Tipo_informe] ([Codigo])";
            db.ExecuteStoreCommand(sqlScript);

            // Marks the constraint as enabled for later inserts and updates. The WITH CHECK on the
            // ADD already validated existing rows.
            sqlScript = "ALTER TABLE [dbo].[Tipo_informe_parametros] CHECK CONSTRAINT [FK_Tipo_informe_parametros_Tipo_informe]";
            db.ExecuteStoreCommand(sqlScript);

            // Only Descripcion is listed because the identity column is skipped in a VALUES list,
            // so this row receives the next identity value, which is 1 on a fresh table.
            sqlScript = "Insert into [dbo].[Tipo_informe] values ('Resumen periodicidad mensual')";
            db.ExecuteStoreCommand(sqlScript);
        }

        /// <summary>
        /// Rebuilds Tipo_informe with a plain smallint key in place of an identity one. Callers
        /// must therefore supply Codigo explicitly on every insert.
        /// </summary>
        [FechaActualizacion("28/11/2012")]
        public void Actualizacion28_11_2012_1()
        {
            // The foreign key from Tipo_informe_parametros is dropped first because SQL Server
            // refuses to drop a table that a foreign key still references. The IF EXISTS guard
            // lets this step pass when the constraint is absent.
            string sqlScript = "IF  EXISTS (SELECT * FROM sys.foreign_keys WHERE object_id = OBJECT_ID(N'[dbo].[FK_Tipo_informe_parametros_Tipo_informe]') AND parent_object_id = OBJECT_ID(N'[dbo].[Tipo_informe_parametros]'))\r\n" +
                "ALTER TABLE [dbo].[Tipo_informe_parametros] DROP CONSTRAINT [FK_Tipo_informe_parametros_Tipo_informe]";
            db.ExecuteStoreCommand(sqlScript);

            // Dropping the table also discards its rows, including the row seeded on 26/11/2012.
            // This method inserts no replacement row.
            sqlScript = "IF  EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[Tipo_informe]') AND type in (N'U'))\r\n" +
                    "DROP TABLE [dbo].[Tipo_informe]";
            db.ExecuteStoreCommand(sqlScript);

            // The layout is the same as before except that IDENTITY is gone, so an INSERT that
            // omits Codigo now fails on the NOT NULL column.
            sqlScript = "CREATE TABLE [dbo].[Tipo_informe](\r\n" +
	            "[Codigo] [smallint] NOT NULL,\r\n" +
	            "[Descripcion] [nvarchar](50) NULL,\r\n" +
             " CONSTRAINT [PK_Tipo_Informe] PRIMARY KEY CLUSTERED \r\n" +
            "(\r\n" +
	            "[Codigo] ASC\r\n" +
            ")WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]\r\n" +
            ") ON [PRIMARY]";
            db.ExecuteStoreCommand(sqlScript);

            // Re-adds the link to the new, empty Tipo_informe. WITH CHECK fails here if
            // Tipo_informe_parametros holds any row whose Fk_tipo_informe has no match, because no
            // codes exist yet.
            sqlScript = "ALTER TABLE [dbo].[Tipo_informe_parametros]  WITH CHECK ADD  CONSTRAINT [FK_Tipo_informe_parametros_Tipo_informe] FOREIGN KEY([Fk_tipo_informe])\r\n" +
                    "REFERENCES [dbo].[Tipo_informe] ([Codigo])";
            db.ExecuteStoreCommand(sqlScript);

            sqlScript = "ALTER TABLE [dbo].[Tipo_informe_parametros] CHECK CONSTRAINT [FK_Tipo_informe_parametros_Tipo_informe]";
            db.ExecuteStoreCommand(sqlScript);

        }

        /// <summary>
        /// Adds a nullable Observaciones nvarchar(1000) column to seven document line tables.
        /// Existing lines get NULL.
        /// </summary>
        [FechaActualizacion("29/11/2012")]
        public void Actualizacion29_11_2012_1()
        {
            string sqlScript = "ALTER TABLE Facturas_venta_lineas ADD Observaciones nvarchar(1000)";
            db.ExecuteStoreCommand(sqlScript);

            sqlScript = "ALTER TABLE Fac_compra_lineas ADD Observaciones nvarchar(1000)";
            db.ExecuteStoreCommand(sqlScript);

            sqlScript = "ALTER TABLE Alb_compra_lineas ADD Observaciones nvarchar(1000)";
            db.ExecuteStoreCommand(sqlScript);

            sqlScript = "ALTER TABLE Alb_venta_lineas ADD Observaciones nvarchar(1000)";
            db.ExecuteStoreCommand(sqlScript);

            sqlScript = "ALTER TABLE Ped_venta_lineas ADD Observaciones nvarchar(1000)";
            db.ExecuteStoreCommand(sqlScript);

            sqlScript = "ALTER TABLE Ped_compra_lineas ADD Observaciones nvarchar(1000)";
            db.ExecuteStoreCommand(sqlScript);

            sqlScript = "ALTER TABLE Pres_venta_lineas ADD Observaciones nvarchar(1000)";
            db.ExecuteStoreCommand(sqlScript);
        }

        /// <summary>
        /// Relaxes and extends the printing-related columns. The three statements are independent,
        /// and each touches only one table.
        /// </summary>
        [FechaActualizacion("29/11/2012")]
        public void Actualizacion29_11_2012_2()
        {
            // Makes Fecha_ultima_impresion nullable, so parameter rows can be stored without a
            // date.
            string sqlScript = "ALTER TABLE Tipo_informe_parametros ALTER COLUMN\r\n" +
                "Fecha_ultima_impresion datetime NULL";
            db.ExecuteStoreCommand(sqlScript);

            // Parametros must already exist. Both new columns are added without a default, so
            // existing rows get NULL.
            sqlScript = "ALTER TABLE Parametros ADD\r\n" +
                "Fecha_ultima_impresion_auto datetime NULL";
            db.ExecuteStoreCommand(sqlScript);

            sqlScript = "ALTER TABLE Parametros ADD\r\n" +
                "Estado_imprimiendo bit";
            db.ExecuteStoreCommand(sqlScript);
        }

        /// <summary>
        /// Replaces Tipo_informe_parametros with a version keyed by a surrogate identity, and adds
        /// Fecha_imprimiendo to Parametros.
        /// </summary>
        [FechaActualizacion("29/11/2012")]
        public void Actualizacion29_11_2012_e()
        {
            // Removes the link before dropping the child table. The IF EXISTS guard keeps this
            // step from failing when the constraint is already gone.
            string sqlScript = "IF  EXISTS (SELECT * FROM sys.foreign_keys WHERE object_id = OBJECT_ID(N'[dbo].[FK_Tipo_informe_parametros_Tipo_informe]') AND parent_object_id = OBJECT_ID(N'[dbo].[Tipo_informe_parametros]'))\r\n" +
                "ALTER TABLE [dbo].[Tipo_informe_parametros] DROP CONSTRAINT [FK_Tipo_informe_parametros_Tipo_informe]";
            db.ExecuteStoreCommand(sqlScript);

            // All parameter rows are lost here, and the new table below starts empty.
            sqlScript = "IF  EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[Tipo_informe_parametros]') AND type in (N'U'))\r\n" +
                "DROP TABLE [dbo].[Tipo_informe_parametros]";
            db.ExecuteStoreCommand(sqlScript);

            // With Codigo as the only key, the pair (Fk_tipo_informe, Cada_x_dias) is no longer
            // unique, so several rows may share the same report type and interval. The new primary
            // key name ends in _1, which keeps it distinct from the name used by the earlier
            // table.
            sqlScript = "CREATE TABLE [dbo].[Tipo_informe_parametros](\r\n" +
	            "[Codigo] [int] IDENTITY(1,1) NOT NULL,\r\n" +
	            "[Fk_tipo_informe] [smallint] NOT NULL,\r\n" +
	            "[Cada_x_dias] [tinyint] NOT NULL,\r\n" +
	            "[Fecha_ultima_impresion] [datetime] NULL,\r\n" +
             " CONSTRAINT [PK_Tipo_informe_parametros_1] PRIMARY KEY CLUSTERED \r\n" +
            "(\r\n" +
	            "[Codigo] ASC\r\n" +
            ")WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]\r\n" +
            ") ON [PRIMARY]";
            db.ExecuteStoreCommand(sqlScript);

            // Re-creates the link to Tipo_informe. It cannot fail on data because the table was
            // just created empty.
            sqlScript = "ALTER TABLE [dbo].[Tipo_informe_parametros]  WITH CHECK ADD  CONSTRAINT [FK_Tipo_informe_parametros_Tipo_informe] FOREIGN KEY([Fk_tipo_informe])\r\n" +
            "REFERENCES [dbo].[Tipo_informe] ([Codigo])";
            db.ExecuteStoreCommand(sqlScript);

            sqlScript = "ALTER TABLE [dbo].[Tipo_informe_parametros] CHECK CONSTRAINT [FK_Tipo_informe_parametros_Tipo_informe]";
            db.ExecuteStoreCommand(sqlScript);

            sqlScript = "ALTER TABLE Parametros ADD\r\n" +
                "Fecha_imprimiendo datetime NULL";
            db.ExecuteStoreCommand(sqlScript);

        }

        /// <summary>
        /// Moves article images out of Articulos into their own table. The DROP COLUMN runs first
        /// and copies nothing, so any stored images are discarded.
        /// </summary>
        [FechaActualizacion("10/12/2012")]
        public void Actualizacion10_12_2012()
        {

            string sqlScript = "ALTER TABLE Articulos DROP COLUMN Imagen";
            db.ExecuteStoreCommand(sqlScript);

            // The image column type keeps its large data on the PRIMARY filegroup through
            // TEXTIMAGE_ON.
            sqlScript = "CREATE TABLE dbo.Articulos_imagenes\r\n" +
	                    "	(\r\n" +
	                    "	Articulo int NOT NULL,\r\n" +
	                    "	Imagen image NOT NULL\r\n" +
	                    "	)  ON [PRIMARY]\r\n" +
	                    " TEXTIMAGE_ON [PRIMARY]";
            db.ExecuteStoreCommand(sqlScript);

            // Keying on Articulo alone allows at most one image per article.
            sqlScript = "ALTER TABLE dbo.Articulos_imagenes ADD CONSTRAINT\r\n" +
	                    "	PK_Articulos_imagenes PRIMARY KEY CLUSTERED \r\n" +
	                    "	(\r\n" +
	                    "	Articulo\r\n" +
	                    "	) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(sqlScript);

            // NO ACTION on both update and delete means an article that has an image row cannot be
            // deleted, or have its Codigo changed, until the image row is removed. Articulo is
            // int, so Articulos.Codigo must also be int for this key to be created.
            sqlScript = "ALTER TABLE dbo.Articulos_imagenes ADD CONSTRAINT\r\n" +
	                    "	FK_Articulos_imagenes_Articulos FOREIGN KEY\r\n" +
	                    "	(\r\n" +
	                    "	Articulo\r\n" +
	                    "	) REFERENCES dbo.Articulos\r\n" +
	                    "	(\r\n" +
	                    "	Codigo\r\n" +
	                    "	) ON UPDATE  NO ACTION \r\n" +
	                    "	 ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sqlScript);
        }

        /// <summary>
        /// Same move as for articles, applied to people. The old Imagen column is dropped before
        /// the new table exists, and no data is carried over.
        /// </summary>
        [FechaActualizacion("11/12/2012")]
        public void Actualizacion11_12_2012()
        {
            string sqlScript = "ALTER TABLE Personas DROP COLUMN Imagen";
            db.ExecuteStoreCommand(sqlScript);

            // Persona is keyed alone, so each person has at most one image.
            sqlScript = "CREATE TABLE dbo.Personas_imagenes\r\n" +
	                    "	(\r\n" +
	                    "	Persona nvarchar(15) NOT NULL,\r\n" +
	                    "	Imagen image NOT NULL\r\n" +
	                    "	)  ON [PRIMARY]\r\n" +
	                    " TEXTIMAGE_ON [PRIMARY]";
            db.ExecuteStoreCommand(sqlScript);

            sqlScript = "ALTER TABLE dbo.Personas_imagenes ADD CONSTRAINT\r\n" +
	                    "	PK_Personas_imagenes PRIMARY KEY CLUSTERED \r\n" +
	                    "	(\r\n" +
	                    "	Persona\r\n" +
	                    "	) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(sqlScript);

            // NO ACTION blocks deleting, or recoding, a person who still has an image row.
            sqlScript = "ALTER TABLE dbo.Personas_imagenes ADD CONSTRAINT\r\n" +
	                    "	FK_Personas_imagenes_Personas FOREIGN KEY\r\n" +
	                    "	(\r\n" +
	                    "	Persona\r\n" +
	                    "	) REFERENCES dbo.Personas\r\n" +
	                    "	(\r\n" +
	                    "	Codigo\r\n" +
	                    "	) ON UPDATE  NO ACTION \r\n" +
	                    "	 ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sqlScript);
        }

        /// <summary>
        /// Creates the fixed asset model: asset families, assets with their purchase, depreciation
        /// and account data, and per-asset splits. Tables are created before the keys and foreign
        /// keys that depend on them.
        /// </summary>
        [FechaActualizacion("16/12/2012")]
        public void Actualizacion16_12_2012()
        {
            // Codigo is nvarchar(5), matching Activos.Fk_familia below. The referencing column
            // must have the same type for the foreign key to be accepted.
            string sqlScript = "CREATE TABLE [dbo].[Familias_activos](\r\n" +
		                "[Codigo] [nvarchar] (5) NOT NULL,\r\n" +
		                "[Descripcion] [nvarchar](100) NULL,\r\n" +
                        "[Tipo_inmovilizado] Tinyint NULL,\r\n" +
                     " CONSTRAINT [PK_Familias_activos] PRIMARY KEY CLUSTERED \r\n" +
                    "(\r\n" +
		                "[Codigo] ASC\r\n" +
                    ")) ON [PRIMARY]";
            db.ExecuteStoreCommand(sqlScript);

            // The table is created without a key, and its primary key is added separately after
            // the column descriptions. Descripcion starts as nchar(10); the 07/01/2013 method
            // widens it. En_curso is the only NOT NULL column besides Codigo, and its default of 0
            // fills it when an insert omits it. Tasa columns are decimal(5, 2), with a maximum of
            // 999.99. Valor columns are decimal(15, 2), with a maximum of 9,999,999,999,999.99.
            sqlScript = "CREATE TABLE dbo.Activos\r\n" +
	                    "	(\r\n" +
	                    "	Codigo nvarchar(10) NOT NULL,\r\n" +
	                    "	Descripcion nchar(10) NULL,\r\n" +
	                    "	Tipo_activo tinyint NULL,\r\n" +
	                    "	Fk_familia nvarchar(5) NULL,\r\n" +
	                    "	Serie_doc nvarchar(6) NULL,\r\n" +
	                    "	Num_doc nvarchar(20) NULL,\r\n" +
	                    "	Fecha_doc date NULL,\r\n" +
	                    "	Proveedor int NULL,\r\n" +
	                    "	Fecha_compra date NULL,\r\n" +
	                    "	Fecha_alta date NULL,\r\n" +
	                    "	Fecha_baja date NULL,\r\n" +
	                    "	Fecha_ultima_amort date NULL,\r\n" +
	                    "	Valor_compra decimal(15, 2) NULL,\r\n" +
	                    "	Valor_regularizado decimal(15, 2) NULL,\r\n" +
	                    "	Tipo_amortizacion tinyint NULL,\r\n" +
	                    "	Cuenta_activo nvarchar(12) NULL,\r\n" +
	                    "	Cuenta_amort_acumulada nvarchar(12) NULL,\r\n" +
	                    "	Cuenta_dotacion_amort nvarchar(12) NULL,\r\n" +
	                    "	Cuenta_beneficio_amort nvarchar(12) NULL,\r\n" +
	                    "	Vida_util int NULL,\r\n" +
	                    "	Horas_turno tinyint NULL,\r\n" +
	                    "	Turnos tinyint NULL,\r\n" +
	                    "	Tasa_minima decimal(5, 2) NULL,\r\n" +
	                    "	Tasa_maxima decimal(5, 2) NULL,\r\n" +
	                    "	Tasa_actual decimal(5, 2) NULL,\r\n" +
	                    "	En_curso bit NOT NULL DEFAULT (0),\r\n" +
	                    "	Observaciones nvarchar(500) NULL\r\n" +
	                    "	)  ON [PRIMARY]";
            db.ExecuteStoreCommand(sqlScript);

            // Stores the list of Tipo_activo codes as the column's MS_Description extended
            // property, which documents the column in the catalogue without constraining its
            // values.
            sqlScript = "DECLARE @v sql_variant \r\n" +
                        "SET @v = N'0-Material,1-Inmaterial,2-Gtos.establecimiento'\r\n" +
                        "EXECUTE sp_addextendedproperty N'MS_Description', @v, N'SCHEMA', N'dbo', N'TABLE', N'Activos', N'COLUMN', N'Tipo_activo'";
            db.ExecuteStoreCommand(sqlScript);

            // Same technique for Tipo_amortizacion. Nothing in the schema enforces that only the
            // listed codes are stored.
            sqlScript = "DECLARE @v sql_variant \r\n" +
                        "SET @v = N'1 lineal,2 degresivo, 3 libre'\r\n" +
                        "EXECUTE sp_addextendedproperty N'MS_Description', @v, N'SCHEMA', N'dbo', N'TABLE', N'Activos', N'COLUMN', N'Tipo_amortizacion'";
            db.ExecuteStoreCommand(sqlScript);


            // The primary key must exist before Activos_repartos can reference Activos.Codigo,
            // because a foreign key needs a primary or unique key on the target.
            sqlScript = "ALTER TABLE dbo.Activos ADD CONSTRAINT\r\n" +
	                "PK_Activos PRIMARY KEY CLUSTERED \r\n" +
	                "(\r\n" +
	                "Codigo\r\n" +
	                ") WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(sqlScript);

            // Fk_familia is nullable, so an asset may have no family, and a NULL passes the check.
            // ON UPDATE CASCADE carries family code changes into Activos.
            sqlScript = "ALTER TABLE [dbo].[Activos]  WITH CHECK ADD  CONSTRAINT [FK_Activos_Familias_activos] FOREIGN KEY([Fk_familia])\r\n" +
                        "REFERENCES [dbo].[Familias_activos] ([codigo])\r\n" +
                        "ON UPDATE CASCADE";
            db.ExecuteStoreCommand(sqlScript);

            // Mirrors the document split tables, but fk_activo is nvarchar(10) to match
            // Activos.Codigo, in place of a line uniqueidentifier.
            sqlScript = "CREATE TABLE [dbo].[Activos_repartos](\r\n" +
	                    "[id] [uniqueidentifier] NOT NULL,\r\n" +
	                    "[fk_codigo_reparto] [smallint] NOT NULL,\r\n" +
	                    "[importe] [decimal](15, 6) NOT NULL,\r\n" +
	                    "[fk_activo] [nvarchar] (10) NOT NULL,\r\n" +
                     " CONSTRAINT [PK_Activos_repartos] PRIMARY KEY CLUSTERED \r\n" +
                    "(\r\n" +
	                    "[id] ASC\r\n" +
                    ")) ON [PRIMARY]";
            db.ExecuteStoreCommand(sqlScript);

            sqlScript = "ALTER TABLE [dbo].[Activos_repartos]  WITH CHECK ADD  CONSTRAINT [FK_Activos_repartos_codigos_reparto1] FOREIGN KEY([fk_codigo_reparto])\r\n" +
                        "REFERENCES [dbo].[Asientos_codigos_reparto] ([codigo])\r\n" +
                        "ON UPDATE CASCADE";
            db.ExecuteStoreCommand(sqlScript);

            // Deleting an asset removes its splits through the cascade. Changing a reparto code
            // cascades through the previous constraint.
            sqlScript = "ALTER TABLE [dbo].[Activos_repartos]  WITH CHECK ADD  CONSTRAINT [FK_Activos_repartos_Activos] FOREIGN KEY([fk_activo])\r\n" +
                        "REFERENCES [dbo].[Activos] ([Codigo])\r\n" +
                        "ON DELETE CASCADE";
            db.ExecuteStoreCommand(sqlScript);
        }

        /// <summary>
        /// Adds an asset image table plus two columns on Activos. The image table must be created
        /// before its foreign key.
        /// </summary>
        [FechaActualizacion("06/01/2013")]
        public void Actualizacion_2013_01_06()
        {
            // Unlike the article and person image tables, the key here is a separate
            // uniqueidentifier, so one asset can have many images. Each insert must supply id
            // because no default is defined.
            string sqlScript = "CREATE TABLE [dbo].[Activos_imagenes](\r\n" +
                            "[id] [uniqueidentifier] NOT NULL,\r\n" +
	                        "[Activo] [nvarchar] (10) NOT NULL,\r\n" +
	                        "[Imagen] [image] NOT NULL,\r\n" +
                         " CONSTRAINT [PK_Activos_imageness] PRIMARY KEY CLUSTERED \r\n" +
                        "(\r\n" +
	                        "[id] ASC\r\n" +
                        ")WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]\r\n" +
                        ") ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]";
            db.ExecuteStoreCommand(sqlScript);

            // There is no cascade, so NO ACTION applies, and deleting an asset that has images is
            // rejected even though its splits would cascade.
            sqlScript = "ALTER TABLE [dbo].[Activos_imagenes]  WITH CHECK ADD  CONSTRAINT [FK_Activos_imagenes_Activos] FOREIGN KEY([Activo])\r\n" +
            "REFERENCES [dbo].[activos] ([Codigo])";
            db.ExecuteStoreCommand(sqlScript);

            sqlScript = "ALTER TABLE [dbo].[Activos] ADD Tags nvarchar(max) NULL";
            db.ExecuteStoreCommand(sqlScript);

            // A timestamp column is set by SQL Server itself and changes on every update of the
            // row, so inserts and updates must not supply it. A table can hold only one such
            // column.
            sqlScript = "ALTER TABLE [dbo].[Activos] ADD Bloqueo Timestamp NULL";
            db.ExecuteStoreCommand(sqlScript);
        }

        /// <summary>
        /// Widens the asset description created as nchar(10) on 16/12/2012 to nvarchar(100).
        /// Existing values keep the trailing spaces that nchar padded them with.
        /// </summary>
        [FechaActualizacion("07/01/2013")]
        public void Actualizacion_2013_01_07()
        {
            string sqlScript = "ALTER TABLE Activos ALTER COLUMN Descripcion nvarchar(100) NULL";
            db.ExecuteStoreCommand(sqlScript);
        }

        /// <summary>
        /// Two independent nullable additions. Existing campaigns and settlements get NULL in the
        /// new columns.
        /// </summary>
        [FechaActualizacion("10/01/2013")]
        public void Actualizacion_2013_01_10_1()
        {      
            string sqlScript = "ALTER TABLE CAMPAÑAS ADD Fecha_cierre date NULL";
            db.ExecuteStoreCommand(sqlScript);

            sqlScript = "ALTER TABLE LIQUIDACIONES ADD Texto VARCHAR(100) NULL";
            db.ExecuteStoreCommand(sqlScript);            
        }

        /// <summary>
        /// Creates the payment document series table, keyed by a four-character Serie that matches
        /// the width of Pagos_cuenta.Serie. Ultimo_numero is bigint and nullable.
        /// </summary>
        [FechaActualizacion("11/01/2013")]
        public void Actualizacion_2013_01_11_1()
        {
            string sqlScript = "CREATE TABLE [dbo].[Series_documentos_pago](\r\n" +
	                "[Serie] [nvarchar](4) NOT NULL,\r\n" +
	                "[Descripcion] [nvarchar](100) NULL,\r\n" +
	                "[Ultimo_numero] [bigint] NULL,\r\n" +
                 " CONSTRAINT [PK_Series_documentos_pago] PRIMARY KEY CLUSTERED \r\n" +
                "(\r\n" +
	                "[Serie] ASC\r\n" +
                ")WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]\r\n" +
                ") ON [PRIMARY]";
            db.ExecuteStoreCommand(sqlScript);
        }

        /// <summary>
        /// Adds a withholding percentage to Personas and creates Pagos_cuenta, linked to campaigns,
        /// settlements and people. Porcentaje_IRPF is decimal(5, 2), with a maximum of 999.99.
        /// </summary>
        [FechaActualizacion("15/01/2013")]
        public void Actualizacion_2013_01_15_1()
        {
            string sqlScript = "ALTER TABLE PERSONAS ADD Porcentaje_IRPF decimal(5, 2) NULL";
            db.ExecuteStoreCommand(sqlScript);

            // Fk_persona is nvarchar(15) here, as Persona is in Personas_imagenes. The
            // foreign key below needs it to match the type of Personas.Codigo.
            sqlScript = "CREATE TABLE [dbo].[Pagos_cuenta](\r\n" +
	            "[Id] [bigint] IDENTITY(1,1) NOT NULL,\r\n" +
	            "[Serie] [nvarchar](4) NOT NULL,\r\n" +
	            "[Numero] [bigint] NOT NULL,\r\n" +
	            "[Fk_persona] nvarchar(15) NOT NULL,\r\n" +
	            "[Fk_campaña] [int] NOT NULL,\r\n" +
	            "[Fk_seccion] [int] NOT NULL,\r\n" +
	            "[Fk_liquidacion] [bigint] NULL,\r\n" +
	            "[Numero_liquidacion] [bigint] NULL,\r\n" +
	            "[Serie_liquidacion] [nvarchar](4) NULL,\r\n" +
	            "[Fecha_pago] [date] NOT NULL,\r\n" +
	            "[Importe_base] [decimal](15, 6) NOT NULL,\r\n" +
	            "[Porcentaje_irpf] [decimal](5, 2) NOT NULL,\r\n" +
	            "[Importe_irpf] [decimal](15, 6) NOT NULL,\r\n" +
	            "[Importe_total] [decimal](15, 6) NOT NULL,\r\n" +
	            "[Texto] [nvarchar](100) NULL,\r\n" +
             " CONSTRAINT [PK_Pagos_cuenta] PRIMARY KEY CLUSTERED \r\n" +
            "(\r\n" +
	            "[Id] ASC\r\n" +
            ")WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]\r\n" +
            ") ON [PRIMARY]";
            db.ExecuteStoreCommand(sqlScript);

            // Composite key columns pair by position, so Fk_seccion matches Codigo_seccion and
            // Fk_campaña matches Codigo. The referenced pair must be the primary or a unique key
            // of Campañas.
            sqlScript = "ALTER TABLE [dbo].[Pagos_cuenta]  WITH CHECK ADD  CONSTRAINT [FK_Pagos_cuenta_Campañas] FOREIGN KEY([Fk_seccion], [Fk_campaña])\r\n" +
                    "REFERENCES [dbo].[Campañas] ([Codigo_seccion], [Codigo])";
            db.ExecuteStoreCommand(sqlScript);

            sqlScript = "ALTER TABLE [dbo].[Pagos_cuenta] CHECK CONSTRAINT [FK_Pagos_cuenta_Campañas]";
            db.ExecuteStoreCommand(sqlScript);

            // Fk_liquidacion is nullable, and a NULL passes the check, so a payment can exist
            // without a settlement. Numero_liquidacion and Serie_liquidacion carry no constraint.
            sqlScript = "ALTER TABLE [dbo].[Pagos_cuenta]  WITH CHECK ADD  CONSTRAINT [FK_Pagos_cuenta_Liquidaciones] FOREIGN KEY([Fk_liquidacion])\r\n" +
                    "REFERENCES [dbo].[Liquidaciones] ([Id])";
            db.ExecuteStoreCommand(sqlScript);

            sqlScript = "ALTER TABLE [dbo].[Pagos_cuenta] CHECK CONSTRAINT [FK_Pagos_cuenta_Liquidaciones]";
            db.ExecuteStoreCommand(sqlScript);

            // Personas must already exist with an nvarchar(15) Codigo key for this constraint to
            // be created.
            sqlScript = "ALTER TABLE [dbo].[Pagos_cuenta]  WITH CHECK ADD  CONSTRAINT [FK_Pagos_cuenta_Personas] FOREIGN KEY([Fk_persona])\r\n" +
                    "REFERENCES [dbo].[Personas] ([Codigo])";
            db.ExecuteStoreCommand(sqlScript);

            sqlScript = "ALTER TABLE [dbo].[Pagos_cuenta] CHECK CONSTRAINT [FK_Pagos_cuenta_Personas]";
            db.ExecuteStoreCommand(sqlScript);

            // Both columns are NOT NULL, so these defaults let an insert that omits them store 0
            // instead of failing. They apply only to rows inserted after this point.
            sqlScript = "ALTER TABLE [dbo].[Pagos_cuenta] ADD  CONSTRAINT [DF_Pagos_cuenta_Porcentaje_irpf]  DEFAULT ((0)) FOR [Porcentaje_irpf]";
            db.ExecuteStoreCommand(sqlScript);

            sqlScript = "ALTER TABLE [dbo].[Pagos_cuenta] ADD  CONSTRAINT [DF_Pagos_cuenta_Importe_irpf]  DEFAULT ((0)) FOR [Importe_irpf]";
            db.ExecuteStoreCommand(sqlScript);
        }

        /// <summary>
        /// Adds a tinyint Aplicacion_IRPF column to Personas.
        /// </summary>
        [FechaActualizacion("16/01/2013")]
        public void Actualizacion_2013_01_16_1()
        {
            // When a nullable column is added with a DEFAULT but without WITH VALUES, existing
            // rows get NULL, not 0. Only later inserts that omit the column receive 0.
            string sqlScript = "ALTER TABLE PERSONAS ADD Aplicacion_IRPF tinyint NULL DEFAULT 0";
            db.ExecuteStoreCommand(sqlScript);
        }

    }
}
