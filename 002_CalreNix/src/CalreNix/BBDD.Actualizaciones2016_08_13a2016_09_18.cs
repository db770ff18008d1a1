/*
 * Applies a run of schema and data changes to a SQL Server database, one public method per step,
 * each tagged with a DateTimeAttribute holding a day/month/year string. Each method puts T-SQL
 * text in the local sql and passes it to db.ExecuteStoreCommand, one call per statement or batch,
 * in the order the later statements need. The methods share no state apart from the schema itself,
 * and many build on one another. For example, Activos gains columns in one step that later steps
 * drop or retype, and Centros.Tipo_centro is added and then replaced. No method checks whether its
 * change already exists, so each one expects the schema exactly as the earlier steps left it.
 */
using System;
using System.Data.Entity;

namespace CalreNix
{
    public partial class BBDD
    {
        /// <summary>
        /// Creates the analisi_extern table with a single CREATE TABLE statement.
        /// </summary>
        [DateTimeAttribute("13/08/2016")]
        public void Actualizacion_2016_08_13_1()
        {
            // Names are bracket-quoted because many columns start with % and cannot be written as
            // plain T-SQL identifiers. The primary key on comptador is NONCLUSTERED and no other
            // index is created, so rows sit in a heap. Inserts must supply comptador, Proveidor,
            // numero_albara, %Altres, Exportat and seccio, which are NOT NULL with no default;
            // every other column accepts NULL.
            string sql = "CREATE TABLE [dbo].[analisi_extern](\r\n\t            [comptador] [int] NOT NULL,\r\n\t            [Proveidor] [varchar](8) NOT NULL,\r\n\t            [numero_albara] [int] NOT NULL,\r\n\t            [Data_albara] [datetime] NULL,\r\n\t            [Finca] [varchar](15) NULL,\r\n\t            [soci] [varchar](100) NULL,\r\n\t            [varietat] [varchar](100) NULL,\r\n\t            [Quantitat] [float] NULL,\r\n\t            [%Rendiment] [float] NULL,\r\n\t            [%Humitat] [float] NULL,\r\n\t            [%Podrit] [float] NULL,\r\n\t            [%Cascall] [float] NULL,\r\n\t            [%Fallat] [float] NULL,\r\n\t            [%Tamany_petit] [float] NULL,\r\n\t            [%Tamany_gran] [float] NULL,\r\n\t            [%Impuresa] [float] NULL,\r\n\t            [%Mescla] [float] NULL,\r\n\t            [%Rendiment_c] [float] NULL,\r\n\t            [%Humitat_c] [float] NULL,\r\n\t            [%Podrit_c] [float] NULL,\r\n\t            [%Cascall_c] [float] NULL,\r\n\t            [%Fallat_c] [float] NULL,\r\n\t            [%Tamany_petit_c] [float] NULL,\r\n\t            [%Tamany_gran_c] [float] NULL,\r\n\t            [%Impuresa_c] [float] NULL,\r\n\t            [%Mescla_c] [float] NULL,\r\n\t            [%tros] [float] NULL,\r\n\t            [%b_9] [float] NULL,\r\n\t            [%9_10] [float] NULL,\r\n\t            [%10_11] [float] NULL,\r\n\t            [%11_12] [float] NULL,\r\n\t            [%12_13] [float] NULL,\r\n\t            [%13_14] [float] NULL,\r\n\t            [%14_15] [float] NULL,\r\n\t            [%15_16] [float] NULL,\r\n\t            [%16_17] [float] NULL,\r\n\t            [%17_18] [float] NULL,\r\n\t            [%s_18] [float] NULL,\r\n\t            [observacions] [varchar](255) NULL,\r\n\t            [%HumitatOriginal] [float] NULL,\r\n\t            [%mal_pelades] [float] NULL,\r\n\t            [codi_operari] [varchar](8) NULL,\r\n\t            [data_hora] [datetime] NULL,\r\n\t            [%closca] [float] NULL,\r\n\t            [%pedres_altres] [float] NULL,\r\n\t            [%cascallot] [float] NULL,\r\n\t            [%apolillades] [float] NULL,\r\n\t            [%engomades] [float] NULL,\r\n\t            [%rancies] [float] NULL,\r\n\t            [%florides] [float] NULL,\r\n\t            [%bessones] [float] NULL,\r\n\t            [%danyades] [float] NULL,\r\n\t            [%rascades] [float] NULL,\r\n\t            [%velles] [float] NULL,\r\n\t            [%pelades] [float] NULL,\r\n\t            [%migrades] [float] NULL,\r\n\t            [%aflatoxines] [float] NULL,\r\n\t            [total_podrit] [float] NULL,\r\n\t            [total_mat_estranyes] [float] NULL,\r\n\t            [%Altres] [float] NOT NULL,\r\n\t            [Exportat] [bit] NOT NULL,\r\n\t            [seccio] [varchar](4) NOT NULL,\r\n             CONSTRAINT [PK_analisi_extern] PRIMARY KEY NONCLUSTERED \r\n            (\r\n\t            [comptador] ASC\r\n            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]\r\n            ) ON [PRIMARY]";
            db.ExecuteStoreCommand(sql);
        }

        [DateTimeAttribute("14/08/2016")]
        public void Actualizacion_2016_08_14()
        {
            // A single batch of semicolon-separated statements. Each CREATE TABLE has to run
            // before the ALTER that adds its clustered primary key. Fk_actividades has the same
            // nvarchar(15) type as Actividades.Codigo, but this batch declares no foreign key, so
            // the database does not enforce that link.
            string sql = "CREATE TABLE dbo.Actividades\r\n\t\t\t\t\t(\r\n\t\t\t\t\tCodigo nvarchar(15) NOT NULL,\r\n\t\t\t\t\tDescripcion nvarchar(150) NULL\r\n\t\t\t\t\t)  ON [PRIMARY];\r\n\t\t\t\tALTER TABLE dbo.Actividades ADD CONSTRAINT\r\n\t\t\t\t\tPK_Actividades PRIMARY KEY CLUSTERED \r\n\t\t\t\t\t(\r\n\t\t\t\t\tCodigo\r\n\t\t\t\t\t) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY];\r\n\t\t\t\tCREATE TABLE dbo.Personas_direcciones_actividades\r\n\t\t\t\t\t(\r\n\t\t\t\t\tId uniqueidentifier NOT NULL,\r\n\t\t\t\t\tFk_personas_direcciones uniqueidentifier NULL,\r\n\t\t\t\t\tFk_actividades nvarchar(15) NULL\r\n\t\t\t\t\t)  ON [PRIMARY];\r\n\t\t\t\tALTER TABLE dbo.Personas_direcciones_actividades ADD CONSTRAINT\r\n\t\t\t\t\tPK_Personas_direcciones_actividades PRIMARY KEY CLUSTERED \r\n\t\t\t\t\t(\r\n\t\t\t\t\tId\r\n\t\t\t\t\t) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY];\r\n\t\t\t\t";
            db.ExecuteStoreCommand(sql);
        }

        [DateTimeAttribute("15/08/2016")]
        public void Actualizacion_2016_08_15()
        {
            // ALTER COLUMN retypes all three columns to nvarchar(50) and makes them nullable. A
            // statement fails if any stored value cannot be converted or is longer than 50
            // characters.
            string sql = "Alter table Cargas_descargas ALTER Column Matricula_contendor nvarchar(50) NULL;\r\n\t\t\t\t\t\t    Alter table Cargas_descargas ALTER Column Matricula nvarchar(50) NULL;\r\n\t\t\t\t\t\t    Alter table Cargas_descargas ALTER Column DNI_Conductor nvarchar(50) NULL;";
            db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Four independent column additions, each sent as its own statement.
        /// </summary>
        [DateTimeAttribute("16/08/2016")]
        public void Actualizacion_2016_08_16_1()
        {
            string sql = "ALTER TABLE Articulos ADD  Tipo_formato tinyint NULL";
            db.ExecuteStoreCommand(sql);
            // decimal(15,6) keeps 6 digits after the point and 9 before it, so the largest value
            // is 999999999.999999.
            sql = "ALTER TABLE Parametros ADD Factor_multiplicador_libros_kilos decimal(15,6) NULL";
            db.ExecuteStoreCommand(sql);
            // A NOT NULL column can only be added to a table that already has rows if it has a
            // default. Here every existing row gets 0, and SQL Server generates a name for the
            // unnamed default constraint.
            sql = "ALTER TABLE Series_copages ADD Tipo_proceso tinyint NOT NULL DEFAULT(0)";
            db.ExecuteStoreCommand(sql);
            sql = "ALTER TABLE Almacenes ADD Tipo_almacen tinyint NOT NULL DEFAULT(0)";
            db.ExecuteStoreCommand(sql);
        }
        [DateTimeAttribute("17/08/2016")]
        public void Actualizacion_2016_08_17_1()
        {
            // Added as nullable with no default; the next step replaces this column.
            string sql = "ALTER TABLE Centros ADD  Tipo_centro tinyint NULL";
            db.ExecuteStoreCommand(sql);
        }

        [DateTimeAttribute("20/08/2016")]
        public void Actualizacion_2016_08_20_1()
        {
            // This drop works because the column has no default constraint; a column with one
            // cannot be dropped until its constraint is. Any values stored in Tipo_centro are
            // discarded here.
            string sql = " ALTER TABLE dbo.Centros\tDROP COLUMN Tipo_centro";
            db.ExecuteStoreCommand(sql);
            // After re-adding, every existing row holds 0 and new rows get 0 unless a value is
            // given.
            sql = "ALTER TABLE Centros ADD  Tipo_centro tinyint NOT NULL DEFAULT(0)";
            db.ExecuteStoreCommand(sql);
        }
        [DateTimeAttribute("21/08/2016")]
        public void Actualizacion_2016_08_21()
        {
            // Existing Expediente rows get NULL in the new column.
            string sql = "ALTER TABLE dbo.Expediente ADD Motivo_resolucion nvarchar(500) NULL";
            db.ExecuteStoreCommand(sql);
        }
        [DateTimeAttribute("22/08/2016")]
        public void Actualizacion_2016_08_22()
        {
            // One ALTER statement adds all four columns, so either all of them are added or none
            // are. Grado as decimal(5,2) holds at most 999.99.
            string sql = "ALTER TABLE Alb_compra_lineas_lotes ADD Grado decimal(5,2) NULL, Fecha_alta datetime NULL, Fecha_caducidad datetime NULL, Fecha_consumo_preferente datetime NULL";
            db.ExecuteStoreCommand(sql);
        }

        [DateTimeAttribute("23/08/2016")]
        public void Actualizacion_2016_08_23()
        {
            // The stored values in all three dropped columns are lost rather than copied anywhere.
            // This includes Alb_compra_lineas_lotes.Fecha_alta, which the previous step had just
            // added. A drop fails while an index or constraint still references the column.
            string sql = "ALTER TABLE Lotes DROP COLUMN Cantidad";
            db.ExecuteStoreCommand(sql);
            sql = "ALTER TABLE Lotes DROP COLUMN Fecha_alta";
            db.ExecuteStoreCommand(sql);
            sql = "ALTER TABLE Alb_compra_lineas_lotes DROP COLUMN Fecha_alta";
            db.ExecuteStoreCommand(sql);
            // Fecha_lote starts as NULL on every existing row.
            sql = "ALTER TABLE Alb_compra_lineas_lotes ADD Fecha_lote datetime NULL";
            db.ExecuteStoreCommand(sql);
        }
        [DateTimeAttribute("24/08/2016")]
        public void Actualizacion_2016_08_24()
        {
            // The default fills existing Parametros rows with 0 (false); the constraint gets a
            // generated name.
            string sql = "ALTER TABLE Parametros ADD No_cerrar_venc_reciprocos BIT NOT NULL DEFAULT(0)";
            db.ExecuteStoreCommand(sql);
        }
        [DateTimeAttribute("25/08/2016")]
        public void Actualizacion_2016_08_25()
        {
            // Nullable with no default, so existing Personas rows read NULL rather than 0, and
            // readers must handle both.
            string sql = "ALTER TABLE dbo.Personas ADD Cliente_generico_tpv bit NULL";
            db.ExecuteStoreCommand(sql);
        }

        [DateTimeAttribute("26/08/2016")]
        public void Actualizacion_2016_08_26()
        {
            // Same pattern as the other NOT NULL DEFAULT(0) additions: existing rows become 0.
            string sql = "ALTER TABLE dbo.Series_copages ADD No_incluir_en_inventarios_globales bit NOT NULL DEFAULT(0)";
            db.ExecuteStoreCommand(sql);
        }
        [DateTimeAttribute("27/08/2016")]
        public void Actualizacion_2016_08_27()
        {
            // A data change, not a schema change. It sets No_inventariable to 1 only on
            // Movimientos rows whose SerieTipoDoc equals 'CPRE' and leaves all other rows alone.
            // Running it again changes nothing further, and if no row matches it has no effect.
            string sql = "update Movimientos set No_inventariable=1 where SerieTipoDoc='CPRE'";
            db.ExecuteStoreCommand(sql);
        }
        /// <summary>
        /// The statements here must run in this order. The new table has to exist before its
        /// foreign keys, the rename has to finish before the foreign key on Fk_tipo_mov, and
        /// Amortizaciones_historico has to exist before its key and foreign key.
        /// </summary>
        [DateTimeAttribute("28/08/2016")]
        public void Actualizacion_2016_08_28()
        {
            // Porcentaje as decimal(5,2) holds at most 999.99. The table is empty when it is
            // created, so the WITH CHECK foreign keys that follow have no rows to validate.
            string sql = "CREATE TABLE [dbo].[Movs_inmovilizado_repartos](\r\n\t                [id] [uniqueidentifier] NOT NULL,\r\n\t                [fk_codigo_reparto] [smallint] NOT NULL,\r\n\t                [importe] [decimal](15, 6) NOT NULL,\r\n\t                [fk_mov_inmovilizado] [uniqueidentifier] NOT NULL,\r\n\t                [Porcentaje] [decimal](5, 2) NULL,\r\n                 CONSTRAINT [PK_Movs_inmovilizado_repartos] PRIMARY KEY CLUSTERED \r\n                (\r\n\t                [id] ASC\r\n                )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]\r\n                ) ON [PRIMARY]";
            db.ExecuteStoreCommand(sql);
            // ON UPDATE CASCADE: changing a codigo in Asientos_codigos_reparto rewrites
            // fk_codigo_reparto in every matching row here.
            sql = "ALTER TABLE [dbo].[Movs_inmovilizado_repartos]  WITH CHECK ADD  CONSTRAINT [FK_Movs_inmovilizado_repartos_codigos_reparto1] FOREIGN KEY([fk_codigo_reparto])\r\nREFERENCES [dbo].[Asientos_codigos_reparto] ([codigo])\r\nON UPDATE CASCADE";
            db.ExecuteStoreCommand(sql);
            // ON DELETE CASCADE: deleting a Movs_inmovilizado row also deletes all of its reparto
            // rows.
            sql = "ALTER TABLE [dbo].[Movs_inmovilizado_repartos]  WITH CHECK ADD  CONSTRAINT [FK_Movs_inmovilizado_repartos_Movs_inmov] FOREIGN KEY([fk_mov_inmovilizado])\r\nREFERENCES [dbo].[Movs_inmovilizado] ([Id])\r\nON DELETE CASCADE";
            db.ExecuteStoreCommand(sql);
            // Two sp_rename calls, through the intermediate name Tmp_Fk_tipo_mov. The net effect
            // is that Tipo_mov becomes Fk_tipo_mov with its data kept.
            sql = "EXECUTE sp_rename N'dbo.Movs_inmovilizado.Tipo_mov', N'Tmp_Fk_tipo_mov', 'COLUMN' ";
            db.ExecuteStoreCommand(sql);
            sql = "EXECUTE sp_rename N'dbo.Movs_inmovilizado.Tmp_Fk_tipo_mov', N'Fk_tipo_mov', 'COLUMN'";
            db.ExecuteStoreCommand(sql);
            sql = "ALTER TABLE dbo.Movs_inmovilizado ADD Numero bigint NULL";
            db.ExecuteStoreCommand(sql);
            // A foreign key added this way is checked against existing data. Every non-NULL
            // Fk_tipo_mov value already in Movs_inmovilizado must exist in
            // Tipos_mov_inmovilizado.Codigo, or the statement fails.
            sql = "ALTER TABLE dbo.Movs_inmovilizado ADD CONSTRAINT\r\n\tFK_Movs_inmovilizado_Tipos_mov_inmovilizado FOREIGN KEY\r\n\t(\r\n\tFk_tipo_mov\r\n\t) REFERENCES dbo.Tipos_mov_inmovilizado\r\n\t(\r\n\tCodigo\r\n\t) ON UPDATE  NO ACTION \r\n\t ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sql);
            // TEXTIMAGE_ON places the large-value storage for the nvarchar(MAX) column
            // Activos_filtrados on the PRIMARY filegroup.
            sql = "CREATE TABLE dbo.Amortizaciones_historico\r\n\t(\r\n\tId uniqueidentifier NOT NULL,\r\n\tFk_tipo_mov nvarchar(10) NULL,\r\n\tNumero bigint NULL,\r\n\tFecha_hora datetime NULL,\r\n\tFecha_alta_inicio datetime NULL,\r\n\tFecha_alta_fin datetime NULL,\r\n\tFecha_amortizacion datetime NULL,\r\n\tActivos_filtrados nvarchar(MAX) NULL\r\n\t)  ON [PRIMARY]\r\n\t TEXTIMAGE_ON [PRIMARY]";
            db.ExecuteStoreCommand(sql);
            sql = "ALTER TABLE dbo.Amortizaciones_historico ADD CONSTRAINT\r\n\tPK_Amortizaciones_historico PRIMARY KEY CLUSTERED \r\n\t(\r\n\tId\r\n\t) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(sql);
            // The table has just been created and is empty, so this foreign key cannot fail on
            // existing rows.
            sql = "ALTER TABLE dbo.Amortizaciones_historico ADD CONSTRAINT\r\n\tFK_Amortizaciones_historico_Tipos_mov_inmovilizado FOREIGN KEY\r\n\t(\r\n\tFk_tipo_mov\r\n\t) REFERENCES dbo.Tipos_mov_inmovilizado\r\n\t(\r\n\tCodigo\r\n\t) ON UPDATE  NO ACTION \r\n\t ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sql);
        }

        [DateTimeAttribute("29/08/2016")]
        public void Actualizacion_2016_08_29()
        {
            // Codigo_isin has no NULL or NOT NULL clause, so the session's ANSI null default
            // decides whether it is nullable. All the other columns are declared NULL.
            string sql = "ALTER TABLE Activos ADD Tipo_activo_mobiliario tinyint NULL,\r\n                        Tipo_activo_inmobiliario tinyint NULL,\r\n                        Codigo_isin nvarchar(12),\r\n                        Numero_acciones int null,\r\n                        Periodo_liquidacion_intereses tinyint NULL,\r\n                        Fecha_vencimiento datetime NULL,\r\n                        Tipo_calculo tinyint NULL,\r\n                        Fk_divisa_origen smallint NULL,\r\n                        Precio_compra decimal(15,6) NULL,\r\n                        Precio_nominal decimal(15,6) NULL\r\n                        ";
            db.ExecuteStoreCommand(sql);
            // WITH CHECK validates existing rows, but Fk_divisa_origen was just added and is NULL
            // everywhere, so the check passes.
            sql = "ALTER TABLE [dbo].[Activos]  WITH CHECK ADD  CONSTRAINT [FK_Activos_Divisas] FOREIGN KEY([Fk_divisa_origen])\r\n            REFERENCES [dbo].[Divisas] ([Codigo])";
            db.ExecuteStoreCommand(sql);
        }

        [DateTimeAttribute("30/08/2016")]
        public void Actualizacion_2016_08_30()
        {
            // Drops the share-count column added in the previous Activos step, which was spelled
            // Numero_acciones. The names only match under a case-insensitive database collation,
            // and the column's values are lost.
            string sql = "ALTER TABLE Activos DROP COLUMN Numero_Acciones";
            db.ExecuteStoreCommand(sql);
            // Cantidad starts as int here and is retyped to decimal in a later step. Valor_nominal
            // as decimal(15,2) holds at most 9999999999999.99.
            sql = "ALTER TABLE [dbo].[Activos]  ADD Cantidad int NULL,Valor_nominal decimal(15,2) NULL";
            db.ExecuteStoreCommand(sql);
        }

        [DateTimeAttribute("01/09/2016")]
        public void Actualizacion_2016_09_01()
        {
            // Numero_EMCS is added separately to the order, delivery-note and invoice tables, with
            // the same nvarchar(30) type in all three.
            string sql = "ALTER TABLE dbo.Ped_venta ADD Numero_EMCS nvarchar(30) NULL";
            db.ExecuteStoreCommand(sql);
            sql = "ALTER TABLE dbo.Alb_venta ADD Numero_EMCS nvarchar(30) NULL";
            db.ExecuteStoreCommand(sql);
            sql = "ALTER TABLE dbo.Facturas_venta ADD Numero_EMCS nvarchar(30) NULL";
            db.ExecuteStoreCommand(sql);
            // Numero_MCS is dropped without being copied into Numero_EMCS, so its stored values
            // are lost.
            sql = "ALTER TABLE dbo.Facturas_venta DROP COLUMN Numero_MCS";
            db.ExecuteStoreCommand(sql);
        }

        [DateTimeAttribute("02/09/2016")]
        public void Actualizacion_2016_09_02()
        {
            // Both observation columns are nullable nvarchar(250); existing rows get NULL.
            string sql = "ALTER TABLE dbo.Solsavik ADD\r\n\t\t\t\t\t\tObservaciones nvarchar(250) NULL,\r\n\t\t\t\t\t\tObservaciones_internas nvarchar(250) NULL";
            db.ExecuteStoreCommand(sql);
            sql = "ALTER TABLE dbo.Parametros ADD\r\n\t\t\t\t\t\tN_copias_ticket_tpv\r\n\t\t\t\t\t\tint NULL";
            db.ExecuteStoreCommand(sql);
        }
        [DateTimeAttribute("03/09/2016")]
        public void Actualizacion_2016_09_3()
        {
            // SQL Server refuses to ALTER a column that an index uses, so the index must be
            // dropped before Linea changes and recreated afterwards.
            string sql = "DROP INDEX IX_Libros_movimientos ON dbo.Libros_movimientos";
            db.ExecuteStoreCommand(sql);
            // Converting to smallint fails if any stored Linea lies outside -32768 to 32767.
            sql = "ALTER TABLE dbo.Libros_movimientos ALTER COLUMN Linea smallint NULL";
            db.ExecuteStoreCommand(sql);
            // The unique index treats NULLs as equal values. Two rows with the same Fk_movimiento
            // and a NULL Linea therefore collide, and the second insert fails.
            sql = "CREATE UNIQUE NONCLUSTERED INDEX IX_Libros_movimientos ON dbo.Libros_movimientos\r\n\t(\tFk_movimiento,\tLinea\t) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(sql);
        }

        [DateTimeAttribute("04/09/2016")]
        public void Actualizacion_2016_09_4()
        {
            string sql = "ALTER TABLE Parametros ADD Fk_tpv_fp_multiple int null";
            db.ExecuteStoreCommand(sql);
            // This check passes because the column was just added and is NULL in every row.
            sql = "ALTER TABLE [dbo].[Parametros]  WITH CHECK ADD  CONSTRAINT [FK_Parametros_Formas_pago_Fk_tpv_fp_multiple] FOREIGN KEY([Fk_tpv_fp_multiple])REFERENCES [dbo].[Formas_de_pago] ([Codigo])";
            db.ExecuteStoreCommand(sql);
            // CHECK CONSTRAINT keeps the foreign key enforced for later inserts and updates.
            sql = "ALTER TABLE [dbo].[Parametros] CHECK CONSTRAINT [FK_Parametros_Formas_pago_Fk_tpv_fp_multiple]";
            db.ExecuteStoreCommand(sql);
            // The column must exist before the foreign key on the next statement. Its NULL values
            // let the check pass on existing invoices.
            sql = "ALTER TABLE dbo.Facturas_simpl_cabecera ADD Fk_empresa int NULL";
            db.ExecuteStoreCommand(sql);
            sql = "ALTER TABLE dbo.Facturas_simpl_cabecera ADD CONSTRAINT\r\n\t\t\t\t\t\tFK_Facturas_simpl_cabecera_Empresas FOREIGN KEY\r\n\t\t\t\t\t\t(\r\n\t\t\t\t\t\tFk_empresa\r\n\t\t\t\t\t\t) REFERENCES dbo.Empresas\r\n\t\t\t\t\t\t(\r\n\t\t\t\t\t\tCodigo\r\n\t\t\t\t\t\t) ON UPDATE  NO ACTION \r\n\t\t\t\t\t\t ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sql);
        }

        [DateTimeAttribute("05/09/2016")]
        public void Actualizacion_2016_09_05()
        {
            // int to decimal(15,2) always fits: the largest int, 2147483647, has 10 digits, and
            // decimal(15,2) allows 13 before the point.
            string sql = "ALTER TABLE Activos ALTER COLUMN Cantidad Decimal(15,2)";
            db.ExecuteStoreCommand(sql);
        }

        [DateTimeAttribute("06/09/2016")]
        public void Actualizacion_2016_09_06()
        {
            // Creates Activos_amort_cotiz, then adds its key and foreign key; the table must exist
            // before either constraint.
            string sql = "CREATE TABLE dbo.Activos_amort_cotiz\r\n\t(\r\n\tId uniqueidentifier NOT NULL,\r\n\tFk_activo nvarchar(10) NULL,\r\n\tFecha datetime NULL,\r\n\tImporte decimal(15, 6) NULL\r\n\t)  ON [PRIMARY]";
            db.ExecuteStoreCommand(sql);
            sql = "ALTER TABLE dbo.Activos_amort_cotiz ADD CONSTRAINT\r\n\tPK_Activos_amort_cotiz PRIMARY KEY CLUSTERED \r\n\t(\r\n\tId\r\n\t) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(sql);
            // With NO ACTION on delete, an Activos row that still has cotiz rows cannot be
            // deleted.
            sql = "ALTER TABLE dbo.Activos_amort_cotiz ADD CONSTRAINT\r\n\tFK_Activos_amort_cotiz_Activos FOREIGN KEY\r\n\t(\r\n\tFk_activo\r\n\t) REFERENCES dbo.Activos\r\n\t(\r\n\tCodigo\r\n\t) ON UPDATE  NO ACTION \r\n\t ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sql);
        }

        [DateTimeAttribute("07/09/2016")]
        public void Actualizacion_2016_09_07()
        {
            // Proveedor values are dropped, not moved into Fk_persona; the new column starts as
            // NULL.
            string sql = "ALTER TABLE Activos DROP COLUMN Proveedor";
            db.ExecuteStoreCommand(sql);
            sql = "ALTER TABLE Activos ADD Fk_persona nvarchar(15) NULL";
            db.ExecuteStoreCommand(sql);
            // The check passes because every Fk_persona is still NULL.
            sql = "ALTER TABLE [dbo].[Activos]  WITH CHECK ADD  CONSTRAINT [FK_Activos_Personas] FOREIGN KEY([Fk_persona])\r\n                    REFERENCES [dbo].[Personas] ([Codigo])";
            db.ExecuteStoreCommand(sql);
        }

        [DateTimeAttribute("08/09/2016")]
        public void Actualizacion_2016_09_08()
        {
            // Two independent nullable bit columns on different tables; existing rows read NULL.
            string sql = "ALTER TABLE dbo.Facturas_simpl_cabecera ADD Con_fitosanitarios bit NULL";
            db.ExecuteStoreCommand(sql);
            sql = "ALTER TABLE dbo.Mensaje ADD Fact_simpl bit NULL";
            db.ExecuteStoreCommand(sql);
        }

        [DateTimeAttribute("10/09/2016")]
        public void Actualizacion_2016_09_10()
        {
            // Adds four nullable columns in one statement. Serie_tipo_doc gets no foreign key
            // among the constraints added below.
            string sql = "ALTER TABLE dbo.Plantillas_calidad ADD\r\n\tFk_articulo nvarchar(15) NULL,\r\n\tFk_persona nvarchar(15) NULL,\r\n\tSerie_tipo_doc nvarchar(4) NULL,\r\n\tFk_almacen nvarchar(15) NULL";
            db.ExecuteStoreCommand(sql);
            sql = "ALTER TABLE dbo.Plantillas_calidad ADD CONSTRAINT\r\n\tFK_Plantillas_calidad_Personas FOREIGN KEY\r\n\t(\r\n\tFk_persona\r\n\t) REFERENCES dbo.Personas\r\n\t(\r\n\tCodigo\r\n\t) ON UPDATE  NO ACTION \r\n\t ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sql);
            sql = "ALTER TABLE dbo.Plantillas_calidad ADD CONSTRAINT\r\n\tFK_Plantillas_calidad_Articulos FOREIGN KEY\r\n\t(\r\n\tFk_articulo\r\n\t) REFERENCES dbo.Articulos\r\n\t(\r\n\tCodigo\r\n\t) ON UPDATE  NO ACTION \r\n\t ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sql);
            // The three foreign keys use NO ACTION, so the referenced Personas, Articulos or
            // Almacenes row cannot be deleted while a template points to it.
            sql = "ALTER TABLE dbo.Plantillas_calidad ADD CONSTRAINT\r\n\tFK_Plantillas_calidad_Almacenes FOREIGN KEY\r\n\t(\r\n\tFk_almacen\r\n\t) REFERENCES dbo.Almacenes\r\n\t(\r\n\tCodigo\r\n\t) ON UPDATE  NO ACTION \r\n\t ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sql);
        }
        [DateTimeAttribute("12/09/2016")]
        public void Actualizacion_2016_09_12()
        {
            // Nullable with no default, so existing lots have no Tipo_lote.
            string sql = "ALTER TABLE dbo.Lotes ADD Tipo_lote tinyint NULL";
            db.ExecuteStoreCommand(sql);
        }
        [DateTimeAttribute("13/09/2016")]
        public void Actualizacion_2016_09_13()
        {
            // Creates the concept table first because the Visitas foreign key at the end refers to
            // it.
            string sql = "CREATE TABLE dbo.Conceptos_control_presencia\r\n\t\t\t\t\t\t(\r\n\t\t\t\t\t\tCodigo nvarchar(5) NOT NULL,\r\n\t\t\t\t\t\tDescripcion nvarchar(150) NULL\r\n\t\t\t\t\t\t)  ON [PRIMARY]";
            db.ExecuteStoreCommand(sql);
            sql = "ALTER TABLE dbo.Conceptos_control_presencia ADD CONSTRAINT\r\n\t\t\t\t\tPK_Conceptos_control_presencia PRIMARY KEY CLUSTERED \r\n\t\t\t\t\t(\r\n\t\t\t\t\tCodigo\r\n\t\t\t\t\t) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(sql);
            // These defaults are named, so they can later be referenced by name. Existing visits
            // get Incidencia 0 and Es_visita 1, while Tipo_incidencia and Origen_huella stay NULL.
            sql = "ALTER TABLE dbo.Visitas ADD\r\n\t\t\t\t\tIncidencia bit NOT NULL CONSTRAINT DF_Visitas_Incidencia DEFAULT 0,\r\n\t\t\t\t\tTipo_incidencia tinyint NULL,\r\n\t\t\t\t\tEs_visita bit NOT NULL CONSTRAINT DF_Visitas_Es_visita DEFAULT 1,\r\n\t\t\t\t\tOrigen_huella bit NULL";
            db.ExecuteStoreCommand(sql);
            sql = "ALTER TABLE dbo.Visitas ADD\r\n\t\t\t\t\tFk_concepto nvarchar(5) NULL";
            db.ExecuteStoreCommand(sql);
            // Every Fk_concepto is NULL right after being added, so the check succeeds on existing
            // visits.
            sql = "ALTER TABLE dbo.Visitas ADD CONSTRAINT\r\n\t\t\t\tFK_Visitas_Conceptos_control_presencia FOREIGN KEY\r\n\t\t\t\t(\r\n\t\t\t\tFk_concepto\r\n\t\t\t\t) REFERENCES dbo.Conceptos_control_presencia\r\n\t\t\t\t(\r\n\t\t\t\tCodigo\r\n\t\t\t\t) ON UPDATE  NO ACTION \r\n\t\t\t\t ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sql);
        }

        [DateTimeAttribute("14/09/2016")]
        public void Actualizacion_2016_09_14()
        {
            // Pc_art_auto_prod_aceite as decimal(5,2) holds at most 999.99.
            string sql = "ALTER TABLE dbo.Parametros ADD\r\n\tFk_art_auto_prod_aceite nvarchar(15) NULL,\r\n\tPc_art_auto_prod_aceite decimal(5, 2) NULL ";
            db.ExecuteStoreCommand(sql);
            // The foreign-key check passes because the article column was just added and is NULL
            // everywhere.
            sql = "ALTER TABLE dbo.Parametros ADD CONSTRAINT\r\n\tFK_Parametros_Art_auto_prod_aceite FOREIGN KEY\r\n\t(\r\n\tFk_art_auto_prod_aceite\r\n\t) REFERENCES dbo.Articulos\r\n\t(\r\n\tCodigo\r\n\t) ON UPDATE  NO ACTION \r\n\t ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sql);
        }
        [DateTimeAttribute("15/09/2016")]
        public void Actualizacion_2016_09_15()
        {
            // Four nullable amount columns added in one statement, so either all are added or
            // none; existing cotiz rows get NULL in each.
            string sql = "ALTER TABLE dbo.Activos_amort_cotiz ADD\r\n\t                    Importe_base decimal(15, 6) NULL,\r\n\t                    Porcentaje decimal(5, 2) NULL,\r\n\t                    Importe_pendiente decimal(15, 6) NULL,\r\n\t                    Importe_intereses decimal(15, 6) NULL";
            db.ExecuteStoreCommand(sql);
        }
        [DateTimeAttribute("16/09/2016")]
        public void Actualizacion_2016_09_16()
        {
            // This column is dropped again by the next step.
            string sql = "ALTER TABLE dbo.Activos ADD\r\n\t                    Fecha_inicio_amortizacion datetime NULL";
            db.ExecuteStoreCommand(sql);
        }
        [DateTimeAttribute("17/09/2016")]
        public void Actualizacion_2016_09_17()
        {
            // Any Fecha_inicio_amortizacion values are lost; the replacement columns start as
            // NULL.
            string sql = "ALTER TABLE dbo.Activos DROP COLUMN Fecha_inicio_amortizacion";
            db.ExecuteStoreCommand(sql);
            sql = "ALTER TABLE dbo.Activos ADD Fecha_primera_amortizacion datetime NULL,\r\n                    Numero_vencimientos int NULL";
            db.ExecuteStoreCommand(sql);
        }
        [DateTimeAttribute("18/09/2016")]
        public void Actualizacion_2016_09_18()
        {
            // Adds a nullable modification timestamp to invoices; existing rows get NULL.
            string sql = "ALTER TABLE dbo.Facturas_venta ADD\r\n\t\t\tFecha_modificacion datetime NULL";
            db.ExecuteStoreCommand(sql);
            // Both columns are added in one statement and start as NULL on existing Expediente
            // rows.
            sql = "ALTER TABLE dbo.Expediente ADD\r\n\t\t\tFecha_modificacion datetime NULL,\r\n\t\t\tUsiario_modificacion nvarchar(15) NULL";
            db.ExecuteStoreCommand(sql);
            // Nullable nvarchar(15), so existing Op rows start with no Id_auxiliar.
            sql = "ALTER TABLE dbo.Op ADD\r\n\t\t\tId_auxiliar nvarchar(15) NULL";
            db.ExecuteStoreCommand(sql);
        }


    }
}
