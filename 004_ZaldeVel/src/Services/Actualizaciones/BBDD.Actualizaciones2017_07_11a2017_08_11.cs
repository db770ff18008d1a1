/*
 * Applies dated schema changes to a SQL Server database, one public method per date, each sending
 * raw T-SQL through the db field's ExecuteStoreCommand and discarding the affected-row count it
 * returns. Several methods build on objects created by earlier ones, so they have to run in date
 * order. For example, Ped_compra_lineas_lotes is created on 07/11 and extended on 07/13, and the
 * Alb_compra_previo tables are created on 07/30 and only linked by foreign keys on 07/31. None of
 * them checks whether a column, table or constraint already exists, so running a method a second
 * time makes SQL Server reject the duplicate.
 */
using System;

namespace ZaldeVel.Services.Actualizaciones
{
    public partial class BBDD
    {

        /// <summary>
        /// Creates the lot table for purchase order lines, then adds its two foreign keys as
        /// separate commands. If a later command fails, the table from the first one stays in place
        /// unless an enclosing transaction rolls it back.
        /// </summary>
        [FechaActualizacion("11/07/2017")]
        public void Actualizacion_2017_07_11()
        {
            // Cantidad and Lote are the only NOT NULL columns besides Id. The costs and quantities
            // use six decimal places, so a value such as 1.2345678 is rounded to 1.234568.
            var sql = @"CREATE TABLE [dbo].[Ped_compra_lineas_lotes](
            [Id] [uniqueidentifier] NOT NULL,
            [fk_Id_linea] [uniqueidentifier] NULL,
            [Almacen] [nvarchar](15) NULL,
            [Lote] [nvarchar](20) NOT NULL,
            [Lote_etiqueta] [nvarchar](20) NULL,
            [Precio_coste_lote] [decimal](15, 6) NULL,
            [Cantidad] [decimal](15, 6) NOT NULL,
            [Pmp] [decimal](15, 6) NULL,
            [Pmp_lote] [decimal](15, 6) NULL,
            CONSTRAINT [PK_Ped_compra_lineas_lotes_1] PRIMARY KEY CLUSTERED 
            (
            [Id] ASC
            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
            ) ON [PRIMARY]";
            db.ExecuteStoreCommand(sql);

            // WITH CHECK validates existing rows, which the new table does not yet have. The
            // cascades mean that deleting a purchase order line deletes its lot rows, and that
            // changing the line's Id rewrites fk_Id_linea.
            sql = @"ALTER TABLE [dbo].[Ped_compra_lineas_lotes]  WITH CHECK ADD  CONSTRAINT [FK_Ped_compra_lineas_lotes_Ped_compra_lineas] FOREIGN KEY([fk_Id_linea])
            REFERENCES [dbo].[Ped_compra_lineas] ([Id])
            ON UPDATE CASCADE
            ON DELETE CASCADE";
            db.ExecuteStoreCommand(sql);

            // With no ON clause this key takes the default NO ACTION, so a warehouse code still
            // used by a lot row can be neither deleted nor changed. Almacen is nullable, and a
            // NULL value is not checked against Almacenes.
            sql = @"ALTER TABLE [dbo].[Ped_compra_lineas_lotes]  WITH CHECK ADD  CONSTRAINT [FK_Ped_compra_lineas_lotes_Almacenes] FOREIGN KEY([Almacen])
            REFERENCES [dbo].[Almacenes] ([Codigo])";
            db.ExecuteStoreCommand(sql);
        }


        /// <summary>
        /// Expects the table created by Actualizacion_2017_07_11. All six added columns are
        /// nullable, so existing lot rows simply get NULL in them.
        /// </summary>
        [FechaActualizacion("13/07/2017")]
        public void Actualizacion_2017_07_13()
        {
            var sql = @"ALTER TABLE [dbo].[Ped_compra_lineas_lotes] ADD
                        [Añada] [int] NULL,
                        [Grado] [decimal](5, 2) NULL,
                        [Fecha_caducidad] [datetime] NULL,
                        [Fecha_consumo_preferente] [datetime] NULL,
                        [Fecha_lote] [datetime] NULL,
                        [Grado_oficial] [decimal](5, 2) NULL";
            db.ExecuteStoreCommand(sql);
        }


        /// <summary>
        /// Links sales orders to the pre-order rows they came from, in three steps that must keep
        /// this order: the flag, then the nullable key column, then the constraint that uses it.
        /// </summary>
        [FechaActualizacion("14/07/2017")]
        public void Actualizacion_2017_07_14()
        {
            // Because the column is NOT NULL, the named DEFAULT(1) is what lets SQL Server add it
            // to a table that already has rows: every existing pre-order gets Tramitar = 1.
            var sql = @"ALTER TABLE [dbo].[Ped_venta_previo] ADD
                        [Tramitar] BIT NOT NULL CONSTRAINT DF_Ped_venta_previo_tramitar DEFAULT(1)";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE [dbo].[Ped_venta] ADD
                        [Fk_prepedido] Uniqueidentifier NULL";
            db.ExecuteStoreCommand(sql);

            // ON DELETE SET NULL needs Fk_prepedido to be nullable, as declared above. Deleting a
            // Ped_venta_previo row leaves its sales orders in place with the link cleared, while
            // changing the pre-order's Id cascades into Fk_prepedido.
            sql = @"ALTER TABLE dbo.Ped_venta ADD CONSTRAINT
	                FK_Ped_venta_Ped_venta_previo FOREIGN KEY
	                (
	                Fk_prepedido
	                ) REFERENCES dbo.Ped_venta_previo
	                (
	                Id
	                ) ON UPDATE  CASCADE 
	                 ON DELETE  SET NULL ";
            db.ExecuteStoreCommand(sql);
        }


        [FechaActualizacion("15/07/2017")]
        public void Actualizacion_2017_07_15()
        {
        }


        /// <summary>
        /// One batch alters three different tables. The statements are separated by semicolons and
        /// run in sequence, and every added column is nullable, so existing rows are left with
        /// NULL.
        /// </summary>
        [FechaActualizacion("16/07/2017")]
        public void Actualizacion_2017_07_16()
        {
            var sql = @"ALTER TABLE dbo.Declaracio_resum_collita ADD
	            Altres_UE_VE_com decimal(15, 3) NULL,
	            Altres_UE_aux1_com decimal(15, 3) NULL,
	            Altres_UE_aux2_com decimal(15, 3) NULL,
	            Altres_UE_total decimal(15, 3) NULL,
	            Altres_UE_VE_preu decimal(15, 3) NULL,
	            Altres_UE_aux1_preu decimal(15, 3) NULL,
	            Altres_UE_aux2_preu decimal(15, 3) NULL;
                ALTER TABLE dbo.Ped_venta_previo_lineas ADD
	                Promocion bit NULL;
                ALTER TABLE dbo.Ped_venta_previo ADD
	                Pedido_cliente nvarchar(50) NULL";
            db.ExecuteStoreCommand(sql);
        }


        [FechaActualizacion("17/07/2017")]
        public void Actualizacion_2017_07_17()
        {
            // Two independent nullable columns on two tables. Each is sent as its own command, so
            // their order does not matter.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Ped_venta_previo ADD Fecha_entrega date NULL");

            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_compra ADD Fecha_modificacion datetime NULL");
        }


        [FechaActualizacion("18/07/2017")]
        public void Actualizacion_2017_07_18()
        {
        }


        /// <summary>
        /// Gives the same nullable nvarchar(20) column to both Retenciones and
        /// Liquidaciones_retenciones, one command per table.
        /// </summary>
        [FechaActualizacion("19/07/2017")]
        public void Actualizacion_2017_07_19()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Retenciones ADD Codigo_retencion nvarchar(20) NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Liquidaciones_retenciones ADD Codigo_retencion nvarchar(20) NULL");

        }


        /// <summary>
        /// Four nullable columns that together describe a rectified settlement: series, id, number
        /// and date. Each is added by its own ALTER statement.
        /// </summary>
        [FechaActualizacion("20/07/2017")]
        public void Actualizacion_2017_07_20()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Liquidaciones ADD Serie_liq_rectificada nvarchar(4) NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Liquidaciones ADD Id_liq_rectificada bigint NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Liquidaciones ADD Numero_liq_rectificada bigint NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Liquidaciones ADD Fecha_liq_rectificada datetime NULL");
            
        }


        /// <summary>
        /// Adds the on-account total to settlements and creates a link table between settlements
        /// and portfolio due dates. The table is created first, then its primary key and foreign
        /// keys are added, so each constraint finds the table and columns already present.
        /// </summary>
        [FechaActualizacion("21/07/2017")]
        public void Actualizacion_2017_07_21()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Liquidaciones ADD Importe_pagos_cuenta decimal(15, 2) NULL");

            // The table is created without a key; the clustered primary key on Id is added by the
            // next command.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Liquidaciones_pagos_asociados	(
	                                Id uniqueidentifier NOT NULL,
	                                Fk_vencimiento uniqueidentifier NULL,
	                                Fk_liquidacion bigint NULL,
	                                Importe decimal(15, 2) NULL
	                                )  ON [PRIMARY]");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Liquidaciones_pagos_asociados ADD CONSTRAINT
	                                PK_Liquidaciones_pagos_asociados PRIMARY KEY CLUSTERED 
	                                (
	                                Id
	                                ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]");

            // NO ACTION in both directions: a due date or settlement that is still referenced by a
            // row here cannot be deleted, and its key cannot be changed.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Liquidaciones_pagos_asociados ADD CONSTRAINT
                                FK_Liquidaciones_pagos_asociados_cartera_vencimientos FOREIGN KEY
                                (
                                    Fk_vencimiento
                                ) REFERENCES dbo.cartera_vencimientos
                                (
                                    id
                                ) ON UPDATE  NO ACTION
                                ON DELETE  NO ACTION ");
            // Fk_liquidacion is bigint to match Liquidaciones.Id. Actualizacion_2017_08_03 later
            // replaces this key with one that cascades.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Liquidaciones_pagos_asociados ADD CONSTRAINT
	                            FK_Liquidaciones_pagos_asociados_Liquidaciones FOREIGN KEY
	                            (
	                            Fk_liquidacion
	                            ) REFERENCES dbo.Liquidaciones
	                            (
	                            Id
	                            ) ON UPDATE  NO ACTION 
	                             ON DELETE  NO ACTION ");
        }

        /// <summary>
        /// Expects the table from Actualizacion_2017_07_21. The four nullable columns describe a
        /// payment (series, number, date, id) but get no foreign key here.
        /// </summary>
        [FechaActualizacion("22/07/2017")]
        public void Actualizacion_2017_07_22()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Liquidaciones_pagos_asociados ADD
	                            Serie_pago nvarchar(4) NULL,
	                            Numero_pago bigint NULL,
	                            Fecha_pago datetime NULL,
	                            Fk_pago bigint NULL");
        }

        /// <summary>
        /// Adds a single-column link from due dates to Pagos_cuenta.Id. Actualizacion_2017_07_24
        /// drops both this constraint and this column.
        /// </summary>
        [FechaActualizacion("23/07/2017")]
        public void Actualizacion_2017_07_23()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.cartera_vencimientos ADD
	                                Fk_pago_cuenta bigint NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.cartera_vencimientos ADD CONSTRAINT
	                                FK_cartera_vencimientos_Pagos_cuenta FOREIGN KEY
	                                (
	                                Fk_pago_cuenta
	                                ) REFERENCES dbo.Pagos_cuenta
	                                (
	                                Id
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION ");
        }


        /// <summary>
        /// Replaces the Id-based link from cartera_vencimientos to Pagos_cuenta with a composite
        /// one on series and number. The order matters: the unique index must exist before any
        /// foreign key can reference (Fk_serie, Numero), and the old constraint must be dropped
        /// before Fk_pago_cuenta can be removed.
        /// </summary>
        [FechaActualizacion("24/07/2017")]
        public void Actualizacion_2017_07_24()
        {
            // These two drops name constraints that must already exist; the second is the one
            // added by Actualizacion_2017_07_23. If either is absent, the command fails before any
            // later step runs.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Pagos_cuenta_lineas DROP CONSTRAINT FK_Pagos_cuenta_lineas_Pagos_cuenta");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.cartera_vencimientos DROP CONSTRAINT FK_cartera_vencimientos_Pagos_cuenta");

            // SQL Server only lets a foreign key point at columns covered by a primary key or
            // unique constraint or index. This index provides that for the composite key added
            // below, and it fails if two existing rows share a series and number.
            db.ExecuteStoreCommand(@"CREATE UNIQUE NONCLUSTERED INDEX IX_Pagos_cuenta ON dbo.Pagos_cuenta
	                                (
	                                Fk_serie,
	                                Numero
	                                ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]");

            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Pagos_cuenta_lineas DROP CONSTRAINT FK_Pagos_cuenta_lineas_cartera_vencimientos1");

            // Both columns are nullable. A due date that is not linked to an on-account payment
            // keeps NULLs, which the composite key does not check.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.cartera_vencimientos ADD
	                                Fk_serie_pago_cuenta nvarchar(4) NULL,
	                                Fk_numero_pago_cuenta bigint NULL");

            db.ExecuteStoreCommand(@"ALTER TABLE dbo.cartera_vencimientos ADD CONSTRAINT
	                                FK_cartera_vencimientos_Pagos_cuenta1 FOREIGN KEY
	                                (
	                                Fk_serie_pago_cuenta,
	                                Fk_numero_pago_cuenta
	                                ) REFERENCES dbo.Pagos_cuenta
	                                (
	                                Fk_serie,
	                                Numero
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION ");

            // Allowed only because FK_cartera_vencimientos_Pagos_cuenta, the constraint on this
            // column, was dropped at the start of the method. Any values stored in the column are
            // lost.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.cartera_vencimientos DROP COLUMN Fk_pago_cuenta");
            


            // Restores the constraint dropped at the start of this method under the same name and
            // with NO ACTION. Actualizacion_2017_08_02 replaces it again with a cascading version.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Pagos_cuenta_lineas ADD CONSTRAINT
	                                FK_Pagos_cuenta_lineas_Pagos_cuenta FOREIGN KEY
	                                (
	                                Fk_pago
	                                ) REFERENCES dbo.Pagos_cuenta
	                                (
	                                Id
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION ");
        }


        /// <summary>
        /// SQL Server cannot change a foreign key's ON UPDATE/ON DELETE actions in place, so the
        /// constraint is dropped and re-created under the same name. After this, deleting a
        /// template or changing its Id cascades to its lines.
        /// </summary>
        [FechaActualizacion("25/07/2017")]
        public void Actualizacion_2017_07_25()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Liq_plantillas_lineas DROP CONSTRAINT FK_Liq_plantillas_lineas_Liq_plantillas");


            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Liq_plantillas_lineas ADD CONSTRAINT
	                            FK_Liq_plantillas_lineas_Liq_plantillas FOREIGN KEY
	                            (
	                            Fk_id
	                            ) REFERENCES dbo.Liq_plantillas
	                            (
	                            Id
	                            ) ON UPDATE  CASCADE 
	                             ON DELETE  CASCADE ");
        }


        /// <summary>
        /// The first batch adds nullable columns to two tables. The key on Fk_empresa is a separate
        /// command sent afterwards, once that column exists.
        /// </summary>
        [FechaActualizacion("26/07/2017")]
        public void Actualizacion_2017_07_26()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Ped_venta_previo_lineas ADD
	                                Dto_adic1 decimal(15, 2) NULL,
	                                Dto_adic2 decimal(15, 2) NULL;
                                    ALTER TABLE dbo.Ped_venta_previo ADD
	                                    Dias_entrega smallint NULL,
	                                    Fk_empresa int NULL");

            // Existing pre-orders have NULL in the new Fk_empresa column, so the check this
            // constraint makes against current rows cannot fail.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Ped_venta_previo ADD CONSTRAINT
	                                FK_Ped_venta_previo_Empresas FOREIGN KEY
	                                (
	                                Fk_empresa
	                                ) REFERENCES dbo.Empresas
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION");
        }


        [FechaActualizacion("27/07/2017")]
        public void Actualizacion_2017_07_27()
        {
            // A nullable tinyint holds values from 0 to 255; existing delivery notes get NULL.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_compra ADD Tipo_precio tinyint NULL");
        }


        [FechaActualizacion("28/07/2017")]
        public void Actualizacion_2017_07_28()
        {
            // As with Tramitar on 07/14, the named DEFAULT (0) lets this NOT NULL column be added
            // to a table that already has rows: all existing articles get 0.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD No_incluir_pesos_listados BIT NOT NULL CONSTRAINT DF_Articulos_No_incluir_pesos_listados DEFAULT (0)");
        }


        [FechaActualizacion("29/07/2017")]
        public void Actualizacion_2017_07_29()
        {
            // Three user and date pairs covering the propuesta, validación and finalización
            // stages. All are nullable, so existing rows keep NULL until a stage is recorded.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Copages ADD
	Usuario_propuesta nvarchar(30) NULL,
	Usuario_validacion nvarchar(30) NULL,
	Usuario_finalizacion nvarchar(30) NULL,
	Fecha_propuesta datetime NULL,
	Fecha_validacion datetime NULL,
	Fecha_finalizacion datetime NULL");
        }



        /// <summary>
        /// Two CREATE TABLE statements in one batch, with no foreign keys. Actualizacion_2017_07_31
        /// adds those keys, and so depends on both tables existing.
        /// </summary>
        [FechaActualizacion("30/07/2017")]
        public void Actualizacion_2017_07_30()
        {
            // The header columns Tramitar and Estado are NOT NULL without defaults, so inserts
            // must supply them. Amounts on the lines use two decimal places, unlike the six used
            // by the lot table of 07/11.
            var sql = @"CREATE TABLE [dbo].[Alb_compra_previo](
	                    [Id] [uniqueidentifier] NOT NULL,
	                    [Fecha_hora] [datetime] NOT NULL,
	                    [Fk_proveedor] [nvarchar](15) NOT NULL,
	                    [Fk_persona] [nvarchar](15) NULL,
	                    [Observaciones] [nvarchar](200) NULL,
	                    [Estado] [smallint] NOT NULL,
	                    [Tramitar] [bit] NOT NULL,
	                    [Pedido_proveedor] [nvarchar](50) NULL,
	                    [Fk_empresa] [int] NULL,
	                    [Serie_pedido] [nvarchar](4)NULL,
	                    [Numero_pedido] [bigint]NULL,
                     CONSTRAINT [PK_Alb_compra_previo] PRIMARY KEY CLUSTERED 
                    (
	                    [Id] ASC
                    )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                    ) ON [PRIMARY]

                    CREATE TABLE [dbo].[Alb_compra_previo_lineas](
	                    [Id] [uniqueidentifier] NOT NULL,
	                    [Fk_alb_compra_previo] [uniqueidentifier] NOT NULL,
	                    [Fk_articulo] [nvarchar](15) NOT NULL,
	                    [Cantidad] [decimal](15, 2) NOT NULL,
	                    [Observaciones] [nvarchar](500) NULL,
	                    [Precio] [decimal](15, 2) NULL,
	                    [Cajas] [int] NULL,
	                    [Fk_ped_compra_linea][uniqueidentifier] NULL,
                     CONSTRAINT [PK_Alb_compra_previo_lineas] PRIMARY KEY CLUSTERED 
                    (
	                    [Id] ASC
                    )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                    ) ON [PRIMARY]";
            db.ExecuteStoreCommand(sql);
        }


        /// <summary>
        /// Adds every foreign key for the two tables created on 07/30, sent as two batches: one for
        /// the header and then one for the lines.
        /// </summary>
        [FechaActualizacion("31/07/2017")]
        public void Actualizacion_2017_07_31()
        {
            // Fk_proveedor and Fk_persona both reference Personas.Codigo, through two separately
            // named constraints. The composite key to Ped_compra requires Serie and Numero to be
            // covered by a unique key or primary key on that table.
            string sql = @"ALTER TABLE dbo.Alb_compra_previo ADD CONSTRAINT
	                    FK_Alb_compra_previo_Personas FOREIGN KEY
	                    (
	                    Fk_persona
	                    ) REFERENCES dbo.Personas
	                    (
	                    Codigo
	                    ) ON UPDATE  NO ACTION 
	                     ON DELETE  NO ACTION;
                    ALTER TABLE dbo.Alb_compra_previo ADD CONSTRAINT
	                    FK_Alb_compra_previo_Personas1 FOREIGN KEY
	                    (
	                    Fk_proveedor
	                    ) REFERENCES dbo.Personas
	                    (
	                    Codigo
	                    ) ON UPDATE  NO ACTION 
	                        ON DELETE  NO ACTION;
                    ALTER TABLE dbo.Alb_compra_previo ADD CONSTRAINT
	                    FK_Alb_compra_previo_Ped_compra FOREIGN KEY
	                    (
	                    Serie_pedido,
	                    Numero_pedido
	                    ) REFERENCES dbo.Ped_compra
	                    (
	                    Serie,
	                    Numero
	                    ) ON UPDATE  NO ACTION 
	                     ON DELETE  NO ACTION;
                    ALTER TABLE dbo.Alb_compra_previo ADD CONSTRAINT
	                    FK_Alb_compra_previo_Empresas FOREIGN KEY
	                    (
	                    Fk_empresa
	                    ) REFERENCES dbo.Empresas
	                    (
	                    Codigo
	                    ) ON UPDATE  NO ACTION 
	                     ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sql);

            // With NO ACTION, a header that still has lines cannot be deleted until its lines are
            // removed, and a purchase order line that is still referenced cannot be deleted
            // either.
            sql = @"ALTER TABLE dbo.Alb_compra_previo_lineas ADD CONSTRAINT
	                    FK_Alb_compra_previo_lineas_Alb_compra_previo FOREIGN KEY
	                    (
	                    Fk_alb_compra_previo
	                    ) REFERENCES dbo.Alb_compra_previo
	                    (
	                    Id
	                    ) ON UPDATE  NO ACTION 
	                     ON DELETE  NO ACTION;
                    ALTER TABLE dbo.Alb_compra_previo_lineas ADD CONSTRAINT
	                    FK_Alb_compra_previo_lineas_Ped_compra_lineas FOREIGN KEY
	                    (
	                    Fk_ped_compra_linea
	                    ) REFERENCES dbo.Ped_compra_lineas
	                    (
	                    Id
	                    ) ON UPDATE  NO ACTION 
	                     ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Drops and re-creates the VAT-line key under the same name, because SQL Server cannot
        /// alter the actions of an existing key. Deleting a sales delivery note, or changing its
        /// Serie or Numero, now carries over to its VAT rows.
        /// </summary>
        [FechaActualizacion("01/08/2017")]
        public void Actualizacion_2017_08_01()
        {
            // The DROP and ADD go in one batch, so a failed drop (for example, a missing
            // constraint) means no ADD is attempted in that call.
            string sql = @"ALTER TABLE dbo.Alb_venta_ivas
	                        DROP CONSTRAINT FK_Alb_venta_ivas_Alb_venta;
                        ALTER TABLE dbo.Alb_venta_ivas ADD CONSTRAINT
	                        FK_Alb_venta_ivas_Alb_venta FOREIGN KEY
	                        (
	                        Serie,
	                        Numero
	                        ) REFERENCES dbo.Alb_venta
	                        (
	                        Serie,
	                        Numero
	                        ) ON UPDATE  CASCADE 
	                         ON DELETE  CASCADE 
	                        ";
            db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Third definition of FK_Pagos_cuenta_lineas_Pagos_cuenta, after the ones of 07/24. This
        /// version cascades, so deleting an on-account payment deletes its lines.
        /// </summary>
        [FechaActualizacion("02/08/2017")]
        public void Actualizacion_2017_08_02()
        {
            string sql = @"ALTER TABLE dbo.Pagos_cuenta_lineas
                         DROP CONSTRAINT FK_Pagos_cuenta_lineas_Pagos_cuenta;

                        ALTER TABLE dbo.Pagos_cuenta_lineas ADD CONSTRAINT
                        FK_Pagos_cuenta_lineas_Pagos_cuenta FOREIGN KEY
                        (Fk_pago) REFERENCES dbo.Pagos_cuenta
                        ( Id ) ON UPDATE CASCADE
                            ON DELETE  CASCADE";
            db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Same drop-and-recreate pattern for the key added on 07/21. Deleting a settlement now
        /// removes its linked payment rows instead of being blocked by them.
        /// </summary>
        [FechaActualizacion("03/08/2017")]
        public void Actualizacion_2017_08_03()
        {
            var sql = @"ALTER TABLE dbo.Liquidaciones_pagos_asociados
	                    DROP CONSTRAINT FK_Liquidaciones_pagos_asociados_Liquidaciones;

                    ALTER TABLE dbo.Liquidaciones_pagos_asociados ADD CONSTRAINT
	                    FK_Liquidaciones_pagos_asociados_Liquidaciones FOREIGN KEY
	                    (
	                    Fk_liquidacion
	                    ) REFERENCES dbo.Liquidaciones
	                    (
	                    Id
	                    ) ON UPDATE  CASCADE 
	                     ON DELETE  CASCADE ";
            db.ExecuteStoreCommand(sql);
        }


        /// <summary>
        /// Each NOT NULL flag has its own named default of 0, so existing Parametros rows get 0.
        /// The cost bounds are nullable and are left NULL.
        /// </summary>
        [FechaActualizacion("04/08/2017")]
        public void Actualizacion_2017_08_04()
        {
            string sql = @"ALTER TABLE dbo.Parametros ADD Control_ops_sin_semis_ni_graneles BIT NOT NULL CONSTRAINT DF_Parametros_Control_ops_semis_graneles DEFAULT (0);
                    ALTER TABLE dbo.Parametros ADD Control_pmp_lote_inventarios BIT NOT NULL CONSTRAINT DF_Parametros_Control_pmp_lote_inventarios DEFAULT (0);
                    ALTER TABLE articulos ADD Coste_minimo decimal(16,6) NULL,Coste_maximo Decimal(15,6) NULL";
            db.ExecuteStoreCommand(sql);
        }


        [FechaActualizacion("05/08/2017")]
        public void Actualizacion_2017_08_05()
        {
        }


        /// <summary>
        /// Adds the default movement-type and wine-zone references to Parametros, then extends
        /// Libros_movimientos in a second command.
        /// </summary>
        [FechaActualizacion("06/08/2017")]
        public void Actualizacion_2017_08_06()
        {
            // The new columns start as NULL in every existing row, and NULL foreign keys are not
            // checked, so adding the constraints in the same batch cannot fail on existing data.
            // No ON clause is given, so each key takes the default NO ACTION.
            var sql = @"ALTER TABLE dbo.Parametros ADD
	                    Fk_libros_tipo_mov_compra nvarchar(4) NULL,
	                    Fk_libros_tipo_mov_venta nvarchar(4) NULL,
	                    Fk_libros_tipo_mov_op nvarchar(4) NULL,
	                    Fk_zona_vinicola_habitual nvarchar(10) NULL
                    ;
                    ALTER TABLE dbo.Parametros ADD CONSTRAINT
	                    FK_Parametros_Libros_tipos_movimientos_compra FOREIGN KEY
	                    (
	                    Fk_libros_tipo_mov_compra
	                    ) REFERENCES dbo.Libros_tipos_movimientos
	                    (
	                    Codigo
	                    ) 
	
                    ;
                    ALTER TABLE dbo.Parametros ADD CONSTRAINT
	                    FK_Parametros_Libros_tipos_movimientos_op FOREIGN KEY
	                    (
	                    Fk_libros_tipo_mov_op
	                    ) REFERENCES dbo.Libros_tipos_movimientos
	                    (
	                    Codigo
	                    )
	
                    ;
                    ALTER TABLE dbo.Parametros ADD CONSTRAINT
	                    FK_Parametros_Libros_tipos_movimientos FOREIGN KEY
	                    (
	                    Fk_libros_tipo_mov_venta
	                    ) REFERENCES dbo.Libros_tipos_movimientos
	                    (
	                    Codigo
	                    ) 
	
                    ;
                    ALTER TABLE dbo.Parametros ADD CONSTRAINT
	                    FK_Parametros_Zonas_vinicolas FOREIGN KEY
	                    (
	                    Fk_zona_vinicola_habitual
	                    ) REFERENCES dbo.Zonas_vinicolas
	                    (
	                    Codigo
	                    ) ";
            db.ExecuteStoreCommand(sql);

            // SerieTipoDoc is removed again by Actualizacion_2017_08_07, so this method must run
            // before that one.
            sql = @"ALTER TABLE dbo.Libros_movimientos ADD
	                SerieTipoDoc nvarchar(4) NULL,
	                Serie_doc_asociado nvarchar(4) NULL,
	                Numero_doc_asociado bigint NULL";
            db.ExecuteStoreCommand(sql);
        }


        /// <summary>
        /// Dropping SerieTipoDoc discards whatever it held; no data is copied into
        /// SerieTipoDoc_asociado, which starts as NULL in every row.
        /// </summary>
        [FechaActualizacion("07/08/2017")]
        public void Actualizacion_2017_08_07()
        {
            var sql = @"ALTER TABLE Libros_movimientos DROP COLUMN SerieTipoDoc;
                        ALTER TABLE Libros_movimientos ADD SerieTipoDoc_asociado nvarchar(4) NULL";
            db.ExecuteStoreCommand(sql);
        }


        /// <summary>
        /// Smallint ranges from -32768 to 32767, which bounds the line number that can be stored.
        /// </summary>
        [FechaActualizacion("08/08/2017")]
        public void Actualizacion_2017_08_08()
        {
            var sql = @"ALTER TABLE Libros_movimientos ADD Linea_doc_asociado smallint NULL";
            db.ExecuteStoreCommand(sql);
        }


        /// <summary>
        /// The third statement changes an existing column's type in place, keeping its rows. The
        /// first two only add nullable columns.
        /// </summary>
        [FechaActualizacion("09/08/2017")]
        public void Actualizacion_2017_08_09()
        {
            var sql = @"ALTER TABLE Articulos ADD Articulo_tiene_composicion BIT NULL;
                        ALTER TABLE Articulos_kits ADD Porcentaje decimal(5,2) NULL;
                        ALTER TABLE Articulos_kits ALTER COLUMN Unidades decimal(18,2) NULL";
            db.ExecuteStoreCommand(sql);
        }


        /// <summary>
        /// Two pairs of the same shape, each adding a nullable column and then its foreign key. The
        /// int column references Libros.Codigo and the nvarchar(2) column references
        /// Libros_categorias.Codigo.
        /// </summary>
        [FechaActualizacion("10/08/2017")]
        public void Actualizacion_2017_08_10()
        {
            var sql = @"ALTER TABLE Articulos ADD Fk_libro_habitual int NULL;
                        ALTER TABLE dbo.Articulos ADD CONSTRAINT
	                    FK_Articulos_Fk_libro_habitual FOREIGN KEY
	                    (
	                    Fk_libro_habitual
	                    ) REFERENCES dbo.Libros
	                    (
	                    Codigo
	                    )";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE Articulos ADD Fk_categoria_libro_habitual nvarchar(2) NULL;
                        ALTER TABLE dbo.Articulos ADD CONSTRAINT
	                    FK_Articulos_Fk_categoria_libro_habitual FOREIGN KEY
	                    (
	                    Fk_categoria_libro_habitual
	                    ) REFERENCES dbo.Libros_categorias
	                    (
	                    Codigo
	                    )";
            db.ExecuteStoreCommand(sql);
        }


        /// <summary>
        /// A self-reference on Almacenes plus a second warehouse column on book movements, all in
        /// one batch. Both keys block deleting a warehouse that is still referenced.
        /// </summary>
        [FechaActualizacion("11/08/2017")]
        public void Actualizacion_2017_08_11()
        {
            // ON UPDATE CASCADE on Fk_almacen2 means that changing a warehouse's Codigo rewrites
            // the matching movements. The self-reference on Almacenes uses NO ACTION, so a code
            // that other warehouses point to cannot be changed.
            var sql = @"ALTER TABLE dbo.Almacenes ADD
	                    Fk_almacen_libros nvarchar(15) NULL;
                        
                        ALTER TABLE dbo.Almacenes ADD CONSTRAINT
	                    FK_Almacenes_AlmacenesLibro FOREIGN KEY
	                    (
	                    Fk_almacen_libros
	                    ) REFERENCES dbo.Almacenes
	                    (
	                    Codigo
	                    ) ON UPDATE  NO ACTION 
	                     ON DELETE  NO ACTION;
                        
                        ALTER TABLE dbo.Libros_movimientos ADD
	                    Fk_almacen2 nvarchar(15) NULL;
                        
                        ALTER TABLE dbo.Libros_movimientos ADD CONSTRAINT
	                    FK_Libros_movimientos_AlmacenesFk_Almacen2 FOREIGN KEY
	                    (
	                    Fk_almacen2
	                    ) REFERENCES dbo.Almacenes
	                    (
	                    Codigo
	                    ) ON UPDATE  CASCADE 
	                     ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sql);
        }

    }
}
