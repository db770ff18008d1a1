/*
 * Applies a series of schema changes to a SQL Server database, one public method per change, each
 * tagged with a FechaActualizacion attribute holding its day as a dd/MM/yyyy string. Every method
 * builds T-SQL text in a local string and passes it to db.ExecuteStoreCommand one statement at a
 * time, where db is a member shared across the partial BBDD class. Several methods assume the
 * schema left by earlier ones: a Personas column added with a named default is dropped again by
 * that name, and a foreign key on Expediente_tarea_documento is later replaced under the same
 * name.
 */
using Microsoft.EntityFrameworkCore;
using NLog;
using System.Data.Common;

namespace ZaldeVel.Services.Actualizaciones
{
    public partial class BBDD
    {
        #region Sep 2014
        [FechaActualizacion("27/09/2014")]
        public void Actualizacion_2014_09_27_1()
        {
            string sql;

            // Alb_venta_lineas
            sql = @"ALTER TABLE Alb_venta_lineas ADD PVP Decimal(15,6),Importe_impuestos_incluidos decimal(15,6) NULL";
            db.ExecuteStoreCommand(sql);

            // Facturas_venta_lineas
            sql = @"ALTER TABLE Facturas_venta_lineas ADD PVP Decimal(15,6),Importe_impuestos_incluidos decimal(15,6) NULL";
            db.ExecuteStoreCommand(sql);

            // Ped_venta_lineas
            sql = @"ALTER TABLE Ped_venta_lineas ADD PVP Decimal(15,6),Importe_impuestos_incluidos decimal(15,6) NULL";
            db.ExecuteStoreCommand(sql);

            // Pres_venta_lineas
            sql = @"ALTER TABLE Pres_venta_lineas ADD PVP Decimal(15,6),Importe_impuestos_incluidos decimal(15,6) NULL";
            db.ExecuteStoreCommand(sql);

            // Ped_compra_lineas
            sql = @"ALTER TABLE Ped_compra_lineas ADD PVP Decimal(15,6),Importe_impuestos_incluidos decimal(15,6) NULL";
            db.ExecuteStoreCommand(sql);

            // Alb_compra_lineas
            sql = @"ALTER TABLE Alb_compra_lineas ADD PVP Decimal(15,6),Importe_impuestos_incluidos decimal(15,6) NULL";
            db.ExecuteStoreCommand(sql);

            // Fac_compra_lineas
            sql = @"ALTER TABLE Fac_compra_lineas ADD PVP Decimal(15,6),Importe_impuestos_incluidos decimal(15,6) NULL";
            db.ExecuteStoreCommand(sql);

        }
        [FechaActualizacion("28/09/2014")]
        public void Actualizacion_2014_09_28_1()
        {
            string sql;

            sql = @"ALTER TABLE dbo.Articulos ADD
	                Fk_articulo_agrupacion nvarchar(15) NULL";
            db.ExecuteStoreCommand(sql);

            // Self-referencing key: Fk_articulo_agrupacion must hold the Codigo of another
            // Articulos row or NULL, and with NO ACTION an article still referenced this way
            // cannot be deleted or have its Codigo changed.
            sql = @"ALTER TABLE dbo.Articulos ADD CONSTRAINT
	                FK_Articulos_fk_agrupacion_Articulos FOREIGN KEY
	                (
	                Fk_articulo_agrupacion
	                ) REFERENCES dbo.Articulos
	                (
	                Codigo
	                ) ON UPDATE  NO ACTION 
	                 ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sql);


            // The tab at the start of the second string separates ADD from the column name once
            // the two are joined; the default is given an explicit name so the next method can
            // drop it by that name.
            sql = "ALTER TABLE dbo.Personas ADD" +
                    "	Impresion_agrupada_articulos bit NOT NULL CONSTRAINT DF_Personas_Impresion_agrupada_articulos DEFAULT (0)";
            db.ExecuteStoreCommand(sql);

        }
        [FechaActualizacion("29/09/2014")]
        public void Actualizacion_2014_09_29_1()
        {
            string sql;
            // eliminamos el constraint 
            sql = "ALTER TABLE dbo.Personas DROP CONSTRAINT DF_Personas_Impresion_agrupada_articulos";
            db.ExecuteStoreCommand(sql);

            // eliminamos la columna Impresion_agrupada_articulos
            sql = "ALTER TABLE dbo.Personas DROP COLUMN Impresion_agrupada_articulos";
            db.ExecuteStoreCommand(sql);

            // Agregamos la columna Tipo_impresion_documentos
            sql = "ALTER TABLE dbo.Personas ADD Tipo_impresion_documentos tinyint NOT NULL DEFAULT(0)";
            db.ExecuteStoreCommand(sql);
        }
        [FechaActualizacion("30/09/2014")]
        public void Actualizacion_2014_09_30_1()
        {
            string sql;

            // Quitar UNO
            sql = "DROP INDEX Tipo_expediente_tarea_seccion.IX_Tipo_expediente_seccion";
            db.ExecuteStoreCommand(sql);
            // Añadir índice UNO compuesto
            sql = "CREATE UNIQUE INDEX IX_Tipo_expediente_tarea_seccion ON Tipo_expediente_tarea_seccion (Fk_tipo_expediente, Fk_expediente_tarea, Fk_expediente_seccion)";
            db.ExecuteStoreCommand(sql);
        }
        #endregion
        #region Oct 2014
        [FechaActualizacion("01/10/2014")]
        public void Actualizacion_2014_10_01_1()
        {
            string sql;

            sql = @"ALTER TABLE Expediente ADD Fk_representante1 nvarchar(15), Fk_representante2 nvarchar(15)";
            db.ExecuteStoreCommand(sql);
            // WITH CHECK validates existing rows when the key is created; NULL values in
            // Fk_representante1 pass, so an expediente may have no representative.
            sql = @"ALTER TABLE [dbo].[Expediente]  WITH CHECK ADD  CONSTRAINT [FK_Expediente_Representante1] FOREIGN KEY([Fk_representante1])
            REFERENCES [dbo].[Personas] ([Codigo])";
            db.ExecuteStoreCommand(sql);
            // Enables the constraint so it is enforced on later inserts and updates; the same pair
            // of steps follows for the second representative.
            sql = @"ALTER TABLE [dbo].[Expediente] CHECK CONSTRAINT [FK_Expediente_Representante1]";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE [dbo].[Expediente]  WITH CHECK ADD  CONSTRAINT [FK_Expediente_Representante2] FOREIGN KEY([Fk_representante2])
            REFERENCES [dbo].[Personas] ([Codigo])";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE [dbo].[Expediente] CHECK CONSTRAINT [FK_Expediente_Representante2]";
            db.ExecuteStoreCommand(sql);
        }

        [FechaActualizacion("02/10/2014")]
        public void Actualizacion_2014_10_02_1()
        {
            string sql;

            sql = @"ALTER TABLE [dbo].[Expediente_tarea] ADD Abierta bit NOT NULL DEFAULT 0";
            db.ExecuteStoreCommand(sql);
        }

        [FechaActualizacion("03/10/2014")]
        public void Actualizacion_2014_10_03_1()
        {
            string sql;

            sql = @"ALTER TABLE [dbo].[Personas_direcciones] ADD Direccion2 nvarchar(100) ";
            db.ExecuteStoreCommand(sql);
        }

        [FechaActualizacion("04/10/2014")]
        public void Actualizacion_2014_10_04_1()
        {
            string sql;

            sql = @"ALTER TABLE [dbo].[Personas] ADD Vat nvarchar(20) ";
            db.ExecuteStoreCommand(sql);
        }


        [FechaActualizacion("05/10/2014")]
        public void Actualizacion_2014_10_05_1()
        {
            string sql;

            // Each task document now points to a Documentacion row by Codigo, taking the place of
            // the Fecha and Ruta_documento columns dropped next.
            sql = @"ALTER TABLE [dbo].[Expediente_tarea_documento] ADD Fk_documentacion bigint NOT NULL";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE [dbo].[Expediente_tarea_documento] drop column Fecha";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE [dbo].[Expediente_tarea_documento] drop column Ruta_documento";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE [dbo].[Expediente_tarea_documento]  WITH CHECK ADD  CONSTRAINT [FK_Expediente_tarea_documento_Documentacion] 
                FOREIGN KEY([Fk_documentacion]) REFERENCES [dbo].[Documentacion] ([Codigo])";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE [dbo].[Expediente_tarea_documento] CHECK CONSTRAINT [FK_Expediente_tarea_documento_Documentacion]";
            db.ExecuteStoreCommand(sql);
        }

        [FechaActualizacion("06/10/2014")]
        public void Actualizacion_2014_10_06_1()
        {
            string sql;

            // Fecha_documento becomes optional; making Fecha_subida NOT NULL only succeeds if no
            // existing row holds NULL in it.
            sql = @"ALTER TABLE [dbo].[Documentacion] ALTER COLUMN Fecha_documento datetime NULL";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE [dbo].[Documentacion] ALTER COLUMN Fecha_subida datetime NOT NULL";
            db.ExecuteStoreCommand(sql);
        }

        [FechaActualizacion("07/10/2014")]
        public void Actualizacion_2014_10_07_1()
        {
            string sql;

            // A foreign key's delete rule cannot be altered in place, so the key created in the
            // previous document update is dropped and recreated under the same name, which also
            // requires the drop to come first.
            sql = @"ALTER TABLE [dbo].[Expediente_tarea_documento] DROP CONSTRAINT [FK_Expediente_tarea_documento_Documentacion]";
            db.ExecuteStoreCommand(sql);

            // With ON DELETE CASCADE, deleting a Documentacion row also removes every
            // Expediente_tarea_documento row that references it.
            sql = @"ALTER TABLE [dbo].[Expediente_tarea_documento]  WITH CHECK ADD  CONSTRAINT [FK_Expediente_tarea_documento_Documentacion] 
                FOREIGN KEY([Fk_documentacion]) REFERENCES [dbo].[Documentacion] ([Codigo]) ON DELETE CASCADE";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE [dbo].[Expediente_tarea_documento] CHECK CONSTRAINT [FK_Expediente_tarea_documento_Documentacion]";
            db.ExecuteStoreCommand(sql);
        }

        [FechaActualizacion("09/10/2014")]
        public void Actualizacion_2014_10_09_1()
        {
            string sql;

            // Links technicians to expedientes, one row per pair; Fk_expediente is
            // uniqueidentifier because it must match the type of Expediente.Id it references.
            sql = @"CREATE TABLE Expediente_tecnico ( 
                Id bigint IDENTITY (1,1) NOT NULL,
	            Fk_expediente uniqueidentifier NOT NULL,
	            Fk_tecnico nvarchar (15) NOT NULL)";
            db.ExecuteStoreCommand(sql);

            sql = "ALTER TABLE Expediente_tecnico ADD CONSTRAINT PK_Expediente_tecnico PRIMARY KEY CLUSTERED (Id)";
            db.ExecuteStoreCommand(sql);

            // Deleting an expediente removes its technician rows automatically.
            sql = "ALTER TABLE Expediente_tecnico ADD CONSTRAINT FK_Expediente_tecnico_expediente FOREIGN KEY (Fk_expediente) REFERENCES Expediente (Id) ON DELETE CASCADE";
            db.ExecuteStoreCommand(sql);

            // No cascade here, so a person still assigned as a technician cannot be deleted from
            // Personas.
            sql = "ALTER TABLE Expediente_tecnico ADD CONSTRAINT FK_Expediente_tecnico_personas FOREIGN KEY (Fk_tecnico) REFERENCES Personas (Codigo)";
            db.ExecuteStoreCommand(sql);

        }

        [FechaActualizacion("10/10/2014")]
        public void Actualizacion_2014_10_10_1()
        {
            string sql;

            // Codigo is a bank code of at most 4 characters and is the only required column.
            sql = @"CREATE TABLE dbo.Bancos
	                    (
	                    Codigo nvarchar(4) NOT NULL,
	                    Descripcion nvarchar(100) NULL,
	                    Cif nvarchar(12) NULL,
	                    Direccion1 nvarchar(100) NULL,
	                    Direccion2 nvarchar(100) NULL,
	                    C_postal nvarchar(5) NULL,
	                    Poblacion nvarchar(100) NULL,
	                    Provincia nvarchar(100) NULL,
	                    Codigo_pais nchar(10) NULL,
	                    Telefono nvarchar(20) NULL,
	                    Fax nvarchar(20) NULL,
	                    Web nvarchar(200) NULL,
	                    Bic nvarchar(15) NULL
	                    )  ON [PRIMARY]";
            db.ExecuteStoreCommand(sql);

            // IGNORE_DUP_KEY = OFF makes an insert with an existing Codigo fail with an error
            // instead of the duplicate row being silently skipped.
            sql = @"ALTER TABLE dbo.Bancos ADD CONSTRAINT
	                    PK_Bancos PRIMARY KEY CLUSTERED 
	                    (
	                    Codigo
	                    ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(sql);

        }
        #endregion
    }
}
