/*
 * Moves an existing SQL Server schema forward through a series of steps. Each step is a public
 * method tagged with FechaActualizacion that sends DDL statements one at a time to
 * db.ExecuteStoreCommand. The steps build the Op tables with their components and component lots,
 * retype and constrain Centros, link nine tables to Centros, and add Tipos_movimientos. Later
 * methods rely on objects made by earlier ones, so they have to run in declaration order. Most
 * statements fail if run a second time, because the table, column or constraint already exists.
 */
using SolrelorNetCoreFunciones.ConectarBBDD;
using SolrelorNetCoreFunciones.ConexionODBC;
using SolrelorNetCoreFunciones.Diccionario;
using SolrelorNetCoreFunciones.Reflection;

namespace ZaldeVel.Services.Actualizaciones
{
    /// <summary>
    /// Actualizacion de la base de datos
    /// </summary>
    public partial class BBDD
    {
        #region DIP

        /// <summary>
        /// Each FechaActualizacion attribute takes a day/month/year string that matches the suffix
        /// of the method name. In this method every CREATE TABLE comes before the primary key and
        /// foreign keys that name it, because a constraint cannot point at a table or key that does
        /// not exist yet.
        /// </summary>
        [FechaActualizacion("19/05/2013")]
        public void Actualizacion_2013_05_19_1()
        {
            // Serie is NOT NULL because the next statement makes it the primary key, and SQL
            // Server will not put a primary key on a nullable column.
            string sql = @"CREATE TABLE dbo.Series_op(
	                        Serie nvarchar(4) NOT NULL,
	                        Descripcion nvarchar(100) NULL,
	                        Ultimo_numero bigint NULL
	                        )  ON [PRIMARY]";
            db.ExecuteStoreCommand(sql);

            // Series_op gets its key on Serie before Op is created, so FK_Op_Series_op below has a
            // unique column to reference.
            sql = @"ALTER TABLE dbo.Series_op ADD CONSTRAINT
	                PK_Series_op PRIMARY KEY CLUSTERED 
	                (
	                Serie
	                ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(sql);

            // Id has no default, so the database does not generate it and every insert must supply
            // a uniqueidentifier.
            sql = @"CREATE TABLE dbo.Op
	(
	Id uniqueidentifier NOT NULL,
	Fk_serie nvarchar(4) NOT NULL,
	Numero bigint NOT NULL,
	Fk_articulo nvarchar(15) NOT NULL,
	Cantidad decimal(15, 2) NOT NULL,
	Cantidad_real decimal(15, 2) NULL,
	Fecha date NULL,
	Fecha_entrega date NULL,
	Fk_persona nvarchar(15) NULL,
	Fecha_caducidad date NULL,
	Hora_inicio time(7) NULL,
	Hora_fin time(7) NULL,
	Fecha_inicio date NULL,
	Fecha_fin date NULL,
	Estado tinyint NOT NULL,
	Lote_etiqueta nvarchar(20) NULL,
	Precio decimal(15, 6) NULL,
	Importe decimal(15, 2) NULL,
	Observaciones nvarchar(500) NULL
	)  ON [PRIMARY]";
            db.ExecuteStoreCommand(sql);

            // Estado is NOT NULL, so this default lets an insert that leaves out Estado store 0
            // instead of failing.
            sql = @"ALTER TABLE dbo.Op ADD CONSTRAINT
	DF_Op_Estado DEFAULT 0 FOR Estado";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Op ADD CONSTRAINT
	PK_Op PRIMARY KEY CLUSTERED 
	(
	Id
	) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Op ADD CONSTRAINT
	FK_Op_Series_op FOREIGN KEY
	(
	Fk_serie
	) REFERENCES dbo.Series_op
	(
	Serie
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sql);

            // These two foreign keys need Articulos and Personas to exist already with a primary
            // or unique key on Codigo.
            sql = @"ALTER TABLE dbo.Op ADD CONSTRAINT
	FK_Op_Articulos FOREIGN KEY
	(
	Fk_articulo
	) REFERENCES dbo.Articulos
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Op ADD CONSTRAINT
	FK_Op_Personas FOREIGN KEY
	(
	Fk_persona
	) REFERENCES dbo.Personas
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sql);


            // Fk_op and Fk_articulo_componente start out nullable here; Actualizacion_2013_05_22_1
            // later makes them NOT NULL.
            sql = @"CREATE TABLE dbo.Op_Componentes
	(
	Id uniqueidentifier NOT NULL,
	Fk_op uniqueidentifier NULL,
	Fk_articulo_componente nvarchar(15) NULL,
	Precio decimal(15, 6) NULL,
	Cantidad_unitaria decimal(15, 2) NULL,
	Cantidad decimal(15, 2) NULL,
	Cantidad_real decimal(15, 2) NULL,
	Importe decimal(15, 2) NULL,
	Tipo_producto tinyint NULL
	)  ON [PRIMARY]";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Op_Componentes ADD CONSTRAINT
	PK_Op_Componentes PRIMARY KEY CLUSTERED 
	(
	Id
	) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(sql);


            // Referencing Op.Id needs PK_Op, which is why the Op key was added earlier in this
            // method.
            sql = @"ALTER TABLE dbo.Op_Componentes ADD CONSTRAINT
	FK_Op_Componentes_Op FOREIGN KEY
	(
	Fk_op
	) REFERENCES dbo.Op
	(
	Id
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Op_Componentes ADD CONSTRAINT
	FK_Op_Componentes_Articulos FOREIGN KEY
	(
	Fk_articulo_componente
	) REFERENCES dbo.Articulos
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sql);

            // Op_componentes_lotes and Op_componentes_lotes_real have the same columns. Each row
            // ties an Op_Componentes line to an Articulos code, an Almacenes code and a Lote
            // string.
            sql = @"CREATE TABLE dbo.Op_componentes_lotes
	(
	Id uniqueidentifier NOT NULL,
	Fk_op_componentes uniqueidentifier NOT NULL,
	Fk_articulo_componente nvarchar(15) NOT NULL,
	Fk_almacen nvarchar(15) NOT NULL,
	Lote nvarchar(20) NOT NULL,
	Fecha date NULL,
	Cantidad decimal(15, 2) NOT NULL,
	Precio decimal(15, 6) NULL,
	Orden tinyint NULL
	)  ON [PRIMARY]";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Op_componentes_lotes ADD CONSTRAINT
	PK_Op_componentes_lotes PRIMARY KEY CLUSTERED 
	(
	Id
	) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(sql);


            sql = @"ALTER TABLE dbo.Op_componentes_lotes ADD CONSTRAINT
	FK_Op_componentes_lotes_Op_Componentes FOREIGN KEY
	(
	Fk_op_componentes
	) REFERENCES dbo.Op_Componentes
	(
	Id
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Op_componentes_lotes ADD CONSTRAINT
	FK_Op_componentes_lotes_Almacenes FOREIGN KEY
	(
	Fk_almacen
	) REFERENCES dbo.Almacenes
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Op_componentes_lotes ADD CONSTRAINT
	FK_Op_componentes_lotes_Articulos FOREIGN KEY
	(
	Fk_articulo_componente
	) REFERENCES dbo.Articulos
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sql);


            // Unlike Op_componentes_lotes, this table's Fk_almacen has an explicit
            // Modern_Spanish_CI_AS collation instead of the database default.
            sql = @"CREATE TABLE dbo.Op_componentes_lotes_real
	(
	Id uniqueidentifier NOT NULL,
	Fk_op_componentes uniqueidentifier NOT NULL,
	Fk_articulo_componente nvarchar(15) NOT NULL,
	Fk_almacen nvarchar(15) COLLATE Modern_Spanish_CI_AS NOT NULL,
	Lote nvarchar(20) NOT NULL,
	Fecha date NULL,
	Cantidad decimal(15, 2) NOT NULL,
	Precio decimal(15, 6) NULL,
	Orden tinyint NULL
	)  ON [PRIMARY]";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Op_componentes_lotes_real ADD CONSTRAINT
	PK_Op_componentes_lotes_real PRIMARY KEY CLUSTERED 
	(
	Id
	) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(sql);


            sql = @"ALTER TABLE dbo.Op_componentes_lotes_real ADD CONSTRAINT
	FK_Op_componentes_lotes_real_Op_Componentes FOREIGN KEY
	(
	Fk_op_componentes
	) REFERENCES dbo.Op_Componentes
	(
	Id
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Op_componentes_lotes_real ADD CONSTRAINT
	FK_Op_componentes_lotes_real_Almacenes FOREIGN KEY
	(
	Fk_almacen
	) REFERENCES dbo.Almacenes
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Op_componentes_lotes_real ADD CONSTRAINT
	FK_Op_componentes_lotes_real_Articulos FOREIGN KEY
	(
	Fk_articulo_componente
	) REFERENCES dbo.Articulos
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sql);
        }

        [FechaActualizacion("20/05/2013")]
        public void Actualizacion_2013_05_20_1()
        {
            // One ALTER adds both columns. Both are nullable, so rows that already exist simply
            // get NULL in them.
            string sql = @"ALTER TABLE dbo.Op_componentes_lotes_real ADD Num_cierre tinyint NULL,Fecha_cierre Datetime NULL";
            db.ExecuteStoreCommand(sql);
        }

        [FechaActualizacion("21/05/2013")]
        public void Actualizacion_2013_05_21_1()
        {
            // SQL Server fills and changes a timestamp column by itself on every insert and update
            // of the row, and the application cannot write it. A table can have only one such
            // column.
            string sql = @"ALTER TABLE dbo.Op ADD Bloqueo timestamp";
            db.ExecuteStoreCommand(sql);
        }

        [FechaActualizacion("22/05/2013")]
        public void Actualizacion_2013_05_22_1()
        {
            // Changing these columns to NOT NULL fails if any Op_componentes row still holds NULL
            // in them.
            string sql = @"ALTER TABLE dbo.Op_componentes ALTER COLUMN Fk_op  uniqueidentifier NOT NULL";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Op_componentes ALTER COLUMN Fk_articulo_componente  nvarchar(15) NOT NULL";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Op_componentes ADD Orden tinyint NULL";
            db.ExecuteStoreCommand(sql);
        }

        [FechaActualizacion("23/05/2013")]
        public void Actualizacion_2013_05_23_1()
        {
            // A NOT NULL column with no default can only be added while the table is empty,
            // because SQL Server has no value to give existing rows. The same applies to the _real
            // table below.
            string sql = @"ALTER TABLE dbo.Op_componentes_lotes ADD Fk_op  uniqueidentifier NOT NULL";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Op_componentes_lotes ADD CONSTRAINT
	FK_Op_componentes_lotes_Op FOREIGN KEY
	(
	Fk_op
	) REFERENCES dbo.Op
	(
	Id
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Op_componentes_lotes_real ADD Fk_op  uniqueidentifier NOT NULL";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Op_componentes_lotes_real ADD CONSTRAINT
	FK_Op_componentes_lotes_real_Op FOREIGN KEY
	(
	Fk_op
	) REFERENCES dbo.Op
	(
	Id
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sql);
        }

        [FechaActualizacion("24/05/2013")]
        public void Actualizacion_2013_05_24_1()
        {
            // The primary key is dropped first because SQL Server will not change the type of a
            // column that belongs to an index. The key is recreated right after the change. The
            // conversion to int fails if any existing Codigo value is not numeric.
            string sql = @"alter table centros DROP CONSTRAINT PK_Centros";
            db.ExecuteStoreCommand(sql);

            sql = @"alter table centros ALTER COLUMN Codigo int NOT NULL";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Centros ADD CONSTRAINT
	                    PK_Centros PRIMARY KEY CLUSTERED 
	                    (
	                    Codigo
	                    ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(sql);

            // Codigo_pais and Codigo_municipio are retyped before foreign keys are added on them,
            // because a foreign key column must have the same type as the column it references.
            // Any existing value that cannot convert makes the ALTER fail.
            sql = @"alter table centros ALTER COLUMN Codigo_pais smallint  NULL";
            db.ExecuteStoreCommand(sql);

            sql = @"alter table centros ALTER COLUMN Codigo_municipio uniqueidentifier  NULL";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.centros ADD CONSTRAINT
	FK_Centros_Municipios FOREIGN KEY
	(
	Codigo_municipio
	) REFERENCES dbo.Municipios
	(
	Id
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sql);

            // Codigo_provincia and via_publica are not retyped in this method, so their types must
            // already match Provincias.Codigo and vias_publicas.Codigo.
            sql = @"ALTER TABLE dbo.Centros ADD CONSTRAINT
	FK_Centros_provincias FOREIGN KEY
	(
	Codigo_provincia
	) REFERENCES dbo.Provincias
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Centros ADD CONSTRAINT
	FK_Centros_paises FOREIGN KEY
	(
	Codigo_pais
	) REFERENCES dbo.Paises
	(
	Id_isonum
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Centros ADD CONSTRAINT
	FK_Centros_vias_publicas FOREIGN KEY
	(
	via_publica
	) REFERENCES dbo.vias_publicas
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sql);
        }

        [FechaActualizacion("25/05/2013")]
        public void Actualizacion_2013_05_25_1()
        {
            // Codigo_comarca is likewise left with its current type, so it must already match
            // Comarcas.Codigo.
            string sql = @"ALTER TABLE dbo.Centros ADD CONSTRAINT
	FK_Centros_comarcas FOREIGN KEY
	(
	Codigo_comarca
	) REFERENCES dbo.Comarcas
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sql);

            // Inserts Centros row 1 only if it is missing, so this statement alone can be rerun
            // safely. It has to come first: the columns added below give existing rows the value
            // 1, and each foreign key to Centros would be rejected if code 1 did not exist. Any
            // other Centros columns must accept NULL or have defaults, because only Codigo and
            // Descripcion are supplied.
            db.ExecuteStoreCommand(@"IF NOT EXISTS(SELECT 1 FROM dbo.Centros WHERE Codigo = 1)
                INSERT INTO dbo.Centros (Codigo, Descripcion) VALUES (1, 'Centro por defecto')");

            // The same three steps repeat for nine tables. First, adding Fk_centro as NOT NULL
            // with DEFAULT(1) fills every existing row with 1; for example, an Alb_venta with 500
            // rows ends up with Fk_centro = 1 in all 500. Second, a foreign key is placed on
            // Centros.Codigo. Third, the column is restated as int NOT NULL.
            sql = @"alter table Alb_venta ADD Fk_centro int  NOT NULL DEFAULT(1)";
            db.ExecuteStoreCommand(sql);

            // This foreign key check passes for every existing row only because row 1 was inserted
            // into Centros above.
            sql = @"ALTER TABLE dbo.Alb_venta ADD CONSTRAINT
	    FK_Alb_venta_centros FOREIGN KEY
	    (
	    Fk_centro
	    ) REFERENCES dbo.Centros
	    (
	    Codigo
	    ) ON UPDATE  NO ACTION 
	     ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sql);

            // ALTER COLUMN does not remove the unnamed default constraint created by the ADD, so
            // new rows that omit Fk_centro still get 1.
            sql = @"alter table Alb_venta ALTER COLUMN Fk_centro int  NOT NULL";
            db.ExecuteStoreCommand(sql);

            // Ped_venta follows the same add, constrain and restate sequence as Alb_venta.
            sql = @"alter table Ped_venta ADD Fk_centro int NOT NULL DEFAULT(1)";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Ped_venta ADD CONSTRAINT
	    FK_Ped_venta_centros FOREIGN KEY
	    (
	    Fk_centro
	    ) REFERENCES dbo.Centros
	    (
	    Codigo
	    ) ON UPDATE  NO ACTION 
	     ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sql);

            sql = @"alter table Ped_venta ALTER COLUMN Fk_centro int  NOT NULL";
            db.ExecuteStoreCommand(sql);

            // Ped_compra follows the same sequence as Alb_venta.
            sql = @"alter table Ped_compra ADD Fk_centro int  NOT NULL DEFAULT(1)";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Ped_compra ADD CONSTRAINT
	    FK_Ped_compra_centros FOREIGN KEY
	    (
	    Fk_centro
	    ) REFERENCES dbo.Centros
	    (
	    Codigo
	    ) ON UPDATE  NO ACTION 
	     ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sql);

            sql = @"alter table Ped_compra ALTER COLUMN Fk_centro int  NOT NULL";
            db.ExecuteStoreCommand(sql);

            // Alb_compra follows the same sequence as Alb_venta.
            sql = @"alter table Alb_compra ADD Fk_centro int  NOT NULL DEFAULT(1)";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Alb_compra ADD CONSTRAINT
	    FK_Alb_compra_centros FOREIGN KEY
	    (
	    Fk_centro
	    ) REFERENCES dbo.Centros
	    (
	    Codigo
	    ) ON UPDATE  NO ACTION 
	     ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sql);

            sql = @"alter table Alb_compra ALTER COLUMN Fk_centro int  NOT NULL";
            db.ExecuteStoreCommand(sql);

            // Movimientos follows the same sequence; Movimientos_temporales below does too.
            sql = @"alter table Movimientos ADD Fk_centro int  NOT NULL DEFAULT(1)";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Movimientos ADD CONSTRAINT
	    FK_Movimientos_centros FOREIGN KEY
	    (
	    Fk_centro
	    ) REFERENCES dbo.Centros
	    (
	    Codigo
	    ) ON UPDATE  NO ACTION 
	     ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sql);

            sql = @"alter table Movimientos ALTER COLUMN Fk_centro int  NOT NULL";
            db.ExecuteStoreCommand(sql);

            sql = @"alter table Movimientos_temporales ADD Fk_centro int  NOT NULL DEFAULT(1)";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Movimientos_temporales ADD CONSTRAINT
	    FK_Movimientos_temporales_centros FOREIGN KEY
	    (
	    Fk_centro
	    ) REFERENCES dbo.Centros
	    (
	    Codigo
	    ) ON UPDATE  NO ACTION 
	     ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sql);

            sql = @"alter table Movimientos_temporales ALTER COLUMN Fk_centro int  NOT NULL";
            db.ExecuteStoreCommand(sql);

            // Alb_liq follows the same sequence as Alb_venta.
            sql = @"alter table Alb_liq ADD Fk_centro int  NOT NULL DEFAULT(1)";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Alb_liq ADD CONSTRAINT
	    FK_Alb_liq_centros FOREIGN KEY
	    (
	    Fk_centro
	    ) REFERENCES dbo.Centros
	    (
	    Codigo
	    ) ON UPDATE  NO ACTION 
	     ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sql);

            sql = @"alter table Alb_liq ALTER COLUMN Fk_centro int  NOT NULL";
            db.ExecuteStoreCommand(sql);

            // Facturas_venta follows the same sequence; Fac_compra after it is the ninth and last
            // table handled this way.
            sql = @"alter table Facturas_venta ADD Fk_centro int  NOT NULL DEFAULT(1)";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Facturas_venta ADD CONSTRAINT
	    FK_Facturas_venta_centros FOREIGN KEY
	    (
	    Fk_centro
	    ) REFERENCES dbo.Centros
	    (
	    Codigo
	    ) ON UPDATE  NO ACTION 
	     ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sql);

            sql = @"alter table Facturas_venta ALTER COLUMN Fk_centro int  NOT NULL";
            db.ExecuteStoreCommand(sql);

            sql = @"alter table Fac_compra ADD Fk_centro int  NOT NULL DEFAULT(1)";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Fac_compra ADD CONSTRAINT
	    FK_Fac_compra_centros FOREIGN KEY
	    (
	    Fk_centro
	    ) REFERENCES dbo.Centros
	    (
	    Codigo
	    ) ON UPDATE  NO ACTION 
	     ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sql);

            sql = @"alter table Fac_compra ALTER COLUMN Fk_centro int  NOT NULL";
            db.ExecuteStoreCommand(sql);
        }

        [FechaActualizacion("27/05/2013")]
        public void Actualizacion_2013_05_27_1()
        {
            // Has the same columns as Series_op, but the primary key is declared inside CREATE
            // TABLE, so one statement creates both the table and its key.
            string sql = @"CREATE TABLE [dbo].[Tipos_movimientos](
	            [Codigo] [nvarchar](4) NOT NULL,
	            [Descripcion] [nvarchar](100) NULL,
	            [Ultimo_numero] [bigint] NULL,
             CONSTRAINT [PK_Tipos_movimientos] PRIMARY KEY CLUSTERED 
            (
	            [Codigo] ASC
            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
            ) ON [PRIMARY]";
            db.ExecuteStoreCommand(sql);
        }

        #endregion
    }
}
