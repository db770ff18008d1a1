/*
 * Applies a series of database schema changes and a few data fixes, each held in a public void
 * method of the partial BBDD class and tagged with a FechaActualizacion date string. Most methods
 * pass SQL Server DDL or DML text to db.ExecuteStoreCommand, often as one batch of statements
 * separated by semicolons, with tables created before the constraints that point at them. Two
 * methods instead read an embedded .sql script from the assembly, pass it through
 * QuitaEspaciosFinal and split it into separate commands; one ignores failing commands and the
 * other lets the first failure stop it. Several methods depend on objects that earlier ones
 * create, drop or re-create, so running them out of sequence fails. For example,
 * Actualizacion20_10_2019 points foreign keys at tables made by Actualizacion09_10_2019.
 */
using AgrocoopNetCoreFunciones.DataAdapters;
using AgrocoopNetCoreFunciones.FuncionesDrarevan;
using AutoMapper.Internal;
using Microsoft.AspNetCore.Localization.Routing;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Internal;
using Microsoft.EntityFrameworkCore.Query.Internal;
using Microsoft.EntityFrameworkCore.Scaffolding;
using Microsoft.EntityFrameworkCore.ValueGeneration;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reflection.Metadata;

namespace ZaldeVel.Services.Actualizaciones
{
    public partial class BBDD
    {
        #region ACTUALIZACIONES ANTERIORES

        /// <summary>
        /// Creates three tables in a fixed order: Series_liquidaciones_terceros, then
        /// Liquidaciones_terceros, then Liquidaciones_terceros_lineas. Each later table declares a
        /// foreign key to the one before it, and SQL Server rejects a reference to a table that
        /// does not exist yet. A failure in any call throws out of the method, and the later calls
        /// do not run.
        /// </summary>
        [FechaActualizacion("28/09/2019")]
        public void Actualizacion28_09_2019()
        {
            // Serie is nvarchar(4) and the clustered primary key, so each series code is at most
            // four characters and unique. With IGNORE_DUP_KEY = OFF, inserting an existing code
            // raises an error instead of being skipped.
            db.ExecuteStoreCommand(
            @"CREATE TABLE dbo.Series_liquidaciones_terceros
                                    (
                                    Serie nvarchar(4) NOT NULL,
                                    Descripcion nvarchar(100) NULL
	                                )  ON[PRIMARY]
                                ;
                                ALTER TABLE dbo.Series_liquidaciones_terceros ADD CONSTRAINT
                                    PK_Series_liquidaciones_terceros PRIMARY KEY CLUSTERED
                                    (
                                    Serie

                                    ) WITH(STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]");

            // The header key is the pair (Serie, Numero), so the same Numero may repeat under
            // different series; ('A', 1) and ('B', 1) can both be stored. Serie must exist in
            // Series_liquidaciones_terceros, and a non-NULL Fk_operario must match an
            // Operarios.Codigo. NO ACTION on both keys means a referenced series or operario
            // cannot be deleted or have its code changed while headers use it. Total_liquidacion
            // as decimal(15,2) holds up to 9999999999999.99.
            db.ExecuteStoreCommand(
            @"CREATE TABLE dbo.Liquidaciones_terceros
	                                (
	                                Serie nvarchar(4) NOT NULL,
	                                Numero bigint NOT NULL,
	                                Fecha datetime NULL,
                                    Tipo_liq_tercero tinyint NULL,
	                                Tipo_calculo tinyint NULL,
	                                Fk_operario nvarchar(10) NULL,
                                    Total_liquidacion decimal(15,2) NULL
	                                )  ON [PRIMARY]
                                ;
                                ALTER TABLE dbo.Liquidaciones_terceros ADD CONSTRAINT
	                                PK_Liquidaciones_terceros PRIMARY KEY CLUSTERED 
	                                (
	                                Serie,
	                                Numero
	                                ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]

                                ;
                                ALTER TABLE dbo.Liquidaciones_terceros ADD CONSTRAINT
	                                FK_Liquidaciones_terceros_Series_liquidaciones_terceros FOREIGN KEY
	                                (
	                                Serie
	                                ) REFERENCES dbo.Series_liquidaciones_terceros
	                                (
	                                Serie
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION 
	
                                ;
                                ALTER TABLE dbo.Liquidaciones_terceros ADD CONSTRAINT
	                                FK_Liquidaciones_terceros_Operarios FOREIGN KEY
	                                (
	                                Fk_operario
	                                ) REFERENCES dbo.Operarios
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION ");

            // Lines get their own uniqueidentifier key and reach the header through the nullable
            // pair (Serie, Numero). SQL Server does not check a multi-column foreign key when any
            // of its columns is NULL, so a line with Serie or Numero NULL is stored without a
            // matching header. Fk_centro and Fk_maquina are likewise checked only when set. The
            // two Prima columns are decimal(15,6), so they keep six decimals up to
            // 999999999.999999, while the other amounts keep two.
            db.ExecuteStoreCommand(
          @"CREATE TABLE dbo.Liquidaciones_terceros_lineas
	                            (
	                            Id uniqueidentifier NOT NULL,
	                            Serie nvarchar(4) NULL,
	                            Numero bigint NULL,
	                            Linea smallint NULL,
	                            SerieTipoDoc nvarchar(3) NULL,
	                            Serie_doc nvarchar(4) NULL,
	                            Numero_doc bigint NULL,
	                            Fecha_doc datetime NULL,
	                            Cantidad_doc decimal(15, 2) NULL,
	                            Fk_centro int NULL,
	                            Fk_maquina nvarchar(10) NULL,
	                            Prod_por_hora_teorico decimal(15, 2) NULL,
	                            PPH_teorico decimal(15, 2) NULL,
	                            Personas_por_turno_teorico int NULL,
	                            Personas_por_turno_real int NULL,
	                            Prima_prod_personal_directo decimal(15, 6) NULL,
	                            Prima_prod_personasl_indirecto decimal(15, 6) NULL,
	                            Cantidad_horas_prod decimal(15, 2) NULL,
	                            Prod_por_hora_real decimal(15, 2) NULL,
	                            PPH_real decimal(15, 2) NULL,
	                            Cantidad_a_primar decimal(15, 2) NULL,
	                            Total_linea decimal(15, 2) NULL
	                            )  ON [PRIMARY]
                            ;
                            ALTER TABLE dbo.Liquidaciones_terceros_lineas ADD CONSTRAINT
	                            PK_Liquidaciones_terceros_lineas PRIMARY KEY CLUSTERED 
	                            (
	                            Id
	                            ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                            ;
                            ALTER TABLE dbo.Liquidaciones_terceros_lineas ADD CONSTRAINT
	                            FK_Liquidaciones_terceros_lineas_Liquidaciones_terceros FOREIGN KEY
	                            (
	                            Serie,
	                            Numero
	                            ) REFERENCES dbo.Liquidaciones_terceros
	                            (
	                            Serie,
	                            Numero
	                            ) ON UPDATE  NO ACTION 
	                             ON DELETE  NO ACTION 
                            ;
                            ALTER TABLE dbo.Liquidaciones_terceros_lineas ADD CONSTRAINT
	                            FK_Liquidaciones_terceros_lineas_Centros FOREIGN KEY
	                            (
	                            Fk_centro
	                            ) REFERENCES dbo.Centros
	                            (
	                            Codigo
	                            ) ON UPDATE  NO ACTION 
	                             ON DELETE  NO ACTION 	
                            ;
                            ALTER TABLE dbo.Liquidaciones_terceros_lineas ADD CONSTRAINT
	                            FK_Liquidaciones_terceros_lineas_Maquinas FOREIGN KEY
	                            (
	                            Fk_maquina
	                            ) REFERENCES dbo.Maquinas
	                            (
	                            Codigo
	                            ) ON UPDATE  NO ACTION 
	                             ON DELETE  NO ACTION ");

        }

        /// <summary>
        /// Expects both tables from Actualizacion28_09_2019 to exist; otherwise the first ALTER
        /// throws and the second call is never reached.
        /// </summary>
        [FechaActualizacion("29/09/2019")]
        public void Actualizacion29_09_2019()
        {
            // Both columns are added by one ALTER statement, so they are added together or the
            // statement fails as a whole.
            db.ExecuteStoreCommand(
            @"ALTER TABLE Liquidaciones_terceros ADD Usuario_creacion nvarchar(20) NULL,Fecha_creacion datetime NULL");

            // This is a separate call, so if it fails, the audit columns added by the previous
            // call stay in place.
            db.ExecuteStoreCommand(
            @"ALTER TABLE Liquidaciones_terceros_lineas ADD Importe_prima_directa decimal(15,2) NULL, Importe_prima_indirecta decimal(15,2) NULL");
        }

        /// <summary>
        /// Cerrado is a nullable bit, so existing Fichajes rows read NULL, not 0, until something
        /// sets the value.
        /// </summary>
        [FechaActualizacion("30/09/2019")]
        public void Actualizacion30_09_2019()
        {
            db.ExecuteStoreCommand(
            @"ALTER TABLE dbo.Fichajes ADD Cerrado bit NULL");
        }

        /// <summary>
        /// The body is empty, so calling this method changes nothing in the database.
        /// </summary>
        [FechaActualizacion("01/10/2019")]
        public void Actualizacion01_10_2019()
        {

        }

        [FechaActualizacion("02/10/2019")]
        public void Actualizacion02_10_2019()
        {
            // Estado is NOT NULL with a default of 0, so an insert that omits it stores 0, and
            // tinyint limits it to 0..255. NumeroPedidoWoo is the clustered key, so each order
            // number appears once and is at most 30 characters. LOCK_ESCALATION = TABLE lets SQL
            // Server escalate many row or page locks on this table to a single table lock.
            db.ExecuteStoreCommand(
                @"CREATE TABLE dbo.WooEstadoPedidos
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

        [FechaActualizacion("03/10/2019")]
        public void Actualizacion03_10_2019()
        {
            // The lengths are fixed at one and two characters. With SQL Server's default settings,
            // a longer value is rejected with a truncation error on insert or update.
            db.ExecuteStoreCommand(
            @"ALTER TABLE dbo.Personas ADD Mod_190_clave_percepcion nvarchar(1) NULL,Mod_190_subclave_percepcion nvarchar(2) NULL");
        }

        /// <summary>
        /// The body is empty, so calling this method changes nothing in the database.
        /// </summary>
        [FechaActualizacion("04/10/2019")]
        public void Actualizacion04_10_2019()
        {
        }

        [FechaActualizacion("05/10/2019")]
        public void Actualizacion05_10_2019()
        {
            // The new column is NULL for every existing Libros_movimientos row, so adding the
            // foreign key right after it cannot conflict with old data. From then on, any non-NULL
            // value must match an Articulos.Codigo, and NO ACTION blocks deleting an article that
            // movements still reference.
            db.ExecuteStoreCommand(
            @"ALTER TABLE dbo.Libros_movimientos ADD    Fk_art_agrocoop nvarchar(15) NULL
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

        [FechaActualizacion("06/10/2019")]
        public void Actualizacion06_10_2019()
        {
            // The column and its constraint share one batch, with the column added first so the
            // constraint has something to reference. Existing Municipios rows hold NULL in
            // Fk_comarca and are not checked; later values must match a Comarcas.Codigo.
            db.ExecuteStoreCommand(
            @"ALTER TABLE dbo.Municipios ADD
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
        /// Runs the embedded script Script_Comarcas.sql one line at a time and ignores each line
        /// that fails. The remaining lines still run when some fail, for example when the method is
        /// run a second time.
        /// </summary>
        [FechaActualizacion("08/10/2019")]
        public void Actualizacion_2019_10_08()
        {
            // typeof(BBDD).Assembly is the assembly compiled with this class. The script must be
            // embedded there under the dotted resource name used on the next line.
            Assembly assembly = typeof(BBDD).Assembly;

            // GetManifestResourceStream returns null when no resource has exactly that name, and
            // the StreamReader constructor then throws ArgumentNullException. Renaming or moving
            // the .sql file, or changing its build action, therefore stops this method before any
            // SQL runs.
            StreamReader sr_inicializar_coleccion = new StreamReader(assembly.GetManifestResourceStream("ZaldeVel.Scripts.Actualizaciones.Script_Comarcas.sql"));
            string consultaScript = sr_inicializar_coleccion.ReadToEnd();
            // QuitaEspaciosFinal runs before the split, so the split works on its output rather
            // than the raw file text.
            consultaScript = QuitaEspaciosFinal(consultaScript);
            // Splitting on CRLF with RemoveEmptyEntries makes each non-empty line a separate
            // command. For example, "INSERT a;\r\n\r\nINSERT b;" gives two commands, and the blank
            // line is dropped. Every statement in the script therefore has to fit on one line, and
            // a file saved with bare LF line endings stays a single command.
            List<string> lConsultas = consultaScript.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries).ToList();
            // Commands run in file order, each on its own, so a failure on one line neither skips
            // nor undoes the lines around it.
            foreach (var consulta in lConsultas)
            {
                try
                {
                    db.ExecuteStoreCommand(consulta);
                }
                catch (Exception)
                {
                    //No hacemos nada. Si da error es que ya se había hecho.                    
                }
            }
            // Close and Dispose both release the reader and the resource stream it wraps. They are
            // reached whenever the loop completes, which happens even when commands fail, because
            // the catch absorbs those errors.
            sr_inicializar_coleccion.Close();
            sr_inicializar_coleccion.Dispose();
        }

        [FechaActualizacion("09/10/2019")]
        public void Actualizacion09_10_2019()
        {
            // Creates the two group tables before Comisiones_grupos_articulo_persona, because the
            // last two statements add foreign keys from it to them. Codigo is smallint, so group
            // codes range from -32768 to 32767. WITH CHECK validates existing rows, and the new
            // table has none yet. ON UPDATE CASCADE rewrites Fk_grupo_comision_articulo or
            // Fk_grupo_comision_persona when the referenced Codigo changes. Delete stays at the
            // default NO ACTION, so a group still in use cannot be deleted.
            db.ExecuteStoreCommand(
            @"CREATE TABLE[dbo].[Personas_grupos_comisiones]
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

        [FechaActualizacion("10/10/2019")]
        public void Actualizacion10_10_2019()
        {
            // Fk_representante links a commission row directly to a Personas.Codigo.
            // Actualizacion17_10_2019 later drops this table and re-creates it without this
            // column, using the group code Fk_grupo_comision_representante instead.
            db.ExecuteStoreCommand(
            @"ALTER TABLE dbo.Comisiones_grupos_articulo_persona ADD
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

        [FechaActualizacion("11/10/2019")]
        public void Actualizacion11_10_2019()
        {
            // Both new Personas columns are smallint, the same type as
            // Personas_grupos_comisiones.Codigo. Actualizacion20_10_2019 later drops these two
            // constraints by name and re-creates them against that table, so the names
            // FK_Personas_Comisiones_cliente and FK_Personas_Comisiones_proveedor must stay
            // exactly as written here.
            db.ExecuteStoreCommand(
            @"ALTER TABLE dbo.Personas ADD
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

        [FechaActualizacion("12/10/2019")]
        public void Actualizacion12_10_2019()
        {
            // Mirrors the Personas change for Articulos: two smallint group columns, each with a
            // named foreign key to Comisiones_grupos_articulos. Actualizacion20_10_2019 drops
            // FK_Articulos_Comisiones_grupos_compras and FK_Articulos_Comisiones_grupos_ventas by
            // these names and points them at Articulos_grupos_comisiones instead.
            db.ExecuteStoreCommand(
            @"ALTER TABLE dbo.Articulos ADD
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

        [FechaActualizacion("13/10/2019")]
        public void Actualizacion13_10_2019()
        {

        }

        [FechaActualizacion("14/10/2019")]
        public void Actualizacion14_10_2019()
        {
            // Adds both columns in one statement. Actualizacion15_10_2019 removes
            // Auto_gen_ped_venta_si_ped_compra from PARAMETROS again and adds it to Personas,
            // while Auto_nom_emp_aux stays in PARAMETROS.
            db.ExecuteStoreCommand(
            @"ALTER TABLE PARAMETROS ADD Auto_gen_ped_venta_si_ped_compra BIT NULL,Auto_nom_emp_aux nvarchar(50) NULL");
        }

        /// <summary>
        /// The four calls run in sequence, and any failure throws out of the method. If the DROP
        /// COLUMN fails, for example because the column is already gone, the Personas, PARAMETROS
        /// and Series_pedidos_compra additions never run.
        /// </summary>
        [FechaActualizacion("15/10/2019")]
        public void Actualizacion15_10_2019()
        {
            // Dropping the column discards any values stored in it. Nothing copies them to the new
            // Personas column, which starts NULL for every person.
            db.ExecuteStoreCommand(
            @"ALTER TABLE PARAMETROS DROP COLUMN Auto_gen_ped_venta_si_ped_compra");
            db.ExecuteStoreCommand(
            @"ALTER TABLE Personas ADD Auto_gen_ped_venta_si_ped_compra BIT NULL");
            db.ExecuteStoreCommand(
            @"ALTER TABLE PARAMETROS ADD Auto_codigo_persona_emp_aux nvarchar(15) NULL");
            db.ExecuteStoreCommand(
            @"ALTER TABLE Series_pedidos_compra ADD Serie_ped_venta_emp_aux nvarchar(4) NULL");
        }

        [FechaActualizacion("16/10/2019")]
        public void Actualizacion16_10_2019()
        {
            // Both columns are plain INT with no foreign key, so any integer is accepted,
            // including codes that match no company or centre.
            db.ExecuteStoreCommand(
            @"ALTER TABLE Series_pedidos_compra ADD Auto_empresa_emp_aux INT NULL,Auto_centro_emp_aux INT NULL");
        }

        [FechaActualizacion("17/10/2019")]
        public void Actualizacion17_10_2019()
        {
            // Comisiones is dropped before the commission table is dropped and re-created.
            db.ExecuteStoreCommand(
            @"DROP TABLE Comisiones");
            // Dropping the table deletes every row it held along with its constraints, so the
            // definition that follows starts empty. Its constraint names can repeat those used in
            // Actualizacion09_10_2019 only because this drop removed the old ones.
            db.ExecuteStoreCommand(
            @"DROP TABLE Comisiones_grupos_articulo_persona");
            // The new layout replaces the two dto blocks with Tipo_calculo plus two
            // Valor_comision/Importe_comision pairs, and replaces the direct Fk_representante with
            // the group code Fk_grupo_comision_representante. Two of the foreign keys point at
            // Personas_grupos_comisiones, one for the persona group and one for the representante
            // group. None declares ON UPDATE CASCADE, so all three default to NO ACTION, and
            // changing a referenced Codigo is refused while rows use it.
            db.ExecuteStoreCommand(
            @"CREATE TABLE[dbo].[Comisiones_grupos_articulo_persona]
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

        [FechaActualizacion("19/10/2019")]
        public void Actualizacion19_10_2019()
        {
            // Sales and purchase invoices each get Id_filtro in separate calls; nvarchar(12) caps
            // it at 12 characters.
            db.ExecuteStoreCommand(
            @"ALTER TABLE dbo.Facturas_venta ADD Id_filtro nvarchar(12) NULL");

            db.ExecuteStoreCommand(
            @"ALTER TABLE dbo.Fac_compra ADD Id_filtro nvarchar(12) NULL");

        }

        /// <summary>
        /// Moves the Personas and Articulos foreign keys off the old group tables onto
        /// Personas_grupos_comisiones and Articulos_grupos_comisiones. In each batch the
        /// constraints are dropped first, because SQL Server refuses to drop a table that a foreign
        /// key still references. The old table is then dropped, and the same constraint names are
        /// re-created on the new target.
        /// </summary>
        [FechaActualizacion("20/10/2019")]
        public void Actualizacion20_10_2019()
        {
            // Re-adding a foreign key on an existing table checks the existing rows by default.
            // Every non-NULL Fk_grupo_comision_cliente or Fk_grupo_comision_proveedor must already
            // match a Personas_grupos_comisiones.Codigo; a person holding 3 needs a group with
            // Codigo 3, or the ALTER fails.
            db.ExecuteStoreCommand(
            @"ALTER TABLE Personas DROP Constraint FK_Personas_Comisiones_cliente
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

            // Follows the same sequence for Articulos. Both constraints must go before
            // Comisiones_grupos_articulos can be dropped. Existing Fk_grupo_comisiones_compras and
            // Fk_grupo_comisiones_ventas values must exist in Articulos_grupos_comisiones for the
            // re-created keys to be accepted.
            db.ExecuteStoreCommand(
            @"ALTER TABLE Articulos DROP Constraint FK_Articulos_Comisiones_grupos_compras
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

        [FechaActualizacion("21/10/2019")]
        public void Actualizacion21_10_2019()
        {
            // Codigo_direccion_destino is a uniqueidentifier because it points at
            // Personas_direcciones.Codigo. Codigo_persona_destino gets its own foreign key only in
            // Actualizacion23_10_2019.
            string SqlCommand = @"ALTER TABLE dbo.Alb_compra ADD
	                    Codigo_persona_destino nvarchar(15) NULL,
	                    Codigo_direccion_destino uniqueidentifier NULL";
            db.ExecuteStoreCommand(SqlCommand);

            // This runs as a second call, after the first has added the column, so the constraint
            // finds Codigo_direccion_destino already present. If the first call fails, the method
            // throws before reaching this one.
            SqlCommand = @"ALTER TABLE dbo.Alb_compra ADD CONSTRAINT
	                FK_Alb_compra_Personas_direcciones FOREIGN KEY
	                (
	                Codigo_direccion_destino
	                ) REFERENCES dbo.Personas_direcciones
	                (
	                Codigo
	                ) ON UPDATE  NO ACTION 
	                    ON DELETE  NO ACTION ";

            db.ExecuteStoreCommand(SqlCommand);


        }

        [FechaActualizacion("22/10/2019")]
        public void Actualizacion22_10_2019()
        {
            // Adds Tarifa11 to Tarifa20, all decimal(15,6) and NULL. Existing rows start with no
            // value in any of the ten, and stored values keep six decimals, such as 1.234567.
            string SqlCommand = @"ALTER TABLE dbo.Actualizacion_tarifas_articulo ADD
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
            db.ExecuteStoreCommand(SqlCommand);
        }

        [FechaActualizacion("23/10/2019")]
        public void Actualizacion23_10_2019()
        {
            // Adds the foreign key for the Codigo_persona_destino column created by
            // Actualizacion21_10_2019. Any non-NULL value already stored must match a
            // Personas.Codigo, or the constraint is rejected. A later DROP must use the name
            // FKAlb_compra_Personas1 exactly as written.
            string SqlCommand = @"ALTER TABLE dbo.Alb_compra ADD CONSTRAINT
	                FKAlb_compra_Personas1 FOREIGN KEY
	                (
	                Codigo_persona_destino
	                ) REFERENCES dbo.Personas
	                (
	                Codigo
	                ) ON UPDATE  NO ACTION 
	                ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(SqlCommand);
        }

        [FechaActualizacion("24/10/2019")]
        public void Actualizacion24_10_2019()
        {
            // Changes data only. In Alb_venta_lineas and Hoja_carga_linea it clears Linea_kit on
            // rows that have no Fk_Articulo_kit; a row with Fk_Articulo_kit NULL and Linea_kit 2
            // ends with both NULL. Cleared rows no longer match the WHERE, so a second run updates
            // nothing.
            db.ExecuteStoreCommand(@"update Alb_venta_lineas set linea_kit = NULL WHERE Fk_Articulo_kit IS NULL AND Linea_kit IS NOT NULL;
                                    update Hoja_carga_linea set linea_kit=NULL WHERE Fk_Articulo_kit IS NULL AND Linea_kit IS NOT NULL");
        }

        [FechaActualizacion("25/10/2019")]
        public void Actualizacion25_10_2019()
        {
            // Impreso is nullable, so existing Hoja_carga_cabecera rows read NULL, not false.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Hoja_carga_cabecera ADD Impreso bit NULL");
        }

        [FechaActualizacion("27/10/2019")]
        public void Actualizacion27_10_2019()
        {
            // The batch adds the column first, then its foreign key to Incoterm.Codigo, then the
            // free-text Desc_incoterm_extension, so the constraint finds Fk_incoterm already
            // present. Rows may keep Fk_incoterm NULL, which the key does not check.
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
        /// The body is empty, so calling this method changes nothing in the database.
        /// </summary>
        [FechaActualizacion("28/10/2019")]
        public void Actualizacion28_10_2019()
        {

        }

        /// <summary>
        /// Runs the embedded Script_indices6.sql as a series of batches split on GO lines, with no
        /// error handling. The first failing batch throws out of the method, and the batches after
        /// it never run.
        /// </summary>
        [FechaActualizacion("29/10/2019")]
        public void Actualizacion29_10_2019()
        {
            // GetExecutingAssembly returns the assembly containing this method, the same one
            // typeof(BBDD).Assembly gives in Actualizacion_2019_10_08, so both resources are
            // looked up in that assembly.
            Assembly a = Assembly.GetExecutingAssembly();
            // As with the comarcas script, a missing resource makes GetManifestResourceStream
            // return null, and the StreamReader constructor then throws.
            StreamReader sr_inicializar_coleccion = new StreamReader(a.GetManifestResourceStream("ZaldeVel.Scripts.Actualizaciones.Script_indices6.sql"));
            string consultaScript = sr_inicializar_coleccion.ReadToEnd();
            consultaScript = QuitaEspaciosFinal(consultaScript);
            // GO is a batch separator understood by client tools, not a T-SQL statement, so it is
            // cut out here and each chunk is sent on its own. For example, "CREATE INDEX a
            // ...\r\nGO\r\nCREATE INDEX b ...\r\nGO\r\n" yields two commands, and the empty tail
            // after the last GO is removed. Unlike the comarcas script, a chunk may span several
            // lines.
            List<string> lConsultas = consultaScript.Split(new string[] { "GO\r\n" }, StringSplitOptions.RemoveEmptyEntries).ToList();
            foreach (var consulta in lConsultas)
            {
                // There is no try/catch here, so a failing batch stops the loop and the exception
                // reaches the caller.
                db.ExecuteStoreCommand(consulta);
            }
            // Reached only after every batch has run without throwing.
            sr_inicializar_coleccion.Close();
            sr_inicializar_coleccion.Dispose();
        }

        [FechaActualizacion("01/11/2019")]
        public void Actualizacion01_11_2019()
        {
            // Supervisor is a nullable bit, so existing Operarios rows start NULL rather than
            // false.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Operarios ADD Supervisor bit NULL");
        }

        #endregion     


    }
}
