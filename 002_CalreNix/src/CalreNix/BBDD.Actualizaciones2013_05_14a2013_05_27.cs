/*
 * Applies a run of database schema changes by sending raw SQL Server statements through the shared
 * `db` context's `ExecuteStoreCommand`. Each public method is one step, tagged with a `DateTime`
 * attribute, and each runs its statements strictly in order: a table is created before its primary
 * key, and a referenced table or key exists before any foreign key points at it. The steps also
 * build on each other. Tables created in one method are altered in later ones, and the work-centre
 * columns added near the end depend on the `Centros` key rebuilt just before. Only one step writes
 * data, and it does so through the Entity Framework object set `db.Centros` rather than SQL.
 */
using Microsoft.Win32;
using System;
using System.Linq;
using System.Data.Common;
using System.Data.Entity;
using System.Data.EntityClient;
using CalreNix;



namespace CalreNix
{
    public partial class BBDD
    {
        #region Actualizacion_2013_05_14_1

        /// <summary>
        /// Adds a nullable last-print timestamp to four sales and purchase document tables, then
        /// creates the collaborator table linked to `Personas`.
        /// </summary>
        [DateTime("14/05/2013")]
        public void Actualizacion_2013_05_14_1()
        {
            // No NULL or NOT NULL is given, so the column's nullability follows the connection's
            // default. The four statements are independent and could run in any order.
            string s = "ALTER TABLE dbo.Facturas_venta ADD Ultima_fecha_impresion [datetime]";
            db.ExecuteStoreCommand(s);
            s = "ALTER TABLE dbo.Fac_compra ADD Ultima_fecha_impresion [datetime]";
            db.ExecuteStoreCommand(s);
            s = "ALTER TABLE dbo.Alb_compra ADD Ultima_fecha_impresion [datetime]";
            db.ExecuteStoreCommand(s);
            s = "ALTER TABLE dbo.Alb_venta ADD Ultima_fecha_impresion [datetime]";
            db.ExecuteStoreCommand(s);
            // `Fk_persona` is `nvarchar(15)` to match the type of `Personas.Codigo`, which the
            // foreign key below needs. `Fecha_baja` is nullable so a row can exist without an end
            // date.
            s = @"CREATE TABLE dbo.Personas_colaboradores
	                    (
	                    Id uniqueidentifier NOT NULL,
	                    Fk_persona nvarchar(15) NOT NULL,
	                    Fecha_alta date NOT NULL,
	                    Fecha_baja date NULL,
	                    Tipo tinyint NOT NULL,
	                    Numero nvarchar(30) NULL
	                    )  ON [PRIMARY]";
            db.ExecuteStoreCommand(s);
            // The primary key is added in a separate statement, after the table exists.
            s = @"ALTER TABLE dbo.Personas_colaboradores ADD CONSTRAINT
	                    PK_Personas_colaboradores PRIMARY KEY CLUSTERED 
	                    (
	                    Id
	                    ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(s);
            // `ON DELETE CASCADE` means deleting a `Personas` row also deletes all of its
            // collaborator rows. No other foreign key in this document cascades; the rest use NO
            // ACTION.
            s = @"ALTER TABLE dbo.Personas_colaboradores ADD CONSTRAINT
	                FK_Personas_colaboradores_Personas FOREIGN KEY
	                (
	                Fk_persona
	                ) REFERENCES dbo.Personas
	                (
	                Codigo
	                ) ON UPDATE  NO ACTION 
	                 ON DELETE  CASCADE ";
            db.ExecuteStoreCommand(s);
        }
        #endregion

        #region Actualizacion_2013_05_15_1

        /// <summary>
        /// Adds a nullable minimum-weight column with six decimal places to `Articulos`.
        /// </summary>
        [DateTime("15/05/2013")]
        public void Actualizacion_2013_05_15_1()
        {
            string s = "ALTER TABLE dbo.Articulos ADD Peso_minimo [decimal] (15,6) NULL";
            db.ExecuteStoreCommand(s);
        }

        #endregion

        #region Actualizacion_2013_05_16_1

        /// <summary>
        /// Adds the same minimum-weight column to the weight-control header and removes its
        /// lower-tolerance percentage column. Any values stored in the dropped column are lost.
        /// </summary>
        [DateTime("16/05/2013")]
        public void Actualizacion_2013_05_16_1()
        {
            string s = "ALTER TABLE dbo.OP_control_pesos_cabecera ADD Peso_minimo [decimal] (15,6) NULL";
            db.ExecuteStoreCommand(s);
            // The DROP fails if a constraint or index still depends on
            // `Porcent_tolerancia_inferior`.
            s = "ALTER TABLE dbo.OP_control_pesos_cabecera DROP COLUMN Porcent_tolerancia_inferior";
            db.ExecuteStoreCommand(s);
        }

        #endregion

        #region Actualizacion_2013_05_19_1

        /// <summary>
        /// Creates the `Op` header table, its series table and three dependent tables. Each table
        /// is followed immediately by its own constraints, so every foreign key target already
        /// exists when the key is added.
        /// </summary>
        [DateTime("19/05/2013")]
        public void Actualizacion_2013_05_19_1()
        {
            // `Series_op` is keyed by a four-character series. `Op.Fk_serie` below uses the same
            // `nvarchar(4)` so it can reference it.
            string s = @"CREATE TABLE dbo.Series_op(
	                        Serie nvarchar(4) NOT NULL,
	                        Descripcion nvarchar(100) NULL,
	                        Ultimo_numero bigint NULL
	                        )  ON [PRIMARY]";
            db.ExecuteStoreCommand(s);
            s = @"ALTER TABLE dbo.Series_op ADD CONSTRAINT
	                PK_Series_op PRIMARY KEY CLUSTERED 
	                (
	                Serie
	                ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(s);
            // `Estado` is NOT NULL. Its default of 0 is added by the next statement, so inserts
            // that omit `Estado` store 0. `Fk_persona` is nullable, so an `Op` row may have no
            // person.
            s = @"CREATE TABLE dbo.Op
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
            db.ExecuteStoreCommand(s);

            s = @"ALTER TABLE dbo.Op ADD CONSTRAINT
	DF_Op_Estado DEFAULT 0 FOR Estado";
            db.ExecuteStoreCommand(s);

            s = @"ALTER TABLE dbo.Op ADD CONSTRAINT
	PK_Op PRIMARY KEY CLUSTERED 
	(
	Id
	) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(s);

            // All foreign keys in this method use NO ACTION. For example, deleting a series that
            // still has `Op` rows is rejected rather than cascaded.
            s = @"ALTER TABLE dbo.Op ADD CONSTRAINT
	FK_Op_Series_op FOREIGN KEY
	(
	Fk_serie
	) REFERENCES dbo.Series_op
	(
	Serie
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(s);
            s = @"ALTER TABLE dbo.Op ADD CONSTRAINT
	FK_Op_Articulos FOREIGN KEY
	(
	Fk_articulo
	) REFERENCES dbo.Articulos
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(s);
            s = @"ALTER TABLE dbo.Op ADD CONSTRAINT
	FK_Op_Personas FOREIGN KEY
	(
	Fk_persona
	) REFERENCES dbo.Personas
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(s);

            s = @"CREATE TABLE dbo.Op_Componentes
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
            db.ExecuteStoreCommand(s);
            s = @"ALTER TABLE dbo.Op_Componentes ADD CONSTRAINT
	PK_Op_Componentes PRIMARY KEY CLUSTERED 
	(
	Id
	) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(s);
            // With NO ACTION, an `Op` row cannot be deleted while any component row still
            // references it.
            s = @"ALTER TABLE dbo.Op_Componentes ADD CONSTRAINT
	FK_Op_Componentes_Op FOREIGN KEY
	(
	Fk_op
	) REFERENCES dbo.Op
	(
	Id
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(s);
            s = @"ALTER TABLE dbo.Op_Componentes ADD CONSTRAINT
	FK_Op_Componentes_Articulos FOREIGN KEY
	(
	Fk_articulo_componente
	) REFERENCES dbo.Articulos
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(s);

            // Planned lot allocation per component. It references its component, warehouse and
            // article. `Orden` is a nullable `tinyint`, so it ranges from 0 to 255.
            s = @"CREATE TABLE dbo.Op_componentes_lotes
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
            db.ExecuteStoreCommand(s);
            s = @"ALTER TABLE dbo.Op_componentes_lotes ADD CONSTRAINT
	PK_Op_componentes_lotes PRIMARY KEY CLUSTERED 
	(
	Id
	) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(s);
            s = @"ALTER TABLE dbo.Op_componentes_lotes ADD CONSTRAINT
	FK_Op_componentes_lotes_Op_Componentes FOREIGN KEY
	(
	Fk_op_componentes
	) REFERENCES dbo.Op_Componentes
	(
	Id
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(s);
            s = @"ALTER TABLE dbo.Op_componentes_lotes ADD CONSTRAINT
	FK_Op_componentes_lotes_Almacenes FOREIGN KEY
	(
	Fk_almacen
	) REFERENCES dbo.Almacenes
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(s);
            s = @"ALTER TABLE dbo.Op_componentes_lotes ADD CONSTRAINT
	FK_Op_componentes_lotes_Articulos FOREIGN KEY
	(
	Fk_articulo_componente
	) REFERENCES dbo.Articulos
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(s);

            // Same column layout as `Op_componentes_lotes`, kept as a separate table. Only
            // `Fk_almacen` here carries an explicit `Modern_Spanish_CI_AS` collation.
            s = @"CREATE TABLE dbo.Op_componentes_lotes_real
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
            db.ExecuteStoreCommand(s);
            s = @"ALTER TABLE dbo.Op_componentes_lotes_real ADD CONSTRAINT
	PK_Op_componentes_lotes_real PRIMARY KEY CLUSTERED 
	(
	Id
	) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(s);
            s = @"ALTER TABLE dbo.Op_componentes_lotes_real ADD CONSTRAINT
	FK_Op_componentes_lotes_real_Op_Componentes FOREIGN KEY
	(
	Fk_op_componentes
	) REFERENCES dbo.Op_Componentes
	(
	Id
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(s);
            s = @"ALTER TABLE dbo.Op_componentes_lotes_real ADD CONSTRAINT
	FK_Op_componentes_lotes_real_Almacenes FOREIGN KEY
	(
	Fk_almacen
	) REFERENCES dbo.Almacenes
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(s);
            s = @"ALTER TABLE dbo.Op_componentes_lotes_real ADD CONSTRAINT
	FK_Op_componentes_lotes_real_Articulos FOREIGN KEY
	(
	Fk_articulo_componente
	) REFERENCES dbo.Articulos
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(s);
        }

        #endregion

        #region Actualizacion_2013_05_20_1

        /// <summary>
        /// Adds two nullable columns to the real-lots table in one statement, using a
        /// comma-separated ADD list.
        /// </summary>
        [DateTime("20/05/2013")]
        public void Actualizacion_2013_05_20_1()
        {
            string s = "ALTER TABLE dbo.Op_componentes_lotes_real ADD Num_cierre tinyint NULL,Fecha_cierre Datetime NULL";
            db.ExecuteStoreCommand(s);
        }

        #endregion

        #region Actualizacion_2013_05_21_1

        /// <summary>
        /// A `timestamp` column is filled and changed by SQL Server itself on every insert and
        /// update of the row. It cannot be written directly, and a table may have only one such
        /// column.
        /// </summary>
        [DateTime("21/05/2013")]
        public void Actualizacion_2013_05_21_1()
        {
            string s = "ALTER TABLE dbo.Op ADD Bloqueo timestamp";
            db.ExecuteStoreCommand(s);
        }

        #endregion

        #region Actualizacion_2013_05_22_1

        /// <summary>
        /// Tightens two component columns from the earlier step to NOT NULL and adds an ordering
        /// column.
        /// </summary>
        [DateTime("22/05/2013")]
        public void Actualizacion_2013_05_22_1()
        {
            // Changing a column to NOT NULL succeeds only if no existing row holds NULL in it.
            string s = "ALTER TABLE dbo.Op_componentes ALTER COLUMN Fk_op  uniqueidentifier NOT NULL";
            db.ExecuteStoreCommand(s);
            s = "ALTER TABLE dbo.Op_componentes ALTER COLUMN Fk_articulo_componente  nvarchar(15) NOT NULL";
            db.ExecuteStoreCommand(s);
            s = "ALTER TABLE dbo.Op_componentes ADD Orden tinyint NULL";
            db.ExecuteStoreCommand(s);
        }

        #endregion

        #region Actualizacion_2013_05_23_1

        /// <summary>
        /// Links both lot tables directly to `Op`, adding the column first and the foreign key
        /// after it.
        /// </summary>
        [DateTime("23/05/2013")]
        public void Actualizacion_2013_05_23_1()
        {
            // SQL Server allows adding a NOT NULL column with no default only while the table has
            // no rows. On a populated table this statement fails.
            string s = "ALTER TABLE dbo.Op_componentes_lotes ADD Fk_op  uniqueidentifier NOT NULL";
            db.ExecuteStoreCommand(s);
            s = @"ALTER TABLE dbo.Op_componentes_lotes ADD CONSTRAINT
	FK_Op_componentes_lotes_Op FOREIGN KEY
	(
	Fk_op
	) REFERENCES dbo.Op
	(
	Id
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(s);
            s = "ALTER TABLE dbo.Op_componentes_lotes_real ADD Fk_op  uniqueidentifier NOT NULL";
            db.ExecuteStoreCommand(s);
            s = @"ALTER TABLE dbo.Op_componentes_lotes_real ADD CONSTRAINT
	FK_Op_componentes_lotes_real_Op FOREIGN KEY
	(
	Fk_op
	) REFERENCES dbo.Op
	(
	Id
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(s);
        }
        #endregion

        #region Actualizacion_2013_05_24_1

        /// <summary>
        /// Rebuilds `Centros` with an `int` key and attaches it to the municipality, province,
        /// country, street-type and (in the next step) county tables.
        /// </summary>
        [DateTime("24/05/2013")]
        public void Actualizacion_2013_05_24_1()
        {
            // The primary key must be dropped before `Codigo`'s type can change, because a column
            // in a primary key constraint cannot be altered. It is recreated right after the ALTER
            // COLUMN.
            string s = "alter table centros DROP CONSTRAINT PK_Centros";
            db.ExecuteStoreCommand(s);
            // Every existing `Codigo` value must convert to `int`, or the statement fails.
            s = "alter table centros ALTER COLUMN Codigo int NOT NULL";
            db.ExecuteStoreCommand(s);

            s = @"ALTER TABLE dbo.Centros ADD CONSTRAINT
	                    PK_Centros PRIMARY KEY CLUSTERED 
	                    (
	                    Codigo
	                    ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(s);

            // A foreign key needs the same type on both sides. The column types are therefore
            // changed before the constraints that reference `Paises` and `Municipios` are added
            // below.
            s = "alter table centros ALTER COLUMN Codigo_pais smallint  NULL";
            db.ExecuteStoreCommand(s);

            s = "alter table centros ALTER COLUMN Codigo_municipio uniqueidentifier  NULL";
            db.ExecuteStoreCommand(s);

            // Adding a foreign key checks existing rows by default. Any `Centros` row whose value
            // has no match in the referenced table makes the statement fail.
            s = @"ALTER TABLE dbo.centros ADD CONSTRAINT
	FK_Centros_Municipios FOREIGN KEY
	(
	Codigo_municipio
	) REFERENCES dbo.Municipios
	(
	Id
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(s);

            s = @"ALTER TABLE dbo.Centros ADD CONSTRAINT
	FK_Centros_provincias FOREIGN KEY
	(
	Codigo_provincia
	) REFERENCES dbo.Provincias
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(s);

            s = @"ALTER TABLE dbo.Centros ADD CONSTRAINT
	FK_Centros_paises FOREIGN KEY
	(
	Codigo_pais
	) REFERENCES dbo.Paises
	(
	Id_isonum
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(s);

            s = @"ALTER TABLE dbo.Centros ADD CONSTRAINT
	FK_Centros_vias_publicas FOREIGN KEY
	(
	via_publica
	) REFERENCES dbo.vias_publicas
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(s);


        }

        #endregion

        #region Actualizacion_2013_05_25_1

        /// <summary>
        /// Adds the county link to `Centros`, guarantees a default centre with code 1, and then
        /// gives nine document and movement tables a `Fk_centro` column pointing at `Centros`.
        /// </summary>
        [DateTime("25/05/2013")]
        public void Actualizacion_2013_05_25_1()
        {
            string s = @"ALTER TABLE dbo.Centros ADD CONSTRAINT
	FK_Centros_comarcas FOREIGN KEY
	(
	Codigo_comarca
	) REFERENCES dbo.Comarcas
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(s);
            // The centre with `Codigo` 1 must exist before the columns below default to 1.
            // Otherwise the foreign key added right after each column would reject existing rows.
            // The insert goes through the Entity Framework set, so the `Centro` entity mapping
            // must already match the `int` key set in the previous step.
            if (!db.Centros.Any(x => x.Codigo == 1))
            {
                Centro c = new Centro();
                c.Codigo = 1;
                c.Descripcion = "Centro por defecto"; 
                db.Centros.AddObject(c);
                // `SaveChanges` is called here so the row is committed before the raw ALTER
                // statements run. Without this call, the insert would still be pending in the
                // context when the foreign keys check existing rows.
                db.SaveChanges();
            }

            // `NOT NULL DEFAULT(1)` fills every existing row with 1. For example, an existing
            // `Alb_venta` row gets `Fk_centro = 1`, which matches the centre ensured above, so the
            // next foreign key passes its check. The default constraint stays on the table, so
            // later inserts that omit `Fk_centro` also get 1.
            s = @"alter table Alb_venta ADD Fk_centro int  NOT NULL DEFAULT(1)";
            db.ExecuteStoreCommand(s);
            s = @"ALTER TABLE dbo.Alb_venta ADD CONSTRAINT
	    FK_Alb_venta_centros FOREIGN KEY
	    (
	    Fk_centro
	    ) REFERENCES dbo.Centros
	    (
	    Codigo
	    ) ON UPDATE  NO ACTION 
	     ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(s);
            // This repeats the column's `int NOT NULL` definition after the foreign key is in
            // place.
            s = @"alter table Alb_venta ALTER COLUMN Fk_centro int  NOT NULL";
            db.ExecuteStoreCommand(s);

            // Same three-statement pattern as for `Alb_venta`: add the column with default 1, add
            // the foreign key to `Centros.Codigo`, then restate the column as `int NOT NULL`.
            s = @"alter table Ped_venta ADD Fk_centro int NOT NULL DEFAULT(1)";
            db.ExecuteStoreCommand(s);
            s = @"ALTER TABLE dbo.Ped_venta ADD CONSTRAINT
	    FK_Ped_venta_centros FOREIGN KEY
	    (
	    Fk_centro
	    ) REFERENCES dbo.Centros
	    (
	    Codigo
	    ) ON UPDATE  NO ACTION 
	     ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(s);
            s = @"alter table Ped_venta ALTER COLUMN Fk_centro int  NOT NULL";
            db.ExecuteStoreCommand(s);


            // Purchase orders follow the same pattern. Each table's add runs before its own
            // foreign key, and the order between tables does not matter.
            s = @"alter table Ped_compra ADD Fk_centro int  NOT NULL DEFAULT(1)";
            db.ExecuteStoreCommand(s);
            s = @"ALTER TABLE dbo.Ped_compra ADD CONSTRAINT
	    FK_Ped_compra_centros FOREIGN KEY
	    (
	    Fk_centro
	    ) REFERENCES dbo.Centros
	    (
	    Codigo
	    ) ON UPDATE  NO ACTION 
	     ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(s);
            s = @"alter table Ped_compra ALTER COLUMN Fk_centro int  NOT NULL";
            db.ExecuteStoreCommand(s);

            s = @"alter table Alb_compra ADD Fk_centro int  NOT NULL DEFAULT(1)";
            db.ExecuteStoreCommand(s);
            s = @"ALTER TABLE dbo.Alb_compra ADD CONSTRAINT
	    FK_Alb_compra_centros FOREIGN KEY
	    (
	    Fk_centro
	    ) REFERENCES dbo.Centros
	    (
	    Codigo
	    ) ON UPDATE  NO ACTION 
	     ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(s);
            s = @"alter table Alb_compra ALTER COLUMN Fk_centro int  NOT NULL";
            db.ExecuteStoreCommand(s);

            // Both movement tables receive the column as well, so movement rows can also be tied
            // to a centre.
            s = @"alter table Movimientos ADD Fk_centro int  NOT NULL DEFAULT(1)";
            db.ExecuteStoreCommand(s);
            s = @"ALTER TABLE dbo.Movimientos ADD CONSTRAINT
	    FK_Movimientos_centros FOREIGN KEY
	    (
	    Fk_centro
	    ) REFERENCES dbo.Centros
	    (
	    Codigo
	    ) ON UPDATE  NO ACTION 
	     ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(s);
            s = @"alter table Movimientos ALTER COLUMN Fk_centro int  NOT NULL";
            db.ExecuteStoreCommand(s);

            s = @"alter table Movimientos_temporales ADD Fk_centro int  NOT NULL DEFAULT(1)";
            db.ExecuteStoreCommand(s);
            s = @"ALTER TABLE dbo.Movimientos_temporales ADD CONSTRAINT
	    FK_Movimientos_temporales_centros FOREIGN KEY
	    (
	    Fk_centro
	    ) REFERENCES dbo.Centros
	    (
	    Codigo
	    ) ON UPDATE  NO ACTION 
	     ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(s);
            s = @"alter table Movimientos_temporales ALTER COLUMN Fk_centro int  NOT NULL";
            db.ExecuteStoreCommand(s);

            // Same pattern for `Alb_liq`.
            s = @"alter table Alb_liq ADD Fk_centro int  NOT NULL DEFAULT(1)";
            db.ExecuteStoreCommand(s);
            s = @"ALTER TABLE dbo.Alb_liq ADD CONSTRAINT
	    FK_Alb_liq_centros FOREIGN KEY
	    (
	    Fk_centro
	    ) REFERENCES dbo.Centros
	    (
	    Codigo
	    ) ON UPDATE  NO ACTION 
	     ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(s);
            s = @"alter table Alb_liq ALTER COLUMN Fk_centro int  NOT NULL";
            db.ExecuteStoreCommand(s);

            // The two invoice tables close the list of nine tables that gain `Fk_centro`.
            s = @"alter table Facturas_venta ADD Fk_centro int  NOT NULL DEFAULT(1)";
            db.ExecuteStoreCommand(s);
            s = @"ALTER TABLE dbo.Facturas_venta ADD CONSTRAINT
	    FK_Facturas_venta_centros FOREIGN KEY
	    (
	    Fk_centro
	    ) REFERENCES dbo.Centros
	    (
	    Codigo
	    ) ON UPDATE  NO ACTION 
	     ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(s);
            s = @"alter table Facturas_venta ALTER COLUMN Fk_centro int  NOT NULL";
            db.ExecuteStoreCommand(s);

            s = @"alter table Fac_compra ADD Fk_centro int  NOT NULL DEFAULT(1)";
            db.ExecuteStoreCommand(s);
            s = @"ALTER TABLE dbo.Fac_compra ADD CONSTRAINT
	    FK_Fac_compra_centros FOREIGN KEY
	    (
	    Fk_centro
	    ) REFERENCES dbo.Centros
	    (
	    Codigo
	    ) ON UPDATE  NO ACTION 
	     ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(s);
            s = @"alter table Fac_compra ALTER COLUMN Fk_centro int  NOT NULL";
            db.ExecuteStoreCommand(s);
        }

        #endregion

        #region Actualizacion_2013_05_27_1

        /// <summary>
        /// Creates the movement-type table, keyed by a four-character code, with a nullable
        /// last-number counter.
        /// </summary>
        [DateTime("27/05/2013")]
        public void Actualizacion_2013_05_27_1()
        {

            // Unlike the earlier tables, the primary key is declared inline, so this single
            // statement creates both the table and its key.
            string s = @"CREATE TABLE [dbo].[Tipos_movimientos](
	            [Codigo] [nvarchar](4) NOT NULL,
	            [Descripcion] [nvarchar](100) NULL,
	            [Ultimo_numero] [bigint] NULL,
             CONSTRAINT [PK_Tipos_movimientos] PRIMARY KEY CLUSTERED 
            (
	            [Codigo] ASC
            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
            ) ON [PRIMARY]";
            db.ExecuteStoreCommand(s);
        }

        #endregion
    }
}
