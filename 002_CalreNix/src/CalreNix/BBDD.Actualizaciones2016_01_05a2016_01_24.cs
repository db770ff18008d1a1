/*
 * Applies a series of schema and data changes to a SQL Server database, one public method per
 * step, each tagged with a DateTime attribute. Each method builds T-SQL text, either inline or
 * read from a script embedded in the assembly, and passes the statements in order to
 * this.db.ExecuteStoreCommand. Later steps depend on earlier ones: the corrective-action table
 * references the non-conformity table, and the Gtin14 widening assumes the column already exists.
 * No statement checks whether its object already exists, so each step expects a database that has
 * not yet received it.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data.Entity;
using System.Reflection;
using System.IO;

namespace CalreNix
{
    public partial class BBDD
    {
        /// <summary>
        /// Creates a per-language article description table in five separate commands. The order
        /// matters: the table must exist before its constraints are added, and each ALTER fails if
        /// it is run again once the constraint exists.
        /// </summary>
        [DateTime("05/01/2016")]
        public void Actualizacion_2016_01_05()
        {
            // Fk_idioma and Fk_articulo are nullable, so a translation row can be stored before it
            // is linked to a language or an article.
            string sql = @"CREATE TABLE dbo.Articulos_desc_idioma
							(
							Id uniqueidentifier NOT NULL,
							Fk_idioma nvarchar(10) NULL,
							Fk_articulo nvarchar(15) NULL,
							Traduccion nvarchar(100) NULL
							)  ON [PRIMARY]";
            this.db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Articulos_desc_idioma ADD CONSTRAINT
						PK_Articulos_desc_idioma PRIMARY KEY CLUSTERED 
						(
						Id
						) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
					";
            this.db.ExecuteStoreCommand(sql);

            // The two foreign keys below use NO ACTION, so deleting a language or article that
            // still has translation rows is rejected rather than cascaded.
            sql = @"ALTER TABLE dbo.Articulos_desc_idioma ADD CONSTRAINT
					FK_Articulos_desc_idioma_Idiomas FOREIGN KEY
					(
					Fk_idioma
					) REFERENCES dbo.Idiomas
					(
					Codigo
					) ON UPDATE  NO ACTION 
					 ON DELETE  NO ACTION ";
            this.db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Articulos_desc_idioma ADD CONSTRAINT
					FK_Articulos_desc_idioma_Articulo FOREIGN KEY
					(
					Fk_articulo
					) REFERENCES dbo.Articulos
					(
					Codigo
					) ON UPDATE  NO ACTION 
					 ON DELETE  NO ACTION ";
            this.db.ExecuteStoreCommand(sql);

            // Allows at most one translation per article and language. SQL Server treats NULLs as
            // equal in a unique constraint, so only one row may share a given pair that includes
            // NULL.
            sql = @"ALTER TABLE dbo.Articulos_desc_idioma ADD CONSTRAINT
				UNIQUE_Articulos_desc_idioma UNIQUE NONCLUSTERED 
				(
				Fk_articulo,
				Fk_idioma
				) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
			";
            this.db.ExecuteStoreCommand(sql);

        }

        /// <summary>
        /// Adding this unique constraint fails if the table already holds duplicate
        /// (Fk_denom_origen, Fk_denom_origen_variedad) pairs, so those rows must be removed before
        /// the step can succeed.
        /// </summary>
        [DateTime("06/01/2016")]
        public void Actualizacion_2016_01_06()
        {
            string sql = @"ALTER TABLE dbo.Denom_origen_variedad_limites ADD CONSTRAINT
						IX_Denom_origen_variedad_limites UNIQUE NONCLUSTERED 
						(
						Fk_denom_origen,
						Fk_denom_origen_variedad
						) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            this.db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Copies Representante1 from the matching invoice into due-date rows that have no
        /// representative. FV rows are matched against Facturas_venta and FC rows against
        /// Fac_compra, in both cases by series and number.
        /// </summary>
        [DateTime("07/01/2016")]
        public void Actualizacion_2016_01_07()
        {
            string sql = @"update cartera_vencimientos
            set Fk_representante=f.Representante1
            FROM cartera_vencimientos v
            INNER JOIN Facturas_venta f
            ON v.serie_documento=f.Serie
            AND v.numero_documento=f.Numero
            AND v.SerieTipoDoc='FV'
            AND ISNULL(v.Fk_representante,'')=''
            ";
            this.db.ExecuteStoreCommand(sql);

            sql = @"update cartera_vencimientos
            set Fk_representante=f.Representante1
            FROM cartera_vencimientos v
            INNER JOIN Fac_compra f
            ON v.serie_documento=f.Serie
            AND v.numero_documento=f.Numero
            AND v.SerieTipoDoc='FC'
            AND ISNULL(v.Fk_representante,'')=''
            ";
            this.db.ExecuteStoreCommand(sql);

        }

        /// <summary>
        /// Rounds amounts on open rows (Cerrado=0) to two decimals; closed rows keep their stored
        /// value. A third ROUND argument of 0 means round rather than truncate, so 10.126 becomes
        /// 10.13 and 10.124 becomes 10.12.
        /// </summary>
        [DateTime("08/01/2016")]
        public void Actualizacion_2016_01_08()
        {
            string sql = @"update cartera_vencimientos set importe_vencimiento=round(importe_vencimiento,2,0) where Cerrado=0";
            this.db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// The new pallet-label columns are nullable, so existing rows receive NULL and no default
        /// is needed.
        /// </summary>
        [DateTime("09/01/2016")]
        public void Actualizacion_2016_01_09()
        {
            string sql = @"ALTER TABLE dbo.Etiquetas_palets ADD
	                                    Desc_Articulo2 nvarchar(100) NULL,
	                                    Peso_teorico decimal(15, 6) NULL,
	                                    Referencia_cliente nvarchar(30) NULL";
            this.db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Adds more nullable descriptive columns to Etiquetas_palets. Existing label rows end up
        /// with NULL in each of them.
        /// </summary>
        [DateTime("10/01/2016")]
        public void Actualizacion_2016_01_10()
        {
            string sql = @"ALTER TABLE dbo.Etiquetas_palets ADD
	                                    Descripcion_etiqueta nvarchar(100) NULL,
	                                    Codigo_cliente nvarchar(15) NULL,
	                                    Codigo_empresa int NULL,
	                                    Descripcion_empresa nvarchar(100) NULL,
	                                    Descripcion_articulo nvarchar(100) NULL";
            this.db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Unlike the translation table, every column here is NOT NULL. The unique constraint on
        /// (Fk_articulo, Fk_persona) allows only one reference and description per article for each
        /// person.
        /// </summary>
        [DateTime("11/01/2016")]
        public void Actualizacion_2016_01_11()
        {
            string sql = @"CREATE TABLE dbo.Articulos_referencia_persona
							(
							Id uniqueidentifier NOT NULL,
							Fk_persona nvarchar(15) NOT NULL,
							Fk_articulo nvarchar(15) NOT NULL,
							Ref_articulo_persona nvarchar(30) NOT NULL,
							Desc_ref_articulo_persona nvarchar(100) NOT NULL
							)  ON [PRIMARY]";
            this.db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Articulos_referencia_persona ADD CONSTRAINT
						PK_Articulos_referencia_persona PRIMARY KEY CLUSTERED 
						(
						Id
						) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            this.db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Articulos_referencia_persona ADD CONSTRAINT
						UNIQUE_Articulos_referencia_persona UNIQUE NONCLUSTERED 
						(
						Fk_articulo,
						Fk_persona
						) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            this.db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Articulos_referencia_persona ADD CONSTRAINT
						FK_Articulos_referencia_persona_Articulos FOREIGN KEY
						(
						Fk_articulo
						) REFERENCES dbo.Articulos
						(
						Codigo
						) ON UPDATE  NO ACTION 
						 ON DELETE  NO ACTION ";
            this.db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Articulos_referencia_persona ADD CONSTRAINT
						FK_Articulos_referencia_persona_Persona FOREIGN KEY
						(
						Fk_persona
						) REFERENCES dbo.Personas
						(
						Codigo
						) ON UPDATE  NO ACTION 
						 ON DELETE  NO ACTION ";
            this.db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// These columns are nullable, so existing tariff rows get NULL until something writes to
        /// them.
        /// </summary>
        [DateTime("12/01/2016")]
        public void Actualizacion_2016_01_12()
        {
            string sql = @"ALTER TABLE dbo.Tarifas_articulo_persona ADD
	                                    Usuario nvarchar(30) NULL,
	                                    Fecha_actualizacion date NULL,
	                                    Num_actualizacion int NULL";
            this.db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// SQL Server fills existing rows with the default when a NOT NULL column is added with
        /// DEFAULT(0), so the ALTER succeeds on a table that already has data.
        /// </summary>
        [DateTime("13/01/2016")]
        public void Actualizacion_2016_01_13()
        {
            string sql = @"ALTER TABLE dbo.Param_analisis_seccion ADD
	                                    Obligatorio_liquidacion BIT NOT NULL DEFAULT(0),
	                                    Valor_por_defecto nvarchar(50) NULL";
            this.db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Sends the whole table definition and its constraints as one command, with the statements
        /// separated by semicolons. Numero is unique only within an expediente, through the
        /// (Numero, Fk_expediente) constraint. Fk_expediente_tarea and Fk_expediente_accion are
        /// bigint so that they match the Id columns they reference.
        /// </summary>
        [DateTime("14/01/2016")]
        public void Actualizacion_2016_01_14()
        {
            string sql = @"
						CREATE TABLE dbo.Expediente_no_conformidad
							(
							Id uniqueidentifier NOT NULL,
							Numero int NOT NULL,
							Fk_expediente uniqueidentifier NULL,
							Fk_expediente_tarea bigint NULL,
							Fk_expediente_accion bigint NULL,
							Fecha_creacion datetime NOT NULL,
							Tipo_no_conformidad int NOT NULL,
							Descripcion text NOT NULL,
							Observaciones text NULL,
							Observaciones_internas text NULL,
							Accion_correctora text NULL,
							Respuesta_accion_correctora text NULL,
							Fecha_limite_aplicacion datetime NULL,
							Fecha_cierre_accion_correctora datetime NULL
							)  ON [PRIMARY]
								TEXTIMAGE_ON [PRIMARY];
						ALTER TABLE dbo.Expediente_no_conformidad ADD CONSTRAINT
							PK_Expediente_no_conformidad PRIMARY KEY CLUSTERED 
							(
							Id
							) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY];
						ALTER TABLE dbo.Expediente_no_conformidad ADD CONSTRAINT
							FK_Expediente_no_conformidad_Expediente FOREIGN KEY
							(
							Fk_expediente
							) REFERENCES dbo.Expediente
							(
							Id
							) ON UPDATE  NO ACTION 
								ON DELETE  NO ACTION;
						ALTER TABLE dbo.Expediente_no_conformidad ADD CONSTRAINT
							FK_Expediente_no_conformidad_Expediente_tarea FOREIGN KEY
							(
							Fk_expediente_tarea
							) REFERENCES dbo.Expediente_tarea
							(
							Id
							) ON UPDATE  NO ACTION 
								ON DELETE  NO ACTION;
						ALTER TABLE dbo.Expediente_no_conformidad ADD CONSTRAINT
							FK_Expediente_no_conformidad_Expediente_accion FOREIGN KEY
							(
							Fk_expediente_accion
							) REFERENCES dbo.Expediente_accion
							(
							Id
							) ON UPDATE  NO ACTION 
								ON DELETE  NO ACTION;
						ALTER TABLE dbo.Expediente_no_conformidad ADD CONSTRAINT
							UNIQUE_Expediente_no_conformidad UNIQUE NONCLUSTERED 
							(
							Numero,
							Fk_expediente
							) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
						";
            this.db.ExecuteStoreCommand(sql);

        }

        [DateTime("15/01/2016")]
        public void Actualizacion_2016_01_15()
        {
            string sql = @"ALTER TABLE dbo.Etiquetas_palets ADD	Descripcion_cliente nvarchar(200) NULL";
            this.db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Codigo is a plain int primary key without IDENTITY, so each insert must supply the
        /// company code. Via_publica, Codigo_comarca, Codigo_provincia, Codigo_pais and
        /// Codigo_municipio must match the referenced tables' key types for the foreign keys that
        /// follow.
        /// </summary>
        [DateTime("16/01/2016")]
        public void Actualizacion_2016_01_16()
        {
            string sql = @"CREATE TABLE [dbo].[Empresas](
	        [Codigo] [int] NOT NULL,
	        [Descripcion] [nvarchar](100) NOT NULL,
	        [Via_publica] [nvarchar](5) NULL,
	        [Direccion] [nvarchar](50) NULL,
	        [Numero] [nvarchar](10) NULL,
	        [Puerta] [nvarchar](10) NULL,
	        [Codigo_municipio] [uniqueidentifier] NULL,
	        [Municipio] [nvarchar](100) NULL,
	        [Codigo_postal] [nvarchar](10) NULL,
	        [Codigo_comarca] [nvarchar](4) NULL,
	        [Comarca] [nvarchar](100) NULL,
	        [Codigo_provincia] [nvarchar](4) NULL,
	        [Provincia] [nvarchar](100) NULL,
	        [Codigo_pais] [smallint] NULL,
	        [Pais] [nvarchar](100) NULL,
	        [Telefono_1] [nvarchar](20) NULL,
	        [Telefono_2] [nvarchar](20) NULL,
	        [Movil] [nvarchar](20) NULL,
	        [Fax] [nvarchar](20) NULL,
	        [Email1] [nvarchar](100) NULL,
	        [Email2] [nvarchar](100) NULL,
	        [Piso] [nvarchar](10) NULL,
         CONSTRAINT [PK_Empresas] PRIMARY KEY CLUSTERED 
        (
	        [Codigo] ASC
        )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
        ) ON [PRIMARY]";
            this.db.ExecuteStoreCommand(sql);

            // Each foreign key is added WITH CHECK, which validates existing rows, and is then
            // enabled with CHECK CONSTRAINT. Because the table was just created and is empty, the
            // validation always passes here.
            this.db.ExecuteStoreCommand("ALTER TABLE [dbo].[Empresas]  WITH CHECK ADD  CONSTRAINT [FK_Empresas_comarcas] FOREIGN KEY([Codigo_comarca]) REFERENCES [dbo].[Comarcas] ([Codigo])");

            this.db.ExecuteStoreCommand("ALTER TABLE [dbo].[Empresas] CHECK CONSTRAINT [FK_Empresas_comarcas]");

            this.db.ExecuteStoreCommand("ALTER TABLE [dbo].[Empresas]  WITH CHECK ADD  CONSTRAINT [FK_Empresas_Municipios] FOREIGN KEY([Codigo_municipio]) REFERENCES [dbo].[Municipios] ([Id])");

            this.db.ExecuteStoreCommand("ALTER TABLE [dbo].[Empresas] CHECK CONSTRAINT [FK_Empresas_Municipios]");

            this.db.ExecuteStoreCommand("ALTER TABLE [dbo].[Empresas]  WITH CHECK ADD  CONSTRAINT [FK_Empresas_paises] FOREIGN KEY([Codigo_pais]) REFERENCES [dbo].[Paises] ([Id_isonum])");

            this.db.ExecuteStoreCommand("ALTER TABLE [dbo].[Empresas] CHECK CONSTRAINT [FK_Empresas_paises]");

            this.db.ExecuteStoreCommand("ALTER TABLE [dbo].[Empresas]  WITH CHECK ADD  CONSTRAINT [FK_Empresas_provincias] FOREIGN KEY([Codigo_provincia]) REFERENCES [dbo].[Provincias] ([Codigo])");

            this.db.ExecuteStoreCommand("ALTER TABLE [dbo].[Empresas] CHECK CONSTRAINT [FK_Empresas_provincias]");

            this.db.ExecuteStoreCommand("ALTER TABLE [dbo].[Empresas]  WITH CHECK ADD  CONSTRAINT [FK_Empresas_vias_publicas] FOREIGN KEY([Via_publica]) REFERENCES [dbo].[vias_publicas] ([Codigo])");

            this.db.ExecuteStoreCommand("ALTER TABLE [dbo].[Empresas] CHECK CONSTRAINT [FK_Empresas_vias_publicas]");

        }

        /// <summary>
        /// Existing articles get 0 through the default, which is what lets a NOT NULL column be
        /// added to a populated table.
        /// </summary>
        [DateTime("17/01/2016")]
        public void Actualizacion_2016_01_17()
        {
            string sql = @"ALTER TABLE dbo.Articulos ADD Articulo_deposito BIT NOT NULL DEFAULT(0)";
            this.db.ExecuteStoreCommand(sql);
        }

        [DateTime("18/01/2016")]
        public void Actualizacion_2016_01_18()
        {
            // Tipo_codigo defaults to 0 for every existing barcode row.
            string sql = @"ALTER TABLE dbo.Articulos_codigos_barras ADD Tipo_codigo tinyint NOT NULL DEFAULT(0)";
            this.db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Created as nvarchar(14) here and widened by the next step, which assumes this column is
        /// already present.
        /// </summary>
        [DateTime("19/01/2016")]
        public void Actualizacion_2016_01_19()
        {
            string sql = @"ALTER TABLE dbo.Etiquetas_palets ADD	Gtin14 nvarchar(14) NULL";
            this.db.ExecuteStoreCommand(sql);
        }

        [DateTime("20/01/2016")]
        public void Actualizacion_2016_01_20()
        {
            // Widening nvarchar(14) to nvarchar(50) keeps every stored value, because no existing
            // value can exceed the new length.
            string sql = @"ALTER TABLE dbo.Etiquetas_palets ALTER COLUMN Gtin14 nvarchar(50) NULL";
            this.db.ExecuteStoreCommand(sql);
        }

        [DateTime("21/01/2016")]
        public void Actualizacion_2016_01_21()
        {
            // Existing groups get 0 for No_mostrar_en_abc through the default.
            string sql = @"ALTER TABLE dbo.Articulos_grupos ADD No_mostrar_en_abc bit NOT NULL DEFAULT(0)";
            this.db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Depends on the earlier step that created Expediente_no_conformidad with its primary key
        /// on Id, because the foreign key added below must reference a key column.
        /// </summary>
        [DateTime("22/01/2016")]
        public void Actualizacion_2016_01_22()
        {
            string sql = @"CREATE TABLE dbo.Expediente_no_conformidad_accion_correctora
							(
							Id uniqueidentifier NOT NULL,
							Propuesta text NOT NULL,
							Respuesta text NULL,
							Aceptada bit NULL,
							Fecha_propuesta datetime NULL,
							Fecha_respuesta datetime NULL,
							Fk_expediente_no_conformidad uniqueidentifier NOT NULL
							)  ON [PRIMARY]
							 TEXTIMAGE_ON [PRIMARY]";
            this.db.ExecuteStoreCommand(sql);

            // The default applies only when an insert leaves out Aceptada. An explicit NULL is
            // still allowed, because the column is nullable.
            sql = @"ALTER TABLE dbo.Expediente_no_conformidad_accion_correctora ADD CONSTRAINT
						DF_Expediente_no_conformidad_accion_correctora_Aceptada DEFAULT 0 FOR Aceptada";
            this.db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Expediente_no_conformidad_accion_correctora ADD CONSTRAINT
						FK_Expediente_no_conformidad_accion_correctora_Expediente_no_conformidad FOREIGN KEY
						(
						Fk_expediente_no_conformidad
						) REFERENCES dbo.Expediente_no_conformidad
						(
						Id
						) ON UPDATE  NO ACTION 
						 ON DELETE  NO ACTION ";
            this.db.ExecuteStoreCommand(sql);

            // The primary key is added last. That order works because the foreign key added before
            // it is on this table's own Fk_expediente_no_conformidad column and does not need this
            // table's key.
            sql = @"ALTER TABLE dbo.Expediente_no_conformidad_accion_correctora ADD CONSTRAINT
						PK_Expediente_no_conformidad_accion_correctora PRIMARY KEY CLUSTERED 
						(
						Id
						) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
					";
            this.db.ExecuteStoreCommand(sql);

        }

        /// <summary>
        /// Runs a SQL script embedded in the assembly. If the resource name is not found,
        /// GetManifestResourceStream returns null and the StreamReader constructor throws
        /// ArgumentNullException before any SQL is sent.
        /// </summary>
        [DateTime("23/01/2016")]
        public void Actualizacion_2016_01_23()
        {
            var reader = new System.IO.StreamReader(Assembly.GetExecutingAssembly().GetManifestResourceStream("CalreNix.Scripts.Script_indices.sql"));
            var contenido = reader.ReadToEnd();
            contenido = QuitaEspaciosFinal(contenido);

            // GO is a batch separator for SQL tools, not T-SQL, so the script is split on it and
            // each batch is sent separately. Only the exact sequence GO followed by CRLF splits:
            // "A\r\nGO\r\nB\r\nGO\r\n" yields "A\r\n" and "B\r\n". RemoveEmptyEntries drops the
            // empty piece after a trailing GO.
            var sqls = contenido.Split(new string[] { "GO\r\n" }, StringSplitOptions.RemoveEmptyEntries).ToList();
            foreach (var sql in sqls)
            {
                // The batches run in file order, and a failure in one stops the loop, leaving the
                // batches before it applied.
                this.db.ExecuteStoreCommand(sql);
            }

            //cerramos
            reader.Close();
            reader.Dispose();
        }

        /// <summary>
        /// Follows the same steps as the previous method, using a second embedded script, so the
        /// same resource-name and GO-splitting rules apply.
        /// </summary>
        [DateTime("24/01/2016")]
        public void Actualizacion_2016_01_24()
        {
            var reader = new System.IO.StreamReader(Assembly.GetExecutingAssembly().GetManifestResourceStream("CalreNix.Scripts.Script_indices2.sql"));
            var contenido = reader.ReadToEnd();
            contenido = QuitaEspaciosFinal(contenido);

            // As before, only GO followed by CRLF separates batches. A GO line ending with a bare
            // LF stays inside the neighbouring batch.
            var sqls = contenido.Split(new string[] { "GO\r\n" }, StringSplitOptions.RemoveEmptyEntries).ToList();
            foreach (var sql in sqls)
            {
                // The batches are executed one at a time in the order they appear in the script.
                this.db.ExecuteStoreCommand(sql);
            }

            //cerramos
            reader.Close();
            reader.Dispose();
        }
    }


}
