/*
 * Applies a sequence of SQL Server schema changes, with one public method per change. Each method
 * carries a DateTime attribute and passes literal T-SQL, with an empty parameter array, to
 * db.ExecuteStoreCommand. Most methods add nullable columns, foreign keys or whole tables; a few
 * widen or retype columns, drop a column, re-validate existing foreign keys or copy data between
 * columns. Later methods rely on schema that earlier ones create: Movimientos_aportaciones is
 * created by the first method and then altered by the next several, so the methods must run in the
 * order they appear. The ADD, CREATE and DROP statements never check whether their change is
 * already in place, so running a method a second time on the same database makes it fail, and
 * eight methods have empty bodies and change nothing.
 */
using BelteFen;

namespace CalreNix
{
	public partial class BBDD
	{
        /// <summary>
        /// Adds two columns to Personas and one to Liquidaciones_retenciones, then creates
        /// Movimientos_aportaciones and gives it five foreign keys. The statements run one after
        /// another, so each column or table must exist before a constraint names it:
        /// Fk_cc_intereses is added before its constraint, and the CREATE TABLE comes before every
        /// ALTER on Movimientos_aportaciones.
        /// </summary>
        [DateTime("25/10/2022")]
        public void Actualizacion_2022_10_25()
        {
            // Because the column is nullable, existing Personas rows get NULL and the ALTER needs
            // no default value.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas ADD Fecha_ultima_liq_intereses datetime NULL", new object[] { });
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas ADD Fk_cc_intereses nvarchar(12) NULL", new object[] { });
            // With NO ACTION on update and on delete, SQL Server rejects deleting or recoding an
            // Asientos_cuentas_contables row while any Personas row still points at its Codigo.
            // Rows whose Fk_cc_intereses is NULL are not checked, which covers every row at the
            // moment this runs.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas ADD CONSTRAINT
	                                    FK_Personas_Asientos_cc_intereses FOREIGN KEY
	                                    (Fk_cc_intereses) 
                                        REFERENCES dbo.Asientos_cuentas_contables
	                                    (Codigo)
                                        ON UPDATE  NO ACTION 
	                                    ON DELETE  NO ACTION", new object[] { });
            // A nullable add again, so rows already in Liquidaciones_retenciones keep their data
            // and read NULL here.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Liquidaciones_retenciones ADD Fecha_contabilizacion datetime NULL", new object[] { });
            // Id is the clustered primary key and has no DEFAULT, so every insert must supply its
            // own uniqueidentifier; every other column is nullable. Importte, Porcentaje_interes
            // and Porcentaje_irc are declared decimal(3, 2), which holds at most 9.99.
            // Actualizacion_2022_10_27 replaces Importte, and Actualizacion_2022_11_02 widens the
            // two percentage columns.
            db.ExecuteStoreCommand(
                        @"CREATE TABLE [dbo].[Movimientos_aportaciones](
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
                                                    ) ON [PRIMARY]", new object[] { });
            // This constraint and the four after it can only be added once the CREATE TABLE above
            // has run. Each points a nullable column at a key of another table with NO ACTION, so
            // a referenced row cannot be deleted or rekeyed while a movement still refers to it.
            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Movimientos_aportaciones ADD CONSTRAINT
                                            FK_Movimientos_aportaciones_Personas FOREIGN KEY
                                            (Fk_persona) 
                                            REFERENCES dbo.Personas
                                            (Codigo) 
                                            ON UPDATE  NO ACTION
                                            ON DELETE  NO ACTION", new object[] { }
                                            );
            // Fk_seccion is int and must match the type of Secciones.Codigo for SQL Server to
            // accept the constraint.
            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Movimientos_aportaciones ADD CONSTRAINT
                                            FK_Movimientos_aportaciones_Secciones FOREIGN KEY
                                            (Fk_seccion) 
                                            REFERENCES dbo.Secciones
                                            (Codigo) 
                                            ON UPDATE  NO ACTION
                                            ON DELETE  NO ACTION", new object[] { }
                                            );
            // Fk_Campaña includes a non-ASCII letter in both the column and the constraint name;
            // any later statement that drops or alters them has to spell them the same way.
            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Movimientos_aportaciones ADD CONSTRAINT
                                            FK_Movimientos_aportaciones_Campañas FOREIGN KEY
                                            (Fk_Campaña) 
                                            REFERENCES dbo.Campañas
                                            (Codigo) 
                                            ON UPDATE  NO ACTION
                                            ON DELETE  NO ACTION", new object[] { }
                                            );
            // This is the only constraint here that targets an Id column rather than a Codigo
            // column, matching the uniqueidentifier type of Fk_liquidaciones_retenciones.
            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Movimientos_aportaciones ADD CONSTRAINT
                                            FK_Movimientos_aportaciones_Liquidaciones_retenciones FOREIGN KEY
                                            (Fk_liquidaciones_retenciones) 
                                            REFERENCES dbo.Liquidaciones_retenciones
                                            (Id)
                                            ON UPDATE  NO ACTION
                                            ON DELETE  NO ACTION", new object[] { }
                                            );
            // Actualizacion_2022_10_29 drops this constraint again by this exact name before it
            // removes Fk_sepa_cabecera, so renaming it here would break that later step.
            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Movimientos_aportaciones ADD CONSTRAINT
                                        FK_Movimientos_aportaciones_Sepa_cabecera FOREIGN KEY
                                        (Fk_sepa_cabecera)
                                        REFERENCES dbo.Sepa_cabecera
                                        (Codigo) 
                                        ON UPDATE  NO ACTION
                                        ON DELETE  NO ACTION", new object[] { }
                                        );
        }


        [DateTime("26/10/2022")]
        public void Actualizacion_2022_10_26()
        {
        }


        /// <summary>
        /// Replaces Importte with Importe by dropping and re-adding rather than altering. Any
        /// values stored in Importte are discarded, and every existing row starts with NULL in
        /// Importe.
        /// </summary>
        [DateTime("27/10/2022")]
        public void Actualizacion_2022_10_27()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE Movimientos_aportaciones DROP COLUMN [Importte]", new object[] { });
            // decimal(15, 2) leaves 13 digits before the point, so the largest value is
            // 9999999999999.99, against 9.99 for the dropped column.
            db.ExecuteStoreCommand(@"ALTER TABLE Movimientos_aportaciones ADD [Importe] [decimal](15, 2) NULL", new object[] { });
        }


        [DateTime("28/10/2022")]
        public void Actualizacion_2022_10_28()
        {
            // A nullable add; nothing populates it for rows that already exist.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Movimientos_aportaciones ADD Fecha_hora_liq datetime NULL", new object[] { });
        }


        [DateTime("29/10/2022")]
        public void Actualizacion_2022_10_29()
        {
            // One ALTER adds both columns. Fk_cartera_vencimientos must exist before the
            // constraint at the end of this method refers to it.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Movimientos_aportaciones ADD Numero_liq bigint NULL, Fk_cartera_vencimientos uniqueidentifier NULL", new object[] { });

            // The constraint has to go before the column, because SQL Server refuses to drop a
            // column that a foreign key still depends on; swapping these two lines makes the
            // column drop fail.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Movimientos_aportaciones DROP CONSTRAINT FK_Movimientos_aportaciones_Sepa_cabecera", new object[] { });
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Movimientos_aportaciones DROP COLUMN Fk_sepa_cabecera", new object[] { });

            // Every existing row holds NULL in the column just added, so the constraint is created
            // without any row failing the check. It references cartera_vencimientos.Id with NO
            // ACTION.
            db.ExecuteStoreCommand(
                        @"ALTER TABLE dbo.Movimientos_aportaciones ADD CONSTRAINT
                                        FK_Movimientos_aportaciones_cartera_vencimientos FOREIGN KEY
                                        (Fk_cartera_vencimientos)
                                        REFERENCES dbo.cartera_vencimientos
                                        (Id) 
                                        ON UPDATE  NO ACTION
                                        ON DELETE  NO ACTION", new object[] { }
                                        );
        }


        [DateTime("30/10/2022")]
        public void Actualizacion_2022_10_30()
        {
            // Five nullable columns are added in one statement. A single ALTER is atomic, so if
            // any of the names already exists, none of the five is added.
            db.ExecuteStoreCommand(
                        @"ALTER TABLE dbo.Movimientos_aportaciones ADD
	                                                    Usuario_liq nvarchar(30) NULL,
	                                                    Usuario_creacion_mov nvarchar(30) NULL,
	                                                    Fecha_creacion_mov datetime NULL,
	                                                    Usuario_modificacion_mov nvarchar(30) NULL,
	                                                    Fecha_modificacion_mov datetime NULL", new object[] { });
        }


        [DateTime("31/10/2022")]
        public void Actualizacion_2022_10_31()
        {
            // Concept text is capped at 200 characters; longer values are rejected on insert or
            // update.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Movimientos_aportaciones ADD Concepto nvarchar(200) NULL", new object[] { });
        }


        [DateTime("01/11/2022")]
        public void Actualizacion_2022_11_01()
        {
            // Same precision and scale as Importe, so up to 9999999999999.99.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Movimientos_aportaciones ADD Numeros decimal(15, 2) NULL", new object[] { });
        }


        [DateTime("02/11/2022")]
        public void Actualizacion_2022_11_02()
        {
            // Widens precision from 3 to 5 while keeping scale 2, which raises the maximum from
            // 9.99 to 999.99; existing values fit unchanged because the scale is the same. NULL is
            // stated explicitly, so the columns stay nullable.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Movimientos_aportaciones ALTER COLUMN Porcentaje_interes decimal(5, 2) NULL", new object[] { });
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Movimientos_aportaciones ALTER COLUMN Porcentaje_irc decimal(5, 2) NULL", new object[] { });
        }


        [DateTime("03/11/2022")]
        public void Actualizacion_2022_11_03()
        {
            // A bigint, the same type as Numero_liq added earlier.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Movimientos_aportaciones ADD Numero_liq_contabilizacion bigint NULL", new object[] { });
        }


        [DateTime("04/11/2022")]
        public void Actualizacion_2022_11_04()
        {
        }


        /// <summary>
        /// Adds a nullable account code to Parametros and then constrains it against
        /// Asientos_cuentas_contables, in that order, so the column exists before the constraint
        /// names it.
        /// </summary>
        [DateTime("05/11/2022")]
        public void Actualizacion_2022_11_05()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD Fk_cc_gastos_int_aportaciones nvarchar(12) NULL", new object[] { });
            // Same NO ACTION pattern as Fk_cc_intereses on Personas: an account that Parametros
            // refers to cannot be deleted or recoded.
            db.ExecuteStoreCommand(
                        @"ALTER TABLE dbo.Parametros ADD CONSTRAINT
                                        FK_Parametros_Asientos_cc_gastos_int_aportaciones FOREIGN KEY
                                        (Fk_cc_gastos_int_aportaciones) 
                                        REFERENCES dbo.Asientos_cuentas_contables
                                        (Codigo) 
                                        ON UPDATE  NO ACTION
                                        ON DELETE  NO ACTION", new object[] { }
                                        );
        }


        [DateTime("06/11/2022")]
        public void Actualizacion_2022_11_06()
        {
            // A nullable decimal(15, 2); existing lines get NULL, not a copy of any other quantity
            // column.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Ped_venta_previo_lineas ADD Cantidad_original decimal(15, 2) NULL", new object[] { });
        }


        [DateTime("07/11/2022")]
        public void Actualizacion_2022_11_07()
        {
        }


        [DateTime("08/11/2022")]
        public void Actualizacion_2022_11_08()
        {
        }


        [DateTime("09/11/2022")]
        public void Actualizacion_2022_11_09()
        {
        }


        /// <summary>
        /// Creates Denom_origen_ediciones and links it to Denom_origen. Unlike most columns here,
        /// Fk_Do, Edicion and Fecha_inicio are NOT NULL, so every insert must supply them; only
        /// Fecha_fin may be left empty.
        /// </summary>
        [DateTime("10/11/2022")]
        public void Actualizacion_2022_11_10()
        {
            // The primary key constraint is named PK_Denom_origen_ediciones_docs, not after the
            // table, so any later statement that drops or rebuilds it must use that exact name. Id
            // has no DEFAULT and must be supplied on insert.
            db.ExecuteStoreCommand(
                @"CREATE TABLE [dbo].[Denom_origen_ediciones](
	                                    [Id] [uniqueidentifier] NOT NULL,
	                                    [Fk_Do] [smallint] NOT NULL,
	                                    [Edicion] [nvarchar](50) NOT NULL,
	                                    [Fecha_inicio] [datetime] NOT NULL,
	                                    [Fecha_fin] [datetime] NULL,
                                        CONSTRAINT [PK_Denom_origen_ediciones_docs] 
                                        PRIMARY KEY CLUSTERED ([Id] ASC) 
                                        WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                                        ) ON [PRIMARY]", new object[] { }
                                        );
            // CASCADE on both actions means deleting a Denom_origen row also deletes its editions,
            // and changing its Codigo rewrites Fk_Do on them. Since Fk_Do is NOT NULL, every
            // edition must point at an existing Denom_origen.
            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Denom_origen_ediciones 
                                        ADD CONSTRAINT FK_Denom_origen_ediciones_Denom_origen
                                        FOREIGN KEY (Fk_Do) 
                                        REFERENCES dbo.Denom_origen (Codigo) 
                                        ON UPDATE  CASCADE 
                                        ON DELETE  CASCADE ", new object[] { }
                                        );
        }


        [DateTime("11/11/2022")]
        public void Actualizacion_2022_11_11()
        {
            // This is the only method here that packs many statements into one string, separated
            // by semicolons. It adds a nullable Fk_empresa_habitual plus a NO ACTION foreign key
            // to Empresas on ten series tables, in add-then-constrain pairs, and ends by adding a
            // flag to Parametros. To add another series table, append the same pair before the
            // Parametros statement.
            db.ExecuteStoreCommand(
                        @"ALTER TABLE dbo.Series_albaranes_compra ADD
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
                                    ALTER TABLE Parametros ADD Empresa_obligatoria_en_documentos BIT NULL", new object[] { }
                                    );
        }


        /// <summary>
        /// Re-validates twelve line-to-header foreign keys, then adds one Personas column.
        /// </summary>
        [DateTime("12/11/2022")]
        public void Actualizacion_2022_11_12()
        {
            // WITH CHECK CHECK CONSTRAINT enables the constraint and tests every existing row
            // against it. If any line row points at a missing header, that statement fails; once
            // it succeeds, SQL Server treats the constraint as trusted.
            db.ExecuteStoreCommand(@"ALTER TABLE Alb_compra_lineas WITH CHECK CHECK CONSTRAINT FK_Alb_compra_lineas_Alb_compra", new object[] { });
            db.ExecuteStoreCommand(@"ALTER TABLE Alb_venta_lineas WITH CHECK CHECK CONSTRAINT FK_Alb_venta_lineas_Alb_venta", new object[] { });
            db.ExecuteStoreCommand(@"ALTER TABLE Contratos_compra_lineas WITH CHECK CHECK CONSTRAINT FK_Contratos_compra_lineas_Contratos_compra", new object[] { });
            db.ExecuteStoreCommand(@"ALTER TABLE Contratos_venta_lineas WITH CHECK CHECK CONSTRAINT FK_Contratos_venta_lineas_Contratos_venta", new object[] { });
            db.ExecuteStoreCommand(@"ALTER TABLE Fac_compra_lineas WITH CHECK CHECK CONSTRAINT FK_Fac_compra_lineas_Fac_compra", new object[] { });
            db.ExecuteStoreCommand(@"ALTER TABLE Facturas_simpl_lineas WITH CHECK CHECK CONSTRAINT FK_Facturas_simpl_lineas_Facturas_simpl_cabecera", new object[] { });
            db.ExecuteStoreCommand(@"ALTER TABLE Facturas_venta_lineas WITH CHECK CHECK CONSTRAINT FK_Facturas_venta_lineas_Facturas_venta", new object[] { });
            db.ExecuteStoreCommand(@"ALTER TABLE Patron_lineas WITH CHECK CHECK CONSTRAINT FK_Patron_lineas_Patron", new object[] { });
            db.ExecuteStoreCommand(@"ALTER TABLE Ped_compra_lineas WITH CHECK CHECK CONSTRAINT FK_Ped_compra_lineas_Ped_compra", new object[] { });
            db.ExecuteStoreCommand(@"ALTER TABLE Ped_venta_lineas WITH CHECK CHECK CONSTRAINT FK_Ped_venta_lineas_Ped_venta", new object[] { });
            db.ExecuteStoreCommand(@"ALTER TABLE Pres_venta_lineas WITH CHECK CHECK CONSTRAINT FK_Pres_venta_lineas_Pres_venta", new object[] { });
            db.ExecuteStoreCommand(@"ALTER TABLE Previsiones_lineas WITH CHECK CHECK CONSTRAINT FK_Previsiones_lineas_Previsiones", new object[] { });


            // A nullable bit, so existing Personas rows read NULL rather than true or false.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas ADD Intereses_sin_irpf bit NULL", new object[] { });

        }


        [DateTime("13/11/2022")]
        public void Actualizacion_2022_11_13()
        {
            // Three nullable nvarchar(5) columns in one statement; values longer than five
            // characters are rejected.
            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Articulos ADD Periodo_inactividad1 [nvarchar](5) NULL, Periodo_inactividad2 [nvarchar](5) NULL, Periodo_inactividad3 [nvarchar](5) NULL", new object[] { }
                );
        }


        [DateTime("14/11/2022")]
        public void Actualizacion_2022_11_14()
        {
            // Pairs with the three columns of Actualizacion_2022_11_13 and uses the same
            // nvarchar(5) size.
            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Articulos ADD Periodo_inactividad_fin1 [nvarchar](5) NULL, Periodo_inactividad_fin2 [nvarchar](5) NULL, Periodo_inactividad_fin3 [nvarchar](5) NULL", new object[] { }
                );
        }


        [DateTime("15/11/2022")]
        public void Actualizacion_2022_11_15()
        {
        }



        [DateTime("16/11/2022")]
        public void Actualizacion_2022_11_16()
        {
            // A nullable datetime; existing Expediente rows get NULL.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Expediente ADD Fecha_inicio_certificado datetime NULL", new object[] { });
        }


        [DateTime("17/11/2022")]
        public void Actualizacion_2022_11_17()
        {
        }



        [DateTime("18/11/2022")]
        public void Actualizacion_2022_11_18()
        {
            // The SQL is put in a local variable before the call, but it is still a fixed literal
            // with no parameters.
            string sqlScript = "ALTER TABLE dbo.Alb_compra ADD Fecha_integracion Datetime NULL";
            db.ExecuteStoreCommand(sqlScript, new object[] { });
        }


        [DateTime("19/11/2022")]
        public void Actualizacion_2022_11_19()
        {
            // A nullable BIT on Series_liquidaciones, so rows already there read NULL, neither
            // true nor false.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Series_liquidaciones ADD No_integrar_sin_factura_proveedor BIT NULL", new object[] { });
        }


        [DateTime("20/11/2022")]
        public void Actualizacion_2022_11_20()
        {
            // A second nullable datetime on Alb_compra, next to Fecha_integracion from
            // Actualizacion_2022_11_18.
            string sqlScript = "ALTER TABLE dbo.Alb_compra ADD Fecha_validar_integracion Datetime NULL";
            db.ExecuteStoreCommand(sqlScript, new object[] { });
        }


        [DateTime("21/11/2022")]
        public void Actualizacion_2022_11_21()
        {
            // A nullable BIT, the same type as the flag Actualizacion_2022_11_19 adds to
            // Series_liquidaciones.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Series_albaranes_compra ADD No_integrar BIT NULL", new object[] { });
        }


        [DateTime("22/11/2022")]
        public void Actualizacion_2022_11_22()
        {
            // Adds seven nullable text columns to Personas in one atomic statement; if any name
            // already exists, none are added.
            string sqlScript =
                        @"ALTER TABLE dbo.Personas ADD
	                                    Ropo_propietario_razon_fiscal nvarchar(200) NULL,
	                                    Ropo_propietario_direccion nvarchar(100) NULL,
	                                    Ropo_propietario_email nvarchar(100) NULL,
	                                    Ropo_propietario_telefono nvarchar(30) NULL,
	                                    Ropo_propietario_codigo_postal nvarchar(10) NULL,
	                                    Ropo_propietario_municipio nvarchar(100) NULL,
	                                    Ropo_propietario_pais nvarchar(100) NULL";
            db.ExecuteStoreCommand(sqlScript, new object[] { });

            // The variable is reused for a second, independent statement: six nullable columns on
            // Articulos of mixed types (bit, tinyint, nvarchar and int).
            sqlScript = @"ALTER TABLE dbo.Articulos ADD
	                                    Reto_carta_portes bit NULL,
	                                    Reto_categoria_transporte_adr tinyint NULL,
	                                    Reto_carga_maxima_vehiculo nvarchar(30) NULL,
	                                    Reto_codigo_UN nvarchar(5) NULL,
	                                    Reto_grupo_embalaje tinyint NULL,
	                                    Reto_cantidad_1_1_3_6 int NULL";
            // Runs after the Personas change; if the first call fails, this line is not reached
            // only if that failure surfaces as an exception.
            db.ExecuteStoreCommand(sqlScript, new object[] { });
        }


        [DateTime("23/11/2022")]
        public void Actualizacion_2022_11_23()
        {
            // Uses decimal(5,2), so the largest value it can hold is 999.99.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD Porcent_desviacion_prod_inferior decimal(5,2) NULL", new object[] { });
        }


        [DateTime("24/11/2022")]
        public void Actualizacion_2022_11_24()
        {
            // This copies Porcent_desviacion_prod into Porcent_desviacion_prod_inferior only on
            // rows where the target is still NULL, including every row left by the previous step.
            // Rows that already hold a value are not touched.
            string sqlScript = "UPDATE Articulos SET Porcent_desviacion_prod_inferior =Porcent_desviacion_prod WHERE Porcent_desviacion_prod_inferior IS NULL";
            // Depends on Actualizacion_2022_11_23 having added Porcent_desviacion_prod_inferior;
            // run before it, the UPDATE fails on an unknown column. Unlike the ALTERs here,
            // running it again does no harm.
            db.ExecuteStoreCommand(sqlScript, new object[] { });
        }


        [DateTime("25/11/2022")]
        public void Actualizacion_2022_11_25()
        {
        }


        [DateTime("26/11/2022")]
        public void Actualizacion_2022_11_26()
        {
            // A nine-character nullable text column; longer values are rejected.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas_grupos ADD Color_codigo_persona nvarchar(9) NULL", new object[] { });
        }


        [DateTime("27/11/2022")]
        public void Actualizacion_2022_11_27()
        {
            // An 80-character nullable column, the same size Actualizacion_2022_11_29 uses on
            // Alb_venta.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Facturas_simpl_cabecera ADD Email [nvarchar](80) NULL", new object[] { });
        }


        [DateTime("28/11/2022")]
        public void Actualizacion_2022_11_28()
        {
            // Adds the column and its constraint as two separate calls; the column must exist
            // before the second call refers to it.
            string sqlScript =
                @"ALTER TABLE dbo.Parametros ADD Fk_cc_efectos_pendientes_proveedor nvarchar(12) NULL";
            db.ExecuteStoreCommand(sqlScript, new object[] { });

            // A NO ACTION foreign key to Asientos_cuentas_contables.Codigo, matching the other
            // account columns on Parametros.
            sqlScript =
            @"ALTER TABLE dbo.Parametros ADD CONSTRAINT
	                FK_Parametros_cc_efectos_pendientes_proveedor FOREIGN KEY
	                (
	                Fk_cc_efectos_pendientes_proveedor
	                ) REFERENCES dbo.Asientos_cuentas_contables
	                (
	                Codigo
	                ) ON UPDATE  NO ACTION 
	                 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sqlScript, new object[] { });
        }


        [DateTime("29/11/2022")]
        public void Actualizacion_2022_11_29()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_venta ADD Email [nvarchar](80) NULL", new object[] { });
        }


        [DateTime("30/11/2022")]
        public void Actualizacion_2022_11_30()
        {
            // The composite key (Fk_articulo, Version) allows at most one row per article and
            // version; Numero_etiqueta is not part of the key, so two versions may repeat the same
            // number. Only the key columns are NOT NULL.
            db.ExecuteStoreCommand(
                @"CREATE TABLE [dbo].[Articulos_etiquetas](
	                                                [Fk_articulo] [nvarchar](15) NOT NULL,
	                                                [Version] [int] NOT NULL,
	                                                [Numero_etiqueta] [tinyint] NULL,
	                                                [Texto] [nvarchar](400) NULL,
                                                    CONSTRAINT [PK_Articulos_etiquetas] PRIMARY KEY CLUSTERED 
                                                    ([Fk_articulo] ASC, [Version] ASC)
                                                    WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON
                                                    ) ON [PRIMARY]) ON [PRIMARY]", new object[] { }
                                                    );
            // CASCADE means deleting an article deletes its label rows, and changing its Codigo
            // rewrites Fk_articulo on them.
            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Articulos_etiquetas ADD CONSTRAINT
	                                            FK_Articulos_etiquetas_Articulos FOREIGN KEY
	                                            (Fk_articulo) REFERENCES dbo.Articulos
                                                (Codigo)
                                                ON UPDATE CASCADE 
	                                            ON DELETE CASCADE", new object[] { }
                                                );
        }


        [DateTime("01/12/2022")]
        public void Actualizacion_2022_12_01()
        {
            // Depends on the table created in Actualizacion_2022_11_30; existing label rows get
            // NULL here.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos_etiquetas ADD Imprimir bit NULL", new object[] { });
        }


        [DateTime("02/12/2022")]
        public void Actualizacion_2022_12_02()
        {
            // Converts five Accion columns to text, one statement each. They run independently, so
            // if one fails, the conversions before it have already been applied.
            db.ExecuteStoreCommand(@"ALTER TABLE Accion ALTER COLUMN Descripcion [text] NULL", new object[] { });
            db.ExecuteStoreCommand(@"ALTER TABLE Accion ALTER COLUMN Info_valoracion [text] NULL", new object[] { });
            db.ExecuteStoreCommand(@"ALTER TABLE Accion ALTER COLUMN Info_tipificacion [text] NULL", new object[] { });
            db.ExecuteStoreCommand(@"ALTER TABLE Accion ALTER COLUMN Info_accion_correctora [text] NULL", new object[] { });
            db.ExecuteStoreCommand(@"ALTER TABLE Accion ALTER COLUMN Info_analisis_desviacion [text] NULL", new object[] { });
        }

    }




}
