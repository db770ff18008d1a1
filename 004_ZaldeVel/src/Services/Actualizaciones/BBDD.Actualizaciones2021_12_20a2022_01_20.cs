/*
 * Applies a dated series of schema and data changes to a SQL Server database through raw T-SQL.
 * There is one public method for each day from 20/12/2021 to 20/01/2022, and each is tagged with a
 * FechaActualizacion attribute holding that day's date. Each method sends its statements through
 * the shared db object's ExecuteStoreCommand, either one statement per call or several joined by
 * semicolons in a single call; empty methods send nothing. Later methods depend on earlier ones,
 * so they must run in date order: Op_componentes_temporal from 20/12 gets new columns on 01/01,
 * and Dav, rebuilt on 25/12, gets an index on 26/12 and a redone key on 08/01. The Parametros
 * columns added on 25/12 are dropped on 29/12, and Lotes_manipulaciones from 14/01 grows on 15/01.
 * Running a method twice fails at its first ADD or CREATE, because the object already exists.
 */
using Renci.SshNet.Common;
using System.Linq;
using System.Reflection.Emit;

namespace ZaldeVel.Services.Actualizaciones
{
    public partial class BBDD
    {
        #region Sql años
        #region 2021        
        /// <summary>
        /// Creates Op_componentes_temporal, then widens the recargo columns of the tax and line
        /// tables to decimal(6,3). The command timeout is raised around this work because each
        /// ALTER COLUMN may have to rewrite every row of its table.
        /// </summary>
        [FechaActualizacion("20/12/2021")]
        public void Actualizacion_2021_12_20()
        {

            // Saves the current timeout so it can be put back after the long run of ALTERs below.
            int commandTimout = db.CommandTimeout;
            // Raises the timeout to 300 for every command below, not only the first. If any
            // statement throws, the restoring assignment at the end is never reached, so db keeps
            // the value 300.
            db.CommandTimeout = 300;
            // The Id column has no default, so any code inserting rows must supply the Id itself.
            // The clustered primary key on Id makes duplicate Ids fail on insert, because
            // IGNORE_DUP_KEY is OFF. The table gets two more columns on 01/01.
            string sentencia = "CREATE TABLE [dbo].[Op_componentes_temporal](\r\n"
               + "                [Id] [uniqueidentifier] NOT NULL,\r\n"
               + "                [Fk_op_componente] [uniqueidentifier] NOT NULL,\r\n"
               + "                [Fk_persona_carga] [nvarchar](15) NOT NULL,\r\n"
               + "                [Cantidad] [decimal](15, 2) NOT NULL,\r\n"
               + "                [Fecha_hora_carga] [datetime] NOT NULL,\r\n"
               + "                [Lote] [nvarchar](20) NULL,\r\n"
               + "                [Orden] [smallint] NOT NULL,\r\n"
               + "                [IdRelaciónDejar] [uniqueidentifier] NULL,\r\n"
               + "                [CompletadoWeb] [bit] NULL,\r\n"
               + "         CONSTRAINT [PK_Op_componentes_temporal] PRIMARY KEY CLUSTERED \r\n"
               + "        (\r\n"
               + "                [Id] ASC\r\n"
               + "        )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]\r\n"
               + "        ) ON [PRIMARY]";
            // If the table already exists, this call throws and none of the ALTERs below are sent.
            db.ExecuteStoreCommand(sentencia);
            // decimal(6,3) keeps three integer digits and three decimals. For example, 5.2 is
            // stored as 5.200 and the largest value is 999.999. If an existing value does not fit,
            // the ALTER fails and the statements after it are not sent.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Ivas ALTER COLUMN Pc_re decimal (6,3) NULL");
            // The remaining 40 statements apply the same decimal(6,3) NULL type to Valor_recargo.
            // Each Contratos_compra, Ped_compra, Alb_compra, Fac_compra, Pres_venta,
            // Contratos_venta, Ped_venta, Alb_venta and Facturas_venta group has four tables:
            // _impuestos, _ivas, _lineas and _lineas_impuestos.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Contratos_compra_impuestos ALTER COLUMN Valor_recargo decimal (6,3) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Contratos_compra_ivas ALTER COLUMN Valor_recargo decimal (6,3) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Contratos_compra_lineas ALTER COLUMN Valor_recargo decimal (6,3) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Contratos_compra_lineas_impuestos ALTER COLUMN Valor_recargo decimal (6,3) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Ped_compra_impuestos ALTER COLUMN Valor_recargo decimal (6,3) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Ped_compra_ivas ALTER COLUMN Valor_recargo decimal (6,3) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Ped_compra_lineas ALTER COLUMN Valor_recargo decimal (6,3) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Ped_compra_lineas_impuestos ALTER COLUMN Valor_recargo decimal (6,3) NULL");
            // Each statement is its own call, so a failure partway leaves the earlier tables
            // already changed and the later ones untouched.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Alb_compra_impuestos ALTER COLUMN Valor_recargo decimal (6,3) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Alb_compra_ivas ALTER COLUMN Valor_recargo decimal (6,3) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Alb_compra_lineas ALTER COLUMN Valor_recargo decimal (6,3) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Alb_compra_lineas_impuestos ALTER COLUMN Valor_recargo decimal (6,3) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Fac_compra_impuestos ALTER COLUMN Valor_recargo decimal (6,3) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Fac_compra_ivas ALTER COLUMN Valor_recargo decimal (6,3) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Fac_compra_lineas ALTER COLUMN Valor_recargo decimal (6,3) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Fac_compra_lineas_impuestos ALTER COLUMN Valor_recargo decimal (6,3) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Pres_venta_impuestos ALTER COLUMN Valor_recargo decimal (6,3) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Pres_venta_ivas ALTER COLUMN Valor_recargo decimal (6,3) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Pres_venta_lineas ALTER COLUMN Valor_recargo decimal (6,3) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Pres_venta_lineas_impuestos ALTER COLUMN Valor_recargo decimal (6,3) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Contratos_venta_impuestos ALTER COLUMN Valor_recargo decimal (6,3) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Contratos_venta_ivas ALTER COLUMN Valor_recargo decimal (6,3) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Contratos_venta_lineas ALTER COLUMN Valor_recargo decimal (6,3) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Contratos_venta_lineas_impuestos ALTER COLUMN Valor_recargo decimal (6,3) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Ped_venta_impuestos ALTER COLUMN Valor_recargo decimal (6,3) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Ped_venta_ivas ALTER COLUMN Valor_recargo decimal (6,3) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Ped_venta_lineas ALTER COLUMN Valor_recargo decimal (6,3) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Ped_venta_lineas_impuestos ALTER COLUMN Valor_recargo decimal (6,3) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Alb_venta_impuestos ALTER COLUMN Valor_recargo decimal (6,3) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Alb_venta_ivas ALTER COLUMN Valor_recargo decimal (6,3) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Alb_venta_lineas ALTER COLUMN Valor_recargo decimal (6,3) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Alb_venta_lineas_impuestos ALTER COLUMN Valor_recargo decimal (6,3) NULL");
            // The sales invoice group is named Facturas_venta, not Fac_venta like the purchase
            // side. Any table added to this list must use the exact table name.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Facturas_venta_impuestos ALTER COLUMN Valor_recargo decimal (6,3) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Facturas_venta_ivas ALTER COLUMN Valor_recargo decimal (6,3) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Facturas_venta_lineas ALTER COLUMN Valor_recargo decimal (6,3) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Facturas_venta_lineas_impuestos ALTER COLUMN Valor_recargo decimal (6,3) NULL");
            // Facturas_simpl has only _ivas and _lineas tables in this list, not the four-table
            // set the other groups have.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Facturas_simpl_ivas ALTER COLUMN Valor_recargo decimal (6,3) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Facturas_simpl_lineas ALTER COLUMN Valor_recargo decimal (6,3) NULL");
            // Liquidaciones_ivas and Patron_impuestos stand alone, outside the document groups
            // above.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Liquidaciones_ivas ALTER COLUMN Valor_recargo decimal (6,3) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Patron_impuestos ALTER COLUMN Valor_recargo decimal (6,3) NULL");
            // Puts back the timeout saved at the start, so later methods run with the caller's
            // setting.
            db.CommandTimeout = commandTimout;
        }
        /// <summary>
        /// The body is empty, so this date sends no statements.
        /// </summary>
        [FechaActualizacion("21/12/2021")]
        public void Actualizacion_2021_12_21()
        {
        }
        /// <summary>
        /// Adds a column and widens another. Each statement is a separate call, so the second runs
        /// even though the first changed a different table.
        /// </summary>
        [FechaActualizacion("22/12/2021")]
        public void Actualizacion_2021_12_22()
        {
            // The new Id_ecoembes column is nullable, so existing Impuestos rows get NULL and no
            // default is needed.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Impuestos ADD Id_ecoembes nvarchar(10) NULL");
            // decimal(8,3) allows values up to 99999.999 with three decimals. For example, 12.5
            // units is stored as 12.500.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Articulos_impuestos ALTER COLUMN Unidades decimal (8,3) NULL");

        }
        /// <summary>
        /// The body is empty, so this date sends no statements.
        /// </summary>
        [FechaActualizacion("23/12/2021")]
        public void Actualizacion_2021_12_23()
        {
        }
        [FechaActualizacion("24/12/2021")]
        public void Actualizacion_2021_12_24()
        {
            // Adds one nullable nvarchar(50) column to each of two tables. The second statement
            // runs as a separate call after the first.
            db.ExecuteStoreCommand("ALTER TABLE Alb_compra ADD Asociacion_cosecha nvarchar(50) NULL");
            db.ExecuteStoreCommand("ALTER TABLE Alb_liq ADD Asociacion_compra nvarchar(50) NULL");

        }
        /// <summary>
        /// The INSERT into Tmp_Dav lists every column except Serie, so each copied row gets a NULL
        /// Serie. The INSERT and the UPDATE on Dav_lineas are wrapped in EXEC so SQL Server
        /// compiles them only when they run. By then Tmp_Dav and Fk_cabecera already exist; a plain
        /// statement in the same batch would be compiled before those columns exist. IF EXISTS
        /// skips the copy when Dav is empty. HOLDLOCK TABLOCKX holds an exclusive lock on Dav for
        /// the whole copy, so no rows change while they are read.
        /// </summary>
        [FechaActualizacion("25/12/2021")]
        public void Actualizacion_2021_12_25()
        {
            // The foreign keys on Dav are dropped first so the table can be rebuilt. Tmp_Dav is
            // created with Id as the new key and the old Dav rows are copied into it, each with a
            // new Id, then Dav_lineas loses its key to Dav, because DROP TABLE is refused while
            // another table still references it. The four foreign keys are then added again under
            // their old names. Dav_lineas gets a nullable Fk_cabecera, filled with the Id of the
            // Dav row its Fk_numero_referencia pointed to, and that old column is dropped last,
            // after the new key is in place. All statements run as one batch separated by
            // semicolons.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Dav DROP CONSTRAINT FK_Dav_Centros\r\n"
                                    + ";\r\n"
                                    + "ALTER TABLE dbo.Dav DROP CONSTRAINT FK_Dav_Empresas\r\n"
                                    + ";\r\n"
                                    + "ALTER TABLE dbo.Dav DROP CONSTRAINT FK_Dav_Transportista\r\n"
                                    + ";\r\n"
                                    + "ALTER TABLE dbo.Dav DROP CONSTRAINT FK_Dav_Destinatario\r\n"
                                    + ";\r\n"
                                    + "CREATE TABLE dbo.Tmp_Dav\r\n"
                                        + "(\r\n"
                                        + "Numero_referencia bigint NOT NULL,\r\n"
                                        + "Usuario_creacion nvarchar(20) NULL,\r\n"
                                        + "Usuario_modificacion nvarchar(20) NULL,\r\n"
                                        + "Fecha_creacion datetime NULL,\r\n"
                                        + "Fecha_modificacion datetime NULL,\r\n"
                                        + "Fecha_expedicion datetime NULL,\r\n"
                                        + "Fk_centro_salida int NULL,\r\n"
                                        + "Fk_destinatario nvarchar(15) NULL,\r\n"
                                        + "Fk_transportista nvarchar(15) NULL,\r\n"
                                        + "Indicaciones_transportista nvarchar(500) NULL,\r\n"
                                        + "Lugar_de_entrega nvarchar(500) NULL,\r\n"
                                        + "Autoridad_competente_lugar_salida nvarchar(1000) NULL,\r\n"
                                        + "Datos_complementarios_ac nvarchar(1000) NULL,\r\n"
                                        + "Certificados nvarchar(500) NULL,\r\n"
                                        + "Controles_ac nvarchar(1000) NULL,\r\n"
                                        + "Fk_empresa int NULL,\r\n"
                                        + "Firma_nombre nvarchar(100) NULL,\r\n"
                                        + "Firma_fecha datetime NULL,\r\n"
                                        + "Firma_localidad nvarchar(100) NULL,\r\n"
                                        + "Autorizado_por nvarchar(1000) NULL,\r\n"
                                        + "Numero_autorizacion nvarchar(100) NULL,\r\n"
                                        + "Medio_transporte nvarchar(100) NULL,\r\n"
                                        + "Matricula nvarchar(50) NULL,\r\n"
                                        + "SerieTipoDoc nvarchar(4) NULL,\r\n"
                                        + "Serie_documento nvarchar(4) NULL,\r\n"
                                        + "Numero_documento bigint NULL,\r\n"
                                        + "Serie nvarchar(4) NULL,\r\n"
                                        + "Id uniqueidentifier NOT NULL\r\n"
                                        + ")  ON[PRIMARY]\r\n"
                                    + ";\r\n"
                        + "\r\n"
                                    + "IF EXISTS(SELECT * FROM dbo.Dav)\r\n"
                                        + "EXEC('INSERT INTO dbo.Tmp_Dav (Numero_referencia, Usuario_creacion, Usuario_modificacion, Fecha_creacion, Fecha_modificacion, Fecha_expedicion, Fk_centro_salida, Fk_destinatario, Fk_transportista, Indicaciones_transportista, Lugar_de_entrega, Autoridad_competente_lugar_salida, Datos_complementarios_ac, Certificados, Controles_ac, Fk_empresa, Firma_nombre, Firma_fecha, Firma_localidad, Autorizado_por, Numero_autorizacion, Medio_transporte, Matricula, SerieTipoDoc, Serie_documento, Numero_documento, Id)\r\n"
                                        + "SELECT Numero_referencia, Usuario_creacion, Usuario_modificacion, Fecha_creacion, Fecha_modificacion, Fecha_expedicion, Fk_centro_salida, Fk_destinatario, Fk_transportista, Indicaciones_transportista, Lugar_de_entrega, Autoridad_competente_lugar_salida, Datos_complementarios_ac, Certificados, Controles_ac, Fk_empresa, Firma_nombre, Firma_fecha, Firma_localidad, Autorizado_por, Numero_autorizacion, Medio_transporte, Matricula, SerieTipoDoc, Serie_documento, Numero_documento, NEWID() FROM dbo.Dav WITH (HOLDLOCK TABLOCKX)')\r\n"
                                    + ";\r\n"
                                    + "ALTER TABLE dbo.Dav_lineas DROP CONSTRAINT FK_Dav_lineas_Dav\r\n"
                                    + ";\r\n"
                                    + "DROP TABLE dbo.Dav\r\n"
                                    + ";\r\n"
                                    + "EXECUTE sp_rename N'dbo.Tmp_Dav', N'Dav', 'OBJECT'\r\n"
                                    + ";\r\n"
                                    + "ALTER TABLE dbo.Dav ADD CONSTRAINT\r\n"
                                        + "PK_Dav_1 PRIMARY KEY CLUSTERED\r\n"
                                        + "(\r\n"
                                        + "Id\r\n"
                                        + ") WITH(STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]\r\n"
                                    + ";\r\n"
                                    + "ALTER TABLE dbo.Dav ADD CONSTRAINT\r\n"
                                        + "FK_Dav_Transportista FOREIGN KEY\r\n"
                                        + "(\r\n"
                                        + "Fk_transportista\r\n"
                                        + "\r\n"
                                        + ") REFERENCES dbo.Personas\r\n"
                                        + "(\r\n"
                                        + "Codigo\r\n"
                                        + ") ON UPDATE  NO ACTION\r\n"
                                        + "\r\n"
                                         + "ON DELETE  NO ACTION\r\n"
                                    + ";\r\n"
                                    + "ALTER TABLE dbo.Dav ADD CONSTRAINT\r\n"
                                        + "FK_Dav_Empresas FOREIGN KEY\r\n"
                                        + "(\r\n"
                                        + "Fk_empresa\r\n"
                                        + "\r\n"
                                        + ") REFERENCES dbo.Empresas\r\n"
                                        + "(\r\n"
                                        + "Codigo\r\n"
                                        + ") ON UPDATE  NO ACTION\r\n"
                                        + "\r\n"
                                         + "ON DELETE  NO ACTION\r\n"
                                    + ";\r\n"
                                    + "ALTER TABLE dbo.Dav ADD CONSTRAINT\r\n"
                                        + "FK_Dav_Centros FOREIGN KEY\r\n"
                                        + "(\r\n"
                                        + "Fk_centro_salida\r\n"
                                        + "\r\n"
                                        + ") REFERENCES dbo.Centros\r\n"
                                        + "(\r\n"
                                        + "Codigo\r\n"
                                        + ") ON UPDATE  NO ACTION\r\n"
                                        + "\r\n"
                                         + "ON DELETE  NO ACTION\r\n"
                                    + ";\r\n"
                                    + "ALTER TABLE dbo.Dav ADD CONSTRAINT\r\n"
                                        + "FK_Dav_Destinatario FOREIGN KEY\r\n"
                                        + "(\r\n"
                                        + "Fk_destinatario\r\n"
                                        + "\r\n"
                                        + ") REFERENCES dbo.Personas\r\n"
                                        + "(\r\n"
                                        + "Codigo\r\n"
                                        + ") ON UPDATE  NO ACTION\r\n"
                                        + "\r\n"
                                         + "ON DELETE  NO ACTION\r\n"
                                    + ";\r\n"
                                    + "ALTER TABLE dbo.Dav_lineas ADD  Fk_cabecera uniqueidentifier NULL\r\n"
                                    + ";\r\n"
                                    + "ALTER TABLE dbo.Dav_lineas ADD CONSTRAINT\r\n"
                                        + "FK_Dav_lineas_Dav1 FOREIGN KEY\r\n"
                                        + "(\r\n"
                                        + "Fk_cabecera\r\n"
                                        + "\r\n"
                                        + ") REFERENCES dbo.Dav\r\n"
                                        + "(\r\n"
                                        + "Id\r\n"
                                        + ") ON UPDATE  NO ACTION\r\n"
                                        + "\r\n"
                                         + "ON DELETE  NO ACTION\r\n"
                                    + ";\r\n"
                                    + "EXEC('UPDATE L SET L.Fk_cabecera = D.Id FROM dbo.Dav_lineas L INNER JOIN dbo.Dav D ON D.Numero_referencia = L.Fk_numero_referencia')\r\n"
                                    + ";\r\n"
                                    + "ALTER TABLE dbo.Dav_lineas\r\n"
                                        + "DROP COLUMN Fk_numero_referencia");

            // Adds four nullable nvarchar(400) columns to Parametros in one ALTER. All four are
            // dropped again by the 29/12 method, so a database that has run both dates no longer
            // has them.
            db.ExecuteStoreCommand("ALTER TABLE Parametros ADD " +
                "Pbi_solrelor nvarchar(400)  NULL," +
                "Pbi_oblenex nvarchar(400) NULL," +
                "Pbi_cdgestsql nvarchar(400) NULL," +
                "Pbi_cdagrobanc nvarchar(400) NULL");

        }

        /// <summary>
        /// Builds on the Dav table rebuilt on 25/12.
        /// </summary>
        [FechaActualizacion("26/12/2021")]
        public void Actualizacion_2021_12_26()
        {
            // The unique index allows one row per (Serie, Numero_referencia) pair. Rows copied on
            // 25/12 have a NULL Serie, and this index counts NULLs as equal. So two such rows with
            // the same Numero_referencia make the index creation fail.
            db.ExecuteStoreCommand("CREATE UNIQUE NONCLUSTERED INDEX IX_Dav ON dbo.Dav\r\n"
                                        + "(\r\n"
                                        + "Serie,\r\n"
                                        + "Numero_referencia\r\n"
                                        + ") WITH(STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY] ");

        }
        /// <summary>
        /// Moves Fifo_almacen_habitual from Parametros to Centros, keeping its value.
        /// </summary>
        [FechaActualizacion("27/12/2021")]
        public void Actualizacion_2021_12_27()
        {

            // SQL Server refuses to drop a column while a default constraint is bound to it, so
            // the constraint goes first. Its name is spelled "alamcen" and must be used exactly as
            // written.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Parametros DROP CONSTRAINT DF_Fifo_alamcen_habitual");

            // Adding the column in its own call means it already exists when the UPDATE below is
            // compiled.
            db.ExecuteStoreCommand("ALTER TABLE Centros ADD Fifo_almacen_habitual BIT NULL");
            // TOP 1 without ORDER BY takes any one Parametros row if there are several. Every
            // Centros row gets that same value. If Parametros is empty, the subquery yields NULL
            // for every centre.
            db.ExecuteStoreCommand("UPDATE Centros SET Fifo_almacen_habitual=(SELECT TOP 1 Fifo_almacen_habitual FROM Parametros)");
            // Dropped only after the copy above, since the UPDATE reads this column.
            db.ExecuteStoreCommand("ALTER TABLE Parametros DROP COLUMN Fifo_almacen_habitual");

        }

        /// <summary>
        /// Adds a single nullable column to Expediente.
        /// </summary>
        [FechaActualizacion("28/12/2021")]
        public void Actualizacion_2021_12_28()
        {
            // decimal(5,2) holds values up to 999.99. For example, 12.345 is rounded to 12.35.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Expediente ADD Trazas_adicionales decimal(5, 2) NULL");
        }
        /// <summary>
        /// Reverses the 25/12 additions to Parametros.
        /// </summary>
        [FechaActualizacion("29/12/2021")]
        public void Actualizacion_2021_12_29()
        {
            // One DROP COLUMN removes all four columns added on 25/12. If any of them is missing,
            // the whole statement fails and none are dropped.
            db.ExecuteStoreCommand("ALTER TABLE Parametros DROP COLUMN Pbi_solrelor,Pbi_oblenex ,Pbi_cdgestsql ,Pbi_cdagrobanc");
        }
        /// <summary>
        /// Adds a required column to URLs.
        /// </summary>
        [FechaActualizacion("30/12/2021")]
        public void Actualizacion_2021_12_30()
        {
            // Because the column is NOT NULL with DEFAULT(0), SQL Server fills every existing URLs
            // row with 0. The default constraint gets a system-generated name, which must be
            // looked up before the column can be dropped.
            db.ExecuteStoreCommand("ALTER TABLE URLs ADD Tipo_link tinyint NOT NULL DEFAULT(0)");
        }
        /// <summary>
        /// The body is empty, so this date sends no statements.
        /// </summary>
        [FechaActualizacion("31/12/2021")]
        public void Actualizacion_2021_12_31()
        {
        }
        /// <summary>
        /// Each statement is its own call.
        /// </summary>
        [FechaActualizacion("01/01/2022")]
        public void Actualizacion_2022_01_01()
        {
            // Adds one nullable nvarchar(500) column to Centros.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Centros ADD Dav_aut_comp_salida nvarchar(500) NULL");
            // Needs Op_componentes_temporal, which is created on 20/12. Both new columns are added
            // in one ALTER and are nullable, so existing rows get NULL.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Op_componentes_temporal ADD Lote_original nvarchar(20) NULL,Fk_op_componente_lote uniqueidentifier NULL ");
        }
        /// <summary>
        /// Adds one more nullable column to Centros.
        /// </summary>
        [FechaActualizacion("02/01/2022")]
        public void Actualizacion_2022_01_02()
        {
            // nvarchar(700) holds up to 700 characters. Existing Centros rows get NULL.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Centros ADD Dav_autorizado_por nvarchar(700) NULL");
        }
        /// <summary>
        /// Adds a nullable flag to Centros.
        /// </summary>
        [FechaActualizacion("03/01/2022")]
        public void Actualizacion_2022_01_03()
        {
            // BIT NULL leaves existing rows NULL, so code reading this column must treat NULL
            // separately from 0.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Centros ADD Trasp_consumo_otros_centros BIT NULL");
        }
        /// <summary>
        /// Fills in the split rows of lines that have exactly one split row, for four table pairs.
        /// </summary>
        [FechaActualizacion("04/01/2022")]
        public void Actualizacion_2022_01_04()
        {
            // In each of the four UPDATEs, the derived table counts all split rows per fk_linea,
            // including rows whose Porcentaje is already set. A row is changed only if its
            // Porcentaje is NULL, its line's Importe_base is above 0 and it is the line's only
            // split row. In that case it takes 100 percent and the whole base. For example, a line
            // with Importe_base 250 and one split row gets Porcentaje 100 and importe 250. A line
            // with two split rows, or with a NULL or 0 base, is left as is. The nested join
            // attaches CUENTA to L first, then joins R to that result.
            db.ExecuteStoreCommand("update R\r\n" +
                "                                    SET  R.Porcentaje= 100,R.importe=L.Importe_base\r\n" +
                "                                    FROM Alb_venta_repartos R INNER JOIN Alb_venta_lineas L\r\n" +
                "                                    INNER JOIN (select fk_linea,COUNT(*) as cuenta from Alb_venta_repartos CUENTA group by fk_linea ) " +
                "                                    AS CUENTA ON CUENTA.fk_linea=L.Id\r\n" +
                "                                    ON R.fk_linea=L.Id\r\n" +
                "                                    WHERE R.Porcentaje IS NULL AND ISNULL(L.Importe_base,0)>0 AND CUENTA.cuenta=1\r\n" +
                "                                    ;\r\n" +
                "                                    update R\r\n" +
                "                                    SET  R.Porcentaje= 100,R.importe=L.Importe_base\r\n" +
                "                                    FROM Alb_compra_repartos R INNER JOIN Alb_compra_lineas L\r\n" +
                "                                    INNER JOIN (select fk_linea,COUNT(*) as cuenta from Alb_compra_repartos CUENTA group by fk_linea )" +
                "                                      AS CUENTA ON CUENTA.fk_linea=L.Id\r\n" +
                "                                    ON R.fk_linea=L.Id\r\n" +
                "                                    WHERE R.Porcentaje IS NULL AND ISNULL(L.Importe_base,0)>0 AND CUENTA.cuenta=1\r\n" +
                "                                    ;\r\n" +
                "                                    update R\r\n" +
                "                                    SET  R.Porcentaje= 100,R.importe=L.Importe_base\r\n" +
                "                                    FROM Facturas_venta_repartos R INNER JOIN Facturas_venta_lineas L\r\n" +
                "                                    INNER JOIN (select fk_linea,COUNT(*) as cuenta from Facturas_venta_repartos CUENTA group by fk_linea ) "+
                "                                    AS CUENTA ON CUENTA.fk_linea=L.Id\r\n" +
                "                                    ON R.fk_linea=L.Id\r\n" +
                "                                    WHERE R.Porcentaje IS NULL AND ISNULL(L.Importe_base,0)>0 AND CUENTA.cuenta=1\r\n" +
                "                                    ;\r\n" +
                "                                    update R\r\n" +
                "                                    SET  R.Porcentaje= 100,R.importe=L.Importe_base\r\n" +
                "                                    FROM Fac_compra_repartos R INNER JOIN Fac_compra_lineas L\r\n" +
                "                                    INNER JOIN (select fk_linea,COUNT(*) as cuenta from Fac_compra_repartos CUENTA group by fk_linea ) " +
                "                                    AS CUENTA ON CUENTA.fk_linea=L.Id\r\n" +
                "                                    ON R.fk_linea=L.Id\r\n" +
                "                                    WHERE R.Porcentaje IS NULL AND ISNULL(L.Importe_base,0)>0 AND CUENTA.cuenta=1\r\n" +
                "                                    ");
        }

        /// <summary>
        /// Adds a nullable flag to Parametros.
        /// </summary>
        [FechaActualizacion("05/01/2022")]
        public void Actualizacion_2022_01_05()
        {
            // Existing Parametros rows get NULL for Servicio_rest.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Parametros ADD\r\n" +
                "	Servicio_rest bit NULL");
        }
        /// <summary>
        /// Cleans up text values in the op table.
        /// </summary>
        [FechaActualizacion("06/01/2022")]
        public void Actualizacion_2022_01_06()
        {
            // Turns the four-letter text 'NULL' stored in Notas_planificacion into a real NULL.
            // Whether other spellings such as 'null' also match depends on the column's collation.
            db.ExecuteStoreCommand("update op set Notas_planificacion = NULL where notas_planificacion = 'NULL'");
        }
        /// <summary>
        /// Adds one nullable column to Centros.
        /// </summary>
        [FechaActualizacion("07/01/2022")]
        public void Actualizacion_2022_01_07()
        {
            // nvarchar(100) holds up to 100 characters. Existing Centros rows get NULL.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Centros ADD\r\n" +
                "	Dav_firma_nombre nvarchar(100) NULL");
        }
        /// <summary>
        /// Redefines the Dav_lineas key to Dav that was created on 25/12.
        /// </summary>
        [FechaActualizacion("08/01/2022")]
        public void Actualizacion_2022_01_08()
        {
            // The key is dropped and added again under the same name, because an existing
            // constraint cannot be altered in place. With ON DELETE CASCADE, deleting a Dav row
            // now also deletes every Dav_lineas row whose Fk_cabecera points to it. Before this
            // change, such a delete was refused. Lines with a NULL Fk_cabecera are not affected.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Dav_lineas DROP CONSTRAINT FK_Dav_lineas_Dav1\r\n" +
                ";\r\n" +
                "ALTER TABLE dbo.Dav_lineas ADD CONSTRAINT\r\n" +
	            "	FK_Dav_lineas_Dav1 FOREIGN KEY\r\n" +
	            "	(\r\n" +
	            "	Fk_cabecera\r\n" +
	            "	) REFERENCES dbo.Dav\r\n" +
	            "	(\r\n" +
	            "	Id\r\n" +
	            "	) ON UPDATE  NO ACTION \r\n" +
	            "	 ON DELETE  CASCADE ");
        }
        /// <summary>
        /// Adds a nullable port column to Parametros.
        /// </summary>
        [FechaActualizacion("09/01/2022")]
        public void Actualizacion_2022_01_09()
        {
            // Existing Parametros rows get NULL for Seres_ftp_port.
            db.ExecuteStoreCommand("ALTER TABLE Parametros ADD Seres_ftp_port int NULL");
        }
        /// <summary>
        /// Adds a nullable column to Dav_lineas.
        /// </summary>
        [FechaActualizacion("10/01/2022")]
        public void Actualizacion_2022_01_10()
        {
            // Existing Dav_lineas rows get NULL for Manipulacion.
            db.ExecuteStoreCommand("ALTER TABLE Dav_lineas ADD Manipulacion nvarchar(50) NULL");
        }
        /// <summary>
        /// The body is empty, so this date sends no statements.
        /// </summary>
        [FechaActualizacion("11/01/2022")]
        public void Actualizacion_2022_01_11()
        {
        }
        /// <summary>
        /// Changes two different tables in one command.
        /// </summary>
        [FechaActualizacion("12/01/2022")]
        public void Actualizacion_2022_01_12()
        {
            // Two ALTERs on different tables go in one call, separated by a semicolon. If the
            // first fails, the whole batch fails and the second is not applied.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Parametros ADD\r\n" +
                                    "rpt_diario_alb_cosecha nvarchar(100) NULL,\r\n" +
	                                "rpt_diario_liquidaciones nvarchar(100) NULL\r\n"+
                                    ";\r\n"+
                                    "ALTER TABLE dbo.Ped_venta_previo ADD\r\n" +
	                                "Estado_solicitud_recogida tinyint NULL\r\n"+
                                    "");
        }
        /// <summary>
        /// Adds audit columns to Ped_venta_previo.
        /// </summary>
        [FechaActualizacion("13/01/2022")]
        public void Actualizacion_2022_01_13()
        {
            // Usuario_modificacion has no NULL or NOT NULL written, so its nullability follows the
            // session's ANSI null-default setting. Fecha_modificacion is explicitly nullable.
            db.ExecuteStoreCommand("\r\n"+
                                    "ALTER TABLE dbo.Ped_venta_previo ADD\r\n" +
	                                "Usuario_modificacion nvarchar(50),Fecha_modificacion datetime NULL\r\n" +
                                    "");
        }


        /// <summary>
        /// Creates Lotes_manipulaciones with its primary key and two foreign keys, all in one
        /// batch.
        /// </summary>
        [FechaActualizacion("14/01/2022")]
        public void Actualizacion_2022_01_14()
        {
            // The primary key is added after CREATE TABLE in the same batch. Fk_manipulacion must
            // match the type of Libros_manipulaciones.Codigo, and deleting that referenced row is
            // refused while rows here still point to it. The key to Lotes cascades, so deleting or
            // re-keying a Lotes row deletes or updates its rows here too.
            db.ExecuteStoreCommand("CREATE TABLE dbo.Lotes_manipulaciones\r\n" +
	                                    "(\r\n" +
	                                    "Id uniqueidentifier NOT NULL,\r\n" +
	                                    "Fk_lote uniqueidentifier NULL,\r\n" +
	                                    "Fecha datetime NULL,\r\n" +
	                                    "Fk_manipulacion nvarchar(2) NULL,\r\n" +
	                                    "Notas nvarchar(500) NULL\r\n" +
	                                    ")  ON [PRIMARY]\r\n" +
                                    ";\r\n" +
                                    "ALTER TABLE dbo.Lotes_manipulaciones ADD CONSTRAINT\r\n" +
	                                    "PK_Lotes_manipulaciones PRIMARY KEY CLUSTERED \r\n" +
	                                    "(\r\n" +
	                                    "Id\r\n" +
	                                    ") WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]\r\n"+
                                    "\r\n" +
                                    ";\r\n" +
                                    "ALTER TABLE dbo.Lotes_manipulaciones ADD CONSTRAINT\r\n" +
	                                    "FK_Lotes_manipulaciones_Libros_manipulaciones FOREIGN KEY\r\n" +
	                                    "(\r\n" +
	                                    "Fk_manipulacion\r\n" +
	                                    ") REFERENCES dbo.Libros_manipulaciones\r\n" +
	                                    "(\r\n" +
	                                    "Codigo\r\n" +
	                                    ") ON UPDATE  NO ACTION \r\n" +
	                                    " ON DELETE  NO ACTION \r\n" +
	                            "\r\n" +
                                    ";\r\n" +
                                    "ALTER TABLE dbo.Lotes_manipulaciones ADD CONSTRAINT\r\n" +
	                                    "FK_Lotes_manipulaciones_Lotes FOREIGN KEY\r\n" +
	                                    "(\r\n" +
	                                    "Fk_lote\r\n" +
	                                    ") REFERENCES dbo.Lotes\r\n" +
	                                    "(\r\n" +
	                                    "Id\r\n" +
	                                    ") ON UPDATE  CASCADE \r\n" +
	                                    " ON DELETE  CASCADE \r\n" +
                                    "");
        }
        /// <summary>
        /// Extends the table created on 14/01.
        /// </summary>
        [FechaActualizacion("15/01/2022")]
        public void Actualizacion_2022_01_15()
        {
            // All three new columns are nullable, so rows inserted before this change keep NULL
            // values.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Lotes_manipulaciones ADD\r\n" +
	                                    "SerieTipoDoc nvarchar(3) NULL,\r\n" +
	                                    "Serie nvarchar(6) NULL,\r\n" +
	                                    "Numero bigint NULL\r\n" +
                                    "");
        }
        /// <summary>
        /// Adds cost limits to Articulos_centros.
        /// </summary>
        [FechaActualizacion("16/01/2022")]
        public void Actualizacion_2022_01_16()
        {
            // decimal(15,6) keeps six decimals and up to nine integer digits. For example,
            // 0.1234567 is rounded to 0.123457.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Articulos_centros ADD\r\n" +
                                    "Coste_minimo decimal (15, 6) NULL,\r\n" +
	                                "Coste_maximo decimal (15, 6) NULL\r\n" +
                                    "");
        }
        /// <summary>
        /// The body is empty, so this date sends no statements.
        /// </summary>
        [FechaActualizacion("17/01/2022")]
        public void Actualizacion_2022_01_17()
        {

        }

        /// <summary>
        /// The body is empty, so this date sends no statements.
        /// </summary>
        [FechaActualizacion("18/01/2022")]
        public void Actualizacion_2022_01_18()
        {
        }

        /// <summary>
        /// Adds processing columns to Copages plus foreign keys on two of them.
        /// </summary>
        [FechaActualizacion("19/01/2022")]
        public void Actualizacion_2022_01_19()
        {
            // The two foreign keys check only non-NULL values. A non-NULL Fk_articulo_procesar
            // must exist in Articulos.Codigo, and a non-NULL Fk_almacen_procesar must exist in
            // Almacenes.Codigo. Lote_procesar and Cantidad_procesar get no key. Existing rows get
            // NULL in all four columns, so the new keys accept them.
            db.ExecuteStoreCommand("\r\n" +
                                    "ALTER TABLE dbo.Copages ADD\r\n" +
	                                "Fk_articulo_procesar nvarchar(15) NULL,\r\n" +
	                                "Fk_almacen_procesar nvarchar(15) NULL,\r\n" +
	                                "Lote_procesar nvarchar(20) NULL,\r\n" +
	                                "Cantidad_procesar decimal(16, 2) NULL\r\n"+
                                    ";\r\n" +
                                    "ALTER TABLE dbo.Copages ADD CONSTRAINT\r\n" +
	                                "FK_Copages_Articulos FOREIGN KEY\r\n" +
	                                "(\r\n" +
	                                "Fk_articulo_procesar\r\n" +
	                                ") REFERENCES dbo.Articulos\r\n" +
	                                "(\r\n" +
	                                "Codigo\r\n" +
	                                ") ON UPDATE  NO ACTION \r\n" +
	                                " ON DELETE  NO ACTION \r\n" +
	                        "\r\n" +
                                    ";\r\n" +
                                    "ALTER TABLE dbo.Copages ADD CONSTRAINT\r\n" +
	                                "FK_Copages_Almacenes FOREIGN KEY\r\n" +
	                                "(\r\n" +
	                                "Fk_almacen_procesar\r\n" +
	                                ") REFERENCES dbo.Almacenes\r\n" +
	                                "(\r\n" +
	                                "Codigo\r\n" +
	                                ") ON UPDATE  NO ACTION \r\n" +
	                                " ON DELETE  NO ACTION");
        }
        /// <summary>
        /// Adds identification columns to three tables in one command.
        /// </summary>
        [FechaActualizacion("20/01/2022")]
        public void Actualizacion_2022_01_20()
        {
            // Registro_productores_producto is added to both Empresas and Parametros with the same
            // type, nvarchar(50). All the new columns are nullable, so existing rows get NULL.
            db.ExecuteStoreCommand("\r\n" +
                                    "ALTER TABLE dbo.Paises ADD\r\n" +
                                    "Identificacion_empresa1 nvarchar(50) NULL,\r\n" +
	                                "Identificacion_empresa2 nvarchar(50) NULL\r\n"+
                                    ";\r\n" +
                                    "ALTER TABLE dbo.Empresas ADD\r\n" +
	                                "Registro_productores_producto nvarchar(50) NULL\r\n"+
                                    ";\r\n" +
                                    "ALTER TABLE dbo.Parametros ADD\r\n" +
	                                "Registro_productores_producto nvarchar(50) NULL");
        }


        #endregion
        #endregion
    }
   
}
