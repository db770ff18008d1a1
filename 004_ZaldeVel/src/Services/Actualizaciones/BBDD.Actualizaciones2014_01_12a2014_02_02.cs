/*
 * Applies a series of SQL Server schema changes. Each method carries a FechaActualizacion date and
 * passes literal T-SQL strings to db.ExecuteStoreCommand, one statement per call, in the order
 * written. The methods take no input and share nothing but db, so each run issues the same DDL
 * again. Each method expects the schema left by the methods dated before it. Later ones alter the
 * Hoja_carga_cabecera, Liquidaciones_parametros and Liquidaciones_retenciones tables that earlier
 * ones create, so they must run in date order and only once each.
 */
using System;

namespace ZaldeVel.Services.Actualizaciones
{
    public partial class BBDD
    {
        /// <summary>
        /// Añade las columnas Num_eti_desde y Num_eti_hasta a la tabla Op_componentes_lotes
        /// </summary>
        [FechaActualizacion("12/01/2014")]
        public void Actualizacion_2014_01_12_1()
        {
            // Both label-range columns are added nullable in one ALTER, so existing
            // Op_componentes_lotes rows get NULL in each and the statement needs no default.
            string sql = @"ALTER TABLE dbo.Op_componentes_lotes ADD
	                Num_eti_desde bigint NULL,
	                Num_eti_hasta bigint NULL";

            db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Añade las columnas  PVP en la tabla Facturas_simpl_lineas
        /// </summary>
        [FechaActualizacion("13/01/2014")]
        public void Actualizacion_2014_01_13_1()
        {
            // decimal(15,6) leaves nine digits before the point, so the largest PVP it stores is
            // 999999999.999999. Existing lines get NULL.
            var sql = @"ALTER TABLE dbo.Facturas_simpl_lineas ADD
	                PVP decimal(15,6) NULL";

            db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Añade las columnas  valor_dto_esp en la tabla Facturas_simpl_lineas
        /// </summary>
        [FechaActualizacion("14/01/2014")]
        public void Actualizacion_2014_01_14_1()
        {
            // decimal(5,2) caps Valor_dto_esp at 999.99, so a 12.5 discount is stored as 12.50. A
            // value with more than three integer digits makes the insert fail with an overflow
            // error.
            var sql = @"ALTER TABLE dbo.Facturas_simpl_lineas ADD
	                Valor_dto_esp decimal(5,2) NULL";

            db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Añade las columnas  Tiempo_invertido en la tabla Op
        /// </summary>
        [FechaActualizacion("16/01/2014")]
        public void Actualizacion_2014_01_16_1()
        {
            // decimal(7,2) holds up to 99999.99 in Tiempo_invertido. Existing Op rows start as
            // NULL.
            var sql = @"ALTER TABLE dbo.Op ADD
	                Tiempo_invertido decimal(7,2) NULL";

            db.ExecuteStoreCommand(sql);
        }


        /// <summary>
        /// Quita el campo cantidad y añade cantidad bruta, cantidad neta y calibre en la tabla Liquidaciones_lineas,
        /// y vuelve a crear la tabla Liquidaciones_parametros con un id para identificar las líneas
        /// </summary>
        [FechaActualizacion("17/01/2014")]
        public void Actualizacion_2014_01_17_1()
        {
            // Dropping Cantidad discards its values, and nothing copies them into Cantidad_bruta
            // or Cantidad_neta, which start NULL on every existing line. The drop fails if an
            // index or constraint still depends on Cantidad.
            var sql = "ALTER TABLE Liquidaciones_lineas DROP COLUMN Cantidad";
            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE Liquidaciones_lineas ADD Cantidad_bruta decimal(15,2) NULL";
            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE Liquidaciones_lineas ADD Cantidad_neta Decimal(15,2) NULL";
            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE Liquidaciones_lineas ADD Fk_calibre nvarchar(10) NULL";
            db.ExecuteStoreCommand(sql);

            // This must follow the add of Fk_calibre, and it needs Calibres.Codigo to be a key
            // with a matching nvarchar(10) type. Lines whose Fk_calibre is NULL are not checked.
            sql = @"ALTER TABLE dbo.Liquidaciones_lineas ADD CONSTRAINT
	                    FK_Liquidaciones_lineas_Calibres FOREIGN KEY
	                    (
	                    Fk_calibre
	                    ) REFERENCES dbo.Calibres
	                    (
	                    Codigo
	                    ) ON UPDATE  NO ACTION 
	                     ON DELETE  NO ACTION ";

            db.ExecuteStoreCommand(sql);


            //Lo crea de nuevo con la nueva estructura

            sql = "DROP TABLE Liquidaciones_parametros";
            // Dropping the table deletes every stored parameter row. The drop fails while any
            // other table holds a foreign key to it.
            db.ExecuteStoreCommand(sql);

            // Rows are identified by the Id uniqueidentifier, which becomes the primary key below,
            // so the same Fk_liquidacion, Linea and Fk_parametro trio may appear more than once.
            // Id has no default, so every insert must supply it.
            sql = @"CREATE TABLE dbo.Liquidaciones_parametros
	(
	Id uniqueidentifier NOT NULL,
	Fk_liquidacion bigint NOT NULL,
	Linea int NOT NULL,
	Fk_parametro int NOT NULL,
	Valor_precio decimal(15, 6) NOT NULL,
	Valor decimal(15, 6) NOT NULL,
	Descripcion nvarchar(200) NULL,
	Penal_bonif tinyint NULL,
	Quilos_importe tinyint NULL,
	Tipo_valor tinyint NULL,
	Tipo_aplicacion tinyint NULL,
	Param_desde decimal(15, 6) NULL,
	Param_hasta decimal(15, 6) NULL,
	Quilos_importe_penal_bonif decimal(15, 6) NULL
	)  ON [PRIMARY]";

            db.ExecuteStoreCommand(sql);


            sql = @"ALTER TABLE dbo.Liquidaciones_parametros ADD CONSTRAINT
	PK_Liquidaciones_parametros PRIMARY KEY CLUSTERED 
	(
	Id
	) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";

            db.ExecuteStoreCommand(sql);

            // This composite key needs Liquidaciones_lineas to have a primary key or unique
            // constraint on (Fk_liquidacion, Linea). With NO ACTION, deleting a line that still
            // has parameter rows fails.
            sql = @"ALTER TABLE dbo.Liquidaciones_parametros ADD CONSTRAINT
	FK_Liquidaciones_parametros_Liquidaciones_lineas FOREIGN KEY
	(
	Fk_liquidacion,
	Linea
	) REFERENCES dbo.Liquidaciones_lineas
	(
	Fk_liquidacion,
	Linea
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";

            db.ExecuteStoreCommand(sql);


            // Fk_parametro is int, so Parametros_analisis.Codigo must be an int key for this
            // constraint to be created.
            sql = @"ALTER TABLE dbo.Liquidaciones_parametros ADD CONSTRAINT
	FK_Liquidaciones_parametros_Parametros_analisis FOREIGN KEY
	(
	Fk_parametro
	) REFERENCES dbo.Parametros_analisis
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION ";

            db.ExecuteStoreCommand(sql);

        }


        /// <summary>
        /// Creates the Retenciones table, then adds its defaults, its key and three foreign keys.
        /// The table starts empty, so no existing row can fail the foreign-key checks.
        /// </summary>
        [FechaActualizacion("18/01/2014")]
        public void Actualizacion_2014_01_18_1()
        {
            string sql = @"CREATE TABLE dbo.Retenciones
	                (
	                Id uniqueidentifier NOT NULL,
	                Fk_seccion int NOT NULL,
	                Tipo_liq smallint NOT NULL,
	                Fk_persona nvarchar(15) NULL,
	                Descripcion nvarchar(200) NOT NULL,
	                Tipo_valor tinyint NOT NULL,
	                Valor decimal(15, 6) NOT NULL,
	                Tipo_aplicacion tinyint NOT NULL,
	                Capital_social bit NOT NULL,
	                Fk_cuenta_contable nvarchar(12) NULL,
	                Pc_despues_pago_cuenta bit NOT NULL
	                )  ON [PRIMARY]";

            db.ExecuteStoreCommand(sql);

            // With DEFAULT 0, an insert that omits Capital_social stores false instead of breaking
            // the NOT NULL rule. The same holds for Pc_despues_pago_cuenta below.
            sql = @"ALTER TABLE dbo.Retenciones ADD CONSTRAINT
	DF_Retenciones_Capital_social DEFAULT 0 FOR Capital_social";

            db.ExecuteStoreCommand(sql);


            sql = @"ALTER TABLE dbo.Retenciones ADD CONSTRAINT
	DF_Retenciones_Pc_despues_pago_cuenta DEFAULT 0 FOR Pc_despues_pago_cuenta";

            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Retenciones ADD CONSTRAINT
	PK_Retenciones PRIMARY KEY CLUSTERED 
	(
	Id
	) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";

            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Retenciones ADD CONSTRAINT
	FK_Retenciones_Secciones FOREIGN KEY
	(
	Fk_seccion
	) REFERENCES dbo.Secciones
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";

            db.ExecuteStoreCommand(sql);


            // Fk_persona and Fk_cuenta_contable are nullable, so a retention with either left NULL
            // passes these keys unchecked. Fk_seccion is NOT NULL and must always match a
            // Secciones row.
            sql = @"ALTER TABLE dbo.Retenciones ADD CONSTRAINT
	FK_Retenciones_Personas FOREIGN KEY
	(
	Fk_persona
	) REFERENCES dbo.Personas
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";

            db.ExecuteStoreCommand(sql);


            sql = @"ALTER TABLE dbo.Retenciones ADD CONSTRAINT
	FK_Retenciones_Asientos_cuentas_contables FOREIGN KEY
	(
	Fk_cuenta_contable
	) REFERENCES dbo.Asientos_cuentas_contables
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION 
	";

            db.ExecuteStoreCommand(sql);

        }


        /// <summary>
        /// Vuelve a crear la tabla Liquidaciones_retenciones para tener los campos en su estado inicial
        /// </summary>
        [FechaActualizacion("19/01/2014")]
        public void Actualizacion_2014_01_19_1()
        {
            // The drop deletes every existing Liquidaciones_retenciones row before the table is
            // recreated later in this method. It fails while another table references it by
            // foreign key.
            string sql = "DROP TABLE Liquidaciones_retenciones";
            db.ExecuteStoreCommand(sql);

            //añadimos al liquidaciones_lineas los campos de los importes de las columnas q añadimos en la factura
            sql = "ALTER TABLE Liquidaciones_lineas ADD Cantidad_bruta_original decimal(15,2) NULL";
            db.ExecuteStoreCommand(sql);
            sql = "ALTER TABLE Liquidaciones_lineas ADD Cantidad_neta_original decimal(15,2) NULL";
            db.ExecuteStoreCommand(sql);

            // Four amount columns follow. All are decimal(15,2) and nullable, so existing lines
            // hold NULL until something fills them.
            sql = "ALTER TABLE Liquidaciones_lineas ADD Importe_bruto decimal(15,2) NULL";
            db.ExecuteStoreCommand(sql);
            sql = "ALTER TABLE Liquidaciones_lineas ADD Importe_penal decimal(15,2) NULL";
            db.ExecuteStoreCommand(sql);
            sql = "ALTER TABLE Liquidaciones_lineas ADD Imp_ret_antes_impuestos decimal(15,2) NULL";
            db.ExecuteStoreCommand(sql);
            sql = "ALTER TABLE Liquidaciones_lineas ADD Imp_ret_desp_impuestos decimal(15,2) NULL";
            db.ExecuteStoreCommand(sql);

            // Descripcion, Tipo_valor, Valor, Tipo_aplicacion, Capital_social and
            // Fk_cuenta_contable repeat the columns of Retenciones, so each row stores its own
            // copy of those values beside Fk_retencion. Importe_retencion is NOT NULL with no
            // default, so every insert must give it.
            sql = @"CREATE TABLE dbo.Liquidaciones_retenciones
	(
	Id uniqueidentifier NOT NULL,
	Fk_liquidacion bigint NOT NULL,
	Linea int NOT NULL,
	Fk_retencion uniqueidentifier NOT NULL,
	[Descripcion] [nvarchar](200) NOT NULL,
	[Tipo_valor] [tinyint] NOT NULL,
	[Valor] [decimal](15, 6) NOT NULL,
	[Tipo_aplicacion] [tinyint] NOT NULL,
	[Capital_social] [bit] NOT NULL,
	[Fk_cuenta_contable] [nvarchar](12) NULL,
    [Importe_retencion] [decimal](15,2) NOT NULL
	)  ON [PRIMARY]";


            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Liquidaciones_retenciones ADD CONSTRAINT
	PK_Liquidaciones_retenciones PRIMARY KEY CLUSTERED 
	(
	Id
	) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";

            db.ExecuteStoreCommand(sql);

            // Ties each retention to a liquidation line through the same composite key that
            // Liquidaciones_parametros uses, with the same key requirement on
            // Liquidaciones_lineas.
            sql = @"ALTER TABLE dbo.Liquidaciones_retenciones ADD CONSTRAINT
	FK_Liquidaciones_retenciones_Liquidaciones_lineas FOREIGN KEY
	(
	Fk_liquidacion,
	Linea
	) REFERENCES dbo.Liquidaciones_lineas
	(
	Fk_liquidacion,
	Linea
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";


            db.ExecuteStoreCommand(sql);

            // WITH CHECK validates existing rows, and the freshly created table has none. A NULL
            // Fk_cuenta_contable is not checked.
            sql = @"ALTER TABLE [dbo].[Liquidaciones_retenciones]  WITH CHECK ADD  CONSTRAINT [FK_Liquidaciones_retenciones_Asientos_cuentas_contables] FOREIGN KEY([Fk_cuenta_contable])
REFERENCES [dbo].[Asientos_cuentas_contables] ([Codigo])";

            db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Hace obligatorio Albaran_serie en la tabla Liquidaciones_lineas y la enlaza con Alb_liq_lin
        /// </summary>
        [FechaActualizacion("20/01/2014")]
        public void Actualizacion_2014_01_20_1()
        {
            // This fails if any existing line has a NULL Albaran_serie, so those rows must be
            // filled first. NOT NULL matters for the key below, because SQL Server skips a
            // composite foreign-key check whenever any of its columns is NULL.
            string sql = @"ALTER TABLe dbo.Liquidaciones_lineas ALTER COLUMN Albaran_serie nvarchar(6) NOT NULL";
            db.ExecuteStoreCommand(sql);


            // The three columns must match the types of Serie, Numero and Linea in Alb_liq_lin,
            // which needs a primary key or unique constraint over them. Any existing line whose
            // non-NULL triple matches no row there makes this statement fail.
            sql = @"ALTER TABLE dbo.Liquidaciones_lineas ADD 
             CONSTRAINT FK_Liquidaciones_lineas_Alb_liq_lin 
             FOREIGN KEY 
             (
                 Albaran_serie,
                 Albaran_numero,
                 Albaran_linea
                 ) REFERENCES dbo.Alb_liq_lin
                 (
                     Serie,
                     Numero,
                     Linea
                 )  ON UPDATE NO ACTION ON DELETE NO ACTION";

            db.ExecuteStoreCommand(sql);

        }

        /// <summary>
        /// Añade el campo iva incluido a la tabla facturas_simpl_lineas
        /// </summary>
        [FechaActualizacion("21/01/2014")]
        public void Actualizacion_2014_01_21_1()
        {
            // Nullable bit, so existing lines are neither true nor false until the value is set.
            var sql = "ALTER TABLE dbo.Facturas_simpl_lineas ADD Tarifa_iva_incluido bit NULL";
            db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Añade el campo Importe_impuestos_incluidos a la tabla facturas_simpl_lineas
        /// </summary>
        [FechaActualizacion("23/01/2014")]
        public void Actualizacion_2014_01_23_1()
        {
            // Uses the same decimal(15,6) range as PVP, up to 999999999.999999, and existing lines
            // get NULL.
            var sql = "ALTER TABLE dbo.Facturas_simpl_lineas ADD Importe_impuestos_incluidos decimal(15,6) NULL";
            db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Añade el id a la tabla Alb_liq para controlar la retrocompatibilidad
        /// </summary>
        [FechaActualizacion("24/01/2014")]
        public void Actualizacion_2014_01_24_1()
        {
            // Because the column is NOT NULL with a default, SQL Server fills each existing
            // Alb_liq row with its own NEWID() value. Nothing here makes Id a key or unique.
            var sql = "ALTER TABLE dbo.Alb_liq ADD Id uniqueidentifier NOT NULL CONSTRAINT DF_Alb_liq_Id DEFAULT NEWID()";
            db.ExecuteStoreCommand(sql);
        }


        /// <summary>
        /// Nuevasd tablas de las hojas de carga 
        /// </summary>
        [FechaActualizacion("25/01/2014")]
        public void Actualizacion_2014_01_25_1()
        {
            // The header table is created before the line table, since lines reference it. Serie
            // and Numero start nullable and a later method makes them NOT NULL.
            string sql = @"CREATE TABLE [dbo].[Hoja_carga_cabecera](
	            [Id] [uniqueidentifier] NOT NULL,
	            [Serie] [nvarchar](4) NULL,
	            [Numero] [bigint] NULL,
	            [Fk_centro] [int] NULL,
	            [Fecha_hora] [datetime] NULL,
	            [Fecha_carga] [datetime] NULL,
	            [Fk_transportista] [nvarchar](15) NULL,
	            [Matricula1] [nvarchar](15) NULL,
	            [Matricula2] [nvarchar](15) NULL,
	            [Fk_forma_envio] [int] NULL,
	            [Porte] [nvarchar](8) NULL,
	            [Notas] [nvarchar](1000) NULL,
	            [Notas_internas] [nvarchar](1000) NULL,
	            [Estado] [tinyint] NULL,
             CONSTRAINT [PK_Hoja_carga_cabecera] PRIMARY KEY CLUSTERED 
            (
	            [Id] ASC
            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
            ) ON [PRIMARY]";

            db.ExecuteStoreCommand(sql);

            // Each foreign key is added WITH CHECK and then enabled with CHECK CONSTRAINT. On this
            // empty table neither step has rows to test.
            sql = @"ALTER TABLE [dbo].[Hoja_carga_cabecera]  WITH CHECK ADD  CONSTRAINT [FK_Hoja_carga_cabecera_Centros] FOREIGN KEY([Fk_centro])
                REFERENCES [dbo].[Centros] ([Codigo])";

            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE [dbo].[Hoja_carga_cabecera] CHECK
                CONSTRAINT[FK_Hoja_carga_cabecera_Centros]";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE [dbo].[Hoja_carga_cabecera]  WITH CHECK ADD  CONSTRAINT [FK_Hoja_carga_cabecera_Formas_envio] FOREIGN KEY([Fk_forma_envio])
                    REFERENCES [dbo].[Formas_envio] ([Codigo])";
            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE [dbo].[Hoja_carga_cabecera] CHECK CONSTRAINT [FK_Hoja_carga_cabecera_Formas_envio]";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE [dbo].[Hoja_carga_cabecera]  WITH CHECK ADD  CONSTRAINT [FK_Hoja_carga_cabecera_Personas] FOREIGN KEY([Fk_transportista])
                    REFERENCES [dbo].[Personas] ([Codigo])";
            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE [dbo].[Hoja_carga_cabecera] CHECK CONSTRAINT [FK_Hoja_carga_cabecera_Personas]";
            db.ExecuteStoreCommand(sql);


            // Fk_cabecera is nullable, so a line may exist without a header. Fk_linea_ped_asociado
            // points at a Ped_venta_lineas row by its uniqueidentifier Id.
            sql = @"CREATE TABLE [dbo].[Hoja_carga_linea](
	            [Id] [uniqueidentifier] NOT NULL,
	            [Fk_cabecera] [uniqueidentifier] NULL,
	            [Serie] [nvarchar](4) NULL,
	            [Numero] [bigint] NULL,
	            [Fk_linea_ped_asociado] [uniqueidentifier] NULL,
	            [Fk_cliente] [nvarchar](15) NULL,
	            [Fk_articulo] [nvarchar](15) NULL,
	            [Cantidad] [decimal](15, 6) NULL,
	            [Fk_almacen] [nvarchar](15) NULL,
	            [Lote] [nvarchar](20) NULL,
	            [Num_palets] [decimal](15, 6) NULL,
             CONSTRAINT [PK_Hoja_carga_linea] PRIMARY KEY CLUSTERED 
            (
	            [Id] ASC
            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
            ) ON [PRIMARY]";

            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE [dbo].[Hoja_carga_linea]  WITH CHECK ADD  CONSTRAINT [FK_Hoja_carga_linea_Almacenes] FOREIGN KEY([Fk_almacen])
                REFERENCES [dbo].[Almacenes] ([Codigo])";
            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE [dbo].[Hoja_carga_linea] CHECK CONSTRAINT [FK_Hoja_carga_linea_Almacenes]";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE [dbo].[Hoja_carga_linea]  WITH CHECK ADD  CONSTRAINT [FK_Hoja_carga_linea_Articulos] FOREIGN KEY([Fk_articulo])
                REFERENCES [dbo].[Articulos] ([Codigo])";
            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE [dbo].[Hoja_carga_linea] CHECK CONSTRAINT [FK_Hoja_carga_linea_Articulos]";
            db.ExecuteStoreCommand(sql);

            // With ON DELETE CASCADE, deleting a header deletes every line whose Fk_cabecera
            // points to it. The other keys here use NO ACTION and block deletes of rows they
            // reference.
            sql = @"ALTER TABLE [dbo].[Hoja_carga_linea]  WITH CHECK ADD  CONSTRAINT [FK_Hoja_carga_linea_Hoja_carga_cabecera] FOREIGN KEY([Fk_cabecera])
                REFERENCES [dbo].[Hoja_carga_cabecera] ([Id]) ON DELETE CASCADE";
            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE [dbo].[Hoja_carga_linea] CHECK CONSTRAINT [FK_Hoja_carga_linea_Hoja_carga_cabecera]";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE [dbo].[Hoja_carga_linea]  WITH CHECK ADD  CONSTRAINT [FK_Hoja_carga_linea_Ped_venta_lineas] FOREIGN KEY([Fk_linea_ped_asociado])
                REFERENCES [dbo].[Ped_venta_lineas] ([Id])";
            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE [dbo].[Hoja_carga_linea] CHECK CONSTRAINT [FK_Hoja_carga_linea_Ped_venta_lineas]";
            db.ExecuteStoreCommand(sql);

            // Fk_transportista on the header and Fk_cliente on the line both point at
            // Personas.Codigo.
            sql = @"ALTER TABLE [dbo].[Hoja_carga_linea]  WITH CHECK ADD  CONSTRAINT [FK_Hoja_carga_linea_Personas] FOREIGN KEY([Fk_cliente])
                    REFERENCES [dbo].[Personas] ([Codigo])";
            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE [dbo].[Hoja_carga_linea] CHECK CONSTRAINT [FK_Hoja_carga_linea_Personas]";
            db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Nueva columna articulo cosecha
        /// </summary>
        [FechaActualizacion("26/01/2014")]
        public void Actualizacion_2014_01_26_1()
        {
            // NOT NULL with DEFAULT 0 fills every existing article with 0, so the statement
            // succeeds on a populated table.
            string sql = "ALTER TABLE dbo.Articulos ADD Articulo_cosecha  BIT NOT NULL CONSTRAINT DF_Articulos_Articulo_cosecha DEFAULT 0";
            db.ExecuteStoreCommand(sql);


            // All five condition columns are nullable and are added in one statement.
            // Coef_corrector is decimal(5,2), so it tops out at 999.99.
            sql = "ALTER TABLE dbo.Liq_plantillas_lineas ADD Fk_param_cond_no_aplicar int NULL,Param_condicion_operador tinyint NULL,Param_condicion_valor decimal(15, 6) NULL,Limite decimal(15, 6) NULL,Coef_corrector decimal (5,2) NULL";
            db.ExecuteStoreCommand(sql);

            // ON DELETE CASCADE means deleting a Parametros_analisis row also deletes every
            // template line naming it in Fk_param_cond_no_aplicar. Lines with NULL in that column
            // are not linked.
            sql = "ALTER TABLE dbo.Liq_plantillas_lineas ADD CONSTRAINT FK_Liq_plantillas_lineas_Parametros_analisis1 FOREIGN KEY(Fk_param_cond_no_aplicar) REFERENCES dbo.Parametros_analisis(Codigo) ON UPDATE  NO ACTION ON DELETE  CASCADE ";
            db.ExecuteStoreCommand(sql);

        }

        /// <summary>
        /// Nuevas columnas q faltan en liquidaciones_parámetros para las bonificaciones por condición
        /// </summary>
        [FechaActualizacion("27/01/2014")]
        public void Actualizacion_2014_01_27_1()
        {
            // Adds to the Liquidaciones_parametros table rebuilt earlier. Limite and
            // Coef_corrector repeat the types given to Liq_plantillas_lineas, so a value copied
            // from a template line fits unchanged.
            string sql = "ALTER TABLE dbo.Liquidaciones_parametros ADD Valor_penal_bonif decimal(15, 6) NULL,Limite decimal(15, 6) NULL,Coef_corrector decimal(5, 2) NULL";
            db.ExecuteStoreCommand(sql);
            

        }

        /// <summary>
        /// Nueva columna para a los artículos
        /// </summary>
        [FechaActualizacion("28/01/2014")]
        public void Actualizacion_2014_01_28_1()
        {
            // decimal(12,6) leaves six integer digits, so Cte_transformacion reaches at most
            // 999999.999999. Existing articles get NULL.
            string sql = "ALTER TABLE dbo.Articulos ADD Cte_transformacion decimal(12, 6) NULL";
            db.ExecuteStoreCommand(sql);

        }

        /// <summary>
        /// Nuevas tablas para las series de las hojas de carga
        /// </summary>
        [FechaActualizacion("29/01/2014")]
        public void Actualizacion_2014_01_29_1()
        {
            // The series table is created empty, so the foreign key below fails if any existing
            // header already holds a non-NULL Serie. Headers with a NULL Serie pass.
            string sql =
@"CREATE TABLE [dbo].[Series_hojas_carga](
	                [Serie] [nvarchar](4) NOT NULL,
	                [Descripcion] [nvarchar](100) NULL,
	                [Ultimo_numero] [bigint] NULL,
                 CONSTRAINT [PK_Series_hojas_carga] PRIMARY KEY CLUSTERED 
                (
	                [Serie] ASC
                )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                ) ON [PRIMARY]";

            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE [dbo].[Hoja_carga_cabecera]  WITH CHECK ADD  CONSTRAINT [FK_Hoja_carga_cabecera_Series_hojas_carga] FOREIGN KEY([Serie])
                    REFERENCES [dbo].[Series_hojas_carga] ([Serie])";
            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE [dbo].[Hoja_carga_cabecera] CHECK CONSTRAINT [FK_Hoja_carga_cabecera_Series_hojas_carga]";
            db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Serie y numero de la hora de carga pasan a ser Not null
        /// </summary>
        [FechaActualizacion("30/01/2014")]
        public void Actualizacion_2014_01_30_1()
        {
            // Each ALTER fails if any existing header has NULL in that column, so headers without
            // Serie or Numero must be filled or removed first. Serie keeps nvarchar(4), equal to
            // Series_hojas_carga.Serie.
            string sql = @"ALTER TABLE Hoja_carga_cabecera
                ALTER COLUMN Serie nvarchar(4) NOT NULL";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE Hoja_carga_cabecera
                ALTER COLUMN Numero bigint NOT NULL";
            db.ExecuteStoreCommand(sql);
        }



        /// <summary>
        /// Moves Liquidaciones_retenciones from the line level to the liquidation level. It drops
        /// the composite key to Liquidaciones_lineas, adds keys to Retenciones and Liquidaciones,
        /// removes Linea, and puts three totals on Liquidaciones.
        /// </summary>
        [FechaActualizacion("01/02/2014")]
        public void Actualizacion_2014_02_01_1()
        {
            // This must run before Linea is dropped, because SQL Server will not drop a column
            // that a foreign key still uses.
            var sql = "ALTER TABLE dbo.Liquidaciones_retenciones DROP CONSTRAINT FK_Liquidaciones_retenciones_Liquidaciones_lineas";
            db.ExecuteStoreCommand(sql);

            // Retenciones.Id is that table's primary key, so every Fk_retencion must match an
            // existing retention. Any existing row that does not makes this statement fail.
            sql = "ALTER TABLE dbo.Liquidaciones_retenciones ADD CONSTRAINT FK_Liquidaciones_retenciones_Retenciones FOREIGN KEY(Fk_retencion) REFERENCES dbo.Retenciones(Id) ON UPDATE  NO ACTION ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sql);

            // Fk_liquidacion is bigint, so Liquidaciones.Id must be a bigint key. NO ACTION blocks
            // deleting a liquidation that still has retention rows.
            sql = "ALTER TABLE dbo.Liquidaciones_retenciones ADD CONSTRAINT FK_Liquidaciones_retenciones_Liquidaciones FOREIGN KEY(Fk_liquidacion) REFERENCES dbo.Liquidaciones(Id) ON UPDATE  NO ACTION ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE dbo.Liquidaciones_retenciones DROP COLUMN Linea";
            db.ExecuteStoreCommand(sql);

            // The three totals are decimal(15,6), with six decimals and nine integer digits,
            // against thirteen integer digits for the decimal(15,2) line amounts.
            sql = "ALTER TABLE dbo.Liquidaciones ADD Importe_ret_antes_imp decimal(15,6)";
            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE dbo.Liquidaciones ADD Importe_ret_despues_imp decimal(15,6)";
            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE dbo.Liquidaciones ADD Importe_bruto decimal(15,6)";
            db.ExecuteStoreCommand(sql);

        }

        /// <summary>
        /// Rebuilds Liquidaciones_impuestos: the old table and all its rows are dropped, then it is
        /// recreated with an Id key and amounts per tax code of a liquidation. Nothing makes the
        /// pair Fk_liquidacion and Codigo_impuesto unique.
        /// </summary>
        [FechaActualizacion("02/02/2014")]
        public void Actualizacion_2014_02_02_1()
        {
            var sql = "DROP TABLE Liquidaciones_impuestos";
            db.ExecuteStoreCommand(sql);

            // Built by concatenation, so each piece must carry its own separator, and each column
            // piece ends with a comma. Valor_iva, Valor_recargo and Valor_irpf are decimal(5,2),
            // at most 999.99, while the amounts are decimal(15,6).
            sql = "CREATE TABLE [dbo].[Liquidaciones_impuestos](" +
	"[Id] [uniqueidentifier] NOT NULL," +
	"[Fk_liquidacion] [bigint] NOT NULL," +
	"[Codigo_impuesto] [smallint] NOT NULL," +
	"[Importe_bruto] [decimal](15, 6) NULL," +
	"[Importe_ret_antes_imp] [decimal](15, 6) NULL," +
	"[Importe_base] [decimal](15, 6) NULL," +
	"[Valor_iva] [decimal](5, 2) NULL," +
	"[Importe_iva] [decimal](15, 6) NULL," +
	"[Valor_recargo] [decimal](5, 2) NULL," +
	"[Importe_recargo] [decimal](15, 6) NULL," +
	"[Valor_irpf] [decimal](5, 2) NULL," +
	"[Importe_irpf] [decimal](15, 6) NULL," +
	"[Importe_imp_incluidos] [decimal](15, 6) NULL," +
	"[Importe_ret_despues_imp] [decimal](15, 6) NULL," +
	"[Importe_final] [decimal](15, 6) NULL," +
 "CONSTRAINT [PK_Liquidaciones_impuestos_1] PRIMARY KEY CLUSTERED " +
"(" +
	"[Id] ASC" +
") WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]" +
") ON [PRIMARY]";

            db.ExecuteStoreCommand(sql);

            // The pieces join with no space, giving ")REFERENCES[dbo]", which T-SQL still parses
            // because parentheses and brackets end tokens. WITH CHECK tests the new, empty table.
            sql = "ALTER TABLE[dbo].[Liquidaciones_impuestos] WITH CHECK  " +
"ADD CONSTRAINT [FK_Liquidaciones_impuestos_liquidaciones] FOREIGN KEY ([Fk_liquidacion])" +
"REFERENCES[dbo].[Liquidaciones]([Id])";
            db.ExecuteStoreCommand(sql);

            // Codigo_impuesto is smallint, so Impuestos.Codigo must be a smallint key for the
            // constraint to be created.
            sql = "ALTER TABLE[dbo].[Liquidaciones_impuestos] WITH CHECK " +
"ADD CONSTRAINT [FK_Liquidaciones_impuestos_Impuestos] FOREIGN KEY ([Codigo_impuesto])" +
"REFERENCES[dbo].[Impuestos]([Codigo])";
            db.ExecuteStoreCommand(sql);
        }

    }
}
