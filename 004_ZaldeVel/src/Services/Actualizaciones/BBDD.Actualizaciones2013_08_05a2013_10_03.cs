/*
 * Changes a SQL Server schema through dated steps. Each public method carries a FechaActualizacion
 * date and sends a fixed sequence of DDL statements (ALTER TABLE, CREATE TABLE, DROP TABLE, CREATE
 * INDEX) through ExecuteStoreCommand on the db member shared by this partial class. Most steps add
 * nullable columns to invoice, settlement, line, person, warehouse and inventory tables, then add
 * a foreign key on the new column to accounts, bank accounts, origin denominations or centres.
 * Inside a method, a column must exist before the constraint that names it, and a table must exist
 * before its key and index. The 25/09/2013 step drops a constraint and table created by the
 * 24/09/2013 step, so it needs that step to have run first. No step is repeatable, because adding
 * a column or constraint that already exists raises an error.
 */
using System.Net.Http;
using Microsoft.Extensions.Configuration;
using System.Data.Common;
using Microsoft.EntityFrameworkCore;
using Microsoft.Data.SqlClient;
using SolrelorNetCoreFunciones;


namespace ZaldeVel.Services.Actualizaciones {
    public partial class BBDD {



        /// <summary>
        /// The same nullable pair, an integration date and a 12-character account code, goes onto
        /// Pagos_cuenta, Liquidaciones, Facturas_venta and Fac_compra. Each code gets its own
        /// foreign key to Asientos_cuentas_contables.Codigo. Because every new column allows NULL,
        /// existing rows receive NULL and their current data is unchanged.
        /// </summary>
        [FechaActualizacion("05/08/2013")]
        public void Actualizacion_2013_08_05_1() {
            string sSQL;

            // Both columns are added in one statement, so they appear together or not at all. The
            // constraint that follows needs Fk_c_contable_integrada to exist already.
            sSQL = "ALTER TABLE dbo.Pagos_cuenta ADD Fecha_integracion date NULL, Fk_c_contable_integrada nvarchar(12) NULL";
            db.ExecuteStoreCommand(sSQL);

            // Without WITH NOCHECK, existing rows are validated. They all hold NULL in the new
            // column, and a foreign key ignores NULL, so validation passes. NO ACTION means
            // deleting or renumbering an account that a row still references raises an error
            // instead of cascading.
            sSQL = @"ALTER TABLE dbo.Pagos_cuenta ADD CONSTRAINT
            FK_Pagos_cuenta_Fk_c_contable_integrada FOREIGN KEY
            (
            Fk_c_contable_integrada
            ) REFERENCES dbo.Asientos_cuentas_contables
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sSQL);

            sSQL = "ALTER TABLE dbo.Liquidaciones ADD Fecha_integracion date NULL, Fk_c_contable_integrada nvarchar(12) NULL";
            db.ExecuteStoreCommand(sSQL);

            sSQL = @"ALTER TABLE dbo.Liquidaciones ADD CONSTRAINT
            FK_Liquidaciones_Fk_c_contable_integrada FOREIGN KEY
            (
            Fk_c_contable_integrada
            ) REFERENCES dbo.Asientos_cuentas_contables
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sSQL);

            sSQL = "ALTER TABLE dbo.Facturas_venta ADD Fecha_integracion date NULL, Fk_c_contable_integrada nvarchar(12) NULL";
            db.ExecuteStoreCommand(sSQL);

            sSQL = @"ALTER TABLE dbo.Facturas_venta ADD CONSTRAINT
            FK_Facturas_venta_Fk_c_contable_integrada FOREIGN KEY
            (
            Fk_c_contable_integrada
            ) REFERENCES dbo.Asientos_cuentas_contables
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sSQL);

            sSQL = "ALTER TABLE dbo.Fac_compra ADD Fecha_integracion date NULL, Fk_c_contable_integrada nvarchar(12) NULL";
            db.ExecuteStoreCommand(sSQL);

            sSQL = @"ALTER TABLE dbo.Fac_compra ADD CONSTRAINT
            FK_Fac_compra_Fk_c_contable_integrada FOREIGN KEY
            (
            Fk_c_contable_integrada
            ) REFERENCES dbo.Asientos_cuentas_contables
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sSQL);

            sSQL = "ALTER TABLE dbo.Personas ADD Fk_c_contable_cliente_tpv nvarchar(12) NULL";
            db.ExecuteStoreCommand(sSQL);

            sSQL = @"ALTER TABLE dbo.Personas ADD CONSTRAINT
            FK_Personas_C_contable_cliente_tpv FOREIGN KEY
            (
            Fk_c_contable_cliente_tpv
            ) REFERENCES dbo.Asientos_cuentas_contables
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sSQL);

            // Codigo_cliente_alralia gets no foreign key, so the database accepts any string of up
            // to 10 characters here.
            sSQL = "ALTER TABLE dbo.Personas ADD Codigo_cliente_alralia nvarchar(10) NULL";
            db.ExecuteStoreCommand(sSQL);

        }

        /// <summary>
        /// Adds a nullable smallint Contador to the same four tables as the previous step. It
        /// ranges from -32768 to 32767, and existing rows start as NULL.
        /// </summary>
        [FechaActualizacion("06/08/2013")]
        public void Actualizacion_2013_08_06_1() {
            string sSQL;

            sSQL = "ALTER TABLE dbo.Pagos_cuenta ADD Contador smallint NULL";
            db.ExecuteStoreCommand(sSQL);

            sSQL = "ALTER TABLE dbo.Liquidaciones ADD Contador smallint NULL";
            db.ExecuteStoreCommand(sSQL);

            sSQL = "ALTER TABLE dbo.Facturas_venta ADD Contador smallint NULL";
            db.ExecuteStoreCommand(sSQL);

            sSQL = "ALTER TABLE dbo.Fac_compra ADD Contador smallint NULL";
            db.ExecuteStoreCommand(sSQL);
        }


        [FechaActualizacion("09/08/2013")]
        public void Actualizacion_2013_08_09_1() {
            string sSQL;

            // datetime, unlike the date columns above, also keeps the time of day.
            sSQL = @"ALTER TABLE [dbo].[Facturas_venta] ADD Dev_fecha datetime NULL";
            db.ExecuteStoreCommand(sSQL);
        }


        [FechaActualizacion("10/08/2013")]
        public void Actualizacion_2013_08_10_1() {
            string sSQL;

            sSQL = @"ALTER TABLE [dbo].Proyecto
	                    ADD Fk_cargo_habitual [smallint] NULL";
            db.ExecuteStoreCommand(sSQL);

            // WITH CHECK validates existing Proyecto rows against Asientos_codigos_reparto. The
            // column was just added as NULL in every row, so old data cannot fail the check. The
            // CHECK CONSTRAINT statement that follows keeps the key enabled for later inserts and
            // updates.
            sSQL = @"ALTER TABLE [dbo].[Proyecto]  WITH CHECK ADD  CONSTRAINT [FK_Proyecto_Asientos_codigos_reparto] FOREIGN KEY([Fk_cargo_habitual])
                    REFERENCES [dbo].[Asientos_codigos_reparto] ([Codigo])";
            db.ExecuteStoreCommand(sSQL);

            sSQL = @"ALTER TABLE [dbo].[Proyecto] CHECK CONSTRAINT [FK_Proyecto_Asientos_codigos_reparto]";
            db.ExecuteStoreCommand(sSQL);
        }



        [FechaActualizacion("13/09/2013")]
        public void Actualizacion_2013_09_13_1() {
            string sSQL;

            // Fk_op_cierre is a GUID. The key below can only be created if Op_cierres.Id is a
            // primary key or unique column of the same type.
            sSQL = @"ALTER TABLE dbo.Movimientos ADD
        	Fk_op_cierre uniqueidentifier NULL";
            db.ExecuteStoreCommand(sSQL);

            sSQL = @"ALTER TABLE dbo.Movimientos ADD CONSTRAINT
	        FK_Movimientos_Op_cierres FOREIGN KEY
	        (
	        Fk_op_cierre
	        ) REFERENCES dbo.Op_cierres
	        (
	        Id
	        ) ON UPDATE  NO ACTION 
	         ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sSQL);

        }


        [FechaActualizacion("14/09/2013")]
        public void Actualizacion_2013_09_14_1() {
            string sSQL;

            sSQL = @"ALTER TABLE dbo.Op ADD
        	Fk_almacen nvarchar(15) NULL";
            db.ExecuteStoreCommand(sSQL);

            // Links production orders to a warehouse. While an Op row points at a warehouse code,
            // that Almacenes row cannot be deleted.
            sSQL = @"ALTER TABLE dbo.Op ADD CONSTRAINT
            FK_Op_Almacenes FOREIGN KEY
            (
            Fk_almacen
            ) REFERENCES dbo.Almacenes
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sSQL);
        }


        [FechaActualizacion("15/09/2013")]
        public void Actualizacion_2013_09_15_1() {
            string sSQL;

            // Changing Estado to tinyint only succeeds if every stored value fits 0–255. A single
            // stored 300, for example, makes the whole statement fail and leaves the column as it
            // was.
            sSQL = @"ALTER TABLE dbo.Op ALTER COLUMN Estado tinyint NULL";
            db.ExecuteStoreCommand(sSQL);
        }


        [FechaActualizacion("16/09/2013")]
        public void Actualizacion_2013_09_16_1() {
            string sSQL;

            // Each date column of Op changes type in its own statement. datetime starts at 1
            // January 1753 and rounds time to about 3 ms, so every existing value must fall inside
            // that range to convert.
            sSQL = @"ALTER TABLE dbo.Op ALTER COLUMN Fecha Datetime NULL";
            db.ExecuteStoreCommand(sSQL);

            sSQL = @"ALTER TABLE dbo.Op ALTER COLUMN Fecha_entrega Datetime NULL";
            db.ExecuteStoreCommand(sSQL);

            sSQL = @"ALTER TABLE dbo.Op ALTER COLUMN Fecha_caducidad Datetime NULL";
            db.ExecuteStoreCommand(sSQL);

            sSQL = @"ALTER TABLE dbo.Op ALTER COLUMN Fecha_inicio Datetime NULL";
            db.ExecuteStoreCommand(sSQL);

            sSQL = @"ALTER TABLE dbo.Op ALTER COLUMN Fecha_fin Datetime NULL";
            db.ExecuteStoreCommand(sSQL);
        }


        [FechaActualizacion("17/09/2013")]
        public void Actualizacion_2013_09_17_1() {
            string sSQL;

            // The same trio goes onto purchase delivery lines, purchase invoice lines and
            // Op_componentes_lotes_real: Fk_do, keyed to Denom_origen.Codigo, and a bigint label
            // range. Nothing at database level requires Num_eti_desde to be at most Num_eti_hasta.
            sSQL = @"ALTER TABLE dbo.Alb_compra_lineas ADD
	        Fk_do smallint NULL,
	        Num_eti_desde bigint NULL,
	        Num_eti_hasta bigint NULL";
            db.ExecuteStoreCommand(sSQL);

            sSQL = @"ALTER TABLE dbo.Alb_compra_lineas ADD CONSTRAINT
	        FK_Alb_compra_lineas_Denom_origen FOREIGN KEY
	        (
	        Fk_do
	        ) REFERENCES dbo.Denom_origen
	        (
	        Codigo
	        ) ON UPDATE  NO ACTION 
	         ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sSQL);

            sSQL = @"ALTER TABLE dbo.Fac_compra_lineas ADD
	        Fk_do smallint NULL,
	        Num_eti_desde bigint NULL,
	        Num_eti_hasta bigint NULL";
            db.ExecuteStoreCommand(sSQL);

            sSQL = @"ALTER TABLE dbo.Fac_compra_lineas ADD CONSTRAINT
	        FK_Fac_compra_lineas_Denom_origen FOREIGN KEY
	        (
	        Fk_do
	        ) REFERENCES dbo.Denom_origen
	        (
	        Codigo
	        ) ON UPDATE  NO ACTION 
	         ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sSQL);

            sSQL = @"ALTER TABLE dbo.Op_componentes_lotes_real ADD
	                Num_eti_desde bigint NULL,
	                Num_eti_hasta bigint NULL,
	                Fk_do smallint NULL";
            db.ExecuteStoreCommand(sSQL);

            sSQL = @"ALTER TABLE dbo.Op_componentes_lotes_real ADD CONSTRAINT
	                FK_Op_componentes_lotes_real_Denom_origen FOREIGN KEY
	                (
	                Fk_do
	                ) REFERENCES dbo.Denom_origen
	                (
	                Codigo
	                ) ON UPDATE  NO ACTION 
	                 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sSQL);


            // Art_sello_do is NOT NULL, which on a table with rows only works because of the
            // DEFAULT: each existing article gets 0. The inline default receives a
            // system-generated constraint name, which must be looked up before this column can be
            // dropped later. The \r\n\t escapes in this regular string literal are whitespace to
            // SQL Server.
            sSQL = "ALTER TABLE dbo.Articulos ADD\r\n\t                Art_sello_do bit NOT NULL DEFAULT (0),\r\n\t                Fk_do smallint NULL";
            db.ExecuteStoreCommand(sSQL);

            sSQL = @"ALTER TABLE dbo.Articulos ADD CONSTRAINT
	                FK_Articulos_Denom_origen FOREIGN KEY
	                (
	                Fk_do
	                ) REFERENCES dbo.Denom_origen
	                (
	                Codigo
	                ) ON UPDATE  NO ACTION 
	                 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sSQL);

        }


        [FechaActualizacion("18/09/2013")]
        public void Actualizacion_2013_09_18_1() {
            string sSQL;

            // Gives each purchase invoice line its own accounting account, keyed to
            // Asientos_cuentas_contables like the document-level codes added on 05/08/2013.
            sSQL = @"ALTER TABLE dbo.Fac_compra_lineas ADD Fk_cuenta_contable nvarchar(12) NULL";
            db.ExecuteStoreCommand(sSQL);

            sSQL = @"ALTER TABLE dbo.Fac_compra_lineas ADD CONSTRAINT
	                FK_Fac_compra_lineas_Asientos_cuentas_contables FOREIGN KEY
	                (
	                Fk_cuenta_contable
	                ) REFERENCES dbo.Asientos_cuentas_contables
	                (
	                Codigo
	                ) ON UPDATE  NO ACTION 
	                 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sSQL);
        }


        [FechaActualizacion("19/09/2013")]
        public void Actualizacion_2013_09_19_1() {
            string sSQL;

            // Besides converting to DATETIME, this makes Fecha nullable on both lot tables if it
            // was not already, because the column definition is restated as NULL.
            sSQL = @"ALTER TABLE dbo.Op_componentes_lotes_real ALTER COLUMN Fecha DATETIME NULL";
            db.ExecuteStoreCommand(sSQL);

            sSQL = @"ALTER TABLE dbo.Op_componentes_lotes ALTER COLUMN Fecha DATETIME NULL";
            db.ExecuteStoreCommand(sSQL);
        }


        [FechaActualizacion("20/09/2013")]
        public void Actualizacion_2013_09_20_1() {
            string sSQL;

            // Two actual start/end timestamps for Op, added in one statement so they appear
            // together.
            sSQL = @"ALTER TABLE dbo.Op ADD Fecha_inicio_real DATETIME NULL,Fecha_fin_real DATETIME NULL";
            db.ExecuteStoreCommand(sSQL);
        }


        [FechaActualizacion("21/09/2013")]
        public void Actualizacion_2013_09_21_1() {
            string sSQL;

            // Dropping and re-adding Multiproducto discards every stored value, so afterwards each
            // warehouse reads 0 until updated. The DROP fails if the column is absent or if a
            // default, index or other object still depends on it.
            sSQL = @"ALTER TABLE dbo.Almacenes  DROP COLUMN Multiproducto ";
            db.ExecuteStoreCommand(sSQL);

            sSQL = @"ALTER TABLE dbo.Almacenes  ADD Multiproducto BIT NOT NULL DEFAULT(0)";
            db.ExecuteStoreCommand(sSQL);

            sSQL = @"ALTER TABLE dbo.Almacenes  ADD Fk_centro int NULL";
            db.ExecuteStoreCommand(sSQL);

            // Almacenes now references Centros, and the next statements make Centros reference
            // Almacenes.
            sSQL = @"ALTER TABLE dbo.Almacenes ADD CONSTRAINT
	                FK_Almacenes_Centros FOREIGN KEY
	                (
	                Fk_centro
	                ) REFERENCES dbo.Centros
	                (
	                Codigo
	                ) ON UPDATE  NO ACTION 
	                 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sSQL);


            sSQL = @"ALTER TABLE dbo.Centros  ADD Fk_almacen_habitual nvarchar(15) NULL";
            db.ExecuteStoreCommand(sSQL);

            // With Almacenes and Centros referencing each other, both link columns allow NULL. A
            // new centre and warehouse can then be inserted with one side NULL and linked
            // afterwards. Deleting either row fails while the other still points to it.
            sSQL = @"ALTER TABLE dbo.Centros ADD CONSTRAINT
	                FK_Centros_Almacenes FOREIGN KEY
	                (
	                Fk_almacen_habitual
	                ) REFERENCES dbo.Almacenes
	                (
	                Codigo
	                ) ON UPDATE  NO ACTION 
	                 ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sSQL);

        }

        [FechaActualizacion("23/09/2013")]
        public void Actualizacion_2013_09_23_1() {
            string sSQL;

            // The table name has no schema, so it resolves through the connection user's default
            // schema. decimal(15,3) allows 12 digits before the point and 3 after, up to
            // 999999999999.999. A stored value needing more integer digits makes the change fail.
            sSQL = @"ALTER TABLE Almacenes
                ALTER COLUMN Capacidad decimal(15,3) NULL";
            db.ExecuteStoreCommand(sSQL);
        }

        [FechaActualizacion("24/09/2013")]
        public void Actualizacion_2013_09_24_1() {
            string sSQL;

            // The first version of Almacenes_graficos is keyed on the pair (Fk_centro, Codigo).
            // The xml Grafico data is stored on the PRIMARY filegroup through TEXTIMAGE_ON.
            sSQL = @"CREATE TABLE [dbo].[Almacenes_graficos](
	            [Fk_centro] [int] NOT NULL,
	            [Codigo] [nvarchar](15) NOT NULL,
	            [Descripcion] [nvarchar](150) NULL,
	            [Grafico] [xml] NULL,
             CONSTRAINT [PK_Almacenes_graficos] PRIMARY KEY CLUSTERED 
            (
	            [Fk_centro] ASC,
	            [Codigo] ASC
            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
            ) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]";
            db.ExecuteStoreCommand(sSQL);

            sSQL = @"ALTER TABLE [dbo].[Almacenes_graficos]  WITH CHECK ADD  CONSTRAINT [FK_Almacenes_graficos_Centros] FOREIGN KEY([Fk_centro])
            REFERENCES [dbo].[Centros] ([Codigo])";
            db.ExecuteStoreCommand(sSQL);

            sSQL = @"ALTER TABLE [dbo].[Almacenes_graficos] CHECK CONSTRAINT [FK_Almacenes_graficos_Centros]";
            db.ExecuteStoreCommand(sSQL);
        }


        [FechaActualizacion("25/09/2013")]
        public void Actualizacion_2013_09_25_1() {
            string sSQL;

            // The foreign key is dropped before the table. DROP TABLE then discards any rows
            // stored since the 24/09/2013 step, because nothing copies them across to the new
            // table.
            sSQL = @"ALTER TABLE [dbo].[Almacenes_graficos] DROP CONSTRAINT [FK_Almacenes_graficos_Centros]";
            db.ExecuteStoreCommand(sSQL);

            sSQL = @"DROP TABLE [dbo].[Almacenes_graficos]";
            db.ExecuteStoreCommand(sSQL);

            // The rebuilt table uses a uniqueidentifier Id as its clustered primary key. Id has no
            // default, so every insert must supply the GUID itself.
            sSQL = @"CREATE TABLE [dbo].[Almacenes_graficos](
	            [Id] [uniqueidentifier] NOT NULL,
	            [Fk_centro] [int] NOT NULL,
	            [Codigo] [nvarchar](15) NOT NULL,
	            [Descripcion] [nvarchar](150) NULL,
	            [Grafico] [xml] NULL,
             CONSTRAINT [PK_Almacenes_graficos_1] PRIMARY KEY CLUSTERED 
            (
	            [Id] ASC
            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
            ) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]";
            db.ExecuteStoreCommand(sSQL);

            // The key reuses the name FK_Almacenes_graficos_Centros. That only works because the
            // old constraint was dropped above, since constraint names must be unique within a
            // schema.
            sSQL = @"ALTER TABLE [dbo].[Almacenes_graficos]  WITH CHECK ADD  CONSTRAINT [FK_Almacenes_graficos_Centros] FOREIGN KEY([Fk_centro])
            REFERENCES [dbo].[Centros] ([Codigo])";
            db.ExecuteStoreCommand(sSQL);

            sSQL = @"ALTER TABLE [dbo].[Almacenes_graficos] CHECK CONSTRAINT [FK_Almacenes_graficos_Centros]";
            db.ExecuteStoreCommand(sSQL);

            // The unique index keeps the old rule that a centre has at most one graphic per
            // Codigo. Inserting centre 1 with code 'A1' twice fails even if the two rows have
            // different Id values. With IGNORE_DUP_KEY = OFF, that insert raises an error rather
            // than being silently skipped.
            sSQL = @"CREATE UNIQUE NONCLUSTERED INDEX [IX_Almacenes_graficos] ON [dbo].[Almacenes_graficos]
                (
	                [Fk_centro] ASC,
	                [Codigo] ASC
                )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, SORT_IN_TEMPDB = OFF, IGNORE_DUP_KEY = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(sSQL);
        }


        [FechaActualizacion("26/09/2013")]
        public void Actualizacion_2013_09_26_1() {
            string sSQL;

            // No NULL or NOT NULL is given, so nullability follows the session's ANSI_NULL_DFLT
            // setting, which is nullable for typical client connections.
            sSQL = @"ALTER TABLE dbo.Movimientos ADD Aux_codigo nvarchar(30) ";
            db.ExecuteStoreCommand(sSQL);
        }


        [FechaActualizacion("27/09/2013")]
        public void Actualizacion_2013_09_27_1() {
            string sSQL;

            sSQL = @"ALTER TABLE dbo.Incidencia ADD Fk_cliente2 nvarchar(15) ";
            db.ExecuteStoreCommand(sSQL);

            // Adds a second client reference from Incidencia to Personas.Codigo, named with the
            // suffix 2. Existing rows hold NULL there, so WITH CHECK passes.
            sSQL = @"ALTER TABLE [dbo].[Incidencia]  WITH CHECK ADD  CONSTRAINT [FK_Incidencia_Personas2] FOREIGN KEY([Fk_cliente2])
               REFERENCES [dbo].[Personas] ([Codigo])";
            db.ExecuteStoreCommand(sSQL);

            sSQL = @"ALTER TABLE [dbo].[Incidencia] CHECK CONSTRAINT [FK_Incidencia_Personas2]";
            db.ExecuteStoreCommand(sSQL);
        }


        [FechaActualizacion("28/09/2013")]
        public void Actualizacion_2013_09_28_1() {
            string sSQL;

            // NOT NULL with DEFAULT(1) gives every existing inventory header centre 1.
            sSQL = @"alter table Inventario_cabecera ADD Fk_centro int  NOT NULL DEFAULT(1)";
            db.ExecuteStoreCommand(sSQL);

            // WITH CHECK validates those defaulted rows. If Inventario_cabecera has, say, 5 rows
            // and Centros has no row with Codigo 1, this statement fails and the step stops here
            // with the column already added.
            sSQL = @"ALTER TABLE dbo.Inventario_cabecera  WITH CHECK ADD CONSTRAINT FK_Inventario_cabecera_centros FOREIGN KEY  (Fk_centro) REFERENCES dbo.Centros (Codigo) ON UPDATE  NO ACTION ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sSQL);

            sSQL = @"ALTER TABLE [dbo].[Inventario_cabecera] CHECK CONSTRAINT [FK_Inventario_cabecera_centros]";
            db.ExecuteStoreCommand(sSQL);
        }


        [FechaActualizacion("29/09/2013")]
        public void Actualizacion_2013_09_29_1() {
            string sSQL;

            // Every existing Parametros row gets 0 for the new flag, and inserts that omit it also
            // get 0.
            sSQL = @"alter table Parametros ADD Mostrar_solo_clientes_activos bit  NOT NULL DEFAULT(0)";
            db.ExecuteStoreCommand(sSQL);
        }


        [FechaActualizacion("30/09/2013")]
        public void Actualizacion_2013_09_30_1() {
            string sSQL;

            sSQL = @"alter table Personas ADD Fk_banco_habitual_cliente nvarchar(12) NULL";
            db.ExecuteStoreCommand(sSQL);

            sSQL = @"alter table Personas ADD Fk_banco_habitual_proveedor nvarchar(12) NULL";
            db.ExecuteStoreCommand(sSQL);

            sSQL = @"alter table cartera_vencimientos ADD Fk_cuenta_banco nvarchar(12) NULL";
            db.ExecuteStoreCommand(sSQL);

            // Cerrado is nullable and the default is added without WITH VALUES. Existing rows
            // therefore get NULL, and only new rows that omit the column get 0, so readers must
            // handle NULL as well as 0 and 1.
            sSQL = @"alter table cartera_vencimientos ADD Cerrado bit default 0";
            db.ExecuteStoreCommand(sSQL);


            sSQL = @"ALTER TABLE dbo.Personas  WITH CHECK ADD CONSTRAINT FK_Personas_cuentas_banco_empresa FOREIGN KEY  (Fk_banco_habitual_cliente) REFERENCES dbo.Cuentas_banco_empresa (Codigo) ON UPDATE NO ACTION ON DELETE NO ACTION";
            db.ExecuteStoreCommand(sSQL);

            sSQL = @"ALTER TABLE [dbo].[Personas] CHECK CONSTRAINT [FK_Personas_cuentas_banco_empresa]";
            db.ExecuteStoreCommand(sSQL);


            // A second key from Personas to Cuentas_banco_empresa needs a different name, so it
            // ends in 1. Both keys can point at the same bank account.
            sSQL = @"ALTER TABLE dbo.Personas  WITH CHECK ADD CONSTRAINT FK_Personas_cuentas_banco_empresa1 FOREIGN KEY  (Fk_banco_habitual_proveedor) REFERENCES dbo.Cuentas_banco_empresa (Codigo) ON UPDATE NO ACTION ON DELETE NO ACTION";
            db.ExecuteStoreCommand(sSQL);

            sSQL = @"ALTER TABLE [dbo].[Personas] CHECK CONSTRAINT [FK_Personas_cuentas_banco_empresa1]";
            db.ExecuteStoreCommand(sSQL);


            sSQL = @"ALTER TABLE dbo.cartera_vencimientos  WITH CHECK ADD CONSTRAINT FK_cartera_vencimientos_cuentas_banco_empresa FOREIGN KEY  (Fk_cuenta_banco) REFERENCES dbo.Cuentas_banco_empresa (Codigo) ON UPDATE NO ACTION ON DELETE NO ACTION";
            db.ExecuteStoreCommand(sSQL);

            sSQL = @"ALTER TABLE [dbo].[cartera_vencimientos] CHECK CONSTRAINT [FK_cartera_vencimientos_cuentas_banco_empresa]";
            db.ExecuteStoreCommand(sSQL);
        }


        [FechaActualizacion("01/10/2013")]
        public void Actualizacion_2013_10_01_1() {
            string sSQL;

            sSQL = @"alter table Cuentas_banco_empresa ADD Descripcion nvarchar(100) NULL";
            db.ExecuteStoreCommand(sSQL);


            sSQL = @"alter table Facturas_venta ADD Fk_cuenta_banco_empresa nvarchar(12) NULL";
            db.ExecuteStoreCommand(sSQL);

            // No separate CHECK CONSTRAINT follows here. Adding with WITH CHECK already leaves the
            // key enabled and checked for later changes.
            sSQL = @"ALTER TABLE dbo.Facturas_venta  WITH CHECK ADD CONSTRAINT FK_facturas_venta_cuentas_banco_empresa FOREIGN KEY  (Fk_cuenta_banco_empresa) REFERENCES dbo.Cuentas_banco_empresa (Codigo) ON UPDATE NO ACTION ON DELETE NO ACTION";
            db.ExecuteStoreCommand(sSQL);

            sSQL = @"alter table Fac_compra ADD Fk_cuenta_banco_empresa nvarchar(12) NULL";
            db.ExecuteStoreCommand(sSQL);

            sSQL = @"ALTER TABLE dbo.Fac_compra  WITH CHECK ADD CONSTRAINT FK_fac_compra_cuentas_banco_empresa FOREIGN KEY  (Fk_cuenta_banco_empresa) REFERENCES dbo.Cuentas_banco_empresa (Codigo) ON UPDATE NO ACTION ON DELETE NO ACTION";
            db.ExecuteStoreCommand(sSQL);

            sSQL = @"alter table Liquidaciones ADD Fk_cuenta_banco_empresa nvarchar(12) NULL";
            db.ExecuteStoreCommand(sSQL);

            sSQL = @"ALTER TABLE dbo.Liquidaciones  WITH CHECK ADD CONSTRAINT FK_liquidaciones_cuentas_banco_empresa FOREIGN KEY  (Fk_cuenta_banco_empresa) REFERENCES dbo.Cuentas_banco_empresa (Codigo) ON UPDATE NO ACTION ON DELETE NO ACTION";
            db.ExecuteStoreCommand(sSQL);
        }


        [FechaActualizacion("02/10/2013")]
        public void Actualizacion_2013_10_02_1() {
            string sSQL;

            // decimal(5,2) holds -999.99 to 999.99, so 12.5 is stored as 12.50 and 1000 is
            // rejected. No statement moves the values of Alb_compra.Porcentaje into this column
            // before the next line drops it.
            sSQL = @"ALTER TABLE dbo.Alb_compra_repartos ADD Porcentaje decimal (5,2) NULL";
            db.ExecuteStoreCommand(sSQL);

            sSQL = @"ALTER TABLE dbo.Alb_compra DROP COLUMN Porcentaje";
            db.ExecuteStoreCommand(sSQL);
        }


        [FechaActualizacion("03/10/2013")]
        public void Actualizacion_2013_10_03_1() {

            string sSQL;

            // Gives each sales delivery line its own accounting account, with the same key and NO
            // ACTION rules as the purchase invoice lines on 18/09/2013.
            sSQL = @"ALTER TABLE Alb_venta_lineas ADD Fk_cuenta_contable nvarchar(12) NULL";
            db.ExecuteStoreCommand(sSQL);

            sSQL = @"ALTER TABLE dbo.Alb_venta_lineas ADD CONSTRAINT
            FK_Alb_venta_lineas_cuenta_contable FOREIGN KEY
            (
            Fk_cuenta_contable
            ) REFERENCES dbo.Asientos_cuentas_contables
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sSQL);

        }

    }
}
