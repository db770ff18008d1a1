/*
 * Applies a run of dated schema changes as methods of the partial BBDD class. Each public method
 * carries a FechaActualizacion attribute whose day/month/year date matches the method name, and
 * sends one or more T-SQL statements in sequence through db.ExecuteStoreCommand. Most steps add
 * columns, foreign keys, one unique index and two tables, and a few drop or rename columns. Later
 * steps depend on the schema that earlier ones leave: Actualizacion_2014_12_27 drops a column
 * added the day before, and Actualizacion_2015_02_05 renames columns added on 02/02/2015. Running
 * a step before its predecessor, or running it twice, makes its ALTER statements fail. Only
 * Actualizacion_2015_02_08 catches an error; anywhere else a failing statement throws after the
 * statements before it in the same method have already been sent.
 */
using System;

namespace ZaldeVel.Services.Actualizaciones
{
    public partial class BBDD
    {
        /// <summary>
        /// The attribute date is in dd/MM/yyyy form, the reverse of the yyyy_MM_dd order in the
        /// method name. Every method in this class uses a different date, and some calendar days,
        /// such as 03/01/2015, have no method.
        /// </summary>
        [FechaActualizacion("25/12/2014")]
        public void Actualizacion_2014_12_25()
        {
            string sql;
            // The column is nullable, so existing Cartera_vencimientos rows are simply left with
            // NULL instead of needing a value when the column is added.
            sql = "ALTER TABLE dbo.Cartera_vencimientos ADD Num_registro_caja bigint NULL";
            db.ExecuteStoreCommand(sql);
        }

        [FechaActualizacion("26/12/2014")]
        public void Actualizacion_2014_12_26()
        {
            string sql;
            sql = @"ALTER TABLE dbo.Expediente ADD Nombre_representante_empresa nvarchar(200)";
            db.ExecuteStoreCommand(sql);
            // Each column goes in a separate statement, so if this second ALTER fails,
            // Nombre_representante_empresa has already been added.
            sql = "ALTER TABLE dbo.Expediente ADD Iniciales_auditor nvarchar(3)";
            db.ExecuteStoreCommand(sql);
        }
        [FechaActualizacion("27/12/2014")]
        public void Actualizacion_2014_12_27()
        {
            string sql;
            // This removes the Iniciales_auditor column added by Actualizacion_2014_12_26, so it
            // fails unless that step has run first.
            sql = "ALTER TABLE dbo.Expediente DROP COLUMN Iniciales_auditor";
            db.ExecuteStoreCommand(sql);
        }
        [FechaActualizacion("28/12/2014")]
        public void Actualizacion_2014_12_28()
        {
            string sql;
            sql = "ALTER TABLE dbo.Personas_cuentas ADD Bic nvarchar(15) NULL";
            db.ExecuteStoreCommand(sql);
        }
        [FechaActualizacion("29/12/2014")]
        public void Actualizacion_2014_12_29()
        {
            string sql;
            // SQL Server cannot change the ON DELETE action of an existing foreign key, so the
            // constraint is dropped and then re-created under the same name. The drop must come
            // first, or the add collides with the existing constraint name.
            sql = @"ALTER TABLE dbo.Asientos_linea
	DROP CONSTRAINT FK_Asientos_linea_Asientos_cabecera";
            db.ExecuteStoreCommand(sql);

            // With ON DELETE CASCADE, deleting an Asientos_cabecera row also deletes every
            // Asientos_linea row whose fk_asientos_cabecera holds that id.
            sql = @"ALTER TABLE dbo.Asientos_linea ADD CONSTRAINT
	FK_Asientos_linea_Asientos_cabecera FOREIGN KEY
	(
	fk_asientos_cabecera
	) REFERENCES dbo.Asientos_cabecera
	(
	id
	) ON UPDATE  NO ACTION 
	 ON DELETE  CASCADE ";
            db.ExecuteStoreCommand(sql);

        }
        [FechaActualizacion("30/12/2014")]
        public void Actualizacion_2014_12_30()
        {
            string sql;
            sql = @"ALTER TABLE dbo.Alb_compra_lineas_lotes ADD	Añada int NULL";
            db.ExecuteStoreCommand(sql);
        }
        [FechaActualizacion("01/01/2015")]
        public void Actualizacion_2015_01_01()
        {
            string sql;
            sql = @"ALTER TABLE dbo.Asientos_linea ADD
	SerieTipoDoc nvarchar(4) NULL";
            db.ExecuteStoreCommand(sql);
            // The column is added before the constraint that names it. The ADD CONSTRAINT would
            // fail if it ran first.
            sql = @"ALTER TABLE dbo.cartera_vencimientos ADD
                    Fk_asiento_linea uniqueidentifier NULL";
            db.ExecuteStoreCommand(sql);
            // Because this is NO ACTION, an Asientos_linea row that a cartera_vencimientos row
            // still points to cannot be deleted. That includes deletes reaching it through the
            // cascade from Asientos_cabecera: the whole delete of that header is then refused.
            sql = @"ALTER TABLE dbo.cartera_vencimientos ADD CONSTRAINT
                    FK_cartera_vencimientos_Asientos_linea FOREIGN KEY
                    (
                    Fk_asiento_linea
                    ) REFERENCES dbo.Asientos_linea
                    (
                    id
                    ) ON UPDATE  NO ACTION 
	                    ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sql);
        }
        [FechaActualizacion("02/01/2015")]
        public void Actualizacion_2015_01_02()
        {
            string sql;
            sql = "ALTER TABLE dbo.Marca ADD Fk_color NVARCHAR(2) NULL";
            db.ExecuteStoreCommand(sql);
            // No ON DELETE clause is given, so the default NO ACTION applies and a Libros_color
            // row used by any Marca cannot be deleted. Fk_color is nullable, so a Marca may have
            // no color.
            sql = @"ALTER TABLE dbo.Marca ADD CONSTRAINT
                FK_Marca_Libros_color FOREIGN KEY
                (Fk_color) REFERENCES dbo.Libros_color (Codigo) ";
            db.ExecuteStoreCommand(sql);
        }
        [FechaActualizacion("04/01/2015")]
        public void Actualizacion_2015_01_04()
        {
            string sql;
            // A single ALTER statement adds both columns, so either both appear or, on error,
            // neither does.
            sql = "ALTER TABLE dbo.Marca ADD Variedad NVARCHAR(50), Envejecimiento NVARCHAR(20)";
            db.ExecuteStoreCommand(sql);
        }
        [FechaActualizacion("05/01/2015")]
        public void Actualizacion_2015_01_05()
        {
            string sql;
            // decimal(15,6) keeps 6 digits after the point and 9 before it. For example,
            // 123456789.123456 fits, while 1234567890 does not.
            sql = "ALTER TABLE dbo.Marca ADD Volumen decimal (15,6)";
            db.ExecuteStoreCommand(sql);
        }
        [FechaActualizacion("06/01/2015")]
        public void Actualizacion_2015_01_06()
        {
            string sql;
            sql = "ALTER TABLE dbo.Parametros ADD Password_excel_expedientes nvarchar(50)";
            db.ExecuteStoreCommand(sql);
            sql = "ALTER TABLE dbo.Expediente ADD Fk_direccion uniqueidentifier";
            db.ExecuteStoreCommand(sql);
            // Once this constraint exists, any non-null Fk_direccion must equal the Codigo of an
            // existing Personas_direcciones row. NULL is still allowed.
            sql = @"ALTER TABLE dbo.Expediente ADD CONSTRAINT
	            FK_Expediente_personas_direcciones FOREIGN KEY (Fk_direccion) REFERENCES dbo.Personas_direcciones (Codigo)";
            db.ExecuteStoreCommand(sql);
        }
        [FechaActualizacion("07/01/2015")]
        public void Actualizacion_2015_01_07()
        {
            string sql;
            // NOT NULL with DEFAULT(0) fills every existing row with 0 as the column is added; NOT
            // NULL with no default would fail on a table that already holds rows. SQL Server gives
            // the default a generated constraint name, which must be dropped before this column
            // can be dropped. The same column is added to seven *_lineas tables in turn.
            sql = "ALTER TABLE dbo.Ped_venta_lineas ADD Tarifa_iva_incluido bit NOT NULL DEFAULT(0)";
            db.ExecuteStoreCommand(sql);
            sql = "ALTER TABLE dbo.Alb_venta_lineas ADD Tarifa_iva_incluido bit NOT NULL DEFAULT(0)";
            db.ExecuteStoreCommand(sql);
            sql = "ALTER TABLE dbo.Facturas_venta_lineas ADD Tarifa_iva_incluido bit NOT NULL DEFAULT(0)";
            db.ExecuteStoreCommand(sql);
            sql = "ALTER TABLE dbo.Pres_venta_lineas ADD Tarifa_iva_incluido bit NOT NULL DEFAULT(0)";
            db.ExecuteStoreCommand(sql);
            sql = "ALTER TABLE dbo.Ped_compra_lineas ADD Tarifa_iva_incluido bit NOT NULL DEFAULT(0)";
            db.ExecuteStoreCommand(sql);
            sql = "ALTER TABLE dbo.Alb_compra_lineas ADD Tarifa_iva_incluido bit NOT NULL DEFAULT(0)";
            db.ExecuteStoreCommand(sql);
            sql = "ALTER TABLE dbo.Fac_compra_lineas ADD Tarifa_iva_incluido bit NOT NULL DEFAULT(0)";
            db.ExecuteStoreCommand(sql);
        }

        [FechaActualizacion("08/01/2015")]
        public void Actualizacion_2015_01_08()
        {
            string sql;
            // This follows the same NOT NULL DEFAULT(0) pattern as the seven line tables on the
            // previous date, so existing rows read 0.
            sql = "ALTER TABLE dbo.Tarifas_articulo_persona ADD Tarifa_iva_incluido bit NOT NULL DEFAULT(0)";
            db.ExecuteStoreCommand(sql);
        }

        [FechaActualizacion("09/01/2015")]
        public void Actualizacion_2015_01_09()
        {
            string sql;
            // Existing Liquidaciones rows get 0 through the default.
            sql = "ALTER TABLE dbo.Liquidaciones ADD Ivas_modificados bit NOT NULL DEFAULT(0)";
            db.ExecuteStoreCommand(sql);
        }
        [FechaActualizacion("10/01/2015")]
        public void Actualizacion_2015_01_10()
        {
            string sql;
            // Three columns are added in one statement. Importe_iva_contable has no NULL keyword,
            // so its nullability comes from the session's default setting. decimal(5,2) holds
            // values up to 999.99, for example 21.00.
            sql = "ALTER TABLE dbo.Fac_compra_ivas ADD Valor_iva_contable decimal(5,2) NULL,Importe_iva_contable decimal(15,6),Fk_cc_contrapartida nvarchar(12) NULL";
            db.ExecuteStoreCommand(sql);
            // This constraint needs Fk_cc_contrapartida, which the previous statement added. Any
            // non-null value must match an Asientos_cuentas_contables Codigo.
            sql = @"ALTER TABLE dbo.Fac_compra_ivas ADD CONSTRAINT
	            FK_Fac_compra_ivas_asientos_cuentas_contables FOREIGN KEY (Fk_cc_contrapartida) REFERENCES dbo.Asientos_cuentas_contables (Codigo)";
            db.ExecuteStoreCommand(sql);
        }

        [FechaActualizacion("11/01/2015")]
        public void Actualizacion_2015_01_11()
        {
            string sql;
            // This mirrors the Valor_iva_contable and Fk_cc_contrapartida pair added to
            // Fac_compra_ivas the day before, with the same type and the same foreign key target.
            sql = "ALTER TABLE dbo.Ivas ADD Valor_iva_contable decimal(5,2) NULL,Fk_cc_contrapartida nvarchar(12) NULL";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE dbo.Ivas ADD CONSTRAINT
	            FK_Ivas_asientos_cuentas_contables FOREIGN KEY (Fk_cc_contrapartida) REFERENCES dbo.Asientos_cuentas_contables (Codigo)";
            db.ExecuteStoreCommand(sql);
        }

        [FechaActualizacion("12/01/2015")]
        public void Actualizacion_2015_01_12()
        {
            string sql;
            sql = "ALTER TABLE dbo.Parametros ADD Raiz_asientos_alralia nvarchar(3) NULL";
            db.ExecuteStoreCommand(sql);
        }

        [FechaActualizacion("13/01/2015")]
        public void Actualizacion_2015_01_13()
        {
            string sql;
            // Both columns are added in one statement. Fecha_modificacion has no NULL keyword, so
            // its nullability follows the session default.
            sql = "ALTER TABLE dbo.Asientos_cabecera ADD Usuario_modificacion nvarchar(30) NULL, Fecha_modificacion datetime";
            db.ExecuteStoreCommand(sql);
        }

        [FechaActualizacion("14/01/2015")]
        public void Actualizacion_2015_01_14()
        {
            string sql;
            sql = "ALTER TABLE dbo.cartera_vencimientos ADD Serie_fac_proveedor nvarchar(4) NULL, Numero_fac_proveedor bigint NULL";
            db.ExecuteStoreCommand(sql);
        }

        [FechaActualizacion("15/01/2015")]
        public void Actualizacion_2015_01_15()
        {
            string sql;
            // The index is unique over the pair, so a numero_asiento can repeat across
            // fk_ejercicio_contable values but not within one. For example, (1, 7) and (2, 7) can
            // coexist, but a second (1, 7) is rejected. Creating the index fails if existing rows
            // already contain a duplicate pair.
            sql = "CREATE UNIQUE INDEX IX_AsientosCabecera ON Asientos_cabecera (fk_ejercicio_contable, numero_asiento)";
            db.ExecuteStoreCommand(sql);
        }
        [FechaActualizacion("16/01/2015")]
        public void Actualizacion_2015_01_16()
        {
            string sql;
            // Three nullable datetime columns are added in one statement.
            sql = @"ALTER TABLE dbo.Parametros ADD
	                            Cierre_fact_recibidas datetime NULL,
	                            Cierre_fact_emitidas datetime NULL,
	                            Cierre_asientos datetime NULL";
            db.ExecuteStoreCommand(sql);
        }

        [FechaActualizacion("17/01/2015")]
        public void Actualizacion_2015_01_17()
        {
            string sql;
            // These three columns are added in one statement. Fk_asiento_origen must exist before
            // the constraint that follows.
            sql = "ALTER TABLE dbo.Asientos_cabecera ADD Fk_asiento_origen uniqueidentifier, Ejercicio_origen smallint, Numero_asiento_origen int";
            db.ExecuteStoreCommand(sql);
            // This foreign key points back into the same table. A header's Fk_asiento_origen must
            // be NULL or the id of another Asientos_cabecera row. With no ON DELETE clause, a
            // header that another header names as its origin cannot be deleted.
            sql = @"ALTER TABLE dbo.Asientos_cabecera ADD CONSTRAINT
	            FK_Asientos_cabecera_asientos_cabecera FOREIGN KEY (Fk_asiento_origen) REFERENCES dbo.Asientos_cabecera (id)";
            db.ExecuteStoreCommand(sql);
        }

        [FechaActualizacion("18/01/2015")]
        public void Actualizacion_2015_01_18()
        {
            string sql;
            // Existing Articulos rows read 0 through the default.
            sql = "ALTER TABLE dbo.Articulos ADD Articulo_libros BIT NOT NULL DEFAULT(0)";
            db.ExecuteStoreCommand(sql);
        }
        [FechaActualizacion("19/01/2015")]
        public void Actualizacion_2015_01_19()
        {
            string sql;
            // Descualificado is added before Q_D is dropped, so if the DROP fails, the new column
            // already exists. SQL Server refuses to drop a column that still has a default, index
            // or constraint attached.
            sql = "ALTER TABLE dbo.Libros_movimientos ADD Descualificado BIT NOT NULL DEFAULT(0)";
            db.ExecuteStoreCommand(sql);
            sql = "ALTER TABLE dbo.Libros_movimientos DROP COLUMN Q_D";
            db.ExecuteStoreCommand(sql);
        }
        [FechaActualizacion("20/01/2015")]
        public void Actualizacion_2015_01_20()
        {
            string sql;
            // The table is created with its clustered primary key inline. Its two foreign keys are
            // added by the next statements, which need the table to exist.
            sql = @"CREATE TABLE [dbo].[Liquidaciones_lineas_repartos](
	        [id] [uniqueidentifier] NOT NULL,
	        [fk_codigo_reparto] [smallint] NOT NULL,
	        [importe] [decimal](15, 6) NOT NULL,
            [Fk_liquidacion] [bigint] NOT NULL,
	        [fk_linea] [int] NOT NULL,
             CONSTRAINT [PK_Liquidaciones_lineas_repartos] PRIMARY KEY CLUSTERED 
            (
	            [id] ASC
            ) ) ON [PRIMARY]";
            db.ExecuteStoreCommand(sql);
            // ON UPDATE CASCADE means that changing an Asientos_codigos_reparto codigo rewrites
            // fk_codigo_reparto in matching rows here. With no ON DELETE clause, a codigo still in
            // use cannot be deleted.
            sql = @"ALTER TABLE [dbo].[Liquidaciones_lineas_repartos]  WITH CHECK ADD  CONSTRAINT [FK_Liquidaciones_lineas_repartos_codigos_reparto1] FOREIGN KEY([fk_codigo_reparto])
            REFERENCES [dbo].[Asientos_codigos_reparto] ([codigo])
            ON UPDATE CASCADE";
            db.ExecuteStoreCommand(sql);
            // This is a composite key: each (fk_liquidacion, fk_linea) pair must match a
            // (Fk_liquidacion, Linea) row of Liquidaciones_lineas. Deleting that line deletes its
            // repartos through the cascade.
            sql = @"ALTER TABLE [dbo].[Liquidaciones_lineas_repartos]  WITH CHECK ADD  CONSTRAINT [FK_Liquidaciones_lineas_repartos_Liquidaciones_lineas] FOREIGN KEY([fk_liquidacion],[fk_linea])
            REFERENCES [dbo].[Liquidaciones_lineas] ([Fk_liquidacion],[Linea])
            ON DELETE CASCADE";
            db.ExecuteStoreCommand(sql);
        }
        [FechaActualizacion("21/01/2015")]
        public void Actualizacion_2015_01_21()
        {
            string sql;
            // Both actions cascade. Changing a Parametros_analisis Codigo rewrites Parametro in
            // matching rows, and deleting it removes them. Existing rows whose Parametro has no
            // match make the statement fail.
            sql = "ALTER TABLE dbo.Liquidaciones_lineas_param ADD CONSTRAINT FK_Liquidaciones_lineas_param_Parametros_analisis FOREIGN KEY(Parametro) REFERENCES dbo.Parametros_analisis(Codigo) ON UPDATE  CASCADE ON DELETE  CASCADE";
            db.ExecuteStoreCommand(sql);
        }
        [FechaActualizacion("22/01/2015")]
        public void Actualizacion_2015_01_22()
        {
            string sql;
            sql = "ALTER TABLE dbo.Personas ADD Codigo_secundario nvarchar(15) NULL";
            db.ExecuteStoreCommand(sql);
            // Both Parametros flags are NOT NULL with default 0, so existing rows start at 0.
            sql = "ALTER TABLE dbo.Parametros ADD Imp_cod_secundario_articulo BIT NOT NULL DEFAULT(0)";
            db.ExecuteStoreCommand(sql);
            sql = "ALTER TABLE dbo.Parametros ADD Imp_cod_secundario_persona BIT NOT NULL DEFAULT(0)";
            db.ExecuteStoreCommand(sql);
        }
        [FechaActualizacion("23/01/2015")]
        public void Actualizacion_2015_01_23()
        {
            string sql;
            sql = "ALTER TABLE dbo.Articulos ADD Codigo_secundario nvarchar(15) NULL";
            db.ExecuteStoreCommand(sql);
        }
        [FechaActualizacion("24/01/2015")]
        public void Actualizacion_2015_01_24()
        {
            string sql;
            sql = "ALTER TABLE dbo.Personas_direcciones ADD Tipo_direccion tinyint NULL";
            db.ExecuteStoreCommand(sql);
        }
        [FechaActualizacion("26/01/2015")]
        public void Actualizacion_2015_01_26()
        {
            string sql;
            // Four nullable gs1_* columns are added in one statement.
            sql = @"ALTER TABLE dbo.Centros ADD
	                        gs1_indicador_extension nvarchar(1) NULL,
	                        gs1_prefijo nvarchar(2) NULL,
	                        gs1_codigo_empresa nvarchar(8) NULL,
	                        gs1_contador int NULL";
            db.ExecuteStoreCommand(sql);
        }

        [FechaActualizacion("27/01/2015")]
        public void Actualizacion_2015_01_27()
        {
            string sql;
            // The table is created without a key; the next statement adds the primary key. Every
            // column except Id is nullable.
            sql = @"CREATE TABLE dbo.Etiquetas_palets
	                        (
	                        Id uniqueidentifier NOT NULL,
	                        Codigo_centro int NULL,
	                        Desde_sscc nvarchar(18) NULL,
	                        Hasta_sscc nvarchar(18) NULL,
	                        Tipo_doc tinyint NULL,
	                        Serie_doc nvarchar(4) NULL,
	                        Numero_doc bigint NULL,
	                        Numero_lin_doc smallint NULL,
	                        Cantidad_doc decimal(15, 6) NULL,
	                        Tipo_etiqueta tinyint NULL,
	                        Codigo_articulo nvarchar(15) NULL,
	                        Lote nvarchar(20) NULL,
	                        Codigo_ean nvarchar(15) NULL,
	                        Fecha_fab datetime NULL,
	                        Fecha_cad datetime NULL,
	                        Numero_palets int NULL,
	                        Cajas_palet int NULL,
	                        Cantidad_caja tinyint NULL,
	                        Num_etiquetas_palets tinyint NULL,
	                        Unidades_medida nvarchar(15) NULL,
	                        Usuario_creacion nvarchar(30) NULL,
	                        Usuario_modificacion nvarchar(30) NULL,
	                        Fecha_creacion datetime NULL
	                        )  ON [PRIMARY]";
            db.ExecuteStoreCommand(sql);
            // This makes Id the clustered primary key. The WITH options spell out SQL Server's
            // default index settings.
            sql = @"ALTER TABLE dbo.Etiquetas_palets ADD CONSTRAINT
	                        PK_Etiquetas_palets PRIMARY KEY CLUSTERED 
	                        (
	                        Id
	                        ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(sql);

        }
        [FechaActualizacion("28/01/2015")]
        public void Actualizacion_2015_01_28()
        {
            string sql;
            // DEFAULT(1) fills existing rows with centro 1. The foreign key added next therefore
            // succeeds on a non-empty table only if Centros has a row whose Codigo is 1.
            sql = "alter table Libros_movimientos ADD Fk_centro int  NOT NULL DEFAULT(1)";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE dbo.Libros_movimientos ADD CONSTRAINT
	    FK_Libros_movimientos_centros FOREIGN KEY
	    (
	    Fk_centro
	    ) REFERENCES dbo.Centros
	    (
	    Codigo
	    ) ON UPDATE  NO ACTION 
	     ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sql);
            // This constrains the already existing Fk_tipo_movimiento column. Any existing row
            // whose value is missing from Libros_tipos_movimientos makes the statement fail.
            sql = @"ALTER TABLE dbo.Libros_grupo_mov ADD CONSTRAINT
            FK_Libros_grupo_mov_Libros_tipos_movimientos FOREIGN KEY
            (
            Fk_tipo_movimiento
            ) REFERENCES dbo.Libros_tipos_movimientos
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sql);
        }
        [FechaActualizacion("29/01/2015")]
        public void Actualizacion_2015_01_29()
        {
            string sql;
            // This repeats the Fk_centro pattern applied to Libros_movimientos the day before.
            // Existing rows get 1, which must exist in Centros for the constraint below to
            // succeed.
            sql = "alter table Libros_grupo_mov ADD Fk_centro int  NOT NULL DEFAULT(1)";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE dbo.Libros_grupo_mov ADD CONSTRAINT
	    FK_Libros_grupo_mov_centros FOREIGN KEY
	    (
	    Fk_centro
	    ) REFERENCES dbo.Centros
	    (
	    Codigo
	    ) ON UPDATE  NO ACTION 
	     ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sql);
        }
        [FechaActualizacion("30/01/2015")]
        public void Actualizacion_2015_01_30()
        {
            string sql;
            sql = "ALTER TABLE dbo.Etiquetas_palets ADD Fecha datetime NULL";
            db.ExecuteStoreCommand(sql);
        }
        [FechaActualizacion("31/01/2015")]
        public void Actualizacion_2015_01_31()
        {
            string sql;
            // Two unrelated nullable columns are added in two statements.
            sql = "ALTER TABLE dbo.Ivas ADD Mensaje nvarchar(1000) NULL";
            db.ExecuteStoreCommand(sql);
            sql = "ALTER TABLE dbo.Personas_direcciones ADD Vat nvarchar(20) NULL";
            db.ExecuteStoreCommand(sql);
        }
        [FechaActualizacion("01/02/2015")]
        public void Actualizacion_2015_02_01()
        {
            string sql;
            // With 'COLUMN', sp_RENAME renames Libros_movimientos.Añada to Anyada in place and
            // keeps its data. Any SQL still using the old name fails afterwards.
            sql = @"sp_RENAME 'Libros_movimientos.Añada' , 'Anyada', 'COLUMN'";
            db.ExecuteStoreCommand(sql);
        }
        [FechaActualizacion("02/02/2015")]
        public void Actualizacion_2015_02_02()
        {
            string sql;
            // Existing decimal(15,6) values are converted to bigint and lose their fractional
            // part, so 12.5 becomes 12. A value outside the bigint range would make the statement
            // fail.
            sql = @"ALTER TABLE Etiquetas_palets ALTER COLUMN Cantidad_doc bigint NULL";
            db.ExecuteStoreCommand(sql);
        }
        [FechaActualizacion("03/02/2015")]
        public void Actualizacion_2015_02_03()
        {
            string sql;
            sql = @"ALTER TABLE Expediente_tarea ADD Fecha_apertura_sistema datetime";
            db.ExecuteStoreCommand(sql);
        }
        [FechaActualizacion("04/02/2015")]
        public void Actualizacion_2015_02_04()
        {
            string sql;
            sql = @"ALTER TABLE Parametros ADD Prefijo_alralia_clientes nvarchar(10)";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE Parametros ADD Prefijo_alralia_proveedores nvarchar(10)";
            db.ExecuteStoreCommand(sql);
            // This adds a column to Pres_venta, a table other than the two Parametros columns
            // above.
            sql = @"ALTER TABLE Pres_venta ADD Fecha_prevista_entrega Datetime NULL";
            db.ExecuteStoreCommand(sql);
        }
        [FechaActualizacion("05/02/2015")]
        public void Actualizacion_2015_02_05()
        {
            string sql;
            // This renames the two columns added by Actualizacion_2015_02_04, so it fails unless
            // that step has run. The stored values are kept.
            sql = @"sp_RENAME 'Parametros.Prefijo_alralia_clientes' , 'Prefijo_cc_clientes', 'COLUMN'";
            db.ExecuteStoreCommand(sql);
            sql = @"sp_RENAME 'Parametros.Prefijo_alralia_proveedores' , 'Prefijo_cc_proveedores', 'COLUMN'";
            db.ExecuteStoreCommand(sql);
        }
        [FechaActualizacion("06/02/2015")]
        public void Actualizacion_2015_02_06()
        {
            string sql;
            sql = @"ALTER TABLE Parametros ADD Digitos_cuentas_contables int NULL";
            db.ExecuteStoreCommand(sql);
        }
        [FechaActualizacion("07/02/2015")]
        public void Actualizacion_2015_02_07()
        {
            string sql;
            sql = @"ALTER TABLE Parametros ADD Prefijo_cc_acreedores nvarchar(10) NULL";
            db.ExecuteStoreCommand(sql);
            // Es_acreedor is nullable with no default, so existing Personas rows read NULL rather
            // than 0.
            sql = @"ALTER TABLE Personas ADD Es_acreedor BIT NULL";
            db.ExecuteStoreCommand(sql);
        }
        [FechaActualizacion("08/02/2015")]
        public void Actualizacion_2015_02_08()
        {
            string sql;
            // The drop is wrapped in a try with an empty catch, so the ADD below runs whether or
            // not the constraint existed. Any other error raised by the drop is discarded as well.
            try
            {
                sql = "ALTER TABLE dbo.Libros_movimientos	DROP CONSTRAINT FK_Libros_movimientos_Libros_grupo_mov";
                db.ExecuteStoreCommand(sql);
            }
            catch (Exception)
            {}
            
            // The constraint is re-created with ON DELETE CASCADE, so deleting a Libros_grupo_mov
            // row deletes the Libros_movimientos rows whose Fk_movimiento equals its Movimiento.
            sql = @"ALTER TABLE dbo.Libros_movimientos ADD CONSTRAINT
	            FK_Libros_movimientos_Libros_grupo_mov FOREIGN KEY
	            (
	            Fk_movimiento
	            ) REFERENCES dbo.Libros_grupo_mov
	            (
	            Movimiento
	            ) ON UPDATE  NO ACTION 
	             ON DELETE  CASCADE";
            db.ExecuteStoreCommand(sql);
        }
        
        [FechaActualizacion("09/02/2015")]
        public void Actualizacion_2015_02_09()
        {
            string sql;
            // Two nullable datetime columns are added to Parametros in one statement.
            sql = @"ALTER TABLE dbo.Parametros ADD
	                            Fecha_cierre_expedientes datetime NULL,
	                            Fecha_cierre_libros datetime NULL";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE dbo.Expediente ADD
	                            Fecha_prevista_auditoria datetime NULL";
            db.ExecuteStoreCommand(sql);
        }

        [FechaActualizacion("10/02/2015")]
        public void Actualizacion_2015_02_10()
        {
            string sql;
            // Es_visita_prevista is NOT NULL with default 0, so existing visits read 0.
            // Fk_expediente starts as NULL on every row.
            sql = @"ALTER TABLE dbo.Representante_visita ADD
	                            Fk_expediente uniqueidentifier NULL,
	                            Es_visita_prevista bit NOT NULL default 0";
            db.ExecuteStoreCommand(sql);
            // WITH CHECK validates existing rows when the constraint is added. Every existing
            // Fk_expediente was just created as NULL, so the check passes.
            sql = @"ALTER TABLE [dbo].[Representante_visita]  WITH CHECK ADD  CONSTRAINT [FK_Representante_visita_expediente] FOREIGN KEY([Fk_expediente])
            REFERENCES [dbo].[Expediente] ([Id])";
            db.ExecuteStoreCommand(sql);
            sql = "ALTER TABLE [dbo].[Representante_visita] CHECK CONSTRAINT [FK_Representante_visita_expediente]";
            db.ExecuteStoreCommand(sql);
        }
        [FechaActualizacion("11/02/2015")]
        public void Actualizacion_2015_02_11()
        {
        }

        [FechaActualizacion("12/02/2015")]
        public void Actualizacion_2015_02_12()
        {
            string sql;
            // SQL Server will not drop a table that a foreign key still references, so the
            // constraint goes first. The IF EXISTS guard protects only the DROP TABLE; the
            // constraint drop and the column drop fail if their object is already gone.
            sql = "ALTER TABLE dbo.cartera_vencimientos DROP CONSTRAINT FK_cartera_vencimientos_cartera_tipo_documento";
            db.ExecuteStoreCommand(sql);
            // In sys.objects, type 'U' matches a user table, so only a table named
            // cartera_tipo_documento is dropped.
            sql = "IF  EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[cartera_tipo_documento]') AND type in (N'U')) DROP TABLE [dbo].[cartera_tipo_documento]";
            db.ExecuteStoreCommand(sql);
            sql = "ALTER TABLE dbo.cartera_vencimientos DROP COLUMN fk_clase_doc";
            db.ExecuteStoreCommand(sql);

        }
        [FechaActualizacion("13/02/2015")]
        public void Actualizacion_2015_02_13()
        {
            string sql;
            // Factura_cobro_anticipado is NOT NULL with default 0, so existing invoices read 0.
            // The two *_final columns have no NULL keyword and follow the session default.
            sql = "ALTER TABLE dbo.Facturas_venta ADD Serie_factura_final nvarchar(4), Numero_factura_final bigint, Factura_cobro_anticipado bit not null default 0";
            db.ExecuteStoreCommand(sql);
            sql = "ALTER TABLE dbo.Parametros ADD Serie_facturas_cobros_anticipados nvarchar(4)";
            db.ExecuteStoreCommand(sql);
            // This constraint needs the column added just above. Any non-null
            // Serie_facturas_cobros_anticipados must match an existing Series_facturas_venta
            // Serie.
            sql = @"ALTER TABLE dbo.Parametros ADD CONSTRAINT
	            FK_Parametros_Series_facturas_venta_cobros_ant FOREIGN KEY (Serie_facturas_cobros_anticipados) REFERENCES dbo.Series_facturas_venta (Serie)";
            db.ExecuteStoreCommand(sql);
        }

        [FechaActualizacion("14/02/2015")]
        public void Actualizacion_2015_02_14()
        {
            string sql;
            // Pmp_lote, decimal(15,6), is added to these four *_lotes tables. The next date adds
            // it to three more tables.
            sql = @"ALTER TABLE Alb_compra_lineas_lotes
                ADD Pmp_lote decimal(15,6)";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE Alb_venta_lineas_lotes
                ADD Pmp_lote decimal(15,6)";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE Fac_compra_lineas_lotes
                ADD Pmp_lote decimal(15,6)";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE Facturas_venta_lineas_lotes
                ADD Pmp_lote decimal(15,6)";
            db.ExecuteStoreCommand(sql);
        }
        [FechaActualizacion("15/02/2015")]
        public void Actualizacion_2015_02_15()
        {
            string sql;
            // This continues the Pmp_lote columns from the previous date on three more tables,
            // with the same decimal(15,6) type.
            sql = @"ALTER TABLE Facturas_simpl_lineas
                ADD Pmp_lote decimal(15,6)";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE Alb_liq_lin
                ADD Pmp_lote decimal(15,6)";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE Movimientos
                ADD Pmp_lote decimal(15,6)";
            db.ExecuteStoreCommand(sql);
        }
        [FechaActualizacion("16/02/2015")]
        public void Actualizacion_2015_02_16()
        {
            string sql;
            // Precio_original has the same decimal(15,6) type as the Pmp_lote column added to
            // Movimientos the day before.
            sql = @"ALTER TABLE Movimientos
                ADD Precio_original decimal(15,6)";
            db.ExecuteStoreCommand(sql);
        }
    }
}
