/*
 * Applies a run of SQL Server schema changes, one public method per change, each tagged with a
 * FechaActualizacion date and sending its statements one at a time through db.ExecuteStoreCommand.
 * Later methods depend on objects created, renamed or dropped by earlier ones, so they must run in
 * date order. For example, the 30/08 step drops the key that the 28/08 step creates. Each method
 * can run only once, because repeating a CREATE TABLE, ADD column or ADD CONSTRAINT fails on an
 * object that already exists.
 */
using SolrelorNetCoreFunciones;
using System;

namespace ZaldeVel.Services.Actualizaciones
{
    public partial class BBDD
    {
        /// <summary>
        /// Creates a link table between Tipos_expediente and Expediente_seccion, then moves
        /// Tipo_expediente_accion from pointing at a section directly to pointing at a row of the
        /// new link table.
        /// </summary>
        [FechaActualizacion("25/08/2014")]
        public void Actualizacion_2014_08_25_1()
        {
            // Both foreign key columns are smallint because a foreign key column must have the
            // same type as the key it references (Tipos_expediente.Id and
            // Expediente_seccion.Codigo).
            var sql = "CREATE TABLE Tipo_expediente_seccion ( \r\n                Id smallint IDENTITY(1,1) NOT NULL,\r\n\t            Fk_tipo_expediente smallint NOT NULL,\r\n\t            Fk_expediente_seccion smallint NOT NULL,\r\n\t            Orden smallint NOT NULL)";
            db.ExecuteStoreCommand(sql);

            // The primary key is added after the table exists. Id is IDENTITY(1,1), so the first
            // row gets 1, the next 2, and so on, without the insert supplying a value.
            sql = "ALTER TABLE Tipo_expediente_seccion ADD CONSTRAINT PK_Tipo_expediente_seccion PRIMARY KEY CLUSTERED (Id)";
            db.ExecuteStoreCommand(sql);

            // Expediente_seccion.Codigo must be a primary key or unique column for SQL Server to
            // accept it as a foreign key target.
            sql = @"ALTER TABLE Tipo_expediente_seccion ADD CONSTRAINT FK_Tipo_expediente_seccion_Expediente_seccion 
                    FOREIGN KEY (Fk_expediente_seccion) REFERENCES Expediente_seccion (Codigo)";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE Tipo_expediente_seccion ADD CONSTRAINT FK_Tipo_expediente_seccion_Tipo_expediente 
                    FOREIGN KEY (Fk_tipo_expediente) REFERENCES Tipos_expediente (Id)";
            db.ExecuteStoreCommand(sql);

            // The foreign key has to be dropped before its column, because SQL Server refuses to
            // drop a column that a constraint still depends on.
            sql = "ALTER TABLE Tipo_expediente_accion DROP CONSTRAINT FK_Tipo_expediente_accion_Expediente_seccion";
            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE Tipo_expediente_accion DROP COLUMN Fk_expediente_seccion";
            db.ExecuteStoreCommand(sql);

            // The new column is nullable, so rows already in Tipo_expediente_accion take NULL
            // here. The 28/08 step later makes it NOT NULL.
            sql = "ALTER TABLE Tipo_expediente_accion ADD Fk_tipo_expediente_seccion smallint";
            db.ExecuteStoreCommand(sql);

            // The target Tipo_expediente_seccion.Id is already the primary key, which is what lets
            // this foreign key be created.
            sql = @"ALTER TABLE Tipo_expediente_accion ADD CONSTRAINT FK_Tipo_expediente_accion_Tipo_expediente_seccion 
                    FOREIGN KEY (Fk_tipo_expediente_seccion) REFERENCES Tipo_expediente_seccion (Id)";
            db.ExecuteStoreCommand(sql);
        }

        [FechaActualizacion("26/08/2014")]
        public void Actualizacion_2014_08_26_1()
        {
            // Rejects a second row with the same pair of values. For example, inserting
            // (Fk_tipo_expediente 3, Fk_expediente_seccion 7) twice fails on the second insert.
            // The index survives the 25/09 rename of the table.
            var sql = "CREATE UNIQUE INDEX IX_Tipo_expediente_seccion ON Tipo_expediente_seccion (Fk_tipo_expediente, Fk_expediente_seccion)";
            db.ExecuteStoreCommand(sql);
        }

        [FechaActualizacion("27/08/2014")]
        public void Actualizacion_2014_08_27_1()
        {
            // The column is nullable and SQL Server does not check a NULL foreign key value, so an
            // Accion with no usual section is allowed.
            var sql = "ALTER TABLE Accion ADD Fk_expediente_seccion_habitual smallint NULL";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE Accion ADD CONSTRAINT FK_Accion_Expediente_seccion 
                    FOREIGN KEY (Fk_expediente_seccion_habitual) REFERENCES Expediente_seccion (Codigo)";
            db.ExecuteStoreCommand(sql);
        }

        [FechaActualizacion("28/08/2014")]
        public void Actualizacion_2014_08_28_1()
        {
            // The primary key is dropped first because the new key will include
            // Fk_tipo_expediente_seccion, and a primary key column must be NOT NULL.
            var sql = "ALTER TABLE Tipo_expediente_accion DROP CONSTRAINT PK_Accion_tipo_expediente";
            db.ExecuteStoreCommand(sql);

            // ALTER COLUMN to NOT NULL fails if any row still holds NULL, so every row needs a
            // value in this column before this step runs.
            sql = "ALTER TABLE Tipo_expediente_accion ALTER COLUMN Fk_tipo_expediente_seccion smallint NOT NULL";
            db.ExecuteStoreCommand(sql);

            // The constraint is re-created with the same name, now keyed on (Fk_accion,
            // Fk_tipo_expediente_seccion), so each action appears at most once per type-section
            // link.
            sql = "ALTER TABLE Tipo_expediente_accion ADD CONSTRAINT PK_Accion_tipo_expediente PRIMARY KEY CLUSTERED (Fk_accion, Fk_tipo_expediente_seccion)";
            db.ExecuteStoreCommand(sql);
        }

        [FechaActualizacion("29/08/2014")]
        public void Actualizacion_2014_08_29_1()
        {
            // Dropping the foreign key first lets the column be removed. The key rebuilt on 28/08
            // does not list Fk_tipo_expediente.
            var sql = "ALTER TABLE Tipo_expediente_accion DROP CONSTRAINT FK_Tipo_expediente_accion_tipo_expediente";
            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE Tipo_expediente_accion DROP COLUMN Fk_tipo_expediente";
            db.ExecuteStoreCommand(sql);
        }

        [FechaActualizacion("30/08/2014")]
        public void Actualizacion_2014_08_30_1()
        {
            // Changes both link keys from smallint to uniqueidentifier. Every constraint that
            // touches a column has to be dropped before that column is dropped and re-added. The
            // sequence is: accion key and foreign key, then accion column, then section Id.
            var sql = "ALTER TABLE Tipo_expediente_accion DROP CONSTRAINT PK_Accion_tipo_expediente";
            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE Tipo_expediente_accion DROP CONSTRAINT FK_Tipo_expediente_accion_Tipo_expediente_seccion";
            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE Tipo_expediente_accion DROP COLUMN Fk_tipo_expediente_seccion";
            db.ExecuteStoreCommand(sql);

            // SQL Server accepts a new NOT NULL column with no default only when the table has no
            // rows.
            sql = "ALTER TABLE Tipo_expediente_accion ADD Fk_tipo_expediente_seccion uniqueidentifier NOT NULL";
            db.ExecuteStoreCommand(sql);

            // The primary key is rebuilt on the same two column names, now that the second column
            // is a uniqueidentifier.
            sql = "ALTER TABLE Tipo_expediente_accion ADD CONSTRAINT PK_Accion_tipo_expediente PRIMARY KEY CLUSTERED (Fk_accion, Fk_tipo_expediente_seccion)";
            db.ExecuteStoreCommand(sql);

            // The old smallint IDENTITY Id cannot be converted in place, so its primary key is
            // dropped, the column removed and a uniqueidentifier column added in its place.
            sql = "ALTER TABLE Tipo_expediente_seccion DROP CONSTRAINT PK_Tipo_expediente_seccion";
            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE Tipo_expediente_seccion DROP COLUMN Id";
            db.ExecuteStoreCommand(sql);

            // The new Id has no IDENTITY and no default, so each insert into
            // Tipo_expediente_seccion must supply its own value.
            sql = "ALTER TABLE Tipo_expediente_seccion ADD Id uniqueidentifier NOT NULL";
            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE Tipo_expediente_seccion ADD CONSTRAINT PK_Tipo_expediente_seccion PRIMARY KEY CLUSTERED (Id)";
            db.ExecuteStoreCommand(sql);

            // The foreign key is restored last, because it needs the new uniqueidentifier primary
            // key on Tipo_expediente_seccion.Id to exist first.
            sql = @"ALTER TABLE Tipo_expediente_accion ADD CONSTRAINT FK_Tipo_expediente_accion_Tipo_expediente_seccion 
                    FOREIGN KEY (Fk_tipo_expediente_seccion) REFERENCES Tipo_expediente_seccion (Id)";
            db.ExecuteStoreCommand(sql);
        }

        [FechaActualizacion("31/08/2014")]
        public void Actualizacion_2014_08_31_1()
        {
            // The delete action of an existing foreign key cannot be altered in place, so the
            // constraint is dropped and re-created under the same name.
            var sql = "ALTER TABLE Tipo_expediente_accion DROP CONSTRAINT FK_Tipo_expediente_accion_Tipo_expediente_seccion";
            db.ExecuteStoreCommand(sql);

            // With ON DELETE CASCADE, deleting a Tipo_expediente_seccion row also deletes every
            // Tipo_expediente_accion row that references it.
            sql = @"ALTER TABLE Tipo_expediente_accion ADD CONSTRAINT FK_Tipo_expediente_accion_Tipo_expediente_seccion 
                    FOREIGN KEY (Fk_tipo_expediente_seccion) REFERENCES Tipo_expediente_seccion (Id) ON DELETE CASCADE";
            db.ExecuteStoreCommand(sql);
        }

        [FechaActualizacion("01/09/2014")]
        public void Actualizacion_2014_09_01_1()
        {
            // Four columns are added in one statement. The two bit columns are NOT NULL with
            // DEFAULT(0), so existing rows read 0. The decimal(5,2) columns hold values up to
            // 999.99 and start as NULL. The bit columns get system-named default constraints,
            // which must be dropped before those columns can ever be dropped.
            var sql = "ALTER TABLE Personas ADD Dto_pp decimal(5,2) NULL,Dto_esp decimal(5,2) NULL,Ped_compra_valorado bit NOT NULL DEFAULT(0),Ped_venta_valorado BIT NOT NULL DEFAULT(0)";
            db.ExecuteStoreCommand(sql);

            // These Valorado flags are nullable with no default, so existing headers read NULL
            // rather than 0.
            sql = "ALTER TABLE Alb_venta ADD Valorado BIT NULL";
            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE Ped_venta ADD Valorado BIT NULL";
            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE Ped_compra ADD Valorado BIT NULL";
            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE Parametros ADD Mostrar_peso_lineas BIT NOT NULL DEFAULT(0)";
            db.ExecuteStoreCommand(sql);
        }

        [FechaActualizacion("02/09/2014")]
        public void Actualizacion_2014_09_02_1()
        {
            // Dto_pp and Dto_esp were created without a default, so no default constraint blocks
            // dropping them. Their values are discarded.
            var sql = "ALTER TABLE Personas DROP COLUMN Dto_pp";
            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE Personas DROP COLUMN Dto_esp";
            db.ExecuteStoreCommand(sql);
        }

        [FechaActualizacion("03/09/2014")]
        public void Actualizacion_2014_09_03_1()
        {
            // Widening an nvarchar keeps the existing text. The next step widens the column again
            // to 1500 characters.
            var sql = "ALTER TABLE Accion ALTER COLUMN Descripcion nvarchar(1000)";
            db.ExecuteStoreCommand(sql);
        }

        [FechaActualizacion("04/09/2014")]
        public void Actualizacion_2014_09_04_1()
        {
            var sql = "ALTER TABLE Accion ALTER COLUMN Descripcion nvarchar(1500)";
            db.ExecuteStoreCommand(sql);
        }

        [FechaActualizacion("05/09/2014")]
        public void Actualizacion_2014_09_05_1()
        {
            // The column is nullable, so existing rows get NULL. The table is dropped and
            // re-created with Orden by the 15/09 step.
            var sql = "ALTER TABLE Expediente_tarea ADD Orden smallint";
            db.ExecuteStoreCommand(sql);
        }

        [FechaActualizacion("06/09/2014")]
        public void Actualizacion_2014_09_06_1()
        {
            // The \r\n\t inside the string is only whitespace to SQL Server and does not change
            // the statement.
            var sql = "ALTER TABLE dbo.Parametros ADD\r\n\t        rpt_presupuestos_venta nvarchar(100) NULL";
            db.ExecuteStoreCommand(sql);
        }

        [FechaActualizacion("07/09/2014")]
        public void Actualizacion_2014_09_07_1()
        {
            // Creates a per-expediente copy of section assignments, keyed by a bigint IDENTITY
            // whose values start at 1.
            var sql = @"CREATE TABLE Expediente_seccion_especifica
                (
                    Id bigint IDENTITY(1,1) NOT NULL,
                    Fk_expediente uniqueidentifier NOT NULL,
                    Fk_expediente_seccion smallint NOT NULL,
                    Orden smallint
                )";
            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE Expediente_seccion_especifica ADD CONSTRAINT PK_Expediente_seccion_especifica PRIMARY KEY CLUSTERED (Id)";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE Expediente_seccion_especifica ADD CONSTRAINT FK_Expediente_seccion_especifica_Expediente 
                    FOREIGN KEY (Fk_expediente) REFERENCES Expediente (Id)";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE Expediente_seccion_especifica ADD CONSTRAINT FK_Expediente_seccion_especifica_Expediente_seccion 
                    FOREIGN KEY (Fk_expediente_seccion) REFERENCES Expediente_seccion (Codigo)";
            db.ExecuteStoreCommand(sql);

            // The IF EXISTS guard drops this foreign key only when sys.foreign_keys lists it, so
            // the statement does not fail on a database that lacks the constraint.
            sql = @"IF  EXISTS (SELECT * FROM sys.foreign_keys WHERE object_id = OBJECT_ID(N'[dbo].[FK_expediente_accion_expediente]') AND parent_object_id = OBJECT_ID(N'[dbo].[Expediente_accion]'))
                            ALTER TABLE [dbo].[Expediente_accion] DROP CONSTRAINT [FK_expediente_accion_expediente]";
            db.ExecuteStoreCommand(sql);

            // The new column is bigint so that it matches Expediente_seccion_especifica.Id, which
            // the next statement references. As a NOT NULL column with no default, it can only be
            // added while Expediente_accion has no rows.
            sql = @"ALTER TABLE dbo.Expediente_accion ADD
	        Fk_expediente_seccion_especifica bigint NOT NULL";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE Expediente_accion ADD CONSTRAINT FK_Expediente_accion_Expediente_seccion_especifica
                    FOREIGN KEY (Fk_expediente_seccion_especifica) REFERENCES Expediente_seccion_especifica (Id)";
            db.ExecuteStoreCommand(sql);
        }

        [FechaActualizacion("08/09/2014")]
        public void Actualizacion_2014_09_08_1()
        {
            // Logo_largo and Fecha_bloqueo are added, dropped and added again by this step and the
            // 10/09 to 14/09 steps. After 14/09 both columns exist, and any values stored before
            // the drops are gone, because a re-added column starts as NULL.
            var sql = @"ALTER TABLE Parametros
                ADD
                Logo_largo image NULL";
            db.ExecuteStoreCommand(sql);
        }


        [FechaActualizacion("09/09/2014")]
        public void Actualizacion_2014_09_09_1()
        {
            // Existing payment methods read 0 through the unnamed default constraint.
            var sql = "ALTER TABLE Formas_de_pago\r\n                ADD Recoger_banco_cliente BIT NOT NULL DEFAULT(0)";
            db.ExecuteStoreCommand(sql);
        }

        [FechaActualizacion("10/09/2014")]
        public void Actualizacion_2014_09_10_1()
        {
            var sql = "ALTER TABLE Parametros\r\n                ADD Fecha_bloqueo Date NULL";
            db.ExecuteStoreCommand(sql);
        }

        [FechaActualizacion("11/09/2014")]
        public void Actualizacion_2014_09_11_1()
        {
            // Fecha_bloqueo has no default constraint, so it can be dropped directly.
            var sql = "ALTER TABLE Parametros DROP COLUMN Fecha_bloqueo";
            db.ExecuteStoreCommand(sql);
        }

        [FechaActualizacion("12/09/2014")]
        public void Actualizacion_2014_09_12_1()
        {
            // A column of type image is dropped the same way. The data it held is discarded.
            var sql = "ALTER TABLE Parametros DROP COLUMN Logo_largo";
            db.ExecuteStoreCommand(sql);
        }

        [FechaActualizacion("13/09/2014")]
        public void Actualizacion_2014_09_13_1()
        {
            // Re-added as nullable image, so every existing Parametros row reads NULL.
            var sql = @"ALTER TABLE Parametros
                ADD
                Logo_largo image NULL";
            db.ExecuteStoreCommand(sql);
        }

        [FechaActualizacion("14/09/2014")]
        public void Actualizacion_2014_09_14_1()
        {
            // Re-added as a nullable Date, which stores no time part.
            var sql = @"ALTER TABLE Parametros
                ADD Fecha_bloqueo Date NULL";
            db.ExecuteStoreCommand(sql);
        }

        [FechaActualizacion("15/09/2014")]
        public void Actualizacion_2014_09_15_1()
        {
            // Rebuilds the three task tables from scratch. The child foreign keys are dropped
            // first, then the child tables, then the parent, because SQL Server will not drop a
            // table that a foreign key still references. Every row in these tables is discarded.
            var sql = "ALTER TABLE dbo.Expediente_tarea_comentario DROP CONSTRAINT FK_Expediente_tarea_comentario_expediente_tarea";
            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE dbo.Expediente_tarea_documento DROP CONSTRAINT FK_Expediente_tarea_documento_expediente_tarea";
            db.ExecuteStoreCommand(sql);

            sql = "drop table Expediente_tarea_comentario";
            db.ExecuteStoreCommand(sql);

            sql = "drop table Expediente_tarea_documento";
            db.ExecuteStoreCommand(sql);

            sql = "drop table Expediente_tarea";
            db.ExecuteStoreCommand(sql);

            // The parent is re-created before the children, because their foreign keys need
            // Expediente_tarea.Id to exist. The three bit flags default to 0.
            sql = @"CREATE TABLE Expediente_tarea ( 
	            Id bigint IDENTITY (1,1) NOT NULL,
	            Fk_expediente uniqueidentifier NOT NULL,
	            Fk_tarea bigint NOT NULL,
	            Cerrada bit DEFAULT 0 NOT NULL,
	            Validada bit DEFAULT 0 NOT NULL,
	            Respuesta_cliente bit DEFAULT 0 NOT NULL,
                Orden smallint NULL)";
            db.ExecuteStoreCommand(sql);


            sql = "ALTER TABLE Expediente_tarea ADD CONSTRAINT PK_Expediente_tarea PRIMARY KEY CLUSTERED (Id)";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE Expediente_tarea ADD CONSTRAINT Fk_expediente_tarea_expediente FOREIGN KEY (Fk_expediente) REFERENCES Expediente (Id)";
            db.ExecuteStoreCommand(sql);

            // Each task row references a row of Expediente_tareas_generales by its bigint Id.
            sql = @"ALTER TABLE Expediente_tarea ADD CONSTRAINT Fk_expediente_tarea_tarea FOREIGN KEY (Fk_tarea) REFERENCES Expediente_tareas_generales (Id)";
            db.ExecuteStoreCommand(sql);

            // Usuario allows at most 15 characters, and Comentario allows 500 characters or NULL.
            sql = @"CREATE TABLE Expediente_tarea_comentario ( 
	            Id bigint identity(1,1)  NOT NULL,
	            Fk_expediente_tarea bigint NOT NULL,
	            Usuario nvarchar(15) NOT NULL,
	            Fecha datetime NOT NULL,
	            Comentario nvarchar(500) NULL
            )";
            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE Expediente_tarea_comentario ADD CONSTRAINT PK_Expediente_tarea_comentario PRIMARY KEY CLUSTERED (Id)";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE Expediente_tarea_comentario ADD CONSTRAINT FK_Expediente_tarea_comentario_expediente_tarea FOREIGN KEY (Fk_expediente_tarea) REFERENCES Expediente_tarea (Id)";
            db.ExecuteStoreCommand(sql);

            // Unlike in the comment table, Usuario here is nullable, and Ruta_documento holds up
            // to 200 characters.
            sql = @"CREATE TABLE Expediente_tarea_documento ( 
	            Id bigint identity(1,1)  NOT NULL,
	            Fk_expediente_tarea bigint NOT NULL,
	            Fecha datetime NOT NULL,
	            Ruta_documento nvarchar(200) NULL,
	            Usuario nvarchar(15) NULL)";
            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE Expediente_tarea_documento ADD CONSTRAINT PK_Expediente_tarea_documento PRIMARY KEY CLUSTERED (Id)";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE Expediente_tarea_documento ADD CONSTRAINT FK_Expediente_tarea_documento_expediente_tarea FOREIGN KEY (Fk_expediente_tarea) REFERENCES Expediente_tarea (Id)";
            db.ExecuteStoreCommand(sql);
        }

        [FechaActualizacion("16/09/2014")]
        public void Actualizacion_2014_09_16_1()
        {
            // The foreign key on Fk_expediente was removed by the guarded drop in the 07/09 step,
            // so the column can be dropped on its own here.
            var sql = "ALTER TABLE Expediente_accion drop column Fk_expediente";
            db.ExecuteStoreCommand(sql);
        }
        
        [FechaActualizacion("17/09/2014")]
        public void Actualizacion_2014_09_17_1()
        {
            // Adds a Promocion flag to each sales and purchase line table and back-fills it. Each
            // ALTER and its UPDATE are sent as separate commands, because SQL Server compiles a
            // whole batch before running it and rejects an UPDATE that names a column the same
            // batch adds.
            var sql = "ALTER TABLE Pres_venta ADD Es_proforma BIT NOT NULL DEFAULT(0)";
            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE Parametros ADD Rec_precio_cero_facturar BIT NOT NULL DEFAULT(0)";
            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE Parametros ADD Texto_promocion nvarchar(50)";
            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE Pres_venta_lineas ADD Promocion BIT NOT NULL DEFAULT(0)";
            db.ExecuteStoreCommand(sql);

            // LIKE '%Prom%' matches the text anywhere in Observaciones. For example, 'Promo
            // verano' sets 1. Whether lower-case 'promo' also matches depends on the column's
            // collation. Rows whose Observaciones is NULL keep 0.
            sql = "update Pres_venta_lineas SET Promocion=1 where Observaciones like '%Prom%'";
            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE Ped_venta_lineas ADD Promocion BIT NOT NULL DEFAULT(0)";
            db.ExecuteStoreCommand(sql);

            sql = "update Ped_venta_lineas SET Promocion=1 where Observaciones like '%Prom%'";
            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE Alb_venta_lineas ADD Promocion BIT NOT NULL DEFAULT(0)";
            db.ExecuteStoreCommand(sql);

            sql = "update Alb_venta_lineas SET Promocion=1 where Observaciones like '%Prom%'";
            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE Facturas_venta_lineas ADD Promocion BIT NOT NULL DEFAULT(0)";
            db.ExecuteStoreCommand(sql);

            sql = "update Facturas_venta_lineas SET Promocion=1 where Observaciones like '%Prom%'";
            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE Ped_compra_lineas ADD Promocion BIT NOT NULL DEFAULT(0)";
            db.ExecuteStoreCommand(sql);

            sql = "update Ped_compra_lineas SET Promocion=1 where Observaciones like '%Prom%'";
            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE Alb_compra_lineas ADD Promocion BIT NOT NULL DEFAULT(0)";
            db.ExecuteStoreCommand(sql);

            sql = "update Alb_compra_lineas SET Promocion=1 where Observaciones like '%Prom%'";
            db.ExecuteStoreCommand(sql);
            

            sql = "ALTER TABLE Fac_compra_lineas ADD Promocion BIT NOT NULL DEFAULT(0)";
            db.ExecuteStoreCommand(sql);

            sql = "update Fac_compra_lineas SET Promocion=1 where Observaciones like '%Prom%'";
            db.ExecuteStoreCommand(sql);
        }

        [FechaActualizacion("18/09/2014")]
        public void Actualizacion_2014_09_18_1()
        {
            // Drops the column's stored values from every due-date row.
            var sql = "ALTER TABLE cartera_vencimientos DROP COLUMN Cuenta_banco_tercero";
            db.ExecuteStoreCommand(sql);
        }

        [FechaActualizacion("19/09/2014")]
        public void Actualizacion_2014_09_19_1()
        {
            // A tinyint holds 0 to 255. Existing rates take 0 from the default.
            var sql = "ALTER TABLE Tarifas_articulo_persona ADD Tipo_tarifa tinyint NOT NULL DEFAULT(0)";
            db.ExecuteStoreCommand(sql);
        }

        [FechaActualizacion("20/09/2014")]
        public void Actualizacion_2014_09_20_1()
        {
            // Decimal(15,6) keeps 9 digits before the point and 6 after, so the largest value is
            // 999999999.999999.
            var sql = "ALTER TABLE Articulos ADD Tarifa1_compra Decimal(15,6) NULL,Tarifa2_compra Decimal(15,6) NULL";
            db.ExecuteStoreCommand(sql);

            // Nullable, so existing Personas rows have no usual purchase rate until one is set.
            sql = "ALTER TABLE Personas ADD Tarifa_habitual_compras tinyint NULL";
            db.ExecuteStoreCommand(sql);        
        }

        [FechaActualizacion("21/09/2014")]
        public void Actualizacion_2014_09_21_1()
        {
            // The five foreign keys are dropped and re-added with ON DELETE CASCADE, because a
            // constraint's delete action cannot be changed in place. All drops come before all
            // adds, so each name is free when it is reused.
            var sql = "ALTER TABLE dbo.Expediente_tarea DROP CONSTRAINT Fk_expediente_tarea_expediente";
            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE dbo.Expediente_tarea_comentario DROP CONSTRAINT FK_Expediente_tarea_comentario_expediente_tarea";
            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE dbo.Expediente_tarea_documento DROP CONSTRAINT FK_Expediente_tarea_documento_expediente_tarea";
            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE dbo.Expediente_seccion_especifica DROP CONSTRAINT FK_Expediente_seccion_especifica_Expediente";
            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE dbo.Expediente_accion DROP CONSTRAINT FK_Expediente_accion_Expediente_seccion_especifica";
            db.ExecuteStoreCommand(sql);


            // After these constraints, deleting an Expediente removes its Expediente_tarea rows,
            // which in turn remove their comentario and documento rows. It also removes its
            // Expediente_seccion_especifica rows, which remove their Expediente_accion rows.
            sql = @"ALTER TABLE Expediente_tarea ADD CONSTRAINT Fk_expediente_tarea_expediente FOREIGN KEY (Fk_expediente) REFERENCES Expediente (Id) ON DELETE CASCADE";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE Expediente_tarea_comentario ADD CONSTRAINT FK_Expediente_tarea_comentario_expediente_tarea 
                    FOREIGN KEY (Fk_expediente_tarea) REFERENCES Expediente_tarea (Id) ON DELETE CASCADE";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE Expediente_tarea_documento ADD CONSTRAINT FK_Expediente_tarea_documento_expediente_tarea 
                    FOREIGN KEY (Fk_expediente_tarea) REFERENCES Expediente_tarea (Id) ON DELETE CASCADE";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE Expediente_seccion_especifica ADD CONSTRAINT FK_Expediente_seccion_especifica_Expediente 
                    FOREIGN KEY (Fk_expediente) REFERENCES Expediente (Id) ON DELETE CASCADE";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE Expediente_accion ADD CONSTRAINT FK_Expediente_accion_Expediente_seccion_especifica
                    FOREIGN KEY (Fk_expediente_seccion_especifica) REFERENCES Expediente_seccion_especifica (Id) ON DELETE CASCADE";
            db.ExecuteStoreCommand(sql);
        }

        [FechaActualizacion("22/09/2014")]
        public void Actualizacion_2014_09_22_1()
        {
            // The flag defaults to 0 for existing delivery-note series. The next step adds the
            // same flag to invoice series.
            var sql = "ALTER TABLE Series_albaranes_compra ADD No_calculo_pmp BIT NOT NULL DEFAULT(0)";
            db.ExecuteStoreCommand(sql);
        }

        [FechaActualizacion("23/09/2014")]
        public void Actualizacion_2014_09_23_1()
        {
            var sql = "ALTER TABLE Series_facturas_compra ADD No_calculo_pmp BIT NOT NULL DEFAULT(0)";
            db.ExecuteStoreCommand(sql);
        }

        [FechaActualizacion("25/09/2014")]
        public void Actualizacion_2014_09_25_1()
        {
            // sp_RENAME keeps the old constraint names. That is why the following drops still use
            // the FK_Expediente_seccion_... and FK_Tipo_expediente_seccion_... names on the
            // renamed tables.
            var sql = "sp_RENAME 'Tipo_expediente_seccion' , 'Tipo_expediente_tarea_seccion'";            
            db.ExecuteStoreCommand(sql);

            sql = "sp_RENAME 'Expediente_seccion_especifica' , 'Expediente_tarea_seccion_especifica'";
            db.ExecuteStoreCommand(sql);

            // The foreign key to Expediente must go before its column, which is dropped below once
            // the new link to Expediente_tarea is in place.
            sql = "ALTER TABLE Expediente_tarea_seccion_especifica DROP CONSTRAINT FK_Expediente_seccion_especifica_Expediente";
            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE Tipo_expediente_tarea_seccion DROP CONSTRAINT FK_Tipo_expediente_seccion_Tipo_expediente";
            db.ExecuteStoreCommand(sql);

            // As a NOT NULL bigint column with no default, it can only be added while the table
            // has no rows. It is bigint to match Expediente_tarea.Id.
            sql = @"ALTER TABLE Expediente_tarea_seccion_especifica ADD Fk_expediente_tarea bigint NOT NULL";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE Expediente_tarea_seccion_especifica ADD CONSTRAINT FK_Expediente_seccion_especifica_expediente_tarea
                    FOREIGN KEY (Fk_expediente_tarea) REFERENCES Expediente_tarea (Id) ON DELETE CASCADE";
            db.ExecuteStoreCommand(sql);

            // SQL Server matches FK_Expediente to the Fk_expediente column only under a
            // case-insensitive collation.
            sql = @"ALTER TABLE Expediente_tarea_seccion_especifica DROP COLUMN FK_Expediente";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE Tipo_expediente_tarea_seccion ADD Fk_expediente_tarea bigint NOT NULL";
            db.ExecuteStoreCommand(sql);

            // The composite foreign key needs (Fk_tipo_expediente, Fk_expediente_tarea) to be the
            // primary key or a unique key of Tipos_expediente_tareas, with the same column types,
            // smallint and bigint.
            sql = @"ALTER TABLE Tipo_expediente_tarea_seccion ADD CONSTRAINT FK_Tipo_expediente_tarea_seccion_tipo_expediente_tarea
                    FOREIGN KEY (Fk_tipo_expediente, Fk_expediente_tarea) REFERENCES Tipos_expediente_tareas (Fk_tipo_expediente, Fk_expediente_tarea) ON DELETE CASCADE";
            db.ExecuteStoreCommand(sql);
        }

        [FechaActualizacion("26/09/2014")]
        public void Actualizacion_2014_09_26_1()
        {
            // The foreign key is dropped before the column rename and re-created afterwards, under
            // a name that matches the renamed table and column, again with ON DELETE CASCADE.
            var sql = "ALTER TABLE Tipo_expediente_accion DROP CONSTRAINT FK_Tipo_expediente_accion_Tipo_expediente_seccion";
            db.ExecuteStoreCommand(sql);

            // The third argument 'COLUMN' tells sp_RENAME that the first argument is Table.Column
            // rather than a table.
            sql = "sp_RENAME 'Tipo_expediente_accion.Fk_tipo_expediente_seccion' , 'Fk_tipo_expediente_tarea_seccion', 'COLUMN'";
            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE Tipo_expediente_accion ADD CONSTRAINT FK_Tipo_expediente_accion_Tipo_expediente_tarea_seccion " +
                    "FOREIGN KEY (Fk_tipo_expediente_tarea_seccion) REFERENCES Tipo_expediente_tarea_seccion (Id) ON DELETE CASCADE";
            db.ExecuteStoreCommand(sql);

            // With this cascade and the ones added in the 25/09 and 26/09 steps, deleting a
            // Tipos_expediente row removes its Tipos_expediente_tareas rows, then their
            // Tipo_expediente_tarea_seccion rows, then the linked Tipo_expediente_accion rows.
            sql = "ALTER TABLE Tipos_expediente_tareas DROP CONSTRAINT FK_Tipos_expediente_tareas_tipo_expediente";
            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE Tipos_expediente_tareas ADD CONSTRAINT FK_Tipos_expediente_tareas_tipo_expediente " +
                    "FOREIGN KEY (Fk_tipo_expediente) REFERENCES Tipos_expediente (Id) ON DELETE CASCADE";
            db.ExecuteStoreCommand(sql);
        }
    }
}
