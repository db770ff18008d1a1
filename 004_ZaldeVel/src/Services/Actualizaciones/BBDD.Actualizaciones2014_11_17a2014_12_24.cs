/*
 * Applies dated schema and data upgrades to a SQL Server database. Each step is a method tagged
 * with a FechaActualizacion attribute, and each builds raw T-SQL strings and runs them one at a
 * time through db.ExecuteStoreCommand, so statements inside a method execute strictly in the
 * written order and later ones assume the earlier ones succeeded. Several steps build on objects
 * made by earlier ones: bank columns are added and then filled, a table is created and then given
 * its key, and columns are created and later renamed. The steps therefore have to run in their
 * dated order, and each one only once, because repeating any ADD or CREATE fails on the object
 * that already exists.
 */
using SolrelorNetCoreFunciones.Clases;
using Microsoft.EntityFrameworkCore.Migrations;

namespace ZaldeVel.Services.Actualizaciones
{
    public partial class BBDD
    {
        /// <summary>
        /// Adds a nullable column, so existing Traspasos_lineas rows simply get NULL and no default
        /// is needed.
        /// </summary>
        [FechaActualizacion("17/11/2014")]
        public void Actualizacion_2014_11_17_1()
        {
            var query = "ALTER TABLE dbo.Traspasos_lineas ADD Lote_etiqueta nvarchar(20) NULL";
            db.ExecuteStoreCommand(query);
        }

        /// <summary>
        /// Because the new column is NOT NULL, SQL Server fills every existing Fac_compra row with
        /// the DEFAULT value 0 while adding it; without the DEFAULT the ALTER would fail on a table
        /// that already has rows.
        /// </summary>
        [FechaActualizacion("18/11/2014")]
        public void Actualizacion_2014_11_18_1()
        {
            var query = "ALTER TABLE dbo.Fac_compra ADD Tipo_factura tinyint NOT NULL DEFAULT(0)";
            db.ExecuteStoreCommand(query);
        }

        /// <summary>
        /// Creates a lookup table and repoints Libros_movimientos.Fk_tipo_producto at it as an
        /// nvarchar(2) key, in an order the constraints force.
        /// </summary>
        [FechaActualizacion("19/11/2014")]
        public void Actualizacion_2014_11_19_1()
        {
            var query = @"CREATE TABLE dbo.Libros_tipo_producto
                    (
                    Codigo nvarchar(2) NOT NULL,
                    Descripcion nvarchar(100) NULL
                    )  ON [PRIMARY]";

            db.ExecuteStoreCommand(query);

            // The primary key has to exist before the foreign key at the end of this method can
            // reference Codigo.
            query = @"ALTER TABLE dbo.Libros_tipo_producto ADD CONSTRAINT
                    PK_Libros_tipo_producto PRIMARY KEY CLUSTERED 
                    (
                    Codigo
                    ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";

            db.ExecuteStoreCommand(query);


            // The constraint is dropped first because SQL Server refuses to drop a column that a
            // foreign key still depends on.
            query = @"ALTER TABLE dbo.Libros_movimientos	DROP CONSTRAINT FK_Libros_movimientos_articulos_tipos";
            db.ExecuteStoreCommand(query);

            // Dropping the column discards its values; the column added next starts as NULL in
            // every row, so no earlier product type survives.
            query = @"ALTER TABLE dbo.Libros_movimientos DROP COLUMN Fk_tipo_producto";
            db.ExecuteStoreCommand(query);

            // The type nvarchar(2) matches Libros_tipo_producto.Codigo, which the foreign key
            // below requires.
            query = @"ALTER TABLE dbo.Libros_movimientos ADD Fk_tipo_producto nvarchar(2) NULL ";
            db.ExecuteStoreCommand(query);

            // WITH CHECK validates existing rows; they pass because the column was just re-added
            // as all NULL, and NULL keys are not checked.
            query = @"ALTER TABLE [dbo].[Libros_movimientos]  WITH CHECK ADD  CONSTRAINT [FK_Libros_movimientos_libros_tipo_produccto] FOREIGN KEY([Fk_tipo_producto])
            REFERENCES [dbo].[Libros_tipo_producto] ([Codigo])";

            db.ExecuteStoreCommand(query);
        }

        [FechaActualizacion("20/11/2014")]
        public void Actualizacion_2014_11_20_1()
        {
            var query = "ALTER TABLE dbo.Asientos_cuentas_contables ADD Subclase_retencion nvarchar(2) NULL";
            db.ExecuteStoreCommand(query);

            // The column must exist before the constraint below can be added on it.
            query = "ALTER TABLE dbo.Libros_grupo_mov ADD Fk_campaña int NULL";
            db.ExecuteStoreCommand(query);

            // ON UPDATE CASCADE rewrites Fk_campaña in matching rows when a campaign's Codigo
            // changes; ON DELETE NO ACTION makes SQL Server reject deleting a campaign that is
            // still referenced.
            query = @"ALTER TABLE dbo.Libros_grupo_mov ADD CONSTRAINT
                    FK_Libros_grupo_mov_Campañas FOREIGN KEY
                    (
                    Fk_campaña
                    ) REFERENCES dbo.Campañas
                    (
                    Codigo
                    ) ON UPDATE  CASCADE 
                    ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(query);
        }

        [FechaActualizacion("21/11/2014")]
        public void Actualizacion_2014_11_21_1()
        {
            var query = "ALTER TABLE dbo.Personas_direcciones ADD Descripcion2 nvarchar(200) NULL";

            db.ExecuteStoreCommand(query);
        }

        /// <summary>
        /// Gives Libros_movimientos the same campaign link as the previous step: column first, then
        /// the cascading-update, no-action-delete foreign key.
        /// </summary>
        [FechaActualizacion("22/11/2014")]
        public void Actualizacion_2014_11_22_1()
        {
            var query = "ALTER TABLE dbo.Libros_movimientos ADD Fk_campaña int NULL";

            db.ExecuteStoreCommand(query);

            query = @"ALTER TABLE dbo.Libros_movimientos ADD CONSTRAINT
                    FK_Libros_movimientos_Campañas FOREIGN KEY
                    (
                    Fk_campaña
                    ) REFERENCES dbo.Campañas
                    (
                    Codigo
                    ) ON UPDATE  CASCADE 
                    ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(query);
        }

        /// <summary>
        /// Drops the constraint before its column for the same dependency reason as above; any
        /// values in fk_canal are lost.
        /// </summary>
        [FechaActualizacion("23/11/2014")]
        public void Actualizacion_2014_11_23_1()
        {
            var query = "ALTER TABLE dbo.Asientos_cabecera DROP CONSTRAINT FK_Asientos_cabecera_Asientos_canales";
            db.ExecuteStoreCommand(query);

            query = "ALTER TABLE dbo.Asientos_cabecera DROP COLUMN fk_canal";
            db.ExecuteStoreCommand(query);
        }


        /// <summary>
        /// Adds four nullable tinyint columns, one per statement; existing rows in each table get
        /// NULL.
        /// </summary>
        [FechaActualizacion("24/11/2014")]
        public void Actualizacion_2014_11_24_1()
        {
            var query = "ALTER TABLE dbo.Articulos ADD Tipo_articulo_libros tinyint NULL";
            db.ExecuteStoreCommand(query);

            query = "ALTER TABLE dbo.Alb_venta ADD Destino_salida_aceite tinyint NULL";
            db.ExecuteStoreCommand(query);

            query = "ALTER TABLE dbo.Alb_compra ADD Destino_salida_aceite tinyint NULL";
            db.ExecuteStoreCommand(query);

            query = "ALTER TABLE dbo.Alb_venta ADD Origen_aceite tinyint NULL";
            db.ExecuteStoreCommand(query);
        }

        [FechaActualizacion("27/11/2014")]
        public void Actualizacion_2014_11_27_1()
        {
            var query = "ALTER TABLE dbo.Asientos_cabecera ADD Fecha_integracion datetime NULL";
            db.ExecuteStoreCommand(query);
        }

        [FechaActualizacion("28/11/2014")]
        public void Actualizacion_2014_11_28_1()
        {
            var query = "ALTER TABLE dbo.cartera_vencimientos ADD Fecha_cobro_pago datetime NULL";
            db.ExecuteStoreCommand(query);
        }

        /// <summary>
        /// ALTER COLUMN fails if any existing value is longer than 100 characters, since SQL Server
        /// will not truncate data here.
        /// </summary>
        [FechaActualizacion("29/11/2014")]
        public void Actualizacion_2014_11_29_1()
        {
            var query = "ALTER TABLE dbo.Personas ALTER COLUMN Tipo_facturacion_desc nvarchar(100)";
            db.ExecuteStoreCommand(query);
        }

        [FechaActualizacion("30/11/2014")]
        public void Actualizacion_2014_11_30_1()
        {
            // A single ALTER adds both columns, so either both are created or the statement fails
            // as a whole.
            var query = "ALTER TABLE dbo.Personas_direcciones ADD Warehouse nvarchar(25), Rc nvarchar(25)";
            db.ExecuteStoreCommand(query);
        }

        [FechaActualizacion("01/12/2014")]
        public void Actualizacion_2014_12_01_1()
        {
            var query = "ALTER TABLE dbo.Parametros ADD Digitos_codigo_persona tinyint";
            db.ExecuteStoreCommand(query);
        }

        [FechaActualizacion("02/12/2014")]
        public void Actualizacion_2014_12_02_1()
        {
            // As with the other NOT NULL DEFAULT(0) columns, every existing Articulos row receives
            // 0 when the column is added.
            var query = "ALTER TABLE dbo.Articulos ADD Perm_modif_desc_docs BIT NOT NULL DEFAULT(0)";
            db.ExecuteStoreCommand(query);
        }

        [FechaActualizacion("03/12/2014")]
        public void Actualizacion_2014_12_03_1()
        {
            var query = "ALTER TABLE dbo.Asientos_cuentas_contables ADD Es_ultimo_nivel BIT NOT NULL DEFAULT(0)";
            db.ExecuteStoreCommand(query);
        }

        [FechaActualizacion("04/12/2014")]
        public void Actualizacion_2014_12_04_1()
        {
            // Adds the address and contact columns that the next step copies into; that step's
            // UPDATE and INSERT fail if these columns are not present.
            var query = @"ALTER TABLE dbo.Entidades_bancarias ADD	                    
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
	                    Bic nvarchar(15) NULL";

            db.ExecuteStoreCommand(query);
        }

        /// <summary>
        /// Merges Bancos into Entidades_bancarias by Codigo, then drops Bancos. The UPDATE runs
        /// before the INSERT so that existing codes are refreshed rather than duplicated.
        /// </summary>
        [FechaActualizacion("05/12/2014")]
        public void Actualizacion_2014_12_05_1()
        {

            //Actualizamos los datos de la tabla Entidades_bancarias con la tabla de bancos
            var query = @"update Entidades_bancarias
                   set Descripcion = source.Descripcion, 
                   Cif = source.Cif,
                   Direccion1 = source.Direccion1,
                   Direccion2 = source.Direccion2,
                   C_postal = source.C_postal,
                   Poblacion = source.Poblacion,
                   Provincia = source.Provincia,
                   Codigo_pais = source.Codigo_pais,
                   Telefono = source.Telefono,
                   Fax = source.Fax,
                   Web = source.Web,
                   Bic = source.Bic
                  from Entidades_bancarias
                 inner join Bancos source
                    on Entidades_bancarias.Codigo = source.Codigo";

            // For a Codigo present in both tables, Bancos values overwrite every listed column,
            // Descripcion included; Entidades_bancarias rows with no match in Bancos keep their
            // values.
            db.ExecuteStoreCommand(query);

            //Se inserta el resto de datos
            query = @"insert into Entidades_bancarias (Codigo, Descripcion, Cif, Direccion1, Direccion2, C_postal, Poblacion, Provincia, Codigo_pais, Telefono, Fax, Web, Bic)
                select Codigo, Descripcion, Cif, Direccion1, Direccion2, C_postal, Poblacion, Provincia, Codigo_pais, Telefono, Fax, Web, Bic
                  from Bancos source
                 where not exists
                       (
                          select *
                            from Entidades_bancarias
                           where Entidades_bancarias.Codigo = source.Codigo
                       )";

            // The NOT EXISTS filter skips codes the UPDATE already handled, so no duplicate Codigo
            // is inserted; for example, with Bancos codes A and B and only A already present, only
            // B is inserted.
            db.ExecuteStoreCommand(query);

            //Se borra la tabla de bancos
            query = "DROP TABLE BANCOS";
            // This runs last because both statements above read Bancos; once the table is gone,
            // running this method again fails at its first statement.
            db.ExecuteStoreCommand(query);

        }

        [FechaActualizacion("06/12/2014")]
        public void Actualizacion_2014_12_06_1()
        {
            var query = "ALTER TABLE dbo.Asientos_cabecera ADD Concepto nvarchar(200) NULL";
            db.ExecuteStoreCommand(query);
        }

        [FechaActualizacion("07/12/2014")]
        public void Actualizacion_2014_12_07_1()
        {
            // Adds four nullable columns in one statement; existing Traspasos rows get NULL in all
            // of them.
            var query = @"ALTER TABLE dbo.Traspasos ADD 
                usuario_envio nvarchar(30) NULL,
                usuario_recepcion nvarchar(30) NULL,
                Fecha_interna_envio datetime NULL,
                Fecha_interna_recepcion datetime NULL";
            db.ExecuteStoreCommand(query);
        }

        /// <summary>
        /// Drops the two user columns added by the previous step and re-adds them with names that
        /// differ only in letter case. Values in the dropped columns are not copied, so the
        /// re-added columns are NULL in every row.
        /// </summary>
        [FechaActualizacion("08/12/2014")]
        public void Actualizacion_2014_12_08_1()
        {
            var query = "ALTER TABLE Traspasos DROP COLUMN usuario_envio";
            db.ExecuteStoreCommand(query);

            query = "ALTER TABLE Traspasos DROP COLUMN usuario_recepcion";
            db.ExecuteStoreCommand(query);

            query = @"ALTER TABLE dbo.Traspasos ADD 
                Usuario_envio nvarchar(30) NULL,
                Usuario_recepcion nvarchar(30) NULL";
            db.ExecuteStoreCommand(query);
        }

        [FechaActualizacion("09/12/2014")]
        public void Actualizacion_2014_12_09_1()
        {
            var query = @"ALTER TABLE dbo.Expediente ADD 
                Fecha_emision_certificado datetime,
                Fecha_proxima_renovacion datetime";
            db.ExecuteStoreCommand(query);

            // The text column is added to Parametros in a separate statement, after the Expediente
            // columns.
            query = @"ALTER TABLE dbo.Parametros ADD 
                Portal_mensaje_renovacion_expediente nvarchar(1000)";
            db.ExecuteStoreCommand(query);
        }

        [FechaActualizacion("10/12/2014")]
        public void Actualizacion_2014_12_10_1()
        {
            var query = @"alter table Parametros ADD 
                alralia_ficheros_daconex nvarchar(250) NULL";
            db.ExecuteStoreCommand(query);
        }

        [FechaActualizacion("11/12/2014")]
        public void Actualizacion_2014_12_11_1()
        {
            var query = @"alter table Fac_compra ADD 
                Serie_fac_proveedor nvarchar(4) NULL,
                Numero_fac_proveedor bigint NULL";
            db.ExecuteStoreCommand(query);
        }

        /// <summary>
        /// Creates Auditoria with an IDENTITY Id that starts at 1 and steps by 1. TEXTIMAGE_ON
        /// places the varbinary(MAX) Objeto data on the PRIMARY filegroup. The primary key is added
        /// by the next step.
        /// </summary>
        [FechaActualizacion("12/12/2014")]
        public void Actualizacion_2014_12_12_1()
        {
            var query = @"CREATE TABLE dbo.Auditoria
	            (
	            Id bigint NOT NULL IDENTITY (1, 1),
	            Fecha_hora datetime NULL,
	            Tipo_proceso tinyint NULL,
	            Tipo_objeto tinyint NULL,
	            Tipo_accion tinyint NULL,
	            Usuario nvarchar(50) NULL,
	            Descripcion nvarchar(500) NULL,
	            Objeto varbinary(MAX) NULL
	            )  ON [PRIMARY]
	             TEXTIMAGE_ON [PRIMARY]";
            db.ExecuteStoreCommand(query);
        }



        /// <summary>
        /// Adds the clustered primary key on Id to the table created just before; the step succeeds
        /// only while Id holds no duplicate values.
        /// </summary>
        [FechaActualizacion("13/12/2014")]
        public void Actualizacion_2014_12_13_1()
        {
            var query = @"ALTER TABLE dbo.Auditoria ADD CONSTRAINT
	PK_Auditoria PRIMARY KEY CLUSTERED 
	(
	Id
	) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(query);
        }

        /// <summary>
        /// Creates the Previsiones table group in dependency order: series, header, lines, then
        /// repartos. Each foreign key is added only after the table it references exists.
        /// </summary>
        [FechaActualizacion("14/12/2014")]
        public void Actualizacion_2014_12_14_1()
        {
            // Series_previsiones is created first so that the Serie foreign key on Previsiones has
            // a target.
            var query = @"CREATE TABLE [dbo].[Series_previsiones](
	        [Serie] [nvarchar](4) NOT NULL,
	        [Descripcion] [nvarchar](100) NULL
         CONSTRAINT [PK_Series_previsiones] PRIMARY KEY CLUSTERED 
        (
	        [Serie] ASC
        )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
        ) ON [PRIMARY]";
            db.ExecuteStoreCommand(query);

            // Previsiones is keyed on the pair Serie plus Numero; Bloqueo is a timestamp
            // (rowversion) column that SQL Server changes automatically on every update of the
            // row.
            query = @"   
            CREATE TABLE [dbo].[Previsiones](
	            [Serie] [nvarchar](4) NOT NULL,
	            [Numero] [bigint] NOT NULL,
	            [Fecha_hora] [datetime] NULL,
	            [Fecha_hora_real] [datetime] NULL,
	            [Codigo_cliente] [nvarchar](15) NULL,
	            [Representante1] [nvarchar](15) NULL,
	            [Representante2] [nvarchar](15) NULL,
	            [Bloqueo] [timestamp] NULL,
	            [Total_factura] [decimal](20, 6) NULL,
	            [Compra_venta] [tinyint] NOT NULL,
	            [Fk_centro] [int] NOT NULL,
	            [Id] [uniqueidentifier] NOT NULL,
	            [Usuario_creacion] [nvarchar](30) NULL,
	            [Usuario_modificacion] [nvarchar](30) NULL,
	            [Fecha_creacion] [datetime] NULL,	
             CONSTRAINT [PK_Previsiones] PRIMARY KEY CLUSTERED 
            (
	            [Serie] ASC,
	            [Numero] ASC
            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
            ) ON [PRIMARY]";
            db.ExecuteStoreCommand(query);

            // This default constraint has no name, so SQL Server generates one; inserts that omit
            // Fk_centro get 1, which must exist in Centros because of the foreign key added below.
            query = @"ALTER TABLE [dbo].[Previsiones] ADD  DEFAULT ((1)) FOR [Fk_centro]";
            db.ExecuteStoreCommand(query);

            // newid() gives each inserted row a fresh uniqueidentifier whenever Id is omitted,
            // which keeps Id filled despite NOT NULL.
            query = @"ALTER TABLE [dbo].[Previsiones] ADD  CONSTRAINT [DF_Previsiones_Id]  DEFAULT (newid()) FOR [Id]";
            db.ExecuteStoreCommand(query);

            query = @"ALTER TABLE [dbo].[Previsiones]  WITH CHECK ADD  CONSTRAINT [FK_Previsiones_centros] FOREIGN KEY([Fk_centro])
            REFERENCES [dbo].[Centros] ([Codigo])";
            db.ExecuteStoreCommand(query);

            // Codigo_cliente, Representante1 and Representante2 each get their own foreign key to
            // Personas.Codigo; a NULL value skips the check.
            query = @"ALTER TABLE [dbo].[Previsiones]  WITH CHECK ADD  CONSTRAINT [FK_Previsiones_Personas] FOREIGN KEY([Codigo_cliente])
            REFERENCES [dbo].[Personas] ([Codigo])";
            db.ExecuteStoreCommand(query);

            query = @"ALTER TABLE [dbo].[Previsiones]  WITH CHECK ADD  CONSTRAINT [FK_Previsiones_Representante1] FOREIGN KEY([Representante1])
            REFERENCES [dbo].[Personas] ([Codigo])";
            db.ExecuteStoreCommand(query);

            query = @"ALTER TABLE [dbo].[Previsiones]  WITH CHECK ADD  CONSTRAINT [FK_Previsiones_Representante2] FOREIGN KEY([Representante2])
            REFERENCES [dbo].[Personas] ([Codigo])";
            db.ExecuteStoreCommand(query);

            query = @"ALTER TABLE [dbo].[Previsiones]  WITH CHECK ADD  CONSTRAINT [FK_Previsiones_Series_Previsiones] FOREIGN KEY([Serie])
            REFERENCES [dbo].[Series_previsiones] ([Serie])";
            db.ExecuteStoreCommand(query);

            // Lines are keyed by their own Id, while Serie plus Numero link each line back to its
            // Previsiones header.
            query = @"CREATE TABLE [dbo].[Previsiones_lineas](
	            [Id] [uniqueidentifier] NOT NULL,
	            [Serie] [nvarchar](4) NOT NULL,
	            [Numero] [bigint] NOT NULL,
	            [Linea] [smallint] NOT NULL,
	            [Fk_articulo] [nvarchar](15) NULL,
	            [Articulo_descripcion] [nvarchar](200) NULL,
	            [Precio_coste_articulo] [decimal](15, 6) NULL,
	            [Precio_bruto] [decimal](15, 6) NULL,
	            [Precio_neto] [decimal](15, 6) NULL,
	            [Bultos] [int] NULL,
	            [Cantidad] [decimal](15, 6) NULL,
	            [Importe_bruto] [decimal](15, 6) NULL,
	            [Importe_base] [decimal](15, 6) NULL,
	            [Observaciones] [nvarchar](1000) NULL,
	            [Orden] [tinyint] NULL,
	            [PVP] [decimal](15, 6) NULL,
	            [Importe_neto] [decimal](15, 6) NULL,
             CONSTRAINT [PK_Previsiones_lineas] PRIMARY KEY CLUSTERED 
            (
	            [Id] ASC
            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
            ) ON [PRIMARY]";
            db.ExecuteStoreCommand(query);

            query = @"ALTER TABLE [dbo].[Previsiones_lineas]  WITH CHECK ADD  CONSTRAINT [FK_Previsiones_lineas_Articulos] FOREIGN KEY([Fk_articulo])
                REFERENCES [dbo].[Articulos] ([Codigo])
                ON UPDATE CASCADE";
            db.ExecuteStoreCommand(query);

            // WITH NOCHECK skips validating existing rows, and there are none yet. The cascades
            // mean that renumbering or deleting a header updates or removes its lines.
            query = @"ALTER TABLE [dbo].[Previsiones_lineas]  WITH NOCHECK ADD  CONSTRAINT [FK_Previsiones_lineas_Previsiones] FOREIGN KEY([Serie], [Numero])
                REFERENCES [dbo].[Previsiones] ([Serie], [Numero])
                ON UPDATE CASCADE
                ON DELETE CASCADE";
            db.ExecuteStoreCommand(query);

            // Repartos attach to a line through fk_linea; Porcentaje as decimal(5,2) holds values
            // up to 999.99.
            query = @"CREATE TABLE [dbo].[Previsiones_repartos](
	[id] [uniqueidentifier] NOT NULL,
	[fk_codigo_reparto] [smallint] NOT NULL,
	[importe] [decimal](15, 6) NOT NULL,
	[fk_linea] [uniqueidentifier] NOT NULL,
	[Porcentaje] [decimal](5, 2) NULL,
 CONSTRAINT [PK_Previsiones_repartos] PRIMARY KEY CLUSTERED 
(
	[id] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]";
            db.ExecuteStoreCommand(query);

            query = @"ALTER TABLE [dbo].[Previsiones_repartos]  WITH CHECK ADD  CONSTRAINT [FK_Previsiones_repartos_codigos_reparto1] FOREIGN KEY([fk_codigo_reparto])
REFERENCES [dbo].[Asientos_codigos_reparto] ([codigo])
ON UPDATE CASCADE";
            db.ExecuteStoreCommand(query);

            // Together with the line cascade above, deleting a Previsiones header removes its
            // lines, and that in turn removes their repartos.
            query = @"ALTER TABLE [dbo].[Previsiones_repartos]  WITH CHECK ADD  CONSTRAINT [FK_Previsiones_repartos_Previsiones_lineas] FOREIGN KEY([fk_linea])
REFERENCES [dbo].[Previsiones_lineas] ([Id])
ON DELETE CASCADE";
            db.ExecuteStoreCommand(query);

        }

        [FechaActualizacion("15/12/2014")]
        public void Actualizacion_2014_12_15()
        {
            // Fails if any existing Observaciones value is longer than 1000 characters.
            var query = "ALTER TABLE Traspasos ALTER COLUMN Observaciones nvarchar(1000) NULL";
            db.ExecuteStoreCommand(query);
        }

        [FechaActualizacion("16/12/2014")]
        public void Actualizacion_2014_12_16()
        {
            // ISNULL(Fecha_recepcion,'') keeps the datetime type, and '' converts to 1900-01-01
            // 00:00. Rows whose Fecha_recepcion is NULL, or exactly that base date, therefore both
            // receive Fecha_hora.
            var query = "update Fac_compra SET Fecha_recepcion=Fecha_hora from Fac_compra WHERE ISNULL(Fecha_recepcion,'')=''";
            db.ExecuteStoreCommand(query);
        }

        [FechaActualizacion("17/12/2014")]
        public void Actualizacion_2014_12_17()
        {
            // Every existing account row gets 0 in the new NOT NULL flag; a later step renames
            // this column to Efectos_pendientes.
            var query = "ALTER TABLE Asientos_cuentas_contables ADD Dejar_vencimiento_pendiente BIT NOT NULL DEFAULT(0)";
            db.ExecuteStoreCommand(query);

            query = "ALTER TABLE Cartera_vencimientos ADD Fk_cuenta_contrapartida nvarchar(12) NULL";
            db.ExecuteStoreCommand(query);

            // Fk_cuenta_contrapartida is nvarchar(12) to match the referenced Codigo. With NO
            // ACTION on both update and delete, a referenced account cannot be deleted or recoded.
            query = @"ALTER TABLE dbo.Cartera_vencimientos ADD CONSTRAINT
            FK_Cartera_vencimientos_cuenta_contable FOREIGN KEY
            (
            Fk_cuenta_contrapartida
            ) REFERENCES dbo.Asientos_cuentas_contables
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(query);
        }

        [FechaActualizacion("18/12/2014")]
        public void Actualizacion_2014_12_18()
        {
            var query = "ALTER TABLE Ivas ADD Subclase_iva tinyint NULL";
            db.ExecuteStoreCommand(query);
        }

        /// <summary>
        /// Fills Personas_cuentas.Entidad from the IBAN, cleans the rows, and only then adds the
        /// foreign key, because the key would reject rows that do not match.
        /// </summary>
        [FechaActualizacion("19/12/2014")]
        public void Actualizacion_2014_12_19()
        {
            // SUBSTRING is 1-based and skips the two-letter country code and the two check digits,
            // taking the next four characters; for example, an IBAN beginning ES0012345678 yields
            // 1234. Rows with an empty or NULL Iban are left as they are.
            var query = "update Personas_cuentas set Entidad=SUBSTRING(iban,5,4) wHERE ISNULL(Iban,'')<>''";
            db.ExecuteStoreCommand(query);

            // Codes with no row in Entidades_bancarias become NULL so the foreign key below can be
            // created; rows whose Entidad is already NULL are untouched, because NOT IN evaluates
            // to unknown for them.
            query = "update personas_cuentas SET  Entidad=NULL WHERE Entidad NOT IN (SELECT Codigo from Entidades_bancarias)";
            db.ExecuteStoreCommand(query);

            // Removes rows that have no owning person before the constraint is added.
            query = "delete from Personas_cuentas where codigo_persona IS NULL";
            db.ExecuteStoreCommand(query);

            // Adding the constraint without NOCHECK validates every existing row, which is why the
            // cleanup statements above must run first.
            query = @"ALTER TABLE dbo.Personas_cuentas ADD CONSTRAINT
	FK_Personas_cuentas_Entidades_bancarias FOREIGN KEY
	(
	Entidad
	) REFERENCES dbo.Entidades_bancarias
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(query);
            
            // Any Swift values are discarded along with the column.
            query = @"ALTER TABLE dbo.Personas_cuentas DROP COLUMN Swift";
            db.ExecuteStoreCommand(query);
        }

        [FechaActualizacion("20/12/2014")]
        public void Actualizacion_2014_12_20()
        {
            var query = "ALTER TABLE dbo.Expediente ADD Fecha_auditoria datetime null";
            db.ExecuteStoreCommand(query);

        }

        [FechaActualizacion("21/12/2014")]
        public void Actualizacion_2014_12_21()
        {
            // decimal(5,2) stores values up to 999.99.
            var query = "ALTER TABLE dbo.Expediente ADD Tiempo_estimado decimal (5,2) null";
            db.ExecuteStoreCommand(query);
        }

        [FechaActualizacion("22/12/2014")]
        public void Actualizacion_2014_12_22()
        {
            // Id is an IDENTITY primary key, and Ruta_documento is the only NOT NULL column
            // besides the key and the task link.
            var query = @"CREATE TABLE [dbo].[Expediente_tarea_general_plantilla](
            Id bigint IDENTITY(1,1) NOT NULL,
            Fk_expediente_tarea_general bigint NOT NULL,
            Tipo_documento nvarchar (20),
            Ruta_documento nvarchar(200) NOT NULL
            CONSTRAINT [PK_Expediente_Tarea_general_plantilla] PRIMARY KEY CLUSTERED 
            (
            [Id] ASC
            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
            ) ON [PRIMARY]";
            db.ExecuteStoreCommand(query);

            // The table name here differs in letter case from the CREATE above, so it resolves to
            // the same table only under a case-insensitive collation. ON DELETE CASCADE removes a
            // task's plantilla rows when the task is deleted.
            query = @"ALTER TABLE [dbo].[Expediente_Tarea_general_plantilla]  WITH CHECK ADD  CONSTRAINT [FK_Expediente_Tarea_general_plantilla_Expediente_tareas_generales] FOREIGN KEY([Fk_expediente_tarea_general])
            REFERENCES [dbo].[Expediente_tareas_generales] ([Id]) ON DELETE CASCADE";
            db.ExecuteStoreCommand(query);
        }

        [FechaActualizacion("23/12/2014")]
        public void Actualizacion_2014_12_23()
        {
            // sp_rename keeps the foreign key created earlier on this column attached under the
            // new name, but any SQL or mapping that still uses the old name stops working.
            var query = @"EXECUTE sp_rename N'dbo.cartera_vencimientos.Fk_cuenta_contrapartida', N'Fk_cc_contrapartida', 'COLUMN'";
            db.ExecuteStoreCommand(query);

            query = @"ALTER TABLE dbo.cartera_vencimientos ADD Fk_cc_cliente nvarchar(12) NULL";
            db.ExecuteStoreCommand(query);

            // This second account link on cartera_vencimientos uses NO ACTION, so an account
            // referenced here cannot be deleted or have its Codigo changed.
            query = @"ALTER TABLE dbo.cartera_vencimientos ADD CONSTRAINT
	FK_cartera_vencimientos_Asientos_cuentas_contables1 FOREIGN KEY
	(
	Fk_cc_cliente
	) REFERENCES dbo.Asientos_cuentas_contables
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";

            db.ExecuteStoreCommand(query);
        }

        [FechaActualizacion("24/12/2014")]
        public void Actualizacion_2014_12_24()
        {
            // Renames the flag column added in an earlier step; its default constraint stays
            // attached under the new name.
            var query = @"EXECUTE sp_rename N'dbo.Asientos_cuentas_contables.Dejar_vencimiento_pendiente', N'Efectos_pendientes', 'COLUMN'";
            db.ExecuteStoreCommand(query);

            // Each account-link column is added before its own foreign key, since a constraint can
            // only reference an existing column.
            query = @"ALTER TABLE dbo.Personas ADD Fk_cc_efectos_pendientes_cliente nvarchar(12) NULL";
            db.ExecuteStoreCommand(query);

            query = @"ALTER TABLE dbo.Personas ADD CONSTRAINT
	FK_Personas_Asientos_ccc_efectos_pendientes_cliente FOREIGN KEY
	(
	Fk_cc_efectos_pendientes_cliente
	) REFERENCES dbo.Asientos_cuentas_contables
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";

            db.ExecuteStoreCommand(query);

            query = @"ALTER TABLE dbo.Personas ADD Fk_cc_efectos_pendientes_proveedor nvarchar(12) NULL";
            db.ExecuteStoreCommand(query);

            query = @"ALTER TABLE dbo.Personas ADD CONSTRAINT
	FK_Personas_Asientos_ccc_efectos_pendientes_proveedor FOREIGN KEY
	(
	Fk_cc_efectos_pendientes_proveedor
	) REFERENCES dbo.Asientos_cuentas_contables
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";

            db.ExecuteStoreCommand(query);

            // As with the other NOT NULL DEFAULT(0) additions, every existing Formas_de_pago row
            // gets 0.
            query = @"ALTER TABLE dbo.Formas_de_pago ADD Efectos_pendientes BIT NOT NULL DEFAULT(0)";
            db.ExecuteStoreCommand(query);
        }
    }

}
