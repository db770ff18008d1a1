/*
 * Evolves a SQL Server schema one step at a time. Each public method of this part of BBDD carries
 * a FechaActualizacion date string and sends one or more T-SQL batches to db.ExecuteStoreCommand.
 * Most steps add nullable columns, create tables with primary and foreign keys, or back-fill
 * existing rows from lookup tables. Later methods depend on earlier ones having run:
 * Ofertas_lineas references Ofertas, the E_S back-fill needs the column added the day before, and
 * several methods drop columns an earlier method added. The CREATE and ADD statements carry no
 * existence checks, so each expects exactly the schema its predecessors leave behind.
 */
using SolrelorNetCoreFunciones.Excepciones;
using ZaldeVel.Services;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.Services.Actualizaciones
{
    public partial class BBDD
    {
        /// <summary>
        /// Adds four nullable Palets columns and ties Fk_empresa to Empresas.Codigo in one batch.
        /// The column statement must come first because the constraint names the new column.
        /// Existing pallets get NULL in each new column, and NULL foreign keys are not checked, so
        /// the constraint cannot fail on old rows. With NO ACTION, deleting an Empresas row that a
        /// pallet still references is rejected.
        /// </summary>
        [FechaActualizacion("12/07/2020")]
        public void Actualizacion_2020_07_12()
        {
            // The verbatim interpolated string contains no braces, so the SQL is sent exactly as
            // written. Any brace added to this text later would be read as an interpolation hole
            // rather than as SQL.
            db.ExecuteStoreCommand($@"ALTER TABLE dbo.Palets ADD
                                    Ref_cliente nvarchar(20) NULL,
	                                Fecha_fabricacion datetime NULL,
	                                Fk_empresa int NULL,
                                    Nombre_empresa nvarchar(50) NULL
                                ;
                                ALTER TABLE dbo.Palets ADD CONSTRAINT
                                    FK_Palets_Empresas FOREIGN KEY
                                    (
                                    Fk_empresa
                                    ) REFERENCES dbo.Empresas
                                    (
                                    Codigo
                                    ) ON UPDATE  NO ACTION
                                     ON DELETE  NO ACTION");
        }

        [FechaActualizacion("13/07/2020")]
        public void Actualizacion_2020_07_13()
        {
            // Stores the time of day apart from Fecha_fabricacion, which the previous step added
            // as a datetime. Code reading a full timestamp has to combine the two columns.
            db.ExecuteStoreCommand($@"ALTER TABLE dbo.Palets ADD Hora_fabricacion time NULL");
        }

        [FechaActualizacion("14/07/2020")]
        public void Actualizacion_2020_07_14()
        {
            // All three columns are nullable with no default, so every existing operator reads
            // NULL for each until a value is saved.
            db.ExecuteStoreCommand($@"ALTER TABLE dbo.Operarios ADD
                                            Cp_fraccion_minutos int NULL,
                                            Cp_desprecio_primeros_minutos int NULL,
                                            No_despreciar_minutos bit NULL");
        }
        
        [FechaActualizacion("15/07/2020")]
        public void Actualizacion_2020_07_15()
        {

        }

        [FechaActualizacion("16/07/2020")]
        public void Actualizacion_2020_07_16()
        {
            // The new column is added before the old one is dropped. No statement copies values
            // between them, so every existing row starts with NULL in No_suma_a_horas_laborables.
            db.ExecuteStoreCommand($@"ALTER TABLE dbo.Conceptos_control_presencia ADD No_suma_a_horas_laborables bit NULL");
            // Once this runs, the values held in Suma_horas_laborables are gone. The drop fails if
            // a default or other constraint still references the column.
            db.ExecuteStoreCommand($@"ALTER TABLE dbo.Conceptos_control_presencia DROP COLUMN Suma_horas_laborables");
        }

        [FechaActualizacion("17/07/2020")]
        public void Actualizacion_2020_07_17()
        {

        }

        [FechaActualizacion("18/07/2020")]
        public void Actualizacion_2020_07_18()
        {

        }

        [FechaActualizacion("19/07/2020")]
        public void Actualizacion_2020_07_19()
        {
            // Decimal scales set the stored precision: decimal(15, 2) keeps amounts such as
            // 12500.75, and decimal(15, 6) keeps interest rates such as 3.250000. Liquidacion_cada
            // is a tinyint, so it holds only whole values from 0 to 255.
            db.ExecuteStoreCommand($@"ALTER TABLE dbo.Cuentas_banco_empresa ADD
                                        Importe_concedido_poliza decimal(15, 2) NULL,
	                                    Liquidacion_cada tinyint NULL,
	                                    Interes_corriente decimal(15, 6) NULL,
	                                    Interes_excedido decimal(15, 6) NULL");
        }

        [FechaActualizacion("20/07/2020")]
        public void Actualizacion_2020_07_20()
        {
        }

        [FechaActualizacion("21/07/2020")]
        public void Actualizacion_2020_07_21()
        {

        }

        [FechaActualizacion("22/07/2020")]
        public void Actualizacion_2020_07_22()
        {
            // Creates Ofertas keyed by a clustered uniqueidentifier. The unique constraint on
            // (Serie, Numero) treats NULLs as equal, so two offers in the same series that both
            // have a NULL Numero collide. Only one unnumbered offer per series can exist at a
            // time.
            db.ExecuteStoreCommand($@"CREATE TABLE dbo.Ofertas
	                                (
	                                Id uniqueidentifier NOT NULL,
	                                Serie nvarchar(4) NOT NULL,
	                                Numero bigint NULL,
	                                Fecha_propuesta datetime NULL,
	                                Fecha_inicio_validez datetime NULL,
	                                Fecha_fin_validez datetime NULL,
	                                Fecha_aprobacion datetime NULL,
	                                Fk_articulo nvarchar(15) NULL,
	                                Fk_cliente nvarchar(15) NULL,
	                                Cantidad_por_entrega_minima decimal(15, 2) NULL,
	                                Cantidad_consumo_anual_minimo decimal(15, 2) NULL,
	                                Estado tinyint NULL,
	                                Notas nvarchar(1000) NULL,
	                                Fecha_creacion datetime NULL,
	                                Usuario_Creacion nvarchar(20) NULL,
	                                Fecha_modificacion datetime NULL,
	                                Usuario_modificacion nvarchar(20) NULL
	                                )  ON [PRIMARY]
                                ;
                                ALTER TABLE dbo.Ofertas ADD CONSTRAINT
	                                PK_Ofertas PRIMARY KEY CLUSTERED 
	                                (
	                                Id
	                                )  ON [PRIMARY]
                                ;
                                ALTER TABLE dbo.Ofertas ADD CONSTRAINT
	                                IX_Ofertas UNIQUE NONCLUSTERED 
	                                (
	                                Serie,
	                                Numero
	                                )  ON [PRIMARY]");
        }

        [FechaActualizacion("23/07/2020")]
        public void Actualizacion_2020_07_23()
        {
            // Lines point to their offer header through Fk_id_cabecera. This column is nullable,
            // so a line may exist without a header. The NO ACTION foreign key means an offer that
            // still has lines cannot be deleted until its lines are removed. Pc_incremento and
            // Pc_merma are decimal(5, 2), which caps them at 999.99.
            db.ExecuteStoreCommand($@"CREATE TABLE dbo.Ofertas_lineas
	                                    (
	                                    Id uniqueidentifier NOT NULL,
	                                    Fk_id_cabecera uniqueidentifier NULL,
	                                    Orden smallint NULL,
	                                    Grupo smallint NULL,
	                                    Desc_grupo nvarchar(100) NULL,
	                                    Fk_articulo_linea nvarchar(15) NULL,
	                                    Articulo_descripcion nvarchar(200) NULL,
	                                    Desc_unidad nvarchar(50) NULL,
	                                    Cantidad decimal(16, 6) NULL,
	                                    Fecha_modificacion datetime NULL,
	                                    Usuario_modificacion nvarchar(20) NULL,
	                                    Pmp decimal(15, 6) NULL,
	                                    Precio_ultima_entrada decimal(15, 6) NULL,
	                                    Precio_oferta decimal(15, 6) NULL,
	                                    Pc_incremento decimal(5, 2) NULL,
	                                    Pc_merma decimal(5, 2) NULL,
	                                    Importe decimal(15, 2) NULL
	                                    )  ON [PRIMARY]
                                    ;
                                    ALTER TABLE dbo.Ofertas_lineas ADD CONSTRAINT
	                                    PK_Ofertas_lineas PRIMARY KEY CLUSTERED 
	                                    (
	                                    Id
	                                    )  ON [PRIMARY]

                                    ;
                                    ALTER TABLE dbo.Ofertas_lineas ADD CONSTRAINT
	                                    FK_Ofertas_lineas_Ofertas FOREIGN KEY
	                                    (
	                                    Fk_id_cabecera
	                                    ) REFERENCES dbo.Ofertas
	                                    (
	                                    Id
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION ");
        }

        [FechaActualizacion("24/07/2020")]
        public void Actualizacion_2020_07_24()
        {
            // Needs Ofertas and Ofertas_lineas from the two previous steps. ADD CONSTRAINT checks
            // rows that already exist, so one saved offer with a Serie missing from
            // Series_otros_documentos, or with an article code missing from Articulos, makes the
            // whole batch fail. NULL values pass the check.
            db.ExecuteStoreCommand($@"ALTER TABLE dbo.Ofertas ADD CONSTRAINT
	                                FK_Ofertas_Series_otros_documentos FOREIGN KEY
	                                (
	                                Serie
	                                ) REFERENCES dbo.Series_otros_documentos
	                                (
	                                Serie
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION 
                                ;
                                ALTER TABLE dbo.Ofertas ADD CONSTRAINT
	                                FK_Ofertas_Articulos FOREIGN KEY
	                                (
	                                Fk_articulo
	                                ) REFERENCES dbo.Articulos
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION 
	
                                ;
                                ALTER TABLE dbo.Ofertas ADD CONSTRAINT
	                                FK_Ofertas_Personas FOREIGN KEY
	                                (
	                                Fk_cliente
	                                ) REFERENCES dbo.Personas
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION 
                                ;
                                ALTER TABLE dbo.Ofertas_lineas ADD CONSTRAINT
	                            FK_Ofertas_lineas_articulo_Ofertas FOREIGN KEY
	                            (
	                            Fk_articulo_linea
	                            ) REFERENCES dbo.Articulos
	                            (
	                            Codigo
	                            ) ON UPDATE  NO ACTION 
	                             ON DELETE  NO ACTION ");
        }

        [FechaActualizacion("25/07/2020")]
        public void Actualizacion_2020_07_25()
        {

        }

        [FechaActualizacion("26/07/2020")]
        public void Actualizacion_2020_07_26()
        {
            // The flags are nullable bits, so existing Personas rows read NULL rather than 0. Code
            // that reads them has to treat NULL as its own state or map it to false.
            db.ExecuteStoreCommand($@"ALTER TABLE dbo.Personas ADD
                                        Elaborador BIT NULL,
	                                    Envasador BIT NULL,
                                        Comercializador BIT NULL");
        }

        [FechaActualizacion("27/07/2020")]
        public void Actualizacion_2020_07_27()
        {
            db.ExecuteStoreCommand($@"ALTER TABLE dbo.Marca ADD Fecha_baja Datetime NULL");
            db.ExecuteStoreCommand($@"ALTER TABLE dbo.Personas ADD Fecha_modificacion_web Datetime NULL");
        }

        [FechaActualizacion("28/07/2020")]
        public void Actualizacion_2020_07_28()
        {
            // Follows the same column-then-constraint order as the Palets step. Existing offers
            // keep a NULL Fk_empresa, so the foreign key check cannot reject them.
            db.ExecuteStoreCommand($@"ALTER TABLE dbo.Ofertas ADD
	                                    Fk_empresa int NULL
                                    ;
                                    ALTER TABLE dbo.Ofertas ADD CONSTRAINT
	                                    FK_Ofertas_Empresas FOREIGN KEY
	                                    (
	                                    Fk_empresa
	                                    ) REFERENCES dbo.Empresas
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION ");

        }

        [FechaActualizacion("29/07/2020")]
        public void Actualizacion_2020_07_29()
        {
            db.ExecuteStoreCommand($@"ALTER TABLE dbo.Series_albaranes_venta ADD Num_fac_igual_num_alb BIT NULL");
        }
        [FechaActualizacion("01/08/2020")]
        public void Actualizacion_2020_08_01()
        {
        }
        [FechaActualizacion("02/08/2020")]
        public void Actualizacion_2020_08_02()
        {
        }


        [FechaActualizacion("03/08/2020")]
        public void Actualizacion_2020_08_03()
        {
            // Adds three Personas columns in a single ALTER TABLE, so either all three are added
            // or none is.
            db.ExecuteStoreCommand($@"ALTER TABLE dbo.Personas ADD Registro_sanitario nvarchar(15) NULL,Certificador BIT NULL,Entidad_certificadora nvarchar(30) NULL");
        }
        [FechaActualizacion("04/08/2020")]
        public void Actualizacion_2020_08_04()
        {
            db.ExecuteStoreCommand($@"ALTER TABLE dbo.Hoja_carga_cabecera ADD	Notas_para_albaran nvarchar(1000) NULL");
        }
        [FechaActualizacion("05/08/2020")]
        public void Actualizacion_2020_08_05()
        {
            // Total_pales is an int count held on the load-sheet header, next to
            // Notas_para_albaran from the previous step.
            db.ExecuteStoreCommand($@"ALTER TABLE dbo.Hoja_carga_cabecera ADD	Total_pales int NULL");
        }
        [FechaActualizacion("06/08/2020")]
        public void Actualizacion_2020_08_06()
        {
        }
        [FechaActualizacion("07/08/2020")]
        public void Actualizacion_2020_08_07()
        {
        }
        [FechaActualizacion("08/08/2020")]
        public void Actualizacion_2020_08_08()
        {
            // Codigos_ean starts at nvarchar(100). The 25/08 step later widens it to 200.
            db.ExecuteStoreCommand($@"ALTER TABLE Personas ADD Codigos_ean nvarchar(100) NULL");
            // Fk_empresa_habitual is added and constrained in one batch. Deleting an Empresas row
            // that a series still names as its usual company is rejected under NO ACTION.
            db.ExecuteStoreCommand($@"ALTER TABLE dbo.Series_albaranes_venta ADD
	                                Fk_empresa_habitual int NULL
                                ;
                                ALTER TABLE dbo.Series_albaranes_venta ADD CONSTRAINT
	                                FK_Series_albaranes_venta_Empresas FOREIGN KEY
	                                (
	                                Fk_empresa_habitual
	                                ) REFERENCES dbo.Empresas
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION ");
        }
        [FechaActualizacion("09/08/2020")]
        public void Actualizacion_2020_08_09()
        {
            db.ExecuteStoreCommand($@"ALTER TABLE Ofertas ADD Importe_final decimal(15,2) NULL");
        }

        [FechaActualizacion("11/08/2020")]
        public void Actualizacion_2020_08_11()
        {
            // Fk_arti_bonif_gobierno_gasoil has the same nvarchar(15) shape as the columns that
            // reference Articulos.Codigo elsewhere in this file. No foreign key is declared for
            // it, so the database accepts any text up to 15 characters.
            db.ExecuteStoreCommand($@"ALTER TABLE Parametros ADD Fk_arti_bonif_gobierno_gasoil nvarchar(15) NULL,Precio_bonif_gobierno_gasoil decimal(15,6) NULL");
        }
        [FechaActualizacion("12/08/2020")]
        public void Actualizacion_2020_08_12()
        {
            db.ExecuteStoreCommand($@"ALTER TABLE hist_fpte_lin ADD Num_elementos int NULL");
        }
        [FechaActualizacion("13/08/2020")]
        public void Actualizacion_2020_08_13()
        {
            // The primary key must be dropped before its column can be altered, and it is
            // recreated afterwards. The ALTER COLUMN to NOT NULL fails if any row has a NULL
            // IdAuto. Re-adding the key fails if two rows share an IdAuto value. The DROP
            // CONSTRAINT fails while another table's foreign key references PK_Hist_fpte_lin.
            db.ExecuteStoreCommand($@"ALTER TABLE dbo.Hist_fpte_lin  DROP CONSTRAINT PK_Hist_fpte_lin
                                    ;
                                    ALTER TABLE Hist_fpte_lin ALTER COLUMN IdAuto nvarchar(100) NOT NULL
                                    ;
                                    ALTER TABLE dbo.Hist_fpte_lin ADD CONSTRAINT
                                        PK_Hist_fpte_lin PRIMARY KEY CLUSTERED
                                        (
                                        IdAuto

                                        )  ON[PRIMARY]");
        }

        [FechaActualizacion("14/08/2020")]
        public void Actualizacion_2020_08_14()
        {
            // Creates the lot table with its clustered primary key declared inline. Lote and
            // Cantidad are the only NOT NULL columns besides Id, so every insert must supply both.
            string query = @"CREATE TABLE [dbo].[Contratos_compra_lineas_lotes](
            [Id] [uniqueidentifier] NOT NULL,
            [fk_Id_linea] [uniqueidentifier] NULL,
            [Almacen] [nvarchar](15) NULL,
            [Lote] [nvarchar](20) NOT NULL,
            [Lote_etiqueta] [nvarchar](20) NULL,
            [Precio_coste_lote] [decimal](15, 6) NULL,
            [Cantidad] [decimal](15, 6) NOT NULL,
            [Pmp] [decimal](15, 6) NULL,
            [Pmp_lote] [decimal](15, 6) NULL,
	        [Añada] [int] NULL,
	        [Grado] [decimal](5, 2) NULL,
	        [Fecha_caducidad] [datetime] NULL,
	        [Fecha_consumo_preferente] [datetime] NULL,
	        [Fecha_lote] [datetime] NULL,
	        [Grado_oficial] [decimal](5, 2) NULL,
            CONSTRAINT [PK_Contratos_compra_lineas_lotes_1] PRIMARY KEY CLUSTERED 
            (
            [Id] ASC
            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
            ) ON [PRIMARY]";

            // The table must exist before either foreign key below can be added, which is why the
            // three statements run as separate calls in this order.
            db.ExecuteStoreCommand(query);

            // CASCADE on both actions means deleting a Contratos_compra_lineas row also deletes
            // its lots, and changing that row's Id rewrites fk_Id_linea on each lot.
            query = @"ALTER TABLE [dbo].[Contratos_compra_lineas_lotes]  WITH CHECK ADD  CONSTRAINT [FK_Contratos_compra_lineas_lotes_Contratos_compra_lineas] FOREIGN KEY([fk_Id_linea])
            REFERENCES [dbo].[Contratos_compra_lineas] ([Id])
            ON UPDATE CASCADE
            ON DELETE CASCADE";
            db.ExecuteStoreCommand(query);

            // With no ON clause, SQL Server uses NO ACTION. A warehouse code that some lot still
            // references cannot be deleted or changed.
            query = @"ALTER TABLE [dbo].[Contratos_compra_lineas_lotes]  WITH CHECK ADD  CONSTRAINT [FK_Contratos_compra_lineas_lotes_Almacenes] FOREIGN KEY([Almacen])
            REFERENCES [dbo].[Almacenes] ([Codigo])";
            db.ExecuteStoreCommand(query);
        }
        [FechaActualizacion("15/08/2020")]
        public void Actualizacion_2020_08_15()
        {

        }
        [FechaActualizacion("16/08/2020")]
        public void Actualizacion_2020_08_16()
        {

        }
        [FechaActualizacion("17/08/2020")]
        public void Actualizacion_2020_08_17()
        {
            db.ExecuteStoreCommand($@"ALTER TABLE Ofertas_lineas ADD Precio_Base decimal(15,6) NULL");
        }
        [FechaActualizacion("18/08/2020")]
        public void Actualizacion_2020_08_18()
        {
            db.ExecuteStoreCommand($@"ALTER TABLE Series_pedidos_compra ADD Nuestro_cod_cliente_emp_aux nvarchar(15) NULL");
        }
        [FechaActualizacion("19/08/2020")]
        public void Actualizacion_2020_08_19()
        {
            // Nullable bit: articles that existed before this step read NULL, not 0.
            db.ExecuteStoreCommand($@"ALTER TABLE Articulos ADD No_mostrar_añada_en_docs BIT NULL");
        }

        [FechaActualizacion("20/08/2020")]
        public void Actualizacion_2020_08_20()
        {
            // This column is dropped again by the 22/08 step. Any value stored in it between the
            // two steps is lost.
            db.ExecuteStoreCommand($@"ALTER TABLE dbo.Parametros ADD Bascula_rpt_contrato_cosecha nvarchar(100) NULL");
        }

        [FechaActualizacion("22/08/2020")]
        public void Actualizacion_2020_08_22()
        {
            // Undoes the 20/08 addition and fails if that column does not exist.
            db.ExecuteStoreCommand($@"ALTER TABLE dbo.Parametros DROP COLUMN Bascula_rpt_contrato_cosecha");
        }

        [FechaActualizacion("23/08/2020")]
        public void Actualizacion_2020_08_23()
        {
        }

        [FechaActualizacion("21/08/2021")]
        public void Actualizacion_2020_08_21()
        {
            // Added as a nullable bit, so the existing Parametros rows read NULL until the setting
            // is saved.
            db.ExecuteStoreCommand($@"ALTER TABLE dbo.Parametros ADD print_contrato_no_socio_no_liq_inmediata bit NULL");
        }

        [FechaActualizacion("25/08/2021")]
        public void Actualizacion_2020_08_25()
        {
            // Widens the column added in the 08/08 step from 100 to 200 characters. Widening keeps
            // every stored value. The explicit NULL matters because ALTER COLUMN applies the
            // nullability written in the statement.
            db.ExecuteStoreCommand($@"ALTER TABLE Personas ALTER COLUMN Codigos_ean nvarchar(200) NULL");
            // Gives direction records a column of the same width as the one on Personas, so a
            // value can be copied between them without truncation.
            db.ExecuteStoreCommand($@"ALTER TABLE dbo.Personas_direcciones ADD Codigos_ean nvarchar(200) NULL");
        }
        
        [FechaActualizacion("26/08/2021")]
        public void Actualizacion_2021_08_26()
        {
            // Three nullable int columns. Existing FT_articulos rows read NULL for each height
            // until one is entered.
            db.ExecuteStoreCommand($@"ALTER TABLE dbo.FT_articulos ADD
                                    Altura_eti_frontal int NULL,
                                    Altura_sello_do int NULL,
                                    Altura_contraetiqueta int NULL");
        }
        
        [FechaActualizacion("27/08/2021")]
        public void Actualizacion_2021_08_27()
        {
            // Dias_bloqueo_utilizacion is a nullable int, so articles that existed before this
            // step have no value rather than zero.
            db.ExecuteStoreCommand($@"ALTER TABLE dbo.Articulos ADD Dias_bloqueo_utilizacion int NULL");
        }
        
        [FechaActualizacion("28/08/2021")]
        public void Actualizacion_2021_08_28()
        {
        }


        [FechaActualizacion("29/08/2021")]
        public void Actualizacion_2021_08_29()
        {
            // Assigns messages to persons. The two foreign keys behave differently: deleting a
            // Mensaje row removes its assignments, and renaming its Codigo rewrites Fk_mensaje,
            // both through CASCADE. Deleting a Persona that still has assignments is rejected
            // under NO ACTION.
            db.ExecuteStoreCommand($@"CREATE TABLE dbo.Personas_mensajes
	                                    (
	                                    Id uniqueidentifier NOT NULL,
	                                    Fk_persona nvarchar(15) NULL,
	                                    Fk_mensaje nvarchar(4) NULL,
	                                    Fecha_desde datetime NULL,
	                                    Fecha_hasta datetime NULL,
	                                    Fecha_desactivado datetime NULL,
	                                    Usuario_desativado nvarchar(20) NULL,
	                                    Series_tipo_doc nvarchar(100) NULL
	                                    )  ON [PRIMARY]
                                    ;
                                    ALTER TABLE dbo.Personas_mensajes ADD CONSTRAINT
	                                    PK_Personas_mensajes PRIMARY KEY CLUSTERED 
	                                    (
	                                    Id
	                                    ) ON [PRIMARY]

                                    ;
                                    ALTER TABLE dbo.Personas_mensajes ADD CONSTRAINT
	                                    FK_Personas_mensajes_Personas FOREIGN KEY
	                                    (
	                                    Fk_persona
	                                    ) REFERENCES dbo.Personas
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION 
	
                                    ;
                                    ALTER TABLE dbo.Personas_mensajes ADD CONSTRAINT
	                                    FK_Personas_mensajes_Mensaje FOREIGN KEY
	                                    (
	                                    Fk_mensaje
	                                    ) REFERENCES dbo.Mensaje
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  CASCADE 
	                                     ON DELETE  CASCADE ");
            
            // The same nullable flag is added to three tables in separate calls. If one call
            // fails, the tables already changed keep the column.
            db.ExecuteStoreCommand($@"ALTER TABLE Fincas ADD Cava_guarda_superior BIT NULL ");
            
            db.ExecuteStoreCommand($@"ALTER TABLE Fincas_parcelas ADD Cava_guarda_superior BIT NULL ");
            
            // The 30/08 step drops this Alb_liq column again and moves the flag to Alb_liq_lin.
            db.ExecuteStoreCommand($@"ALTER TABLE Alb_liq ADD Cava_guarda_superior BIT NULL ");
        }
        
        
        [FechaActualizacion("30/08/2021")]
        public void Actualizacion_2021_08_30()
        {
            // Needs the column added in the previous step. Its values are discarded, not copied to
            // the lines.
            db.ExecuteStoreCommand($@"ALTER TABLE dbo.Alb_liq DROP COLUMN Cava_guarda_superior");
                                           
            // After this step the flag is held per line instead of per header, and it starts NULL
            // on each existing line.
            db.ExecuteStoreCommand($@"ALTER TABLE Alb_liq_lin ADD Cava_guarda_superior BIT NULL ");
        }


        [FechaActualizacion("01/09/2021")]
        public void Actualizacion_2021_09_01()
        {
            // The new column must exist before the constraint in the same batch can name it. The
            // constraint links the column to Series_copages.Serie with NO ACTION on both update
            // and delete.
            db.ExecuteStoreCommand($@"ALTER TABLE dbo.Articulos ADD
                                    Fk_serie_copage_desde_cosechas nvarchar(4) NULL
                                ;
                                ALTER TABLE dbo.Articulos ADD CONSTRAINT
                                    FK_Articulos_Series_copages FOREIGN KEY
                                    (
                                    Fk_serie_copage_desde_cosechas
                                    ) REFERENCES dbo.Series_copages
                                    (
                                    Serie
                                    ) ON UPDATE  NO ACTION
                                     ON DELETE  NO ACTION ");
        }
        
        [FechaActualizacion("02/09/2021")]
        public void Actualizacion_2021_09_02()
        {
            // nchar(1) holds exactly one character. The next step fills it with 'S' or 'E'.
            db.ExecuteStoreCommand($@"ALTER TABLE dbo.Escandallo_linea ADD  E_S nchar(1) NULL");
        }

        [FechaActualizacion("03/09/2021")]
        public void Actualizacion_2021_09_03()
        {
            // Runs as its own step because the batch references E_S, which has to exist when the
            // batch is compiled. Lines whose header has Tipo 0 become 'S' and those with Tipo 1
            // become 'E'. Lines under any other Tipo, or without a matching header, keep NULL.
            // Running it again writes the same values.
            db.ExecuteStoreCommand($@"        update L
                                        SET L.E_S='S'
                                        FROM Escandallo_linea L INNER JOIN Escandallo_cabecera C ON L.Fk_escandallo_cabecera= C.Id
                                        WHERE Tipo = 0
                                        ;
                                        update L
                                        SET L.E_S= 'E'
                                        FROM Escandallo_linea L INNER JOIN Escandallo_cabecera C ON L.Fk_escandallo_cabecera= C.Id
                                        WHERE Tipo = 1");
        }


        [FechaActualizacion("04/09/2021")]
        public void Actualizacion_2021_09_04()
        {
            // Contrato is a nullable bit, so existing Alb_liq rows read NULL until set.
            db.ExecuteStoreCommand($@"ALTER TABLE dbo.Alb_liq ADD Contrato bit NULL");
        }


        [FechaActualizacion("05/09/2021")]
        public void Actualizacion_2021_09_05()
        {

        }


        [FechaActualizacion("06/09/2021")]
        public void Actualizacion_2021_09_06()
        {
            // Fills a company's comarca text from its code only where the text is NULL or empty
            // and the code is not. For example, Comarca NULL with Codigo_Comarca '05' and a
            // Comarcas row with Codigo '05' takes that row's Descripcion. Codes with no matching
            // row are left alone because of the inner join. Filled rows no longer match the
            // filter, so a rerun changes nothing.
            db.ExecuteStoreCommand($@"UPDATE Empresas SET Comarca=C.Descripcion
                                    FROM Empresas AS E 
                                    INNER JOIN Comarcas AS C
                                    ON E.Codigo_Comarca = C.Codigo
                                    WHERE ISNULL(Comarca,'')=''
                                    AND ISNULL(Codigo_Comarca,'')<>''");
            // Same back-fill for Provincia, looked up by Provincias.Codigo.
            db.ExecuteStoreCommand($@"UPDATE Empresas SET Provincia=C.Descripcion
                                    FROM Empresas AS E 
                                    INNER JOIN Provincias AS C
                                    ON E.Codigo_Provincia = C.Codigo
                                    WHERE ISNULL(Provincia,'')=''
                                    AND ISNULL(Codigo_Provincia,'')<>''");
            // Same back-fill for Pais, except that the code is matched against Paises.Id_isonum
            // rather than a Codigo column.
            db.ExecuteStoreCommand($@"UPDATE Empresas SET Pais=C.Descripcion
                                    FROM Empresas AS E 
                                    INNER JOIN Paises AS C
                                    ON E.Codigo_Pais = C.Id_isonum
                                    WHERE ISNULL(Pais,'')=''
                                    AND ISNULL(Codigo_Pais,'')<>''");


        }


        [FechaActualizacion("07/09/2021")]
        public void Actualizacion_2021_09_07()
        {
        }

        [FechaActualizacion("08/09/2021")]
        public void Actualizacion_2021_09_08()
        {
        }


        [FechaActualizacion("09/09/2021")]
        public void Actualizacion_2021_09_09()
        {
            // Adds one nullable flag per tariff, Tarifa1 through Tarifa20, in a single ALTER
            // TABLE.
            db.ExecuteStoreCommand($@"ALTER TABLE dbo.Parametros ADD
                                    Tarifa1_aplicar_recargo bit NULL,
                                    Tarifa2_aplicar_recargo bit NULL,
                                    Tarifa3_aplicar_recargo bit NULL,
                                    Tarifa4_aplicar_recargo bit NULL,
                                    Tarifa5_aplicar_recargo bit NULL,
                                    Tarifa6_aplicar_recargo bit NULL,
                                    Tarifa7_aplicar_recargo bit NULL,
                                    Tarifa8_aplicar_recargo bit NULL,
                                    Tarifa9_aplicar_recargo bit NULL,
                                    Tarifa10_aplicar_recargo bit NULL,
                                    Tarifa11_aplicar_recargo bit NULL,
                                    Tarifa12_aplicar_recargo bit NULL,
                                    Tarifa13_aplicar_recargo bit NULL,
                                    Tarifa14_aplicar_recargo bit NULL,
                                    Tarifa15_aplicar_recargo bit NULL,
                                    Tarifa16_aplicar_recargo bit NULL,
                                    Tarifa17_aplicar_recargo bit NULL,
                                    Tarifa18_aplicar_recargo bit NULL,
                                    Tarifa19_aplicar_recargo bit NULL,
	                                Tarifa20_aplicar_recargo bit NULL");
            
            // The same two columns are added to order, delivery-note and invoice lines in three
            // separate calls. Importe_base_incrementado keeps six decimals, for example 10.125000.
            db.ExecuteStoreCommand($@"ALTER TABLE dbo.Ped_venta_lineas ADD Automatica bit NULL, Importe_base_incrementado decimal(15, 6) NULL");
            
            db.ExecuteStoreCommand($@"ALTER TABLE dbo.Alb_venta_lineas ADD Automatica bit NULL, Importe_base_incrementado decimal(15, 6) NULL");
            
            db.ExecuteStoreCommand($@"ALTER TABLE dbo.Facturas_venta_lineas ADD Automatica bit NULL, Importe_base_incrementado decimal(15, 6) NULL");

        }

        [FechaActualizacion("10/09/2021")]
        public void Actualizacion_2021_09_10()
        {
            db.ExecuteStoreCommand($@"ALTER TABLE dbo.Libros_color ADD Inactivo_expedientes nchar(10) NULL");
            
            // Adds four nullable datetime columns to Expediente: two report dates and two validity
            // dates.
            db.ExecuteStoreCommand($@"ALTER TABLE dbo.Expediente ADD
                                        Informe_fq datetime NULL,
	                                    Informe_org datetime NULL,
	                                    Vigencia_informe_fq datetime NULL,
	                                    Vigencia_informe_org datetime NULL");
            
            // The column is added in its own call so it exists before the constraint in the next
            // call names it.
            db.ExecuteStoreCommand($@"ALTER TABLE dbo.Marca ADD Fk_categoria_producto nvarchar(2) NULL");
            
            // Existing brands hold NULL in Fk_categoria_producto, which the check skips. Deleting
            // a Libros_categorias row still used by a brand is rejected under NO ACTION.
            db.ExecuteStoreCommand($@"ALTER TABLE dbo.Marca ADD CONSTRAINT
	                                    FK_Marca_Libros_categorias FOREIGN KEY
	                                    (Fk_categoria_producto) 
                                        REFERENCES dbo.Libros_categorias
	                                    (Codigo) ON UPDATE  NO ACTION ON DELETE  NO ACTION ");
        }

        [FechaActualizacion("11/09/2021")]
        public void Actualizacion_2021_09_11()
        {
        }

    }
}
