/*
 * Each method applies one step of a SQL Server schema migration, and its FechaActualizacion
 * attribute carries a date string. Each step sends literal T-SQL through db.ExecuteStoreCommand,
 * one statement per call, in written order; one step also reads constraint names through
 * db.ExecuteStoreQuery. The steps build on one another. Columns, tables and constraints created in
 * one step are renamed, replaced or dropped in later ones, so each step assumes the schema the
 * earlier steps left behind. None of the statements checks for prior application, except the
 * guarded constraint drop in the Facturas_simpl rename, so running a step twice fails on the first
 * already-done change.
 */
using System.Collections.Generic;
using System.Linq;

namespace ZaldeVel.Services.Actualizaciones
{
    public partial class BBDD
    {

        /// <summary>
        /// Removes seven stored amount columns from Liquidaciones_lineas and adds two base amounts
        /// plus a nullable tax code. The new decimal(15,6) columns hold up to 9 integer digits and
        /// 6 decimals, so up to 999999999.999999.
        /// </summary>
        [FechaActualizacion("03/02/2014")]
        public void Actualizacion_2014_02_03_1()
        {
            string s = "ALTER TABLE dbo.Liquidaciones_lineas DROP COLUMN Importe_base";

            db.ExecuteStoreCommand(s);

            s = "ALTER TABLE dbo.Liquidaciones_lineas DROP COLUMN Importe_final";

            db.ExecuteStoreCommand(s);

            s = "ALTER TABLE dbo.Liquidaciones_lineas DROP COLUMN Importe_iva";

            db.ExecuteStoreCommand(s);

            s = "ALTER TABLE dbo.Liquidaciones_lineas DROP COLUMN Importe_irpf";

            db.ExecuteStoreCommand(s);

            s = "ALTER TABLE dbo.Liquidaciones_lineas DROP COLUMN Importe_bruto";

            db.ExecuteStoreCommand(s);

            s = "ALTER TABLE dbo.Liquidaciones_lineas DROP COLUMN Imp_ret_antes_impuestos";

            db.ExecuteStoreCommand(s);

            s = "ALTER TABLE dbo.Liquidaciones_lineas DROP COLUMN Imp_ret_desp_impuestos";

            db.ExecuteStoreCommand(s);

            s = "ALTER TABLE dbo.Liquidaciones_lineas ADD Importe_base_penal decimal(15,6)";

            db.ExecuteStoreCommand(s);

            s = "ALTER TABLE dbo.Liquidaciones_lineas ADD Importe_base_ret decimal(15,6)";

            db.ExecuteStoreCommand(s);

            s = "ALTER TABLE dbo.Liquidaciones_lineas ADD Codigo_impuesto smallint NULL";

            db.ExecuteStoreCommand(s);

            // WITH CHECK validates existing rows. Every row has just received a NULL
            // Codigo_impuesto, so none can violate the key. This constraint is dropped again when
            // the column moves to Ivas.
            s = @"ALTER TABLE[dbo].[Liquidaciones_lineas] WITH CHECK ADD CONSTRAINT [FK_Liquidaciones_lineas_Impuestos] FOREIGN KEY ([Codigo_impuesto])REFERENCES[dbo].[Impuestos]([Codigo])";

            db.ExecuteStoreCommand(s);
        }

        /// <summary>
        /// Making Fk_centro NOT NULL fails if any existing header row still holds NULL, so the data
        /// must already be complete before this runs.
        /// </summary>
        [FechaActualizacion("04/02/2014")]
        public void Actualizacion_2014_02_04_1()
        {
            string s = @"ALTER TABLE Hoja_carga_cabecera
                ALTER COLUMN Fk_centro int NOT NULL";

            db.ExecuteStoreCommand(s);

            // All three totals are added in a single ALTER and are nullable, so existing load
            // sheets keep NULL until something computes them.
            s = @"ALTER TABLE Hoja_carga_cabecera ADD 
                Total_palets decimal(15,6) NULL,
                Cantidad_total decimal (15,6) NULL,
                Peso_total decimal (15,6) NULL";

            db.ExecuteStoreCommand(s);
        }

        /// <summary>
        /// These two columns go on Liquidaciones_impuestos, which the table-replacement step below
        /// drops. The same names reappear with the same decimal(15,2) type in Liquidaciones_ivas.
        /// </summary>
        [FechaActualizacion("05/02/2014")]
        public void Actualizacion_2014_02_05_1()
        {
            string s = @"ALTER TABLE Liquidaciones_impuestos ADD Cantidad_bruta decimal(15,2)";

            db.ExecuteStoreCommand(s);

            s = @"ALTER TABLE Liquidaciones_impuestos ADD Cantidad_neta decimal(15,2)";

            db.ExecuteStoreCommand(s);

        }

        /// <summary>
        /// Adds the series, number and line of an order to each load-sheet line. No foreign key is
        /// created, so the three values are not checked against any order table.
        /// </summary>
        [FechaActualizacion("06/02/2014")]
        public void Actualizacion_2014_02_06_1()
        {
            string s = @"ALTER TABLE Hoja_carga_linea ADD 
                [Serie_pedido] [nvarchar](4) NULL,
	            [Numero_pedido] [bigint] NULL,
	            [Linea_pedido] [smallint] NULL";

            db.ExecuteStoreCommand(s);

        }

        /// <summary>
        /// The DROP TABLE must come first. It discards the old table's rows and constraints before
        /// the replacement table is created.
        /// </summary>
        [FechaActualizacion("07/02/2014")]
        public void Actualizacion_2014_02_07_1()
        {
            string s = @"DROP TABLE Liquidaciones_impuestos";

            db.ExecuteStoreCommand(s);

            // Rate columns are decimal(5,2), with a maximum of 999.99; amount columns are
            // decimal(15,6). The primary key keeps a name derived from the dropped table, and a
            // later step renames other constraints in that style.
            s = "CREATE TABLE [dbo].[Liquidaciones_ivas](" +
                "[Id] [uniqueidentifier] NOT NULL," +
                "[Fk_liquidacion] [bigint] NOT NULL," +
                "[Codigo_iva] [smallint] NOT NULL," +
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
                "[Cantidad_bruta] [decimal](15, 2) NULL," +
                "[Cantidad_neta] [decimal](15, 2) NULL," +
                "CONSTRAINT [PK_Liquidaciones_impuestos_1] PRIMARY KEY CLUSTERED ([Id] ASC) " +
                "WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, " +
                "ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]";

            db.ExecuteStoreCommand(s);

            // The keys are added after CREATE TABLE, while the table is still empty, so the checks
            // against Ivas and Liquidaciones pass trivially. The key to Liquidaciones is recreated
            // later with cascading actions.
            s = "ALTER TABLE [dbo].[Liquidaciones_ivas]  WITH CHECK " +
                "ADD  CONSTRAINT [FK_Liquidaciones_ivas_ivas] FOREIGN KEY([Codigo_iva]) " +
                "REFERENCES [dbo].[Ivas] ([Codigo])";

            db.ExecuteStoreCommand(s);

            s = "ALTER TABLE [dbo].[Liquidaciones_ivas]  WITH CHECK " +
                "ADD  CONSTRAINT [FK_Liquidaciones_ivas_liquidaciones] FOREIGN KEY([Fk_liquidacion]) " +
                "REFERENCES [dbo].[Liquidaciones] ([Id])";

            db.ExecuteStoreCommand(s);

        }

        /// <summary>
        /// Renames the tax-code column added earlier by going through an intermediate name, ending
        /// as Codigo_iva. sp_rename keeps the existing foreign key attached to the renamed column,
        /// and that key still points at Impuestos until it is replaced.
        /// </summary>
        [FechaActualizacion("08/02/2014")]
        public void Actualizacion_2014_02_08_1()
        {
            string s = "EXECUTE sp_rename N'dbo.Liquidaciones_lineas.Codigo_impuesto', N'Tmp_Codigo_iva_2', 'COLUMN' ";

            db.ExecuteStoreCommand(s);

            s = "EXECUTE sp_rename N'dbo.Liquidaciones_lineas.Tmp_Codigo_iva_2', N'Codigo_iva', 'COLUMN' ";

            db.ExecuteStoreCommand(s);
        }

        /// <summary>
        /// Adds a nullable tinyint to the new per-rate table, so existing rows read NULL.
        /// </summary>
        [FechaActualizacion("09/02/2014")]
        public void Actualizacion_2014_02_09_1()
        {
            string s = "ALTER TABLE Liquidaciones_ivas ADD Aplicacion_irpf tinyint NULL ";
            db.ExecuteStoreCommand(s);

        }

        /// <summary>
        /// Adds a nullable header total to Liquidaciones, matching the Importe_recargo amount held
        /// per rate in Liquidaciones_ivas.
        /// </summary>
        [FechaActualizacion("10/02/2014")]
        public void Actualizacion_2014_02_10_1()
        {
            string s = "ALTER TABLE Liquidaciones ADD Importe_recargo decimal(15,6) NULL";
            db.ExecuteStoreCommand(s);

        }

        /// <summary>
        /// Adds another nullable header total that mirrors the Importe_imp_incluidos column of
        /// Liquidaciones_ivas.
        /// </summary>
        [FechaActualizacion("11/02/2014")]
        public void Actualizacion_2014_02_11_1()
        {
            string s = "ALTER TABLE Liquidaciones ADD Importe_imp_incluidos decimal(15,6) NULL";
            db.ExecuteStoreCommand(s);

        }

        /// <summary>
        /// Creates the transfer tables in dependency order. Series_traspasos comes first because
        /// Traspasos.Fk_serie references it, and Traspasos comes before Traspasos_lineas because
        /// each line references its transfer.
        /// </summary>
        [FechaActualizacion("12/02/2014")]
        public void Actualizacion_2014_02_12_1()
        {
            string s = "CREATE TABLE [dbo].[Series_traspasos](" +
                "[Serie] [nvarchar](4) NOT NULL," +
                "[Descripcion] [nvarchar](100) NULL," +
                "[Ultimo_numero] [bigint] NULL," +
                "CONSTRAINT [PK_Series_traspasos] PRIMARY KEY CLUSTERED ([Serie] ASC) " +
                "WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, " +
                "ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]";
            db.ExecuteStoreCommand(s);

            // Numero is nullable here. A later step makes it NOT NULL, and that change succeeds
            // only if every row by then has a number.
            s = "CREATE TABLE [dbo].Traspasos(" +
                "[Id] [uniqueidentifier] NOT NULL," +
                "[Fk_serie] [nvarchar](4) NULL," +
                "[Numero] [bigint] NULL," +
                "[Fecha] [date] NULL," +
                "[Fecha_salida] [date] NULL," +
                "[Fecha_llegada] [date] NULL," +
                "[Observaciones] [nvarchar](100) NULL," +
                "[Fk_centro_origen] [int] NOT NULL," +
                "[Fk_centro_destino] [int] NOT NULL," +
                "[Estado] [tinyint] NOT NULL," +
                "CONSTRAINT [PK_Traspasos] PRIMARY KEY CLUSTERED ([Id] ASC) " +
                "WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, " +
                "ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]";
            db.ExecuteStoreCommand(s);

            // Origin and destination centres get two separate foreign keys to the same column,
            // Centros.Codigo, so each needs its own constraint name.
            s = "ALTER TABLE [dbo].[Traspasos]  WITH CHECK ADD  CONSTRAINT [FK_Traspasos_centros] FOREIGN KEY([Fk_centro_origen])" +
                "REFERENCES [dbo].[Centros] ([Codigo])";
            db.ExecuteStoreCommand(s);

            s = "ALTER TABLE [dbo].[Traspasos]  WITH CHECK ADD  CONSTRAINT [FK_Traspasos_centrosdestino] " +
                "FOREIGN KEY([Fk_centro_destino])REFERENCES [dbo].[Centros] ([Codigo])";
            db.ExecuteStoreCommand(s);

            s = "ALTER TABLE [dbo].[Traspasos]  WITH CHECK ADD  CONSTRAINT [FK_Traspasos_Series_traspasos] " +
                "FOREIGN KEY([Fk_serie])REFERENCES [dbo].[Series_traspasos] ([Serie])";
            db.ExecuteStoreCommand(s);

            s = "CREATE TABLE [dbo].Traspasos_lineas(" +
                "[Id] [uniqueidentifier] NOT NULL," +
                "[Fk_traspaso] [uniqueidentifier] NULL," +
                "[Fk_articulo] [nvarchar](15) NULL," +
                "[Fk_almacen] [nvarchar](15) NULL," +
                "[Fk_lote] [nvarchar](20) NULL," +
                "[Cantidad] [decimal](16, 6) NULL," +
                "[Observaciones] [nvarchar](100) NULL," +
                "[Linea] [smallint] NULL," +
                "[Fk_movimiento] [uniqueidentifier] NULL," +
                "CONSTRAINT [PK_Traspasos_lineas] PRIMARY KEY CLUSTERED ([Id] ASC) " +
                "WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, " +
                "ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]";
            db.ExecuteStoreCommand(s);

            // ON DELETE CASCADE means that deleting a row in Movimientos also deletes every
            // transfer line whose Fk_movimiento points to it.
            s = "ALTER TABLE [dbo].[Traspasos_lineas]  WITH CHECK ADD  CONSTRAINT [FK_Traspasos_lineas_Movimientos] " +
                "FOREIGN KEY([Fk_movimiento])REFERENCES [dbo].[Movimientos] ([Id]) " +
                "ON DELETE CASCADE";
            db.ExecuteStoreCommand(s);

            s = "ALTER TABLE [dbo].[Traspasos_lineas]  WITH CHECK ADD  CONSTRAINT [FK_Traspasos_lineas_Articulos] " +
                "FOREIGN KEY([Fk_articulo])REFERENCES [dbo].[Articulos] ([Codigo])";
            db.ExecuteStoreCommand(s);

            s = "ALTER TABLE [dbo].[Traspasos_lineas]  WITH CHECK ADD  CONSTRAINT [FK_Traspasos_lineas_Almacenes] " +
                "FOREIGN KEY([Fk_almacen])REFERENCES [dbo].[Almacenes] ([Codigo])";
            db.ExecuteStoreCommand(s);

            // CHECK CONSTRAINT only marks the key as enabled for later inserts and updates. It
            // does not re-scan rows already in the table.
            s = "ALTER TABLE [dbo].[Traspasos_lineas] CHECK CONSTRAINT [FK_Traspasos_lineas_Articulos]";
            db.ExecuteStoreCommand(s);

            // With this cascade, deleting a Traspasos row removes all of its lines. Together with
            // the Movimientos cascade, a line can be deleted from either parent.
            s = "ALTER TABLE [dbo].[Traspasos_lineas]  WITH CHECK ADD  CONSTRAINT [FK_Traspasos_lineas_Traspasos] " +
                "FOREIGN KEY([Fk_traspaso]) REFERENCES [dbo].[Traspasos] ([Id]) " +
                "ON DELETE CASCADE";
            db.ExecuteStoreCommand(s);
        }

        /// <summary>
        /// The ALTER COLUMN expects Importe_penal to already exist on Liquidaciones_lineas, since
        /// no step here creates it. The header then gets nullable totals for the amount before
        /// penalty, the bonus and the penalty.
        /// </summary>
        [FechaActualizacion("13/02/2014")]
        public void Actualizacion_2014_02_13_1()
        {
            string s = "ALTER TABLE Liquidaciones_lineas ALTER COLUMN Importe_penal decimal(15,6) NULL";
            db.ExecuteStoreCommand(s);

            s = "ALTER TABLE Liquidaciones_lineas ADD Importe_bonif decimal(15,6) NULL";
            db.ExecuteStoreCommand(s);

            s = "ALTER TABLE Liquidaciones ADD Importe_antes_penal decimal(15,6) NULL";
            db.ExecuteStoreCommand(s);

            s = "ALTER TABLE Liquidaciones ADD Importe_bonif decimal(15,6) NULL";
            db.ExecuteStoreCommand(s);

            s = "ALTER TABLE Liquidaciones ADD Importe_penal decimal(15,6) NULL";
            db.ExecuteStoreCommand(s);
        }

        /// <summary>
        /// Moves Fk_centro from the Liquidaciones header down to each of its lines, dropping both
        /// header constraints first because SQL Server refuses to drop a column that a default or
        /// foreign key still uses.
        /// </summary>
        [FechaActualizacion("14/02/2014")]
        public void Actualizacion_2014_02_14_1()
        {
            // System-generated default constraints get names with a generated suffix, so the name
            // is looked up with a LIKE pattern on the parent table instead of being written out.
            // Only the first match returned is dropped.
            string s = @"SELECT [name] FROM sys.default_constraints WHERE [parent_object_id] = OBJECT_ID ('Liquidaciones') AND name like '%DF__Liquidaci__Fk_ce_%'";
            List<string> dts = db.ExecuteStoreQuery<string>(s);

            s = "ALTER TABLE dbo.Liquidaciones DROP CONSTRAINT " + dts.FirstOrDefault();
            db.ExecuteStoreCommand(s);

            s = "ALTER TABLE dbo.Liquidaciones DROP CONSTRAINT Fk_Liquidaciones_centros";
            db.ExecuteStoreCommand(s);

            // The line column is added nullable, filled from its header, and then made NOT NULL
            // before the header column is dropped.
            s = "ALTER TABLE Liquidaciones_lineas ADD Fk_centro int NULL";
            db.ExecuteStoreCommand(s);

            // The join copies each header's centre into its lines through Fk_liquidacion. A line
            // with no matching header, or whose header centre is NULL, stays NULL, and the NOT
            // NULL change below then fails.
            s = "UPDATE l SET l.Fk_centro = c.Fk_centro FROM dbo.Liquidaciones_lineas l INNER JOIN dbo.Liquidaciones c ON c.Id = l.Fk_liquidacion";
            db.ExecuteStoreCommand(s);

            s = "ALTER TABLE Liquidaciones_lineas ALTER COLUMN Fk_centro int NOT NULL";
            db.ExecuteStoreCommand(s);

            // The header column is dropped only after the copy, because dropping it first would
            // leave nothing to fill the lines from.
            s = "ALTER TABLE Liquidaciones DROP COLUMN Fk_centro";
            db.ExecuteStoreCommand(s);

            // The new key has no update or delete action, so a centre still referenced by any line
            // cannot be deleted.
            s = @"ALTER TABLE dbo.Liquidaciones_lineas ADD CONSTRAINT
	            FK_Liquidaciones_lineas_centros FOREIGN KEY
	            (
	            Fk_centro
	            ) REFERENCES dbo.Centros
	            (
	            Codigo
	            ) ON UPDATE  NO ACTION 
	                ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(s);
        }

        /// <summary>
        /// Replaces the key inherited from the Impuestos era on the renamed Codigo_iva column.
        /// Adding the new key checks existing rows by default, so every non-null Codigo_iva must
        /// already exist in Ivas.Codigo.
        /// </summary>
        [FechaActualizacion("15/02/2014")]
        public void Actualizacion_2014_02_15_1()
        {
            string s = "ALTER TABLE dbo.Liquidaciones_lineas DROP CONSTRAINT FK_Liquidaciones_lineas_Impuestos";
            db.ExecuteStoreCommand(s);

            s = @"ALTER TABLE dbo.Liquidaciones_lineas ADD CONSTRAINT
	            FK_Liquidaciones_lineas_ivas FOREIGN KEY
	            (
	            Codigo_iva
	            ) REFERENCES dbo.Ivas
	            (
	            Codigo
	            ) ON UPDATE  NO ACTION 
	                ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(s);
        }

        /// <summary>
        /// Both address references are added in one ALTER as nullable. Each then gets its own key
        /// to Personas_direcciones(Codigo), so invoices for the same person can point at different
        /// fiscal and shipping addresses.
        /// </summary>
        [FechaActualizacion("16/02/2014")]
        public void Actualizacion_2014_02_16_1()
        {
            string s = "ALTER TABLE dbo.Liquidaciones ADD Fk_direccion_fiscal uniqueidentifier NULL,Fk_direccion_envio uniqueidentifier NULL";
            db.ExecuteStoreCommand(s);

            s = "ALTER TABLE dbo.Liquidaciones ADD CONSTRAINT FK_Liquidaciones_Personas_direcciones_envio FOREIGN KEY (Fk_direccion_envio) REFERENCES dbo.Personas_direcciones(Codigo) ON UPDATE  NO ACTION ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(s);

            s = " ALTER TABLE dbo.Liquidaciones ADD CONSTRAINT FK_Liquidaciones_Personas_direcciones_fiscal FOREIGN KEY (Fk_direccion_fiscal) REFERENCES dbo.Personas_direcciones(Codigo) ON UPDATE  NO ACTION ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(s);

        }

        /// <summary>
        /// Dropping Porte discards its values and nothing copies them into Fk_portes. Existing load
        /// sheets therefore start with a NULL carrier reference.
        /// </summary>
        [FechaActualizacion("17/02/2014")]
        public void Actualizacion_2014_02_17_1()
        {
            string s = "ALTER TABLE Hoja_carga_cabecera DROP COLUMN Porte";
            db.ExecuteStoreCommand(s);

            s = "ALTER TABLE Hoja_carga_cabecera ADD Fk_portes nvarchar(8)";
            db.ExecuteStoreCommand(s);

            s = "ALTER TABLE [dbo].[Hoja_carga_cabecera]  WITH CHECK " +
                "ADD  CONSTRAINT [FK_Hoja_carga_cabecera_Portes] " +
                "FOREIGN KEY([Fk_portes])REFERENCES [dbo].[Portes] ([Codigo])";
            db.ExecuteStoreCommand(s);

            s = "ALTER TABLE [dbo].[Hoja_carga_cabecera] CHECK CONSTRAINT [FK_Hoja_carga_cabecera_Portes]";
            db.ExecuteStoreCommand(s);
        }

        /// <summary>
        /// SQL Server cannot change a foreign key's actions in place, so the key is dropped and
        /// re-added under the same name with CASCADE. The drop must come first or the name would
        /// clash.
        /// </summary>
        [FechaActualizacion("18/02/2014")]
        public void Actualizacion_2014_02_18_1()
        {
            string s = "ALTER TABLE dbo.Liquidaciones_retenciones DROP CONSTRAINT FK_Liquidaciones_retenciones_Liquidaciones";
            db.ExecuteStoreCommand(s);

            s = "ALTER TABLE dbo.Liquidaciones_retenciones ADD CONSTRAINT FK_Liquidaciones_retenciones_Liquidaciones FOREIGN KEY(Fk_liquidacion) REFERENCES dbo.Liquidaciones(Id) ON UPDATE  CASCADE ON DELETE  CASCADE";
            db.ExecuteStoreCommand(s);
        }

        /// <summary>
        /// Adds a second default-series setting to Parametros, pointing at Series_albaranes_venta.
        /// The constraint name ends in 2, which keeps it distinct from an existing key to the same
        /// table.
        /// </summary>
        [FechaActualizacion("19/02/2014")]
        public void Actualizacion_2014_02_19_1()
        {
            string s = "ALTER TABLE Parametros ADD Serie_alb_venta_hoja_carga nvarchar(4)";

            db.ExecuteStoreCommand(s);

            s = "ALTER TABLE [dbo].[Parametros]  WITH CHECK " +
                "ADD  CONSTRAINT [FK_Parametros_Series_alb_venta2] " +
                "FOREIGN KEY([Serie_alb_venta_hoja_carga])" +
                "REFERENCES [dbo].[Series_albaranes_venta] ([Serie])";
            db.ExecuteStoreCommand(s);

            s = "ALTER TABLE [dbo].[Parametros] CHECK CONSTRAINT [FK_Parametros_Series_alb_venta2]";
            db.ExecuteStoreCommand(s);

        }

        /// <summary>
        /// The composite primary key (Fk_liquidacion, Linea, Parametro) allows each parameter to
        /// appear once per invoice line.
        /// </summary>
        [FechaActualizacion("20/02/2014")]
        public void Actualizacion_2014_02_20_1()
        {
            string s = "CREATE TABLE [dbo].[Liquidaciones_lineas_param](" +
                "[Fk_liquidacion] [bigint] NOT NULL," +
                "[Linea] [int] NOT NULL," +
                "[Parametro] [int] NOT NULL," +
                "[Valor] [nvarchar](200) NULL," +
                "CONSTRAINT [PK_Liquidaciones_lineas_param] PRIMARY KEY CLUSTERED  " +
                "([Fk_liquidacion] ASC,[Linea] ASC,[Parametro] ASC)" +
                "WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, " +
                "ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]";
            db.ExecuteStoreCommand(s);

            // A composite foreign key needs a primary key or unique constraint on (Fk_liquidacion,
            // Linea) in Liquidaciones_lineas. With the cascade, deleting or renumbering a line
            // carries over to its parameter rows.
            s = "ALTER TABLE dbo.Liquidaciones_lineas_param ADD CONSTRAINT " +
                "FK_Liquidaciones_lineas_param_Liquidaciones_lineas FOREIGN KEY(Fk_liquidacion,linea) " +
                "REFERENCES dbo.Liquidaciones_lineas(Fk_liquidacion,linea) " +
                "ON UPDATE  CASCADE ON DELETE  CASCADE";
            db.ExecuteStoreCommand(s);
        }

        /// <summary>
        /// Same drop-and-recreate pattern, so that deleting or re-keying a Liquidaciones row also
        /// removes or updates its per-rate rows.
        /// </summary>
        [FechaActualizacion("21/02/2014")]
        public void Actualizacion_2014_02_21_1()
        {
            string s = "ALTER TABLE dbo.Liquidaciones_ivas DROP CONSTRAINT FK_Liquidaciones_ivas_liquidaciones";
            db.ExecuteStoreCommand(s);

            s = "ALTER TABLE [dbo].[Liquidaciones_ivas]  WITH CHECK " +
                "ADD  CONSTRAINT [FK_Liquidaciones_ivas_liquidaciones] FOREIGN KEY([Fk_liquidacion]) " +
                "REFERENCES [dbo].[Liquidaciones] ([Id]) " +
                "ON UPDATE  CASCADE ON DELETE  CASCADE";
            db.ExecuteStoreCommand(s);
        }

        /// <summary>
        /// After this, deleting a Liquidaciones row cascades to its lines, and from there to line
        /// parameters through the keys defined in the neighbouring steps.
        /// </summary>
        [FechaActualizacion("22/02/2014")]
        public void Actualizacion_2014_02_22_1()
        {
            string s = "ALTER TABLE dbo.Liquidaciones_lineas DROP CONSTRAINT FK_Liquidaciones_lineas_Liquidaciones";
            db.ExecuteStoreCommand(s);

            s = "ALTER TABLE [dbo].[Liquidaciones_lineas]  WITH CHECK " +
                "ADD  CONSTRAINT [FK_Liquidaciones_lineas_Liquidaciones] " +
                "FOREIGN KEY([Fk_liquidacion]) " +
                "REFERENCES [dbo].[Liquidaciones] ([Id]) " +
                "ON UPDATE  CASCADE ON DELETE  CASCADE";
            db.ExecuteStoreCommand(s);
        }

        /// <summary>
        /// Recreates the Liquidaciones_parametros key with CASCADE, matching the behaviour given to
        /// Liquidaciones_lineas_param.
        /// </summary>
        [FechaActualizacion("23/02/2014")]
        public void Actualizacion_2014_02_23_1()
        {
            string s = @"ALTER TABLE dbo.Liquidaciones_parametros DROP CONSTRAINT FK_Liquidaciones_parametros_Liquidaciones_lineas";
            db.ExecuteStoreCommand(s);

            s = @"ALTER TABLE dbo.Liquidaciones_parametros ADD CONSTRAINT
	FK_Liquidaciones_parametros_Liquidaciones_lineas FOREIGN KEY
	(
	Fk_liquidacion,
	Linea
	) REFERENCES dbo.Liquidaciones_lineas
	(
	Fk_liquidacion,
	Linea
	) ON UPDATE  CASCADE 
	 ON DELETE  CASCADE";
            db.ExecuteStoreCommand(s);
        }

        /// <summary>
        /// Adds a nullable current-campaign setting to Parametros, checked against
        /// Campañas(Codigo).
        /// </summary>
        [FechaActualizacion("24/02/2014")]
        public void Actualizacion_2014_02_24_1()
        {
            string s = "ALTER TABLE Parametros ADD Fk_campaña_actual int NULL";
            db.ExecuteStoreCommand(s);

            s = @"ALTER TABLE [dbo].[Parametros]  WITH CHECK
                ADD  CONSTRAINT [FK_Parametros_campaña_actual] FOREIGN KEY([Fk_campaña_actual])
                    REFERENCES [dbo].[Campañas] ([Codigo])";
            db.ExecuteStoreCommand(s);
        }

        /// <summary>
        /// This fails if any transfer created earlier still has a NULL Numero.
        /// </summary>
        [FechaActualizacion("25/02/2014")]
        public void Actualizacion_2014_02_25_1()
        {
            string s = "ALTER TABLE Traspasos ALTER COLUMN Numero bigint NOT NULL";
            db.ExecuteStoreCommand(s);
        }

        /// <summary>
        /// Links a delivery note to the load-sheet header it came from. The column is added without
        /// an explicit nullability, and existing notes receive NULL.
        /// </summary>
        [FechaActualizacion("26/02/2014")]
        public void Actualizacion_2014_02_26_1()
        {
            string s = "ALTER TABLE Alb_venta ADD Fk_hoja_carga_cabecera uniqueidentifier";

            db.ExecuteStoreCommand(s);

            s = "ALTER TABLE [dbo].[Alb_venta]  WITH CHECK " +
                "ADD  CONSTRAINT [FK_Alb_venta_hoja_carga_cabecera] FOREIGN KEY([Fk_hoja_carga_cabecera])" +
                "REFERENCES [dbo].[Hoja_carga_cabecera] ([Id])";
            db.ExecuteStoreCommand(s);

            s = "ALTER TABLE [dbo].[Alb_venta] CHECK CONSTRAINT [FK_Alb_venta_hoja_carga_cabecera]";
            db.ExecuteStoreCommand(s);
        }

        /// <summary>
        /// Adds two per-article tinyint options and a default lot code to Parametros. None of these
        /// columns gets a foreign key, so the lot code is not validated.
        /// </summary>
        [FechaActualizacion("27/02/2014")]
        public void Actualizacion27_02_2014()
        {
            string s = "ALTER TABLE Articulos ADD Seleccion_lotes_tpv tinyint NULL";
            db.ExecuteStoreCommand(s);

            s = "ALTER TABLE Articulos ADD Opciones_fifo_tpv tinyint NULL";
            db.ExecuteStoreCommand(s);

            s = "ALTER TABLE Parametros ADD Lote_defecto_tpv nvarchar(20) NULL";
            db.ExecuteStoreCommand(s);
        }

        /// <summary>
        /// The column is created before its key, and the key is then enabled with CHECK CONSTRAINT.
        /// This follows the same three-step pattern as the other Parametros references.
        /// </summary>
        [FechaActualizacion("28/02/2014")]
        public void Actualizacion_2014_02_28_1()
        {
            string s = "ALTER TABLE Parametros ADD Fk_forma_pago_tpv int";
            db.ExecuteStoreCommand(s);

            s = "ALTER TABLE [dbo].[Parametros]  WITH CHECK " +
                "ADD  CONSTRAINT [FK_Parametros_Formas_pago] FOREIGN KEY([Fk_forma_pago_tpv])REFERENCES [dbo].[Formas_de_pago] ([Codigo])";
            db.ExecuteStoreCommand(s);

            s = "ALTER TABLE [dbo].[Parametros] CHECK CONSTRAINT [FK_Parametros_Formas_pago]";
            db.ExecuteStoreCommand(s);
        }

        /// <summary>
        /// Adds a nullable payment method to Liquidaciones; NO ACTION blocks deleting any payment
        /// method that is still referenced.
        /// </summary>
        [FechaActualizacion("01/03/2014")]
        public void Actualizacion_2014_03_01_1()
        {
            string s = "ALTER TABLE dbo.Liquidaciones ADD Fk_forma_pago int NULL";
            db.ExecuteStoreCommand(s);

            s = "ALTER TABLE dbo.Liquidaciones ADD CONSTRAINT FK_Liquidaciones_Formas_de_pago FOREIGN KEY (Fk_forma_pago) REFERENCES dbo.Formas_de_pago(Codigo) ON UPDATE NO ACTION ON DELETE NO ACTION";
            db.ExecuteStoreCommand(s);
        }

        /// <summary>
        /// sp_rename on a table keeps its constraints under their old names. That is why the
        /// existence test looks up the old key name on the renamed table before dropping it.
        /// </summary>
        [FechaActualizacion("02/03/2014")]
        public void Actualizacion_2014_03_02_1()
        {
            string s = @"EXEC sp_rename N'dbo.Facturas_simpl_impuestos', N'Facturas_simpl_ivas'";
            db.ExecuteStoreCommand(s);

            s = @"IF  EXISTS (SELECT * FROM sys.foreign_keys WHERE object_id = OBJECT_ID(N'[dbo].[FK_Facturas_simpl_impuestos_Impuestos]') AND parent_object_id = OBJECT_ID(N'[dbo].[Facturas_simpl_ivas]'))
                            ALTER TABLE [dbo].[Facturas_simpl_ivas] DROP CONSTRAINT [FK_Facturas_simpl_impuestos_Impuestos]";
            db.ExecuteStoreCommand(s);

            // The column is renamed before the new key is added, because the key is declared on
            // Codigo_iva.
            s = "EXEC sp_rename N'dbo.Facturas_simpl_ivas.Codigo_impuesto', N'Codigo_iva', 'COLUMN' ";
            db.ExecuteStoreCommand(s);

            s = @"ALTER TABLE [dbo].[Facturas_simpl_ivas]  WITH CHECK ADD  CONSTRAINT [FK_Facturas_simpl_ivas_Ivas] FOREIGN KEY([Codigo_iva])
            REFERENCES [dbo].[Ivas] ([Codigo])";
            db.ExecuteStoreCommand(s);

            s = @"ALTER TABLE [dbo].[Facturas_simpl_ivas] CHECK CONSTRAINT [FK_Facturas_simpl_ivas_Ivas]";
            db.ExecuteStoreCommand(s);
        }

        /// <summary>
        /// Renames the header key that the table rename left with its old name. Only the name
        /// changes, not the constraint's definition.
        /// </summary>
        [FechaActualizacion("03/03/2014")]
        public void Actualizacion_2014_03_03_1()
        {
            string s = @"EXEC sp_rename 'dbo.FK_Facturas_simpl_impuestos_Facturas_simpl_cabecera', 'FK_Facturas_simpl_ivas_Facturas_simpl_cabecera'";
            db.ExecuteStoreCommand(s);
        }

        /// <summary>
        /// Renames the primary key that the table rename left behind, bringing its name in line
        /// with Facturas_simpl_ivas.
        /// </summary>
        [FechaActualizacion("04/03/2014")]
        public void Actualizacion_2014_03_04_1()
        {
            string s = @"EXEC sp_rename 'dbo.PK_Facturas_simpl_impuestos', 'PK_Facturas_simpl_ivas'";
            db.ExecuteStoreCommand(s);
        }

        /// <summary>
        /// NOT NULL bit columns are added with a DEFAULT of 0 so that SQL Server can fill existing
        /// rows. Without a default, the ALTER fails on a non-empty table.
        /// </summary>
        [FechaActualizacion("05/03/2014")]
        public void Actualizacion_2014_03_05_1()
        {
            string s = @"ALTER TABLE dbo.Personas_cuentas ADD
            Sepa_19_adeudos bit NOT NULL CONSTRAINT DF_Personas_cuentas_Sepa19_adeudos DEFAULT 0,
            Sepa_34_transferencias bit NOT NULL CONSTRAINT DF_Personas_cuentas_Sepa_34_transferencias DEFAULT 0,
            Sepa_58 bit NOT NULL CONSTRAINT DF_Personas_cuentas_Sepa_58 DEFAULT 0,
            Cuenta_seccion_credito nvarchar(10) NULL";
            db.ExecuteStoreCommand(s);

            // The foreign key is removed before the column changes, because SQL Server refuses to
            // drop a column that a constraint still uses.
            s = "ALTER TABLE dbo.cartera_vencimientos DROP CONSTRAINT FK_Cartera_vencimientos_Cuentas_banco";
            db.ExecuteStoreCommand(s);

            s = "ALTER TABLE dbo.cartera_vencimientos ADD Cuenta_banco_tercero nvarchar(34) NULL";
            db.ExecuteStoreCommand(s);

            // Dropping Fk_cuenta_bancaria discards its values, and nothing copies them into
            // Cuenta_banco_tercero, so that new column starts NULL.
            s = "ALTER TABLE dbo.cartera_vencimientos DROP COLUMN Fk_cuenta_bancaria";
            db.ExecuteStoreCommand(s);

            // The rename keeps the column's data and any constraints or indexes on it, and only
            // the name changes.
            s = "EXEC sp_rename N'dbo.cartera_vencimientos.Fk_cuenta_banco', N'Fk_cuenta_banco_empresa', 'COLUMN' ";
            db.ExecuteStoreCommand(s);
        }
    }
}
