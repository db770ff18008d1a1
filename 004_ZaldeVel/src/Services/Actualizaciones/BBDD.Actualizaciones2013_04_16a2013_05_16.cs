/*
 * Schema upgrade steps for a SQL Server database. Each step is a public method tagged with a
 * FechaActualizacion date string, and it sends T-SQL text one statement at a time through
 * db.ExecuteStoreCommand. The methods create tables, add or drop columns, and drop and recreate
 * foreign keys and defaults; they return nothing and read no data back. Inside a method the
 * statements depend on their order: a column or referenced table is created before any constraint
 * that names it, and a constraint is dropped before it is redefined under the same name. Some
 * steps reshape objects made by earlier methods, such as the Escandallo and OP_control_pesos
 * tables, so later methods assume earlier ones have run.
 */
using System.Transactions;
using SolrelorNetCoreFunciones;

namespace ZaldeVel.Services.Actualizaciones;

public partial class BBDD
{
    /// <summary>
    /// Drops and recreates the line-to-header foreign key so that deleting a Ped_venta_previo row
    /// also deletes its Ped_venta_previo_lineas rows, while header key updates stay blocked as long
    /// as lines reference it. The DROP raises a SQL error if the constraint does not exist, so the
    /// method cannot be run twice on the same schema.
    /// </summary>
    [FechaActualizacion("16/04/2013")]
    public void Actualizacion_2013_04_16_1()
    {
        var sql = @"ALTER TABLE dbo.Ped_venta_previo_lineas
	                DROP CONSTRAINT FK_Ped_venta_previo_lineas_Cabecera";
        db.ExecuteStoreCommand(sql);
        // The name can be reused only after the DROP above, since SQL Server rejects a second
        // constraint with the same name on the table.
        sql = @"ALTER TABLE dbo.Ped_venta_previo_lineas ADD CONSTRAINT
	                FK_Ped_venta_previo_lineas_Cabecera FOREIGN KEY
	                (
	                Fk_ped_venta_previo
	                ) REFERENCES dbo.Ped_venta_previo
	                (
	                Id
	                ) ON UPDATE  NO ACTION 
	                 ON DELETE  CASCADE";
        db.ExecuteStoreCommand(sql);
    }

    /// <summary>
    /// Adds six nullable nvarchar(4) series columns to Parametros and ties each one, plus the
    /// existing Serie_facturas_venta, to the Serie key of its own series table.
    /// </summary>
    [FechaActualizacion("17/04/2013")]
    public void Actualizacion_2013_04_17_1()
    {
        // The existing invoice-series key is dropped first and re-added below with ON UPDATE
        // CASCADE, so renaming a Serie code in Series_facturas_venta rewrites the Parametros value
        // instead of failing.
        var sql = @"ALTER TABLE dbo.Parametros
	DROP CONSTRAINT FK_Parametros_Series_facturas_venta";
        db.ExecuteStoreCommand(sql);
        // The new columns start NULL on every existing row, and NULL values pass foreign key
        // checks, so the constraints that follow succeed on any data already in Parametros.
        sql = @"ALTER TABLE dbo.Parametros ADD
	Serie_pres_venta nvarchar(4) NULL,
	Serie_ped_venta nvarchar(4) NULL,
	Serie_alb_venta nvarchar(4) NULL,
	Serie_ped_compra nvarchar(4) NULL,
	Serie_alb_compra nvarchar(4) NULL,
	Serie_fac_compra nvarchar(4) NULL";

        db.ExecuteStoreCommand(sql);
        sql = @"ALTER TABLE dbo.Parametros ADD CONSTRAINT
	FK_Parametros_Series_facturas_venta FOREIGN KEY
	(
	Serie_facturas_venta
	) REFERENCES dbo.Series_facturas_venta
	(
	Serie
	) ON UPDATE  CASCADE 
	 ON DELETE  NO ACTION";
        db.ExecuteStoreCommand(sql);
        // Same pattern for each series column: ON UPDATE CASCADE follows code changes in the
        // series table, while ON DELETE NO ACTION makes deleting a series that Parametros still
        // points to fail.
        sql = @"ALTER TABLE dbo.Parametros ADD CONSTRAINT
	FK_Parametros_Series_pres_venta FOREIGN KEY
	(
	Serie_pres_venta
	) REFERENCES dbo.Series_presupuestos_venta
	(
	Serie
	) ON UPDATE  CASCADE 
	 ON DELETE  NO ACTION";
        db.ExecuteStoreCommand(sql);
        sql = @"ALTER TABLE dbo.Parametros ADD CONSTRAINT
	FK_Parametros_Series_pedidos_venta FOREIGN KEY
	(
	Serie_ped_venta
	) REFERENCES dbo.Series_pedidos_venta
	(
	Serie
	) ON UPDATE  CASCADE 
	 ON DELETE  NO ACTION";
        db.ExecuteStoreCommand(sql);
        sql = @"ALTER TABLE dbo.Parametros ADD CONSTRAINT
	FK_Parametros_Series_albaranes_venta FOREIGN KEY
	(
	Serie_alb_venta
	) REFERENCES dbo.Series_albaranes_venta
	(
	Serie
	) ON UPDATE  CASCADE 
	 ON DELETE  NO ACTION";
        db.ExecuteStoreCommand(sql);
        sql = @"ALTER TABLE dbo.Parametros ADD CONSTRAINT
	FK_Parametros_Series_pedidos_compra FOREIGN KEY
	(
	Serie_ped_compra
	) REFERENCES dbo.Series_pedidos_compra
	(
	Serie
	) ON UPDATE  CASCADE 
	 ON DELETE  NO ACTION";
        db.ExecuteStoreCommand(sql);
        sql = @"ALTER TABLE dbo.Parametros ADD CONSTRAINT
	FK_Parametros_Series_albaranes_compra FOREIGN KEY
	(
	Serie_alb_compra
	) REFERENCES dbo.Series_albaranes_compra
	(
	Serie
	) ON UPDATE  CASCADE 
	 ON DELETE  NO ACTION";
        db.ExecuteStoreCommand(sql);
        sql = @"ALTER TABLE dbo.Parametros ADD CONSTRAINT
	FK_Parametros_Series_facturas_compra FOREIGN KEY
	(
	Serie_fac_compra
	) REFERENCES dbo.Series_facturas_compra
	(
	Serie
	) ON UPDATE  CASCADE 
	 ON DELETE  NO ACTION";
        db.ExecuteStoreCommand(sql);
    }

    /// <summary>
    /// Recreates the Ped_venta_previo_lineas key once more, now WITH CHECK, so any existing line
    /// whose Fk_ped_venta_previo has no matching header makes the ADD fail. ON DELETE CASCADE is
    /// kept, and the update rule falls back to the default NO ACTION.
    /// </summary>
    [FechaActualizacion("22/04/2013")]
    public void Actualizacion_2013_04_22_1()
    {
        var sql = @"ALTER TABLE [dbo].[Ped_venta_previo_lineas] DROP CONSTRAINT [FK_Ped_venta_previo_lineas_Cabecera]";
        db.ExecuteStoreCommand(sql);
        sql = @"ALTER TABLE [dbo].[Ped_venta_previo_lineas]  WITH CHECK ADD  CONSTRAINT [FK_Ped_venta_previo_lineas_Cabecera] FOREIGN KEY([Fk_ped_venta_previo])
                REFERENCES [dbo].[Ped_venta_previo] ([Id]) ON DELETE CASCADE";
        db.ExecuteStoreCommand(sql);
        // CHECK CONSTRAINT marks the key as enabled, so the server enforces it on later inserts
        // and updates.
        sql = @"ALTER TABLE [dbo].[Ped_venta_previo_lineas] CHECK CONSTRAINT [FK_Ped_venta_previo_lineas_Cabecera]";
        db.ExecuteStoreCommand(sql);
    }

    [FechaActualizacion("24/04/2013")]
    public void Actualizacion_2013_04_24_1()
    {
        var sql = @"ALTER TABLE [dbo].[Denom_origen_sellos] ADD aux_codigo int";
        db.ExecuteStoreCommand(sql);
    }

    [FechaActualizacion("28/04/2013")]
    public void Actualizacion_2013_04_28_1()
    {
        // The column is added before the constraint that names it. Personas.Codigo becomes the
        // target, and with no ON DELETE rule a Personas row still referenced by Documentacion
        // cannot be deleted.
        var sql = @"ALTER TABLE [dbo].[Documentacion] ADD Fk_representante nvarchar(15) NULL";
        db.ExecuteStoreCommand(sql);
        sql = @"ALTER TABLE [dbo].[Documentacion]  WITH CHECK ADD  CONSTRAINT [FK_Documentacion_Representante] FOREIGN KEY([Fk_representante])
                REFERENCES [dbo].[Personas] ([Codigo])";
        db.ExecuteStoreCommand(sql);
        sql = @"ALTER TABLE [dbo].[Documentacion] CHECK CONSTRAINT [FK_Documentacion_Representante]";
        db.ExecuteStoreCommand(sql);
    }

    /// <summary>
    /// Creates a header table Escandallo_cabecera and a line table Escandallo_linea, each keyed by
    /// a uniqueidentifier Id and each pointing to Articulos.Codigo. The header is created first
    /// because the line table's key to it needs the referenced table to exist.
    /// </summary>
    [FechaActualizacion("29/04/2013")]
    public void Actualizacion_2013_04_29_1()
    {
        var sql = @"CREATE TABLE [dbo].[Escandallo_cabecera](
	            [Id] [uniqueidentifier] NOT NULL,
	            [Fk_articulo] [nvarchar] (15) NULL,
	            [Descripcion] [nvarchar](200) NULL,
	            [Fecha_desde] [datetime] NULL,
	            [Fecha_hasta] [datetime] NULL,
	            [Observaciones] [nvarchar](500) NULL,
             CONSTRAINT [PK_Escandallo_cabecera] PRIMARY KEY CLUSTERED 
            (
	            [Id] ASC
            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
            ) ON [PRIMARY]";
        db.ExecuteStoreCommand(sql);
        sql = @"ALTER TABLE [dbo].[Escandallo_cabecera]  WITH CHECK ADD  CONSTRAINT [FK_Escandallo_cabecera_Articulos] FOREIGN KEY([Fk_articulo])
            REFERENCES [dbo].[Articulos] ([Codigo])";
        db.ExecuteStoreCommand(sql);
        sql = @"ALTER TABLE [dbo].[Escandallo_cabecera] CHECK CONSTRAINT [FK_Escandallo_cabecera_Articulos]";
        db.ExecuteStoreCommand(sql);
        // Cantidad is decimal(16,6): ten digits before the point and six after, so
        // 1234567890.123456 is the widest shape it holds.
        sql = @"CREATE TABLE [dbo].[Escandallo_linea](
	            [Id] [uniqueidentifier] NOT NULL,
	            [Fk_escandallo_cabecera] [uniqueidentifier] NULL,
	            [Fk_articulo_inferior] [nvarchar] (15) NULL,
	            [Cantidad] [decimal](16, 6) NULL,
	            [Orden] [smallint] NULL,
	            [Observaciones] [nvarchar](500) NULL,
             CONSTRAINT [PK_Escandallo_linea] PRIMARY KEY CLUSTERED 
            (
	            [Id] ASC
            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
            ) ON [PRIMARY]";
        db.ExecuteStoreCommand(sql);
        sql = @"ALTER TABLE [dbo].[Escandallo_linea]  WITH CHECK ADD  CONSTRAINT [FK_Escandallo_linea_Articulos] FOREIGN KEY([Fk_articulo_inferior])
            REFERENCES [dbo].[Articulos] ([Codigo])";
        db.ExecuteStoreCommand(sql);
        sql = @"ALTER TABLE [dbo].[Escandallo_linea] CHECK CONSTRAINT [FK_Escandallo_linea_Articulos]";
        db.ExecuteStoreCommand(sql);
        // Deleting a header removes its lines through ON DELETE CASCADE. The article keys use the
        // default NO ACTION, so an article used by any header or line cannot be deleted.
        sql = @"ALTER TABLE [dbo].[Escandallo_linea]  WITH CHECK ADD  CONSTRAINT [FK_Escandallo_linea_Escandallo_cabecera] FOREIGN KEY([Fk_escandallo_cabecera])
            REFERENCES [dbo].[Escandallo_cabecera] ([Id]) ON DELETE CASCADE";
        db.ExecuteStoreCommand(sql);
        sql = @"ALTER TABLE [dbo].[Escandallo_linea] CHECK CONSTRAINT [FK_Escandallo_linea_Escandallo_cabecera]";
        db.ExecuteStoreCommand(sql);
    }

    /// <summary>
    /// The default applies only to inserts that omit Tipo_liq, and rows already in Alb_liq keep
    /// their current value. The statement fails if a constraint named DF_Alb_liq_Tipo_liq or any
    /// other default already exists on the column.
    /// </summary>
    [FechaActualizacion("01/05/2013")]
    public void Actualizacion_2013_05_1_1()
    {
        var sql = @"ALTER TABLE dbo.Alb_liq ADD CONSTRAINT DF_Alb_liq_Tipo_liq DEFAULT 1 FOR Tipo_liq";
        db.ExecuteStoreCommand(sql);
    }

    /// <summary>
    /// Replaces Observaciones with Observaciones_linea by dropping one column and adding the other
    /// rather than renaming. Text already stored in Escandallo_linea is discarded, and every
    /// existing line starts with NULL in the new column.
    /// </summary>
    [FechaActualizacion("03/05/2013")]
    public void Actualizacion_2013_05_3_1()
    {
        var sql = @"ALTER TABLE dbo.Escandallo_linea DROP COLUMN Observaciones";
        db.ExecuteStoreCommand(sql);
        sql = @"ALTER TABLE dbo.Escandallo_linea ADD Observaciones_linea [nvarchar](500) NULL";
        db.ExecuteStoreCommand(sql);
    }


    /// <summary>
    /// Builds the weighing-control pair: OP_control_pesos_cabecera holds OP, article, customer and
    /// weight fields, and OP_control_pesos_linea holds one row per control. Fk_cabecera is NOT NULL
    /// with ON DELETE CASCADE, so every line needs a header and is deleted along with it.
    /// Fecha_control must always be set.
    /// </summary>
    [FechaActualizacion("06/05/2013")]
    public void Actualizacion_2013_05_6_1()
    {
        var sql = @"CREATE TABLE [dbo].[OP_control_pesos_cabecera](
	            [Id] [uniqueidentifier] NOT NULL,
	            [OP] [nvarchar](20) NULL,
	            [Fk_articulo] [nvarchar] (15) NULL,
	            [Tara] [decimal](15, 6) NULL,
	            [Peso] [decimal](15, 6) NULL,
	            [Desviacion] [decimal](10, 4) NULL,
	            [Fk_cliente] nvarchar(15) NULL,
	            [Fecha] [datetime] NULL,
             CONSTRAINT [PK_OP_control_pesos_cabecera] PRIMARY KEY CLUSTERED 
            (
	            [Id] ASC
            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
            ) ON [PRIMARY]";
        db.ExecuteStoreCommand(sql);
        sql = @"ALTER TABLE [dbo].[OP_control_pesos_cabecera]  WITH CHECK ADD  CONSTRAINT [FK_OP_control_pesos_cabecera_Articulos] FOREIGN KEY([Fk_articulo])
                REFERENCES [dbo].[Articulos] ([Codigo])";
        db.ExecuteStoreCommand(sql);
        sql = @"ALTER TABLE [dbo].[OP_control_pesos_cabecera] CHECK CONSTRAINT [FK_OP_control_pesos_cabecera_Articulos]";
        db.ExecuteStoreCommand(sql);
        sql = @"ALTER TABLE [dbo].[OP_control_pesos_cabecera]  WITH CHECK ADD  CONSTRAINT [FK_OP_control_pesos_cabecera_Personas] FOREIGN KEY([Fk_cliente])
                REFERENCES [dbo].[Personas] ([Codigo])";
        db.ExecuteStoreCommand(sql);
        sql = @"ALTER TABLE [dbo].[OP_control_pesos_cabecera] CHECK CONSTRAINT [FK_OP_control_pesos_cabecera_Personas]";
        db.ExecuteStoreCommand(sql);
        sql = @"CREATE TABLE [dbo].[OP_control_pesos_linea](
	            [Id] [uniqueidentifier] NOT NULL,
	            [Fk_cabecera] [uniqueidentifier] NOT NULL,
	            [Operario] [nvarchar](50) NULL,
	            [Fecha_control] [datetime] NOT NULL,
	            [Numero_elemento] [smallint] NULL,
	            [Tara_media] [decimal](15, 6) NULL,
	            [Peso_bruto] [decimal](15, 6) NULL,
	            [Apto] [bit] NULL,
	            [Es_muestra] [bit] NULL,
             CONSTRAINT [PK_OP_control_pesos_linea] PRIMARY KEY CLUSTERED 
            (
	            [Id] ASC
            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
            ) ON [PRIMARY]";
        db.ExecuteStoreCommand(sql);
        sql = @"ALTER TABLE [dbo].[OP_control_pesos_linea]  WITH CHECK ADD  CONSTRAINT [FK_OP_control_pesos_linea_OP_control_pesos_cabecera] FOREIGN KEY([Fk_cabecera])
                REFERENCES [dbo].[OP_control_pesos_cabecera] ([Id]) ON DELETE CASCADE";
        db.ExecuteStoreCommand(sql);
        sql = @"ALTER TABLE [dbo].[OP_control_pesos_linea] CHECK CONSTRAINT [FK_OP_control_pesos_linea_OP_control_pesos_cabecera]";
        db.ExecuteStoreCommand(sql);
    }

    /// <summary>
    /// Adds nullable decimal(15,6) weight fields, with up to nine digits before the point and six
    /// after, to Articulos and both weighing tables, plus a nullable Fecha_cierre. Existing rows
    /// start with NULL in each.
    /// </summary>
    [FechaActualizacion("07/05/2013")]
    public void Actualizacion_2013_05_07_1()
    {
        var sql = @"ALTER TABLE dbo.Articulos ADD Peso_teorico [decimal](15, 6) NULL";
        db.ExecuteStoreCommand(sql);
        sql = @"ALTER TABLE dbo.OP_control_pesos_cabecera ADD Fecha_cierre datetime NULL";
        db.ExecuteStoreCommand(sql);
        sql = @"ALTER TABLE dbo.OP_control_pesos_cabecera ADD Peso_teorico [decimal](15, 6) NULL";
        db.ExecuteStoreCommand(sql);
        sql = @"ALTER TABLE dbo.OP_control_pesos_linea ADD Tara [decimal](15, 6) NULL";
        db.ExecuteStoreCommand(sql);
        sql = @"ALTER TABLE dbo.OP_control_pesos_linea ADD Peso_neto [decimal](15, 6) NULL";
        db.ExecuteStoreCommand(sql);
    }

    /// <summary>
    /// Maquina is keyed by an int Codigo with no identity, so every insert must supply it. The
    /// table must exist before the Fk_maquina key can reference it.
    /// </summary>
    [FechaActualizacion("08/05/2013")]
    public void Actualizacion_2013_05_08_1()
    {
        var sql = @"CREATE TABLE [dbo].[Maquina](
	                [Codigo] [int] NOT NULL,
	                [Descripcion] [nvarchar](150) NULL,
	                [Num_muestras_minimo] [smallint] NULL,
                 CONSTRAINT [PK_Maquina] PRIMARY KEY CLUSTERED 
                (
	                [Codigo] ASC
                )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                ) ON [PRIMARY]";
        db.ExecuteStoreCommand(sql);
        sql = @"ALTER TABLE dbo.OP_control_pesos_cabecera ADD Fk_maquina [int] NULL";
        db.ExecuteStoreCommand(sql);
        sql = @"ALTER TABLE [dbo].[OP_control_pesos_cabecera]  WITH CHECK ADD  CONSTRAINT [FK_OP_control_pesos_cabecera_Maquina] FOREIGN KEY([Fk_maquina])
                REFERENCES [dbo].[Maquina] ([Codigo])";
        db.ExecuteStoreCommand(sql);
        sql = @"ALTER TABLE [dbo].[OP_control_pesos_cabecera] CHECK CONSTRAINT [FK_OP_control_pesos_cabecera_Maquina]";
        db.ExecuteStoreCommand(sql);
        sql = @"ALTER TABLE dbo.Articulos ADD Porcent_tolerancia_min_inferior [decimal](5, 2) NULL";
        db.ExecuteStoreCommand(sql);
        // decimal(7,5) keeps five decimals and two integer digits, so the widest value is
        // 99.99999.
        sql = @"ALTER TABLE dbo.Parametros ADD Variable_t_student [decimal](7, 5) NULL";
        db.ExecuteStoreCommand(sql);
        sql = @"ALTER TABLE dbo.OP_control_pesos_linea ADD Diferencia_teorico_neto [decimal](15, 6) NULL";
        db.ExecuteStoreCommand(sql);
        // Dropping Desviacion deletes its stored values for every header. It runs last, after the
        // additions, and fails if any constraint or index still depends on the column.
        sql = @"ALTER TABLE dbo.OP_control_pesos_cabecera DROP COLUMN Desviacion";
        db.ExecuteStoreCommand(sql);
    }

    /// <summary>
    /// NOT NULL with DEFAULT 0 lets the column be added to a table that already has rows, and SQL
    /// Server fills those rows with 0. The default constraint is unnamed, so the server generates
    /// its name, and any later drop has to look that name up first.
    /// </summary>
    [FechaActualizacion("10/05/2013")]
    public void Actualizacion_2013_05_10_1()
    {
        var sql = @"ALTER TABLE dbo.OP_control_pesos_cabecera ADD Muestreo_previo_cerrado [bit] NOT NULL DEFAULT 0";
        db.ExecuteStoreCommand(sql);
    }

    /// <summary>
    /// decimal(5,2) holds at most 999.99. Actualizacion_2013_05_16_1 drops this column again, so
    /// after both steps run it is absent and its values are gone.
    /// </summary>
    [FechaActualizacion("11/05/2013")]
    public void Actualizacion_2013_05_11_1()
    {
        var sql = @"ALTER TABLE dbo.OP_control_pesos_cabecera ADD Porcent_tolerancia_inferior [decimal] (5,2) NULL";
        db.ExecuteStoreCommand(sql);
    }

    [FechaActualizacion("12/05/2013")]
    public void Actualizacion_2013_05_12_1()
    {
        var sql = @"ALTER TABLE dbo.Parametros ADD Password_supervisor [varchar](50) NULL";
        db.ExecuteStoreCommand(sql);
    }

    /// <summary>
    /// decimal(12,3) allows nine integer digits and three decimals, e.g. 123456789.123.
    /// </summary>
    [FechaActualizacion("13/05/2013")]
    public void Actualizacion_2013_05_13_1()
    {
        var sql = @"ALTER TABLE dbo.Articulos ADD Tara_teorica [decimal] (12,3) NULL";
        db.ExecuteStoreCommand(sql);
    }

    /// <summary>
    /// Adds Ultima_fecha_impresion with no default to four document tables. It then creates
    /// Personas_colaboradores without a key and adds its clustered primary key on Id in a separate
    /// statement.
    /// </summary>
    [FechaActualizacion("14/05/2013")]
    public void Actualizacion_2013_05_14_1()
    {
        var sql = @"ALTER TABLE dbo.Facturas_venta ADD Ultima_fecha_impresion [datetime]";
        db.ExecuteStoreCommand(sql);
        sql = @"ALTER TABLE dbo.Fac_compra ADD Ultima_fecha_impresion [datetime]";
        db.ExecuteStoreCommand(sql);
        sql = @"ALTER TABLE dbo.Alb_compra ADD Ultima_fecha_impresion [datetime]";
        db.ExecuteStoreCommand(sql);
        sql = @"ALTER TABLE dbo.Alb_venta ADD Ultima_fecha_impresion [datetime]";
        db.ExecuteStoreCommand(sql);
        sql = @"CREATE TABLE dbo.Personas_colaboradores
	                    (
	                    Id uniqueidentifier NOT NULL,
	                    Fk_persona nvarchar(15) NOT NULL,
	                    Fecha_alta date NOT NULL,
	                    Fecha_baja date NULL,
	                    Tipo tinyint NOT NULL,
	                    Numero nvarchar(30) NULL
	                    )  ON [PRIMARY]";
        db.ExecuteStoreCommand(sql);
        sql = @"ALTER TABLE dbo.Personas_colaboradores ADD CONSTRAINT
	                    PK_Personas_colaboradores PRIMARY KEY CLUSTERED 
	                    (
	                    Id
	                    ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
        db.ExecuteStoreCommand(sql);
        // ON DELETE CASCADE removes a person's colaborador rows together with the person, while ON
        // UPDATE NO ACTION blocks changing a Personas.Codigo that still has rows here. Fk_persona
        // is NOT NULL, so every row must name an existing person.
        sql = @"ALTER TABLE dbo.Personas_colaboradores ADD CONSTRAINT
	                FK_Personas_colaboradores_Personas FOREIGN KEY
	                (
	                Fk_persona
	                ) REFERENCES dbo.Personas
	                (
	                Codigo
	                ) ON UPDATE  NO ACTION 
	                 ON DELETE  CASCADE ";
        db.ExecuteStoreCommand(sql);
    }

    [FechaActualizacion("15/05/2013")]
    public void Actualizacion_2013_05_15_1()
    {
        var sql = @"ALTER TABLE dbo.Articulos ADD Peso_minimo [decimal] (15,6) NULL";
        db.ExecuteStoreCommand(sql);
    }

    /// <summary>
    /// Adds Peso_minimo before dropping Porcent_tolerancia_inferior. The drop discards the stored
    /// tolerance values and fails if the 11/05/2013 step never added the column.
    /// </summary>
    [FechaActualizacion("16/05/2013")]
    public void Actualizacion_2013_05_16_1()
    {
        var sql = @"ALTER TABLE dbo.OP_control_pesos_cabecera ADD Peso_minimo [decimal] (15,6) NULL";
        db.ExecuteStoreCommand(sql);
        sql = @"ALTER TABLE dbo.OP_control_pesos_cabecera DROP COLUMN Porcent_tolerancia_inferior";
        db.ExecuteStoreCommand(sql);
    }
}
