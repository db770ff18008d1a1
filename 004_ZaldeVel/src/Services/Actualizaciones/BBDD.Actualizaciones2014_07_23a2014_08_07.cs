/*
 * Schema-update steps for a SQL Server database. Each step is a public method of the partial BBDD
 * class that builds T-SQL text in a local string and passes it, one statement at a time, to
 * db.ExecuteStoreCommand. The steps create the book-register tables (Libros, its code lookup
 * tables, then Libros_movimientos with its foreign keys), reshape them, add columns to Personas,
 * Solsavik, orders, delivery notes and invoices, and backfill some values. Later methods depend on
 * objects made by earlier ones. Within each method, a table and its primary key are always created
 * before any foreign key points at it. No statement checks whether its object already exists, so
 * running a method again against an already updated database fails at its first CREATE or ADD.
 */
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.Services.Actualizaciones;

public partial class BBDD
{
    /*******************
     *  - Nuevo script de actualización de base de datos.
     *  - Nueva tabla libros.
     **************************************************/
    [FechaActualizacion("23/07/2014")]
    public void Actualizacion_2014_07_23_1()
    {
        // Tabla Libros
        string SqlTabLibros = @"CREATE TABLE [dbo].[Libros](
	[Codigo] [int] NOT NULL,
	[Descripcion] [nvarchar](200) NULL
 CONSTRAINT [PK_Libros] PRIMARY KEY CLUSTERED 
(
	[Codigo] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]";
        // Codigo is int here, while the lookup tables below use short nvarchar codes;
        // Libros_movimientos.Fk_libro is declared int to match, since a foreign key column must
        // have the same type as the key it references.
        db.ExecuteStoreCommand(SqlTabLibros);

        // Tabla Libros_clase_doc_acomp
        string SqlTabLibrosClaseDocAcomp = @"CREATE TABLE dbo.Libros_clase_doc_acomp
	(
	Codigo nvarchar(10) NOT NULL,
	Descripcion nvarchar(300) NULL
	)  ON [PRIMARY]";
        // The table is created without a key and gets it from the next statement; that key must
        // exist before Libros_movimientos can declare a foreign key to
        // Libros_clase_doc_acomp.Codigo.
        db.ExecuteStoreCommand(SqlTabLibrosClaseDocAcomp);
        // The same local is reused; each ExecuteStoreCommand call here sends exactly one
        // statement.
        SqlTabLibrosClaseDocAcomp = @"ALTER TABLE dbo.Libros_clase_doc_acomp ADD CONSTRAINT
	PK_Libros_clase_doc_acomp PRIMARY KEY CLUSTERED 
	(
	Codigo
	) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
        db.ExecuteStoreCommand(SqlTabLibrosClaseDocAcomp);

        // Tabla Libros_color
        string SqlTabLibrosColor = @"CREATE TABLE dbo.Libros_color
	(
	Codigo nvarchar(2) NOT NULL,
	Descripcion nvarchar(100) NULL
	)  ON [PRIMARY]";
        // nvarchar(2) limits codes to two characters, and Libros_movimientos.Fk_color is declared
        // nvarchar(2) to match.
        db.ExecuteStoreCommand(SqlTabLibrosColor);
        SqlTabLibrosColor = @"ALTER TABLE dbo.Libros_color ADD CONSTRAINT
	PK_Libros_color PRIMARY KEY CLUSTERED 
	(
	Codigo
	) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
        db.ExecuteStoreCommand(SqlTabLibrosColor);

        // Tabla Libros_categorias
        string SqlTabLibrosCategorias = @"CREATE TABLE dbo.Libros_categorias
	(
	Codigo nvarchar(2) NOT NULL,
	Descripcion nvarchar(100) NULL
	)  ON [PRIMARY]";
        db.ExecuteStoreCommand(SqlTabLibrosCategorias);
        SqlTabLibrosCategorias = @"ALTER TABLE dbo.Libros_categorias ADD CONSTRAINT
	PK_Libros_categorias PRIMARY KEY CLUSTERED 
	(
	Codigo
	) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
        db.ExecuteStoreCommand(SqlTabLibrosCategorias);

        // Tabla Libros_formatos
        string SqlTabLibrosFormatos = @"CREATE TABLE dbo.Libros_formatos
	(
	Codigo nvarchar(2) NOT NULL,
	Descripcion nvarchar(100) NULL
	)  ON [PRIMARY]";
        db.ExecuteStoreCommand(SqlTabLibrosFormatos);
        SqlTabLibrosFormatos = @"ALTER TABLE dbo.Libros_formatos ADD CONSTRAINT
	PK_Libros_formatos PRIMARY KEY CLUSTERED 
	(
	Codigo
	) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
        db.ExecuteStoreCommand(SqlTabLibrosFormatos);

        // Tabla Libros_tipos_movimientos
        string SqlTabLibrosTiposMovimientos = @"CREATE TABLE [dbo].[Libros_tipos_movimientos](
	[Codigo] [nvarchar](4) NOT NULL,
	[Descripcion] [nvarchar](200) NULL,
 CONSTRAINT [PK_Libros_tipos_movimientos] PRIMARY KEY CLUSTERED 
(
	[Codigo] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]";
        // The key is declared inline, so one statement is enough; nvarchar(4) matches
        // Fk_tipo_movimiento, first in Libros_movimientos and later in Libros_grupo_mov.
        db.ExecuteStoreCommand(SqlTabLibrosTiposMovimientos);

        // Tabla Libros_manipulaciones
        string SqlTabLibrosManipulaciones = @"CREATE TABLE dbo.Libros_manipulaciones
	(
	Codigo nvarchar(2) NOT NULL,
	Descripcion nvarchar(200) NULL
	)  ON [PRIMARY]";
        db.ExecuteStoreCommand(SqlTabLibrosManipulaciones);
        SqlTabLibrosManipulaciones = @"ALTER TABLE dbo.Libros_manipulaciones ADD CONSTRAINT
	PK_Libros_manipulaciones PRIMARY KEY CLUSTERED 
	(
	Codigo
	) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
        db.ExecuteStoreCommand(SqlTabLibrosManipulaciones);

        // Tabla Libros_tipos_practicas
        string SqlTabLibrosTiposPracticas = @"CREATE TABLE dbo.Libros_tipos_practicas
	(
	Codigo nvarchar(2) NOT NULL,
	Descripcion nvarchar(200) NULL
	)  ON [PRIMARY]";
        // Keyed by the next statement so that Libros_movimientos.Fk_tipo_practica, nvarchar(2),
        // can reference it.
        db.ExecuteStoreCommand(SqlTabLibrosTiposPracticas);
        SqlTabLibrosTiposPracticas = @"ALTER TABLE dbo.Libros_tipos_practicas ADD CONSTRAINT
	PK_Libros_tipos_practicas PRIMARY KEY CLUSTERED 
	(
	Codigo
	) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
        db.ExecuteStoreCommand(SqlTabLibrosTiposPracticas);

    }


        /******************* Fn 24/07/2014 11:38 *******************
         * - Nueva tabla de relaciones de personas
         *****************************************************************/
        [FechaActualizacion("24/07/2014")]
        public void Actualizacion_2014_07_24_1()
        {
            // Tabla Relacion_personas
            string sql = @"CREATE TABLE [dbo].[Relacion_personas](
               [Id] [bigint] IDENTITY(1,1) NOT NULL,
               [Fk_persona1] [nvarchar](15) NULL,
               [Fk_persona2] [nvarchar](15) NULL,
               [Tipo_realacion] [smallint] NULL,
               [Porcentaje_particion] [decimal](5, 2) NULL,
               [Notas] [nvarchar](500) NULL
            CONSTRAINT [PK_Relacion_personas] PRIMARY KEY CLUSTERED 
           (
               [Id] ASC
           )WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
           ) ON [PRIMARY]";
            // Id is IDENTITY(1,1), so the server numbers rows 1, 2, 3… and inserts must not supply
            // it; Porcentaje_particion decimal(5,2) holds at most 999.99.
            db.ExecuteStoreCommand(sql);

            // WITH CHECK validates existing rows when the constraint is added; the table is new
            // and empty, so this can only fail if Personas or a key on its Codigo column is
            // absent.
            sql = @"ALTER TABLE [dbo].[Relacion_personas]  WITH CHECK ADD  CONSTRAINT [FK_Relacion_personas_Personas1] FOREIGN KEY([Fk_persona1])
                REFERENCES [dbo].[Personas] ([Codigo])";
            db.ExecuteStoreCommand(sql);

            // Sent as its own statement, CHECK CONSTRAINT enables the constraint for later inserts
            // and updates.
            sql = @"ALTER TABLE [dbo].[Relacion_personas] CHECK CONSTRAINT [FK_Relacion_personas_Personas1]";
            db.ExecuteStoreCommand(sql);

            // Both person columns are nullable, and a foreign key does not check NULLs, so a
            // relation row may leave either side empty.
            sql = @"ALTER TABLE [dbo].[Relacion_personas]  WITH CHECK ADD  CONSTRAINT [FK_Relacion_personas_Personas2] FOREIGN KEY([Fk_persona2])
                REFERENCES [dbo].[Personas] ([Codigo])";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE [dbo].[Relacion_personas] CHECK CONSTRAINT [FK_Relacion_personas_Personas2]";
            db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// The lookup table is created first because Libros_movimientos, created next in this same
        /// method, ends with a foreign key to Zonas_vinicolas.Codigo.
        /// </summary>
        [FechaActualizacion("25/07/2014")]
        public void Actualizacion_2014_07_25_1()
        {
            string sql;
            sql = @"CREATE TABLE dbo.Zonas_vinicolas
                (
                Codigo nvarchar(10) NOT NULL,
                Descripcion nvarchar(100) NULL                
                CONSTRAINT [PK_Zonas_vinicolas] PRIMARY KEY CLUSTERED 
                (
                [Codigo] ASC
                )WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
                ) ON [PRIMARY]";
            // Tabla Zonas_vinicolas
            db.ExecuteStoreCommand(sql);

            // Id is uniqueidentifier with no default, so whoever inserts a movement must supply
            // it; the table is created without a key, which the next statement adds.
            sql = @"CREATE TABLE dbo.Libros_movimientos
                (
                Id uniqueidentifier NOT NULL,
                Movimiento bigint NULL,
                Fk_libro int NULL,
                Orden bigint NULL,
                Fk_tipo_movimiento nvarchar(4) NULL,
                Fecha datetime NULL,
                Fk_clase_doc_acomp nvarchar(10) NULL,
                Fecha_doc_acomp datetime NULL,
                Numero_doc_acomp nvarchar(20) NULL,
                Numero_control_validacion nvarchar(20) NULL,
                Tipo_producto nvarchar(100) NULL,
                Fk_persona nvarchar(15) NULL,
                Fk_municipio uniqueidentifier NULL,
                Municipio_descripcion nvarchar(200) NULL,
                Fk_denom_origen smallint NULL,
                Fk_color nvarchar(2) NULL,
                Fk_variedad nvarchar(15) NULL,
                Añada int NULL,
                Grado_adquirido decimal(5, 2) NULL,
                Grado_total decimal(5, 2) NULL,
                Fk_zona_vinicola nvarchar(10) NULL,
                Cantidad_entrada decimal(15, 2) NULL,
                Fk_almacen nvarchar(15) NULL,
                Acidez_total decimal(5, 2) NULL,
                Hierro_calcio decimal(5, 2) NULL,
                Dosis decimal(5, 2) NULL,
                Cantidad_mermas decimal(15, 2) NULL,
                Cantidad_final decimal(15, 2) NULL,
                Cantidad_Posos decimal(15, 2) NULL,
                Otros nvarchar(500) NULL,
                Numero_registro nvarchar(30) NULL,
                Lote nvarchar(20) NULL,
                Capacidad_unitaria decimal(15, 2) NULL,
                Numero_botellas int NULL,
                Fecha_cualificacion datetime NULL,
                Q_D nvarchar(1) NULL,
                Numero_doc_certificacion nvarchar(20) NULL,
                Tipo_prod_azucar_resifual nvarchar(50) NULL,
                Fk_tipo_practica nvarchar(2) NULL,
                Fk_id_origen uniqueidentifier NULL
                )  ON [PRIMARY]";
            db.ExecuteStoreCommand(sql);

            // Must come before the self-referencing foreign key below, because Fk_id_origen can
            // only reference Id once Id is the primary key.
            sql = @"ALTER TABLE dbo.Libros_movimientos ADD CONSTRAINT
                PK_Libros_movimientos PRIMARY KEY CLUSTERED 
                (
                Id
                ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(sql);

            // References Libros from Actualizacion_2014_07_23_1, which must already have run; with
            // NO ACTION, deleting or re-keying a Libros row is refused while any movement points
            // at it.
            sql = @"ALTER TABLE dbo.Libros_movimientos ADD CONSTRAINT
                FK_Libros_movimientos_Libros FOREIGN KEY
                (
                Fk_libro
                ) REFERENCES dbo.Libros
                (
                Codigo
                ) ON UPDATE  NO ACTION 
                ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Libros_movimientos ADD CONSTRAINT
                FK_Libros_movimientos_Libros_tipos_movimientos FOREIGN KEY
                (
                Fk_tipo_movimiento
                ) REFERENCES dbo.Libros_tipos_movimientos
                (
                Codigo
                ) ON UPDATE  NO ACTION 
                ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Libros_movimientos ADD CONSTRAINT
                FK_Libros_movimientos_Libros_clase_doc_acomp FOREIGN KEY
                (
                Fk_clase_doc_acomp
                ) REFERENCES dbo.Libros_clase_doc_acomp
                (
                Codigo
                ) ON UPDATE  NO ACTION 
                ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sql);

            // Personas, Municipios, Denom_origen, Articulos and Almacenes are not created here;
            // each must already exist with a key whose type matches its column: nvarchar(15),
            // uniqueidentifier, smallint, nvarchar(15), nvarchar(15).
            sql = @"ALTER TABLE dbo.Libros_movimientos ADD CONSTRAINT
                FK_Libros_movimientos_Personas FOREIGN KEY
                (
                Fk_persona
                ) REFERENCES dbo.Personas
                (
                Codigo
                ) ON UPDATE  NO ACTION 
                ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Libros_movimientos ADD CONSTRAINT
                FK_Libros_movimientos_Municipios FOREIGN KEY
                (
                Fk_municipio
                ) REFERENCES dbo.Municipios
                (
                Id
                ) ON UPDATE  NO ACTION 
                ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Libros_movimientos ADD CONSTRAINT
                FK_Libros_movimientos_Denom_origen FOREIGN KEY
                (
                Fk_denom_origen
                ) REFERENCES dbo.Denom_origen
                (
                Codigo
                ) ON UPDATE  NO ACTION 
                ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Libros_movimientos ADD CONSTRAINT
                FK_Libros_movimientos_Libros_color FOREIGN KEY
                (
                Fk_color
                ) REFERENCES dbo.Libros_color
                (
                Codigo
                ) ON UPDATE  NO ACTION 
                ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Libros_movimientos ADD CONSTRAINT
                FK_Libros_movimientos_Articulos FOREIGN KEY
                (
                Fk_variedad
                ) REFERENCES dbo.Articulos
                (
                Codigo
                ) ON UPDATE  NO ACTION 
                ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Libros_movimientos ADD CONSTRAINT
                FK_Libros_movimientos_Almacenes FOREIGN KEY
                (
                Fk_almacen
                ) REFERENCES dbo.Almacenes
                (
                Codigo
                ) ON UPDATE  NO ACTION 
                ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Libros_movimientos ADD CONSTRAINT
                FK_Libros_movimientos_Libros_tipos_practicas FOREIGN KEY
                (
                Fk_tipo_practica
                ) REFERENCES dbo.Libros_tipos_practicas
                (
                Codigo
                ) ON UPDATE  NO ACTION 
                ON DELETE NO ACTION";
            db.ExecuteStoreCommand(sql);

            // A movement can point at another row of the same table through Fk_id_origen, with
            // NULL meaning no origin; NO ACTION blocks deleting a row that is still another row's
            // origin.
            sql = @"ALTER TABLE dbo.Libros_movimientos ADD CONSTRAINT
                FK_Libros_movimientos_Libros_movimientos FOREIGN KEY
                (
                Fk_id_origen
                ) REFERENCES dbo.Libros_movimientos
                (
                Id
                ) ON UPDATE  NO ACTION 
                ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sql);

            // Zonas_vinicolas was created at the start of this method, so this last constraint can
            // find its key.
            sql = @"ALTER TABLE dbo.Libros_movimientos ADD CONSTRAINT
                FK_Libros_movimientos_Zonas_vinicolas FOREIGN KEY
                (
                Fk_zona_vinicola
                ) REFERENCES dbo.Zonas_vinicolas
                (
                Codigo
                ) ON UPDATE  NO ACTION 
                ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sql);
        }

    [FechaActualizacion("26/07/2014")]
    public void Actualizacion_2014_07_26_1()
    {
        string sql;
        // Modificacion a la tabla Relacion_personas
        sql = @"ALTER TABLE Relacion_personas DROP COLUMN Notas";
        // Drops Notas; any text stored there is lost.
        db.ExecuteStoreCommand(sql);

        // Tipo_realacion (smallint) is replaced by dropping it and adding Tipo_relacion (int)
        // rather than renaming, so its values are not carried over and every existing row has NULL
        // in the new column.
        sql = @"ALTER TABLE Relacion_personas DROP COLUMN Tipo_realacion";
        db.ExecuteStoreCommand(sql);

        sql = @"ALTER TABLE Relacion_personas ADD Tipo_relacion int NULL";
        db.ExecuteStoreCommand(sql);
    }

    [FechaActualizacion("27/07/2014")]
    public void Actualizacion_2014_07_27_1()
    {
        string sql;

        sql = @" ALTER TABLE dbo.Libros_movimientos
	DROP CONSTRAINT FK_Libros_movimientos_Libros_tipos_movimientos";
        // The constraint has to go first, because SQL Server refuses to drop a column that a
        // foreign key constraint still depends on.
        db.ExecuteStoreCommand(sql);

        sql = @"ALTER TABLE dbo.Libros_movimientos
	DROP COLUMN Fk_tipo_movimiento";
        db.ExecuteStoreCommand(sql);
        // Crear tabla Libros_grupo_mov
        sql = @"CREATE TABLE dbo.Libros_grupo_mov
	(
	Movimiento bigint NOT NULL,
	Fecha datetime NULL,
	Fk_tipo_movimiento nvarchar(4) NULL,
	Observaciones nvarchar(1000) NULL
	)  ON [PRIMARY]";
        // The movement type dropped from Libros_movimientos reappears here, one value per
        // Movimiento group rather than per line.
        db.ExecuteStoreCommand(sql);
        
        sql = @"ALTER TABLE dbo.Libros_grupo_mov ADD CONSTRAINT
	PK_Libros_grupo_mov PRIMARY KEY CLUSTERED 
	(
	Movimiento
	) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
        db.ExecuteStoreCommand(sql);

        // Eliminar y crear campos y FKs de movimistos
        sql = @"EXECUTE sp_rename N'dbo.Libros_movimientos.Movimiento', N'Tmp_Fk_movimiento', 'COLUMN'";
        // Together with the next rename, this turns Movimiento into Fk_movimiento, keeping its
        // bigint type and its data.
        db.ExecuteStoreCommand(sql);

        sql = @"EXECUTE sp_rename N'dbo.Libros_movimientos.Tmp_Fk_movimiento', N'Fk_movimiento', 'COLUMN'";
        db.ExecuteStoreCommand(sql);

        sql = @"ALTER TABLE dbo.Libros_movimientos ADD CONSTRAINT
                FK_Libros_movimientos_Libros_grupo_mov FOREIGN KEY
                (
                Fk_movimiento
                ) REFERENCES dbo.Libros_grupo_mov
                (
                Movimiento
                ) ON UPDATE  NO ACTION 
                ON DELETE  NO ACTION ";
        // Libros_grupo_mov is brand new and empty, and a newly added foreign key is checked
        // against existing rows, so this succeeds only while every existing Fk_movimiento is NULL.
        db.ExecuteStoreCommand(sql);
    }

    [FechaActualizacion("28/07/2014")]
    public void Actualizacion_2014_07_28_1()
    {
        string sql;

        sql = @"ALTER TABLE Libros_movimientos ADD E_S nchar(1) NULL";
        // Adds a nullable one-character column; existing movements get NULL.
        db.ExecuteStoreCommand(sql);
    }

    [FechaActualizacion("29/07/2014")]
    public void Actualizacion_2014_07_29_1()
    {
        string sql;
        // Campo Linea en los movimient del libro
        sql = @"ALTER TABLE dbo.Libros_movimientos ADD Linea tinyint NULL";
        // tinyint holds 0 to 255, so one group can number at most 256 distinct lines.
        db.ExecuteStoreCommand(sql);
        // Indice de movimientos
        sql = @"CREATE UNIQUE NONCLUSTERED INDEX IX_Libros_movimientos ON dbo.Libros_movimientos
	(	Fk_movimiento,	Linea	) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
        // In a SQL Server unique index, NULLs compare equal. Right after the ADD above, every row
        // has Linea NULL, so two existing rows with the same Fk_movimiento (for example 7, NULL
        // twice) make this fail; afterwards, the lines of one group need distinct Linea values.
        db.ExecuteStoreCommand(sql);
    }


    [FechaActualizacion("30/07/2014")]
    public void Actualizacion_2014_07_30_1()
    {
        string sql;
        // Actualizar estado de persona
        sql = @"UPDATE Personas set Estado_codigo = 0 where Estado_descripcion = 'ACTIVO'";
        // Writes the numeric code from the description text; rows whose Estado_descripcion is
        // anything else, or NULL, keep their Estado_codigo.
        db.ExecuteStoreCommand(sql);

        sql = @"UPDATE Personas set Estado_codigo = 1 where Estado_descripcion = 'INACTIVO'";
        // The two updates touch disjoint sets of rows, so their order does not matter.
        db.ExecuteStoreCommand(sql);

        // Nuevos campos de rendimiento en la tabla Solsavik
        sql = @"ALTER TABLE Solsavik ADD Rendimiento decimal (7,4) NULL, Rendimiento_industrial decimal (7,4) NULL";
        // decimal(7,4) keeps four decimals and three integer digits, up to 999.9999; both columns
        // start NULL.
        db.ExecuteStoreCommand(sql);
    }

    [FechaActualizacion("31/07/2014")]
    public void Actualizacion_2014_07_31_1()
    {
        string sql;
        // Actualizar albaranes con el rendimiento industrial
        sql = @"update solsavik set Rendimiento_industrial =
            (select top 1 cast(replace(isnull(p.Valor,0), ',', '.') as decimal(7,4)) as Rendimiento from alb_liq_lin_param p
            inner join alb_liq_lin l
            on p.Serie = l.Serie and p.Numero = l.Numero and p.Linea = l.Linea
            where p.Serie = Serie_albaran and p.Numero = Numero_albaran and p.Parametro = 1020)";
        // For each solsavik row, the subquery finds a parameter 1020 on a line of the delivery
        // note named by Serie_albaran and Numero_albaran, turns a NULL Valor into 0, and swaps the
        // decimal comma for a point, so '0,8523' becomes 0.8523. With no match, the column is set
        // to NULL. TOP 1 has no ORDER BY, so when several lines carry the parameter, which one is
        // used is not fixed. Text that cannot be cast makes the whole update fail.
        db.ExecuteStoreCommand(sql);
        // Actualizar albaranes con el rendimiento
        sql = @"update solsavik set Rendimiento =
            (select top 1 cast(replace(isnull(p.Valor,0), ',', '.') as decimal(7,4)) as Rendimiento from alb_liq_lin_param p
            inner join alb_liq_lin l
            on p.Serie = l.Serie and p.Numero = l.Numero and p.Linea = l.Linea
            where p.Serie = Serie_albaran and p.Numero = Numero_albaran and p.Parametro = 1000)";
        // Same lookup with parameter 1000 written to Rendimiento; it is independent of the
        // previous update.
        db.ExecuteStoreCommand(sql);
    }

    [FechaActualizacion("01/08/2014")]
    public void Actualizacion_2014_08_01_1()
    {
        string sql;
        // Actualizar rendimiento industrial albaranes de los subalmacenes
        sql = @"update solsavik set Rendimiento_industrial = isnull(
            (select top 1 cast(replace(isnull(p.Valor,0), ',', '.') as decimal(7,4)) from alb_liq_lin_param p
            inner join alb_liq_lin l
            on p.Serie = l.Serie and p.Numero = l.Numero and p.Linea = l.Linea
            where p.Serie = Serie_albaran and p.Numero = Numero_albaran and p.Parametro = 1021), Rendimiento_industrial)";
        // isnull falls back to the column's current value, so only notes having a parameter 1021
        // change. For example, 0.8500 from the 1020 step becomes 0.9000 when 1021 holds '0,9000',
        // and stays 0.8500 otherwise; this must run after Actualizacion_2014_07_31_1, or that step
        // would overwrite it.
        db.ExecuteStoreCommand(sql);
    }

    [FechaActualizacion("02/08/2014")]
    public void Actualizacion_2014_08_02_1()
    {
        string sql;
        // Crear tabla tipos de cyc
        sql = @"CREATE TABLE dbo.Tipos_cyc
	(
	Codigo int NOT NULL,
	Descripcion nvarchar(100) NULL
	)  ON [PRIMARY]";
        db.ExecuteStoreCommand(sql);

        sql = @"ALTER TABLE dbo.Tipos_cyc ADD CONSTRAINT
	PK_Tipos_cyc PRIMARY KEY CLUSTERED 
	(
	Codigo
	) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
        // The key has to exist before Personas can reference Tipos_cyc.Codigo below.
        db.ExecuteStoreCommand(sql);

        // Crear campos nuevos en Persona
        sql = @"ALTER TABLE dbo.Personas ADD
	Codigo_cyc nvarchar(20) NULL,
	Fk_tipo_cyc int NULL";
        // Both new columns are nullable and start NULL on every existing person.
        db.ExecuteStoreCommand(sql);

        // Crear fk nueva en persona
        sql = @"ALTER TABLE dbo.Personas ADD CONSTRAINT
	FK_Personas_Tipos_cyc FOREIGN KEY
	(
	Fk_tipo_cyc
	) REFERENCES dbo.Tipos_cyc
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";
        // Every existing Fk_tipo_cyc is NULL, so checking existing rows cannot fail even though
        // Tipos_cyc is still empty.
        db.ExecuteStoreCommand(sql);
    }
    [FechaActualizacion("03/08/2014")]
    public void Actualizacion_2014_08_03_1()
    {
        string sql;
        // Crear campo fecha_prevista_entrega en la tabla de pedidos de venta y compra
        sql = @"ALTER TABLE dbo.Ped_venta ADD
	Fecha_prevista_entrega datetime NULL";
        db.ExecuteStoreCommand(sql);

        sql = @"ALTER TABLE dbo.Ped_compra ADD
	Fecha_prevista_entrega datetime NULL";
        // Same nullable column on purchase orders; existing sales and purchase orders both get
        // NULL.
        db.ExecuteStoreCommand(sql);

    }

    [FechaActualizacion("04/08/2014")]
    public void Actualizacion_2014_08_04_1()
    {
        string sql;
        // Crear campo Pres_venta en la tabla de mensajes de pedidos
        sql = @"ALTER TABLE dbo.Mensaje ADD
	Pres_venta BIT NOT NULL DEFAULT(0)";
        // A NOT NULL column added to a populated table needs a default: every existing message
        // gets 0, and so does any later insert that omits it. The default constraint is unnamed,
        // so the server names it, and dropping this column later requires dropping that constraint
        // first.
        db.ExecuteStoreCommand(sql);
    }

    [FechaActualizacion("05/08/2014")]
    public void Actualizacion_2014_08_05_1()
    {
        string sql;
        // Crear campo Importe_entrega_previa en la tabla de Pres_venta
        sql = @"ALTER TABLE dbo.Pres_venta ADD
	Importe_entrega_previa decimal(15,2) NULL";
        // decimal(15,2) allows up to thirteen integer digits and two decimals; existing rows get
        // NULL.
        db.ExecuteStoreCommand(sql);
    }

    [FechaActualizacion("06/08/2014")]
    public void Actualizacion_2014_08_06_1()
    {
        string sql;
        // Crear campo Fecha_actualizacion_internet en la tabla de albaranes de liquidacion
        sql = "ALTER TABLE dbo.Alb_liq ADD\tFecha_actualizacion_internet datetime NULL";
        // A regular, not verbatim, string: \t is a tab character, which SQL Server accepts as
        // whitespace.
        db.ExecuteStoreCommand(sql);
    }

    // Cambiar el tipo de datos en los albaranes de Venta y Factura Venta y Pedido
    [FechaActualizacion("07/08/2014")]
    public void Actualizacion_2014_05_07()
    {
        string sql;

        sql = @"ALTER TABLE [dbo].[Ped_venta]  ALTER COLUMN Peso_bruto decimal(15,3) NULL";
        // ALTER COLUMN converts existing values to decimal(15,3); a value needing more than twelve
        // integer digits makes the statement fail, and extra decimals are rounded to three.
        db.ExecuteStoreCommand(sql);

        sql = @"ALTER TABLE [dbo].[Ped_venta]  ALTER COLUMN Peso_neto decimal(15,3) NULL";
        db.ExecuteStoreCommand(sql);

        sql = @"ALTER TABLE [dbo].[Hoja_carga_cabecera]  ALTER COLUMN Peso_bruto decimal(15,3) NULL";
        // The load-sheet header gets the same two weight columns in the same type.
        db.ExecuteStoreCommand(sql);

        sql = @"ALTER TABLE [dbo].[Hoja_carga_cabecera]  ALTER COLUMN Peso_neto decimal(15,3) NULL";
        db.ExecuteStoreCommand(sql);


        sql = @"ALTER TABLE [dbo].[Alb_venta]  ALTER COLUMN Peso_bruto decimal(15,3) NULL";
        // Delivery-note headers, same conversion and the same failure on values that do not fit.
        db.ExecuteStoreCommand(sql);

        sql = @"ALTER TABLE [dbo].[Alb_venta]  ALTER COLUMN Peso_neto decimal(15,3) NULL";
        db.ExecuteStoreCommand(sql);


        sql = @"ALTER TABLE [dbo].[Facturas_venta]  ALTER COLUMN Peso_bruto decimal(15,3) NULL";
        // Invoice headers, last of the four header tables changed.
        db.ExecuteStoreCommand(sql);

        sql = @"ALTER TABLE [dbo].[Facturas_venta]  ALTER COLUMN Peso_neto decimal(15,3) NULL";
        db.ExecuteStoreCommand(sql);
        // Controlar el peso por lineas de pedido y albaran
        sql = @"ALTER TABLE [dbo].[Ped_venta_lineas]  ADD Peso_bruto decimal(15,3) NULL,Peso_neto decimal(15,3) NULL";
        // New line-level weights use the same decimal(15,3) type as the header columns above and
        // start NULL on existing lines.
        db.ExecuteStoreCommand(sql);

        sql = @"ALTER TABLE [dbo].[Hoja_carga_linea]  ADD Peso_bruto decimal(15,3) NULL,Peso_neto decimal(15,3) NULL";
        db.ExecuteStoreCommand(sql);

        sql = @"ALTER TABLE [dbo].[Alb_venta_lineas]  ADD Peso_bruto decimal(15,3) NULL,Peso_neto decimal(15,3) NULL";
        db.ExecuteStoreCommand(sql);

        sql = @"ALTER TABLE [dbo].[Facturas_venta_lineas]  ADD Peso_bruto decimal(15,3) NULL,Peso_neto decimal(15,3) NULL";
        // Invoice lines get the same pair; as with every statement here, a table missing from the
        // database stops the method at this point.
        db.ExecuteStoreCommand(sql);
    }
}
