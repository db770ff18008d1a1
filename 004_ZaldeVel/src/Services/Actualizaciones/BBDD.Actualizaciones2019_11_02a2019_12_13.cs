/*
 * Applies a dated series of changes to a SQL Server database. Each public method of the partial
 * BBDD class is tagged with a FechaActualizacion date string and sends raw T-SQL through
 * db.ExecuteStoreCommand. That SQL creates tables, adds, alters or drops columns, adds key
 * constraints, or seeds and updates reference rows. Several steps depend on earlier ones: the
 * 12/11 step alters Doc_transporte, which the 11/11 step created, and the 15/11 step fills
 * Provincias.Fk_ccaa, which the 14/11 step added and constrained, with codes that step seeded. The
 * 02/12 step drops the column the 30/11 step added, and the methods with empty bodies run no SQL.
 */
using AgrocoopNetCoreFunciones.Models;

namespace ZaldeVel.Services.Actualizaciones
{
    public partial class BBDD
    {
        #region Actualizacion02_11_2019

        /// <summary>
        /// Builds the table, its clustered primary key on Id and its foreign key from Fk_operario
        /// to Operarios.Codigo in one batch. The two constraints come after the CREATE TABLE
        /// because they name the new table. Id is a uniqueidentifier with no default, so every
        /// insert must supply it. Under NO ACTION, SQL Server rejects updating or deleting an
        /// Operarios key while history rows still point at it; a NULL Fk_operario is not checked.
        /// </summary>
        [FechaActualizacion("02/11/2019")]
        public void Actualizacion02_11_2019()
        {

            // There is no existence check, so this batch expects Operarios_historico not to exist
            // yet; SQL Server rejects a CREATE TABLE for a table that is already there.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Operarios_historico
                                    (
                                    Id uniqueidentifier NOT NULL,
	                                Fk_operario nvarchar(10) NULL,
	                                Fecha_alta datetime NULL,
	                                Fecha_baja datetime NULL,
	                                Observaciones nvarchar(500) NULL
	                                )  ON [PRIMARY]
                                ;
                                ALTER TABLE dbo.Operarios_historico ADD CONSTRAINT
                                    PK_Operarios_historico PRIMARY KEY CLUSTERED
                                    (
                                    Id
                                    ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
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



        #endregion

        #region Actualizacion03_11_2019

        /// <summary>
        /// Adds four audit columns to Operarios in a single ALTER, so either all four are added or
        /// none are. Every column is NULL, so the statement also works on a table that already has
        /// rows, and those rows read NULL. The two user columns hold up to 30 characters.
        /// </summary>
        [FechaActualizacion("03/11/2019")]
        public void Actualizacion03_11_2019()
        {

            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Operarios ADD Fecha_creacion datetime NULL,Usuario_creacion nvarchar(30) NULL, Fecha_modificacion datetime NULL,Usuario_modificacion nvarchar(30) NULL");
        }

        #endregion

        #region Actualizacion04_11_2019
        /// <summary>
        /// Adds a nullable text column of up to 300 characters to Parametros. The table name has no
        /// dbo prefix, so it resolves through the connection's default schema.
        /// </summary>
        [FechaActualizacion("04/11/2019")]
        public void Actualizacion_2019_11_04()
        {

            db.ExecuteStoreCommand(@"ALTER TABLE Parametros ADD Desc_ultimo_recalculo nvarchar(300) NULL");
        }



        #endregion

        #region Actualizacion05_11_2019

        /// <summary>
        /// Runs no SQL; the method only carries its date.
        /// </summary>
        [FechaActualizacion("05/11/2019")]
        public void Actualizacion_2019_11_05()
        {
        }

        #endregion

        #region Actualizacion06_11_2019

        /// <summary>
        /// Empty body, so nothing reaches the database for this date.
        /// </summary>
        [FechaActualizacion("06/11/2019")]
        public void Actualizacion_2019_11_06()
        {

        }
        #endregion

        #region Actualizacion07_11_2019

        /// <summary>
        /// Adds a nullable bit to Operaciones; existing rows read NULL, not 0, until something sets
        /// them.
        /// </summary>
        [FechaActualizacion("07/11/2019")]
        public void Actualizacion_2019_11_07()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Operaciones ADD No_mostrar_marcajes_fases bit NULL");
        }

        #endregion

        #region Actualizacion08_11_2019
        /// <summary>
        /// Same pattern for Personas: a nullable bit column with no default, so current rows hold
        /// NULL.
        /// </summary>
        [FechaActualizacion("08/11/2019")]
        public void Actualizacion_2019_11_08()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas ADD No_confidencial bit NULL");
        }

        #endregion

        #region Actualizacion09_11_2019
        /// <summary>
        /// Sends three separate commands: an integer on Personas, a bit switch on Parametros, then
        /// four date and time columns on Ped_compra_lineas. The date and time of delivery and of
        /// confirmation are kept in separate columns. time(7) keeps fractional seconds to seven
        /// digits, which is the SQL Server maximum.
        /// </summary>
        [FechaActualizacion("09/11/2019")]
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
        #endregion

        #region Actualizacion10_11_2019
        /// <summary>
        /// Adds three nullable columns to Personas in one statement. Fk_do is a smallint, and no
        /// foreign key is declared on it here.
        /// </summary>
        [FechaActualizacion("10/11/2019")]
        public void Actualizacion_2019_11_10()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas ADD 
                                    Fk_do smallint NULL, 
                                    Expedientes_auditor bit NULL, 
                                    Expedientes_auditor_master bit NULL");
        }
        #endregion

        #region Actualizacion11_11_2019
        /// <summary>
        /// Creates Doc_transporte and links it in one batch, in an order each statement needs. The
        /// table comes first, then its primary key on Numero, then foreign keys to Personas.Codigo
        /// and Empresas.Codigo. Next comes the new Alb_venta.Fk_doc_transporte column, and last the
        /// key from that column to Doc_transporte.Numero, which needs Numero to already be the
        /// primary key. Numero has no IDENTITY, so callers supply the number, and existing
        /// Alb_venta rows start with a NULL link.
        /// </summary>
        [FechaActualizacion("11/11/2019")]
        public void Actualizacion_2019_11_11()
        {
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Doc_transporte
                                    (
                                    Numero bigint NOT NULL,
	                                Fecha datetime NULL,
	                                Fk_empresa int NULL,
                                    Fk_persona nvarchar(15) NULL
	                                )  ON [PRIMARY]
                                ;
                                ALTER TABLE dbo.Doc_transporte ADD CONSTRAINT
                                    PK_Doc_transporte PRIMARY KEY CLUSTERED
                                    (
                                    Numero

                                    ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]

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

        #region Actualizacion12_11_2019
        /// <summary>
        /// Must run after the 11/11 step, because its last statement adds creation columns to
        /// Doc_transporte. It first adds Centros.Fk_empresa_habitual with a NO ACTION key to
        /// Empresas.Codigo. As a result, an Empresas row still named by some centro cannot be
        /// deleted or have its Codigo changed. Usuario_creacion on Doc_transporte holds 20
        /// characters, against 30 on Operarios.
        /// </summary>
        [FechaActualizacion("12/11/2019")]
        public void Actualizacion_2019_11_12()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Centros ADD  Fk_empresa_habitual int NULL
                                    ;
                                    ALTER TABLE dbo.Centros ADD CONSTRAINT
                                        FK_Centros_Empresas FOREIGN KEY
                                        (
                                        Fk_empresa_habitual
                                        ) REFERENCES dbo.Empresas
                                        (
                                        Codigo
                                        ) ON UPDATE NO ACTION
                                         ON DELETE NO ACTION;
                                    ALTER TABLE dbo.Doc_transporte ADD
	                                    Usuario_creacion nvarchar(20) NULL,
	                                    Fecha_creacion datetime NULL");
        }


        #endregion

        #region Actualizacion13_11_2019
        /// <summary>
        /// Changes the type of an existing column rather than adding one. SQL Server fails the
        /// whole ALTER COLUMN if any stored value in Facturas_venta_lineas would be truncated to
        /// fit six characters.
        /// </summary>
        [FechaActualizacion("13/11/2019")]
        public void Actualizacion_2019_11_13()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE Facturas_venta_lineas ALTER COLUMN Serie_doc_asociado nvarchar(6) NULL");
        }


        #endregion

        #region Actualizacion14_11_2019
        /// <summary>
        /// Adds Provincias.Fk_ccaa, two characters long, and constrains it to Com_autonomas.Codigo
        /// in the same batch. Rows keep NULL, which passes the foreign key check, until the 15/11
        /// step sets them.
        /// </summary>
        [FechaActualizacion("14/11/2019")]
        public void Actualizacion_2019_11_14()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Provincias ADD Fk_ccaa nvarchar(2) NULL
                                    ;
                                    ALTER TABLE dbo.Provincias ADD CONSTRAINT
                                    FK_Provincias_Com_autonomas FOREIGN KEY
                                    (
                                    Fk_ccaa
                                    ) REFERENCES dbo.Com_autonomas
                                    (
                                    Codigo
                                    ) ON UPDATE  NO ACTION 
                                     ON DELETE  NO ACTION");
            // Seeds the nineteen codes, '01' to '19', that the 15/11 step refers to. Each insert
            // is guarded by IF NOT EXISTS on Codigo, so a rerun, or a database that already holds
            // some codes, inserts only the missing ones. It never rewrites an existing
            // description: if '05' is already stored with another text, that text stays.
            db.ExecuteStoreCommand(@"
                    IF NOT EXISTS ( SELECT * FROM [dbo].[Com_autonomas] WHERE [Codigo] = '01' )
                                        INSERT INTO  [dbo].[Com_autonomas] 
                                        ([Codigo], [Descripcion]) VALUES ('01', 'Andalucía');
                    IF NOT EXISTS ( SELECT * FROM [dbo].[Com_autonomas] WHERE [Codigo] = '02' )
                                        INSERT INTO  [dbo].[Com_autonomas] 
                                        ([Codigo], [Descripcion]) VALUES ('02', 'Aragón');
                    IF NOT EXISTS ( SELECT * FROM [dbo].[Com_autonomas] WHERE [Codigo] = '03' )
                                        INSERT INTO  [dbo].[Com_autonomas] 
                                        ([Codigo], [Descripcion]) VALUES ('03', 'Asturias');
                    IF NOT EXISTS ( SELECT * FROM [dbo].[Com_autonomas] WHERE [Codigo] = '04' )
                                        INSERT INTO  [dbo].[Com_autonomas] 
                                        ([Codigo], [Descripcion]) VALUES ('04', 'Islas Baleares');
                    IF NOT EXISTS ( SELECT * FROM [dbo].[Com_autonomas] WHERE [Codigo] = '05' )
                                        INSERT INTO  [dbo].[Com_autonomas] 
                                        ([Codigo], [Descripcion]) VALUES ('05', 'Canarias');
                    IF NOT EXISTS ( SELECT * FROM [dbo].[Com_autonomas] WHERE [Codigo] = '06' )
                                        INSERT INTO  [dbo].[Com_autonomas] 
                                        ([Codigo], [Descripcion]) VALUES ('06', 'Cantabria');
                    IF NOT EXISTS ( SELECT * FROM [dbo].[Com_autonomas] WHERE [Codigo] = '07' )
                                        INSERT INTO  [dbo].[Com_autonomas] 
                                        ([Codigo], [Descripcion]) VALUES ('07', 'Castilla y León');
                    IF NOT EXISTS ( SELECT * FROM [dbo].[Com_autonomas] WHERE [Codigo] = '08' )
                                        INSERT INTO  [dbo].[Com_autonomas] 
                                        ([Codigo], [Descripcion]) VALUES ('08', 'Casteilla La Mancha');
                    IF NOT EXISTS ( SELECT * FROM [dbo].[Com_autonomas] WHERE [Codigo] = '09' )
                                        INSERT INTO  [dbo].[Com_autonomas] 
                                        ([Codigo], [Descripcion]) VALUES ('09', 'Catalunya');
                    IF NOT EXISTS ( SELECT * FROM [dbo].[Com_autonomas] WHERE [Codigo] = '10' )
                                        INSERT INTO  [dbo].[Com_autonomas] 
                                        ([Codigo], [Descripcion]) VALUES ('10', 'Comunidad Valenciana');
                    IF NOT EXISTS ( SELECT * FROM [dbo].[Com_autonomas] WHERE [Codigo] = '11' )
                                        INSERT INTO  [dbo].[Com_autonomas] 
                                        ([Codigo], [Descripcion]) VALUES ('11', 'Extremadura');
                    IF NOT EXISTS ( SELECT * FROM [dbo].[Com_autonomas] WHERE [Codigo] = '12' )
                                        INSERT INTO  [dbo].[Com_autonomas] 
                                        ([Codigo], [Descripcion]) VALUES ('12', 'Galicia');
                    IF NOT EXISTS ( SELECT * FROM [dbo].[Com_autonomas] WHERE [Codigo] = '13' )
                                        INSERT INTO  [dbo].[Com_autonomas] 
                                        ([Codigo], [Descripcion]) VALUES ('13', 'Comunidad de madrid');
                    IF NOT EXISTS ( SELECT * FROM [dbo].[Com_autonomas] WHERE [Codigo] = '14' )
                                        INSERT INTO  [dbo].[Com_autonomas] 
                                        ([Codigo], [Descripcion]) VALUES ('14', 'Región de Murcia');
                    IF NOT EXISTS ( SELECT * FROM [dbo].[Com_autonomas] WHERE [Codigo] = '15' )
                                        INSERT INTO  [dbo].[Com_autonomas] 
                                        ([Codigo], [Descripcion]) VALUES ('15', 'Comunidad de Navarra');
                    IF NOT EXISTS ( SELECT * FROM [dbo].[Com_autonomas] WHERE [Codigo] = '16' )
                                        INSERT INTO  [dbo].[Com_autonomas] 
                                        ([Codigo], [Descripcion]) VALUES ('16', 'País Vasco');
                    IF NOT EXISTS ( SELECT * FROM [dbo].[Com_autonomas] WHERE [Codigo] = '17' )
                                        INSERT INTO  [dbo].[Com_autonomas] 
                                        ([Codigo], [Descripcion]) VALUES ('17', 'La Rioja');
                    IF NOT EXISTS ( SELECT * FROM [dbo].[Com_autonomas] WHERE [Codigo] = '18' )
                                        INSERT INTO  [dbo].[Com_autonomas] 
                                        ([Codigo], [Descripcion]) VALUES ('18', 'Ceuta');
                    IF NOT EXISTS ( SELECT * FROM [dbo].[Com_autonomas] WHERE [Codigo] = '19' )
                                        INSERT INTO  [dbo].[Com_autonomas] 
                                        ([Codigo], [Descripcion]) VALUES ('19', 'Melilla');");
        }


        #endregion

        #region Actualizacion15_11_2019
        /// <summary>
        /// Assigns each listed province code its Com_autonomas code. For example, provinces '35'
        /// and '38' both get '05', which the 14/11 step seeded as Canarias. The foreign key from
        /// 14/11 rejects any value not present in Com_autonomas, so this step needs the seeding to
        /// have run first. A province code with no row matches nothing and its UPDATE affects zero
        /// rows, and provinces not listed keep NULL. Running it again writes the same values.
        /// </summary>
        [FechaActualizacion("15/11/2019")]
        public void Actualizacion_2019_11_15()
        {
            db.ExecuteStoreCommand(@"UPDATE Provincias SET Fk_ccaa = '01' WHERE codigo = '04';
                                    UPDATE Provincias SET Fk_ccaa = '01' WHERE codigo = '11';
                                    UPDATE Provincias SET Fk_ccaa = '01' WHERE codigo = '14';
                                    UPDATE Provincias SET Fk_ccaa = '01' WHERE codigo = '18';
                                    UPDATE Provincias SET Fk_ccaa = '01' WHERE codigo = '21';
                                    UPDATE Provincias SET Fk_ccaa = '01' WHERE codigo = '23';
                                    UPDATE Provincias SET Fk_ccaa = '01' WHERE codigo = '29';
                                    UPDATE Provincias SET Fk_ccaa = '01' WHERE codigo = '41';
                                    UPDATE Provincias SET Fk_ccaa = '02' WHERE codigo = '22';
                                    UPDATE Provincias SET Fk_ccaa = '02' WHERE codigo = '44';
                                    UPDATE Provincias SET Fk_ccaa = '02' WHERE codigo = '50';
                                    UPDATE Provincias SET Fk_ccaa = '03' WHERE codigo = '33';
                                    UPDATE Provincias SET Fk_ccaa = '04' WHERE codigo = '07';
                                    UPDATE Provincias SET Fk_ccaa = '05' WHERE codigo = '35';
                                    UPDATE Provincias SET Fk_ccaa = '05' WHERE codigo = '38';
                                    UPDATE Provincias SET Fk_ccaa = '06' WHERE codigo = '39';
                                    UPDATE Provincias SET Fk_ccaa = '07' WHERE codigo = '05';
                                    UPDATE Provincias SET Fk_ccaa = '07' WHERE codigo = '09';
                                    UPDATE Provincias SET Fk_ccaa = '07' WHERE codigo = '24';
                                    UPDATE Provincias SET Fk_ccaa = '07' WHERE codigo = '34';
                                    UPDATE Provincias SET Fk_ccaa = '07' WHERE codigo = '37';
                                    UPDATE Provincias SET Fk_ccaa = '07' WHERE codigo = '40';
                                    UPDATE Provincias SET Fk_ccaa = '07' WHERE codigo = '42';
                                    UPDATE Provincias SET Fk_ccaa = '07' WHERE codigo = '47';
                                    UPDATE Provincias SET Fk_ccaa = '07' WHERE codigo = '49';
                                    UPDATE Provincias SET Fk_ccaa = '08' WHERE codigo = '02';
                                    UPDATE Provincias SET Fk_ccaa = '08' WHERE codigo = '13';
                                    UPDATE Provincias SET Fk_ccaa = '08' WHERE codigo = '16';
                                    UPDATE Provincias SET Fk_ccaa = '08' WHERE codigo = '19';
                                    UPDATE Provincias SET Fk_ccaa = '08' WHERE codigo = '45';
                                    UPDATE Provincias SET Fk_ccaa = '09' WHERE codigo = '08';
                                    UPDATE Provincias SET Fk_ccaa = '09' WHERE codigo = '17';
                                    UPDATE Provincias SET Fk_ccaa = '09' WHERE codigo = '25';
                                    UPDATE Provincias SET Fk_ccaa = '09' WHERE codigo = '43';
                                    UPDATE Provincias SET Fk_ccaa = '10' WHERE codigo = '03';
                                    UPDATE Provincias SET Fk_ccaa = '10' WHERE codigo = '12';
                                    UPDATE Provincias SET Fk_ccaa = '10' WHERE codigo = '46';
                                    UPDATE Provincias SET Fk_ccaa = '11' WHERE codigo = '06';
                                    UPDATE Provincias SET Fk_ccaa = '11' WHERE codigo = '10';
                                    UPDATE Provincias SET Fk_ccaa = '12' WHERE codigo = '15';
                                    UPDATE Provincias SET Fk_ccaa = '12' WHERE codigo = '27';
                                    UPDATE Provincias SET Fk_ccaa = '12' WHERE codigo = '32';
                                    UPDATE Provincias SET Fk_ccaa = '12' WHERE codigo = '36';
                                    UPDATE Provincias SET Fk_ccaa = '13' WHERE codigo = '28';
                                    UPDATE Provincias SET Fk_ccaa = '14' WHERE codigo = '30';
                                    UPDATE Provincias SET Fk_ccaa = '15' WHERE codigo = '31';
                                    UPDATE Provincias SET Fk_ccaa = '16' WHERE codigo = '01';
                                    UPDATE Provincias SET Fk_ccaa = '16' WHERE codigo = '48';
                                    UPDATE Provincias SET Fk_ccaa = '16' WHERE codigo = '20';
                                    UPDATE Provincias SET Fk_ccaa = '17' WHERE codigo = '26';
                                    UPDATE Provincias SET Fk_ccaa = '18' WHERE codigo = '51';
                                    UPDATE Provincias SET Fk_ccaa = '19' WHERE codigo = '52'");
        }

        #endregion

        #region Actualizacion16_11_2019
        /// <summary>
        /// Adds a nullable integer to Articulos. The name has no dbo prefix, so the default schema
        /// applies.
        /// </summary>
        [FechaActualizacion("16/11/2019")]
        public void Actualizacion_2019_11_16()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE Articulos ADD Unidades_optimas_produccion int NULL");
        }

        #endregion

        #region Actualizacion17_11_2019
        /// <summary>
        /// Adds a nullable Codigo_GS1 text column of up to 50 characters to Etiquetas_palets.
        /// </summary>
        [FechaActualizacion("17/11/2019")]
        public void Actualizacion_2019_11_17()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE Etiquetas_palets ADD Codigo_GS1 nvarchar(50) NULL");
        }


        #endregion

        #region Actualizacion18_11_2019
        /// <summary>
        /// Adds a nullable bit to Series_facturas_venta_simpl; rows created before this read NULL.
        /// </summary>
        [FechaActualizacion("18/11/2019")]
        public void Actualizacion_2019_11_18()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE Series_facturas_venta_simpl ADD Sin_factura_resumen BIT NULL");
        }

        #endregion

        #region Actualizacion19_11_2019
        /// <summary>
        /// No statements; the date is kept with an empty body.
        /// </summary>
        [FechaActualizacion("19/11/2019")]
        public void Actualizacion_2019_11_19()
        {

        }
        #endregion

        #region Actualizacion20_11_2019
        /// <summary>
        /// Adds Fk_centro and Interna, then sends the constraint on Fk_centro as a second command
        /// once the column exists. This is the only foreign key in this file with ON UPDATE
        /// CASCADE. Changing a Centros.Codigo rewrites the matching Incidencia.Fk_centro values,
        /// while deleting a referenced centro is still rejected.
        /// </summary>
        [FechaActualizacion("20/11/2019")]
        public void Actualizacion_2019_11_20()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Incidencia ADD Fk_centro int NULL, Interna bit NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Incidencia ADD CONSTRAINT
                                        FK_Incidencia_Centros FOREIGN KEY
                                        (
                                        Fk_centro

                                        ) REFERENCES dbo.Centros
                                        (
                                        Codigo
                                        ) ON UPDATE  CASCADE 
                                         ON DELETE NO ACTION");
        }

        #endregion

        #region Actualizacion21_11_2019
        /// <summary>
        /// Adds Personas.Transporte_nuestro, then creates Alb_venta_firma and gives it its key in a
        /// separate command after the table exists. DNI, Nombre, Fecha and Usuario are NOT NULL, so
        /// every insert must set them. No foreign key ties this table to Alb_venta.
        /// </summary>
        [FechaActualizacion("21/11/2019")]
        public void Actualizacion_2019_11_21()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas ADD Transporte_nuestro bit NULL");
            // Firma uses the image type, and TEXTIMAGE_ON puts that large-value data on the
            // PRIMARY filegroup along with the rows.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Alb_venta_firma
	                                (
	                                Serie nvarchar(4) NOT NULL,
	                                Numero bigint NOT NULL,
	                                DNI nvarchar(20) NOT NULL,
	                                Nombre nvarchar(100) NOT NULL,
	                                Observaciones nvarchar(1000) NULL,
	                                Fecha datetime NOT NULL,
	                                Usuario nvarchar(15) NOT NULL,
	                                Firma image NULL
	                                ) ON [PRIMARY]
	                                TEXTIMAGE_ON [PRIMARY]");
            // The composite key on (Serie, Numero) allows at most one row per pair; a second
            // insert for the same series and number is rejected.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_venta_firma ADD CONSTRAINT
	                                PK_Alb_venta_firma PRIMARY KEY CLUSTERED 
	                                (
	                                Serie,
	                                Numero
	                                ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]");

        }

        #endregion

        #region Actualizacion22_11_2019
        /// <summary>
        /// Adds three nullable columns to Movs_inmovilizado in the same batch as a NO ACTION key to
        /// Asientos_cabecera.id. A NULL Fk_asiento_contabilizacion passes the check. A non-NULL one
        /// must match an existing id, and that Asientos_cabecera row cannot then be deleted.
        /// </summary>
        [FechaActualizacion("22/11/2019")]
        public void Actualizacion_2019_11_22()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Movs_inmovilizado ADD
                                    Fecha_contabilizacion datetime NULL,
	                                Usuario_contabilizacion nvarchar(20) NULL,
	                                Fk_asiento_contabilizacion uniqueidentifier NULL
                                    ;
                                    ALTER TABLE dbo.Movs_inmovilizado ADD CONSTRAINT
                                    FK_Movs_inmovilizado_Asientos_cabecera FOREIGN KEY
                                    (
                                    Fk_asiento_contabilizacion
                                    ) REFERENCES dbo.Asientos_cabecera
                                    (
                                    id
                                    ) ON UPDATE  NO ACTION 
                                        ON DELETE  NO ACTION");
        }

        #endregion

        #region Actualizacion24_11_2019
        /// <summary>
        /// Creates a table of values keyed by two columns. The table is created in the first
        /// command and its key in the second.
        /// </summary>
        [FechaActualizacion("24/11/2019")]
        public void Actualizacion_2019_11_24()
        {
            // Token is varchar, not nvarchar, so it stores non-Unicode text up to 25 characters,
            // while Identificacion and Valor are Unicode.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Parametros_web_usuario
	                                (
	                                Identificacion nvarchar(50) NOT NULL,
	                                Token varchar(25) NOT NULL,
	                                Valor nvarchar(200) NULL
	                                )  ON [PRIMARY]");
            // The key on (Identificacion, Token) allows one Valor per pair: one Identificacion can
            // hold many tokens, but each token only once.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros_web_usuario ADD CONSTRAINT
	                                PK_Parametros_web_usuario PRIMARY KEY CLUSTERED 
	                                (
	                                Identificacion,
	                                Token
	                                ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]");
        }

        #endregion

        #region Actualizacion25_11_2019
        /// <summary>
        /// Runs no SQL for this date.
        /// </summary>
        [FechaActualizacion("25/11/2019")]
        public void Actualizacion_2019_11_25()
        {
        }

        #endregion

        #region Actualizacion26_11_2019
        /// <summary>
        /// Adds a nullable text column of up to 100 characters to Denom_origen, with the column
        /// name as written.
        /// </summary>
        [FechaActualizacion("26/11/2019")]
        public void Actualizacion_2019_11_26()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE Denom_origen ADD rpt_expepdiente_boletin_analisis nvarchar(100) NULL");
        }


        #endregion

        #region Actualizacion27_11_2019
        /// <summary>
        /// Empty; nothing is sent to the database.
        /// </summary>
        [FechaActualizacion("27/11/2019")]
        public void Actualizacion_2019_11_27()
        {
        }

        #endregion

        #region Actualizacion28_11_2019
        /// <summary>
        /// Also empty, so this date changes nothing.
        /// </summary>
        [FechaActualizacion("28/11/2019")]
        public void Actualizacion_2019_11_28()
        {
        }


        #endregion


        #region Actualizacion29_11_2019
        /// <summary>
        /// Adds two nullable columns to Almacenes in one statement. formato_almacen is a tinyint,
        /// so it can hold 0 to 255.
        /// </summary>
        [FechaActualizacion("29/11/2019")]
        public void Actualizacion_2019_11_29()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Almacenes ADD ubicacion_variable bit NULL, formato_almacen tinyint NULL");
        }

        #endregion

        #region Actualizacion30_11_2019
        /// <summary>
        /// Adds Almacenes.Fecha_ultimo_uso, which the 02/12 step drops again; after both have run,
        /// the table no longer has it.
        /// </summary>
        [FechaActualizacion("30/11/2019")]
        public void Actualizacion_2019_11_30()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Almacenes ADD Fecha_ultimo_uso datetime NULL");
        }

        #endregion

        #region Actualizacion01_12_2019
        /// <summary>
        /// Sends six independent ALTERs, one per call, across Alb_liq, Personas, Precios_campañas,
        /// Precios_campañas_lineas, Articulos and Parametros. Every new column is nullable, so
        /// existing rows read NULL.
        /// </summary>
        [FechaActualizacion("01/12/2019")]
        public void Actualizacion_2019_12_01()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_liq ADD No_requiere_rend bit NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas ADD Codigo_plant_precios_cosecha nvarchar(2) NULL");
            // Precios_campañas contains a non-ASCII letter and is written unbracketed, which SQL
            // Server accepts because letters outside ASCII are valid in regular identifiers.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Precios_campañas ADD Codigo_plantilla_precios_persona nvarchar(2) NULL");
            // decimal(15, 6) keeps six digits after the point and nine before it, so the largest
            // value is 999999999.999999.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Precios_campañas_lineas ADD Rendimiento_medio decimal(15, 6) NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD Asignar_precio_cosecha_segun_plant_precio bit NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD No_dejar_modif_precios_alb_cosecha bit NULL");
        }

        #endregion

        #region Actualizacion02_12_2019
        /// <summary>
        /// Removes the column the 30/11 step added. DROP COLUMN fails if the column is absent, or
        /// if a constraint, index or default depends on it; this file adds none of those on it.
        /// </summary>
        [FechaActualizacion("02/12/2019")]
        public void Actualizacion_2019_12_02()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Almacenes DROP COLUMN Fecha_ultimo_uso");
        }

        #endregion

        #region Actualizacion05_12_2019
        /// <summary>
        /// Adds representative surname columns to Personas, then tariff switches on Parametros,
        /// then flags on two series tables, and finally a tinyint on Personas.
        /// </summary>
        [FechaActualizacion("05/12/2019")]
        public void Actualizacion_2019_12_05()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE Personas ADD Apellido1_rep_legal nvarchar(50) NULL,Apellido2_rep_legal nvarchar(50) NULL");

            // qry holds one ALTER that adds twenty bit columns, Tarifa1 to Tarifa20. Because it is
            // a single statement, either all twenty are added or none are.
            string qry = @"ALTER TABLE dbo.Parametros ADD
                        Tarifa1_act_tarifa_auto BIT NULL,
                        Tarifa2_act_tarifa_auto BIT NULL,
                        Tarifa3_act_tarifa_auto BIT NULL,
                        Tarifa4_act_tarifa_auto BIT NULL,
                        Tarifa5_act_tarifa_auto BIT NULL,
                        Tarifa6_act_tarifa_auto BIT NULL,
                        Tarifa7_act_tarifa_auto BIT NULL,
                        Tarifa8_act_tarifa_auto BIT NULL,
                        Tarifa9_act_tarifa_auto BIT NULL,
                        Tarifa10_act_tarifa_auto BIT NULL,
                        Tarifa11_act_tarifa_auto BIT NULL,
                        Tarifa12_act_tarifa_auto BIT NULL,
                        Tarifa13_act_tarifa_auto BIT NULL,
                        Tarifa14_act_tarifa_auto BIT NULL,
                        Tarifa15_act_tarifa_auto BIT NULL,
                        Tarifa16_act_tarifa_auto BIT NULL,
                        Tarifa17_act_tarifa_auto BIT NULL,
                        Tarifa18_act_tarifa_auto BIT NULL,
                        Tarifa19_act_tarifa_auto BIT NULL,
                        Tarifa20_act_tarifa_auto BIT NULL";
            db.ExecuteStoreCommand(qry);

            // Both series tables get a column of the same name and type; each change is sent as
            // its own command.
            db.ExecuteStoreCommand(@"ALTER TABLE Series_albaranes_compra ADD Proceso_act_tarifa_auto BIT NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE Series_facturas_compra ADD Proceso_act_tarifa_auto BIT NULL");

            // tinyint limits Sexo_rep_legal to 0 to 255.
            db.ExecuteStoreCommand(@"ALTER TABLE Personas ADD Sexo_rep_legal tinyint NULL");
        }

        #endregion

        #region Actualizacion06_12_2019
        /// <summary>
        /// Adds a smallint to Parametros, then, in a second call, a NO ACTION key from it to
        /// Ivas_grupos_personas.Codigo. The constraint name repeats the column name. A NULL value
        /// passes the check, and a referenced group cannot be deleted.
        /// </summary>
        [FechaActualizacion("06/12/2019")]
        public void Actualizacion_2019_12_06()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE Parametros ADD Fk_grupo_iva_per_act_auto_tarifa  smallint NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD CONSTRAINT
                                        FK_Parametros_Fk_grupo_iva_per_act_auto_tarifa FOREIGN KEY
                                        (
                                            Fk_grupo_iva_per_act_auto_tarifa

                                        ) REFERENCES dbo.Ivas_grupos_personas
                                        (
                                        Codigo
                                        ) ON UPDATE  NO ACTION 
                                         ON DELETE  NO ACTION
                                    ;");
        }

        #endregion

        #region Actualizacion07_12_2019
        /// <summary>
        /// No SQL is run for this date.
        /// </summary>
        [FechaActualizacion("07/12/2019")]
        public void Actualizacion_2019_12_07()
        {
        }

        #endregion

        #region Actualizacion08_12_2019        
        /// <summary>
        /// Empty body as well; only the date is recorded on the method.
        /// </summary>
        [FechaActualizacion("08/12/2019")]
        public void Actualizacion_2019_12_08()
        {
        }

        #endregion

        #region Actualizacion09_12_2019
        /// <summary>
        /// Adds two nullable bits, one to Parametros and one to Articulos, each in its own call.
        /// </summary>
        [FechaActualizacion("09/12/2019")]
        public void Actualizacion_2019_12_09()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD No_ver_docs_de_otro_repre bit NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE Articulos ADD No_incluir_alb_fac_compra_OE BIT NULL");
        }

        #endregion

        #region Actualizacion10_12_2019
        /// <summary>
        /// Adds a nullable text column of up to 30 characters to Libros_movimientos.
        /// </summary>
        [FechaActualizacion("10/12/2019")]
        public void Actualizacion_2019_12_10()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Libros_movimientos ADD Silicie_num_operacion nvarchar(30) NULL");
        }

        #endregion

        #region Actualizacion11_12_2019
        /// <summary>
        /// Runs nothing.
        /// </summary>
        [FechaActualizacion("11/12/2019")]
        public void Actualizacion_2019_12_11()
        {
        }

        #endregion

        #region Actualizacion12_12_2019
        /// <summary>
        /// Runs nothing either.
        /// </summary>
        [FechaActualizacion("12/12/2019")]
        public void Actualizacion_2019_12_12()
        {
        }

        #endregion

        #region Actualizacion13_12_2019
        /// <summary>
        /// Adds a datetime and a 20-character user column to Hoja_carga_cabecera in one statement;
        /// existing rows read NULL in both.
        /// </summary>
        [FechaActualizacion("13/12/2019")]
        public void Actualizacion_2019_12_13()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Hoja_carga_cabecera ADD
                                        Fecha_hora_carga_fin datetime NULL,
                                        Usuario_fin nvarchar(20) NULL");
        }

        #endregion
    }
}
