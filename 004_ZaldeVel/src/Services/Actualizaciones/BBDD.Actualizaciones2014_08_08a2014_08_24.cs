/*
 * Applies a run of SQL Server schema migrations, one public method per date, each tagged with a
 * FechaActualizacion attribute carrying that date. Every method builds T-SQL text in a local
 * string and sends it through the shared db object with ExecuteStoreCommand, one statement per
 * call, in the order written. Later methods depend on objects made by earlier ones. The expediente
 * tables created on 12/08 are extended, rebuilt or referenced by the 13/08 to 20/08 methods, so
 * the methods only succeed when run in date order. Two methods also read catalog data through
 * ExecuteStoreQuery to find a system-named default constraint before changing a column.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;

namespace ZaldeVel.Services.Actualizaciones
{
    public partial class BBDD
    {
                
        /// <summary>
        /// Adds two nullable nvarchar(150) description columns, one for each discount, to
        /// Dtos_articulo_persona, Dtos_grupos_articulo_persona and the four *_venta_lineas tables.
        /// Because the columns allow NULL, they can be added to tables that already hold rows
        /// without supplying any values.
        /// </summary>
        [FechaActualizacion("08/08/2014")]
        public void Actualizacion_2014_08_08()
        {
  
            ///Actualización de estructuras
            
            string sql = @"ALTER TABLE [dbo].[Dtos_articulo_persona] ADD
                Descripcion_dto1 nvarchar(150) NULL, Descripcion_dto2 nvarchar(150) NULL";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE [dbo].[Dtos_grupos_articulo_persona] ADD
                Descripcion_dto1 nvarchar(150) NULL, Descripcion_dto2 nvarchar(150) NULL";
            db.ExecuteStoreCommand(sql);
            
            sql = @"ALTER TABLE [dbo].[Pres_venta_lineas] ADD
                Descripcion_dto1 nvarchar(150) NULL, Descripcion_dto2 nvarchar(150) NULL";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE [dbo].[Ped_venta_lineas] ADD
                Descripcion_dto1 nvarchar(150) NULL, Descripcion_dto2 nvarchar(150) NULL";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE [dbo].[Alb_venta_lineas] ADD
                Descripcion_dto1 nvarchar(150) NULL, Descripcion_dto2 nvarchar(150) NULL";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE [dbo].[Facturas_venta_lineas] ADD
                Descripcion_dto1 nvarchar(150) NULL, Descripcion_dto2 nvarchar(150) NULL";
            db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Adds a nullable nvarchar(12) Fk_cuenta_banco_empresa column to Pres_venta, Ped_venta and
        /// Alb_venta. Only Ped_venta and Alb_venta also get a foreign key to Cuentas_banco_empresa
        /// in this method. Alb_venta additionally gains Importe_entregado_a_cuenta.
        /// </summary>
        [FechaActualizacion("10/08/2014")]
        public void Actualizacion_2014_08_10()
        {
            ///Actualización de estructuras

            
            string sql = @"alter table Pres_venta ADD Fk_cuenta_banco_empresa nvarchar(12) NULL";
            db.ExecuteStoreCommand(sql);

            sql = @"alter table Ped_venta ADD Fk_cuenta_banco_empresa nvarchar(12) NULL";
            db.ExecuteStoreCommand(sql);
            // The column must exist before a constraint can name it, so the ALTER ADD runs first.
            // WITH CHECK validates existing rows, and they pass because the new column is NULL in
            // every row and NULL keys are not checked.
            sql = @"ALTER TABLE dbo.Ped_venta  WITH CHECK ADD CONSTRAINT FK_Ped_venta_cuentas_banco_empresa FOREIGN KEY  (Fk_cuenta_banco_empresa) REFERENCES dbo.Cuentas_banco_empresa (Codigo) ON UPDATE NO ACTION ON DELETE NO ACTION";

            db.ExecuteStoreCommand(sql);
            sql = @"alter table Alb_venta ADD Fk_cuenta_banco_empresa nvarchar(12) NULL";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE dbo.Alb_venta  WITH CHECK ADD CONSTRAINT FK_Alb_venta_cuentas_banco_empresa FOREIGN KEY  (Fk_cuenta_banco_empresa) REFERENCES dbo.Cuentas_banco_empresa (Codigo) ON UPDATE NO ACTION ON DELETE NO ACTION";

            db.ExecuteStoreCommand(sql);


            // decimal(15,2) holds up to 13 digits before the point and 2 after it, for example
            // 1234567890123.45.
            sql = @"ALTER TABLE dbo.Alb_venta ADD
	Importe_entregado_a_cuenta decimal(15,2) NULL";

            db.ExecuteStoreCommand(sql);
            
        }

        /// <summary>
        /// Links Libros_movimientos to Libros_categorias by adding a nullable two-character
        /// Fk_categoria column and then a foreign key on it. The column has to be added in its own
        /// statement before the constraint that refers to it.
        /// </summary>
        [FechaActualizacion("11/08/2014")]
        public void Actualizacion_2014_08_11()
        {
            ///Actualización de estructuras

            string sql = @"ALTER TABLE dbo.Libros_movimientos ADD
	            Fk_categoria nvarchar(2) NULL";
            db.ExecuteStoreCommand(sql);

            // A new constraint is checked against existing rows by default even without WITH
            // CHECK. Existing rows hold NULL in the new column, so validation passes.
            sql = @"ALTER TABLE dbo.Libros_movimientos ADD CONSTRAINT
	            FK_Libros_movimientos_Libros_categorias FOREIGN KEY
	            (
	            Fk_categoria
	            ) REFERENCES dbo.Libros_categorias
	            (
	            Codigo
	            ) ON UPDATE  NO ACTION 
	             ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sql);
        }

    /// <summary>
    /// Rebuilds the expediente schema: drops earlier versions of seven tables, then creates ten
    /// tables with their primary keys and relations. Any rows in the dropped tables are lost.
    /// </summary>
    [FechaActualizacion("12/08/2014")]
        public void Actualizacion_2014_08_12()
        {
            ///Actualización de estructuras

            string sql = "IF  EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[Expediente_accion_comentario]') AND type in (N'U')) DROP TABLE [dbo].[Expediente_accion_comentario]";
            db.ExecuteStoreCommand(sql);
            // Drops go from dependent tables to the tables they reference: the comment and
            // document tables, then Expediente_accion, Expediente, Tipo_expediente_accion, and
            // finally Tipos_expediente and Accion. SQL Server refuses to drop a table that a
            // foreign key still references. The IF EXISTS test on user tables (type U) turns each
            // drop into a no-op when the table is absent.
            sql = "IF  EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[Expediente_accion_documento]') AND type in (N'U')) DROP TABLE [dbo].[Expediente_accion_documento]";
            db.ExecuteStoreCommand(sql);
            sql = "IF  EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[Expediente_accion]') AND type in (N'U')) DROP TABLE [dbo].[Expediente_accion]";
            db.ExecuteStoreCommand(sql);
            sql = "IF  EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[Expediente]') AND type in (N'U')) DROP TABLE [dbo].[Expediente]";
            db.ExecuteStoreCommand(sql);
            sql = "IF  EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[Tipo_expediente_accion]') AND type in (N'U')) DROP TABLE [dbo].[Tipo_expediente_accion]";
            db.ExecuteStoreCommand(sql);
            sql = "IF  EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[Tipos_expediente]') AND type in (N'U')) DROP TABLE [dbo].[Tipos_expediente]";
            db.ExecuteStoreCommand(sql);
            sql = "IF  EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[Accion]') AND type in (N'U')) DROP TABLE [dbo].[Accion]";
            db.ExecuteStoreCommand(sql);


            // Creation order follows the references: Tipos_expediente and Accion come before
            // Expediente and the link tables, because each FOREIGN KEY needs its target table and
            // primary key to exist already.
            sql = @"CREATE TABLE Tipos_expediente ( 
				Id smallint NOT NULL,
				Descripcion nvarchar(200) NULL,
				Descripcion_corta nvarchar(50) NULL,
				Fecha_caducidad datetime NULL)";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE Tipos_expediente  ADD CONSTRAINT PK_Tipos_expediente PRIMARY KEY CLUSTERED (Id)";
            db.ExecuteStoreCommand(sql);

            sql = @"CREATE TABLE Expediente ( 
	            Id uniqueidentifier NOT NULL,
	            Serie nvarchar(4) NOT NULL,
	            Numero bigint NOT NULL,
	            Fecha_apertura datetime NOT NULL,
	            Fecha_finalizacion datetime NULL,
	            Fk_tipo_expediente smallint NOT NULL,
	            Fk_persona nvarchar(15) NOT NULL)";
            db.ExecuteStoreCommand(sql);
            // No two rows may share the same Serie and Numero pair; for example, a second row with
            // the same series and number 15 is rejected. The GUID Id stays the key that other
            // tables reference.
            sql = @"CREATE UNIQUE INDEX IX_SerieNumero ON Expediente (Serie ASC, Numero ASC)";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE Expediente ADD CONSTRAINT PK_Expediente PRIMARY KEY CLUSTERED (Id)";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE Expediente ADD CONSTRAINT FK_Expediente_tipos_expediente FOREIGN KEY (Fk_tipo_expediente) REFERENCES Tipos_expediente (Id)";
            db.ExecuteStoreCommand(sql);
            // Fk_persona is NOT NULL, so every expediente must point at an existing
            // Personas.Codigo.
            sql = @"ALTER TABLE Expediente ADD CONSTRAINT FK_Expediente_personas FOREIGN KEY (Fk_persona) REFERENCES Personas (Codigo)";
            db.ExecuteStoreCommand(sql);

            // Accion and Expediente_accion use identity(1,1), so the database assigns Ids 1, 2, 3
            // and so on, and inserts must not supply them.
            sql = @"CREATE TABLE Accion ( 
	            Id bigint identity(1,1)  NOT NULL,
	            Descripcion nvarchar(300) NULL,
	            Formato_datos_accion tinyint NOT NULL)";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE Accion ADD CONSTRAINT PK_Accion PRIMARY KEY CLUSTERED (Id)";
            db.ExecuteStoreCommand(sql);

            // Both foreign keys of Expediente_accion are added after its primary key, and they
            // reference Accion and Expediente, which are created above.
            sql = @"CREATE TABLE Expediente_accion ( 
	            Id bigint identity(1,1)  NOT NULL,
	            Fk_expediente uniqueidentifier NOT NULL,
	            Fk_accion bigint NOT NULL,
	            Valor nvarchar(50) NULL,
	            Propuesta_correccion_cliente nvarchar(1000) NULL,
	            Fecha_limite datetime NULL,
	            Status smallint NULL,
	            Comentario_status nvarchar(500) NULL,
	            Notas_auditor nvarchar(500) NULL,
	            Fecha_realizacion_accion_correctora datetime NULL,
	            Usuario_modificacion nvarchar(15) NULL,
	            Fecha_modificacion datetime NULL)";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE Expediente_accion ADD CONSTRAINT PK_Expediente_accion PRIMARY KEY CLUSTERED (Id)";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE Expediente_accion ADD CONSTRAINT FK_expediente_accion_accion FOREIGN KEY (Fk_accion) REFERENCES Accion (Id)";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE Expediente_accion ADD CONSTRAINT FK_expediente_accion_expediente FOREIGN KEY (Fk_expediente) REFERENCES Expediente (Id)";
            db.ExecuteStoreCommand(sql);

            // Id here has no IDENTITY, so inserts must supply it, and Es_acta is binary(10) with
            // default 0. Both are replaced later: 16/08 and 19/08 turn Es_acta into bit, and 18/08
            // recreates the table with an IDENTITY Id.
            sql = @"CREATE TABLE Expediente_tareas_generales ( 
	            Id bigint NOT NULL,
	            Descripcion nvarchar(200) NULL,
	            Envio_correo bit DEFAULT 0 NOT NULL,
	            Conlleva_documento bit DEFAULT 0 NOT NULL,
	            Publico bit DEFAULT 0 NOT NULL,
	            Es_acta binary(10) DEFAULT 0 NOT NULL)";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE Expediente_tareas_generales ADD CONSTRAINT PK_Expediente_tareas_generales PRIMARY KEY CLUSTERED (Id)";
            db.ExecuteStoreCommand(sql);

            // Expediente_tarea's Id also has no IDENTITY. It is the key that the comment and
            // document tables below reference.
            sql = @"CREATE TABLE Expediente_tarea ( 
	            Id bigint NOT NULL,
	            Fk_expediente uniqueidentifier NOT NULL,
	            Fk_tarea bigint NOT NULL,
	            Cerrada bit DEFAULT 0 NOT NULL,
	            Validada bit DEFAULT 0 NOT NULL,
	            Respuesta_cliente bit DEFAULT 0 NOT NULL)";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE Expediente_tarea ADD CONSTRAINT PK_Expediente_tarea PRIMARY KEY CLUSTERED (Id)";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE Expediente_tarea ADD CONSTRAINT Fk_expediente_tarea_expediente FOREIGN KEY (Fk_expediente) REFERENCES Expediente (Id)";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE Expediente_tarea ADD CONSTRAINT Fk_expediente_tarea_tarea FOREIGN KEY (Fk_tarea) REFERENCES Expediente_tareas_generales (Id)";
            db.ExecuteStoreCommand(sql);

            // Tipos_expediente_tareas is a link table whose composite primary key allows each task
            // only once per expediente type.
            sql = @"CREATE TABLE Tipos_expediente_tareas ( 
	            Fk_tipo_expediente smallint NOT NULL,
	            Fk_expediente_tarea bigint NOT NULL)";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE Tipos_expediente_tareas ADD CONSTRAINT PK_Tipos_expediente_tareas PRIMARY KEY CLUSTERED (Fk_tipo_expediente, Fk_expediente_tarea)";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE Tipos_expediente_tareas ADD CONSTRAINT FK_Tipos_expediente_tareas_tipo_expediente FOREIGN KEY (Fk_tipo_expediente) REFERENCES Tipos_expediente (Id)";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE Tipos_expediente_tareas ADD CONSTRAINT FK_Tipos_expediente_tareas_Expediente_tarea FOREIGN KEY (Fk_expediente_tarea) REFERENCES Expediente_tareas_generales (Id)";
            db.ExecuteStoreCommand(sql);

            // Follows the same pattern for actions per expediente type, with an optional
            // Orden_accion position.
            sql = @"CREATE TABLE Tipo_expediente_accion ( 
	            Fk_accion bigint NOT NULL,
	            Fk_tipo_expediente smallint NOT NULL,
	            Orden_accion smallint NULL)";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE Tipo_expediente_accion ADD CONSTRAINT PK_Accion_tipo_expediente PRIMARY KEY CLUSTERED (Fk_accion, Fk_tipo_expediente)";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE Tipo_expediente_accion ADD CONSTRAINT FK_Tipo_expediente_accion_accion FOREIGN KEY (Fk_accion) REFERENCES Accion (Id)";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE Tipo_expediente_accion ADD CONSTRAINT FK_Tipo_expediente_accion_tipo_expediente FOREIGN KEY (Fk_tipo_expediente) REFERENCES Tipos_expediente (Id)";
            db.ExecuteStoreCommand(sql);

            // The comment and document tables use identity Ids and reference Expediente_tarea, so
            // they must be created after it.
            sql = @"CREATE TABLE Expediente_tarea_comentario ( 
	            Id bigint identity(1,1)  NOT NULL,
	            Fk_expediente_tarea bigint NOT NULL,
	            Usuario nvarchar(15) NOT NULL,
	            Fecha datetime NOT NULL,
	            Comentario nvarchar(500) NULL
            )";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE Expediente_tarea_comentario ADD CONSTRAINT PK_Expediente_tarea_comentario PRIMARY KEY CLUSTERED (Id)";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE Expediente_tarea_comentario ADD CONSTRAINT FK_Expediente_tarea_comentario_expediente_tarea FOREIGN KEY (Fk_expediente_tarea) REFERENCES Expediente_tarea (Id)";
            db.ExecuteStoreCommand(sql);

            sql = @"CREATE TABLE Expediente_tarea_documento ( 
	            Id bigint identity(1,1)  NOT NULL,
	            Fk_expediente_tarea bigint NOT NULL,
	            Fecha datetime NOT NULL,
	            Ruta_documento nvarchar(200) NULL,
	            Usuario nvarchar(15) NULL)";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE Expediente_tarea_documento ADD CONSTRAINT PK_Expediente_tarea_documento PRIMARY KEY CLUSTERED (Id)";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE Expediente_tarea_documento ADD CONSTRAINT FK_Expediente_tarea_documento_expediente_tarea FOREIGN KEY (Fk_expediente_tarea) REFERENCES Expediente_tarea (Id)";
            db.ExecuteStoreCommand(sql);
        }


        /// <summary>
        /// Adds a series table and ties Expediente.Serie to it. The new table starts empty and the
        /// foreign key is checked against existing rows, so the last statement succeeds only while
        /// Expediente holds no rows.
        /// </summary>
        [FechaActualizacion("13/08/2014")]
        public void Actualizacion_2014_08_13_1()
        {
            ///Actualización de estructuras

            string sql = "IF  EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[Series_expedientes]') AND type in (N'U')) DROP TABLE [dbo].[Series_expedientes]";
            db.ExecuteStoreCommand(sql);

            // Serie is nvarchar(4) NOT NULL, matching Expediente.Serie, because a foreign key
            // needs the same type and length on both sides.
            sql = @"CREATE TABLE [dbo].[Series_expedientes](
	                [Serie] [nvarchar](4) NOT NULL,
	                [Descripcion] [nvarchar](100) NULL,
	                [Ultimo_numero] [bigint] NULL,
                 CONSTRAINT [PK_Series_expedientes] PRIMARY KEY CLUSTERED 
                (
	                [Serie] ASC
                )WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
                ) ON [PRIMARY]";
            db.ExecuteStoreCommand(sql);



            sql = @"ALTER TABLE Expediente ADD CONSTRAINT FK_Expediente_Series_expedientes FOREIGN KEY (Serie) REFERENCES Series_expedientes (Serie)";
            db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Creates Accion_opciones, holding options per action. ON DELETE CASCADE means deleting an
        /// Accion row also deletes its options. Fk_accion is nullable, so an option row may have no
        /// action.
        /// </summary>
        [FechaActualizacion("14/08/2014")]
        public void Actualizacion_2014_08_14_1()
        {
            ///Actualización de estructuras

            string sql = @"CREATE TABLE [dbo].[Accion_opciones](
	            [Id] [bigint] IDENTITY(1,1) NOT NULL,
                [Fk_accion] [bigint] NULL,
	            [Descripcion] [nvarchar](100) NULL	            
             CONSTRAINT [PK_Accion_opciones] PRIMARY KEY CLUSTERED 
            (
	            [Id] ASC
            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
            ) ON [PRIMARY]";
            db.ExecuteStoreCommand(sql);


            sql = @"ALTER TABLE [dbo].[Accion_opciones]  WITH CHECK ADD  CONSTRAINT [FK_Accion_opciones_Accion] FOREIGN KEY([Fk_accion])
                REFERENCES [dbo].[Accion] ([Id])
                ON UPDATE CASCADE ON DELETE CASCADE";
            db.ExecuteStoreCommand(sql);

            // CHECK CONSTRAINT enables the foreign key so that later inserts and updates are
            // enforced. It was already created WITH CHECK, so this step confirms that state.
            sql = @"ALTER TABLE [dbo].[Accion_opciones] CHECK CONSTRAINT [FK_Accion_opciones_Accion]";
            db.ExecuteStoreCommand(sql);
        }


        /// <summary>
        /// Adds a Desc_corta column to Accion and an Orden column to Tipos_expediente_tareas.
        /// </summary>
        [FechaActualizacion("15/08/2014")]
        public void Actualizacion_2014_08_15_1()
        {
            ///Actualización de estructuras

            string sql = @"ALTER TABLE [dbo].[Accion] ADD Desc_corta nvarchar(50)";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE [dbo].[Tipos_expediente_tareas] ADD Orden smallint";
            db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Converts Es_acta on Expediente_tareas_generales from binary(10) to bit. SQL Server
        /// refuses to drop a column while a default constraint is bound to it, and the default
        /// created with the table was unnamed. Its generated name must therefore be looked up
        /// first, and the steps must run as lookup, drop constraint, drop column, add column.
        /// </summary>
        [FechaActualizacion("16/08/2014")]
        public void Actualizacion_2014_08_16_1()
        {
            ///Actualización de estructuras

            string sql = @"SELECT [name] FROM sys.default_constraints WHERE [parent_object_id] = OBJECT_ID ('Expediente_tareas_generales') AND name like '%DF__Expedient__Es_ac%'";
            // SQL Server names unnamed defaults DF__ plus shortened table and column names and a
            // generated suffix, so the name is matched with LIKE. Each underscore in the pattern
            // matches any single character.
            List<string>l=db.ExecuteStoreQuery<string>(sql);
            // Doubling any ']' keeps the name a valid bracketed identifier, so a]b becomes [a]]b].
            // Only the first matching name is used.
            sql = "ALTER TABLE dbo.Expediente_tareas_generales DROP CONSTRAINT [" + l.FirstOrDefault()?.Replace("]", "]]") + "]";
            db.ExecuteStoreCommand(sql);
            sql = "ALTER TABLE Expediente_tareas_generales DROP COLUMN Es_acta";
            db.ExecuteStoreCommand(sql);
            // Adding a NOT NULL column with DEFAULT 0 fills every existing row with 0, so no
            // separate update is needed. The new default is again system-named.
            sql = "ALTER TABLE Expediente_tareas_generales ADD Es_acta bit NOT NULL DEFAULT 0";
            db.ExecuteStoreCommand(sql);
        }


        /// <summary>
        /// Gives every row of seven sales and purchase document tables a fresh GUID in Id,
        /// overwriting the values already there, and then makes Id unique on each table. The
        /// updates must come before the indexes. NEWID() is evaluated per row, so after the update
        /// no two rows share an Id and each unique index can be built.
        /// </summary>
        [FechaActualizacion("17/08/2014")]
        public void Actualizacion_2014_08_17()
        {
            ///Actualización de estructuras

            string sql = @"update facturas_venta SET Id=NEWID()";
            db.ExecuteStoreCommand(sql);

            sql = @"update alb_venta SET Id=NEWID()";
            db.ExecuteStoreCommand(sql);
            sql = @"update Ped_venta SET Id=NEWID()";
            db.ExecuteStoreCommand(sql);
            sql = @"update Pres_venta SET Id=NEWID()";
            db.ExecuteStoreCommand(sql);
            sql = @"update Ped_compra SET Id=NEWID()";
            db.ExecuteStoreCommand(sql);
            sql = @"update Alb_compra SET Id=NEWID()";
            db.ExecuteStoreCommand(sql);
            sql = @"update Fac_compra SET Id=NEWID()";
            db.ExecuteStoreCommand(sql);


            // The index is nonclustered, so the table's physical row order is not changed.
            // IGNORE_DUP_KEY = OFF makes an insert with a duplicate Id fail instead of being
            // skipped.
            sql = @"CREATE UNIQUE NONCLUSTERED INDEX IX_Facturas_venta ON dbo.Facturas_venta (Id)
                    WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(sql);

            sql = @"CREATE UNIQUE NONCLUSTERED INDEX IX_Alb_venta ON dbo.Alb_venta (Id)
                    WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(sql);

            sql = @"CREATE UNIQUE NONCLUSTERED INDEX IX_Ped_venta ON dbo.Ped_venta (Id)
                    WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(sql);

            sql = @"CREATE UNIQUE NONCLUSTERED INDEX IX_Pres_venta ON dbo.Pres_venta (Id)
                    WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(sql);

            sql = @"CREATE UNIQUE NONCLUSTERED INDEX IX_Ped_compra ON dbo.Ped_compra (Id)
                    WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(sql);

            sql = @"CREATE UNIQUE NONCLUSTERED INDEX IX_Alb_compra ON dbo.Alb_compra (Id)
                    WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(sql);

            sql = @"CREATE UNIQUE NONCLUSTERED INDEX IX_Fac_compra ON dbo.Fac_compra (Id)
                    WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(sql);

        }

    /// <summary>
    /// Recreates Expediente_tareas_generales so that its Id becomes IDENTITY(1,1). Both foreign
    /// keys that reference the table are dropped first, because a referenced table cannot be
    /// dropped, and they are re-added at the end against the new table. Rows in the old table are
    /// lost. Re-adding the keys then checks existing Expediente_tarea and Tipos_expediente_tareas
    /// rows against the new, empty table.
    /// </summary>
    [FechaActualizacion("18/08/2014")]
        public void Actualizacion_2014_08_18_1()
        {
            ///Actualización de estructuras

            string sql = "ALTER TABLE Tipos_expediente_tareas DROP CONSTRAINT FK_Tipos_expediente_tareas_Expediente_tarea";
            db.ExecuteStoreCommand(sql);
            sql = "ALTER TABLE Expediente_tarea DROP CONSTRAINT Fk_expediente_tarea_tarea";
            db.ExecuteStoreCommand(sql);
            sql = "DROP TABLE [dbo].[Expediente_tareas_generales]";
            db.ExecuteStoreCommand(sql);

            // This definition brings Es_acta back as binary(10) with an unnamed default, replacing
            // the bit column made on 16/08. The next method converts it again.
            sql = @"CREATE TABLE Expediente_tareas_generales ( 
	            Id bigint IDENTITY(1,1) NOT NULL,
	            Descripcion nvarchar(200) NULL,
	            Envio_correo bit DEFAULT 0 NOT NULL,
	            Conlleva_documento bit DEFAULT 0 NOT NULL,
	            Publico bit DEFAULT 0 NOT NULL,
	            Es_acta binary(10) DEFAULT 0 NOT NULL)";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE Expediente_tareas_generales ADD CONSTRAINT PK_Expediente_tareas_generales PRIMARY KEY CLUSTERED (Id)";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE Expediente_tarea ADD CONSTRAINT Fk_expediente_tarea_tarea FOREIGN KEY (Fk_tarea) REFERENCES Expediente_tareas_generales (Id)";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE Tipos_expediente_tareas ADD CONSTRAINT FK_Tipos_expediente_tareas_Expediente_tarea FOREIGN KEY (Fk_expediente_tarea) REFERENCES Expediente_tareas_generales (Id)";
            db.ExecuteStoreCommand(sql);
        }


       /// <summary>
       /// Repeats the 16/08 steps to turn the recreated Es_acta back into bit. A fresh lookup is
       /// needed because the recreated table's default has a newly generated name.
       /// </summary>
       [FechaActualizacion("19/08/2014")]
        public void Actualizacion_2014_08_19_1()
        {
            ///Actualización de estructuras

            string sql = @"SELECT [name] FROM sys.default_constraints WHERE [parent_object_id] = OBJECT_ID ('Expediente_tareas_generales') AND name like '%DF__Expedient__Es_ac%'";
            // As on 16/08, the first matching default constraint name is taken and bracket-escaped
            // before being dropped.
            List<string> l = db.ExecuteStoreQuery<string>(sql);
            sql = "ALTER TABLE dbo.Expediente_tareas_generales DROP CONSTRAINT [" + l.FirstOrDefault()?.Replace("]", "]]") + "]";
            db.ExecuteStoreCommand(sql);
            sql = "ALTER TABLE Expediente_tareas_generales DROP COLUMN Es_acta";
            db.ExecuteStoreCommand(sql);
            sql = "ALTER TABLE Expediente_tareas_generales ADD Es_acta bit NOT NULL DEFAULT 0";
            db.ExecuteStoreCommand(sql);
        }


     /// <summary>
     /// Adds a section table and lets each Tipo_expediente_accion row optionally belong to a
     /// section, with a free-text Orden_texto. Expediente_seccion must exist with its primary key
     /// before the foreign key can reference Codigo. Existing Tipo_expediente_accion rows get NULL,
     /// which the key accepts.
     /// </summary>
     [FechaActualizacion("20/08/2014")]
        public void Actualizacion_2014_08_20_1()
        {
            ///Actualización de estructuras

            string sql = @"CREATE TABLE Expediente_seccion (Codigo smallint NOT NULL,Descripcion nvarchar(150) NULL)";
            db.ExecuteStoreCommand(sql);
            sql = "ALTER TABLE Expediente_seccion ADD CONSTRAINT PK_Expediente_seccion PRIMARY KEY CLUSTERED (Codigo)";
            db.ExecuteStoreCommand(sql);


            sql = @"ALTER TABLE Tipo_expediente_accion add Fk_expediente_seccion smallint NULL, Orden_texto nvarchar(20) NULL";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE Tipo_expediente_accion ADD CONSTRAINT FK_Tipo_expediente_accion_Expediente_seccion 
                    FOREIGN KEY (Fk_expediente_seccion) REFERENCES Expediente_seccion (Codigo)";
            db.ExecuteStoreCommand(sql);
            
        }

        /// <summary>
        /// Adds an Observaciones column of up to 1000 characters to Hoja_carga_linea.
        /// </summary>
        [FechaActualizacion("21/08/2014")]
        public void Actualizacion_2014_08_21_1()
        {
            ///Actualización de estructuras

            string sql = @"ALTER TABLE Hoja_carga_linea ADD Observaciones nvarchar(1000)";
            db.ExecuteStoreCommand(sql);
            
        }

        /// <summary>
        /// Adds three nullable nvarchar(100) columns to Parametros in a single ALTER, one each for
        /// invoices, delivery notes and orders on the purchase side.
        /// </summary>
        [FechaActualizacion("22/08/2014")]
        public void Actualizacion_2014_08_22_1()
        {
            ///Actualización de estructuras

            string sql = @"ALTER TABLE dbo.Parametros ADD
	        rpt_facturas_compra nvarchar(100) NULL,
            rpt_albaranes_compra nvarchar(100) NULL,
            rpt_pedidos_compra nvarchar(100) Null";

            db.ExecuteStoreCommand(sql);
            
        }

        /// <summary>
        /// Adds Estado_facturacion to Alb_venta and Alb_compra as tinyint NOT NULL DEFAULT(0).
        /// Existing rows are filled with 0, and tinyint limits values to 0 through 255.
        /// </summary>
        [FechaActualizacion("23/08/2014")]
        public void Actualizacion_2014_08_23_1()
        {
            ///Actualización de estructuras

            string sql = @"ALTER TABLE Alb_venta ADD Estado_facturacion tinyint NOT NULL DEFAULT(0)";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE Alb_compra ADD Estado_facturacion tinyint NOT NULL DEFAULT(0)";
            db.ExecuteStoreCommand(sql);

            
        }

        /// <summary>
        /// Adds a nullable decimal(15,2) Importe_entrega_cuenta to Facturas_venta, the same type as
        /// Importe_entregado_a_cuenta added to Alb_venta on 10/08.
        /// </summary>
        [FechaActualizacion("24/08/2014")]
        public void Actualizacion_2014_08_24_1()
        {
            ///Actualización de estructuras

            string sql = @"ALTER TABLE Facturas_venta ADD Importe_entrega_cuenta decimal(15,2) NULL";
            db.ExecuteStoreCommand(sql);

        }
        
    }
}
