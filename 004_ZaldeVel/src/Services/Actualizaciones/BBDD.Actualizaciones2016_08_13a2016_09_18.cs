/*
 * Evolves a SQL Server database schema through a series of update methods on the partial BBDD
 * class, each marked with a FechaActualizacion attribute. Every method builds T-SQL text and hands
 * it to db.ExecuteStoreCommand, the field all of them share. Most methods make several separate
 * calls so that a later statement can rely on a table, column or rename produced by an earlier
 * one. Many methods also drop or alter columns that earlier methods in this file added, so the
 * updates must run in their listed order. Each update can run only once: apart from the single
 * UPDATE statement, repeating a CREATE TABLE or ADD against an existing object makes SQL Server
 * raise an error.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel.DataAnnotations;
using System.Security.Cryptography;
using System.Xml.Serialization;
using AgrocoopNetCoreFunciones;
using Microsoft.EntityFrameworkCore;
using System.Net.Sockets;
using System.Linq.Expressions;

namespace ZaldeVel.Services.Actualizaciones
{
    public partial class BBDD
    {
        /// <summary>
        /// Creates analisi_extern with a nonclustered primary key on comptador and no clustered
        /// index, so SQL Server stores its rows as a heap. Column names that start with % must stay
        /// inside square brackets to be valid identifiers. IGNORE_DUP_KEY = OFF makes an insert
        /// with an existing comptador fail rather than be silently skipped. The NOT NULL columns
        /// %Altres, Exportat and seccio have no default, so every insert has to supply them.
        /// </summary>
        [FechaActualizacion("13/08/2016")]
        public void Actualizacion_2016_08_13_1()
        {
            string script = @"CREATE TABLE [dbo].[analisi_extern](
	            [comptador] [int] NOT NULL,
	            [Proveidor] [varchar](8) NOT NULL,
	            [numero_albara] [int] NOT NULL,
	            [Data_albara] [datetime] NULL,
	            [Finca] [varchar](15) NULL,
	            [soci] [varchar](100) NULL,
	            [varietat] [varchar](100) NULL,
	            [Quantitat] [float] NULL,
	            [%Rendiment] [float] NULL,
	            [%Humitat] [float] NULL,
	            [%Podrit] [float] NULL,
	            [%Cascall] [float] NULL,
	            [%Fallat] [float] NULL,
	            [%Tamany_petit] [float] NULL,
	            [%Tamany_gran] [float] NULL,
	            [%Impuresa] [float] NULL,
	            [%Mescla] [float] NULL,
	            [%Rendiment_c] [float] NULL,
	            [%Humitat_c] [float] NULL,
	            [%Podrit_c] [float] NULL,
	            [%Cascall_c] [float] NULL,
	            [%Fallat_c] [float] NULL,
	            [%Tamany_petit_c] [float] NULL,
	            [%Tamany_gran_c] [float] NULL,
	            [%Impuresa_c] [float] NULL,
	            [%Mescla_c] [float] NULL,
	            [%tros] [float] NULL,
	            [%b_9] [float] NULL,
	            [%9_10] [float] NULL,
	            [%10_11] [float] NULL,
	            [%11_12] [float] NULL,
	            [%12_13] [float] NULL,
	            [%13_14] [float] NULL,
	            [%14_15] [float] NULL,
	            [%15_16] [float] NULL,
	            [%16_17] [float] NULL,
	            [%17_18] [float] NULL,
	            [%s_18] [float] NULL,
	            [observacions] [varchar](255) NULL,
	            [%HumitatOriginal] [float] NULL,
	            [%mal_pelades] [float] NULL,
	            [codi_operari] [varchar](8) NULL,
	            [data_hora] [datetime] NULL,
	            [%closca] [float] NULL,
	            [%pedres_altres] [float] NULL,
	            [%cascallot] [float] NULL,
	            [%apolillades] [float] NULL,
	            [%engomades] [float] NULL,
	            [%rancies] [float] NULL,
	            [%florides] [float] NULL,
	            [%bessones] [float] NULL,
	            [%danyades] [float] NULL,
	            [%rascades] [float] NULL,
	            [%velles] [float] NULL,
	            [%pelades] [float] NULL,
	            [%migrades] [float] NULL,
	            [%aflatoxines] [float] NULL,
	            [total_podrit] [float] NULL,
	            [total_mat_estranyes] [float] NULL,
	            [%Altres] [float] NOT NULL,
	            [Exportat] [bit] NOT NULL,
	            [seccio] [varchar](4) NOT NULL,
             CONSTRAINT [PK_analisi_extern] PRIMARY KEY NONCLUSTERED 
            (
	            [comptador] ASC
            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
            ) ON [PRIMARY]";
            db.ExecuteStoreCommand(script);
 

        }
        /// <summary>
        /// Creates Actividades keyed by Codigo and Personas_direcciones_actividades keyed by a
        /// uniqueidentifier Id, in one batch separated by semicolons. Each primary key is added
        /// after its CREATE TABLE in the same script because the constraint needs the table to
        /// exist. Id has no default, so every insert must supply the GUID.
        /// </summary>
        [FechaActualizacion("14/08/2016")]
        public void Actualizacion_2016_08_14()
        {
            string script = @"CREATE TABLE dbo.Actividades
					(
					Codigo nvarchar(15) NOT NULL,
					Descripcion nvarchar(150) NULL
					)  ON [PRIMARY];
				ALTER TABLE dbo.Actividades ADD CONSTRAINT
					PK_Actividades PRIMARY KEY CLUSTERED 
					(
					Codigo
					) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY];
				CREATE TABLE dbo.Personas_direcciones_actividades
					(
					Id uniqueidentifier NOT NULL,
					Fk_personas_direcciones uniqueidentifier NULL,
					Fk_actividades nvarchar(15) NULL
					)  ON [PRIMARY];
				ALTER TABLE dbo.Personas_direcciones_actividades ADD CONSTRAINT
					PK_Personas_direcciones_actividades PRIMARY KEY CLUSTERED 
					(
					Id
					) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY];
				";
            db.ExecuteStoreCommand(script);
        }
        /// <summary>
        /// Redefines Matricula_contendor, Matricula and DNI_Conductor as nullable nvarchar(50). SQL
        /// Server converts existing values in place and stops with a truncation error if any stored
        /// value is longer than 50 characters.
        /// </summary>
        [FechaActualizacion("15/08/2016")]
        public void Actualizacion_2016_08_15()
        {
            string script = @"Alter table Cargas_descargas ALTER Column Matricula_contendor nvarchar(50) NULL;
						    Alter table Cargas_descargas ALTER Column Matricula nvarchar(50) NULL;
						    Alter table Cargas_descargas ALTER Column DNI_Conductor nvarchar(50) NULL;";
            db.ExecuteStoreCommand(script);
        }
        /// <summary>
        /// Each column is added in its own call. The two NOT NULL columns need DEFAULT(0), because
        /// SQL Server can only add a non-null column to a table with rows if it has a value to fill
        /// them; every existing Series_copages and Almacenes row therefore gets 0. These defaults
        /// are unnamed, so SQL Server gives them generated names, and dropping either column later
        /// means finding and dropping that constraint first.
        /// </summary>
        [FechaActualizacion("16/08/2016")]
        public void Actualizacion_2016_08_16_1()
        {

            string script = @"ALTER TABLE Articulos ADD  Tipo_formato tinyint NULL";
            db.ExecuteStoreCommand(script);

            script = @"ALTER TABLE Parametros ADD Factor_multiplicador_libros_kilos decimal(15,6) NULL";
            db.ExecuteStoreCommand(script);

            script = @"ALTER TABLE Series_copages ADD Tipo_proceso tinyint NOT NULL DEFAULT(0)";
            db.ExecuteStoreCommand(script);

            script = @"ALTER TABLE Almacenes ADD Tipo_almacen tinyint NOT NULL DEFAULT(0)";
            db.ExecuteStoreCommand(script);

        }
        /// <summary>
        /// Tipo_centro is added as nullable with no default, so existing Centros rows hold NULL;
        /// the next update replaces this column.
        /// </summary>
        [FechaActualizacion("17/08/2016")]
        public void Actualizacion_2016_08_17_1()
        {

            string script = @"ALTER TABLE Centros ADD  Tipo_centro tinyint NULL";
            db.ExecuteStoreCommand(script);

        }
        /// <summary>
        /// Replaces the nullable Tipo_centro with a NOT NULL one that defaults to 0, and any values
        /// stored in the old column are discarded. The earlier version had no default constraint,
        /// so none has to be dropped before DROP COLUMN. The string is a normal literal, so \t
        /// becomes a tab, which SQL Server reads as whitespace.
        /// </summary>
        [FechaActualizacion("20/08/2016")]
        public void Actualizacion_2016_08_20_1()
        {

            string script = " ALTER TABLE dbo.Centros\tDROP COLUMN Tipo_centro";
            db.ExecuteStoreCommand(script);


            //ahora creamos con el DF
            script = @"ALTER TABLE Centros ADD  Tipo_centro tinyint NOT NULL DEFAULT(0)";
            // After this re-add, every existing Centros row reads 0 instead of NULL.
            db.ExecuteStoreCommand(script);

        }

        /// <summary>
        /// The column is nullable, so existing Expediente rows simply get NULL and no default is
        /// needed.
        /// </summary>
        [FechaActualizacion("21/08/2016")]
        public void Actualizacion_2016_08_21()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Expediente ADD Motivo_resolucion nvarchar(500) NULL");
        }

        /// <summary>
        /// Adds four nullable columns in one ADD. Fecha_alta added here is dropped again by the
        /// next update, which fails if this update has not run.
        /// </summary>
        [FechaActualizacion("22/08/2016")]
        public void Actualizacion_2016_08_22()
        {
            db.ExecuteStoreCommand("ALTER TABLE Alb_compra_lineas_lotes ADD Grado decimal(5,2) NULL, Fecha_alta datetime NULL, Fecha_caducidad datetime NULL, Fecha_consumo_preferente datetime NULL");

        }
        /// <summary>
        /// Each DROP COLUMN fails if its column is missing or still referenced by a constraint or
        /// index. Because these are separate calls, any statement before a failing one has already
        /// been applied. Fecha_lote then takes the place of Fecha_alta as a nullable datetime.
        /// </summary>
        [FechaActualizacion("23/08/2016")]
        public void Actualizacion_2016_08_23()
        {
            

            db.ExecuteStoreCommand("ALTER TABLE Lotes DROP COLUMN Cantidad");
            db.ExecuteStoreCommand("ALTER TABLE Lotes DROP COLUMN Fecha_alta");
            db.ExecuteStoreCommand("ALTER TABLE Alb_compra_lineas_lotes DROP COLUMN Fecha_alta");
            db.ExecuteStoreCommand("ALTER TABLE Alb_compra_lineas_lotes ADD Fecha_lote datetime NULL");
        }
        /// <summary>
        /// The unnamed DEFAULT(0) fills every existing Parametros row with 0.
        /// </summary>
        [FechaActualizacion("24/08/2016")]
        public void Actualizacion_2016_08_24()
        {
            db.ExecuteStoreCommand("ALTER TABLE Parametros ADD No_cerrar_venc_reciprocos BIT NOT NULL DEFAULT(0)");
        }
        /// <summary>
        /// Nullable bit with no default: existing rows hold NULL, so readers see three states,
        /// NULL, 0 and 1.
        /// </summary>
        [FechaActualizacion("25/08/2016")]
        public void Actualizacion_2016_08_25()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Personas ADD Cliente_generico_tpv bit NULL");
        }
        /// <summary>
        /// As with the other NOT NULL additions, existing Series_copages rows receive 0 from the
        /// default.
        /// </summary>
        [FechaActualizacion("26/08/2016")]
        public void Actualizacion_2016_08_26()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Series_copages ADD No_incluir_en_inventarios_globales bit NOT NULL DEFAULT(0)");
        }
        /// <summary>
        /// Data-only change that sets No_inventariable = 1 on every Movimientos row whose
        /// SerieTipoDoc is 'CPRE' at the time it runs. Unlike the schema updates, running it again
        /// leaves the same result. Rows inserted afterwards with that series are not touched.
        /// </summary>
        [FechaActualizacion("27/08/2016")]
        public void Actualizacion_2016_08_27()
        {
            db.ExecuteStoreCommand("update Movimientos set No_inventariable=1 where SerieTipoDoc='CPRE'");
        }
        /// <summary>
        /// Creates the repartos table and its two foreign keys, renames Movs_inmovilizado.Tipo_mov
        /// to Fk_tipo_mov, adds Numero and a key to Tipos_mov_inmovilizado, then creates
        /// Amortizaciones_historico. The order matters: the foreign keys need the new table first,
        /// and the constraint on Fk_tipo_mov only works after the rename has given the column that
        /// name.
        /// </summary>
        [FechaActualizacion("28/08/2016")]
        public void Actualizacion_2016_08_28()
        {
            string script;

            script = @"CREATE TABLE [dbo].[Movs_inmovilizado_repartos](
	                [id] [uniqueidentifier] NOT NULL,
	                [fk_codigo_reparto] [smallint] NOT NULL,
	                [importe] [decimal](15, 6) NOT NULL,
	                [fk_mov_inmovilizado] [uniqueidentifier] NOT NULL,
	                [Porcentaje] [decimal](5, 2) NULL,
                 CONSTRAINT [PK_Movs_inmovilizado_repartos] PRIMARY KEY CLUSTERED 
                (
	                [id] ASC
                )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                ) ON [PRIMARY]";
            db.ExecuteStoreCommand(script);

            // With ON UPDATE CASCADE, changing a codigo in Asientos_codigos_reparto rewrites
            // fk_codigo_reparto in every matching row here. No delete action is given, so deleting
            // a code that is still referenced is rejected.
            script = @"ALTER TABLE [dbo].[Movs_inmovilizado_repartos]  WITH CHECK ADD  CONSTRAINT [FK_Movs_inmovilizado_repartos_codigos_reparto1] FOREIGN KEY([fk_codigo_reparto])
REFERENCES [dbo].[Asientos_codigos_reparto] ([codigo])
ON UPDATE CASCADE";
            db.ExecuteStoreCommand(script);

            // With ON DELETE CASCADE, deleting a Movs_inmovilizado row also deletes all of its
            // rows in this table. WITH CHECK has nothing to reject, because the table was just
            // created empty.
            script = @"ALTER TABLE [dbo].[Movs_inmovilizado_repartos]  WITH CHECK ADD  CONSTRAINT [FK_Movs_inmovilizado_repartos_Movs_inmov] FOREIGN KEY([fk_mov_inmovilizado])
REFERENCES [dbo].[Movs_inmovilizado] ([Id])
ON DELETE CASCADE";
            db.ExecuteStoreCommand(script);

            // The rename goes through the intermediate name Tmp_Fk_tipo_mov, and after both calls
            // the column is Fk_tipo_mov. sp_rename keeps the column's data and type, but any SQL
            // that still names Tipo_mov no longer finds it.
            script = @"EXECUTE sp_rename N'dbo.Movs_inmovilizado.Tipo_mov', N'Tmp_Fk_tipo_mov', 'COLUMN' ";
            db.ExecuteStoreCommand(script);
            script = @"EXECUTE sp_rename N'dbo.Movs_inmovilizado.Tmp_Fk_tipo_mov', N'Fk_tipo_mov', 'COLUMN'";
            db.ExecuteStoreCommand(script);


            script = @"ALTER TABLE dbo.Movs_inmovilizado ADD Numero bigint NULL";
            db.ExecuteStoreCommand(script);
            // A new foreign key is checked against existing rows by default. It therefore fails if
            // any current Fk_tipo_mov value has no matching Codigo in Tipos_mov_inmovilizado; NULL
            // values are not checked.
            script = @"ALTER TABLE dbo.Movs_inmovilizado ADD CONSTRAINT
	FK_Movs_inmovilizado_Tipos_mov_inmovilizado FOREIGN KEY
	(
	Fk_tipo_mov
	) REFERENCES dbo.Tipos_mov_inmovilizado
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(script);



            // TEXTIMAGE_ON sets the filegroup for the nvarchar(MAX) column Activos_filtrados. The
            // table is created without a key, and the next two statements add the primary key on
            // Id and the link to Tipos_mov_inmovilizado.
            script = @"CREATE TABLE dbo.Amortizaciones_historico
	(
	Id uniqueidentifier NOT NULL,
	Fk_tipo_mov nvarchar(10) NULL,
	Numero bigint NULL,
	Fecha_hora datetime NULL,
	Fecha_alta_inicio datetime NULL,
	Fecha_alta_fin datetime NULL,
	Fecha_amortizacion datetime NULL,
	Activos_filtrados nvarchar(MAX) NULL
	)  ON [PRIMARY]
	 TEXTIMAGE_ON [PRIMARY]";
            db.ExecuteStoreCommand(script);

            script = @"ALTER TABLE dbo.Amortizaciones_historico ADD CONSTRAINT
	PK_Amortizaciones_historico PRIMARY KEY CLUSTERED 
	(
	Id
	) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(script);

            script = @"ALTER TABLE dbo.Amortizaciones_historico ADD CONSTRAINT
	FK_Amortizaciones_historico_Tipos_mov_inmovilizado FOREIGN KEY
	(
	Fk_tipo_mov
	) REFERENCES dbo.Tipos_mov_inmovilizado
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(script);

        }

        /// <summary>
        /// Adds ten columns to Activos in one statement, then a foreign key from Fk_divisa_origen
        /// to Divisas(Codigo). The new columns are NULL on existing rows, so the WITH CHECK
        /// validation finds nothing to reject. Codigo_isin has no NULL or NOT NULL keyword, so its
        /// nullability follows the session's ANSI null default setting.
        /// </summary>
        [FechaActualizacion("29/08/2016")]
        public void Actualizacion_2016_08_29()
        {
            string script = @"ALTER TABLE Activos ADD Tipo_activo_mobiliario tinyint NULL,
                        Tipo_activo_inmobiliario tinyint NULL,
                        Codigo_isin nvarchar(12),
                        Numero_acciones int null,
                        Periodo_liquidacion_intereses tinyint NULL,
                        Fecha_vencimiento datetime NULL,
                        Tipo_calculo tinyint NULL,
                        Fk_divisa_origen smallint NULL,
                        Precio_compra decimal(15,6) NULL,
                        Precio_nominal decimal(15,6) NULL
                        ";
            db.ExecuteStoreCommand(script);

            script = @"ALTER TABLE [dbo].[Activos]  WITH CHECK ADD  CONSTRAINT [FK_Activos_Divisas] FOREIGN KEY([Fk_divisa_origen])
            REFERENCES [dbo].[Divisas] ([Codigo])";
            db.ExecuteStoreCommand(script);
        }
        /// <summary>
        /// Removes the share count column added by the previous update and adds Cantidad as int and
        /// Valor_nominal as decimal(15,2). Cantidad changes type again in a later update.
        /// </summary>
        [FechaActualizacion("30/08/2016")]
        public void Actualizacion_2016_08_30()
        {
            string script = @"ALTER TABLE Activos DROP COLUMN Numero_Acciones";
            db.ExecuteStoreCommand(script);


            script = @"ALTER TABLE [dbo].[Activos]  ADD Cantidad int NULL,Valor_nominal decimal(15,2) NULL";
            db.ExecuteStoreCommand(script);
        }

        /// <summary>
        /// Adds Numero_EMCS to Ped_venta, Alb_venta and Facturas_venta. The last call drops
        /// Numero_MCS from Facturas_venta and fails if that column is absent, by which point the
        /// three additions have already run.
        /// </summary>
        [FechaActualizacion("01/09/2016")]
        public void Actualizacion_2016_09_01()
        {
            string script = @"ALTER TABLE dbo.Ped_venta ADD Numero_EMCS nvarchar(30) NULL";
            db.ExecuteStoreCommand(script);

            script = @"ALTER TABLE dbo.Alb_venta ADD Numero_EMCS nvarchar(30) NULL";
            db.ExecuteStoreCommand(script);

            script = @"ALTER TABLE dbo.Facturas_venta ADD Numero_EMCS nvarchar(30) NULL";
            db.ExecuteStoreCommand(script);

            script = @"ALTER TABLE dbo.Facturas_venta DROP COLUMN Numero_MCS";
            db.ExecuteStoreCommand(script);
        }

        /// <summary>
        /// Both additions are nullable: two nvarchar(250) columns go to Solsavik in one ADD, and an
        /// int column goes to Parametros.
        /// </summary>
        [FechaActualizacion("02/09/2016")]
        public void Actualizacion_2016_09_02()
        {
            string script = @"ALTER TABLE dbo.Solsavik ADD
						Observaciones nvarchar(250) NULL,
						Observaciones_internas nvarchar(250) NULL";
            db.ExecuteStoreCommand(script);

            script = @"ALTER TABLE dbo.Parametros ADD
						N_copias_ticket_tpv
						int NULL";
            db.ExecuteStoreCommand(script);
        }
        /// <summary>
        /// SQL Server will not alter a column that an index uses, so IX_Libros_movimientos is
        /// dropped first, Linea becomes a nullable smallint, and the index is rebuilt as unique on
        /// (Fk_movimiento, Linea). The conversion fails if any stored Linea lies outside the
        /// smallint range of -32768 to 32767. The unique index treats NULL as a value: two rows
        /// with the same Fk_movimiento and a NULL Linea collide, so the CREATE fails on existing
        /// duplicates, and later duplicate inserts fail too.
        /// </summary>
        [FechaActualizacion("03/09/2016")]
        public void Actualizacion_2016_09_3()
        {
            string script = @"DROP INDEX IX_Libros_movimientos ON dbo.Libros_movimientos";
            db.ExecuteStoreCommand(script);

            script = @"ALTER TABLE dbo.Libros_movimientos ALTER COLUMN Linea smallint NULL";
            db.ExecuteStoreCommand(script);


            script = @"CREATE UNIQUE NONCLUSTERED INDEX IX_Libros_movimientos ON dbo.Libros_movimientos
	(	Fk_movimiento,	Linea	) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(script);

        }

        /// <summary>
        /// Adds Fk_tpv_fp_multiple, linked to Formas_de_pago(Codigo), then Fk_empresa on
        /// Facturas_simpl_cabecera, linked to Empresas(Codigo). Each column is added in its own
        /// call before its constraint, because a constraint can only name a column that already
        /// exists.
        /// </summary>
        [FechaActualizacion("04/09/2016")]
        public void Actualizacion_2016_09_4()
        {
           

            db.ExecuteStoreCommand("ALTER TABLE Parametros ADD Fk_tpv_fp_multiple int null");
            db.ExecuteStoreCommand("ALTER TABLE [dbo].[Parametros]  WITH CHECK ADD  CONSTRAINT [FK_Parametros_Formas_pago_Fk_tpv_fp_multiple] FOREIGN KEY([Fk_tpv_fp_multiple])REFERENCES [dbo].[Formas_de_pago] ([Codigo])");
            // CHECK CONSTRAINT enables the key so it is enforced on later inserts and updates. The
            // new column is all NULL, so no existing row can fail it.
            db.ExecuteStoreCommand("ALTER TABLE [dbo].[Parametros] CHECK CONSTRAINT [FK_Parametros_Formas_pago_Fk_tpv_fp_multiple]");


            db.ExecuteStoreCommand("ALTER TABLE dbo.Facturas_simpl_cabecera ADD Fk_empresa int NULL");
            string script = @"ALTER TABLE dbo.Facturas_simpl_cabecera ADD CONSTRAINT
						FK_Facturas_simpl_cabecera_Empresas FOREIGN KEY
						(
						Fk_empresa
						) REFERENCES dbo.Empresas
						(
						Codigo
						) ON UPDATE  NO ACTION 
						 ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(script);






        }
        /// <summary>
        /// Changes Cantidad from int to Decimal(15,2). Any int value fits in the 13 digits before
        /// the point and converts exactly; for example, 42 becomes 42.00.
        /// </summary>
        [FechaActualizacion("05/09/2016")]
        public void Actualizacion_2016_09_05()
        {
            db.ExecuteStoreCommand("ALTER TABLE Activos ALTER COLUMN Cantidad Decimal(15,2)");
        }

        /// <summary>
        /// Creates Activos_amort_cotiz in three steps: the bare table, its clustered primary key on
        /// Id, then a link from Fk_activo to Activos(Codigo). Because of NO ACTION, deleting an
        /// Activos row that still has rows here is rejected. A later update adds four more numeric
        /// columns to this table.
        /// </summary>
        [FechaActualizacion("06/09/2016")]
        public void Actualizacion_2016_09_06()
        {
            string script = @"CREATE TABLE dbo.Activos_amort_cotiz
	(
	Id uniqueidentifier NOT NULL,
	Fk_activo nvarchar(10) NULL,
	Fecha datetime NULL,
	Importe decimal(15, 6) NULL
	)  ON [PRIMARY]";
            db.ExecuteStoreCommand(script);

            script = @"ALTER TABLE dbo.Activos_amort_cotiz ADD CONSTRAINT
	PK_Activos_amort_cotiz PRIMARY KEY CLUSTERED 
	(
	Id
	) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(script);

            script = @"ALTER TABLE dbo.Activos_amort_cotiz ADD CONSTRAINT
	FK_Activos_amort_cotiz_Activos FOREIGN KEY
	(
	Fk_activo
	) REFERENCES dbo.Activos
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(script);

        }
        /// <summary>
        /// Replaces the Proveedor column on Activos with Fk_persona, a nullable reference to
        /// Personas(Codigo). Values held in Proveedor are discarded, not copied into the new
        /// column.
        /// </summary>
        [FechaActualizacion("07/09/2016")]
        public void Actualizacion_2016_09_07()
        {
            string script = @"ALTER TABLE Activos DROP COLUMN Proveedor";
            db.ExecuteStoreCommand(script);


            script = @"ALTER TABLE Activos ADD Fk_persona nvarchar(15) NULL";
            db.ExecuteStoreCommand(script);

            script = @"ALTER TABLE [dbo].[Activos]  WITH CHECK ADD  CONSTRAINT [FK_Activos_Personas] FOREIGN KEY([Fk_persona])
                    REFERENCES [dbo].[Personas] ([Codigo])";
            db.ExecuteStoreCommand(script);
        }
        /// <summary>
        /// Two nullable bit columns on separate tables; existing rows in both hold NULL.
        /// </summary>
        [FechaActualizacion("08/09/2016")]
        public void Actualizacion_2016_09_08()
        {
            string script = @"ALTER TABLE dbo.Facturas_simpl_cabecera ADD Con_fitosanitarios bit NULL";
            db.ExecuteStoreCommand(script);

            script = @"ALTER TABLE dbo.Mensaje ADD Fact_simpl bit NULL";
            db.ExecuteStoreCommand(script);
        }

        /// <summary>
        /// Adds four nullable columns to Plantillas_calidad, with foreign keys for three of them to
        /// Personas, Articulos and Almacenes; Serie_tipo_doc gets none. With NO ACTION, deleting a
        /// referenced row fails while a Plantillas_calidad row still points to it.
        /// </summary>
        [FechaActualizacion("10/09/2016")]
        public void Actualizacion_2016_09_10()
        {
            string script = @"ALTER TABLE dbo.Plantillas_calidad ADD
	Fk_articulo nvarchar(15) NULL,
	Fk_persona nvarchar(15) NULL,
	Serie_tipo_doc nvarchar(4) NULL,
	Fk_almacen nvarchar(15) NULL";
            db.ExecuteStoreCommand(script);

            script = @"ALTER TABLE dbo.Plantillas_calidad ADD CONSTRAINT
	FK_Plantillas_calidad_Personas FOREIGN KEY
	(
	Fk_persona
	) REFERENCES dbo.Personas
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(script);

            script = @"ALTER TABLE dbo.Plantillas_calidad ADD CONSTRAINT
	FK_Plantillas_calidad_Articulos FOREIGN KEY
	(
	Fk_articulo
	) REFERENCES dbo.Articulos
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(script);

            script = @"ALTER TABLE dbo.Plantillas_calidad ADD CONSTRAINT
	FK_Plantillas_calidad_Almacenes FOREIGN KEY
	(
	Fk_almacen
	) REFERENCES dbo.Almacenes
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(script);

        }

        /// <summary>
        /// Nullable tinyint, so existing Lotes rows hold NULL.
        /// </summary>
        [FechaActualizacion("12/09/2016")]
        public void Actualizacion_2016_09_12()
        {
            string script = @"ALTER TABLE dbo.Lotes ADD Tipo_lote tinyint NULL";
            db.ExecuteStoreCommand(script);
        }
        /// <summary>
        /// Conceptos_control_presencia and its primary key on Codigo are created first, because
        /// Visitas later references them. The first Visitas ADD uses named defaults, so existing
        /// rows get Incidencia = 0 and Es_visita = 1, and the constraints can be dropped later as
        /// DF_Visitas_Incidencia and DF_Visitas_Es_visita. Fk_concepto is added separately and only
        /// then tied to Codigo, whose type nvarchar(5) it matches.
        /// </summary>
        [FechaActualizacion("13/09/2016")]
        public void Actualizacion_2016_09_13()
        {
            string script = @"CREATE TABLE dbo.Conceptos_control_presencia
						(
						Codigo nvarchar(5) NOT NULL,
						Descripcion nvarchar(150) NULL
						)  ON [PRIMARY]";
            db.ExecuteStoreCommand(script);

            script = @"ALTER TABLE dbo.Conceptos_control_presencia ADD CONSTRAINT
					PK_Conceptos_control_presencia PRIMARY KEY CLUSTERED 
					(
					Codigo
					) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(script);

            script = @"ALTER TABLE dbo.Visitas ADD
					Incidencia bit NOT NULL CONSTRAINT DF_Visitas_Incidencia DEFAULT 0,
					Tipo_incidencia tinyint NULL,
					Es_visita bit NOT NULL CONSTRAINT DF_Visitas_Es_visita DEFAULT 1,
					Origen_huella bit NULL";
            db.ExecuteStoreCommand(script);

            script = @"ALTER TABLE dbo.Visitas ADD
					Fk_concepto nvarchar(5) NULL";
            db.ExecuteStoreCommand(script);

            script = @"ALTER TABLE dbo.Visitas ADD CONSTRAINT
				FK_Visitas_Conceptos_control_presencia FOREIGN KEY
				(
				Fk_concepto
				) REFERENCES dbo.Conceptos_control_presencia
				(
				Codigo
				) ON UPDATE  NO ACTION 
				 ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(script);

        }
        /// <summary>
        /// Adds Fk_art_auto_prod_aceite with a foreign key to Articulos(Codigo), plus
        /// Pc_art_auto_prod_aceite, whose decimal(5,2) type holds values up to 999.99.
        /// </summary>
        [FechaActualizacion("14/09/2016")]
        public void Actualizacion_2016_09_14()
        {
            string script = @"ALTER TABLE dbo.Parametros ADD
	Fk_art_auto_prod_aceite nvarchar(15) NULL,
	Pc_art_auto_prod_aceite decimal(5, 2) NULL ";
            db.ExecuteStoreCommand(script);

            script = @"ALTER TABLE dbo.Parametros ADD CONSTRAINT
	FK_Parametros_Art_auto_prod_aceite FOREIGN KEY
	(
	Fk_art_auto_prod_aceite
	) REFERENCES dbo.Articulos
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(script);
        }
        /// <summary>
        /// Extends Activos_amort_cotiz with four nullable numeric columns; rows already present get
        /// NULL in each of them.
        /// </summary>
        [FechaActualizacion("15/09/2016")]
        public void Actualizacion_2016_09_15()
        {
            string script = @"ALTER TABLE dbo.Activos_amort_cotiz ADD
	                    Importe_base decimal(15, 6) NULL,
	                    Porcentaje decimal(5, 2) NULL,
	                    Importe_pendiente decimal(15, 6) NULL,
	                    Importe_intereses decimal(15, 6) NULL";
            db.ExecuteStoreCommand(script);
        }
        /// <summary>
        /// Adds a nullable datetime that the next update drops again.
        /// </summary>
        [FechaActualizacion("16/09/2016")]
        public void Actualizacion_2016_09_16()
        {
            string script = @"ALTER TABLE dbo.Activos ADD
	                    Fecha_inicio_amortizacion datetime NULL";
            db.ExecuteStoreCommand(script);
        }
        /// <summary>
        /// Drops Fecha_inicio_amortizacion, so it needs the previous update to have run, and any
        /// values stored in it are lost. Fecha_primera_amortizacion and Numero_vencimientos take
        /// its place as nullable columns.
        /// </summary>
        [FechaActualizacion("17/09/2016")]
        public void Actualizacion_2016_09_17()
        {
            string script = @"ALTER TABLE dbo.Activos DROP COLUMN Fecha_inicio_amortizacion";
            db.ExecuteStoreCommand(script);


            script = @"ALTER TABLE dbo.Activos ADD Fecha_primera_amortizacion datetime NULL,
                    Numero_vencimientos int NULL";
            db.ExecuteStoreCommand(script);

        }

        /// <summary>
        /// Three separate calls on three tables; every added column is nullable, so existing rows
        /// get NULL and no defaults are needed.
        /// </summary>
        [FechaActualizacion("18/09/2016")]
        public void Actualizacion_2016_09_18()
        {
            string script = @"ALTER TABLE dbo.Facturas_venta ADD
			Fecha_modificacion datetime NULL";
            db.ExecuteStoreCommand(script);

            script = @"ALTER TABLE dbo.Expediente ADD
			Fecha_modificacion datetime NULL,
			Usiario_modificacion nvarchar(15) NULL";
            db.ExecuteStoreCommand(script);

            script = @"ALTER TABLE dbo.Op ADD
			Id_auxiliar nvarchar(15) NULL";
            db.ExecuteStoreCommand(script);

        }

    }
}
