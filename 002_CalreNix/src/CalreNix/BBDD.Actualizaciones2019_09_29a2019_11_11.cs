/*
 * Schema and data updates for the database behind the partial BBDD class, one public method per
 * day, each tagged with a DateTime attribute giving its date and each sending hard-coded SQL
 * through db.ExecuteStoreCommand. Most methods add columns, tables or foreign keys. Two read an
 * embedded .sql resource and run it piece by piece. Several methods have an empty body and change
 * nothing. Later methods assume the tables, columns and constraints created by earlier ones, so
 * they must run in date order; for example, the commission tables built on 09/10 are altered on
 * 10/10, rebuilt on 17/10, and the foreign keys from 11/10 and 12/10 are re-pointed on 20/10.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data.Entity;
using System.Linq.Expressions;
using Globales;
using System.IO;
using System.Net.Sockets;
using System.Xml.Serialization;
using System.Security.Cryptography;
using CalreNix;

namespace CalreNix
{
    public partial class BBDD
    {
        #region Actualizaciones automáticas
        /// <summary>
        /// Adds creation-audit columns to Liquidaciones_terceros and two direct and indirect
        /// premium amounts to its lines table. Every new column is NULL, so existing rows need no
        /// default. Running this again on a database that already has these columns makes SQL
        /// Server raise an error, and nothing here catches it.
        /// </summary>
        [DateTime("29/09/2019")]
        public void Actualizacion29_09_2019()
        {
            // The second semicolon on these lines is an empty C# statement and has no effect.
            db.ExecuteStoreCommand("ALTER TABLE Liquidaciones_terceros ADD Usuario_creacion nvarchar(20) NULL,Fecha_creacion datetime NULL"); ;
            db.ExecuteStoreCommand("ALTER TABLE Liquidaciones_terceros_lineas ADD Importe_prima_directa decimal(15,2) NULL, Importe_prima_indirecta decimal(15,2) NULL"); ;
        }

        /// <summary>
        /// Adds the Cerrado flag to Fichajes. Because it is nullable with no default, rows that
        /// already exist read as NULL, not false.
        /// </summary>
        [DateTime("30/09/2019")]
        public void Actualizacion30_09_2019()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Fichajes ADD Cerrado bit NULL"); ;
            
        }

        /// <summary>
        /// Empty body: calling this update changes nothing in the database.
        /// </summary>
        [DateTime("01/10/2019")]
        public void Actualizacion01_10_2019()
        {
        }


        /// <summary>
        /// Creates WooEstadoPedidos in one command; the semicolons separate the statements inside
        /// that single string. The table must exist before the later statements add constraints to
        /// it. The default constraint stores 0 in Estado when an insert leaves it out. The
        /// clustered primary key on NumeroPedidoWoo rejects a second row with the same order
        /// number.
        /// </summary>
        [DateTime("02/10/2019")]
        public void Actualizacion02_10_2019()
        {
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.WooEstadoPedidos
                                    (
                                        NumeroPedidoWoo varchar(30) NOT NULL,
                                        Estado tinyint NOT NULL
                                    )  ON[PRIMARY]
                                    ;
                                    ALTER TABLE dbo.WooEstadoPedidos ADD CONSTRAINT
                                    DF_WooEstadoPedidos_Estado DEFAULT 0 FOR Estado
                                    ;
                                    ALTER TABLE dbo.WooEstadoPedidos ADD CONSTRAINT
                                    PK_WooEstadoPedidos PRIMARY KEY CLUSTERED
                                    (
                                        NumeroPedidoWoo
                                    ) WITH(STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]
                                    ;
                                    ALTER TABLE dbo.WooEstadoPedidos SET(LOCK_ESCALATION = TABLE)
                                    ");
            
            }
            /// <summary>
            /// Adds two short code columns to Personas, holding at most 1 and 2 characters.
            /// </summary>
            [DateTime("03/10/2019")]
        public void Actualizacion03_10_2019()
        {
            
            db.ExecuteStoreCommand("ALTER TABLE dbo.Personas ADD Mod_190_clave_percepcion nvarchar(1) NULL,Mod_190_subclave_percepcion nvarchar(2) NULL");
            
        }

        /// <summary>
        /// Empty body: no schema change for this date.
        /// </summary>
        [DateTime("04/10/2019")]
        public void Actualizacion04_10_2019()
        {
        }

        /// <summary>
        /// Adds a 15-character article code to Libros_movimientos and then a foreign key to
        /// Articulos.Codigo. The column has to be added before the constraint that names it. NULL
        /// values are not checked by the key. With NO ACTION, deleting or re-coding an article
        /// still referenced here is refused.
        /// </summary>
        [DateTime("05/10/2019")]
        public void Actualizacion05_10_2019()
        {

            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Libros_movimientos ADD    Fk_art_agrocoop nvarchar(15) NULL
                                    ;
                                ALTER TABLE dbo.Libros_movimientos ADD CONSTRAINT
                                    FK_Libros_movimientos_Art_agrocoop FOREIGN KEY
                                    (
                                    Fk_art_agrocoop

                                    ) REFERENCES dbo.Articulos
                                    (
                                    Codigo

                                    ) ON UPDATE  NO ACTION

                                     ON DELETE  NO ACTION");
            

        }

        /// <summary>
        /// Links Municipios to Comarcas through a nullable 4-character code. Comarcas must already
        /// exist with Codigo as its key and of a type matching nvarchar(4), or the constraint
        /// cannot be created.
        /// </summary>
        [DateTime("06/10/2019")]
        public void Actualizacion06_10_2019()
        {
            
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Municipios ADD
	                                    Fk_comarca nvarchar(4) NULL
                                    ;
                                    ALTER TABLE dbo.Municipios ADD CONSTRAINT
	                                    FK_Municipios_Comarcas FOREIGN KEY
	                                    (
	                                    Fk_comarca
	                                    ) REFERENCES dbo.Comarcas
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION ");
            
        }


        /// <summary>
        /// Loads the embedded script Script_Comarcas.sql and runs it one line at a time.
        /// </summary>
        [DateTime("08/10/2019")]
        public void Actualizacion_2019_10_08()
        {
            ClsEstado<bool> estado = new ClsEstado<bool>();

            // The resource name is the assembly's default namespace plus folder and file name. If
            // it does not match, GetManifestResourceStream returns null and the StreamReader
            // constructor throws.
            var miAssembly = System.Reflection.Assembly.GetExecutingAssembly();
            var miStream = miAssembly.GetManifestResourceStream("CalreNix.Scripts.Script_Comarcas.sql");

            var sr = new StreamReader(miStream);
            string scriptSQL = sr.ReadToEnd();
            // The script text goes through QuitaEspaciosFinal before it is split into commands.
            scriptSQL = QuitaEspaciosFinal(scriptSQL);
            // Each CRLF-terminated line is sent as a separate command, and blank lines are
            // dropped. For example, "INSERT A\r\n\r\nINSERT B\r\n" gives two commands. A statement
            // spread over several lines would be sent in fragments. A file with LF-only line
            // endings would go as one single command.
            foreach (String cmd in scriptSQL.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries).ToList())
            {
                // Each line runs in its own try block. A line that fails is skipped with no
                // report, and the loop continues with the next one, so the method does not throw
                // because of script content.
                try
                {
                    db.ExecuteStoreCommand(cmd);
                }
                catch (Exception ex)
                {

                }
            }
            // Closing the reader also closes the resource stream it wraps.
            sr.Close();
            sr.Dispose();


        }



    /// <summary>
    /// Creates the commission model: person groups and article groups, each keyed by a smallint
    /// Codigo, then a rule table keyed by a uniqueidentifier. The rule table links one person group
    /// to one article group, with a date range and two discount slots. The two group tables are
    /// created first because the rule table's foreign keys reference them. ON UPDATE CASCADE makes
    /// a change to a group's Codigo rewrite the matching rule rows. WITH CHECK has nothing to
    /// validate here, since the rule table is new and empty.
    /// </summary>
    [DateTime("09/10/2019")]
        public void Actualizacion09_10_2019()
        {
            db.ExecuteStoreCommand(@"CREATE TABLE[dbo].[Personas_grupos_comisiones]
                                    (
                                   [Codigo][smallint] NOT NULL,
                                   [Descripcion] [nvarchar] (100) NULL,
                                 CONSTRAINT[PK_Personas_grupos_comisiones] PRIMARY KEY CLUSTERED
                                   (
                                   [Codigo] ASC

                                   )
                                ) ON[PRIMARY]
                                ;
                                CREATE TABLE[dbo].[Articulos_grupos_comisiones]
                                        (

                                   [Codigo][smallint] NOT NULL,

                                   [Descripcion] [nvarchar] (100) NULL,
                                 CONSTRAINT[PK_Articulos_grupos_comisiones] PRIMARY KEY CLUSTERED
                                   (
                                   [Codigo] ASC

                                   )
                                ) ON[PRIMARY]
                                ;
                                CREATE TABLE[dbo].[Comisiones_grupos_articulo_persona]
                                        (
                                   [Id][uniqueidentifier] NOT NULL,
                                   [Fk_grupo_comision_persona] [smallint] NULL,
	                                [Fk_grupo_comision_articulo] [smallint] NULL,
	                                [Fecha_desde] [date] NULL,
	                                [Fecha_hasta] [date] NULL,
	                                [Tipo_dto1] [tinyint] NULL,
	                                [Valor_dto1] [decimal](15, 2) NULL,
	                                [Importe_dto1] [decimal](15, 2) NULL,
	                                [Aplicacion_dto2] [tinyint] NULL,
	                                [Tipo_dto2] [tinyint] NULL,
	                                [Valor_dto2] [decimal](15, 2) NULL,
	                                [Importe_dto2] [decimal](15, 2) NULL,
	                                [Descripcion_dto1] [nvarchar] (150) NULL,
	                                [Descripcion_dto2] [nvarchar] (150) NULL,
                                 CONSTRAINT[PK_Comisiones_grupos_articulo_persona] PRIMARY KEY CLUSTERED
                                (
                                   [Id] ASC
                                )
                                ) ON[PRIMARY]
                                ;
                                ALTER TABLE[dbo].[Comisiones_grupos_articulo_persona] WITH CHECK ADD CONSTRAINT[FK_Comisiones_grupos_articulo_persona_Articulos_grupos_comisiones] FOREIGN KEY([Fk_grupo_comision_articulo])
                                REFERENCES[dbo].[Articulos_grupos_comisiones]
                                        ([Codigo])
                                ON UPDATE CASCADE
                                ;
                                ALTER TABLE[dbo].[Comisiones_grupos_articulo_persona] WITH CHECK ADD CONSTRAINT[FK_Comisiones_grupos_articulo_persona_Personas_grupos_comisiones] FOREIGN KEY([Fk_grupo_comision_persona])
                                REFERENCES[dbo].[Personas_grupos_comisiones]
                                        ([Codigo])
                                ON UPDATE CASCADE
                                ");
        }

        /// <summary>
        /// Adds a representative code to the rule table created on 09/10, with a foreign key to
        /// Personas.Codigo, so that method must run first. The 17/10 update drops this table and
        /// recreates it without this column.
        /// </summary>
        [DateTime("10/10/2019")]
        public void Actualizacion10_10_2019()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Comisiones_grupos_articulo_persona ADD
                                Fk_representante nvarchar(15) NULL
                            ;
                            ALTER TABLE dbo.Comisiones_grupos_articulo_persona ADD CONSTRAINT
                                FK_Comisiones_grupos_articulo_persona_Representante FOREIGN KEY
                                (
                                Fk_representante
                                ) REFERENCES dbo.Personas
                                (
                                Codigo
                                ) ON UPDATE  NO ACTION
                                    ON DELETE  NO ACTION");

        }



        /// <summary>
        /// Gives Personas a client commission group and a supplier commission group, both keyed to
        /// Comisiones_grupos_personas.Codigo, which must exist when this runs. On 20/10 both
        /// constraints are dropped and re-created against Personas_grupos_comisiones under the same
        /// names.
        /// </summary>
        [DateTime("11/10/2019")]
        public void Actualizacion11_10_2019()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas ADD
	                                Fk_grupo_comision_cliente smallint NULL,
	                                Fk_grupo_comision_proveedor smallint NULL
                                ;
                                ALTER TABLE dbo.Personas ADD CONSTRAINT
	                                FK_Personas_Comisiones_cliente FOREIGN KEY
	                                (
	                                Fk_grupo_comision_cliente
	                                ) REFERENCES dbo.Comisiones_grupos_personas
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION 
	
                                ;
                                ALTER TABLE dbo.Personas ADD CONSTRAINT
	                                FK_Personas_Comisiones_proveedor FOREIGN KEY
	                                (
	                                Fk_grupo_comision_proveedor
	                                ) REFERENCES dbo.Comisiones_grupos_personas
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION ");
        }



        /// <summary>
        /// Gives Articulos a sales commission group and a purchase commission group, keyed to
        /// Comisiones_grupos_articulos. On 20/10 these constraints are re-pointed to
        /// Articulos_grupos_comisiones.
        /// </summary>
        [DateTime("12/10/2019")]
        public void Actualizacion12_10_2019()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD
	                                    Fk_grupo_comisiones_ventas smallint NULL,
	                                    Fk_grupo_comisiones_compras smallint NULL
                                    ;
                                    ALTER TABLE dbo.Articulos ADD CONSTRAINT
	                                    FK_Articulos_Comisiones_grupos_compras FOREIGN KEY
	                                    (
	                                    Fk_grupo_comisiones_compras
	                                    ) REFERENCES dbo.Comisiones_grupos_articulos
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION 
	
                                    ;
                                    ALTER TABLE dbo.Articulos ADD CONSTRAINT
	                                    FK_Articulos_Comisiones_grupos_ventas FOREIGN KEY
	                                    (
	                                    Fk_grupo_comisiones_ventas
	                                    ) REFERENCES dbo.Comisiones_grupos_articulos
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION ");
        }


        /// <summary>
        /// Empty body: no change for this date.
        /// </summary>
        [DateTime("13/10/2019")]
        public void Actualizacion13_10_2019()
        {
        }

        /// <summary>
        /// Adds two settings to PARAMETROS. The first of them is dropped again on 15/10 and moved
        /// to Personas.
        /// </summary>
        [DateTime("14/10/2019")]
        public void Actualizacion14_10_2019()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE PARAMETROS ADD Auto_gen_ped_venta_si_ped_compra BIT NULL,Auto_nom_emp_aux nvarchar(50) NULL");
        }

        /// <summary>
        /// Moves the automatic sales-order flag from PARAMETROS to each person, and adds the
        /// settings used for the auxiliary company. Each statement is a separate call that runs in
        /// the order written.
        /// </summary>
        [DateTime("15/10/2019")]
        public void Actualizacion15_10_2019()
        {
            // Dropping the column fails unless the 14/10 update has already added it.
            db.ExecuteStoreCommand(@"ALTER TABLE PARAMETROS DROP COLUMN Auto_gen_ped_venta_si_ped_compra");
            db.ExecuteStoreCommand(@"ALTER TABLE Personas ADD Auto_gen_ped_venta_si_ped_compra BIT NULL");

            db.ExecuteStoreCommand(@"ALTER TABLE PARAMETROS ADD Auto_codigo_persona_emp_aux nvarchar(15) NULL");

            // A 4-character sales-order series stored on each purchase-order series.
            db.ExecuteStoreCommand(@"ALTER TABLE Series_pedidos_compra ADD Serie_ped_venta_emp_aux nvarchar(4) NULL");

        }

        /// <summary>
        /// Adds company and centre numbers for the auxiliary company to each purchase-order series,
        /// next to the series column added on 15/10.
        /// </summary>
        [DateTime("16/10/2019")]
        public void Actualizacion16_10_2019()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE Series_pedidos_compra ADD Auto_empresa_emp_aux INT NULL,Auto_centro_emp_aux INT NULL");


        }

        /// <summary>
        /// Rebuilds the commission rule table with a new layout. Dropping it discards every row it
        /// held. The new layout has one calculation type, two value and amount pairs, and a third
        /// key for the representative's group.
        /// </summary>
        [DateTime("17/10/2019")]
        public void Actualizacion17_10_2019()
        {

            db.ExecuteStoreCommand(@"DROP TABLE Comisiones");
            db.ExecuteStoreCommand(@"DROP TABLE Comisiones_grupos_articulo_persona");

            // The old constraint names can be reused because DROP TABLE removed them along with
            // the table. The new foreign keys have no ON UPDATE clause, so they default to NO
            // ACTION instead of the earlier CASCADE. Both the person-group key and the
            // representative-group key point at Personas_grupos_comisiones.
            db.ExecuteStoreCommand(@"CREATE TABLE[dbo].[Comisiones_grupos_articulo_persona]
                                    (
                                    [Id][uniqueidentifier] NOT NULL,

                                    [Fk_grupo_comision_persona] [smallint] NULL,
	                                    [Fk_grupo_comision_articulo] [smallint] NULL,
                                    [Fk_grupo_comision_representante] [smallint] NULL,
	                                    [Fecha_desde] [date] NULL,
	                                    [Fecha_hasta] [date] NULL,
	                                    [Tipo_calculo] [tinyint] NULL,
	                                    [Valor_comision1] [decimal](15, 2) NULL,
	                                    [Importe_comision1] [decimal](15, 2) NULL,	                                
	                                    [Valor_comision2] [decimal](15, 2) NULL,
	                                    [Importe_comision2] [decimal](15, 2) NULL,	   

                                        CONSTRAINT[PK_Comisiones_grupos_articulo_persona] PRIMARY KEY CLUSTERED
                                    (
                                        [Id] ASC
                                    )
                                    ) ON[PRIMARY]
                                    ;
                                    ALTER TABLE[dbo].[Comisiones_grupos_articulo_persona] WITH CHECK ADD CONSTRAINT[FK_Comisiones_grupos_articulo_persona_Articulos_grupos_comisiones] FOREIGN KEY([Fk_grupo_comision_articulo])
                                    REFERENCES[dbo].[Articulos_grupos_comisiones]
                                    ([Codigo])
                                   
                                    ;
                                    ALTER TABLE[dbo].[Comisiones_grupos_articulo_persona] WITH CHECK ADD CONSTRAINT[FK_Comisiones_grupos_articulo_persona_Personas_grupos_comisiones] FOREIGN KEY([Fk_grupo_comision_persona])
                                    REFERENCES[dbo].[Personas_grupos_comisiones]
                                    ([Codigo])
                                    
                                    ;
                                    ALTER TABLE[dbo].[Comisiones_grupos_articulo_persona] WITH CHECK ADD CONSTRAINT[FK_Comisiones_grupos_articulo_persona_representante_grupo] FOREIGN KEY([Fk_grupo_comision_representante])
                                    REFERENCES[dbo].[Personas_grupos_comisiones]
                                    ([Codigo])
                                    
                                    ;
                                    ");
        }


        /// <summary>
        /// Adds a 12-character Id_filtro column to both sales invoices and purchase invoices.
        /// </summary>
        [DateTime("19/10/2019")]
        public void Actualizacion19_10_2019()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Facturas_venta ADD Id_filtro nvarchar(12) NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Fac_compra ADD Id_filtro nvarchar(12) NULL");
  
        }

        /// <summary>
        /// Re-points the Personas commission keys from Comisiones_grupos_personas to
        /// Personas_grupos_comisiones. The constraints must be dropped before the old table,
        /// because SQL Server refuses to drop a table still referenced by a foreign key. Adding the
        /// new constraints checks existing rows, so any non-NULL group code in Personas with no
        /// matching row in Personas_grupos_comisiones makes the statement fail.
        /// </summary>
        [DateTime("20/10/2019")]
        public void Actualizacion20_10_2019()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE Personas DROP Constraint FK_Personas_Comisiones_cliente
                                ;
                                    ALTER TABLE Personas DROP Constraint FK_Personas_Comisiones_proveedor
                                ;
                                    DROP TABLE Comisiones_grupos_personas
                                ;
                                ALTER TABLE dbo.Personas ADD CONSTRAINT
	                                FK_Personas_Comisiones_cliente FOREIGN KEY
	                                (
	                                Fk_grupo_comision_cliente
	                                ) REFERENCES dbo.Personas_grupos_comisiones
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION 
	
                                ;
                                ALTER TABLE dbo.Personas ADD CONSTRAINT
	                                FK_Personas_Comisiones_proveedor FOREIGN KEY
	                                (
	                                Fk_grupo_comision_proveedor
	                                ) REFERENCES dbo.Personas_grupos_comisiones
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION ");
            // The same drop, delete and re-create sequence for Articulos, moving both keys to
            // Articulos_grupos_comisiones. The same check applies: existing article group codes
            // must be present in the new table.
            db.ExecuteStoreCommand(@"ALTER TABLE Articulos DROP Constraint FK_Articulos_Comisiones_grupos_compras
                                ;
                                    ALTER TABLE Articulos DROP Constraint FK_Articulos_Comisiones_grupos_ventas
                                ;
                                    DROP TABLE Comisiones_grupos_articulos
                                ;
                                    ALTER TABLE dbo.Articulos ADD CONSTRAINT
	                                    FK_Articulos_Comisiones_grupos_compras FOREIGN KEY
	                                    (
	                                    Fk_grupo_comisiones_compras
	                                    ) REFERENCES dbo.Articulos_grupos_comisiones
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION 
	
                                    ;
                                    ALTER TABLE dbo.Articulos ADD CONSTRAINT
	                                    FK_Articulos_Comisiones_grupos_ventas FOREIGN KEY
	                                    (
	                                    Fk_grupo_comisiones_ventas
	                                    ) REFERENCES dbo.Articulos_grupos_comisiones
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION ");

        }


        /// <summary>
        /// Adds a destination person and a destination address to purchase delivery notes, in two
        /// calls: first the columns, then the key that uses them. Only the address column gets a
        /// foreign key here, to Personas_direcciones.Codigo. The person key is added on 23/10.
        /// </summary>
        [DateTime("21/10/2019")]
        public void Actualizacion21_10_2019()
        {
            String sql = @"ALTER TABLE dbo.Alb_compra ADD
	                    Codigo_persona_destino nvarchar(15) NULL,
	                    Codigo_direccion_destino uniqueidentifier NULL";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE dbo.Alb_compra ADD CONSTRAINT
	                FK_Alb_compra_Personas_direcciones FOREIGN KEY
	                (
	                Codigo_direccion_destino
	                ) REFERENCES dbo.Personas_direcciones
	                (
	                Codigo
	                ) ON UPDATE  NO ACTION 
	                    ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sql);


        }




        /// <summary>
        /// Extends the tariff update table from Tarifa10 style columns to Tarifa20. decimal(15, 6)
        /// keeps 6 decimals out of 15 digits, so the largest value is 999,999,999.999999.
        /// </summary>
        [DateTime("22/10/2019")]
        public void Actualizacion22_10_2019()
        {
            String sql = @"ALTER TABLE dbo.Actualizacion_tarifas_articulo ADD
	Tarifa11 decimal(15, 6) NULL,
	Tarifa12 decimal(15, 6) NULL,
	Tarifa13 decimal(15, 6) NULL,
	Tarifa14 decimal(15, 6) NULL,
	Tarifa15 decimal(15, 6) NULL,
	Tarifa16 decimal(15, 6) NULL,
	Tarifa17 decimal(15, 6) NULL,
	Tarifa18 decimal(15, 6) NULL,
	Tarifa19 decimal(15, 6) NULL,
	Tarifa20 decimal(15, 6) NULL";
            db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Adds the foreign key from the destination person column added on 21/10 to
        /// Personas.Codigo. Any existing non-NULL code with no matching person makes the statement
        /// fail.
        /// </summary>
        [DateTime("23/10/2019")]
        public void Actualizacion23_10_2019()
        {
            String sql = @"ALTER TABLE dbo.Alb_compra ADD CONSTRAINT
	                FKAlb_compra_Personas1 FOREIGN KEY
	                (
	                Codigo_persona_destino
	                ) REFERENCES dbo.Personas
	                (
	                Codigo
	                ) ON UPDATE  NO ACTION 
	                ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sql);
        }


        /// <summary>
        /// Data fix, not a schema change: clears Linea_kit on delivery-note lines and load-sheet
        /// lines that have no kit article. Rows already fixed no longer match the WHERE clause, so
        /// a second run updates nothing.
        /// </summary>
        [DateTime("24/10/2019")]
        public void Actualizacion24_10_2019()
        {
            db.ExecuteStoreCommand(@"update Alb_venta_lineas set linea_kit = NULL WHERE Fk_Articulo_kit IS NULL AND Linea_kit IS NOT NULL;
                                    update Hoja_carga_linea set linea_kit=NULL WHERE Fk_Articulo_kit IS NULL AND Linea_kit IS NOT NULL");
        }


        /// <summary>
        /// Adds a nullable printed flag to load-sheet headers.
        /// </summary>
        [DateTime("25/10/2019")]
        public void Actualizacion25_10_2019()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Hoja_carga_cabecera ADD Impreso bit NULL");
        }


        /// <summary>
        /// Gives sales contracts an Incoterm code, a foreign key to Incoterm.Codigo, and a
        /// free-text extension. The code column has to exist before the constraint on it is added.
        /// </summary>
        [DateTime("27/10/2019")]
        public void Actualizacion27_10_2019()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Contratos_venta ADD  Fk_incoterm nvarchar(10) NULL
                                        ;
                                        ALTER TABLE dbo.Contratos_venta ADD CONSTRAINT

                                        FK_Contratos_venta_Incoterm FOREIGN KEY
                                        (
                                        Fk_incoterm
                                        ) REFERENCES dbo.Incoterm
                                        (
                                        Codigo
                                        ) ON UPDATE  NO ACTION

                                         ON DELETE  NO ACTION
                                        ;
                                        ALTER TABLE dbo.Contratos_venta ADD Desc_incoterm_extension nvarchar(50) NULL");
        }



        /// <summary>
        /// Empty body: no change for this date.
        /// </summary>
        [DateTime("28/10/2019")]
        public void Actualizacion28_10_2019()
        {
            

        }


        /// <summary>
        /// Runs the embedded index script Script_indices6.sql batch by batch.
        /// </summary>
        [DateTime("29/10/2019")]
        public void Actualizacion29_10_2019()
        {
            var miAssembly = System.Reflection.Assembly.GetExecutingAssembly();
            var miStream = miAssembly.GetManifestResourceStream("CalreNix.Scripts.Script_indices6.sql");

            var sr = new StreamReader(miStream);
            string scriptSQL = sr.ReadToEnd();
            scriptSQL = QuitaEspaciosFinal(scriptSQL);
            // GO is a client-side batch separator, not T-SQL, so the script is split on "GO"
            // followed by CRLF and each piece is sent on its own. For example, "CREATE INDEX A
            // ...\r\nGO\r\nCREATE INDEX B ...\r\nGO\r\n" gives two commands. Unlike the 08/10
            // script, there is no try block: the first batch that fails throws, and the remaining
            // batches are not run.
            foreach (String cmd in scriptSQL.Split(new[] { "GO\r\n" }, StringSplitOptions.RemoveEmptyEntries).ToList())
            {
                db.ExecuteStoreCommand(cmd);
            }

            sr.Close();
            sr.Dispose();
        }


        /// <summary>
        /// Adds a nullable supervisor flag to operators.
        /// </summary>
        [DateTime("01/11/2019")]
        public void Actualizacion01_11_2019()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Operarios ADD Supervisor bit NULL");
           
        }

        /// <summary>
        /// Creates a hire and leave history for operators, with a primary key on Id and a foreign
        /// key to Operarios.Codigo. Id is a uniqueidentifier with no default, so every insert must
        /// supply it.
        /// </summary>
        [DateTime("02/11/2019")]
        public void Actualizacion02_11_2019()
        {
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Operarios_historico
                                    (
                                    Id uniqueidentifier NOT NULL,
	                                Fk_operario nvarchar(10) NULL,
	                                Fecha_alta datetime NULL,
	                                Fecha_baja datetime NULL,
	                                Observaciones nvarchar(500) NULL
	                                )  ON[PRIMARY]
                                ;
                                ALTER TABLE dbo.Operarios_historico ADD CONSTRAINT
                                    PK_Operarios_historico PRIMARY KEY CLUSTERED
                                    (
                                    Id
                                    ) WITH(STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]
                                ;
                                ALTER TABLE dbo.Operarios_historico ADD CONSTRAINT
                                    FK_Operarios_historico_Operarios FOREIGN KEY
                                    (
                                    Fk_operario
                                    ) REFERENCES dbo.Operarios
                                    (
                                    Codigo
                                    ) ON UPDATE  NO ACTION
                                     ON DELETE  NO ACTION");
        }


        /// <summary>
        /// Adds creation and modification audit columns to Operarios. The user names are up to 30
        /// characters, unlike the 20 used on 29/09.
        /// </summary>
        [DateTime("03/11/2019")]
        public void Actualizacion03_11_2019()
        {


            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Operarios ADD Fecha_creacion datetime NULL,Usuario_creacion nvarchar(30) NULL, Fecha_modificacion datetime NULL,Usuario_modificacion nvarchar(30) NULL");

        }

        /// <summary>
        /// Adds a 300-character text column to Parametros.
        /// </summary>
        [DateTime("04/11/2019")]
        public void Actualizacion_2019_11_04()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE Parametros ADD Desc_ultimo_recalculo nvarchar(300) NULL");
           
        }

        /// <summary>
        /// Empty body: no change for this date.
        /// </summary>
        [DateTime("05/11/2019")]
        public void Actualizacion_2019_11_05()
        {
           
        }

        /// <summary>
        /// Empty body: no change for this date.
        /// </summary>
        [DateTime("06/11/2019")]
        public void Actualizacion_2019_11_06()
        {
            
        }

        /// <summary>
        /// Adds a nullable flag to Operaciones.
        /// </summary>
        [DateTime("07/11/2019")]
        public void Actualizacion_2019_11_07()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Operaciones ADD No_mostrar_marcajes_fases bit NULL");

        }

        /// <summary>
        /// Adds a nullable flag to Personas.
        /// </summary>
        [DateTime("08/11/2019")]
        public void Actualizacion_2019_11_08()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas ADD No_confidencial bit NULL");


        }

        /// <summary>
        /// Three separate calls: default delivery days per person, a switch in Parametros, and
        /// per-line dates on purchase-order lines. Each line stores the date and the time of day in
        /// separate columns. time(7) keeps fractions down to 100 nanoseconds.
        /// </summary>
        [DateTime("09/11/2019")]
        public void Actualizacion_2019_11_09()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas ADD Dias_entrega_ped_compra int NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD  Habilitar_fecha_entrega_lineas bit NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Ped_compra_lineas ADD
	                                Fecha_entrega datetime NULL,
	                                Hora_entrega time(7) NULL,
	                                Fecha_confirmacion datetime NULL,
	                                Hora_confirmacion time(7) NULL");
        
        
        
        
        }



        /// <summary>
        /// Adds three columns to Personas. Fk_do gets no foreign key constraint in this update.
        /// </summary>
        [DateTime("10/11/2019")]
        public void Actualizacion_2019_11_10()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas ADD 
                                    Fk_do smallint NULL, 
                                    Expedientes_auditor bit NULL, 
                                    Expedientes_auditor_master bit NULL");
            


        }



        /// <summary>
        /// Creates Doc_transporte and links sales delivery notes to it, in one command. The order
        /// matters: the table, then its primary key on Numero, then the keys to Personas and
        /// Empresas. After that comes the Alb_venta column and its foreign key, which needs Numero
        /// to be the primary key already. Numero is bigint with no identity, so callers must supply
        /// the number. Fk_doc_transporte is also bigint so that the two types match.
        /// </summary>
        [DateTime("11/11/2019")]
        public void Actualizacion_2019_11_11()
        {
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Doc_transporte
                                    (
                                    Numero bigint NOT NULL,
	                                Fecha datetime NULL,
	                                Fk_empresa int NULL,
                                    Fk_persona nvarchar(15) NULL
	                                )  ON[PRIMARY]
                                ;
                                ALTER TABLE dbo.Doc_transporte ADD CONSTRAINT
                                    PK_Doc_transporte PRIMARY KEY CLUSTERED
                                    (
                                    Numero

                                    ) WITH(STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]

                                ;
                                ALTER TABLE dbo.Doc_transporte ADD CONSTRAINT
	                                FK_Doc_transporte_Personas FOREIGN KEY
	                                (
	                                Fk_persona
	                                ) REFERENCES dbo.Personas
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION 
	
                                ;
                                ALTER TABLE dbo.Doc_transporte ADD CONSTRAINT
	                                FK_Doc_transporte_Empresas FOREIGN KEY
	                                (
	                                Fk_empresa
	                                ) REFERENCES dbo.Empresas
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION 
                                ;
                                ALTER TABLE dbo.Alb_venta ADD
                                    Fk_doc_transporte bigint NULL
                                ;
                                ALTER TABLE dbo.Alb_venta ADD CONSTRAINT
                                    FK_Alb_venta_Doc_transporte FOREIGN KEY

                                    (
                                    Fk_doc_transporte

                                    ) REFERENCES dbo.Doc_transporte

                                    (
                                    Numero

                                    ) ON UPDATE NO ACTION
                                     ON DELETE NO ACTION");
        }

        #endregion
    }
}
