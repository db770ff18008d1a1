
/*
 * Extends the database schema step by step: each public method of this part of BBDD is one schema
 * update, tagged with a FechaActualizacion attribute, that sends fixed T-SQL strings one at a time
 * through db.ExecuteStoreCommand. Methods take no input and return nothing; they add columns,
 * tables, primary keys and foreign keys, and in two places drop tables and columns along with
 * their data. Within a method the order matters, since a foreign key can only be added after both
 * its column and the referenced table exist, and a table can only be dropped after the constraints
 * that depend on it are gone. Several methods rely on tables built by earlier ones, such as
 * Controles_aviso, Denom_origen and Ped_venta_previo. If any statement throws, the rest of that
 * method is skipped. Apart from the sys.columns check and the IF OBJECT_ID guards, nothing checks
 * whether a change already exists, so repeating a method makes SQL Server reject the first
 * statement that repeats.
 */
namespace ZaldeVel.Services.Actualizaciones;


public partial class BBDD
{
    /// <summary>
    /// Adds money columns to Liquidaciones and Pagos_cuenta as decimal(15,6): 15 digits in total
    /// with 6 after the point, so the largest value is 999999999.999999. Each ALTER must run before
    /// the matching IF OBJECT_ID step, because the FOR [column] clause of that step needs the
    /// column to exist.
    /// </summary>
    [FechaActualizacion("17/01/2013")]
    public void Actualizacion_2013_01_17_1()
    {
        // NOT NULL is accepted on a table that already has rows only because the DEFAULT is given
        // in the same statement; without the default clause SQL Server rejects this ALTER on a
        // non-empty table.
        var sSql = "ALTER TABLE Liquidaciones ADD Importe_pagar decimal(15,6) NOT NULL CONSTRAINT [DF_Liquidaciones_Importe_pagar] DEFAULT ((0))";
        
        db.ExecuteStoreCommand(sSql);

        sSql = "ALTER TABLE Liquidaciones ADD Importe_iva decimal(15,6) NOT NULL CONSTRAINT [DF_Liquidaciones_Importe_iva] DEFAULT ((0))";

        db.ExecuteStoreCommand(sSql);

        sSql = "ALTER TABLE Liquidaciones ADD Importe_irpf decimal(15,6) NOT NULL CONSTRAINT [DF_Liquidaciones_Importe_irpf] DEFAULT ((0))";

        db.ExecuteStoreCommand(sSql);

        sSql = "ALTER TABLE Pagos_cuenta ADD Importe_iva decimal(15,6) NOT NULL CONSTRAINT [DF_Pagos_cuenta_Importe_iva] DEFAULT ((0))";

        db.ExecuteStoreCommand(sSql);

        sSql = "ALTER TABLE Pagos_cuenta ADD Importe_pagar decimal(15,6) NOT NULL CONSTRAINT [DF_Pagos_cuenta_Importe_pagar] DEFAULT ((0))";

        db.ExecuteStoreCommand(sSql);

        // The defaults are created together with the columns, so existing rows get 0; these
        // steps only add a default that is still missing.
        sSql = "IF OBJECT_ID(N'[dbo].[DF_Liquidaciones_Importe_pagar]', N'D') IS NULL ALTER TABLE [dbo].[Liquidaciones] ADD  CONSTRAINT [DF_Liquidaciones_Importe_pagar]  DEFAULT ((0)) FOR [Importe_pagar]";
        
        db.ExecuteStoreCommand(sSql);

        // OBJECT_ID with type N'D' matches only a default constraint; since each ALTER above names
        // its default exactly as these checks do, the lookup succeeds whenever that ALTER ran, and
        // the ADD is skipped.
        sSql = "IF OBJECT_ID(N'[dbo].[DF_Liquidaciones_Importe_iva]', N'D') IS NULL ALTER TABLE [dbo].[Liquidaciones] ADD  CONSTRAINT [DF_Liquidaciones_Importe_iva]  DEFAULT ((0)) FOR [Importe_iva]";
        
        db.ExecuteStoreCommand(sSql);

        sSql = "IF OBJECT_ID(N'[dbo].[DF_Liquidaciones_Importe_irpf]', N'D') IS NULL ALTER TABLE [dbo].[Liquidaciones] ADD  CONSTRAINT [DF_Liquidaciones_Importe_irpf]  DEFAULT ((0)) FOR [Importe_irpf]";
        
        db.ExecuteStoreCommand(sSql);

        sSql = "IF OBJECT_ID(N'[dbo].[DF_Pagos_cuenta_Importe_iva]', N'D') IS NULL ALTER TABLE [dbo].[Pagos_cuenta] ADD  CONSTRAINT [DF_Pagos_cuenta_Importe_iva]  DEFAULT ((0)) FOR [Importe_iva]";
        
        db.ExecuteStoreCommand(sSql);

        sSql = "IF OBJECT_ID(N'[dbo].[DF_Pagos_cuenta_Importe_pagar]', N'D') IS NULL ALTER TABLE [dbo].[Pagos_cuenta] ADD  CONSTRAINT [DF_Pagos_cuenta_Importe_pagar]  DEFAULT ((0)) FOR [Importe_pagar]";
        
        db.ExecuteStoreCommand(sSql);
    }

    /// <summary>
    /// Same pattern as the previous update for one more column, Importe_base on Liquidaciones, with
    /// the same decimal(15,6) range and 0 for existing rows.
    /// </summary>
    [FechaActualizacion("18/01/2013")]
    public void Actualizacion_2013_01_18_1()
    {
        var sSql = "ALTER TABLE Liquidaciones ADD Importe_base decimal(15,6) NOT NULL CONSTRAINT [DF_Liquidaciones_Importe_base] DEFAULT ((0))";

        db.ExecuteStoreCommand(sSql);

        sSql = "IF OBJECT_ID(N'[dbo].[DF_Liquidaciones_Importe_base]', N'D') IS NULL ALTER TABLE [dbo].[Liquidaciones] ADD  CONSTRAINT [DF_Liquidaciones_Importe_base]  DEFAULT ((0)) FOR [Importe_base]";

        db.ExecuteStoreCommand(sSql);
    }

    /// <summary>
    /// Adds Fk_cuenta_contable to Facturas_venta_lineas and ties it to
    /// Asientos_cuentas_contables.Codigo.
    /// </summary>
    [FechaActualizacion("20/01/2013")]
    public void Actualizacion_2013_01_20_1()
    {
        var sSql = "ALTER TABLE Facturas_venta_lineas ADD Fk_cuenta_contable nvarchar(12) NULL";

        db.ExecuteStoreCommand(sSql);

        // No WITH clause is given, so SQL Server checks existing rows when the key is added; that
        // passes because the column was just created and is NULL everywhere, and NULL values are
        // never checked against the referenced table. NO ACTION means deleting or changing a
        // referenced Codigo fails while a line still points at it.
        sSql = "ALTER TABLE dbo.Facturas_venta_lineas ADD CONSTRAINT\r\n            FK_Facturas_venta_lineas_cuenta_contable FOREIGN KEY\r\n            (\r\n            Fk_cuenta_contable\r\n            ) REFERENCES dbo.Asientos_cuentas_contables\r\n            (\r\n            Codigo\r\n            ) ON UPDATE  NO ACTION \r\n            ON DELETE  NO ACTION ";

        db.ExecuteStoreCommand(sSql);
    }

    [FechaActualizacion("21/01/2013")]
    public void Actualizacion_2013_01_20_2()
    {
        // decimal(5,2) holds at most 999.99; a larger value raises an overflow error on write, and
        // a third decimal is rounded away.
        var sSql = "ALTER TABLE Articulos ADD Cantidad_por_bulto decimal(5,2) NULL";

        db.ExecuteStoreCommand(sSql);
    }

    /// <summary>
    /// Gives Alb_liq_lin and Campañas an optional Fk_codigo_reparto that must match
    /// Asientos_codigos_reparto.Codigo when set. Each column is added before its foreign key, and
    /// WITH CHECK validates current rows, which are all NULL in the new column and so pass.
    /// </summary>
    [FechaActualizacion("28/01/2013")]
    public void Actualizacion_2013_01_28_1()
    {
        var sSql = "ALTER TABLE Alb_liq_lin ADD Fk_codigo_reparto smallint  NULL";

        db.ExecuteStoreCommand(sSql);

        sSql = "ALTER TABLE [dbo].[Alb_liq_lin]  WITH CHECK ADD  CONSTRAINT [FK_Alb_liq_lin_repartos] FOREIGN KEY([Fk_codigo_reparto])\r\n                    REFERENCES [dbo].[Asientos_codigos_reparto] ([Codigo])";

        db.ExecuteStoreCommand(sSql);

        sSql = "ALTER TABLE Campañas ADD Fk_codigo_reparto smallint  NULL";

        db.ExecuteStoreCommand(sSql);

        sSql = "ALTER TABLE [dbo].[Campañas]  WITH CHECK ADD  CONSTRAINT [FK_Campañas_repartos] FOREIGN KEY([Fk_codigo_reparto])\r\n                    REFERENCES [dbo].[Asientos_codigos_reparto] ([Codigo])";

        db.ExecuteStoreCommand(sSql);
    }

    [FechaActualizacion("30/01/2013")]
    public void Actualizacion_2013_01_30_1()
    {
        // The sys.columns check makes this step re-runnable: if Usuario_beldedex already exists
        // on Users, nothing is altered and no error is raised.
        var sSql = "if not exists(select * from sys.columns \r\n            where Name = N'Usuario_beldedex' and Object_ID = Object_ID(N'Users'))    \r\n            begin\r\n                ALTER TABLE USERS\r\n                ADD Usuario_beldedex varchar(30) NULL;\r\n            end";

        db.ExecuteStoreCommand(sSql);
    }

    /// <summary>
    /// Creates Controles_aviso with no primary key; the next update adds one on Nombre, which works
    /// because a primary key needs a NOT NULL column and Nombre is one. The unnamed DEFAULT(0)
    /// constraints on Obligado and Aviso get names generated by SQL Server, so later scripts cannot
    /// refer to them by a fixed name.
    /// </summary>
    [FechaActualizacion("05/02/2013")]
    public void Actualizacion_2013_02_05_1()
    {
        var sSql = "CREATE TABLE dbo.Controles_aviso\r\n\t                        (\r\n\t                        Nombre nvarchar(50) NOT NULL,\r\n\t                        Obligado bit NOT NULL DEFAULT(0),\r\n\t                        Dias_anterior smallint NULL,\r\n\t                        Dias_posterior nchar(10) NULL,\r\n\t                        Valor_min decimal(18, 4) NULL,\r\n\t                        Valor_max decimal(18, 4) NULL,\r\n\t                        Aviso bit NOT NULL DEFAULT(0)\r\n\t                        )  ON [PRIMARY]";

        db.ExecuteStoreCommand(sSql);
    }

    /// <summary>
    /// Adding the clustered primary key fails if Controles_aviso already holds two rows with the
    /// same Nombre, and from then on any insert with a repeated Nombre is rejected.
    /// </summary>
    [FechaActualizacion("11/02/2013")]
    public void Actualizacion_2013_02_11_1()
    {
        var sSql = "ALTER TABLE dbo.Controles_aviso ADD CONSTRAINT\r\n\t                        PK_Controles_aviso PRIMARY KEY CLUSTERED \r\n\t                        (\r\n\t                        Nombre\r\n\t                        )";

        db.ExecuteStoreCommand(sSql);
    }

    /// <summary>
    /// ALTER COLUMN converts each stored nchar(10) value to smallint, which takes whole numbers
    /// from -32768 to 32767; any row holding text that is not such a number, for example '40000',
    /// makes the whole statement fail and leaves the column unchanged.
    /// </summary>
    [FechaActualizacion("13/02/2013")]
    public void Actualizacion_2013_02_13_1()
    {
        var sSql = "ALTER TABLE Controles_aviso ALTER COLUMN Dias_posterior smallint NULL";

        db.ExecuteStoreCommand(sSql);
    }

    /// <summary>
    /// Checkin is added as a nullable bit with no default, so existing Incidencia rows read NULL
    /// rather than 0.
    /// </summary>
    [FechaActualizacion("21/02/2013")]
    public void Actualizacion_2013_02_21_1()
    {
        var sSql = "ALTER TABLE Incidencia ADD Checkin bit";

        db.ExecuteStoreCommand(sSql);

        // Id is an IDENTITY starting at 1 and growing by 1, so inserts do not supply it. Both
        // Fk_cliente and Fk_representante reference Personas.Codigo, each through its own named
        // constraint added below.
        sSql = "CREATE TABLE [dbo].[Representante_visita](\r\n\t            [Id] [int] IDENTITY(1,1) NOT NULL,\r\n\t            [Fecha] [date] NOT NULL,\r\n\t            [Fk_representante] [nvarchar](15) NOT NULL,\r\n\t            [Fk_cliente] [nvarchar](15) NOT NULL,\r\n             CONSTRAINT [PK_Representante_visita] PRIMARY KEY CLUSTERED \r\n            (\r\n\t            [Id] ASC\r\n            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]\r\n            ) ON [PRIMARY]";

        db.ExecuteStoreCommand(sSql);

        sSql = "ALTER TABLE [dbo].[Representante_visita]  WITH CHECK ADD  CONSTRAINT [FK_Representante_visita_Personas] FOREIGN KEY([Fk_cliente])\r\n                    REFERENCES [dbo].[Personas] ([Codigo])";

        db.ExecuteStoreCommand(sSql);

        // CHECK CONSTRAINT turns enforcement on for later inserts and updates; it does not
        // re-validate existing rows, which the WITH CHECK above already did on a table that was
        // still empty.
        sSql = "ALTER TABLE [dbo].[Representante_visita] CHECK CONSTRAINT [FK_Representante_visita_Personas]";

        db.ExecuteStoreCommand(sSql);

        sSql = "ALTER TABLE [dbo].[Representante_visita]  WITH CHECK ADD  CONSTRAINT [FK_Representante_visita_Personas1] FOREIGN KEY([Fk_representante])\r\n                REFERENCES [dbo].[Personas] ([Codigo])";

        db.ExecuteStoreCommand(sSql);

        sSql = "ALTER TABLE [dbo].[Representante_visita] CHECK CONSTRAINT [FK_Representante_visita_Personas1]";

        db.ExecuteStoreCommand(sSql);
    }

    /// <summary>
    /// Links a user row to an optional Personas entry; existing users start with NULL, which the
    /// foreign key allows.
    /// </summary>
    [FechaActualizacion("26/02/2013")]
    public void Actualizacion_2013_02_26_1()
    {
        var sSql = "ALTER TABLE Users ADD Fk_persona nvarchar(15) NULL";

        db.ExecuteStoreCommand(sSql);

        sSql = "ALTER TABLE [dbo].[Users]  WITH CHECK ADD  CONSTRAINT [FK_Users_Personas] FOREIGN KEY([Fk_persona])\r\n                    REFERENCES [dbo].[Personas] ([Codigo])";

        db.ExecuteStoreCommand(sSql);

        sSql = "ALTER TABLE [dbo].[Users] CHECK CONSTRAINT [FK_Users_Personas]";

        db.ExecuteStoreCommand(sSql);
    }

    /// <summary>
    /// Both columns are nullable with a default, and SQL Server applies such a default only to rows
    /// inserted later that omit the column; existing Incidencia rows keep NULL because no WITH
    /// VALUES is given.
    /// </summary>
    [FechaActualizacion("05/03/2013")]
    public void Actualizacion_2013_03_05_1()
    {
        var sSql = "ALTER TABLE Incidencia ADD Fecha_ultima_modificacion datetime DEFAULT(getdate())";

        db.ExecuteStoreCommand(sSql);

        sSql = "ALTER TABLE Incidencia ADD Fecha_creacion datetime DEFAULT(getdate())";

        db.ExecuteStoreCommand(sSql);
    }

    /// <summary>
    /// Both nullable bit columns are added in one ALTER statement, so either both appear or neither
    /// does.
    /// </summary>
    [FechaActualizacion("08/03/2013")]
    public void Actualizacion_2013_03_08_1()
    {
        db.ExecuteStoreCommand("ALTER TABLE Representante_visita\r\n                ADD Realizada bit NULL,\r\n                Cliente_no_previsto bit NULL");
    }

    /// <summary>
    /// Codigo is a tinyint key with no IDENTITY, so the table can hold at most 256 rows, keyed 0 to
    /// 255, and every insert supplies its own Codigo.
    /// </summary>
    [FechaActualizacion("11/03/2013")]
    public void Actualizacion_2013_03_11_1()
    {
        var sSql = "CREATE TABLE [dbo].[Parametros_app_visitas](\r\n\t            [Codigo] [tinyint] NOT NULL,\r\n\t            [Fk_tipo_incidencia] [nvarchar](4) NULL,\r\n\t            [Fk_proyecto] [nvarchar](4) NULL,\r\n             CONSTRAINT [PK_Parametros_app_visitas] PRIMARY KEY CLUSTERED \r\n            (\r\n\t            [Codigo] ASC\r\n            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]\r\n            ) ON [PRIMARY]";

        db.ExecuteStoreCommand(sSql);

        // Fk_tipo_incidencia and Fk_proyecto are nullable nvarchar(4); each must match a Codigo in
        // its referenced table only when it is not NULL.
        sSql = "ALTER TABLE [dbo].[Parametros_app_visitas]  WITH CHECK ADD  CONSTRAINT [FK_Parametros_app_visitas_Tipo_incidencia] FOREIGN KEY([Fk_tipo_incidencia])\r\n                REFERENCES [dbo].[Tipo_incidencia] ([Codigo])";

        db.ExecuteStoreCommand(sSql);

        sSql = "ALTER TABLE [dbo].[Parametros_app_visitas] CHECK CONSTRAINT [FK_Parametros_app_visitas_Tipo_incidencia]";

        db.ExecuteStoreCommand(sSql);

        sSql = "ALTER TABLE [dbo].[Parametros_app_visitas]  WITH CHECK ADD  CONSTRAINT [FK_Parametros_app_visitas_Proyecto] FOREIGN KEY([Fk_proyecto])\r\n                    REFERENCES [dbo].[Proyecto] ([Codigo])";

        db.ExecuteStoreCommand(sSql);

        sSql = "ALTER TABLE [dbo].[Parametros_app_visitas] CHECK CONSTRAINT [FK_Parametros_app_visitas_Proyecto]";

        db.ExecuteStoreCommand(sSql);
    }

    /// <summary>
    /// Adds a nullable Orden to five line tables; tinyint limits it to 0 through 255, so a value of
    /// 256 or more cannot be stored.
    /// </summary>
    [FechaActualizacion("18/03/2013")]
    public void Actualizacion_2013_03_18_1()
    {
        var sSql = "ALTER TABLE dbo.Facturas_venta_lineas ADD Orden tinyint NULL";

        db.ExecuteStoreCommand(sSql);

        sSql = "ALTER TABLE dbo.Fac_compra_lineas ADD Orden tinyint NULL";

        db.ExecuteStoreCommand(sSql);

        sSql = "ALTER TABLE dbo.Alb_venta_lineas ADD Orden tinyint NULL";

        db.ExecuteStoreCommand(sSql);

        sSql = "ALTER TABLE dbo.Alb_compra_lineas ADD Orden tinyint NULL";

        db.ExecuteStoreCommand(sSql);

        sSql = "ALTER TABLE dbo.Pres_venta_lineas ADD Orden tinyint NULL";

        db.ExecuteStoreCommand(sSql);
    }

    /// <summary>
    /// Mensaje is created first because the foreign key added last in this method points at
    /// Mensaje.Codigo. TEXTIMAGE_ON is valid only because the table has an nvarchar(max) column,
    /// and it puts those large values in the PRIMARY filegroup.
    /// </summary>
    [FechaActualizacion("19/03/2013")]
    public void Actualizacion_2013_03_19_1()
    {
        var sSql = "CREATE TABLE [dbo].[Mensaje](\r\n\t                [Codigo] [nvarchar](4) NOT NULL,\r\n\t                [Descripcion_corta] [nvarchar](100) NULL,\r\n\t                [Descripcion] [nvarchar](max) NULL,\r\n                 CONSTRAINT [PK_Mensaje] PRIMARY KEY CLUSTERED \r\n                (\r\n\t                [Codigo] ASC\r\n                )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]\r\n                ) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]";

        db.ExecuteStoreCommand(sSql);

        // Admite_factura_electronica gets DEFAULT 0 but stays nullable, so existing Personas rows
        // read NULL and only later inserts that omit it get 0.
        sSql = "ALTER TABLE PERSONAS ADD Admite_factura_electronica bit DEFAULT 0,\r\n                        Correo_electronico_facturas nvarchar(100)";

        db.ExecuteStoreCommand(sSql);

        // The new column is nvarchar(4) like Mensaje.Codigo and nullable, so a Parametros row may
        // leave it unset and the foreign key below ignores it then.
        sSql = "ALTER TABLE Parametros ADD Codigo_mensaje_factura_electronica nvarchar(4) NULL";

        db.ExecuteStoreCommand(sSql);

        sSql = "ALTER TABLE [dbo].[Parametros]  WITH CHECK ADD  CONSTRAINT [FK_Parametros_Mensaje] FOREIGN KEY([Codigo_mensaje_factura_electronica])\r\n                    REFERENCES [dbo].[Mensaje] ([Codigo])";

        db.ExecuteStoreCommand(sSql);

        sSql = "ALTER TABLE [dbo].[Parametros] CHECK CONSTRAINT [FK_Parametros_Mensaje]";

        db.ExecuteStoreCommand(sSql);
    }

    /// <summary>
    /// Id is a uniqueidentifier with no default, so every insert must supply a new GUID. Fk_persona
    /// and Fk_articulo are both optional, and the Valor and Importe columns are decimal(15,2),
    /// keeping two decimals up to 9999999999999.99.
    /// </summary>
    [FechaActualizacion("19/03/2013")]
    public void Actualizacion_2013_03_19_2()
    {
        var sSql = "CREATE TABLE [dbo].[Dtos_articulo_persona](\r\n\t            [Id] [uniqueidentifier] NOT NULL,\r\n\t            [Fk_persona] nvarchar(15) NULL,\r\n\t            [Fk_articulo] nvarchar(15) NULL,\r\n\t            [Fecha_desde] [datetime] NULL,\r\n\t            [Fecha_hasta] [datetime] NULL,\r\n\t            [Tipo_dto1] [tinyint] NULL,\r\n\t            [Valor_dto1] [decimal](15, 2) NULL,\r\n\t            [Importe_dto1] [decimal](15, 2) NULL,\r\n\t            [Aplicacion_dto2] [tinyint] NULL,\r\n\t            [Tipo_dto2] [tinyint] NULL,\r\n\t            [Valor_dto2] [decimal](15, 2) NULL,\r\n\t            [Importe_dto2] [decimal](15, 2) NULL,\r\n             CONSTRAINT [PK_Dtos_articulo_persona] PRIMARY KEY CLUSTERED \r\n            (\r\n\t            [Id] ASC\r\n            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]\r\n            ) ON [PRIMARY]";

        db.ExecuteStoreCommand(sSql);

        // ON UPDATE CASCADE rewrites Fk_articulo here when an Articulos.Codigo changes, while
        // deletes keep the default NO ACTION and fail if any row still references the article; the
        // Personas key below behaves the same way for Fk_persona.
        sSql = "ALTER TABLE [dbo].[Dtos_articulo_persona]  WITH CHECK ADD  CONSTRAINT [FK_Dtos_articulo_persona_Dtos_articulo_persona] FOREIGN KEY([Fk_articulo])\r\n        REFERENCES [dbo].[Articulos] ([Codigo])\r\n        ON UPDATE CASCADE";

        db.ExecuteStoreCommand(sSql);

        sSql = "ALTER TABLE [dbo].[Dtos_articulo_persona] CHECK CONSTRAINT [FK_Dtos_articulo_persona_Dtos_articulo_persona]";

        db.ExecuteStoreCommand(sSql);

        sSql = "ALTER TABLE[dbo].[Dtos_articulo_persona]\r\n                WITH CHECK \r\n                ADD\r\n                CONSTRAINT[FK_Dtos_articulo_persona_Personas]\r\n                FOREIGN KEY \r\n                ([Fk_persona])\r\n                REFERENCES[dbo].[Personas]([Codigo])\r\n                ON UPDATE \r\n                CASCADE";

        db.ExecuteStoreCommand(sSql);

        sSql = "ALTER\r\n            TABLE[dbo].[Dtos_articulo_persona]\r\n            CHECK\r\n            CONSTRAINT[FK_Dtos_articulo_persona_Personas]";

        db.ExecuteStoreCommand(sSql);
    }

    /// <summary>
    /// Drops the four Do columns of alb_liq_lin and the Denom_origen table, discarding their data.
    /// The constraint goes first because SQL Server refuses to drop a column or table that a
    /// constraint still depends on.
    /// </summary>
    [FechaActualizacion("24/03/2013")]
    public void Actualizacion_2013_03_24_1()
    {
        var sSql = "ALTER TABLE alb_liq_lin DROP CONSTRAINT FK_alb_liq_lin_Denom_origen";

        db.ExecuteStoreCommand(sSql);

        sSql = "alter table alb_liq_lin drop column Do";

        db.ExecuteStoreCommand(sSql);

        sSql = "alter table alb_liq_lin drop column Do_bodega1";

        db.ExecuteStoreCommand(sSql);

        sSql = "alter table alb_liq_lin drop column Do_bodega2";

        db.ExecuteStoreCommand(sSql);

        sSql = "alter table alb_liq_lin drop column Do_bodega3";

        db.ExecuteStoreCommand(sSql);

        sSql = "DROP TABLE Denom_origen";

        db.ExecuteStoreCommand(sSql);
    }

    /// <summary>
    /// Rebuilds Denom_origen with a smallint Codigo, an optional Tipo_seccion and Codigo_rvc; it
    /// starts empty, so nothing from the dropped table comes back. ON UPDATE CASCADE on
    /// Tipo_seccion follows changes to Tipos_secciones.Codigo, while deleting a referenced section
    /// fails.
    /// </summary>
    [FechaActualizacion("25/03/2013")]
    public void Actualizacion_2013_03_25_1()
    {
        var sSql = "CREATE TABLE [dbo].[Denom_origen](\r\n                [Codigo] [smallint] NOT NULL,\r\n                [Descripcion] [nvarchar](50) NULL,\r\n                [Tipo_seccion] [nvarchar](2) NULL,\r\n                [Codigo_rvc][nvarchar](10) NULL,\r\n                CONSTRAINT [PK_Denom_origen] PRIMARY KEY CLUSTERED \r\n                (\r\n                [Codigo] ASC\r\n                )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]\r\n                ) ON [PRIMARY]";

        db.ExecuteStoreCommand(sSql);

        sSql = "ALTER TABLE dbo.Denom_origen ADD CONSTRAINT\r\n\t        FK_Denom_origen_Tipos_secciones FOREIGN KEY\r\n\t        (\r\n\t        Tipo_seccion\r\n\t        ) REFERENCES dbo.Tipos_secciones\r\n\t        (\r\n\t        Codigo\r\n\t        ) ON UPDATE  CASCADE \r\n\t         ON DELETE  NO ACTION ";

        db.ExecuteStoreCommand(sSql);

        // One statement adds three nullable Do columns, Codigo_rvc and one foreign key per Do
        // column, so the columns exist when each constraint is created; all three keys point at
        // the same Denom_origen.Codigo and existing rows start with NULL in each.
        sSql = "ALTER TABLE [dbo].[Alb_liq_lin] \r\n                ADD [Do_1] [smallint] NULL,\r\n                [Do_2] [smallint] NULL,\r\n                [Do_3] [smallint] NULL,\r\n                [Codigo_rvc][nvarchar](10) NULL,\r\n                CONSTRAINT\r\n\t            FK_Do_1_Denom_origen FOREIGN KEY\r\n\t            (\r\n\t            Do_1\r\n\t            ) REFERENCES dbo.Denom_origen\r\n\t            (\r\n\t            Codigo\r\n\t            ) ON UPDATE  NO ACTION \r\n\t             ON DELETE  NO ACTION,\r\n                CONSTRAINT\r\n\t            FK_Do_2_Denom_origen FOREIGN KEY\r\n\t            (\r\n\t            Do_2\r\n\t            ) REFERENCES dbo.Denom_origen\r\n\t            (\r\n\t            Codigo\r\n\t            ) ON UPDATE  NO ACTION \r\n\t             ON DELETE  NO ACTION,\r\n                CONSTRAINT\r\n\t            FK_Do_3_Denom_origen FOREIGN KEY\r\n\t            (\r\n\t            Do_3\r\n\t            ) REFERENCES dbo.Denom_origen\r\n\t            (\r\n\t            Codigo\r\n\t            ) ON UPDATE  NO ACTION \r\n\t             ON DELETE  NO ACTION ";

        db.ExecuteStoreCommand(sSql);
    }

    /// <summary>
    /// Fk_Do is NOT NULL, so every row refers to one Denom_origen and follows it when its Codigo
    /// changes through ON UPDATE CASCADE. The number columns are int, so a range such as
    /// Numero_desde 1 to Numero_hasta 5000 fits, with 2147483647 as the upper limit.
    /// </summary>
    [FechaActualizacion("26/03/2013")]
    public void Actualizacion_2013_03_26_1()
    {
        var sSql = "CREATE TABLE [dbo].[Denom_origen_sellos](\r\n\t        [Id] [uniqueidentifier] NOT NULL,\r\n\t        [Fk_Do] [smallint] NOT NULL,\r\n\t        [Serie] [nvarchar](10) NULL,\r\n\t        [Descripcion] [nvarchar](50) NULL,\r\n\t        [Fecha] [date] NULL,\r\n\t        [Numero_desde] [int] NULL,\r\n\t        [Numero_hasta] [int] NULL,\r\n\t        [Ultimo_numero] [int] NULL,\r\n             CONSTRAINT [PK_Denom_origen_sellos] PRIMARY KEY CLUSTERED \r\n            (\r\n\t            [Id] ASC\r\n            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]\r\n            ) ON [PRIMARY]";

        db.ExecuteStoreCommand(sSql);

        sSql = "ALTER TABLE [dbo].[Denom_origen_sellos]  WITH CHECK ADD  CONSTRAINT [FK_Denom_origen_sellos_Denom_origen] FOREIGN KEY([Fk_Do])\r\n                    REFERENCES [dbo].[Denom_origen] ([Codigo])\r\n                    ON UPDATE CASCADE";

        db.ExecuteStoreCommand(sSql);
    }

    /// <summary>
    /// Adds five settings to Parametros in one statement; Requiere_ssl is nullable with DEFAULT 0,
    /// so existing Parametros rows read NULL and only later inserts that omit it get 0.
    /// </summary>
    [FechaActualizacion("01/04/2013")]
    public void Actualizacion_2013_04_01_1()
    {
        var sSql = "ALTER TABLE Parametros ADD\r\n\t                        Servidor_correo_smtp nvarchar(100),\r\n\t                        Nombre_usuario_correo nvarchar(50),\r\n\t                        Password_correo nvarchar(100),\r\n                            Direccion_correo_saliente nvarchar(100),\r\n                            Requiere_ssl bit DEFAULT 0";

        db.ExecuteStoreCommand(sSql);
    }

    /// <summary>
    /// Tarifas_articulo_cliente is dropped with its rows before the new table is created, and none
    /// of its data is copied into Tarifas_articulo_persona.
    /// </summary>
    [FechaActualizacion("02/04/2013")]
    public void Actualizacion_2013_04_02_1()
    {
        var sSql = "DROP TABLE Tarifas_articulo_cliente";

        db.ExecuteStoreCommand(sSql);

        // Fk_articulo, Fk_persona and both dates are NOT NULL, while Fk_representante is optional;
        // the three foreign keys below have no cascade, so a referenced article or person cannot
        // be deleted or have its Codigo changed while a price row uses it.
        sSql = "CREATE TABLE [dbo].[Tarifas_articulo_persona](\r\n\t                    [Id] [uniqueidentifier] NOT NULL,\r\n\t                    [Fk_articulo] [nvarchar] (15) NOT NULL,\r\n\t                    [Fk_persona] [nvarchar] (15) NOT NULL,\r\n\t                    [Fk_representante] [nvarchar] (15) NULL,\r\n\t                    [Fecha_desde] [date] NOT NULL,\r\n\t                    [Fecha_hasta] [date] NOT NULL,\r\n\t                    [Precio] [decimal](15, 6) NULL,\r\n                     CONSTRAINT [PK_Tarifas_articulo_persona_1] PRIMARY KEY CLUSTERED \r\n                    (\r\n\t                    [Id] ASC\r\n                    )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]\r\n                    ) ON [PRIMARY]";

        db.ExecuteStoreCommand(sSql);

        sSql = "ALTER TABLE [dbo].[Tarifas_articulo_persona]  WITH CHECK ADD  CONSTRAINT [FK_Tarifas_articulo_persona_Articulos] FOREIGN KEY([Fk_articulo])\r\nREFERENCES [dbo].[Articulos] ([Codigo])";

        db.ExecuteStoreCommand(sSql);

        sSql = "ALTER TABLE [dbo].[Tarifas_articulo_persona]  WITH CHECK ADD  CONSTRAINT [FK_Tarifas_articulo_persona_Personas] FOREIGN KEY([Fk_persona])\r\nREFERENCES [dbo].[Personas] ([Codigo])";

        db.ExecuteStoreCommand(sSql);

        sSql = "ALTER TABLE [dbo].[Tarifas_articulo_persona]  WITH CHECK ADD  CONSTRAINT [FK_Tarifas_articulo_persona_Representante] FOREIGN KEY([Fk_representante])\r\nREFERENCES [dbo].[Personas] ([Codigo])";

        db.ExecuteStoreCommand(sSql);
    }

    /// <summary>
    /// Adds two nullable text columns to Parametros, one of up to 200 characters and one of up to
    /// 50.
    /// </summary>
    [FechaActualizacion("04/04/2013")]
    public void Actualizacion_2013_04_04_1()
    {
        var sSql = "ALTER TABLE Parametros ADD\r\n\t                        Ruta_certificado_firma_electronica nvarchar(200),\r\n\t                        Password_certificado_firma_electronica nvarchar(50)";

        db.ExecuteStoreCommand(sSql);
    }

    /// <summary>
    /// Creates a header table and a line table; the header comes first because the last foreign key
    /// makes each line's Fk_ped_venta_previo match a Ped_venta_previo.Id. With no cascade, a header
    /// cannot be deleted while lines still point at it, so its lines must be removed first.
    /// </summary>
    [FechaActualizacion("08/04/2013")]
    public void Actualizacion_2013_04_08_1()
    {
        var sSql = "CREATE TABLE [dbo].[Ped_venta_previo](\r\n\t[Id] [uniqueidentifier] NOT NULL,\r\n\t[Fecha_hora] [datetime] NOT NULL,\r\n\t[Fk_persona] nvarchar(15) NOT NULL,\r\n\t[Fk_representante] nvarchar(15) NULL,\r\n\t[Observaciones] [nvarchar](200) NULL,\r\n CONSTRAINT [PK_Ped_venta_previo] PRIMARY KEY CLUSTERED \r\n([Id] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]\r\n) ON [PRIMARY]";

        db.ExecuteStoreCommand(sSql);

        sSql = "ALTER TABLE [dbo].[Ped_venta_previo]  WITH CHECK ADD  CONSTRAINT [FK_Ped_venta_previo_Personas] FOREIGN KEY([Fk_persona])\r\nREFERENCES [dbo].[Personas] ([Codigo])";

        db.ExecuteStoreCommand(sSql);

        sSql = "ALTER TABLE [dbo].[Ped_venta_previo]  WITH CHECK ADD  CONSTRAINT [FK_Ped_venta_previo_Representantes] FOREIGN KEY([Fk_representante])\r\nREFERENCES [dbo].[Personas] ([Codigo])";

        db.ExecuteStoreCommand(sSql);

        // Cantidad is decimal(15,2), so a quantity such as 12.345 is stored rounded to 12.35.
        sSql = "CREATE TABLE [dbo].[Ped_venta_previo_lineas](\r\n\t[Id] [uniqueidentifier] NOT NULL,\r\n\t[Fk_ped_venta_previo] [uniqueidentifier] NOT NULL,\t\r\n\t[Fk_articulo] [nvarchar] (15) NOT NULL,\r\n\t[Cantidad] [decimal](15, 2) NOT NULL,\r\n CONSTRAINT [PK_Ped_venta_previo_lineas] PRIMARY KEY CLUSTERED \r\n([Id] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]\r\n) ON [PRIMARY]";

        db.ExecuteStoreCommand(sSql);

        sSql = "ALTER TABLE [dbo].[Ped_venta_previo_lineas]  WITH CHECK ADD  CONSTRAINT [FK_Ped_venta_previo_lineas_Articulos] FOREIGN KEY([Fk_articulo])\r\nREFERENCES [dbo].[Articulos] ([Codigo])";

        db.ExecuteStoreCommand(sSql);

        sSql = "ALTER TABLE [dbo].[Ped_venta_previo_lineas]  WITH CHECK ADD  CONSTRAINT [FK_Ped_venta_previo_lineas_Cabecera] FOREIGN KEY([Fk_ped_venta_previo])\r\nREFERENCES [dbo].[Ped_venta_previo] ([Id])";

        db.ExecuteStoreCommand(sSql);
    }

    /// <summary>
    /// Estado is NOT NULL with a default, so unlike the nullable columns with defaults above, every
    /// existing Ped_venta_previo row is filled with 0; the default constraint gets a name generated
    /// by SQL Server.
    /// </summary>
    [FechaActualizacion("09/04/2013")]
    public void Actualizacion_2013_04_09_1()
    {
        var sSql = "ALTER TABLE Ped_venta_previo ADD\r\n\t                        Estado smallint NOT NULL DEFAULT(0)";

        db.ExecuteStoreCommand(sSql);
    }
}
