/*
 * Moves an existing SQL Server database schema forward through a series of dated steps: each
 * public method carries a FechaActualizacion date and sends hand-written T-SQL, one statement per
 * call, through the shared db adapter. The steps depend on one another: the Articulos foreign keys
 * added in Actualizacion22_07_2012_2 point at the Unidades and Cat_fitosanitarios tables created
 * by the two steps before it, so those must run first. Drop statements are guarded with IF EXISTS
 * and can be repeated. The ADD, ALTER COLUMN and CREATE TABLE statements are not guarded, so
 * running a step again against an already updated database makes the server reject its first
 * unguarded statement. Within a step the statements run in sequence, so one that fails part way
 * leaves that step's earlier statements already applied unless a surrounding transaction is in
 * place.
 */
using ZaldeVel.DataContext;
using System.Data.Common;
using System.Reflection;
using System.Reflection.Emit;

namespace ZaldeVel.Services.Actualizaciones
{
    public partial class BBDD
    {
        /// <summary>
        /// Holds reflection MethodInfo entries; unlike the fields below it is not readonly, so it
        /// can be reassigned after construction.
        /// </summary>
        List<MethodInfo> __methods;
        private readonly AgrocoopDbContext _context;
        private readonly ILogger _logger;
        /// <summary>
        /// Adapter through which every schema statement in this class is sent; readonly, so it is
        /// set only at construction, and internal, so other types in the same assembly can reach
        /// it.
        /// </summary>
        internal readonly DbAdapter db;

        /// <summary>
        /// Compile-time constant holding a dotted namespace prefix, shared by every part of this
        /// partial class.
        /// </summary>
        const string ResourceNamespace = "ZaldeVel.Scripts.Actualizaciones";

        /// <summary>
        /// The date recorded in the attribute is 14/07/2012, one day after the date in the method
        /// name; the two are independent strings.
        /// </summary>
        [FechaActualizacion("14/07/2012")]
        public void Actualizacion13_07_2012()
        {
            #region Añadir campo Auxiliar a formas de pago
            // The column is nullable, so existing Formas_de_pago rows simply receive NULL and no
            // default value is needed.
            string query = @"ALTER TABLE Formas_de_pago ADD Aux_codigo nvarchar(2) NULL";
            db.ExecuteStoreCommand(query);
            #endregion
        }

        [FechaActualizacion("19/07/2012")]
        public void Actualizacion19_07_2012()
        {
            #region Añadir columna 'seleccion_lotes' a Articulos
            // tinyint holds 0 to 255; both new columns are nullable, so the ALTER succeeds on a
            // populated Articulos table.
            string query = "ALTER TABLE Articulos ADD Seleccion_lotes tinyint NULL";

            db.ExecuteStoreCommand(query);
            #endregion

            #region Añadir columna 'Opciones_fifo' a Articulos
            // Reuses the same query variable; this second ALTER is sent only after the first call
            // returns.
            query = "ALTER TABLE Articulos ADD Opciones_fifo tinyint NULL";

            db.ExecuteStoreCommand(query);
            #endregion
        }

        /// <summary>
        /// Shares its attribute date with the next method, so the date alone does not tell the two
        /// apart; only the _1 suffix in the next method's name does.
        /// </summary>
        [FechaActualizacion("22/07/2012")]
        public void Actualizacion22_07_2012()
        {
            #region Tabla Unidades
            // Codigo is a smallint (range -32768 to 32767), the same type as the Articulos unit
            // columns that reference this table in a later step; the clustered primary key stores
            // rows ordered by Codigo.
            string query = @"CREATE TABLE [dbo].[Unidades](
	                        [Codigo] [smallint] NOT NULL,
	                        [Descripcion] [nvarchar](50) NULL,
	                        [Descripcion_breve] [nvarchar](5) NULL,	                        
	                        [Aux_codigo] [nvarchar](2) NULL,
                         CONSTRAINT [PK_Unidades] PRIMARY KEY CLUSTERED 
                        (
	                        [Codigo] ASC
                        ))";
            db.ExecuteStoreCommand(query);
            #endregion
        }

        [FechaActualizacion("22/07/2012")]
        public void Actualizacion22_07_2012_1()
        {
            #region Tabla Catálogo fitosanitarios
            // Creates the category table that Articulos.Fito_categoria references in the following
            // step; its smallint Codigo matches that column's type.
            string query = @"CREATE TABLE [dbo].[Cat_fitosanitarios](
	                        [Codigo] [smallint] NOT NULL,
	                        [Descripcion] [nvarchar](50) NULL,
	                        [Aux_codigo] [nvarchar](2) NULL,
                         CONSTRAINT [PK_Cat_fitosanitarios] PRIMARY KEY CLUSTERED  
                        (
	                        [Codigo] ASC
                        ))";
            db.ExecuteStoreCommand(query);
            #endregion
        }

        /// <summary>
        /// The attribute says 24/07/2012, while the name says 22_07. The constraints below need
        /// Unidades, Cat_fitosanitarios, Asientos_cuentas_contables and Almacenes to exist already.
        /// </summary>
        [FechaActualizacion("24/07/2012")]
        public void Actualizacion22_07_2012_2()
        {
            #region Tabla Articulos
            // All seventeen columns are added in one statement and all are nullable, so existing
            // rows get NULL. decimal(15,6) allows nine digits before the point and six after, e.g.
            // 123456789.123456. The columns must exist before the constraints below can name them.
            string query = @"ALTER TABLE dbo.Articulos ADD
	                    Descripcion_abreviada nvarchar(20) NULL,
	                    Fk_cuenta_compras nvarchar(12) NULL,
	                    Fk_cuenta_ventas nvarchar(12) NULL,
	                    Fk_almacen_entradas nvarchar(15) NULL,
	                    Fk_almacen_salidas nvarchar(15) NULL,
	                    Fk_unidad_entrada smallint NULL,
	                    Fk_unidad_salida smallint NULL,
	                    Factor_conversion_entrada decimal(15, 6) NULL,
	                    Factor_conversion_salida decimal(15, 6) NULL,
	                    Estado_inventario tinyint NULL,
	                    Imagen image NULL,
	                    Fito_categoria smallint NULL,
	                    Fito_registro nvarchar(15) NULL,
	                    Estado tinyint NULL,
	                    Estado_tpv tinyint NULL,
	                    Fecha_alta datetime NULL,
	                    Fecha_baja datetime NULL";
            db.ExecuteStoreCommand(query);

            // NO ACTION makes the server reject deleting or renumbering an account Codigo that an
            // article still references. Adding the constraint checks existing rows, but the column
            // was just added as all NULL, and NULL keys are not checked.
            query = @"ALTER TABLE dbo.Articulos ADD CONSTRAINT
            FK_Articulos_Asientos_cuentas_compras FOREIGN KEY
            (
            Fk_cuenta_compras
            ) REFERENCES dbo.Asientos_cuentas_contables
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(query);

            query = @"ALTER TABLE dbo.Articulos ADD CONSTRAINT
            FK_Articulos_Asientos_cuentas_ventas FOREIGN KEY
            (
            Fk_cuenta_ventas
            ) REFERENCES dbo.Asientos_cuentas_contables
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(query);

            // Two separate constraints point at Almacenes, one per column, so the entry and exit
            // warehouses of an article are checked independently.
            query = @"ALTER TABLE dbo.Articulos ADD CONSTRAINT
            FK_Articulos_Almacenes_Entradas FOREIGN KEY
            (
            Fk_almacen_entradas
            ) REFERENCES dbo.Almacenes
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(query);
            query = @"ALTER TABLE dbo.Articulos ADD CONSTRAINT
            FK_Articulos_Almacenes_Salidas FOREIGN KEY
            (
            Fk_almacen_salidas
            ) REFERENCES dbo.Almacenes
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(query);

            query = @"ALTER TABLE dbo.Articulos ADD CONSTRAINT
            FK_Articulos_Unidades_Entrada FOREIGN KEY
            (
            Fk_unidad_entrada
            ) REFERENCES dbo.Unidades
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(query);
            // Although it covers Fk_unidad_salida, this constraint is named FK_Articulos_Unidades
            // with no Salida suffix; any later statement that drops it must use this exact name.
            query = @"ALTER TABLE dbo.Articulos ADD CONSTRAINT
            FK_Articulos_Unidades FOREIGN KEY
            (
            Fk_unidad_salida
            ) REFERENCES dbo.Unidades
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(query);

            // Fito_categoria is checked against Cat_fitosanitarios, which exists only if
            // Actualizacion22_07_2012_1 ran first.
            query = @"ALTER TABLE dbo.Articulos ADD CONSTRAINT
            FK_Articulos_Cat_Fitosanitarios FOREIGN KEY
            (
            Fito_categoria
            ) REFERENCES dbo.Cat_fitosanitarios
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ";    
            db.ExecuteStoreCommand(query);
            #endregion
        }

        /// <summary>
        /// Removes two lot tables. Their foreign keys are dropped first, and each statement is
        /// guarded by a catalog lookup, so the step succeeds whether or not the objects still
        /// exist.
        /// </summary>
        [FechaActualizacion("25/07/2012")]
        public void Actualizacion25_07_2012_2()
        {
            #region Tabla Ped_venta_lineas_lotes (borrar)
            // OBJECT_ID resolves the constraint name, and the parent_object_id test confirms that
            // the constraint belongs to Ped_venta_lineas_lotes before the ALTER is issued.
            string query = @"IF  EXISTS (SELECT * FROM sys.foreign_keys WHERE object_id = OBJECT_ID(N'[dbo].[FK_Ped_venta_lineas_lotes_Almacenes]') AND parent_object_id = OBJECT_ID(N'[dbo].[Ped_venta_lineas_lotes]'))
                            ALTER TABLE [dbo].[Ped_venta_lineas_lotes] DROP CONSTRAINT [FK_Ped_venta_lineas_lotes_Almacenes]";
            db.ExecuteStoreCommand(query);

            query = @"IF  EXISTS (SELECT * FROM sys.foreign_keys WHERE object_id = OBJECT_ID(N'[dbo].[FK_Ped_venta_lineas_lotes_Ped_venta_lineas]') AND parent_object_id = OBJECT_ID(N'[dbo].[Ped_venta_lineas_lotes]'))
                        ALTER TABLE [dbo].[Ped_venta_lineas_lotes] DROP CONSTRAINT [FK_Ped_venta_lineas_lotes_Ped_venta_lineas]";
            db.ExecuteStoreCommand(query);

            // type N'U' limits the check to user tables, so a view or other object with this name
            // does not trigger the DROP.
            query = @"IF  EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[Ped_venta_lineas_lotes]') AND type in (N'U')) DROP TABLE [dbo].[Ped_venta_lineas_lotes]";
            db.ExecuteStoreCommand(query);
            #endregion

            #region Tabla Ped_compra_lineas_lotes (borrar)
            // Same three statements for the purchase side: drop both foreign keys, then the table.
            query = @"IF  EXISTS (SELECT * FROM sys.foreign_keys WHERE object_id = OBJECT_ID(N'[dbo].[FK_Ped_compra_lineas_lotes_Almacenes]') AND parent_object_id = OBJECT_ID(N'[dbo].[Ped_compra_lineas_lotes]'))
                    ALTER TABLE [dbo].[Ped_compra_lineas_lotes] DROP CONSTRAINT [FK_Ped_compra_lineas_lotes_Almacenes]";
            db.ExecuteStoreCommand(query);

            query = @"IF  EXISTS (SELECT * FROM sys.foreign_keys WHERE object_id = OBJECT_ID(N'[dbo].[FK_Ped_compra_lineas_lotes_Ped_compra_lineas]') AND parent_object_id = OBJECT_ID(N'[dbo].[Ped_compra_lineas_lotes]'))
                        ALTER TABLE [dbo].[Ped_compra_lineas_lotes] DROP CONSTRAINT [FK_Ped_compra_lineas_lotes_Ped_compra_lineas]";
            db.ExecuteStoreCommand(query);

            query = @"IF  EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[Ped_compra_lineas_lotes]') AND type in (N'U')) DROP TABLE [dbo].[Ped_compra_lineas_lotes]";
            db.ExecuteStoreCommand(query);
            #endregion
        }

        [FechaActualizacion("26/07/2012")]
        public void Actualizacion26_07_2012_1()
        {
            #region Tabla Articulos
            // Ten nullable datetime columns, one for each tarifa from 1 to 10, added in a single
            // ALTER so they are created together.
            string query = @"ALTER TABLE dbo.Articulos ADD
	                    Fecha_act_tarifa1 datetime NULL,
                        Fecha_act_tarifa2 datetime NULL,
                        Fecha_act_tarifa3 datetime NULL,
                        Fecha_act_tarifa4 datetime NULL,
                        Fecha_act_tarifa5 datetime NULL,
                        Fecha_act_tarifa6 datetime NULL,
                        Fecha_act_tarifa7 datetime NULL,
                        Fecha_act_tarifa8 datetime NULL,
                        Fecha_act_tarifa9 datetime NULL,
                        Fecha_act_tarifa10 datetime NULL";
            db.ExecuteStoreCommand(query);
            #endregion
        }

        [FechaActualizacion("31/07/2012")]
        public void Actualizacion31_07_2012_1()
        {
            #region Añadir columna 'Busquedas_dias_atras' a Parámetros
            string query = @"ALTER TABLE Parametros
                ADD Busquedas_dias_atras smallint NULL";
            // An empty object array is passed from here on, meaning the statement carries no
            // parameters; the SQL text has no placeholders to bind.
            db.ExecuteStoreCommand(query, new object[0]);
            #endregion
        }

        [FechaActualizacion("01/08/2012")]
        public void Actualizacion01_08_2012_1()
        {
            #region Nulos en Alb_venta
            // ALTER COLUMN must restate the full type; giving int NULL relaxes the column so
            // Alb_venta rows may have no Codigo_cliente.
            string query = @"ALTER TABLE Alb_venta
                ALTER COLUMN Codigo_cliente int NULL";
            db.ExecuteStoreCommand(query, new object[0]);
            #endregion
        }

        [FechaActualizacion("05/08/2012")]
        public void Actualizacion05_08_2012_1()
        {
            #region Añadir columna 'Tags' a Artículos
            // No NULL or NOT NULL is given, so nullability follows the connection's default
            // setting; nvarchar(max) allows values longer than the 4000-character limit of a sized
            // nvarchar.
            string query = @"ALTER TABLE Articulos
                ADD Tags nvarchar(max)";
            db.ExecuteStoreCommand(query, new object[0]);
            #endregion
        }

        [FechaActualizacion("06/08/2012")]
        public void Actualizacion06_08_2012_1()
        {
            #region Añadir columna 'Pmp' a Movimientos
            // Same decimal(15,6) precision as the Articulos conversion factors and the Pmp columns
            // later added to the lot tables.
            string query = @"ALTER TABLE Movimientos
                ADD Pmp decimal(15,6)";
            db.ExecuteStoreCommand(query, new object[0]);
            #endregion
        }

        [FechaActualizacion("09/08/2012")]
        public void Actualizacion09_08_2012_1()
        {
            #region Añadir columna 'Aux_codigo' a Artículos
            // Articulos gets its own Aux_codigo of up to 30 characters, wider than the
            // two-character Aux_codigo columns on Formas_de_pago, Unidades and Cat_fitosanitarios.
            string query = @"ALTER TABLE Articulos
                ADD Aux_codigo nvarchar(30)";
            db.ExecuteStoreCommand(query, new object[0]);
            #endregion
        }

        [FechaActualizacion("11/08/2012")]
        public void Actualizacion11_08_2012_1()
        {
            #region Tabla Alb_Compra_lineas_IVAS
            // Drops the existing purchase VAT constraint if present so it can be added again under
            // the same name with a cascade rule.
            string query = @"IF  EXISTS (SELECT * FROM sys.foreign_keys WHERE object_id = OBJECT_ID(N'[dbo].[FK_Alb_compra_ivas_Alb_compra]') AND parent_object_id = OBJECT_ID(N'[dbo].[Alb_compra_ivas]'))
                ALTER TABLE [dbo].[Alb_compra_ivas] DROP CONSTRAINT [FK_Alb_compra_ivas_Alb_compra]";
            db.ExecuteStoreCommand(query, new object[0]);
            // The key is composite, so an Alb_compra_ivas row must match an Alb_compra row on both
            // Serie and Numero. WITH CHECK validates existing rows, and the add fails if any row
            // has no matching header. With ON DELETE CASCADE, deleting a header removes its VAT
            // rows.
            query = @"ALTER TABLE [dbo].[Alb_compra_ivas]  WITH CHECK ADD  CONSTRAINT [FK_Alb_compra_ivas_Alb_compra] FOREIGN KEY([Serie], [Numero])
                REFERENCES [dbo].[Alb_compra] ([Serie], [Numero])
                ON DELETE CASCADE";
            db.ExecuteStoreCommand(query, new object[0]);
            // Marks the constraint as enabled, so later inserts and updates are checked against
            // it.
            query = @"ALTER TABLE [dbo].[Alb_compra_ivas] CHECK CONSTRAINT [FK_Alb_compra_ivas_Alb_compra]";
            db.ExecuteStoreCommand(query, new object[0]);
            #endregion

            #region Establecer nulos columna 'Precio' en tabla de movimientos
            // Keeps decimal(15,6) but allows NULL, so movement rows may be stored with no Precio.
            query = @"ALTER TABLE Movimientos
                ALTER COLUMN Precio decimal (15,6) NULL";
            db.ExecuteStoreCommand(query, new object[0]);
            #endregion
        }

        [FechaActualizacion("13/08/2012")]
        public void Actualizacion13_08_2012_1()
        {
            #region Añadir columna 'Pmp' a tablas de lotes relacionadas
            // Adds the same Pmp column and precision to four lot tables as independent statements,
            // so a failure on one table leaves the tables before it already altered.
            string query = @"ALTER TABLE Alb_compra_lineas_lotes
                ADD Pmp decimal(15,6)";
            db.ExecuteStoreCommand(query, new object[0]);
            query = @"ALTER TABLE Alb_venta_lineas_lotes
                ADD Pmp decimal(15,6)";
            db.ExecuteStoreCommand(query, new object[0]);
            query = @"ALTER TABLE Fac_compra_lineas_lotes
                ADD Pmp decimal(15,6)";
            db.ExecuteStoreCommand(query, new object[0]);
            query = @"ALTER TABLE Facturas_venta_lineas_lotes
                ADD Pmp decimal(15,6)";
            db.ExecuteStoreCommand(query, new object[0]);
            #endregion
        }

        /// <summary>
        /// Order matters. The four foreign keys on Incidencia go first, then Incidencia, and only
        /// then the three tables it referenced, because SQL Server refuses to drop a table that a
        /// foreign key still references. Recreation runs the other way: referenced tables first,
        /// then Incidencia, then its constraints. Any rows in these four tables are lost.
        /// </summary>
        [FechaActualizacion("24/08/2012")]
        public void Actualizacion24_08_2012_1()
        {
            #region Localizar y volver a crear tabla Incidencias
            string query = @"IF  EXISTS (SELECT * FROM sys.foreign_keys WHERE object_id = OBJECT_ID(N'[dbo].[FK_Incidencia_Personas]') AND parent_object_id = OBJECT_ID(N'[dbo].[Incidencia]'))
                ALTER TABLE [dbo].[Incidencia] DROP CONSTRAINT [FK_Incidencia_Personas]";
            db.ExecuteStoreCommand(query, new object[0]);
            query = @"IF  EXISTS (SELECT * FROM sys.foreign_keys WHERE object_id = OBJECT_ID(N'[dbo].[FK_Incidencia_Proyecto]') AND parent_object_id = OBJECT_ID(N'[dbo].[Incidencia]'))
                ALTER TABLE [dbo].[Incidencia] DROP CONSTRAINT [FK_Incidencia_Proyecto]";
            db.ExecuteStoreCommand(query, new object[0]);
            query = @"IF  EXISTS (SELECT * FROM sys.foreign_keys WHERE object_id = OBJECT_ID(N'[dbo].[FK_Incidencia_Tipo_incidencia]') AND parent_object_id = OBJECT_ID(N'[dbo].[Incidencia]'))
                ALTER TABLE [dbo].[Incidencia] DROP CONSTRAINT [FK_Incidencia_Tipo_incidencia]";
            db.ExecuteStoreCommand(query, new object[0]);
            query = @"IF  EXISTS (SELECT * FROM sys.foreign_keys WHERE object_id = OBJECT_ID(N'[dbo].[FK_Incidencia_Users]') AND parent_object_id = OBJECT_ID(N'[dbo].[Incidencia]'))
                ALTER TABLE [dbo].[Incidencia] DROP CONSTRAINT [FK_Incidencia_Users]";
            db.ExecuteStoreCommand(query, new object[0]);
            // Dropped after its own constraints and before Proyecto, Users and Tipo_incidencia,
            // which it referenced.
            query = @"IF  EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[Incidencia]') AND type in (N'U'))
                DROP TABLE [dbo].[Incidencia]";
            db.ExecuteStoreCommand(query, new object[0]);

            query = @"IF  EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[Proyecto]') AND type in (N'U'))
                DROP TABLE [dbo].[Proyecto]";
            db.ExecuteStoreCommand(query, new object[0]);
            query = @"IF  EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[Users]') AND type in (N'U'))
                DROP TABLE [dbo].[Users]";
            db.ExecuteStoreCommand(query, new object[0]);
            query = @"IF  EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[Tipo_incidencia]') AND type in (N'U'))
                DROP TABLE [dbo].[Tipo_incidencia]";
            db.ExecuteStoreCommand(query, new object[0]);

            // Codigo nvarchar(4) matches Fk_tipo_incidencia in Incidencia, as Proyecto's Codigo
            // matches Fk_proyecto; a foreign key column needs the same type as the key it
            // references.
            query = @"CREATE TABLE [dbo].[Tipo_incidencia](
                   [Codigo] [nvarchar](4) NOT NULL,
                   [Descripcion] [nvarchar](50) NULL,
                CONSTRAINT [PK_Tipo_incidencia] PRIMARY KEY CLUSTERED 
               (
                   [Codigo] ASC
               )WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
               ) ON [PRIMARY]";
            db.ExecuteStoreCommand(query, new object[0]);
            query = @"CREATE TABLE [dbo].[Proyecto](
               [Codigo] [nvarchar](4) NOT NULL,
               [Descripcion] [nvarchar](50) NULL,
               [Cerrado] [bit] NULL,
            CONSTRAINT [PK_Proyecto] PRIMARY KEY CLUSTERED 
           (
               [Codigo] ASC
           )WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
           ) ON [PRIMARY]";
            db.ExecuteStoreCommand(query, new object[0]);
            // The primary key constraint is named PK_User, singular, while the table is Users.
            query = @"CREATE TABLE [dbo].[Users](
               [Codigo] [int] NOT NULL,
               [Username] [nvarchar](30) NULL,
            CONSTRAINT [PK_User] PRIMARY KEY CLUSTERED 
           (
               [Codigo] ASC
           )WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
           ) ON [PRIMARY]";
            db.ExecuteStoreCommand(query, new object[0]);
            // IDENTITY(1,1) numbers Id from 1 upward in steps of 1, so inserts leave it out. Hora
            // is typed timestamp, which in SQL Server is a rowversion binary the server changes on
            // every update, not a time of day. Tiempo_facturado decimal(5,2) holds at most 999.99.
            query = @"CREATE TABLE [dbo].[Incidencia](
               [Id] [bigint] IDENTITY(1,1) NOT NULL,
               [Fk_cliente] nvarchar(15) NULL,
               [Fecha_inicio] [datetime] NULL,
               [Fecha_fin] [datetime] NULL,
               [Fk_usuario] [int] NULL,
               [Fk_proyecto] [nvarchar](4) NULL,
               [Fk_tipo_incidencia] [nvarchar](4) NULL,
               [Visita] [bit] NULL,
               [Fecha_aviso] [datetime] NULL,
               [Nota] [nvarchar](300) NULL,
               [Nota_interna] [nvarchar](300) NULL,
               [Tiempo_facturado] [decimal](5, 2) NULL,
               [Tags] [nvarchar](max) NULL,
               [Hora] [timestamp] NULL,
            CONSTRAINT [PK_Incidencia] PRIMARY KEY CLUSTERED 
           (
               [Id] ASC
           )WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
           ) ON [PRIMARY]";
            db.ExecuteStoreCommand(query, new object[0]);
            // Fk_cliente nvarchar(15) references Personas.Codigo, a table this step neither drops
            // nor creates, so it must already exist.
            query = @"ALTER TABLE [dbo].[Incidencia]  WITH CHECK ADD  CONSTRAINT [FK_Incidencia_Personas] FOREIGN KEY([Fk_cliente])
               REFERENCES [dbo].[Personas] ([Codigo])";
            db.ExecuteStoreCommand(query, new object[0]);
            // Each WITH CHECK ADD is followed by CHECK CONSTRAINT, which leaves the constraint
            // enabled for later writes.
            query = @"ALTER TABLE [dbo].[Incidencia] CHECK CONSTRAINT [FK_Incidencia_Personas]";
            db.ExecuteStoreCommand(query, new object[0]);
            query = @"ALTER TABLE [dbo].[Incidencia]  WITH CHECK ADD  CONSTRAINT [FK_Incidencia_Proyecto] FOREIGN KEY([Fk_proyecto])
               REFERENCES [dbo].[Proyecto] ([Codigo])";
            db.ExecuteStoreCommand(query, new object[0]);
            query = @"ALTER TABLE [dbo].[Incidencia] CHECK CONSTRAINT [FK_Incidencia_Proyecto]";
            db.ExecuteStoreCommand(query, new object[0]);
            query = @"ALTER TABLE [dbo].[Incidencia]  WITH CHECK ADD  CONSTRAINT [FK_Incidencia_Tipo_incidencia] FOREIGN KEY([Fk_tipo_incidencia])
               REFERENCES [dbo].[Tipo_incidencia] ([Codigo])";
            db.ExecuteStoreCommand(query, new object[0]);
            query = @"ALTER TABLE [dbo].[Incidencia] CHECK CONSTRAINT [FK_Incidencia_Tipo_incidencia]";
            db.ExecuteStoreCommand(query, new object[0]);
            query = @"ALTER TABLE [dbo].[Incidencia]  WITH CHECK ADD  CONSTRAINT [FK_Incidencia_Users] FOREIGN KEY([Fk_usuario])
               REFERENCES [dbo].[Users] ([Codigo])";
            db.ExecuteStoreCommand(query, new object[0]);
            query = @"ALTER TABLE [dbo].[Incidencia] CHECK CONSTRAINT [FK_Incidencia_Users]";
            db.ExecuteStoreCommand(query, new object[0]);
            #endregion
        }
    }
}
