
/*
 * Applies a sequence of SQL Server schema changes and data backfills, one public method per
 * change, each tagged with a FechaActualizacion attribute carrying a day/month/year string and
 * each sending its T-SQL through db.ExecuteStoreCommand, Entity Framework's call for running raw
 * commands on the shared context. Most methods add nullable columns, so existing rows stay valid
 * without values. Others create tables, foreign keys, defaults and a unique index, or copy data
 * into the new structures. Several methods depend on objects created by earlier ones, so the
 * methods must run in tag order. Only one method checks whether its columns already exist, so
 * running any other method a second time raises an error for the duplicate column, table or
 * constraint.
 */
namespace ZaldeVel.Services.Actualizaciones
{
    public partial class BBDD
    {
        [FechaActualizacion("11/03/2022")]
        public void Actualizacion_2022_03_11()
        {
            // Both discount columns are nullable decimal(15, 6), which allows 9 digits before the
            // point and 6 after (for example 123456789.123456). Existing invoice lines keep NULL.
            db.ExecuteStoreCommand(
            @"ALTER TABLE dbo.Facturas_simpl_lineas ADD
	                                    Valor_dto_monedero decimal(15, 6) NULL,
	                                    Importe_dto_monedero decimal(15, 6) NULL");


            // One row per movement, keyed by a uniqueidentifier Id that has no default, so every
            // insert must supply it. Importe is decimal(20, 6), leaving 14 integer digits. The
            // date, E_S, amount and the user and time of creation are required. The origin
            // document fields are nullable, so a movement need not point to a source document.
            db.ExecuteStoreCommand(@"CREATE TABLE [dbo].[Movs_monedero](
	                                    [Id] [uniqueidentifier] NOT NULL,
	                                    [Terminal] [smallint] NULL,
	                                    [Fecha] [datetime] NOT NULL,
	                                    [Fk_persona] [nvarchar](15) NULL,
	                                    [Concepto] [nvarchar](50) NULL,
	                                    [E_S] [nchar](1) NOT NULL,
	                                    [Importe] [decimal](20, 6) NOT NULL,
	                                    [SerieTipoDoc_origen] [nvarchar](4) NULL,
	                                    [SerieTipoMov_origen] [nvarchar](5) NULL,
	                                    [NumeroMov_origen] [bigint] NULL,
	                                    [Usuario_alta] [nvarchar](50) NOT NULL,
	                                    [Fecha_alta] [datetime] NOT NULL,
                                     CONSTRAINT [PK_Movs_monedero] PRIMARY KEY CLUSTERED 
                                    (
	                                    [Id] ASC
                                    )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                                    ) ON [PRIMARY]");

            // This must follow the CREATE TABLE because the constraint needs the table to exist.
            // ON UPDATE CASCADE rewrites Fk_persona when a person's Codigo changes. ON DELETE NO
            // ACTION makes deleting a person who still has movements raise an error. A NULL
            // Fk_persona passes the check.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Movs_monedero ADD CONSTRAINT
	                                    FK_Movs_monedero_Personas FOREIGN KEY
	                                    (
	                                    Fk_persona
	                                    ) REFERENCES dbo.Personas
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  CASCADE 
	                                     ON DELETE  NO ACTION ");

            // Both flags are nullable bits, so existing persons and payment methods hold NULL, not
            // 0, until a value is written.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Personas ADD Dtos_monedero bit NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Formas_de_pago ADD Monedero bit NULL");
        }

        [FechaActualizacion("12/03/2022")]
        public void Actualizacion_2022_03_12()
        {
            // A tinyint holds only 0 to 255, so any type code stored here must fall in that range.
            // The existing Parametros row or rows get NULL.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Parametros ADD Tipo_monedero tinyint NULL");
        }


        [FechaActualizacion("13/03/2022")]
        public void Actualizacion_2022_03_13()
        {
            // Four statements go to the database in one call. Each added column precedes the
            // constraint that references it. Both foreign keys point at Articulos.Codigo with NO
            // ACTION, so an article still referenced from Almacenes or Parametros can neither be
            // deleted nor have its Codigo changed. NULL references are allowed.
            var str = @"ALTER TABLE dbo.Almacenes ADD
	                            Fk_articulo_envase_asociado nvarchar(15) NULL
                            ;
                            ALTER TABLE dbo.Almacenes ADD CONSTRAINT
	                            FK_Almacenes_Articulos FOREIGN KEY
	                            (
	                            Fk_articulo_envase_asociado
	                            ) REFERENCES dbo.Articulos
	                            (
	                            Codigo
	                            ) ON UPDATE  NO ACTION 
	                             ON DELETE  NO ACTION 
	
                            ;
                            ALTER TABLE dbo.Parametros ADD
	                            Fk_articulo_envase_habitual_bigbag nvarchar(15) NULL
                            ;
                            ALTER TABLE dbo.Parametros ADD CONSTRAINT
	                            FK_Parametros_ArticulosEnvaseHabitualBigBag FOREIGN KEY
	                            (
	                            Fk_articulo_envase_habitual_bigbag
	                            ) REFERENCES dbo.Articulos
	                            (
	                            Codigo
	                            ) ON UPDATE  NO ACTION 
	                             ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(str);
        }



        [FechaActualizacion("14/03/2022")]
        public void Actualizacion_2022_03_14()
        {
            var str = @"ALTER TABLE dbo.Expediente_accion_respuesta ADD
	                        Tipo_no_conformidad int NULL";
            db.ExecuteStoreCommand(str);
        }

        [FechaActualizacion("15/03/2022")]
        public void Actualizacion_2022_03_15()
        {
            // decimal(18, 15) leaves 3 integer digits and 15 decimals, which covers the ±90
            // latitude and ±180 longitude ranges (for example -179.123456789012345).
            var str = @"ALTER TABLE dbo.Personas ADD
	                                Latitud decimal(18, 15) NULL,
	                                Longitud decimal(18, 15) NULL";
            db.ExecuteStoreCommand(str);
        }

        [FechaActualizacion("16/03/2022")]
        public void Actualizacion_2022_03_16()
        {
            // After adding the column, the batch stores the meanings of its values in the column's
            // MS_Description extended property, where SQL Server tools and sys.extended_properties
            // can read them. The sql_variant variable is needed because sp_addextendedproperty
            // takes the value as sql_variant.
            var str = @"ALTER TABLE dbo.Almacenes ADD
	                            Estado_almacen tinyint NULL
                                ;
                                DECLARE @v sql_variant 
                                SET @v = N'1-Entrada provisional  2-Entrada definitiva'
                                EXECUTE sp_addextendedproperty N'MS_Description', @v, N'SCHEMA', N'dbo', N'TABLE', N'Almacenes', N'COLUMN', N'Estado_almacen'
                                ;";
            db.ExecuteStoreCommand(str);
        }


        [FechaActualizacion("17/03/2022")]
        public void Actualizacion_2022_03_17()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Ped_venta_previo ADD Fecha_recogida datetime NULL");
        }

        [FechaActualizacion("18/03/2022")]
        public void Actualizacion_2022_03_18()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Inventario_cabecera ADD Hora time(7) NULL");
        }

        [FechaActualizacion("19/03/2022")]
        public void Actualizacion_2022_03_19()
        {
            // This depends on the Hora column added by Actualizacion_2022_03_18. Only headers with
            // no time are touched, so a header that already has a Hora keeps it, and every other
            // header gets the last second of the day.
            db.ExecuteStoreCommand(@"update Inventario_cabecera set Hora = '23:59:59' where hora is null");
        }

        [FechaActualizacion("20/03/2022")]
        public void Actualizacion_2022_03_20()
        {
            // The same nullable bigint column is added to three tables, each with its own command,
            // so the three columns share a name and type.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Ped_venta_previo ADD Remesa_pre_pedido bigint NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Ped_venta ADD Remesa_pre_pedido bigint NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_venta ADD Remesa_pre_pedido bigint NULL");
        }

        [FechaActualizacion("21/03/2022")]
        public void Actualizacion_2022_03_21()
        {
            var str = @"ALTER TABLE Denom_origen ADD Logo_DO image NULL";
            db.ExecuteStoreCommand(str);
        }

        [FechaActualizacion("22/03/2022")]
        public void Actualizacion_2022_03_22()
        {
            var str = @"ALTER TABLE dbo.Parametros ADD Imagen_contrato_compra image NULL";
            db.ExecuteStoreCommand(str);
        }

        [FechaActualizacion("23/03/2022")]
        public void Actualizacion_2022_03_23()
        {
            // DROP_EXISTING = ON rebuilds an index that already has this name with the four-column
            // key below, so that index must exist before this runs. Because the index is UNIQUE,
            // the rebuild raises an error if two rows already share the same article, technical
            // sheet, usual centre and Tipo. SQL Server counts NULLs as equal here, so two rows
            // with the same values and a NULL in the same column also conflict. FILLFACTOR = 80
            // leaves about a fifth of each leaf page free.
            var str = @"CREATE UNIQUE NONCLUSTERED INDEX[IX_Escandallo_cabecera_articulo] ON[dbo].[Escandallo_cabecera]
                            (
                        [Fk_articulo] ASC,
                        [Fk_ficha_tecnica] ASC,
                        [Fk_centro_habitual] ASC,
                        [Tipo] ASC
                    )  WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = ON, ONLINE = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON, FILLFACTOR = 80) ON [PRIMARY]
                    ";

            db.ExecuteStoreCommand(str);
        }

        [FechaActualizacion("24/03/2022")]
        public void Actualizacion_2022_03_24()
        {
            var str = @"ALTER TABLE dbo.Parametros ADD Codigo_empresa_doc_fogaiba int NULL";
            db.ExecuteStoreCommand(str);
        }

        [FechaActualizacion("25/03/2022")]
        public void Actualizacion_2022_03_25()
        {
            var str = @"ALTER TABLE dbo.Parametros ADD Imprimir_cheque_liq_inmediata bit NULL";
            db.ExecuteStoreCommand(str);
        }

        [FechaActualizacion("26/03/2022")]
        public void Actualizacion_2022_03_26()
        {
            // The report name column and the analysis flag go to two different tables, so they are
            // sent as two commands.
            var str = @"ALTER TABLE dbo.Parametros ADD rpt_alb_cosecha nvarchar(100) NULL";
            db.ExecuteStoreCommand(str);
            str = @"ALTER TABLE dbo.Param_analisis_seccion ADD No_imprimir_en_albaran bit NULL";
            db.ExecuteStoreCommand(str);

        }

        [FechaActualizacion("27/03/2022")]
        public void Actualizacion_2022_03_27()
        {

        }

        [FechaActualizacion("28/03/2022")]
        public void Actualizacion_2022_03_28()
        {
            var str = @"ALTER TABLE dbo.Parametros ADD Email_envio_tiquets nvarchar(300) NULL";
            db.ExecuteStoreCommand(str);

        }

        [FechaActualizacion("29/03/2022")]
        public void Actualizacion_2022_03_29()
        {
            // Tipo is tinyint, so type codes range from 0 to 255. Existing trace rows get NULL.
            var str = @"ALTER TABLE dbo.Expediente_marca_trazas ADD Tipo tinyint NULL";
            db.ExecuteStoreCommand(str);
        }

        [FechaActualizacion("30/03/2022")]
        public void Actualizacion_2022_03_30()
        {
            var str = @"ALTER TABLE dbo.Alb_liq ADD Precio_transportista decimal(15, 6) NULL";
            db.ExecuteStoreCommand(str);
        }

        [FechaActualizacion("31/03/2022")]
        public void Actualizacion_2022_03_31()
        {

        }
        [FechaActualizacion("01/04/2022")]
        public void Actualizacion_2022_04_01()
        {
            // Each column is added only when INFORMATION_SCHEMA.COLUMNS shows it missing, so this
            // batch can run again without error. The check filters by table name only, not by
            // schema. Valor_iva is DECIMAL(5, 2), so its largest value is 999.99, and a rate such
            // as 21.00 fits.
            var str = @"IF NOT EXISTS (
                                        SELECT * 
                                        FROM INFORMATION_SCHEMA.COLUMNS 
                                        WHERE TABLE_NAME = 'Pagos_cuenta_lineas' 
                                        AND COLUMN_NAME = 'Fk_codigo_iva'
                                    )
                                        ALTER TABLE Pagos_cuenta_lineas
                                        ADD Fk_codigo_iva SMALLINT;

                                    IF NOT EXISTS (
                                        SELECT * 
                                        FROM INFORMATION_SCHEMA.COLUMNS 
                                        WHERE TABLE_NAME = 'Pagos_cuenta_lineas' 
                                        AND COLUMN_NAME = 'Valor_iva'
                                    )
                                        ALTER TABLE Pagos_cuenta_lineas
                                        ADD Valor_iva DECIMAL(5, 2);";
            db.ExecuteStoreCommand(str);
        }

        [FechaActualizacion("02/04/2022")]
        public void Actualizacion_2022_04_02()
        {

        }

        [FechaActualizacion("03/04/2022")]
        public void Actualizacion_2022_04_03()
        {
            // One ALTER adds both columns. Importe_impuestos_incluidos uses the same decimal(15,
            // 6) size as the other amount columns in this file.
            var str = @"ALTER TABLE Pagos_cuenta_lineas ADD Aplicacion_irpf tinyint NULL, Importe_impuestos_incluidos decimal(15,6) NULL ";
            db.ExecuteStoreCommand(str);
        }

        [FechaActualizacion("04/04/2022")]
        public void Actualizacion_2022_04_04()
        {
            var str = @"ALTER TABLE Personas ADD Fecha_cad_op_agri_eco datetime NULL";
            db.ExecuteStoreCommand(str);
        }

        [FechaActualizacion("05/04/2022")]
        public void Actualizacion_2022_04_05()
        {
            var str = @"ALTER TABLE Etiquetas_palets ADD Sin_logo BIT NULL";
            db.ExecuteStoreCommand(str);
        }

        [FechaActualizacion("06/04/2022")]
        public void Actualizacion_2022_04_06()
        {
            var str = @"ALTER TABLE Articulos ADD Desc_tipo_prod_etiq_caja nvarchar(30) NULL";
            db.ExecuteStoreCommand(str);
        }

        [FechaActualizacion("07/04/2022")]
        public void Actualizacion_2022_04_07()
        {

        }

        [FechaActualizacion("08/04/2022")]
        public void Actualizacion_2022_04_08()
        {
            // The three commands change different tables, so each runs on its own. The third adds
            // the parcel, postcode and container columns in a single statement. The four finca
            // columns are plain ints, with no foreign key created here.
            var str = @"ALTER TABLE dbo.Op_componentes_temporal ADD Lote_etiqueta nvarchar(20) NULL";
            db.ExecuteStoreCommand(str);
            str = @"ALTER TABLE dbo.Articulos ADD Ocultar_carga_componentes_intranet bit NULL";
            db.ExecuteStoreCommand(str);
            str = @"ALTER TABLE dbo.Ped_venta_previo_lineas ADD
	                                    Fk_finca1 int NULL,
	                                    Fk_finca2 int NULL,
	                                    Fk_finca3 int NULL,
	                                    Fk_finca4 int NULL,
	                                    Pol_parcela nvarchar(200) NULL,
	                                    C_postal nvarchar(10) NULL,
	                                    Fk_envase int NULL";
            db.ExecuteStoreCommand(str);
        }

        [FechaActualizacion("09/04/2022")]
        public void Actualizacion_2022_04_09()
        {
        }
        
        [FechaActualizacion("10/04/2022")]
        public void Actualizacion_2022_04_10()
        {
            // Estado is added as nullable here. Actualizacion_2022_04_11 backfills it and makes it
            // NOT NULL, so that method relies on this column already existing.
            var str = @"ALTER TABLE dbo.Alb_liq ADD Estado tinyint NULL";
            db.ExecuteStoreCommand(str);
            str = @"ALTER TABLE dbo.Alb_liq ADD Usuario_anulacion nvarchar(50) NULL";
            db.ExecuteStoreCommand(str);
            str = @"ALTER TABLE dbo.Alb_liq ADD Fecha_anulacion datetime NULL";
            db.ExecuteStoreCommand(str);
        }

        [FechaActualizacion("11/04/2022")]
        public void Actualizacion_2022_04_11()
        {
            // The order matters. ALTER COLUMN ... NOT NULL raises an error while any row still
            // holds NULL, so the UPDATE first sets those rows to 0. The default constraint then
            // gives 0 to new rows that omit Estado. For example, a row with Estado NULL becomes 0,
            // and a row with 2 keeps 2.
            var str = @"UPDATE [Alb_liq] SET [Estado] = 0 WHERE [Estado] IS NULL;
                                    ALTER TABLE [Alb_liq] ALTER COLUMN [Estado] TINYINT NOT NULL;
                                    ALTER TABLE [Alb_liq] ADD CONSTRAINT [DF_Estado_default] DEFAULT 0 FOR [Estado];
                                    ";
            db.ExecuteStoreCommand(str);
        }

        [FechaActualizacion("12/04/2022")]
        public void Actualizacion_2022_04_12()
        {
            // This changes the column to decimal(7, 4), whose range is up to 999.9999 with four
            // decimals (for example 12.5 is stored as 12.5000). The change raises an error if an
            // existing value needs more than 3 integer digits.
            var str = @"ALTER TABLE Activos ALTER COLUMN porcentaje_subvencion decimal(7,4) NULL";
            db.ExecuteStoreCommand(str);
        }

        [FechaActualizacion("13/04/2022")]
        public void Actualizacion_2022_04_13()
        {
            // The column is added before the foreign key that references it. With NO ACTION, a
            // warehouse still referenced by a temporary component row cannot be deleted and cannot
            // have its Codigo changed. NULL is allowed.
            var str = @"ALTER TABLE dbo.Op_componentes_temporal ADD
	                                    Fk_almacen nvarchar(15) NULL
                                    ;
                                    ALTER TABLE dbo.Op_componentes_temporal ADD CONSTRAINT
	                                    FK_Op_componentes_temporal_Almacenes FOREIGN KEY
	                                    (
	                                    Fk_almacen
	                                    ) REFERENCES dbo.Almacenes
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(str);
        }

        [FechaActualizacion("14/04/2022")]
        public void Actualizacion_2022_04_14()
        {
        }

        [FechaActualizacion("15/04/2022")]
        public void Actualizacion_2022_04_15()
        {
            var str = @"ALTER TABLE dbo.Cierres_caja ADD Num_cierre_externo nvarchar(20) NULL";
            db.ExecuteStoreCommand(str);
        }

        [FechaActualizacion("16/04/2022")]
        public void Actualizacion_2022_04_16()
        {
            // A generic holding table: Tipo_dato tells rows apart, and the Var* columns carry
            // typed values. Id and Fecha_hora are NOT NULL, and the two defaults added next let
            // inserts omit them.
            var str = @"CREATE TABLE [dbo].[Web_datos_temporales]( 
                            [Id] [uniqueidentifier] NOT NULL,
                            [Tipo_dato] [tinyint] NOT NULL,
                            [Fecha_hora] [datetime] NOT NULL,
                            [VarGuid1] [uniqueidentifier] NULL,
                            [VarString1] [nvarchar](50) NULL,
                            [VarString2] [nvarchar](50) NULL,
                             CONSTRAINT [PK_Web_datos_temporales] PRIMARY KEY CLUSTERED 
                            (
                            [Id] ASC
                            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                            ) ON [PRIMARY]";
            db.ExecuteStoreCommand(str);
            // With newid() as the default, an insert that leaves out Id still receives a unique
            // key.
            str = @"ALTER TABLE [dbo].[Web_datos_temporales] ADD  CONSTRAINT [DF_Web_datos_temporales_Id]  DEFAULT (newid()) FOR [Id]";
            db.ExecuteStoreCommand(str);
            // getdate() stamps new rows with the server's local time when Fecha_hora is not
            // supplied.
            str = @"ALTER TABLE [dbo].[Web_datos_temporales] ADD  CONSTRAINT [DF_Web_datos_temporales_Fecha_hora]  DEFAULT (getdate()) FOR [Fecha_hora]";
            db.ExecuteStoreCommand(str);
        }

        [FechaActualizacion("17/04/2022")]
        public void Actualizacion_2022_04_17()
        {
            var str = @"ALTER TABLE dbo.Auditoria ADD    Programa nvarchar(50) NULL";
            db.ExecuteStoreCommand(str);
        }

        [FechaActualizacion("18/04/2022")]
        public void Actualizacion_2022_04_18()
        {
            // Both payment-method flags are added in one ALTER as nullable bits, so existing rows
            // start with NULL.
            var str = @"ALTER TABLE dbo.Formas_de_pago ADD  Tpv_marcar_gen_fac_venta BIT NULL,Tpv_marcar_imp_alternativa BIT NULL";
            db.ExecuteStoreCommand(str);
        }

        [FechaActualizacion("19/04/2022")]
        public void Actualizacion_2022_04_19()
        {
            var str = @"ALTER TABLE dbo.Series_pedidos_venta ADD Forzar_serie_alb_venta bit NULL";
            db.ExecuteStoreCommand(str);
        }

        [FechaActualizacion("20/04/2022")]
        public void Actualizacion_2022_04_20()
        {
            var str = @"ALTER TABLE dbo.Expediente_accion_respuesta ADD No_conformidad nvarchar(500) NULL";
            db.ExecuteStoreCommand(str);
        }

        [FechaActualizacion("21/04/2022")]
        public void Actualizacion_2022_04_21()
        {
            // The tare and container columns are added first, then a foreign key from Fk_envase to
            // Envases.Codigo, all in one batch. Existing lines have a NULL Fk_envase, which
            // satisfies the key. With NO ACTION, a container used on an invoice line cannot be
            // deleted.
            var str = @"ALTER TABLE dbo.Facturas_simpl_lineas ADD
	                                    Cantidad_con_tara decimal(15, 6) NULL,
	                                    Cantidad_tara decimal(15, 6) NULL,
	                                    Fk_envase int NULL,
	                                    Numero_envases int NULL
                                    ;
                                    ALTER TABLE dbo.Facturas_simpl_lineas ADD CONSTRAINT
	                                    FK_Facturas_simpl_lineas_Envases FOREIGN KEY
	                                    (
	                                    Fk_envase
	                                    ) REFERENCES dbo.Envases
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION 
	                                    ";
            db.ExecuteStoreCommand(str);
        }

        [FechaActualizacion("22/04/2022")]
        public void Actualizacion_2022_04_22()
        {
        }

        [FechaActualizacion("23/04/2022")]
        public void Actualizacion_2022_04_23()
        {
            // The validation person and time are a nullable pair, so lines that have not been
            // validated keep both NULL.
            var str = @"ALTER TABLE dbo.Inventario_linea ADD 
                                      ValidadoFk_persona nvarchar(15) NULL,
                                      ValidadoFecha_hora datetime NULL";

            db.ExecuteStoreCommand(str);

            // This depends on Web_datos_temporales, which Actualizacion_2022_04_16 creates. It
            // adds a date slot alongside the existing guid and string slots.
            str = @"ALTER TABLE dbo.Web_datos_temporales ADD
                                      VarDateTime1 datetime NULL";

            db.ExecuteStoreCommand(str);
        }

        [FechaActualizacion("24/04/2022")]
        public void Actualizacion_2022_04_24()
        {
            // The table is created without a key, and a second statement in the same batch adds
            // the clustered primary key on Id. Id has no default, so inserts must supply it.
            // Objeto is varbinary(MAX), which TEXTIMAGE_ON places in the PRIMARY filegroup.
            // Importe is decimal(15, 2), which keeps two decimals.
            var str = @"CREATE TABLE dbo.Objetos_temporales
	                            (
	                            Id uniqueidentifier NOT NULL,
	                            Descripción nvarchar(200) NULL,
	                            SerieTipoDoc nvarchar(4) NULL,
	                            Fecha_hora datetime NULL,
	                            Fk_persona nvarchar(15) NULL,
	                            N_lineas int NULL,
	                            Importe decimal(15, 2) NULL,
	                            Objeto varbinary(MAX) NULL
	                            )  ON [PRIMARY]
	                             TEXTIMAGE_ON [PRIMARY]
                            ;
                            ALTER TABLE dbo.Objetos_temporales ADD CONSTRAINT
	                            PK_Objetos_temporales PRIMARY KEY CLUSTERED 
	                            (
	                            Id
	                            ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]

                            ";
            db.ExecuteStoreCommand(str);
        }

        [FechaActualizacion("25/04/2022")]
        public void Actualizacion_2022_04_25()
        {
            // This depends on Objetos_temporales from Actualizacion_2022_04_24. It adds an
            // nvarchar(max) column, so an object can be stored as text next to the binary Objeto
            // column.
            var str = @"ALTER TABLE Objetos_temporales ADD ObjetoJson nvarchar(max) NULL";
            db.ExecuteStoreCommand(str);
        }

        [FechaActualizacion("26/04/2022")]
        public void Actualizacion_2022_04_26()
        {
            // This also depends on Objetos_temporales. Both columns are added in one ALTER.
            var str = @"ALTER TABLE Objetos_temporales ADD Terminal int NULL,Nombre_pc nvarchar(100)";
            db.ExecuteStoreCommand(str);
        }

        [FechaActualizacion("27/04/2022")]
        public void Actualizacion_2022_04_27()
        {
            // The column is added in its own command before the foreign key that references it.
            // The key points at Personas_direcciones.Codigo, so both are uniqueidentifier. With NO
            // ACTION, an address still used on a load line cannot be deleted.
            var str = @"ALTER TABLE dbo.Hoja_carga_linea ADD Fk_direccion_destinatario uniqueidentifier NULL";
            db.ExecuteStoreCommand(str);
            str = @"ALTER TABLE dbo.Hoja_carga_linea ADD CONSTRAINT FK_hoja_carga_linea_Personas_direccion_destinatario FOREIGN KEY (Fk_direccion_destinatario) REFERENCES dbo.Personas_direcciones(Codigo) ON UPDATE  NO ACTION ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(str);
            str = @"ALTER TABLE dbo.Series_pedidos_venta ADD  Productos_excluidos_necesidades BIT NULL";
            db.ExecuteStoreCommand(str);
        }

        /// <summary>
        /// This copies the linked person address into each expediente address. It also creates two
        /// child tables for activities and DOs and fills them from the matching person address
        /// tables. Each step needs the objects made by the steps before it, so the order of the
        /// commands must stay as written.
        /// </summary>
        [FechaActualizacion("28/04/2022")]
        public void Actualizacion_2022_04_28()
        {
            // The six new text columns copy the shape of the person address fields, and they start
            // as NULL.
            var str = @"ALTER TABLE dbo.Expedientes_direcciones ADD
	                        Descripcion nvarchar(200) NULL,
	                        Direccion nvarchar(100) NULL,
	                        Municipio nvarchar(100) NULL,
	                        Codigo_postal nvarchar(10) NULL,
	                        Comarca nvarchar(100) NULL,
	                        Provincia nvarchar(100) NULL";
            db.ExecuteStoreCommand(str);

            // Each expediente address takes its six fields from the Personas_direcciones row whose
            // Codigo equals its Fk_direccion. Because the join is INNER, rows with no matching
            // person address are not updated and stay NULL.
            str = @"UPDATE Expedientes_direcciones
                                        SET Expedientes_direcciones.Descripcion = PD.Descripcion,
                                            Expedientes_direcciones.Direccion = PD.Direccion,
	                                        Expedientes_direcciones.Municipio = PD.Municipio,
	                                        Expedientes_direcciones.Codigo_postal = PD.Codigo_postal,
	                                        Expedientes_direcciones.Comarca = PD.Comarca,
	                                        Expedientes_direcciones.Provincia = PD.Provincia
                                        FROM Expedientes_direcciones AS ED
                                        INNER JOIN Personas_direcciones AS PD
                                        ON ED.Fk_direccion = PD.Codigo";
            db.ExecuteStoreCommand(str);

            // Id has no default, so every insert must supply one. The INSERT below does this with
            // NEWID(). Both reference columns are nullable.
            str = @"CREATE TABLE [dbo].[Expedientes_direcciones_actividades](
	                                    [Id] [uniqueidentifier] NOT NULL,
	                                    [Fk_Expedientes_direcciones] [uniqueidentifier] NULL,
	                                    [Fk_actividades] [nvarchar](15) NULL,
                                     CONSTRAINT [PK_Expedientes_direcciones_actividades] PRIMARY KEY CLUSTERED 
                                    (
	                                    [Id] ASC
                                    ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                                    ) ON [PRIMARY]";
            db.ExecuteStoreCommand(str);

            // WITH CHECK means the key is checked against the existing rows too. The key has no
            // cascade, so an activity still referenced here cannot be deleted.
            str = @"ALTER TABLE [dbo].[Expedientes_direcciones_actividades]  WITH CHECK 
                                    ADD  CONSTRAINT [FK_Expedientes_direcciones_actividades_Actividades] 
                                    FOREIGN KEY([Fk_actividades])
                                    REFERENCES [dbo].[Actividades] ([Codigo])";
            db.ExecuteStoreCommand(str);

            // With cascades on the parent key, deleting an expediente address removes its activity
            // rows, and a change to its Id follows through to them.
            str = @"ALTER TABLE [dbo].[Expedientes_direcciones_actividades]  WITH CHECK 
                                    ADD  CONSTRAINT [FK_Expedientes_direcciones_actividades_Expedientes_direcciones] FOREIGN KEY([Fk_Expedientes_direcciones])
                                    REFERENCES [dbo].[Expedientes_direcciones] ([Id])
                                    ON UPDATE CASCADE
                                    ON DELETE CASCADE";
            db.ExecuteStoreCommand(str);

            // This inserts one row per activity of the linked person address, each with a fresh
            // NEWID(). For example, an expediente address whose person address has three
            // activities gets three rows. Addresses with no activities, or with no matching person
            // address, get none. It runs after the keys exist, so every copied activity code must
            // exist in Actividades.
            str = @"INSERT INTO Expedientes_direcciones_actividades (Id, Fk_Expedientes_direcciones, Fk_actividades)
                                    SELECT NEWID() AS Id, Expedientes_direcciones.Id AS Fk_Expedientes_direcciones, Personas_direcciones_actividades.Fk_actividades
                                    FROM Expedientes_direcciones 
                                    INNER JOIN Personas_direcciones 
                                    ON Expedientes_direcciones.Fk_direccion = Personas_direcciones.Codigo 
                                    INNER JOIN Personas_direcciones_actividades 
                                    ON Personas_direcciones.Codigo = Personas_direcciones_actividades.Fk_personas_direcciones";
            db.ExecuteStoreCommand(str);

            // This has the same shape as the activities table, but Fk_DO is smallint to match
            // Denom_origen.Codigo.
            str = @"CREATE TABLE [dbo].[Expedientes_direcciones_DOs](
	                                [Id] [uniqueidentifier] NOT NULL,
	                                [Fk_Expedientes_direcciones] [uniqueidentifier] NULL,
	                                [Fk_DO] [smallint] NULL,
                                     CONSTRAINT [PK_Expedientes_direcciones_DOs] PRIMARY KEY CLUSTERED 
                                    (
	                                    [Id] ASC
                                    ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                                    ) ON [PRIMARY]";
            db.ExecuteStoreCommand(str);

            // WITH CHECK and no cascade, so a Denom_origen row still referenced by an expediente
            // address cannot be deleted.
            str = @"ALTER TABLE [dbo].[Expedientes_direcciones_DOs]  WITH CHECK 
                                    ADD  CONSTRAINT [FK_Expedientes_direcciones_DOs_Denom_origen] FOREIGN KEY([Fk_DO])
                                    REFERENCES [dbo].[Denom_origen] ([Codigo])";
            db.ExecuteStoreCommand(str);

            // This cascades from the parent in the same way as the activities table, so deleting
            // an expediente address also removes its DO rows.
            str = @"ALTER TABLE [dbo].[Expedientes_direcciones_DOs]  WITH CHECK ADD  CONSTRAINT [FK_Expedientes_direcciones_DOs_Expedientes_direcciones] 
                                    FOREIGN KEY([Fk_Expedientes_direcciones])
                                    REFERENCES [dbo].[Expedientes_direcciones] ([Id])
                                    ON UPDATE CASCADE
                                    ON DELETE CASCADE";
            db.ExecuteStoreCommand(str);

            // This works like the activities copy: one row per DO on the linked person address,
            // each with a new Id. Any Fk_DO copied here must exist in Denom_origen, because the
            // key created above is already in force.
            str = @"INSERT INTO Expedientes_direcciones_DOs (Id, Fk_Expedientes_direcciones, Fk_DO)
                                    SELECT NEWID() AS Id, Expedientes_direcciones.Id AS Fk_Expedientes_direcciones, Personas_direcciones_DOs.Fk_DO
                                    FROM Expedientes_direcciones 
                                    INNER JOIN Personas_direcciones 
                                    ON Expedientes_direcciones.Fk_direccion = Personas_direcciones.Codigo 
                                    INNER JOIN Personas_direcciones_DOs 
                                    ON Personas_direcciones.Codigo = Personas_direcciones_DOs.Fk_personas_direcciones";
            db.ExecuteStoreCommand(str);
        }
    }
}
