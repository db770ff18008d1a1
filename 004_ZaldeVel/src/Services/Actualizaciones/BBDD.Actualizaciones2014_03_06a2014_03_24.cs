/*
 * Extends the partial BBDD class with a run of SQL Server schema updates. Each update is a public
 * parameterless method tagged with a FechaActualizacion attribute, and the attribute's string
 * gives its place in the sequence. Each method builds T-SQL text in the local instruccion and
 * passes each statement, one at a time and in order, to the shared db member's
 * ExecuteStoreCommand. Later methods rely on objects that earlier ones create or fill, so they
 * must run in the order of their attribute values. No statement checks whether its object already
 * exists, so on a second run SQL Server rejects the first CREATE or ADD it meets.
 */
using System.Linq;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.Services.Actualizaciones
{
    public partial class BBDD
    {
        #region Metodos de actualización
        /// <summary>
        /// The body is empty, so calling this update issues no statement and leaves the schema as
        /// it was.
        /// </summary>
        [FechaActualizacion("06/03/2014")]
        public void Actualizacion_2014_03_06_1()
        {

        }

        [FechaActualizacion("07/03/2014")]
        public void Actualizacion_2014_03_07_1()
        {
            // Adds a nullable smallint, so existing rows of Precios_campañas get NULL and no
            // default is needed.
            string instruccion = "ALTER TABLE dbo.Precios_campañas ADD Tipo_liq smallint NULL";
            db.ExecuteStoreCommand(instruccion);
        }

        [FechaActualizacion("08/03/2014")]
        public void Actualizacion_2014_03_08_1()
        {

            // Sets lock escalation on Series_documentos_pago to table level; the foreign key added
            // further down points at this table's Serie column.
            string instruccion = "ALTER TABLE dbo.Series_documentos_pago SET (LOCK_ESCALATION = TABLE)";
            db.ExecuteStoreCommand(instruccion);

            // Constraints on Pagos_cuenta are removed before the DROP COLUMN further down, because
            // SQL Server will not drop a column that a constraint still depends on.
            instruccion = "ALTER TABLE dbo.Pagos_cuenta DROP CONSTRAINT FK_Pagos_cuenta_Liquidaciones";
            db.ExecuteStoreCommand(instruccion);

            // Serie is renamed in two steps, first to a temporary name and then to Fk_serie. The
            // final name must exist before the foreign key below is created on Fk_serie, and
            // renaming keeps the column's stored values.
            instruccion = "EXECUTE sp_rename N'dbo.Pagos_cuenta.Serie', N'Tmp_Fk_serie_1', 'COLUMN'";

            db.ExecuteStoreCommand(instruccion);
            instruccion = "sp_rename N'dbo.Pagos_cuenta.Tmp_Fk_serie_1', N'Fk_serie', 'COLUMN'";
            db.ExecuteStoreCommand(instruccion);

            // Both default constraints go before the DROP COLUMN below, for the same reason as the
            // foreign key above.
            instruccion = "ALTER TABLE dbo.Pagos_cuenta DROP CONSTRAINT DF_Pagos_cuenta_Porcentaje_irpf";
            db.ExecuteStoreCommand(instruccion);

            instruccion = "ALTER TABLE dbo.Pagos_cuenta DROP CONSTRAINT DF_Pagos_cuenta_Importe_iva";
            db.ExecuteStoreCommand(instruccion);

            // New constraints are checked against current data by default, so a non-NULL Fk_serie
            // with no match in Series_documentos_pago makes this statement fail, while NULL values
            // pass.
            instruccion = "ALTER TABLE dbo.Pagos_cuenta ADD CONSTRAINT FK_Pagos_cuenta_Series_documentos_pago FOREIGN KEY(Fk_serie) REFERENCES dbo.Series_documentos_pago(Serie) ON UPDATE  NO ACTION ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(instruccion);

            // Removes seven columns in one statement; Fk_liquidacion and the irpf columns reappear
            // per line in Pagos_cuenta_lineas, created next.
            instruccion = "ALTER TABLE dbo.Pagos_cuenta DROP COLUMN Fk_campaña, Fk_seccion, Fk_liquidacion, Numero_liquidacion, Serie_liquidacion, Porcentaje_irpf, Importe_iva";
            db.ExecuteStoreCommand(instruccion);


            // Every column but Id is nullable. Id is a uniqueidentifier with no default, so
            // inserts must supply it, and Fk_pago must match the type of Pagos_cuenta.Id for the
            // foreign key below to be accepted.
            instruccion = "CREATE TABLE dbo.Pagos_cuenta_lineas(\tId uniqueidentifier NOT NULL,Fk_pago bigint NULL,Fk_liquidacion bigint NULL,Tipo_linea tinyint NULL,Fk_serie_fac_venta nvarchar(4) NULL,Fk_numero_fac_venta bigint NULL,Importe_base decimal(15, 2) NULL,Importe_irpf decimal(15, 2) NULL,Valor_irpf decimal(5, 2) NULL,Importe_total decimal(15, 2) NULL,Fk_vencimiento uniqueidentifier NULL)  ON [PRIMARY]";
            db.ExecuteStoreCommand(instruccion);

            // The primary key is added once the table exists, making Id unique and clustered; the
            // foreign keys that follow also need the table in place.
            instruccion = "ALTER TABLE dbo.Pagos_cuenta_lineas ADD CONSTRAINT PK_Pagos_cuenta_lineas PRIMARY KEY CLUSTERED (Id) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(instruccion);

            instruccion = "ALTER TABLE dbo.Pagos_cuenta_lineas ADD CONSTRAINT FK_Pagos_cuenta_lineas_Pagos_cuenta FOREIGN KEY(Fk_pago) REFERENCES dbo.Pagos_cuenta(Id) ON UPDATE  NO ACTION ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(instruccion);

            instruccion = "ALTER TABLE dbo.Pagos_cuenta_lineas ADD CONSTRAINT FK_Pagos_cuenta_lineas_Liquidaciones FOREIGN KEY (Fk_liquidacion) REFERENCES dbo.Liquidaciones(Id) ON UPDATE  NO ACTION ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(instruccion);

            // A two-column foreign key: a line that names an invoice must give a series and number
            // matching one Facturas_venta row, and a line with either part NULL is not checked.
            instruccion = "ALTER TABLE dbo.Pagos_cuenta_lineas ADD CONSTRAINT FK_Pagos_cuenta_lineas_Facturas_venta FOREIGN KEY (Fk_serie_fac_venta,Fk_numero_fac_venta) REFERENCES dbo.Facturas_venta(Serie,Numero) ON UPDATE  NO ACTION ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(instruccion);

            instruccion = "ALTER TABLE dbo.Pagos_cuenta_lineas ADD CONSTRAINT FK_Pagos_cuenta_lineas_cartera_vencimientos FOREIGN KEY(Id) REFERENCES dbo.cartera_vencimientos(id) ON UPDATE  NO ACTION ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(instruccion);
        }

        [FechaActualizacion("09/03/2014")]
        public void Actualizacion_2014_03_09_1()
        {
            // Codigo is the clustered primary key, so a barcode maps to exactly one article while
            // an article can own many barcodes.
            string instruccion = "CREATE TABLE [dbo].[Articulos_codigos_barras]([Codigo] [nvarchar](50) NOT NULL,[Fk_articulo] [nvarchar](15) NOT NULL CONSTRAINT [PK_Articulos_codigos_barras] PRIMARY KEY CLUSTERED  ([Codigo]) WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]";
            db.ExecuteStoreCommand(instruccion);

            // WITH CHECK validates existing rows, of which the new table has none; ON DELETE
            // CASCADE removes an article's barcodes when that article is deleted from Articulos.
            instruccion = @"ALTER TABLE [dbo].[Articulos_codigos_barras]  WITH CHECK ADD  CONSTRAINT [FK_Articulos_codigos_barras_articulos] FOREIGN KEY([Fk_articulo])
                REFERENCES [dbo].[Articulos] ([Codigo])
                ON DELETE CASCADE";
            db.ExecuteStoreCommand(instruccion);

            // Leaves the constraint enabled, so every later insert or update of Fk_articulo is
            // checked against Articulos.
            instruccion = "ALTER TABLE [dbo].[Articulos_codigos_barras] CHECK CONSTRAINT [FK_Articulos_codigos_barras_articulos]";
            db.ExecuteStoreCommand(instruccion);
        }

        
        [FechaActualizacion("10/03/2014")]
        public void Actualizacion_2014_03_10_1()
        {
            // NOT NULL with DEFAULT(1) makes SQL Server fill the new column on existing rows: a
            // barcode already stored gets Cantidad 1, and later inserts that omit Cantidad also
            // get 1. The table must already exist from the previous update.
            string instruccion = "ALTER TABLE [dbo].[Articulos_codigos_barras] ADD Cantidad int NOT NULL DEFAULT(1)";
            db.ExecuteStoreCommand(instruccion);
            
        }
  
        
        [FechaActualizacion("11/03/2014")]
        public void Actualizacion_2014_03_11_1()
        {
            // The column is nullable, so existing Parametros rows start with NULL, which the
            // foreign key below accepts.
            string instruccion = "ALTER TABLE Parametros ADD Serie_alb_venta_tpv nvarchar(4)";
            db.ExecuteStoreCommand(instruccion);

            // Ties the new series to Series_albaranes_venta.Serie; a non-NULL value not present
            // there is rejected.
            instruccion = "ALTER TABLE [dbo].[Parametros]  WITH CHECK ADD  CONSTRAINT [FK_Parametros_Series_alb_venta3] FOREIGN KEY([Serie_alb_venta_tpv])REFERENCES [dbo].[Series_albaranes_venta] ([Serie])";
            db.ExecuteStoreCommand(instruccion);

            instruccion = "ALTER TABLE [dbo].[Parametros] CHECK CONSTRAINT [FK_Parametros_Series_alb_venta3]";
            db.ExecuteStoreCommand(instruccion);

            // Centros gets its own column of the same type pointing at the same table. Its
            // constraint name below differs from the one on Parametros because constraint names
            // must be unique within the schema.
            instruccion = "ALTER TABLE Centros ADD Fk_serie_alb_venta_tpv nvarchar(4)";
            db.ExecuteStoreCommand(instruccion);

            instruccion = "ALTER TABLE [dbo].[Centros]  WITH CHECK ADD  CONSTRAINT [FK_Parametros_Series_alb_venta_tpv] FOREIGN KEY([Fk_serie_alb_venta_tpv])REFERENCES [dbo].[Series_albaranes_venta] ([Serie])";
            db.ExecuteStoreCommand(instruccion);

            instruccion = "ALTER TABLE [dbo].[Centros] CHECK CONSTRAINT [FK_Parametros_Series_alb_venta_tpv]";
            db.ExecuteStoreCommand(instruccion);
             
        }
        
        [FechaActualizacion("12/03/2014")]
        public void Actualizacion_2014_03_12_1()
        {
            // NOT NULL with DEFAULT NEWID() gives every existing row its own fresh GUID at once,
            // and each later insert that omits Id receives a new one. The same pattern repeats for
            // the six tables below, and no unique constraint is added on these Id columns.
            string instruccion = "ALTER TABLE dbo.Facturas_venta ADD Id uniqueidentifier NOT NULL CONSTRAINT DF_Facturas_venta_Id DEFAULT NEWID()";
            db.ExecuteStoreCommand(instruccion);

            instruccion = "ALTER TABLE dbo.Alb_venta ADD Id uniqueidentifier NOT NULL CONSTRAINT DF_Alb_venta_Id DEFAULT NEWID()";
            db.ExecuteStoreCommand(instruccion);

            instruccion = "ALTER TABLE dbo.Ped_venta ADD Id uniqueidentifier NOT NULL CONSTRAINT DF_Ped_venta_Id DEFAULT NEWID()";
            db.ExecuteStoreCommand(instruccion);

            instruccion = "ALTER TABLE dbo.Pres_venta ADD Id uniqueidentifier NOT NULL CONSTRAINT DF_Pres_venta_Id DEFAULT NEWID()";
            db.ExecuteStoreCommand(instruccion);

            instruccion = "ALTER TABLE dbo.Ped_compra ADD Id uniqueidentifier NOT NULL CONSTRAINT DF_Ped_compra_Id DEFAULT NEWID()";
            db.ExecuteStoreCommand(instruccion);

            instruccion = "ALTER TABLE dbo.Alb_compra ADD Id uniqueidentifier NOT NULL CONSTRAINT DF_Alb_compra_Id DEFAULT NEWID()";
            db.ExecuteStoreCommand(instruccion);

            instruccion = "ALTER TABLE dbo.Fac_compra ADD Id uniqueidentifier NOT NULL CONSTRAINT DF_Fac_compra_Id DEFAULT NEWID()";
            db.ExecuteStoreCommand(instruccion);

        }

        [FechaActualizacion("13/03/2014")]
        public void Actualizacion_2014_03_13_1()
        {
            // Adds three nullable text columns in one ALTER; Ref_interna stays NULL through the
            // steps that follow.
            string instruccion = "ALTER TABLE dbo.Op_cierres ADD Lote nvarchar (20) NULL, Lote_etiqueta nvarchar (20) NULL, Ref_interna nvarchar (20) NULL";
            db.ExecuteStoreCommand(instruccion);


            // Correlated subquery: for each Op_cierres row it takes Lote_etiqueta from the Op row
            // whose Id equals Fk_op. A row with no matching Op gets NULL, and if more than one Op
            // matched, SQL Server would fail the whole UPDATE.
            instruccion = "UPDATE Op_cierres SET lote = (select Op.Lote_etiqueta from Op WHERE (Op_cierres.Fk_op = Op.Id))";
            db.ExecuteStoreCommand(instruccion);

            // Runs after the previous UPDATE so lote_etiqueta starts as a copy of the value just
            // loaded; a row that received a label from its Op now holds it in both columns.
            instruccion = "UPDATE Op_cierres SET lote_etiqueta = lote";
            db.ExecuteStoreCommand(instruccion);

            
        }

        
        [FechaActualizacion("14/03/2014")]
        public void Actualizacion_2014_03_14_1()
        {
            // Must run only after the copy into Op_cierres in the previous update, since the
            // UPDATE there reads this column and cannot run once it is gone.
            string instruccion = "ALTER TABLE Op DROP COLUMN Lote_etiqueta";
            db.ExecuteStoreCommand(instruccion);
        }

        
        [FechaActualizacion("15/03/2014")]
        public void Actualizacion_2014_03_15_1()
        {
            // New nullable column, so existing Movimientos rows hold NULL until written.
            string instruccion = "ALTER TABLE dbo.Movimientos ADD Lote_etiqueta nvarchar(20) NULL";
            db.ExecuteStoreCommand(instruccion);
        }
        
        [FechaActualizacion("17/03/2014")]
        public void Actualizacion_2014_03_17_1()
        {
            // Id is an nvarchar(20) key with no default, so inserts must supply it, and only Id
            // and Nombre are required. Fk_municipio links to Municipios below, while Municipio is
            // a separate nvarchar column with no constraint.
            string instruccion = @"CREATE TABLE [dbo].[Personas_TPV](
                          [Id] [nvarchar](20) NOT NULL,
                          [Nombre] [nvarchar](200) NOT NULL,
                          [Direccion] [nvarchar](300) NULL,
                            [Codigo_postal] [nvarchar](10) NULL,
                            [Fk_municipio] [uniqueidentifier] NULL,
                            [Municipio] [nvarchar](100) NULL
                          CONSTRAINT [PK_Personas_TPV] PRIMARY KEY CLUSTERED 
                           ([Id]) WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]";
            db.ExecuteStoreCommand(instruccion);


            instruccion = @"ALTER TABLE [dbo].[Personas_TPV]  WITH CHECK ADD  CONSTRAINT [FK_Personas_TPV_Municipios] FOREIGN KEY([Fk_municipio])
                REFERENCES [dbo].[Municipios] ([Id])";
            db.ExecuteStoreCommand(instruccion);

            instruccion = "ALTER TABLE [dbo].[Personas_TPV] CHECK CONSTRAINT [FK_Personas_TPV_Municipios]";
            db.ExecuteStoreCommand(instruccion);

            // Same type as Personas_TPV.Id, which the foreign key below requires; existing invoice
            // headers start with NULL and so stay unlinked.
            instruccion = "ALTER TABLE Facturas_simpl_cabecera ADD Fk_persona_tpv nvarchar(20)";
            db.ExecuteStoreCommand(instruccion);

            instruccion = "ALTER TABLE [dbo].[Facturas_simpl_cabecera]  WITH CHECK ADD  CONSTRAINT [FK_Facturas_simpl_cabecera_personas_tpv] FOREIGN KEY([Fk_persona_tpv])REFERENCES [dbo].[Personas_TPV] ([Id])";
            db.ExecuteStoreCommand(instruccion);

            instruccion = "ALTER TABLE [dbo].[Facturas_simpl_cabecera] CHECK CONSTRAINT [FK_Facturas_simpl_cabecera_personas_tpv]";
            db.ExecuteStoreCommand(instruccion);

        }

        /// <summary>
        /// Three tables are built parent first: Lotes, then Lotes_variedades pointing at it, then
        /// Lotes_variedades_lineas pointing at those, since each foreign key needs its target table
        /// to exist.
        /// </summary>
        [FechaActualizacion("20/03/2014")]
        public void Actualizacion_2014_03_19_1()
        {
            string instruccion = @"
        CREATE TABLE dbo.Lotes
	(
	Id uniqueidentifier NOT NULL,
	Fk_centro int NULL,
	Fk_almacen nvarchar(15) NULL,
	Fk_articulo nvarchar(15) NULL,
	Lote nvarchar(20) NULL,
	Fecha_lote datetime NULL,
	Fecha_alta datetime NULL,
	Cantidad decimal(15, 2) NULL
	)  ON [PRIMARY]";
             db.ExecuteStoreCommand(instruccion);

             instruccion = @"
ALTER TABLE dbo.Lotes ADD CONSTRAINT
	PK_Lotes PRIMARY KEY CLUSTERED 
	(
	Id
	) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
             db.ExecuteStoreCommand(instruccion);


             // Unique over the four columns, and SQL Server treats NULLs as equal here. If two
             // rows share Fk_centro 1, the same almacen and article, and both have Lote NULL, they
             // collide and the second insert fails.
             instruccion = @"
CREATE UNIQUE NONCLUSTERED INDEX IX_Lotes ON dbo.Lotes
	(
	Fk_centro,
	Fk_almacen,
	Fk_articulo,
	Lote
	) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
             db.ExecuteStoreCommand(instruccion);

             // ON UPDATE CASCADE rewrites Lotes.Fk_centro when a Centros.Codigo changes, while NO
             // ACTION blocks deleting a Centros row that lots still reference.
             instruccion = @"ALTER TABLE dbo.Lotes ADD CONSTRAINT
	FK_Lotes_Centros FOREIGN KEY
	(
	Fk_centro
	) REFERENCES dbo.Centros
	(
	Codigo) ON UPDATE  CASCADE 
	 ON DELETE  NO ACTION";
             db.ExecuteStoreCommand(instruccion);


             instruccion = @"ALTER TABLE dbo.Lotes ADD CONSTRAINT
	FK_Lotes_Almacenes FOREIGN KEY
	(
	Fk_almacen
	) REFERENCES dbo.Almacenes
	(
	Codigo) ON UPDATE  CASCADE 
	 ON DELETE  NO ACTION";
             db.ExecuteStoreCommand(instruccion);

             instruccion = @"CREATE TABLE dbo.Lotes_variedades
	(
	Id uniqueidentifier NOT NULL,
	Fk_id_lote uniqueidentifier NOT NULL,
	Fecha datetime NULL,
	Cantidad decimal(15, 2) NULL
	)  ON [PRIMARY]";
             db.ExecuteStoreCommand(instruccion);

             instruccion = @"ALTER TABLE dbo.Lotes_variedades ADD CONSTRAINT
	PK_Lotes_variedades PRIMARY KEY CLUSTERED 
	(
	Id
	) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
             db.ExecuteStoreCommand(instruccion);

             // Deleting a lot deletes its Lotes_variedades rows, and through the constraint added
             // further down their Lotes_variedades_lineas rows too; a changed Lotes.Id is carried
             // into Fk_id_lote.
             instruccion = @"ALTER TABLE dbo.Lotes_variedades ADD CONSTRAINT
	FK_Lotes_variedades_Lotes FOREIGN KEY
	(
	Fk_id_lote
	) REFERENCES dbo.Lotes
	(
	Id
	) ON UPDATE  CASCADE 
	 ON DELETE  CASCADE ";
             db.ExecuteStoreCommand(instruccion);

             // Porcentaje is decimal(5, 2), so it holds values up to 999.99.
             instruccion = @"CREATE TABLE dbo.Lotes_variedades_lineas
	(
	Id uniqueidentifier NOT NULL,
	Fk_id_lotes_variedades uniqueidentifier NOT NULL,
	Fk_articulo nvarchar(15) NULL,
	Porcentaje decimal(5, 2) NULL,
	Cantidad decimal(15, 2) NULL
	)  ON [PRIMARY]";
             db.ExecuteStoreCommand(instruccion);

             instruccion = @"ALTER TABLE dbo.Lotes_variedades_lineas ADD CONSTRAINT
	PK_Lotes_variedades_lineas PRIMARY KEY CLUSTERED 
	(
	Id
	) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
             db.ExecuteStoreCommand(instruccion);

             instruccion = @"ALTER TABLE dbo.Lotes_variedades_lineas ADD CONSTRAINT
	FK_Lotes_variedades_lineas_Lotes_variedades FOREIGN KEY
	(
	Fk_id_lotes_variedades
	) REFERENCES dbo.Lotes_variedades
	(
	Id
	) ON UPDATE  CASCADE 
	 ON DELETE  CASCADE ";
             db.ExecuteStoreCommand(instruccion);


             // Unlike the links to Lotes, this one uses NO ACTION, so an article still named by a
             // line can be neither deleted nor have its code changed.
             instruccion = @"ALTER TABLE dbo.Lotes_variedades_lineas ADD CONSTRAINT
	FK_Lotes_variedades_lineas_Articulos FOREIGN KEY
	(
	Fk_articulo
	) REFERENCES dbo.Articulos
	(
	Codigo) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(instruccion);
        }
        
        /// <summary>
        /// Lotes_tratamientos hangs off Lotes, created in the previous update, so this method needs
        /// that one to have run.
        /// </summary>
        [FechaActualizacion("21/03/2014")]
        public void Actualizacion_2014_03_20_1()
        {
            // Precio keeps six decimals while Importe and the quantities keep two; Id has no
            // default and must be supplied on insert.
            string instruccion = @"CREATE TABLE dbo.Lotes_tratamientos
	(
	Id uniqueidentifier NOT NULL,
	Fk_id_lotes uniqueidentifier NULL,
	Fecha_hora datetime NULL,
	Fk_usuario int NULL,
	Cantidad_lote decimal(15, 2) NULL,
	Fk_almacen_tra nvarchar(15) NULL,
	Fk_articulo_tra nvarchar(15) NULL,
	Lote_tra nvarchar(20) NULL,
	Dosis decimal(15, 2) NULL,
	Cantidad decimal(15, 2) NULL,
	Fk_tipo_mov_tra nvarchar(4) NULL,
	Fk_unidad_dosis smallint NULL,
	Fk_unidad_cantidad smallint NULL,
	Precio decimal(15, 6) NULL,
	Importe decimal(15, 2) NULL
	)  ON [PRIMARY]";
            db.ExecuteStoreCommand(instruccion);

            instruccion = @"ALTER TABLE dbo.Lotes_tratamientos ADD CONSTRAINT
	PK_Lotes_tratamientos PRIMARY KEY CLUSTERED 
	(
	Id
	) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(instruccion);

            // Deleting a lot deletes its treatments, and a change to Lotes.Id is carried into
            // Fk_id_lotes.
            instruccion = @"ALTER TABLE dbo.Lotes_tratamientos ADD CONSTRAINT
	FK_Lotes_tratamientos_Lotes FOREIGN KEY
	(
	Fk_id_lotes
	) REFERENCES dbo.Lotes
	(
	Id
	) ON UPDATE  CASCADE 
	 ON DELETE  CASCADE";
            db.ExecuteStoreCommand(instruccion);

            // Article code changes cascade into Fk_articulo_tra, but an article referenced here
            // cannot be deleted.
            instruccion = @"ALTER TABLE dbo.Lotes_tratamientos ADD CONSTRAINT
	FK_Lotes_tratamientos_Articulos FOREIGN KEY
	(
	Fk_articulo_tra
	) REFERENCES dbo.Articulos
	(
	Codigo
	) ON UPDATE  CASCADE 
	 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(instruccion);

            instruccion = @"ALTER TABLE dbo.Lotes_tratamientos ADD CONSTRAINT
	FK_Lotes_tratamientos_Almacenes FOREIGN KEY
	(
	Fk_almacen_tra
	) REFERENCES dbo.Almacenes
	(
	Codigo
	) ON UPDATE   NO ACTION 
	 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(instruccion);

            

            // Unidades is referenced twice, once for the dose unit and once for the quantity unit,
            // so each column needs its own constraint name.
            instruccion = @"ALTER TABLE dbo.Lotes_tratamientos ADD CONSTRAINT
	FK_Lotes_tratamientos_Unidades_dosis FOREIGN KEY
	(
	Fk_unidad_dosis
	) REFERENCES dbo.Unidades
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(instruccion);

            instruccion = @"ALTER TABLE dbo.Lotes_tratamientos ADD CONSTRAINT
	FK_Lotes_tratamientos_Unidades_cantidad FOREIGN KEY
	(
	Fk_unidad_cantidad
	) REFERENCES dbo.Unidades
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(instruccion);

            instruccion = @"ALTER TABLE dbo.Lotes_tratamientos ADD CONSTRAINT
	FK_Lotes_tratamientos_Tipos_movimientos FOREIGN KEY
	(
	Fk_tipo_mov_tra
	) REFERENCES dbo.Tipos_movimientos
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(instruccion);

            // NO ACTION means a Users row referenced by a treatment can be neither deleted nor
            // have its Codigo changed.
            instruccion = @"ALTER TABLE dbo.Lotes_tratamientos ADD CONSTRAINT
	FK_Lotes_tratamientos_Users FOREIGN KEY
	(
	Fk_usuario
	) REFERENCES dbo.Users
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(instruccion);
        }

        /// <summary>
        /// Builds the analysis header and its lines, header first so the line table's foreign key
        /// has a target; both depend on Lotes existing.
        /// </summary>
        [FechaActualizacion("22/03/2014")]
        public void Actualizacion_2014_03_22_1()
        {
            string instruccion = @"CREATE TABLE dbo.Lotes_analisis
	(
	Id uniqueidentifier NOT NULL,
	Fk_id_lotes uniqueidentifier NULL,
	Fecha_hora datetime NULL,
	Fk_usuario int NULL,
	Cantidad_lote decimal(15, 2) NULL,
	Observaciones nvarchar(2000) NULL
	)  ON [PRIMARY]";
            db.ExecuteStoreCommand(instruccion);

            instruccion = @"ALTER TABLE dbo.Lotes_analisis ADD CONSTRAINT
	PK_Lotes_analisis PRIMARY KEY CLUSTERED 
	(
	Id
	) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(instruccion);

            // Like treatments, analyses are deleted along with their lot.
            instruccion = @"ALTER TABLE dbo.Lotes_analisis ADD CONSTRAINT
	FK_Lotes_analisis_Lotes FOREIGN KEY
	(
	Fk_id_lotes
	) REFERENCES dbo.Lotes
	(
	Id
	) ON UPDATE  CASCADE 
	 ON DELETE  CASCADE ";
            db.ExecuteStoreCommand(instruccion);

            instruccion = @"ALTER TABLE dbo.Lotes_analisis ADD CONSTRAINT
	FK_Lotes_analisis_Users FOREIGN KEY
	(
	Fk_usuario
	) REFERENCES dbo.Users
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(instruccion);


            instruccion = @"CREATE TABLE dbo.Lotes_analisis_lineas
	(
	Id uniqueidentifier NOT NULL,
	Fk_lotes_analisis uniqueidentifier NULL,
	Fk_parametro int NULL,
	Valor nvarchar(50) NULL,
	Observaciones nvarchar(1000) NULL
	)  ON [PRIMARY]";
            db.ExecuteStoreCommand(instruccion);


            instruccion = @"ALTER TABLE dbo.Lotes_analisis_lineas ADD CONSTRAINT
	PK_Lotes_analisis_lineas PRIMARY KEY CLUSTERED 
	(
	Id
	) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(instruccion);

            instruccion = @"ALTER TABLE dbo.Lotes_analisis_lineas ADD CONSTRAINT
	FK_Lotes_analisis_lineas_Lotes_analisis FOREIGN KEY
	(
	Fk_lotes_analisis
	) REFERENCES dbo.Lotes_analisis
	(
	Id
	) ON UPDATE  CASCADE 
	 ON DELETE  CASCADE ";
            db.ExecuteStoreCommand(instruccion);

            // ON DELETE CASCADE here means deleting a Parametros_analisis row also deletes every
            // analysis line recorded for that parameter.
            instruccion = @"ALTER TABLE dbo.Lotes_analisis_lineas ADD CONSTRAINT
	FK_Lotes_analisis_lineas_Parametros_analisis FOREIGN KEY
	(
	Fk_parametro
	) REFERENCES dbo.Parametros_analisis
	(
	Codigo
	) ON UPDATE  CASCADE 
	 ON DELETE  CASCADE";
            db.ExecuteStoreCommand(instruccion);
        }

        [FechaActualizacion("23/03/2014")]
        public void Actualizacion_2014_03_23_1()
        {
            // Codigo is an IDENTITY(1,1) column: SQL Server assigns 1, 2, 3 and so on to new rows,
            // so inserts leave it out. Terminal and Fecha are the other required columns.
            string instruccion = @"CREATE TABLE [dbo].[Movimientos_caja](
	            [Codigo] [bigint] IDENTITY(1,1) NOT NULL,
	            [Terminal] [smallint] NOT NULL,
	            [Fecha] [datetime] NOT NULL,
	            [E_S] [nchar](1) NULL,
	            [Importe] [decimal](20, 6) NULL,
	            [Cerrado_TPV] [bit] NULL,
	            [Fk_cierre_caja] [uniqueidentifier] NULL,
	            [Serie_factura] [nvarchar](4) NULL,
	            [Numero_factura] [bigint] NULL,
             CONSTRAINT [PK_Movimientos_caja] PRIMARY KEY CLUSTERED 
            (
	            [Codigo] ASC
            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]";
            db.ExecuteStoreCommand(instruccion);

            // Inserts that omit Cerrado_TPV store 0; a row that sets it explicitly to NULL still
            // holds NULL, because the column is nullable.
            instruccion = @"ALTER TABLE [dbo].[Movimientos_caja] ADD  CONSTRAINT [DF_Movimientos_caja_Cerrado_TPV]  DEFAULT ((0)) FOR [Cerrado_TPV]";
            db.ExecuteStoreCommand(instruccion);

            // Links each movement to a Cierres_caja row by Id; a NULL Fk_cierre_caja is allowed.
            instruccion = @"ALTER TABLE [dbo].[Movimientos_caja]  WITH CHECK ADD  CONSTRAINT [FK_Movimientos_caja_Cierres_caja] FOREIGN KEY([Fk_cierre_caja]) REFERENCES [dbo].[Cierres_caja] ([Id])";
            db.ExecuteStoreCommand(instruccion);

            instruccion = @"ALTER TABLE [dbo].[Movimientos_caja] CHECK CONSTRAINT [FK_Movimientos_caja_Cierres_caja]";
            db.ExecuteStoreCommand(instruccion);
        }

        [FechaActualizacion("24/03/2014")]
        public void Actualizacion_2014_03_24_1()
        {
            // Needs Movimientos_caja from the previous update; the column is nullable, so existing
            // movements get NULL.
            string instruccion = @"ALTER TABLE [dbo].[Movimientos_caja] ADD Concepto nvarchar(100)";
            db.ExecuteStoreCommand(instruccion);
        }

        #endregion
    }
}
