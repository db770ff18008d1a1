/*
 * Applies schema and data changes to a SQL Server database, one public method per day, each tagged
 * with a DateTime attribute holding its day as a dd/MM/yyyy string. Each method passes raw T-SQL
 * strings, with no parameters, to db.ExecuteStoreCommand and reads nothing back. Some methods
 * build on objects made by earlier ones, so they have to run after them: the Ceco_SAP column goes
 * into Articulos_empresas, and the quick-search index goes onto Articulos_costes_conf. Outside the
 * Calidad numbering batch, only the Calidad unique index and the Gln_destino_mensaje column are
 * checked for before being created. The other statements make SQL Server raise an error if their
 * object already exists, so each method runs once per database.
 */
namespace CalreNix
{
    public partial class BBDD
    {
		#region Actualizaciones

		#region 2023
		/// <summary>
		/// Creates Personas_empresas with the composite key (Fk_persona, Fk_empresa), so a person
		/// has at most one row per company. Its foreign keys can only be added once the table
		/// exists. The new table is empty, so the WITH CHECK validation always passes here. The
		/// Fk_cuenta_banco_empresa column is nullable, so a link row may have no bank account.
		/// </summary>
		[DateTime("14/02/2023")]
		public void Actualizacion_2023_02_14()
		{
			string creadorPersonasEmpresas = @"
                        CREATE TABLE[dbo].[Personas_empresas] (
                            [Fk_persona][nvarchar](15) NOT NULL,
                            [Fk_empresa] [int] NOT NULL,
                            [Fk_cuenta_banco_empresa] [nvarchar] (12) NULL,
                         [Gln_departamento][nvarchar](30) NULL,
                         CONSTRAINT[PK_Personas_empresas] PRIMARY KEY CLUSTERED
                        (
                            [Fk_persona] ASC,
                            [Fk_empresa] ASC
                        ) WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                        ) ON[PRIMARY]";
			db.ExecuteStoreCommand(creadorPersonasEmpresas);

			// The cascades on companies and persons mean that deleting or recoding an Empresas or
			// Personas row removes or recodes its link rows.
			db.ExecuteStoreCommand(@"ALTER TABLE[dbo].[Personas_empresas] WITH CHECK ADD CONSTRAINT[FK_Personas_empresas_Empresas] FOREIGN KEY([Fk_empresa]) REFERENCES [dbo].[Empresas]([Codigo]) ON UPDATE CASCADE ON DELETE CASCADE");
			db.ExecuteStoreCommand(@"ALTER TABLE[dbo].[Personas_empresas]  WITH CHECK ADD CONSTRAINT[FK_Personas_empresas_Personas] FOREIGN KEY([Fk_persona]) REFERENCES [dbo].[Personas]([Codigo]) ON UPDATE CASCADE ON DELETE CASCADE");
			// No ON clause is given, so the default NO ACTION applies. A Cuentas_banco_empresa row
			// cannot be deleted while a link row still points to it.
			db.ExecuteStoreCommand(@"ALTER TABLE[dbo].[Personas_empresas] WITH CHECK ADD CONSTRAINT[FK_Personas_empresas_Cuentas_banco_empresa] FOREIGN KEY([Fk_cuenta_banco_empresa]) REFERENCES[dbo].[Cuentas_banco_empresa]([Codigo])");
			// The column has to be added before the constraint in the next statement, which refers
			// to it. If the two were swapped, the constraint would fail on an unknown column.
			db.ExecuteStoreCommand(@"ALTER TABLE dbo.Empresas ADD Fk_cuenta_banco_empresa nvarchar(12) NULL");
			db.ExecuteStoreCommand(@"ALTER TABLE [dbo].[Empresas] WITH CHECK ADD CONSTRAINT[FK_empresas_Cuentas_banco_empresa] FOREIGN KEY([Fk_cuenta_banco_empresa]) REFERENCES[dbo].[Cuentas_banco_empresa]([Codigo])");

		}

		/// <summary>
		/// The method body is empty, so calling it leaves the database unchanged.
		/// </summary>
		[DateTime("15/02/2023")]
		public void Actualizacion_2023_02_15()
		{
		}

		/// <summary>
		/// Same pattern as the persons-companies link: a table keyed by (Fk_articulo, Fk_empresa),
		/// created first, then foreign keys that cascade from Articulos and Empresas.
		/// </summary>
		[DateTime("16/02/2023")]
		public void Actualizacion_2023_02_16()
		{
			string creadorArticulosEmpresas = @"
                        CREATE TABLE[dbo].[Articulos_empresas] (
                            [Fk_articulo][nvarchar](22) NOT NULL,
                            [Fk_empresa] [int] NOT NULL,
                            [Cuenta_contable_SAP] [nvarchar] (30) NULL,
                            [Cebe_SAP] [nvarchar] (12) NULL,                        
                         CONSTRAINT[PK_Articulos_empresas] PRIMARY KEY CLUSTERED
                        (
                            [Fk_articulo] ASC,
                            [Fk_empresa] ASC
                        ) WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                        ) ON[PRIMARY]";
			db.ExecuteStoreCommand(creadorArticulosEmpresas);

			db.ExecuteStoreCommand(@"ALTER TABLE[dbo].[Articulos_empresas] WITH CHECK ADD CONSTRAINT[FK_Articulos_empresas_Empresas] FOREIGN KEY([Fk_empresa]) REFERENCES [dbo].[Empresas]([Codigo]) ON UPDATE CASCADE ON DELETE CASCADE");
			db.ExecuteStoreCommand(@"ALTER TABLE[dbo].[Articulos_empresas]  WITH CHECK ADD CONSTRAINT[FK_Articulos_empresas_Articulos] FOREIGN KEY([Fk_articulo]) REFERENCES [dbo].[Articulos]([Codigo]) ON UPDATE CASCADE ON DELETE CASCADE");
			// This statement is unrelated to Articulos_empresas. Existing Personas rows get NULL
			// in the new column.
			db.ExecuteStoreCommand(@"ALTER TABLE Personas ADD Codigo_bp_SAP nvarchar(30) NULL");
		}

		[DateTime("17/02/2023")]
		public void Actualizacion_2023_02_17()
		{
			// Adds a single nullable column, so every existing row gets NULL and no default is
			// needed.
			db.ExecuteStoreCommand(@"ALTER TABLE Formas_de_pago ADD Via_pago_SAP nvarchar(5) NULL");
		}

		[DateTime("18/02/2023")]
		public void Actualizacion_2023_02_18()
		{
			db.ExecuteStoreCommand(@"ALTER TABLE Ivas ADD Codigo_impuesto_SAP nvarchar(5) NULL");
		}
		[DateTime("20/02/2023")]
		public void Actualizacion_2023_02_20()
		{
			// Needs Articulos_empresas from the earlier method to exist. Run on its own against a
			// database without that table, it fails.
			db.ExecuteStoreCommand(@"ALTER TABLE Articulos_empresas ADD Ceco_SAP nvarchar(20) NULL");
		}
		[DateTime("21/02/2023")]
		public void Actualizacion_2023_02_21()
		{
			// A second nullable tax code column next to Codigo_impuesto_SAP, added by an earlier
			// method.
			db.ExecuteStoreCommand(@"ALTER TABLE Ivas ADD Codigo_impuesto_SAP_no_UE nvarchar(5) NULL");
		}

		[DateTime("22/02/2023")]
		public void Actualizacion_2023_02_22()
		{
		}

		[DateTime("23/02/2023")]
		public void Actualizacion_2023_02_23()
		{
			// Matches on the exact old text. A second run finds no rows and changes nothing, and
			// so do rows spelled differently.
			db.ExecuteStoreCommand(@"UPDATE Municipios SET Descripcion='Bisbal de Montsant, La' WHERE Descripcion ='Bisbal de Falset, La'");
			// Personas_direcciones keeps the municipality as text rather than as a key into
			// Municipios, so the same rename has to be applied there separately.
			db.ExecuteStoreCommand(@"UPDATE Personas_direcciones SET Municipio='Bisbal de Montsant, La' WHERE Municipio ='Bisbal de Falset, La'");
		}
		[DateTime("24/02/2023")]
		public void Actualizacion_2023_02_24()
		{
		}
		[DateTime("25/02/2023")]
		public void Actualizacion_2023_02_25()
		{
			// A nullable text column on Personas, so existing persons get NULL.
			db.ExecuteStoreCommand(@"ALTER TABLE Personas ADD Codigo_rea nvarchar(20) NULL");
		}
		[DateTime("26/02/2023")]
		public void Actualizacion_2023_02_26()
		{
			// All three columns come in one ALTER and are all nullable decimal(15,6). That allows
			// 9 digits before the point and 6 after, for example 999999999.999999.
			db.ExecuteStoreCommand(@"ALTER TABLE Facturas_venta_ivas ADD Importe_base_local decimal(15,6) NULL, Importe_recargo_local decimal(15,6) NULL, Importe_total_local decimal(15,6) NULL");
		}

		[DateTime("27/02/2023")]
		public void Actualizacion_2023_02_27()
		{
		}

		[DateTime("28/02/2023")]
		public void Actualizacion_2023_02_28()
		{
			// Adds the column without a foreign key, unlike the same column on Alb_liq_lin_part in
			// the next method.
			db.ExecuteStoreCommand(@"ALTER TABLE Alb_liq ADD Fk_buzon_documentos INT NULL");
		}
		[DateTime("01/03/2023")]
		public void Actualizacion_2023_03_01()
		{
			// A NOT NULL column can be added to a table that has rows only because a default is
			// given; SQL Server fills every existing row with 0. Naming the default constraint
			// lets it be dropped by that name later.
			db.ExecuteStoreCommand(@"ALTER TABLE Articulos  ADD Tipo_valoracion TINYINT NOT NULL  CONSTRAINT DF_Articulos_Tipo_valoracion DEFAULT 0");
			db.ExecuteStoreCommand(@"ALTER TABLE dbo.Ped_venta_previo ADD Codigo_direccion_envio uniqueidentifier NULL");
			// The column is nullable, which the ON DELETE SET NULL in the following constraint
			// requires. Deleting a buzon_documento row then clears the reference instead of
			// deleting the line.
			db.ExecuteStoreCommand(@"ALTER TABLE Alb_liq_lin_part ADD Fk_buzon_documentos INT NULL");
			string alterColumn = @"ALTER TABLE dbo.Alb_liq_lin_part ADD CONSTRAINT
	                FK_Alb_liq_lin_part_buzon_documento FOREIGN KEY
	                (
	                Fk_buzon_documentos
	                ) REFERENCES dbo.buzon_documento
	                (
	                id
	                ) ON UPDATE  NO ACTION 
	                 ON DELETE  SET NULL ";
			db.ExecuteStoreCommand(alterColumn);

		}
		[DateTime("02/03/2023")]
		public void Actualizacion_2023_03_02()
		{
			// Id defaults to NEWID(), so inserts may leave it out. The unique constraint allows
			// one cost configuration per article, centre and start date. Pc_desviacion_alerta as
			// decimal(5,2) holds values up to 999.99.
			var creador = @"CREATE TABLE dbo.Articulos_costes_conf (
                Id uniqueidentifier NOT NULL CONSTRAINT DF_Articulos_costes_conf_Id DEFAULT NEWID(),
                Fk_articulo nvarchar(22) NOT NULL,
                Fk_centro int NOT NULL,
                Fecha_desde date NOT NULL,
                Coste_estandard decimal(15,6) NULL,
                Coste_optimo decimal(15,6) NULL,
                Pc_desviacion_alerta decimal(5,2) NULL,
                CONSTRAINT PK_Articulos_costes_conf PRIMARY KEY (Id),
                CONSTRAINT FK_Articulos_costes_conf_Articulos FOREIGN KEY (Fk_articulo) REFERENCES dbo.Articulos (Codigo),
                CONSTRAINT FK_Articulos_costes_conf_Centros FOREIGN KEY (Fk_centro) REFERENCES dbo.Centros (Codigo),
                CONSTRAINT UQ_Articulos_costes_conf UNIQUE (Fk_articulo, Fk_centro, Fecha_desde)
            )";
			db.ExecuteStoreCommand(creador);
		}
		[DateTime("03/03/2023")]
		public void Actualizacion_2023_03_03()
		{
			// The key order (article, centre, newest Fecha_desde first) plus the included
			// Coste_estandard lets a lookup of the most recent standard cost for an article and
			// centre be answered from the index alone. The table comes from the previous method.
			var querry = @"CREATE INDEX IX_ArticulosCostes_BusquedaRapida ON Articulos_costes_conf (Fk_articulo, Fk_centro, Fecha_desde DESC) INCLUDE (Coste_estandard)";
			db.ExecuteStoreCommand(querry);
		}
		/// <summary>
		/// This and the next four methods have empty bodies.
		/// </summary>
		[DateTime("04/03/2023")]
		public void Actualizacion_2023_03_04()
		{
		}

		[DateTime("05/03/2023")]
		public void Actualizacion_2023_03_05()
		{

		}

		[DateTime("06/03/2023")]
		public void Actualizacion_2023_03_06()
		{

		}

		[DateTime("07/03/2023")]
		public void Actualizacion_2023_03_07()
		{

		}

		[DateTime("08/03/2023")]
		public void Actualizacion_2023_03_08()
		{

		}

		[DateTime("09/03/2023")]
		public void Actualizacion_2023_03_09()
		{
			// Three separate ALTERs, each adding a nullable decimal(15,2) column, so existing
			// assets get NULL.
			db.ExecuteStoreCommand(@"ALTER TABLE Activos ADD Valor_venta DECIMAL(15,2) NULL");
			db.ExecuteStoreCommand(@"ALTER TABLE Activos ADD Valor_cta_1111 DECIMAL(15,2) NULL");
			db.ExecuteStoreCommand(@"ALTER TABLE Activos ADD Valor_beneficio_perdida DECIMAL(15,2) NULL");
		}

		[DateTime("10/03/2023")]
		public void Actualizacion_2023_03_10()
		{
			// ALTER COLUMN restates the whole column definition, so the NULL here makes
			// Tipo_objeto nullable whatever it was before.
			db.ExecuteStoreCommand(@"ALTER TABLE Auditoria ALTER COLUMN Tipo_objeto nvarchar(100) NULL");
		}
		[DateTime("11/03/2023")]
		public void Actualizacion_2023_03_11()
		{
			// The default constraint has no name, so SQL Server generates one, and dropping it
			// later means looking that name up. Existing Campañas rows get 0.
			db.ExecuteStoreCommand(@"ALTER TABLE Campañas ADD Fincas_campanya_anterior_traspasada BIT NOT NULL DEFAULT 0");
		}
		[DateTime("12/03/2023")]
		public void Actualizacion_2023_03_12()
		{
			// Unlike Articulos_costes_conf, Id has no default here, so every insert must supply a
			// uniqueidentifier.
			db.ExecuteStoreCommand(@"CREATE TABLE[dbo].[Traducciones] (
                                        [Id][uniqueidentifier] NOT NULL,
                                        [Fk_idioma] [nvarchar] (10) NULL,
	                                    [Tipo][tinyint] NULL,
	                                    [Texto][nvarchar](500) NULL,
	                                    [Traducción][nvarchar](500) NULL,
                                        CONSTRAINT [PK_Traducciones] PRIMARY KEY CLUSTERED ([Id] ASC)
                                        WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                                    ) ON [PRIMARY]");
			db.ExecuteStoreCommand(@"ALTER TABLE dbo.Traducciones ADD CONSTRAINT FK_Traducciones_Idiomas FOREIGN KEY (Fk_idioma) REFERENCES dbo.Idiomas (Codigo) ON UPDATE NO ACTION ON DELETE NO ACTION");
			db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros_analisis ADD Ref_legislativa nvarchar(200) NULL");
			// The type table is created and filled with codes 0, 1 and 2 before the foreign key
			// from Parametros_analisis.Tipo_parametro is added. The new constraint checks existing
			// rows. Any Parametros_analisis row with a non-null Tipo_parametro outside 0 to 2
			// makes that ALTER fail.
			db.ExecuteStoreCommand(@"CREATE TABLE[dbo].[Param_analisis_tipos] (
                                        [Codigo] [Tinyint] NOT NULL,
                                        [Descripcion] [nvarchar] (200) NULL,
                                        CONSTRAINT[PK_Param_analisis_tipos] PRIMARY KEY CLUSTERED ([Codigo] ASC)
                                        WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                                     ) ON [PRIMARY]");
			db.ExecuteStoreCommand(@"INSERT INTO dbo.Param_analisis_tipos (Codigo, Descripcion) VALUES (0, 'ORGANOLÉPTICO')");
			db.ExecuteStoreCommand(@"INSERT INTO dbo.Param_analisis_tipos (Codigo, Descripcion) VALUES (1, 'CONTROL FÍSICO - QUÍMICO')");
			db.ExecuteStoreCommand(@"INSERT INTO dbo.Param_analisis_tipos (Codigo, Descripcion) VALUES (2, 'CONTROL MICROBIOLÓGICO')");
			// With ON DELETE SET NULL, removing a type clears Tipo_parametro on its parameters.
			// With ON UPDATE CASCADE, recoding a type carries the new code over to them.
			db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros_analisis ADD CONSTRAINT FK_Parametros_analisis_Param_analisis_tipos FOREIGN KEY (Tipo_parametro) REFERENCES dbo.Param_analisis_tipos (Codigo) ON UPDATE CASCADE ON DELETE SET NULL");
			// The template table is created first. Its five foreign keys follow and need Personas,
			// Articulos, Parametros_analisis, Param_analisis_tipos and Param_analisis_grupos to
			// exist.
			db.ExecuteStoreCommand(@"CREATE TABLE[dbo].[Boletines_plantillas] (
                                        [Id][uniqueidentifier] NOT NULL,
                                        [Fk_persona] [nvarchar] (15) NULL,
	                                    [Fk_articulo][nvarchar](22) NULL,
	                                    [Fk_parametro][int] NULL,
                                        [Tipo_parametro] [tinyint] NULL,
                                        [Fk_grupo] [nvarchar](10) NULL,
	                                    [Valor][float] NULL,
	                                    [Valor_min][float] NULL,
	                                    [Valor_max][float] NULL,
	                                    [Especificacion][nvarchar](250) NULL,
	                                    [Fecha_modificacion][datetime] NULL,
	                                    [Visualizacion][int] NULL,
                                        CONSTRAINT [PK_Boletines_plantillas] PRIMARY KEY CLUSTERED ([Id] ASC)
                                        WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                                    ) ON[PRIMARY]");
			// Deleting a person, article or parameter deletes its template rows. The type and
			// group references use NO ACTION and block such deletes instead.
			db.ExecuteStoreCommand(@"ALTER TABLE dbo.Boletines_plantillas ADD CONSTRAINT FK_Boletines_plantillas_Personas FOREIGN KEY (Fk_persona) REFERENCES dbo.Personas (Codigo) ON UPDATE CASCADE ON DELETE CASCADE");
			db.ExecuteStoreCommand(@"ALTER TABLE dbo.Boletines_plantillas ADD CONSTRAINT FK_Boletines_plantillas_Articulos FOREIGN KEY (Fk_articulo) REFERENCES dbo.Articulos (Codigo) ON UPDATE  CASCADE ON DELETE CASCADE");
			db.ExecuteStoreCommand(@"ALTER TABLE dbo.Boletines_plantillas ADD CONSTRAINT FK_Boletines_plantillas_Parametros_analisis FOREIGN KEY (Fk_parametro) REFERENCES dbo.Parametros_analisis (Codigo) ON UPDATE  CASCADE ON DELETE CASCADE");
			db.ExecuteStoreCommand(@"ALTER TABLE dbo.Boletines_plantillas ADD CONSTRAINT FK_Boletines_plantillas_Param_analisis_tipos FOREIGN KEY (Tipo_parametro) REFERENCES dbo.Param_analisis_tipos (Codigo) ON UPDATE NO ACTION ON DELETE NO ACTION");
			db.ExecuteStoreCommand(@"ALTER TABLE dbo.Boletines_plantillas ADD CONSTRAINT FK_Boletines_plantillas_Param_analisis_grupos FOREIGN KEY (Fk_grupo) REFERENCES dbo.Param_analisis_grupos (Codigo) ON UPDATE NO ACTION ON DELETE NO ACTION");
			// Series_boletines has to exist before Boletines can reference it by Serie.
			db.ExecuteStoreCommand(@"CREATE TABLE[dbo].[Series_boletines] (
                                        [Serie][nvarchar](4) NOT NULL,
                                        [Descripcion] [nvarchar] (100) NULL,
	                                    [Ultimo_numero][bigint] NULL,
	                                    [Cerrada][bit] NULL,
                                        CONSTRAINT [PK_Series_boletines] PRIMARY KEY CLUSTERED ([Serie] ASC) 
                                        WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                                    ) ON[PRIMARY]");
			// A bulletin is identified by (Serie, Numero). Lote is one of the few NOT NULL
			// columns, so every insert must give a lot.
			db.ExecuteStoreCommand(@"CREATE TABLE[dbo].[Boletines] (
                                        [Serie][nvarchar](4) NOT NULL,
                                        [Numero] [bigint] NOT NULL,
                                        [Fecha_hora] [datetime] NULL,
	                                    [Fecha_creacion][datetime] NULL,
	                                    [Fecha_modificacion][nchar](10) NULL,
	                                    [Usuario_creacion][nvarchar](30) NULL,
	                                    [Usuario_modificacion][nvarchar](30) NULL,
	                                    [Fk_persona][nvarchar](15) NULL,
	                                    [SerieTipoDoc][nvarchar](4) NULL,
	                                    [Serie_doc][nvarchar](4) NULL,
	                                    [Numero_doc][bigint] NULL,
	                                    [Linea_doc][smallint] NULL,
	                                    [Fk_articulo][nvarchar](22) NULL,
	                                    [Lote][nvarchar](20) NOT NULL,
                                        [Serie_contrato] [nvarchar] (4) NULL,
	                                    [Numero_contrato][bigint] NULL,
	                                    [Fecha_fabricacion][datetime] NULL,
	                                    [lote_fabricacion][varchar](50) NULL,
	                                    [Fecha_carga][datetime] NULL,
	                                    [Cantidad][decimal](15, 6) NULL,
	                                    [Observaciones][varchar](1000) NULL,
	                                    [Fecha_aprovacion][datetime] NULL,
	                                    [Fecha_ok][datetime] NULL,
	                                    [Su_pedido][varchar](50) NULL,
                                        CONSTRAINT[PK_Boletines] PRIMARY KEY CLUSTERED ([Serie] ASC, [Numero] ASC)
                                        WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                                    ) ON[PRIMARY]");
			// The key includes Fk_parametro, so a bulletin holds at most one line per analysis
			// parameter.
			db.ExecuteStoreCommand(@"CREATE TABLE[dbo].[Boletines_lin] (
                                        [Serie][nvarchar](4) NOT NULL,
                                        [Numero] [bigint] NOT NULL,
                                        [Fk_parametro] [int] NOT NULL,
                                        [Valor_boletin] [decimal](15, 6) NULL,
	                                    [Valor_real][decimal](15, 6) NULL,
	                                    [Fecha_modificacion][datetime] NULL,
	                                    [Visualizacion][int] NULL,
	                                    [Especificacion][varchar](250) NULL,
	                                    [Valo_original][decimal](15, 6) NULL,
	                                    [Valor_min][decimal](15, 6) NULL,
	                                    [Valor_max][decimal](15, 6) NULL,
                                        CONSTRAINT[PK_Boletines_lin] PRIMARY KEY CLUSTERED ([Serie] ASC, [Numero] ASC, [Fk_parametro] ASC)
                                        WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                                    ) ON[PRIMARY]");

			// The constraints are added only after all three tables exist. Series, articles and
			// persons use NO ACTION, so they cannot be deleted while bulletins refer to them.
			db.ExecuteStoreCommand(@"ALTER TABLE dbo.Boletines ADD CONSTRAINT FK_Boletines_Series_boletines FOREIGN KEY (Serie) REFERENCES dbo.Series_boletines (Serie) ON UPDATE NO ACTION ON DELETE NO ACTION");
			db.ExecuteStoreCommand(@"ALTER TABLE dbo.Boletines ADD CONSTRAINT FK_Boletines_Articulos FOREIGN KEY (Fk_articulo) REFERENCES dbo.Articulos (Codigo) ON UPDATE NO ACTION ON DELETE NO ACTION");
			db.ExecuteStoreCommand(@"ALTER TABLE dbo.Boletines ADD CONSTRAINT FK_Boletines_Personas FOREIGN KEY (Fk_persona) REFERENCES dbo.Personas (Codigo) ON UPDATE NO ACTION ON DELETE NO ACTION");
			// The cascade means deleting a bulletin removes its lines, and renumbering a bulletin
			// carries its lines along.
			db.ExecuteStoreCommand(@"ALTER TABLE dbo.Boletines_lin ADD CONSTRAINT FK_Boletines_lin_Boletines FOREIGN KEY (Serie, Numero) REFERENCES dbo.Boletines (Serie, Numero) ON UPDATE CASCADE ON DELETE CASCADE");
			db.ExecuteStoreCommand(@"ALTER TABLE dbo.Boletines_lin ADD CONSTRAINT FK_Boletines_lin_Parametros_analisis FOREIGN KEY (Fk_parametro) REFERENCES dbo.Parametros_analisis (Codigo) ON UPDATE NO ACTION ON DELETE NO ACTION");

		}
		[DateTime("13/03/2023")]
		public void Actualizacion_2023_03_13()
		{
			// Uses the series in Parametros.Serie_calidad. If it is NULL, the batch makes sure
			// series 'ZZ' exists and stores it there. Step 1 gives every row that lacks a series
			// or a number the chosen series and numbers after that series' current maximum,
			// ordered by Fecha_hora then Id. For example, maximum 10 and three such rows give 11,
			// 12 and 13. Step 2 keeps the earliest row of each duplicated (Fk_serie, Numero) pair.
			// It moves the others to the chosen series as maximum plus rn. Two duplicate pairs
			// with maximum 13 both get number 15, so the WHILE loop repeats until no pair is
			// duplicated.
			db.ExecuteStoreCommand(@"
                DECLARE @Serie NVARCHAR(4) = (SELECT TOP 1 Serie_calidad FROM Parametros);

                IF @Serie IS NULL
                BEGIN
                    IF NOT EXISTS (SELECT 1 FROM Series_calidad WHERE Serie = N'ZZ')
                        INSERT INTO Series_calidad (Serie, Descripcion, Cerrada) VALUES (N'ZZ', N'Auxiliar', 0);
                    UPDATE Parametros SET Serie_calidad = N'ZZ';
                    SET @Serie = N'ZZ';
                END

                -- 1) Rellenar registros sin serie/numero
                IF EXISTS (SELECT 1 FROM Calidad WHERE Fk_serie IS NULL OR Numero IS NULL)
                BEGIN
                    DECLARE @MaxNum1 BIGINT = ISNULL((SELECT MAX(Numero) FROM Calidad WHERE Fk_serie = @Serie AND Numero IS NOT NULL), 0);

                    ;WITH CTE AS (
                        SELECT Id, Fk_serie, Numero,
                               ROW_NUMBER() OVER (ORDER BY Fecha_hora, Id) AS rn
                        FROM Calidad
                        WHERE Fk_serie IS NULL OR Numero IS NULL
                    )
                    UPDATE CTE
                    SET Fk_serie = @Serie,
                        Numero = @MaxNum1 + rn;
                END

                -- 2) Renumerar duplicados preexistentes (mantener el mas antiguo, renumerar el resto)
                WHILE EXISTS (
                    SELECT 1 FROM Calidad
                    GROUP BY Fk_serie, Numero
                    HAVING COUNT(*) > 1
                )
                BEGIN
                    DECLARE @MaxNum2 BIGINT = ISNULL((SELECT MAX(Numero) FROM Calidad WHERE Fk_serie = @Serie), 0);

                    ;WITH CTE AS (
                        SELECT Id, Fk_serie, Numero,
                               ROW_NUMBER() OVER (PARTITION BY Fk_serie, Numero ORDER BY Fecha_hora, Id) AS rn
                        FROM Calidad
                    )
                    UPDATE CTE
                    SET Fk_serie = @Serie,
                        Numero = @MaxNum2 + rn
                    WHERE rn > 1;
                END
            ");

			// Setting NOT NULL fails if any row still holds NULL, so this must come after the
			// batch that filled Fk_serie and Numero.
			db.ExecuteStoreCommand(@"ALTER TABLE Calidad ALTER COLUMN Fk_serie NVARCHAR(4) NOT NULL");
			db.ExecuteStoreCommand(@"ALTER TABLE Calidad ALTER COLUMN Numero BIGINT NOT NULL");
			// A unique index can only be built once the renumbering has removed every duplicate
			// pair. The existence check lets this one statement run again without error.
			db.ExecuteStoreCommand(@"
                IF NOT EXISTS (SELECT 1 FROM sys.indexes WHERE object_id = OBJECT_ID('Calidad') AND name = 'IX_Calidad_Serie_Numero')
                    CREATE UNIQUE NONCLUSTERED INDEX IX_Calidad_Serie_Numero
                    ON Calidad (Fk_serie, Numero)
            ");
		}
		[DateTime("14/03/2023")]
		public void Actualizacion_2023_03_14()
		{
		}
		[DateTime("15/03/2023")]
		public void Actualizacion_2023_03_15()
		{

		}
		[DateTime("16/03/2023")]
		public void Actualizacion_2023_03_16()
		{
			// The \r\n puts the ALTER on its own line. The IF covers only that single statement,
			// so the column is added only when sys.columns does not list it yet.
			db.ExecuteStoreCommand("IF NOT EXISTS (SELECT 1 FROM sys.columns WHERE object_id = OBJECT_ID('Personas_empresas') AND name = 'Gln_destino_mensaje')\r\nALTER TABLE Personas_empresas ADD Gln_destino_mensaje nvarchar(30) NULL");
		}
		[DateTime("17/03/2023")]
		public void Actualizacion_2023_03_17()
		{
			// No existence check here, so SQL Server rejects the statement if Parametros_analisis
			// already has a Visualizacion column.
			db.ExecuteStoreCommand("ALTER TABLE dbo.Parametros_analisis ADD [Visualizacion] [int] NULL");
		}

		#endregion

		#endregion
	}

}
