/*
 * Extends the partial BBDD class with schema-update steps. Each step is a public method tagged
 * with a FechaActualizacion attribute, and its body passes raw SQL Server statements to
 * this.db.ExecuteStoreCommand. The steps create tables, add nullable columns and foreign keys,
 * widen or retype columns, revalidate existing foreign keys and backfill one column. Later steps
 * depend on earlier ones: Movimientos_aportaciones is created first and then altered repeatedly,
 * Articulos_etiquetas gets a column one step after it is created, and an Articulos column is
 * filled one step after it is added. No statement checks whether its object already exists, so
 * each step expects to run once, after the steps before it.
 */
using ZaldeVel.Services;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.Services.Actualizaciones
{
    public partial class BBDD
    {



        /// <summary>
        /// Adds Fecha_ultima_liq_intereses and Fk_cc_intereses to Personas and a date column to
        /// Liquidaciones_retenciones. It then creates Movimientos_aportaciones and links it to five
        /// parent tables. The statements run in sequence, and each constraint names a column or
        /// table created earlier in this method, so they must stay in this order.
        /// </summary>
        [FechaActualizacion("25/10/2022")]
        public void Actualizacion_2022_10_25()
        {
            // The new Personas columns are nullable. Existing rows therefore receive NULL and the
            // ALTER needs no default value.
            this.db.ExecuteStoreCommand("ALTER TABLE dbo.Personas ADD Fecha_ultima_liq_intereses datetime NULL");
            this.db.ExecuteStoreCommand("ALTER TABLE dbo.Personas ADD Fk_cc_intereses nvarchar(12) NULL");
            // This must follow the ADD of Fk_cc_intereses because the constraint names that
            // column. Validation of existing rows passes because every value is still NULL, and
            // SQL Server does not check NULL foreign keys. With NO ACTION, deleting or changing an
            // Asientos_cuentas_contables Codigo that a Personas row still references is refused.
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas ADD CONSTRAINT
	                                    FK_Personas_Asientos_cc_intereses FOREIGN KEY
	                                    (Fk_cc_intereses) 
                                        REFERENCES dbo.Asientos_cuentas_contables
	                                    (Codigo)
                                        ON UPDATE  NO ACTION 
	                                    ON DELETE  NO ACTION");

            // The column is nullable, so every existing Liquidaciones_retenciones row starts with
            // NULL in it.
            this.db.ExecuteStoreCommand("ALTER TABLE dbo.Liquidaciones_retenciones ADD Fecha_contabilizacion datetime NULL");

            
            // Id is a uniqueidentifier clustered primary key with no default, so every insert must
            // supply it. The decimal(3,2) columns accept at most 9.99, so a value such as 12.50
            // would overflow. Later steps widen the two percentages and replace Importte. CREATE
            // TABLE raises an error if the table already exists.
            this.db.ExecuteStoreCommand(@"CREATE TABLE [dbo].[Movimientos_aportaciones](
	                                                    [Id] [uniqueidentifier] NOT NULL,
	                                                    [Fk_persona] [nvarchar](15) NULL,
	                                                    [Fecha] [datetime] NULL,
	                                                    [Fk_seccion] [int] NULL,
	                                                    [Fk_Campaña] [int] NULL,
	                                                    [Tipo_liquidacion] [smallint] NULL,
	                                                    [Fk_liquidaciones_retenciones] [uniqueidentifier] NULL,
	                                                    [Saldo_liq_a_fecha] [decimal](15, 2) NULL,
	                                                    [Dias] [int] NULL,
	                                                    [Porcentaje_interes] [decimal](3, 2) NULL,
	                                                    [Porcentaje_irc] [decimal](3, 2) NULL,
	                                                    [Tipo_movimiento] [tinyint] NULL,
	                                                    [Importte] [decimal](3, 2) NULL,
	                                                    [Numero_asiento] [int] NULL,
	                                                    [Fk_sepa_cabecera] [bigint] NULL,
	                                                    [Fecha_contabilizacion] [datetime] NULL,
                                                     CONSTRAINT [PK_Movimientos_aportaciones] PRIMARY KEY CLUSTERED ([Id] ASC)
                                                    WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                                                    ) ON [PRIMARY]");

            // Each of the five constraints from here on ties one Fk_ column of the new table to a
            // parent key. They pass validation because the table has no rows yet. NO ACTION on all
            // five means that a parent row referenced by a movement cannot be deleted or have its
            // key changed.
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Movimientos_aportaciones ADD CONSTRAINT
                                            FK_Movimientos_aportaciones_Personas FOREIGN KEY
                                            (Fk_persona) 
                                            REFERENCES dbo.Personas
                                            (Codigo) 
                                            ON UPDATE  NO ACTION
                                            ON DELETE  NO ACTION");

            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Movimientos_aportaciones ADD CONSTRAINT
                                            FK_Movimientos_aportaciones_Secciones FOREIGN KEY
                                            (Fk_seccion) 
                                            REFERENCES dbo.Secciones
                                            (Codigo) 
                                            ON UPDATE  NO ACTION
                                            ON DELETE  NO ACTION");

            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Movimientos_aportaciones ADD CONSTRAINT
                                            FK_Movimientos_aportaciones_Campañas FOREIGN KEY
                                            (Fk_Campaña) 
                                            REFERENCES dbo.Campañas
                                            (Codigo) 
                                            ON UPDATE  NO ACTION
                                            ON DELETE  NO ACTION");

            // This parent is referenced by its Id column, while Personas, Secciones and Campañas
            // are referenced by Codigo.
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Movimientos_aportaciones ADD CONSTRAINT
                                            FK_Movimientos_aportaciones_Liquidaciones_retenciones FOREIGN KEY
                                            (Fk_liquidaciones_retenciones) 
                                            REFERENCES dbo.Liquidaciones_retenciones
                                            (Id)
                                            ON UPDATE  NO ACTION
                                            ON DELETE  NO ACTION");

            // A later step drops this constraint and its Fk_sepa_cabecera column and replaces them
            // with Fk_cartera_vencimientos.
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Movimientos_aportaciones ADD CONSTRAINT
                                        FK_Movimientos_aportaciones_Sepa_cabecera FOREIGN KEY
                                        (Fk_sepa_cabecera)
                                        REFERENCES dbo.Sepa_cabecera
                                        (Codigo) 
                                        ON UPDATE  NO ACTION
                                        ON DELETE  NO ACTION");
        }

        [FechaActualizacion("26/10/2022")]
        public void Actualizacion_2022_10_26()
        {
        }

        /// <summary>
        /// Replaces Importte with Importe as decimal(15,2). That type allows 13 integer digits, so
        /// 1234567.89 fits, where decimal(3,2) stopped at 9.99. Dropping the old column discards
        /// its values; nothing copies them into Importe.
        /// </summary>
        [FechaActualizacion("27/10/2022")]
        public void Actualizacion_2022_10_27()
        {
            // The DROP must run before the ADD, and the two columns have different names. No
            // reference to Importte may remain in other code or constraints once this runs.
            this.db.ExecuteStoreCommand("ALTER TABLE Movimientos_aportaciones DROP COLUMN [Importte]");
            this.db.ExecuteStoreCommand("ALTER TABLE Movimientos_aportaciones ADD [Importe] [decimal](15, 2) NULL");
        }

        [FechaActualizacion("28/10/2022")]
        public void Actualizacion_2022_10_28()
        {
            // Nullable datetime, so existing movement rows get NULL.
            this.db.ExecuteStoreCommand("ALTER TABLE dbo.Movimientos_aportaciones ADD Fecha_hora_liq datetime NULL");
        }

        [FechaActualizacion("29/10/2022")]
        public void Actualizacion_2022_10_29()
        {
            // One ALTER adds both columns. The new Fk_cartera_vencimientos must exist before the
            // constraint that follows refers to it.
            this.db.ExecuteStoreCommand("ALTER TABLE dbo.Movimientos_aportaciones ADD Numero_liq bigint NULL, Fk_cartera_vencimientos uniqueidentifier NULL");
            // The constraint is dropped first because SQL Server refuses to drop a column that a
            // foreign key still depends on. Reversing these two statements would make the column
            // drop fail.
            this.db.ExecuteStoreCommand("ALTER TABLE dbo.Movimientos_aportaciones DROP CONSTRAINT FK_Movimientos_aportaciones_Sepa_cabecera");
            this.db.ExecuteStoreCommand("ALTER TABLE dbo.Movimientos_aportaciones DROP COLUMN Fk_sepa_cabecera");
            // Validation passes on existing rows because Fk_cartera_vencimientos was just added
            // and is NULL everywhere. NO ACTION blocks deleting a cartera_vencimientos row that
            // movements still reference.
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Movimientos_aportaciones ADD CONSTRAINT
                                        FK_Movimientos_aportaciones_cartera_vencimientos FOREIGN KEY
                                        (Fk_cartera_vencimientos)
                                        REFERENCES dbo.cartera_vencimientos
                                        (Id) 
                                        ON UPDATE  NO ACTION
                                        ON DELETE  NO ACTION");

        }

        [FechaActualizacion("30/10/2022")]
        public void Actualizacion_2022_10_30()
        {
            // Adds Usuario_liq and four creation and modification user and timestamp columns in
            // one statement. The nvarchar(30) columns cap user strings at 30 characters, and
            // longer values are rejected on insert or update.
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Movimientos_aportaciones ADD
	                                                    Usuario_liq nvarchar(30) NULL,
	                                                    Usuario_creacion_mov nvarchar(30) NULL,
	                                                    Fecha_creacion_mov datetime NULL,
	                                                    Usuario_modificacion_mov nvarchar(30) NULL,
	                                                    Fecha_modificacion_mov datetime NULL");

        }


        [FechaActualizacion("31/10/2022")]
        public void Actualizacion_2022_10_31()
        {
            // Concepto accepts up to 200 characters and starts as NULL on existing rows.
            this.db.ExecuteStoreCommand("ALTER TABLE dbo.Movimientos_aportaciones ADD Concepto nvarchar(200) NULL");
        }

        [FechaActualizacion("01/11/2022")]
        public void Actualizacion_2022_11_01()
        {
            // Numeros uses the same decimal(15,2) shape as Importe.
            this.db.ExecuteStoreCommand("ALTER TABLE dbo.Movimientos_aportaciones ADD Numeros decimal(15, 2) NULL");

        }

        [FechaActualizacion("02/11/2022")]
        public void Actualizacion_2022_11_02()
        {
            // Widens both percentages from decimal(3,2) to decimal(5,2) with the scale unchanged.
            // The maximum rises from 9.99 to 999.99, so every existing value converts without
            // loss.
            this.db.ExecuteStoreCommand("ALTER TABLE dbo.Movimientos_aportaciones ALTER COLUMN Porcentaje_interes decimal(5, 2) NULL");
            this.db.ExecuteStoreCommand("ALTER TABLE dbo.Movimientos_aportaciones ALTER COLUMN Porcentaje_irc decimal(5, 2) NULL");
        }

        [FechaActualizacion("03/11/2022")]
        public void Actualizacion_2022_11_03()
        {
            // Nullable bigint, the same type as Numero_liq added earlier.
            this.db.ExecuteStoreCommand("ALTER TABLE dbo.Movimientos_aportaciones ADD Numero_liq_contabilizacion bigint NULL");

        }

        [FechaActualizacion("04/11/2022")]
        public void Actualizacion_2022_11_04()
        {
        }

        [FechaActualizacion("05/11/2022")]
        public void Actualizacion_2022_11_05()
        {
            // Adds a nullable account code to Parametros and then a foreign key on it to
            // Asientos_cuentas_contables. The column must exist before the constraint, and its
            // NULL values pass validation.
            this.db.ExecuteStoreCommand("ALTER TABLE dbo.Parametros ADD Fk_cc_gastos_int_aportaciones nvarchar(12) NULL");
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD CONSTRAINT
                                        FK_Parametros_Asientos_cc_gastos_int_aportaciones FOREIGN KEY
                                        (Fk_cc_gastos_int_aportaciones) 
                                        REFERENCES dbo.Asientos_cuentas_contables
                                        (Codigo) 
                                        ON UPDATE  NO ACTION
                                        ON DELETE  NO ACTION");
        }

        [FechaActualizacion("06/11/2022")]
        public void Actualizacion_2022_11_06()
        {
            // Existing Ped_venta_previo_lineas rows get NULL in Cantidad_original. Nothing here
            // fills it.
            this.db.ExecuteStoreCommand("ALTER TABLE dbo.Ped_venta_previo_lineas ADD Cantidad_original decimal(15, 2) NULL");
        }

        [FechaActualizacion("07/11/2022")]
        public void Actualizacion_2022_11_07()
        {
        }

        [FechaActualizacion("08/11/2022")]
        public void Actualizacion_2022_11_08()
        {
        }

        [FechaActualizacion("09/11/2022")]
        public void Actualizacion_2022_11_09()
        {
        }

        [FechaActualizacion("10/11/2022")]
        public void Actualizacion_2022_11_10()
        {
            // Fk_Do, Edicion and Fecha_inicio are NOT NULL, so every insert must supply them.
            // Fecha_fin may stay NULL. The primary key is named PK_Denom_origen_ediciones_docs
            // rather than after the table, and any statement that refers to it must use that exact
            // name.
            this.db.ExecuteStoreCommand(@"CREATE TABLE [dbo].[Denom_origen_ediciones](
	                                    [Id] [uniqueidentifier] NOT NULL,
	                                    [Fk_Do] [smallint] NOT NULL,
	                                    [Edicion] [nvarchar](50) NOT NULL,
	                                    [Fecha_inicio] [datetime] NOT NULL,
	                                    [Fecha_fin] [datetime] NULL,
                                        CONSTRAINT [PK_Denom_origen_ediciones_docs] 
                                        PRIMARY KEY CLUSTERED ([Id] ASC) 
                                        WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                                        ) ON [PRIMARY]");
            // Unlike most foreign keys in these steps, this one cascades. Changing a Denom_origen
            // Codigo rewrites Fk_Do in its editions, and deleting a Denom_origen row deletes all
            // of its edition rows.
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Denom_origen_ediciones 
                                        ADD CONSTRAINT FK_Denom_origen_ediciones_Denom_origen
                                        FOREIGN KEY (Fk_Do) 
                                        REFERENCES dbo.Denom_origen (Codigo) 
                                        ON UPDATE  CASCADE 
                                        ON DELETE  CASCADE ");
        }

        [FechaActualizacion("11/11/2022")]
        public void Actualizacion_2022_11_11()
        {
            // Sends one command string holding many statements separated by semicolons. For each
            // of ten Series_ tables it adds a nullable int Fk_empresa_habitual and then a foreign
            // key to Empresas(Codigo) with NO ACTION. Every new value is NULL, so each constraint
            // validates. The final statement adds Empresa_obligatoria_en_documentos to Parametros
            // without the dbo prefix, which resolves through the connection's default schema.
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Series_albaranes_compra ADD
	                                    Fk_empresa_habitual int NULL
                                    ;
                                    ALTER TABLE dbo.Series_albaranes_compra ADD CONSTRAINT
	                                    FK_Series_albaranes_compra_Empresas FOREIGN KEY
	                                    (
	                                    Fk_empresa_habitual
	                                    ) REFERENCES dbo.Empresas
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION 
                                    ;
                                    
                                    ALTER TABLE dbo.Series_contratos_compra ADD	Fk_empresa_habitual int NULL
                                    ;
                                    ALTER TABLE dbo.Series_contratos_compra ADD CONSTRAINT
	                                    FK_Series_contratos_compra_Empresas FOREIGN KEY
	                                    (
	                                    Fk_empresa_habitual
	                                    ) REFERENCES dbo.Empresas
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION 
                                    ;
                                    ALTER TABLE dbo.Series_contratos_venta ADD	Fk_empresa_habitual int NULL
                                    ;
                                    ALTER TABLE dbo.Series_contratos_venta ADD CONSTRAINT
	                                    FK_Series_contratos_venta_Empresas FOREIGN KEY
	                                    (
	                                    Fk_empresa_habitual
	                                    ) REFERENCES dbo.Empresas
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION 
                                    ;
                                    ALTER TABLE dbo.Series_facturas_compra ADD	Fk_empresa_habitual int NULL
                                    ;
                                    ALTER TABLE dbo.Series_facturas_compra ADD CONSTRAINT
	                                    FK_Series_facturas_compra_Empresas FOREIGN KEY
	                                    (
	                                    Fk_empresa_habitual
	                                    ) REFERENCES dbo.Empresas
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION 	
                                    ;
                                    ALTER TABLE dbo.Series_facturas_venta ADD	Fk_empresa_habitual int NULL
                                    ;
                                    ALTER TABLE dbo.Series_facturas_venta ADD CONSTRAINT
	                                    FK_Series_facturas_venta_Empresas FOREIGN KEY
	                                    (
	                                    Fk_empresa_habitual
	                                    ) REFERENCES dbo.Empresas
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION 	
                                    ;
                                    ALTER TABLE dbo.Series_facturas_venta_simpl ADD	Fk_empresa_habitual int NULL
                                    ;
                                    ALTER TABLE dbo.Series_facturas_venta_simpl ADD CONSTRAINT
	                                    FK_Series_facturas_venta_simpl_Empresas FOREIGN KEY
	                                    (
	                                    Fk_empresa_habitual
	                                    ) REFERENCES dbo.Empresas
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION 	
                                    ;
                                    ALTER TABLE dbo.Series_liquidaciones ADD	Fk_empresa_habitual int NULL
                                    ;
                                    ALTER TABLE dbo.Series_liquidaciones ADD CONSTRAINT
	                                    FK_Series_liquidaciones_Empresas FOREIGN KEY
	                                    (
	                                    Fk_empresa_habitual
	                                    ) REFERENCES dbo.Empresas
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION 
                                    ;
                                    ALTER TABLE dbo.Series_pedidos_compra ADD	Fk_empresa_habitual int NULL
                                    ;
                                    ALTER TABLE dbo.Series_pedidos_compra ADD CONSTRAINT
	                                    FK_Series_pedidos_compra_Empresas FOREIGN KEY
	                                    (
	                                    Fk_empresa_habitual
	                                    ) REFERENCES dbo.Empresas
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION 	
                                    ;
                                    ALTER TABLE dbo.Series_pedidos_venta ADD	Fk_empresa_habitual int NULL
                                    ;
                                    ALTER TABLE dbo.Series_pedidos_venta ADD CONSTRAINT
	                                    FK_Series_pedidos_venta_Empresas FOREIGN KEY
	                                    (
	                                    Fk_empresa_habitual
	                                    ) REFERENCES dbo.Empresas
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION 	
                                    ;
                                    ALTER TABLE dbo.Series_presupuestos_venta ADD	Fk_empresa_habitual int NULL
                                    ;                     
                                    ALTER TABLE dbo.Series_presupuestos_venta ADD CONSTRAINT
	                                    FK_Series_presupuestos_venta_Empresas FOREIGN KEY
	                                    (
	                                    Fk_empresa_habitual
	                                    ) REFERENCES dbo.Empresas
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION;
                                    ALTER TABLE Parametros ADD Empresa_obligatoria_en_documentos BIT NULL");
        }

        [FechaActualizacion("12/11/2022")]
        public void Actualizacion_2022_11_12()
        {
            // WITH CHECK CHECK CONSTRAINT re-enables each header-to-lines foreign key and
            // validates every existing row against it. If any line row points at a missing header,
            // that statement raises an error. Twelve line tables are covered, one command each.
            this.db.ExecuteStoreCommand("ALTER TABLE Alb_compra_lineas WITH CHECK CHECK CONSTRAINT FK_Alb_compra_lineas_Alb_compra");
            this.db.ExecuteStoreCommand("ALTER TABLE Alb_venta_lineas WITH CHECK CHECK CONSTRAINT FK_Alb_venta_lineas_Alb_venta");
            this.db.ExecuteStoreCommand("ALTER TABLE Contratos_compra_lineas WITH CHECK CHECK CONSTRAINT FK_Contratos_compra_lineas_Contratos_compra");
            this.db.ExecuteStoreCommand("ALTER TABLE Contratos_venta_lineas WITH CHECK CHECK CONSTRAINT FK_Contratos_venta_lineas_Contratos_venta");
            this.db.ExecuteStoreCommand("ALTER TABLE Fac_compra_lineas WITH CHECK CHECK CONSTRAINT FK_Fac_compra_lineas_Fac_compra");
            this.db.ExecuteStoreCommand("ALTER TABLE Facturas_simpl_lineas WITH CHECK CHECK CONSTRAINT FK_Facturas_simpl_lineas_Facturas_simpl_cabecera");
            this.db.ExecuteStoreCommand("ALTER TABLE Facturas_venta_lineas WITH CHECK CHECK CONSTRAINT FK_Facturas_venta_lineas_Facturas_venta");
            this.db.ExecuteStoreCommand("ALTER TABLE Patron_lineas WITH CHECK CHECK CONSTRAINT FK_Patron_lineas_Patron");
            this.db.ExecuteStoreCommand("ALTER TABLE Ped_compra_lineas WITH CHECK CHECK CONSTRAINT FK_Ped_compra_lineas_Ped_compra");
            this.db.ExecuteStoreCommand("ALTER TABLE Ped_venta_lineas WITH CHECK CHECK CONSTRAINT FK_Ped_venta_lineas_Ped_venta");
            this.db.ExecuteStoreCommand("ALTER TABLE Pres_venta_lineas WITH CHECK CHECK CONSTRAINT FK_Pres_venta_lineas_Pres_venta");
            this.db.ExecuteStoreCommand("ALTER TABLE Previsiones_lineas WITH CHECK CHECK CONSTRAINT FK_Previsiones_lineas_Previsiones");
            // Unrelated to the constraint checks above. It adds a nullable bit to Personas, so
            // existing rows read NULL rather than 0 or 1.
            this.db.ExecuteStoreCommand("ALTER TABLE dbo.Personas ADD Intereses_sin_irpf bit NULL");
        }

        [FechaActualizacion("13/11/2022")]
        public void Actualizacion_2022_11_13()
        {
            // Adds three nvarchar(5) columns in one statement, each limited to five characters.
            this.db.ExecuteStoreCommand("ALTER TABLE dbo.Articulos ADD Periodo_inactividad1 [nvarchar](5) NULL, Periodo_inactividad2 [nvarchar](5) NULL, Periodo_inactividad3 [nvarchar](5) NULL");
        }

        [FechaActualizacion("14/11/2022")]
        public void Actualizacion_2022_11_14()
        {
            // Adds the three matching _fin columns with the same nvarchar(5) width.
            this.db.ExecuteStoreCommand("ALTER TABLE dbo.Articulos ADD Periodo_inactividad_fin1 [nvarchar](5) NULL, Periodo_inactividad_fin2 [nvarchar](5) NULL, Periodo_inactividad_fin3 [nvarchar](5) NULL");
        }

        [FechaActualizacion("15/11/2022")]
        public void Actualizacion_2022_11_15()
        {
        }

        [FechaActualizacion("16/11/2022")]
        public void Actualizacion_2022_11_16()
        {
            // Nullable datetime on Expediente, so existing rows get NULL.
            this.db.ExecuteStoreCommand("ALTER TABLE dbo.Expediente ADD Fecha_inicio_certificado datetime NULL");
        }

        [FechaActualizacion("17/11/2022")]
        public void Actualizacion_2022_11_17()
        {
        }

        [FechaActualizacion("18/11/2022")]
        public void Actualizacion_2022_11_18()
        {
            // Adds Fecha_integracion to Alb_compra. A later step adds Fecha_validar_integracion to
            // the same table.
            this.db.ExecuteStoreCommand("ALTER TABLE dbo.Alb_compra ADD Fecha_integracion Datetime NULL");
        }

        [FechaActualizacion("19/11/2022")]
        public void Actualizacion_2022_11_19()
        {
            // Nullable BIT, so existing series rows read NULL rather than 0 or 1.
            this.db.ExecuteStoreCommand("ALTER TABLE dbo.Series_liquidaciones ADD No_integrar_sin_factura_proveedor BIT NULL");
        }

        [FechaActualizacion("20/11/2022")]
        public void Actualizacion_2022_11_20()
        {
            // Second nullable datetime on Alb_compra, next to Fecha_integracion.
            this.db.ExecuteStoreCommand("ALTER TABLE dbo.Alb_compra ADD Fecha_validar_integracion Datetime NULL");
        }

        [FechaActualizacion("21/11/2022")]
        public void Actualizacion_2022_11_21()
        {
            // Nullable BIT flag on Series_albaranes_compra, which starts as NULL for every
            // existing series.
            this.db.ExecuteStoreCommand("ALTER TABLE dbo.Series_albaranes_compra ADD No_integrar BIT NULL");
        }

        [FechaActualizacion("22/11/2022")]
        public void Actualizacion_2022_11_22()
        {
            // Uses a regular string with \r\n\t escapes where other steps use verbatim strings.
            // The escapes only add whitespace, which SQL Server ignores between column
            // definitions. Adds seven nullable Ropo_propietario_ columns to Personas.
            this.db.ExecuteStoreCommand("ALTER TABLE dbo.Personas ADD\r\n\t                                    Ropo_propietario_razon_fiscal nvarchar(200) NULL,\r\n\t                                    Ropo_propietario_direccion nvarchar(100) NULL,\r\n\t                                    Ropo_propietario_email nvarchar(100) NULL,\r\n\t                                    Ropo_propietario_telefono nvarchar(30) NULL,\r\n\t                                    Ropo_propietario_codigo_postal nvarchar(10) NULL,\r\n\t                                    Ropo_propietario_municipio nvarchar(100) NULL,\r\n\t                                    Ropo_propietario_pais nvarchar(100) NULL");
            // Adds six nullable Reto_ columns to Articulos. The tinyint columns accept 0 to 255
            // only, and a value outside that range fails on write.
            this.db.ExecuteStoreCommand("ALTER TABLE dbo.Articulos ADD\r\n\t                                    Reto_carta_portes bit NULL,\r\n\t                                    Reto_categoria_transporte_adr tinyint NULL,\r\n\t                                    Reto_carga_maxima_vehiculo nvarchar(30) NULL,\r\n\t                                    Reto_codigo_UN nvarchar(5) NULL,\r\n\t                                    Reto_grupo_embalaje tinyint NULL,\r\n\t                                    Reto_cantidad_1_1_3_6 int NULL");
        }

        [FechaActualizacion("23/11/2022")]
        public void Actualizacion_2022_11_23()
        {
            // decimal(5,2) allows values up to 999.99. The next step backfills this column.
            this.db.ExecuteStoreCommand("ALTER TABLE dbo.Articulos ADD Porcent_desviacion_prod_inferior decimal(5,2) NULL");
        }

        [FechaActualizacion("24/11/2022")]
        public void Actualizacion_2022_11_24()
        {
            // Requires the column added in the previous step. It copies Porcent_desviacion_prod
            // only where the new column is still NULL, so values already entered are kept and a
            // second run changes no rows. For example, a row with 2.50 and NULL ends with 2.50,
            // while a row that is NULL in both stays NULL.
            this.db.ExecuteStoreCommand("UPDATE Articulos SET Porcent_desviacion_prod_inferior =Porcent_desviacion_prod WHERE Porcent_desviacion_prod_inferior IS NULL");
        }

        [FechaActualizacion("25/11/2022")]
        public void Actualizacion_2022_11_25()
        {
        }

        [FechaActualizacion("26/11/2022")]
        public void Actualizacion_2022_11_26()
        {
            // nvarchar(9) caps Color_codigo_persona at nine characters.
            this.db.ExecuteStoreCommand("ALTER TABLE dbo.Personas_grupos ADD Color_codigo_persona nvarchar(9) NULL");
        }

        [FechaActualizacion("27/11/2022")]
        public void Actualizacion_2022_11_27()
        {
            // Email holds up to 80 characters and is NULL on existing simplified-invoice headers.
            this.db.ExecuteStoreCommand("ALTER TABLE dbo.Facturas_simpl_cabecera ADD Email [nvarchar](80) NULL");
        }

        [FechaActualizacion("28/11/2022")]
        public void Actualizacion_2022_11_28()
        {
            // The same cmd variable holds both statements in turn. The ADD must execute before cmd
            // is overwritten with the constraint that names the new column.
            string cmd = "ALTER TABLE dbo.Parametros ADD Fk_cc_efectos_pendientes_proveedor nvarchar(12) NULL";
            this.db.ExecuteStoreCommand(cmd);
            cmd = @"ALTER TABLE dbo.Parametros ADD CONSTRAINT
	                FK_Parametros_cc_efectos_pendientes_proveedor FOREIGN KEY
	                (
	                Fk_cc_efectos_pendientes_proveedor
	                ) REFERENCES dbo.Asientos_cuentas_contables
	                (
	                Codigo
	                ) ON UPDATE  NO ACTION 
	                 ON DELETE  NO ACTION";
            // The check passes because the column was just added and is NULL in every Parametros
            // row. NO ACTION blocks deleting a referenced account code.
            this.db.ExecuteStoreCommand(cmd);

        }

        [FechaActualizacion("29/11/2022")]
        public void Actualizacion_2022_11_29()
        {
            // Same 80-character nullable Email as the simplified-invoice header column.
            this.db.ExecuteStoreCommand("ALTER TABLE dbo.Alb_venta ADD Email [nvarchar](80) NULL");
        }

        [FechaActualizacion("30/11/2022")]
        public void Actualizacion_2022_11_30()
        {
            // The composite primary key allows one row per Fk_articulo and Version pair. Inserting
            // a second row with the same pair fails even if Numero_etiqueta differs, because that
            // column is not part of the key.
            this.db.ExecuteStoreCommand(@"CREATE TABLE [dbo].[Articulos_etiquetas](
	                                                [Fk_articulo] [nvarchar](15) NOT NULL,
	                                                [Version] [int] NOT NULL,
	                                                [Numero_etiqueta] [tinyint] NULL,
	                                                [Texto] [nvarchar](400) NULL,
                                                    CONSTRAINT [PK_Articulos_etiquetas] PRIMARY KEY CLUSTERED 
                                                    ([Fk_articulo] ASC, [Version] ASC)
                                                    WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON
                                                    ) ON [PRIMARY]) ON [PRIMARY]");
            // With CASCADE, deleting an Articulos row removes its label rows, and changing its
            // Codigo rewrites Fk_articulo in them.
            this.db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos_etiquetas ADD CONSTRAINT
	                                            FK_Articulos_etiquetas_Articulos FOREIGN KEY
	                                            (Fk_articulo) REFERENCES dbo.Articulos
                                                (Codigo)
                                                ON UPDATE CASCADE 
	                                            ON DELETE CASCADE");

        }

        [FechaActualizacion("01/12/2022")]
        public void Actualizacion_2022_12_01()
        {
            // Depends on the table created in the previous step. Existing label rows get NULL in
            // Imprimir.
            this.db.ExecuteStoreCommand("ALTER TABLE dbo.Articulos_etiquetas ADD Imprimir bit NULL");
        }


        [FechaActualizacion("02/12/2022")]
        public void Actualizacion_2022_12_02()
        {
            // Converts five Accion columns to the text type with NULL allowed, one ALTER per
            // column. After the change these columns cannot be compared with = or used in ORDER BY
            // or GROUP BY, so queries on them are limited to LIKE or to an explicit conversion.
            this.db.ExecuteStoreCommand("ALTER TABLE Accion ALTER COLUMN Descripcion [text] NULL");
            this.db.ExecuteStoreCommand("ALTER TABLE Accion ALTER COLUMN Info_valoracion [text] NULL");
            this.db.ExecuteStoreCommand("ALTER TABLE Accion ALTER COLUMN Info_tipificacion [text] NULL");
            this.db.ExecuteStoreCommand("ALTER TABLE Accion ALTER COLUMN Info_accion_correctora [text] NULL");
            this.db.ExecuteStoreCommand("ALTER TABLE Accion ALTER COLUMN Info_analisis_desviacion [text] NULL");
        }






    }
}
