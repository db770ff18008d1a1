/*
 * Applies a dated series of changes to a SQL Server database, one public method per date, each
 * tagged with a FechaActualizacion attribute whose dd/MM/yyyy date matches the suffix of its name.
 * Every method sends raw T-SQL through the shared db field's ExecuteStoreCommand and returns
 * nothing; some issue several commands in sequence, others one multi-statement batch, and several
 * have empty bodies. Some changes depend on earlier ones: the 23/01 method drops the column the
 * 22/01 method adds, so it can only succeed on a database where that column already exists.
 */
using AutoMapper;
using Microsoft.Extensions.Configuration;
using System;
using System.IO.Compression;

namespace ZaldeVel.Services.Actualizaciones
{
    public partial class BBDD
    {
        #region Actualizaciones

        /// <summary>
        /// Gives three tables (Facturas_venta, Liquidaciones, Pagos_cuenta) a nullable link to
        /// buzon_documento. For each table the column is added by one command and the foreign key
        /// by the next, because the constraint names a column that must already exist. ON DELETE
        /// SET NULL means deleting a buzon_documento row blanks the link in these rows instead of
        /// blocking the delete. That option only works because the column was declared NULL.
        /// </summary>
        [FechaActualizacion("18/01/2018")]
        public void Actualizacion_2018_01_18()
        {
            // Reused for each statement; each assignment is run immediately by the following
            // ExecuteStoreCommand before the next overwrites it.
            String sql;

            sql = "ALTER TABLE dbo.Facturas_venta ADD Fk_buzon_documentos int NULL";
            db.ExecuteStoreCommand(sql);
            sql =
                @"ALTER TABLE dbo.Facturas_venta ADD CONSTRAINT
	                FK_Facturas_venta_buzon_documento FOREIGN KEY
	                (
	                Fk_buzon_documentos
	                ) REFERENCES dbo.buzon_documento
	                (
	                id
	                ) ON UPDATE  NO ACTION 
	                 ON DELETE  SET NULL ";
            db.ExecuteStoreCommand(sql);

            // The same add-column-then-constraint pair as above, applied to Liquidaciones with its
            // own constraint name, since constraint names must be unique in the schema.
            sql = "ALTER TABLE dbo.Liquidaciones ADD Fk_buzon_documentos int NULL";
            db.ExecuteStoreCommand(sql);
            sql =
                @"ALTER TABLE dbo.Liquidaciones ADD CONSTRAINT
	                FK_Liquidaciones_buzon_documento FOREIGN KEY
	                (
	                Fk_buzon_documentos
	                ) REFERENCES dbo.buzon_documento
	                (
	                id
	                ) ON UPDATE  NO ACTION 
	                 ON DELETE  SET NULL ";
            db.ExecuteStoreCommand(sql);


            // Third repetition, for Pagos_cuenta; the constraint below also uses ON DELETE SET
            // NULL.
            sql = "ALTER TABLE dbo.Pagos_cuenta ADD Fk_buzon_documentos int NULL";
            db.ExecuteStoreCommand(sql);
            sql =
                @"ALTER TABLE dbo.Pagos_cuenta ADD CONSTRAINT
	                FK_Pagos_cuenta_buzon_documento FOREIGN KEY
	                (
	                Fk_buzon_documentos
	                ) REFERENCES dbo.buzon_documento
	                (
	                id
	                ) ON UPDATE  NO ACTION 
	                 ON DELETE  SET NULL ";

            db.ExecuteStoreCommand(sql);

        }

        /// <summary>
        /// Adds an optional identifier to buzon_documento; longer values are rejected by SQL Server
        /// rather than stored in part.
        /// </summary>
        [FechaActualizacion("19/01/2018")]
        public void Actualizacion_2018_01_19()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.buzon_documento ADD Identificacion nvarchar(20) NULL");
        }

        /// <summary>
        /// Adds a nullable person link to Parametros. A foreign key needs this column's type to
        /// match Personas.Codigo. Rows left NULL are not checked. ON DELETE NO ACTION means a
        /// Personas row referenced here cannot be deleted while the reference remains.
        /// </summary>
        [FechaActualizacion("21/01/2018")]
        public void Actualizacion_2018_01_21()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Parametros ADD Fk_persona_publico_buzon nvarchar(15) NULL");
            db.ExecuteStoreCommand(
                           @"ALTER TABLE dbo.Parametros ADD CONSTRAINT
	                                FK_Parametros_Personas FOREIGN KEY
	                                (
	                                Fk_persona_publico_buzon
	                                ) REFERENCES dbo.Personas
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION ");
        }

        /// <summary>
        /// Adds a nullable bit to Parametros; the next dated method removes it again.
        /// </summary>
        [FechaActualizacion("22/01/2018")]
        public void Actualizacion_2018_01_22()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Parametros ADD No_validar_orden_numeraciones_sellos BIT NULL");
        }

        /// <summary>
        /// Drops the column added on 22/01, so it fails with an error if run where that column does
        /// not exist.
        /// </summary>
        [FechaActualizacion("23/01/2018")]
        public void Actualizacion_2018_01_23()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Parametros DROP COLUMN No_validar_orden_numeraciones_sellos");
        }

        /// <summary>
        /// Nullable datetime, so existing Parametros rows hold NULL until a value is set.
        /// </summary>
        [FechaActualizacion("24/01/2018")]
        public void Actualizacion_2018_01_24()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Parametros ADD Fecha_control_cierre_movimientos DATETIME NULL");
        }

        /// <summary>
        /// No statements; calling it leaves the database unchanged.
        /// </summary>
        [FechaActualizacion("25/01/2018")]
        public void Actualizacion_2018_01_25()
        {
        }

        [FechaActualizacion("26/01/2018")]
        public void Actualizacion_2018_01_26()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Articulos ADD No_incluir_en_cuadro_necesidades BIT NULL");
        }

        /// <summary>
        /// Three separate ALTERs, each adding a nullable bit to Parametros; existing rows get NULL
        /// rather than 0 because no default is given.
        /// </summary>
        [FechaActualizacion("27/01/2018")]
        public void Actualizacion_2018_01_27()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Parametros ADD Deshabilitar_generar_facturas_hoja_carga BIT NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Parametros ADD Deshabilitar_aragones_hoja_carga BIT NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Parametros ADD Deshabilitar_marca_palets_hoja_carga BIT NULL");
        }

        /// <summary>
        /// Empty body, like the 29/01 method below.
        /// </summary>
        [FechaActualizacion("28/01/2018")]
        public void Actualizacion_2018_01_28()
        {
        }

        [FechaActualizacion("29/01/2018")]
        public void Actualizacion_2018_01_29()
        {
        }

        /// <summary>
        /// decimal(10,2) holds up to 8 digits before the point and 2 after, e.g. 12345678.99; a
        /// value such as 1.005 is rounded to two decimals on storage.
        /// </summary>
        [FechaActualizacion("30/01/2018")]
        public void Actualizacion_2018_01_30()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Hoja_carga_linea ADD Cantidad_por_bulto decimal(10,2) NULL");
        }

        /// <summary>
        /// Rebuilds four tables (Articulos_grupos, Articulos_grupos_desc_idioma,
        /// Articulos_grupos_escandallo, Articulos_agrupaciones) with the same pattern. The steps
        /// are: create Tmp_ with the new columns, copy rows if any exist, drop the old table,
        /// rename Tmp_ to the old name, then re-add the primary key and foreign keys. The grupos
        /// code becomes int everywhere, so the copy into Articulos_grupos needs every old Codigo to
        /// convert to an integer: '42' becomes 42, while a text such as 'A1' stops the batch with a
        /// conversion error.
        /// </summary>
        [FechaActualizacion("01/02/2018")]
        public void Actualizacion_2018_02_01()
        {
            // Order matters in this batch. Every foreign key touching a table is dropped before
            // that table is dropped, because SQL Server refuses to drop a referenced table.
            // RemoveDefaultConstraints runs on No_mostrar_en_abc before the table is rebuilt. Each
            // copy is wrapped in EXEC so its INSERT is compiled only when it runs, and HOLDLOCK
            // TABLOCKX holds an exclusive table lock during the read. Articulos_agrupaciones is
            // re-linked to Articulos with CASCADE, so deleting an article deletes its group rows
            // and changing its Codigo updates them. Escandallo's composite key allows each
            // parent-child pair once.
            db.ExecuteStoreCommand(
                    @"ALTER TABLE dbo.Articulos_grupos_desc_idioma
        	                DROP CONSTRAINT FK_Articulos_grupos_desc_idioma_Idiomas
        ;

                        ALTER TABLE dbo.Articulos_agrupaciones
        	                DROP CONSTRAINT FK_Articulos_agrupaciones_Articulos
        ;

                        EXEC RemoveDefaultConstraints 'Articulos_grupos','No_mostrar_en_abc'
        ;

                        CREATE TABLE dbo.Tmp_Articulos_grupos
        	                (
        	                Codigo int NOT NULL,
        	                Descripcion nvarchar(100) NULL,
        	                No_mostrar_en_abc bit NOT NULL,
        	                Notas nvarchar(500) NULL
        	                )  ON [PRIMARY]
                        ;

                        ALTER TABLE dbo.Tmp_Articulos_grupos ADD CONSTRAINT
        	                DF__Articulos__No_mo__0E64051E DEFAULT ((0)) FOR No_mostrar_en_abc
                        ;
                        IF EXISTS(SELECT * FROM dbo.Articulos_grupos)
        	                 EXEC('INSERT INTO dbo.Tmp_Articulos_grupos (Codigo, Descripcion, No_mostrar_en_abc, Notas)
        		                SELECT CONVERT(nvarchar(10), Codigo), Descripcion, No_mostrar_en_abc, Notas FROM dbo.Articulos_grupos WITH (HOLDLOCK TABLOCKX)')
                        ;
                        ALTER TABLE dbo.Articulos_agrupaciones
        	                DROP CONSTRAINT FK_Articulos_agrupaciones_Articulos_grupos
                        ;
                        ALTER TABLE dbo.Articulos_grupos_escandallo
        	                DROP CONSTRAINT FK_Articulos_grupos_escandallo_Articulos_grupos
                        ;
                        ALTER TABLE dbo.Articulos_grupos_escandallo
        	                DROP CONSTRAINT FK_Articulos_grupos_escandallo_Articulos_grupos1
                        ;
                        ALTER TABLE dbo.Articulos_grupos_desc_idioma
        	                DROP CONSTRAINT FK_Articulos_grupos_desc_idioma_Articulos_grupos
                        ;
                        DROP TABLE dbo.Articulos_grupos
                        ;
                        EXECUTE sp_rename N'dbo.Tmp_Articulos_grupos', N'Articulos_grupos', 'OBJECT' 
                        ;
                        ALTER TABLE dbo.Articulos_grupos ADD CONSTRAINT
        	                PK_Articulos_grupos PRIMARY KEY CLUSTERED 
        	                (
        	                Codigo
        	                ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                        ;
                        CREATE TABLE dbo.Tmp_Articulos_grupos_desc_idioma
        	                (
        	                Id uniqueidentifier NOT NULL,
        	                Fk_articulos_grupos int NULL,
        	                Fk_idioma nvarchar(10) NULL,
        	                Traduccion nvarchar(100) NULL
        	                )  ON [PRIMARY]
                        ;

                        IF EXISTS(SELECT * FROM dbo.Articulos_grupos_desc_idioma)
        	                 EXEC('INSERT INTO dbo.Tmp_Articulos_grupos_desc_idioma (Id, Fk_articulos_grupos, Fk_idioma, Traduccion)
        		                SELECT Id, Fk_articulos_grupos, Fk_idioma, Traduccion FROM dbo.Articulos_grupos_desc_idioma WITH (HOLDLOCK TABLOCKX)')
                        ;
                        DROP TABLE dbo.Articulos_grupos_desc_idioma
                        ;
                        EXECUTE sp_rename N'dbo.Tmp_Articulos_grupos_desc_idioma', N'Articulos_grupos_desc_idioma', 'OBJECT' 
                        ;
                        ALTER TABLE dbo.Articulos_grupos_desc_idioma ADD CONSTRAINT
        	                PK_Articulos_grupos_desc_idioma PRIMARY KEY CLUSTERED 
        	                (
        	                Id
        	                ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                        ;

                        ALTER TABLE dbo.Articulos_grupos_desc_idioma ADD CONSTRAINT
        	                FK_Articulos_grupos_desc_idioma_Articulos_grupos FOREIGN KEY
        	                (
        	                Fk_articulos_grupos
        	                ) REFERENCES dbo.Articulos_grupos
        	                (
        	                Codigo
        	                ) ON UPDATE  NO ACTION 
        	                 ON DELETE  NO ACTION 
                        ;

                        ALTER TABLE dbo.Articulos_grupos_desc_idioma ADD CONSTRAINT
        	                FK_Articulos_grupos_desc_idioma_Idiomas FOREIGN KEY
        	                (
        	                Fk_idioma
        	                ) REFERENCES dbo.Idiomas
        	                (
        	                Codigo
        	                ) ON UPDATE  NO ACTION 
        	                 ON DELETE  NO ACTION 
                        ;




                        CREATE TABLE dbo.Tmp_Articulos_grupos_escandallo
        	                (
        	                Codigo_padre int NOT NULL,
        	                Codigo_hijo int NOT NULL
        	                )  ON [PRIMARY]
                        ;

                        IF EXISTS(SELECT * FROM dbo.Articulos_grupos_escandallo)
        	                 EXEC('INSERT INTO dbo.Tmp_Articulos_grupos_escandallo (Codigo_padre, Codigo_hijo)
        		                SELECT  Codigo_padre, Codigo_hijo FROM dbo.Articulos_grupos_escandallo WITH (HOLDLOCK TABLOCKX)')
                        ;
                        DROP TABLE dbo.Articulos_grupos_escandallo
                        ;
                        EXECUTE sp_rename N'dbo.Tmp_Articulos_grupos_escandallo', N'Articulos_grupos_escandallo', 'OBJECT' 
                        ;
                        ALTER TABLE dbo.Articulos_grupos_escandallo ADD CONSTRAINT
        	                PK_Articulos_grupos_escandallo_1 PRIMARY KEY CLUSTERED 
        	                (
        	                Codigo_padre,
        	                Codigo_hijo
        	                ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                        ;

                        ALTER TABLE dbo.Articulos_grupos_escandallo ADD CONSTRAINT
        	                FK_Articulos_grupos_escandallo_Articulos_grupos FOREIGN KEY
        	                (
        	                Codigo_padre
        	                ) REFERENCES dbo.Articulos_grupos
        	                (
        	                Codigo
        	                ) ON UPDATE  NO ACTION 
        	                 ON DELETE  NO ACTION 
                        ;

                        ALTER TABLE dbo.Articulos_grupos_escandallo ADD CONSTRAINT
        	                FK_Articulos_grupos_escandallo_Articulos_grupos1 FOREIGN KEY
        	                (
        	                Codigo_hijo
        	                ) REFERENCES dbo.Articulos_grupos
        	                (
        	                Codigo
        	                ) ON UPDATE  NO ACTION 
        	                 ON DELETE  NO ACTION 
                        ;

                        ALTER TABLE dbo.Articulos_agrupaciones
        	                DROP CONSTRAINT DF_Articulos_agrupaciones_Grupo_habitual_inventarios
                        ;
                        CREATE TABLE dbo.Tmp_Articulos_agrupaciones
        	                (
        	                Codigo_articulo nvarchar(15) NOT NULL,
        	                Codigo_grupo int NOT NULL,
        	                Grupo_habitual_inventarios bit NOT NULL
        	                )  ON [PRIMARY]
                        ;

                        ALTER TABLE dbo.Tmp_Articulos_agrupaciones ADD CONSTRAINT
        	                DF_Articulos_agrupaciones_Grupo_habitual_inventarios DEFAULT ((0)) FOR Grupo_habitual_inventarios
                        ;
                        IF EXISTS(SELECT * FROM dbo.Articulos_agrupaciones)
        	                 EXEC('INSERT INTO dbo.Tmp_Articulos_agrupaciones (Codigo_articulo, Codigo_grupo, Grupo_habitual_inventarios)
        		                SELECT Codigo_articulo,  Codigo_grupo, Grupo_habitual_inventarios FROM dbo.Articulos_agrupaciones WITH (HOLDLOCK TABLOCKX)')
                        ;
                        DROP TABLE dbo.Articulos_agrupaciones
                        ;
                        EXECUTE sp_rename N'dbo.Tmp_Articulos_agrupaciones', N'Articulos_agrupaciones', 'OBJECT' 
                        ;
                        ALTER TABLE dbo.Articulos_agrupaciones ADD CONSTRAINT
        	                PK_Articulos_agrupaciones PRIMARY KEY CLUSTERED 
        	                (
        	                Codigo_articulo,
        	                Codigo_grupo
        	                ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]

                        ;
                        ALTER TABLE dbo.Articulos_agrupaciones ADD CONSTRAINT
        	                FK_Articulos_agrupaciones_Articulos FOREIGN KEY
        	                (
        	                Codigo_articulo
        	                ) REFERENCES dbo.Articulos
        	                (
        	                Codigo
        	                ) ON UPDATE  CASCADE 
        	                 ON DELETE  CASCADE 
                        ;

                        ALTER TABLE dbo.Articulos_agrupaciones ADD CONSTRAINT
        	                FK_Articulos_agrupaciones_Articulos_grupos FOREIGN KEY
        	                (
        	                Codigo_grupo
        	                ) REFERENCES dbo.Articulos_grupos
        	                (
        	                Codigo
        	                ) ON UPDATE  NO ACTION 
        	                 ON DELETE  NO ACTION 
                        ;
                        ");
        }

        /// <summary>
        /// Empty body.
        /// </summary>
        [FechaActualizacion("02/02/2018")]
        public void Actualizacion_2018_02_02()
        {
        }

        /// <summary>
        /// Adds Paraje2 and Estado_bodega (tinyint, 0 to 255) to Fincas, and three extra
        /// finca/parcela pairs to Alb_liq_lin, all in one batch. The composite foreign key checks
        /// Finca2 and Parcela2 together against Fincas_parcelas(Id_finca, Id_parcela). A row where
        /// either of the two is NULL is not checked by SQL Server.
        /// </summary>
        [FechaActualizacion("03/02/2018")]
        public void Actualizacion_2018_02_03()
        {
            db.ExecuteStoreCommand(
            @"ALTER TABLE dbo.Fincas ADD
	                            Paraje2 nvarchar(100) NULL,
	                            Estado_bodega tinyint NULL;

                                ALTER TABLE dbo.Alb_liq_lin ADD
                                Finca2 int NULL,
                                Parcela2 int NULL,
                                Finca3 int NULL,
                                Parcela3 int NULL,
                                Finca4 int NULL,
                                Parcela4 int NULL
                            ;
                            ALTER TABLE dbo.Alb_liq_lin ADD CONSTRAINT
                                FK_Alb_liq_lin_Fincas_parcelas2 FOREIGN KEY
                                (
                                Finca2,
                                Parcela2

                                ) REFERENCES dbo.Fincas_parcelas
                                (
                                Id_finca,
                                Id_parcela
                                ) ON UPDATE  NO ACTION

                                 ON DELETE  NO ACTION");
        }

        /// <summary>
        /// Seeds three fixed rows in Parametros_analisis, codes 1050 to 1052, all with Bloqueado =
        /// 1. Each INSERT is guarded by IF NOT EXISTS on its Codigo, so running the batch again, or
        /// over a database that already has one of the codes, adds nothing and raises no
        /// duplicate-key error.
        /// </summary>
        [FechaActualizacion("04/02/2018")]
        public void Actualizacion_2018_02_04()
        {
            db.ExecuteStoreCommand(
            @"
                    IF NOT EXISTS ( SELECT * FROM [dbo].[Parametros_analisis] WHERE [Codigo] = 1050 )
                    INSERT INTO  [dbo].[Parametros_analisis] 
                    ([Codigo], [Descripcion], [Tipo_valor], [Bloqueado], [Observaciones]) VALUES
                    (1050, 'Máquina', 3, 1, 'Parametro fijo de la aplicación. No se puede editar');

                    IF NOT EXISTS ( SELECT * FROM [dbo].[Parametros_analisis] WHERE [Codigo] = 1051 )
                    INSERT INTO  [dbo].[Parametros_analisis] 
                    ([Codigo], [Descripcion], [Tipo_valor], [Bloqueado], [Observaciones]) VALUES
                    (1051, 'Rancimat', 0, 1, 'Parametro fijo de la aplicación. No se puede editar');

                    IF NOT EXISTS ( SELECT * FROM [dbo].[Parametros_analisis] WHERE [Codigo] = 1052 )
                    INSERT INTO  [dbo].[Parametros_analisis] 
                    ([Codigo], [Descripcion], [Tipo_valor], [Bloqueado], [Observaciones]) VALUES
                    (1052, 'Piezas onza', 0, 1, 'Parametro fijo de la aplicación. No se puede editar');");
        }

        /// <summary>
        /// Creates Poligonos_excluidos in one command and adds its clustered primary key on Id in a
        /// second. Id has no default, so every insert must supply its own uniqueidentifier, and a
        /// repeated Id is rejected by the key.
        /// </summary>
        [FechaActualizacion("05/02/2018")]
        public void Actualizacion_2018_02_05()
        {
            db.ExecuteStoreCommand(
            @"CREATE TABLE dbo.Poligonos_excluidos
	            (
	            Id uniqueidentifier NOT NULL,
	            Id_municipio uniqueidentifier NOT NULL,
	            Poligono nvarchar(5) NOT NULL
	            )  ON [PRIMARY]");
            db.ExecuteStoreCommand(
            @"ALTER TABLE dbo.Poligonos_excluidos ADD CONSTRAINT
                PK_Poligonos_excluidos PRIMARY KEY CLUSTERED 
                (
                Id
                ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]");
        }

        /// <summary>
        /// Empty body, as are the three methods that follow for 07/02 to 09/02.
        /// </summary>
        [FechaActualizacion("06/02/2018")]
        public void Actualizacion_2018_02_06()
        {
        }

        [FechaActualizacion("07/02/2018")]
        public void Actualizacion_2018_02_07()
        {
        }

        [FechaActualizacion("08/02/2018")]
        public void Actualizacion_2018_02_08()
        {
        }

        [FechaActualizacion("09/02/2018")]
        public void Actualizacion_2018_02_09()
        {
        }

        /// <summary>
        /// Adds creation user and date to Traspasos in one ALTER. Both are nullable, so rows that
        /// already exist keep NULL in them.
        /// </summary>
        [FechaActualizacion("10/02/2018")]
        public void Actualizacion_2018_02_10()
        {
            db.ExecuteStoreCommand(
            @"ALTER TABLE dbo.Traspasos ADD
                                    Usuario_creacion nvarchar(30) NULL,
	                                Fecha_creacion datetime NULL");
        }

        /// <summary>
        /// Nullable bit on Asientos_cuentas_contables; existing rows read NULL, not 0.
        /// </summary>
        [FechaActualizacion("11/02/2018")]
        public void Actualizacion_2018_02_11()
        {
            db.ExecuteStoreCommand(
            @"ALTER TABLE dbo.Asientos_cuentas_contables ADD
                                    No_cruzar_cuenta_personas  BIT NULL");
        }

        /// <summary>
        /// One ALTER adds two nullable columns to Personas: a series of at most two characters and
        /// a bigint last number.
        /// </summary>
        [FechaActualizacion("12/02/2018")]
        public void Actualizacion_2018_02_12()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Personas ADD Serie_su_factura nvarchar(2) NULL,Ult_num_su_factura bigint NULL");
        }

        /// <summary>
        /// Redefines Precintos as nvarchar(100) NULL; the ALTER fails if any existing value is
        /// longer than 100 characters.
        /// </summary>
        [FechaActualizacion("13/02/2018")]
        public void Actualizacion_2018_02_13()
        {
            // Holds the single statement run below.
            string sql;

            sql = "ALTER TABLE dbo.Alb_venta ALTER COLUMN Precintos nvarchar(100) NULL";
            db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// tinyint limits Tarifa_base_venta to 0 to 255; it is nullable, so existing Parametros
        /// rows get NULL.
        /// </summary>
        [FechaActualizacion("14/02/2018")]
        public void Actualizacion_2018_02_14()
        {
            string sql;

            sql = "ALTER TABLE dbo.Parametros ADD Tarifa_base_venta tinyint NULL";
            db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Empty body.
        /// </summary>
        [FechaActualizacion("15/02/2018")]
        public void Actualizacion_2018_02_15()
        {
        }

        /// <summary>
        /// Creates a price header table and its lines in one batch. The header comes first because
        /// the lines' foreign key references it. Fk_campaña is nullable, so a header may exist
        /// without a campaign. ON DELETE CASCADE removes a header's lines when the header is
        /// deleted. decimal(15,6) allows 9 digits before the point and 6 after, e.g.
        /// 123456789.123456. WITH CHECK validates existing rows, and the freshly created tables
        /// have none.
        /// </summary>
        [FechaActualizacion("16/02/2018")]
        public void Actualizacion_2018_02_16()
        {
            db.ExecuteStoreCommand(
                        @"CREATE TABLE [dbo].[Precios_autoconsumo](
	                                [Id] [uniqueidentifier] NOT NULL,
	                                [Fk_campaña] [int] NULL,
	                                [Descripcion] [nvarchar](200) NULL
                                 CONSTRAINT [PK_Precios_autoconsumo] PRIMARY KEY CLUSTERED 
                                (
	                                [Id] ASC
                                )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                                ) ON [PRIMARY];

                                ALTER TABLE [dbo].[Precios_autoconsumo]  WITH CHECK ADD  CONSTRAINT [FK_Precios_autoconsumo_Campañas] FOREIGN KEY([Fk_campaña])
                                REFERENCES [dbo].[Campañas] ([Codigo]);

                                CREATE TABLE [dbo].[Precios_autoconsumo_lineas](
	                                [Id] [uniqueidentifier] NOT NULL,
	                                [Fk_Id] [uniqueidentifier] NOT NULL,
	                                [Fk_articulo] [nvarchar](15) NOT NULL,
	                                [Precio1] [decimal](15, 6) NULL,
	                                [Precio2] [decimal](15, 6) NULL,
                                 CONSTRAINT [PK_Precios_autoconsumo_lineas] PRIMARY KEY CLUSTERED 
                                (
	                                [Id] ASC
                                )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                                ) ON [PRIMARY];

                                ALTER TABLE [dbo].[Precios_autoconsumo_lineas]  WITH CHECK ADD  CONSTRAINT [FK_Prec_autoconsumo_lin_Prec_cam] FOREIGN KEY([Fk_Id])
                                REFERENCES [dbo].[Precios_autoconsumo] ([Id])
                                ON DELETE CASCADE
                                ");
        }

        [FechaActualizacion("17/02/2018")]
        public void Actualizacion_2018_02_17()
        {
            // Reused for both statements below, each run before it is overwritten.
            string sql;

            // The column is added in its own command before the constraint that references it.
            sql =
            @"ALTER TABLE dbo.FT_articulos ADD
            Fk_centro_habitual int NULL";
            db.ExecuteStoreCommand(sql);
            // NO ACTION on both update and delete means a Centros row still referenced by
            // FT_articulos cannot be deleted, and its Codigo cannot be changed.
            sql =
            @"ALTER TABLE dbo.FT_articulos ADD CONSTRAINT
            FK_FT_Articulos_Centros FOREIGN KEY
            (
            Fk_centro_habitual
            ) REFERENCES dbo.Centros
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Empty body; calling it leaves the database unchanged.
        /// </summary>
        [FechaActualizacion("18/02/2018")]
        public void Actualizacion_2018_02_18()
        {
        }
    }

    #endregion
}
