/*
 * Extends the application's SQL Server schema through a sequence of update methods on the partial
 * BBDD class, each tagged with a DateTime attribute carrying a day/month/year string. Every method
 * sends raw T-SQL through the shared db object's ExecuteStoreCommand, one statement or batch per
 * call, strictly in the order written. Later methods build on objects earlier ones create,
 * renaming or extending columns such as those of Series_calidad, Calidad, Cargas_descargas,
 * Facturas_simpl_cabecera and buzon_documento, so the methods must run in attribute order. Most
 * statements add objects without checking whether they already exist, and SQL Server rejects
 * adding an existing column or constraint, so each method expects the schema exactly as the
 * preceding ones leave it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.IO;

namespace CalreNix
{
    public partial class BBDD
    {
        [DateTime("13/06/2016")]
        public void Actualizacion_2016_06_13()
        {
            // NOT NULL needs the DEFAULT here: when the column is added to a table that already
            // has rows, SQL Server fills those rows with 0 instead of refusing the change.
            string Sentencia = "ALTER TABLE dbo.Parametros ADD Activar_segundo_representante BIT NOT NULL DEFAULT(0)";
            db.ExecuteStoreCommand(Sentencia);
        }

        [DateTime("14/06/2016")]
        public void Actualizacion_2016_06_14()
        {
            // The link to Tipos_movimientos is removed before any other change to the table, ahead
            // of the Fk_tipo_mov_tra column drop further down.
            string Sentencia = @"ALTER TABLE dbo.Lotes_tratamientos
	DROP CONSTRAINT FK_Lotes_tratamientos_Tipos_movimientos";
            db.ExecuteStoreCommand(Sentencia);
            // Fk_serie is added as a separate statement before the constraint that uses it,
            // because a foreign key can only name a column that already exists.
            Sentencia = @"ALTER TABLE dbo.Lotes_tratamientos ADD
	Fk_serie nvarchar(4) NULL";
            db.ExecuteStoreCommand(Sentencia);
            // Ties each lot treatment to a row of Series_otros_documentos by Serie; NO ACTION
            // means a referenced series cannot be deleted or have its key changed while lots still
            // point to it.
            Sentencia = @"ALTER TABLE dbo.Lotes_tratamientos ADD CONSTRAINT
	FK_Lotes_tratamientos_Series_otros_documentos FOREIGN KEY
	(
	Fk_serie
	) REFERENCES dbo.Series_otros_documentos
	(
	Serie
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(Sentencia);

            // Any values stored in Fk_tipo_mov_tra are lost here; nothing copies them into
            // Fk_serie.
            Sentencia = @"ALTER TABLE dbo.Lotes_tratamientos
	DROP COLUMN Fk_tipo_mov_tra";
            db.ExecuteStoreCommand(Sentencia);
            Sentencia = @"ALTER TABLE dbo.Lotes_tratamientos
	ADD Fecha_hora_real Datetime NULL";
            db.ExecuteStoreCommand(Sentencia);
        }

        [DateTime("15/06/2016")]
        public void Actualizacion_2016_06_15()
        {
            // The column is created as Desccripcion; the next update renames it, so code written
            // after that update sees Descripcion.
            string Sentencia = @"
CREATE TABLE dbo.Series_calidad
	(
	Serie nvarchar(4) NOT NULL,
	Desccripcion nvarchar(100) NULL,
	Cerrada bit NULL
	)  ON [PRIMARY]";
            db.ExecuteStoreCommand(Sentencia);
            // The primary key must exist before the Calidad foreign key below can reference
            // Series_calidad.Serie, since SQL Server only lets foreign keys target a primary key
            // or unique column.
            Sentencia = @"ALTER TABLE dbo.Series_calidad ADD CONSTRAINT
	PK_Series_calidad PRIMARY KEY CLUSTERED 
	(
	Serie
	) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(Sentencia);
            // Fk_serie uses nvarchar(4) to match Series_calidad.Serie, and a foreign key needs
            // matching column types on both sides.
            Sentencia = @"CREATE TABLE dbo.Calidad
	(
	Id uniqueidentifier NOT NULL,
	Fk_serie nvarchar(4) NULL,
	Numero bigint NULL,
	Fecha_hora datetime NULL,
	SerieTipoDoc nvarchar(4) NULL,
	SerieTipoMov nvarchar(5) NULL,
	NumeroMov bigint NULL,
	Fk_articulo nvarchar(15) NULL,
	Fk_almacen nvarchar(15) NULL,
	Fk_persona nvarchar(15) NULL,
	Usuario nvarchar(50) NULL,
	Fecha_modif datetime NULL
	)  ON [PRIMARY]";
            db.ExecuteStoreCommand(Sentencia);
            Sentencia = @"ALTER TABLE dbo.Calidad ADD CONSTRAINT
	PK_Calidad PRIMARY KEY CLUSTERED 
	(
	Id
	) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(Sentencia);
            // Each reference to another table is added as its own constraint after the table and
            // its key exist; a missing referenced table or key makes that statement fail, and the
            // steps before it stay applied.
            Sentencia = @"ALTER TABLE dbo.Calidad ADD CONSTRAINT
	FK_Calidad_Series_calidad FOREIGN KEY
	(
	Fk_serie
	) REFERENCES dbo.Series_calidad
	(
	Serie
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(Sentencia);
            Sentencia = @"ALTER TABLE dbo.Calidad ADD CONSTRAINT
	FK_Calidad_Articulos FOREIGN KEY
	(
	Fk_articulo
	) REFERENCES dbo.Articulos
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(Sentencia);
            Sentencia = @"ALTER TABLE dbo.Calidad ADD CONSTRAINT
	FK_Calidad_Almacenes FOREIGN KEY
	(
	Fk_almacen
	) REFERENCES dbo.Almacenes
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(Sentencia);
            Sentencia = @"ALTER TABLE dbo.Calidad ADD CONSTRAINT
	FK_Calidad_Personas FOREIGN KEY
	(
	Fk_persona
	) REFERENCES dbo.Personas
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(Sentencia);
            // Calidad_lineas holds the detail rows of a Calidad header, joined through Fk_cabecera
            // to Calidad.Id.
            Sentencia = @"CREATE TABLE dbo.Calidad_lineas
	(
	Id uniqueidentifier NOT NULL,
	Fk_cabecera uniqueidentifier NULL,
	Fk_parametro int NULL,
	Valor nvarchar(500) NULL,
	Orden smallint NULL
	)  ON [PRIMARY]";
            db.ExecuteStoreCommand(Sentencia);
            Sentencia = @"ALTER TABLE dbo.Calidad_lineas ADD CONSTRAINT
	PK_Calidad_lineas PRIMARY KEY CLUSTERED 
	(
	Id
	) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(Sentencia);
            // This works only because PK_Calidad was created a few statements earlier; moving this
            // step above it would make SQL Server reject the reference.
            Sentencia = @"ALTER TABLE dbo.Calidad_lineas ADD CONSTRAINT
	FK_Calidad_lineas_Calidad FOREIGN KEY
	(
	Fk_cabecera
	) REFERENCES dbo.Calidad
	(
	Id
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(Sentencia);
            Sentencia = @"ALTER TABLE dbo.Calidad_lineas ADD CONSTRAINT
	FK_Calidad_lineas_Parametros_analisis FOREIGN KEY
	(
	Fk_parametro
	) REFERENCES dbo.Parametros_analisis
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(Sentencia);
        }

        [DateTime("16/06/2016")]
        public void Actualizacion_2016_06_16()
        {
            // Renames in two steps through Tmp_Descripcion; the second call depends on the first
            // having run, and both expect the column under the spelling created by the previous
            // update.
            string Sentencia = @"EXECUTE sp_rename N'dbo.Series_calidad.Desccripcion',N'Tmp_Descripcion','COLUMN'";
            db.ExecuteStoreCommand(Sentencia);
            Sentencia = @"EXECUTE sp_rename N'dbo.Series_calidad.Tmp_Descripcion',N'Descripcion','COLUMN'";
            db.ExecuteStoreCommand(Sentencia);
        }

        [DateTime("17/06/2016")]
        public void Actualizacion_2016_06_17()
        {
            // Builds the template tables that mirror the Calidad header/line layout, keyed by a
            // text code instead of a uniqueidentifier.
            string Sentencia = @"CREATE TABLE dbo.Plantillas_calidad
	(
	Codigo nvarchar(15) NOT NULL,
	Descripcion nvarchar(200) NULL
	)  ON [PRIMARY]";
            db.ExecuteStoreCommand(Sentencia);
            Sentencia = @"ALTER TABLE dbo.Plantillas_calidad ADD CONSTRAINT
	PK_Plantillas_calidad PRIMARY KEY CLUSTERED 
	(
	Codigo
	) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(Sentencia);
            // Fk_cabecera is nvarchar(15) so it matches Plantillas_calidad.Codigo, the key the
            // foreign key below points to.
            Sentencia = @"CREATE TABLE dbo.Plantillas_calidad_lineas
	(
	Id uniqueidentifier NOT NULL,
	Fk_cabecera nvarchar(15) NULL,
	Fk_parametro int NULL,
	Desc_ampliada nvarchar(200) NULL
	)  ON [PRIMARY]";
            db.ExecuteStoreCommand(Sentencia);
            Sentencia = @"ALTER TABLE dbo.Plantillas_calidad_lineas ADD CONSTRAINT
	PK_Plantillas_calidad_lineas PRIMARY KEY CLUSTERED 
	(
	Id
	) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(Sentencia);
            Sentencia = @"ALTER TABLE dbo.Plantillas_calidad_lineas ADD CONSTRAINT
	FK_Plantillas_calidad_lineas_Plantillas_calidad FOREIGN KEY
	(
	Fk_cabecera
	) REFERENCES dbo.Plantillas_calidad
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(Sentencia);
            Sentencia = @"ALTER TABLE dbo.Plantillas_calidad_lineas ADD CONSTRAINT
	FK_Plantillas_calidad_lineas_Parametros_analisis FOREIGN KEY
	(
	Fk_parametro
	) REFERENCES dbo.Parametros_analisis
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION 
	";
            db.ExecuteStoreCommand(Sentencia);
        }

        [DateTime("18/06/2016")]
        public void Actualizacion_2016_06_18()
        {
            // Adds the column first and then links it to Motivos_devolucion.Codigo; the smallint
            // type has to match that key for the constraint to be accepted.
            string Sentencia = @"ALTER TABLE dbo.Copages_lineas ADD
							Fk_motivo smallint NULL";
            db.ExecuteStoreCommand(Sentencia);
            Sentencia = @"ALTER TABLE dbo.Copages_lineas ADD CONSTRAINT
						FK_Copages_lineas_Motivos_devolucion FOREIGN KEY
						(
						Fk_motivo
						) REFERENCES dbo.Motivos_devolucion
						(
						Codigo
						) ON UPDATE  NO ACTION 
						 ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(Sentencia);
        }

        [DateTime("19/06/2016")]
        public void Actualizacion_2016_06_19()
        {
            // The column is plain nvarchar(20); whatever is stored in it is stored as given.
            string Sentencia = @"ALTER TABLE dbo.Operarios ADD Contrasenya nvarchar(20) NULL";
            db.ExecuteStoreCommand(Sentencia);
        }

        [DateTime("20/06/2016")]
        public void Actualizacion_2016_06_20()
        {
            // Loads an SQL script embedded in the assembly; if no resource has that name,
            // GetManifestResourceStream returns null and the StreamReader constructor throws
            // before any statement runs.
            StreamReader sr = new StreamReader(Assembly.GetExecutingAssembly().GetManifestResourceStream("CalreNix.Scripts.Script_indices4.sql"));
            string sqlInsrccion = sr.ReadToEnd();
            // QuitaEspaciosFinal reshapes the text before it is split, so the separator match
            // below depends on what it returns.
            sqlInsrccion = QuitaEspaciosFinal(sqlInsrccion);
            // GO is a batch separator understood by client tools, not by SQL Server, so the script
            // is cut into batches and each one is sent on its own; for example "X\r\nGO\r\nY"
            // gives "X\r\n" and "Y", and RemoveEmptyEntries drops the empty piece that a final GO
            // line would leave.
            List<string> sNos = sqlInsrccion.Split(new string[] { "GO\r\n" }, StringSplitOptions.RemoveEmptyEntries).ToList();
            // Batches run in script order; if one throws, the batches before it remain applied and
            // the rest are not run.
            foreach (var s in sNos) {
                db.ExecuteStoreCommand(s);
            }
            sr.Close();
            sr.Dispose();
        }

        [DateTime("21/06/2016")]
        public void Actualizacion_2016_06_21()
        {
            string Sentencia = @"ALTER TABLE dbo.Inventario_Cabecera ADD Articulos_inicializar nvarchar(max) NULL";
            db.ExecuteStoreCommand(Sentencia);
        }

        [DateTime("22/06/2016")]
        public void Actualizacion_2016_06_22()
        {
            // Several statements go to the server as one command; each column reaches its final
            // name through a Tmp_ name, and the ALTER TABLE at the end refers only to the new
            // columns, not to the renamed ones.
            string Sentencia = @"EXECUTE sp_rename N'dbo.Cargas_descargas.Peso_bruto', N'Tmp_Peso_bruto_entrada', 'COLUMN';
							EXECUTE sp_rename N'dbo.Cargas_descargas.Tara_contenedor', N'Tmp_Peso_contenedor_entrada_1', 'COLUMN';
							EXECUTE sp_rename N'dbo.Cargas_descargas.Tmp_Peso_bruto_entrada', N'Peso_bruto_entrada', 'COLUMN';
							EXECUTE sp_rename N'dbo.Cargas_descargas.Tmp_Peso_contenedor_entrada_1', N'Peso_contenedor_entrada', 'COLUMN';
							ALTER TABLE dbo.Cargas_descargas ADD
								Peso_bruto_salida decimal(16, 2) NULL,
								Peso_contenedor_salida decimal(16, 2) NULL,
								Matricula_contendor nvarchar(10) NULL,
								Matricula nvarchar(10) NULL";
            db.ExecuteStoreCommand(Sentencia);
        }

        [DateTime("23/06/2016")]
        public void Actualizacion_2016_06_23()
        {
            // The columns are nullable, so existing rows get NULL, and the default added
            // afterwards affects only rows inserted later without a value.
            string Sentencia = @"ALTER TABLE dbo.Facturas_simpl_cabecera ADD
							Fecha_modificacion datetime NULL,
							Usiario_modificacion nvarchar(15) NULL";
            db.ExecuteStoreCommand(Sentencia);
            // GETDATE() as a default fills Fecha_modificacion with the server's current time on
            // inserts that leave it out.
            Sentencia = @"ALTER TABLE dbo.Facturas_simpl_cabecera ADD CONSTRAINT
					DF_Facturas_simpl_cabecera_Fecha_modificacion DEFAULT GETDATE() FOR Fecha_modificacion";
            db.ExecuteStoreCommand(Sentencia);
        }

        [DateTime("24/06/2016")]
        public void Actualizacion_2016_06_24()
        {
            // Dropping and re-adding discards any values in Usiario_modificacion, and the new
            // Usuario_modificacion starts as NULL in every existing row.
            string Sentencia = @"ALTER TABLE dbo.Facturas_simpl_cabecera
						DROP COLUMN Usiario_modificacion";
            db.ExecuteStoreCommand(Sentencia);
            Sentencia = @"ALTER TABLE dbo.Facturas_simpl_cabecera ADD
			Usuario_modificacion nvarchar(15) NULL";
            db.ExecuteStoreCommand(Sentencia);
        }

        [DateTime("25/06/2016")]
        public void Actualizacion_2016_06_25()
        {
            string Sentencia = @"ALTER TABLE dbo.Sepa_cabecera
						ADD Tipo_fecha tinyint NULL";
            db.ExecuteStoreCommand(Sentencia);
        }

        [DateTime("26/06/2016")]
        public void Actualizacion_2016_06_26()
        {
            string Sentencia = @"ALTER TABLE dbo.Marcajes
						ADD Cantidad decimal(20,6) NULL,Observaciones nvarchar(500) NULL";
            db.ExecuteStoreCommand(Sentencia);
        }

        [DateTime("27/06/2016")]
        public void Actualizacion_2016_06_27()
        {
            string Sentencia = @"ALTER TABLE dbo.Articulos
						ADD Clasificacion_coste Tinyint NULL";
            db.ExecuteStoreCommand(Sentencia);
            Sentencia = @"ALTER TABLE dbo.Escandallo_linea
						ADD Precio_optimo decimal(15,6) NULL";
            db.ExecuteStoreCommand(Sentencia);
        }

        [DateTime("29/06/2016")]
        public void Actualizacion_2016_06_29()
        {
            // Unlike the other tables in this class, here the primary key is declared inside
            // CREATE TABLE, so one statement creates both.
            string Sentencia = @"CREATE TABLE [dbo].[Series_carga_descarga](
							[Serie] [nvarchar](4) NOT NULL,
							[Descripcion] [nvarchar](100) NULL,
							[Ultimo_numero] [bigint] NULL,
							[Cerrada] [bit] NULL,
						 CONSTRAINT [PK_Series_carga_descarga] PRIMARY KEY CLUSTERED 
						(
							[Serie] ASC
						)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
						) ON [PRIMARY]";
            db.ExecuteStoreCommand(Sentencia);
        }

        [DateTime("30/06/2016")]
        public void Actualizacion_2016_06_30()
        {
            string Sentencia = @"ALTER TABLE dbo.Calidad ADD Cantidad decimal(20, 2) NULL,Lote nvarchar(20) NULL";
            db.ExecuteStoreCommand(Sentencia);
        }

        [DateTime("01/07/2016")]
        public void Actualizacion_2016_07_01()
        {
            // As for Facturas_simpl_cabecera, the columns are added first and the GETDATE()
            // default second, so existing rows keep NULL in Fecha_modificacion.
            string Sentencia = @"ALTER TABLE dbo.Cargas_descargas ADD
						Usuario nvarchar(15) NULL,
						Fecha_modificacion datetime NULL,
						Comentario nvarchar(500) NULL";
            db.ExecuteStoreCommand(Sentencia);
            Sentencia = @"ALTER TABLE dbo.Cargas_descargas ADD CONSTRAINT
						DF_Cargas_descargas_Fecha_modificacion DEFAULT GETDATE() FOR Fecha_modificacion";
            db.ExecuteStoreCommand(Sentencia);
        }

        [DateTime("02/07/2016")]
        public void Actualizacion_2016_07_02()
        {
            string Sentencia = @"ALTER TABLE dbo.Cargas_descargas ADD
						Fk_centro int NULL,
						Comentario_interno nvarchar(500) NULL";
            db.ExecuteStoreCommand(Sentencia);
            // Fk_centro is int to match Centros.Codigo, the column the constraint references.
            Sentencia = @"ALTER TABLE dbo.Cargas_descargas ADD CONSTRAINT
					FK_Cargas_descargas_Centros FOREIGN KEY
					(
					Fk_centro
					) REFERENCES dbo.Centros
					(
					Codigo
					) ON UPDATE  NO ACTION 
					 ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(Sentencia);
            Sentencia = @"ALTER TABLE dbo.Maquinas ADD
					Marca nvarchar(50) NULL,
					Modelo nvarchar(50) NULL,
					Num_serie nvarchar(50) NULL,
					Num_certificado_verif_periodica nvarchar(50) NULL,
					Num_certificado_ENAC nvarchar(50) NULL";
            db.ExecuteStoreCommand(Sentencia);
        }

        [DateTime("03/07/2016")]
		public void Actualizacion_2016_07_03()
		{
			// These names have no dbo prefix, so SQL Server resolves them in the connecting user's
			// default schema; the same client fields are added to three document tables, one
			// statement per table.
			string Sentencia = @"ALTER TABLE Alb_venta ADD Nombre_cliente nvarchar(100) NULL,Identificacion_cliente nvarchar(20) NULL,Direccion_completa nvarchar(100) NULL,Municipio nvarchar(100) NULL,Codigo_postal nvarchar(10) NULL,Provincia nvarchar(100) NULL,Pais nvarchar(100) NULL";
			db.ExecuteStoreCommand(Sentencia);

			Sentencia = @"ALTER TABLE Facturas_venta ADD Nombre_cliente nvarchar(100) NULL,Identificacion_cliente nvarchar(20) NULL,Direccion_completa nvarchar(100) NULL,Municipio nvarchar(100) NULL,Codigo_postal nvarchar(10) NULL,Provincia nvarchar(100) NULL,Pais nvarchar(100) NULL";
			db.ExecuteStoreCommand(Sentencia);

			Sentencia = @"ALTER TABLE Facturas_simpl_cabecera ADD Nombre_cliente nvarchar(100) NULL,Identificacion_cliente nvarchar(20) NULL,Direccion_completa nvarchar(100) NULL,Municipio nvarchar(100) NULL,Codigo_postal nvarchar(10) NULL,Provincia nvarchar(100) NULL,Pais nvarchar(100) NULL";
			db.ExecuteStoreCommand(Sentencia);
		}

        [DateTime("04/07/2016")]
        public void Actualizacion_2016_07_04()
        {
            string Sentencia = @"ALTER TABLE dbo.Cargas_descargas ADD
							Cerrada bit NULL";
            db.ExecuteStoreCommand(Sentencia);
        }

        [DateTime("05/07/2016")]
        public void Actualizacion_2016_07_05()
        {
            // The table has a primary key on Id but no default for it, so every insert must supply
            // its own uniqueidentifier.
            string Sentencia = @"CREATE TABLE dbo.URLs
						(
						Id uniqueidentifier NOT NULL,
						Descripcion nvarchar(500) NULL,
						URL nvarchar(250) NULL
						)  ON [PRIMARY]";
            db.ExecuteStoreCommand(Sentencia);
            Sentencia = @"ALTER TABLE dbo.URLs ADD CONSTRAINT
					PK_URLs PRIMARY KEY CLUSTERED 
					(
					Id
					) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(Sentencia);
        }

        [DateTime("06/07/2016")]
        public void Actualizacion_2016_07_06()
        {
            // Adds both columns in one statement so the composite foreign key below can use them
            // together.
            string Sentencia = @"ALTER TABLE dbo.Facturas_simpl_cabecera ADD
						Serie_factura nvarchar(4) NULL,
						Numero_factura bigint NULL";
            db.ExecuteStoreCommand(Sentencia);
            // The pair (Serie_factura, Numero_factura) must match a primary key or unique
            // constraint on Facturas_venta over (Serie, Numero) in that order; a simplified
            // invoice with either column NULL is not checked against it.
            Sentencia = @"ALTER TABLE dbo.Facturas_simpl_cabecera ADD CONSTRAINT
						FK_Facturas_simpl_cabecera_Facturas_venta FOREIGN KEY
						(
						Serie_factura,
						Numero_factura
						) REFERENCES dbo.Facturas_venta
						(
						Serie,
						Numero
						) ON UPDATE  NO ACTION 
						 ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(Sentencia);
        }

        [DateTime("07/07/2016")]
		public void Actualizacion_2016_07_07()
		{
			// buzon_documento is created before its type table, and the foreign keys are added
			// only after all three tables exist, because a constraint can only reference a table
			// that is already there.
			string Sentencia = @"CREATE TABLE [dbo].[buzon_documento](
							[id] [int] IDENTITY(1,1) NOT NULL,
							[nombre] [varchar](100) NOT NULL,
							[fecha] [date] NOT NULL,
							[fk_persona] [varchar](20) NOT NULL,
							[extension] [varchar](5) NOT NULL,
							[fk_tipo_documento] [int] NOT NULL,
						 CONSTRAINT [PK_buzon_documento] PRIMARY KEY CLUSTERED 
						(
							[id] ASC
						)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
						) ON [PRIMARY]";
			db.ExecuteStoreCommand(Sentencia);

			Sentencia = @"CREATE TABLE [dbo].[buzon_tipo_documento](
						[id] [int] IDENTITY(1,1) NOT NULL,
						[codigo] [varchar](3) NOT NULL,
						[descripcion] [varchar](50) NOT NULL,
					 CONSTRAINT [PK_buzon_tipo_documento] PRIMARY KEY CLUSTERED 
					(
						[id] ASC
					)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
					) ON [PRIMARY]";
			db.ExecuteStoreCommand(Sentencia);

			// The primary key is the same column as the foreign key to buzon_documento, so each
			// document can have at most one content row, kept apart from the metadata in its own
			// varbinary(max) column.
			Sentencia = @"CREATE TABLE [dbo].[buzon_documento_contenido](
					[fk_documento] [int] NOT NULL,
					[contenido] [varbinary](max) NOT NULL,
				 CONSTRAINT [PK_buzon_documento_contenido] PRIMARY KEY CLUSTERED 
				(
					[fk_documento] ASC
				)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
				) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]";
			db.ExecuteStoreCommand(Sentencia);

			// WITH CHECK validates existing rows when the constraint is added; the following CHECK
			// CONSTRAINT statement keeps it enabled, so inserts with an unknown fk_tipo_documento
			// are rejected.
			Sentencia = @"ALTER TABLE [dbo].[buzon_documento]  WITH CHECK ADD  CONSTRAINT [FK_buzon_documento_buzon_tipo_documento] FOREIGN KEY([fk_tipo_documento])
						REFERENCES [dbo].[buzon_tipo_documento] ([id])";
			db.ExecuteStoreCommand(Sentencia);

			Sentencia = @"ALTER TABLE [dbo].[buzon_documento] CHECK CONSTRAINT [FK_buzon_documento_buzon_tipo_documento]";
			db.ExecuteStoreCommand(Sentencia);

			// Same pattern for content rows: a row with an fk_documento that has no
			// buzon_documento id is rejected.
			Sentencia = @"ALTER TABLE [dbo].[buzon_documento_contenido]  WITH CHECK ADD  CONSTRAINT [FK_buzon_documento_contenido_buzon_documento] FOREIGN KEY([fk_documento])
						REFERENCES [dbo].[buzon_documento] ([id])";
			db.ExecuteStoreCommand(Sentencia);

			Sentencia = @"ALTER TABLE [dbo].[buzon_documento_contenido] CHECK CONSTRAINT [FK_buzon_documento_contenido_buzon_documento]";
			db.ExecuteStoreCommand(Sentencia);
		}

		[DateTime("08/07/2016")]
		public void Actualizacion_2016_07_08()
		{
			// Adds two decimal(15,6) columns to Copages_lineas in a single statement; existing
			// rows get NULL in both.
			string Sentencia = @"ALTER TABLE Copages_lineas ADD Pmp decimal(15,6) NULL,Pmp_lote decimal(15,6) NULL";
			db.ExecuteStoreCommand(Sentencia);
		}

        [DateTime("09/07/2016")]
        public void Actualizacion_2016_07_09()
        {
            // Fecha_creación is created with an accented letter; the next update renames it, so
            // code written afterwards must use Fecha_creacion.
            string Sentencia = @"ALTER TABLE dbo.buzon_documento ADD
						Fecha_creación datetime NULL,
						Fecha_ultima_descarga datetime NULL";
            db.ExecuteStoreCommand(Sentencia);
        }

        [DateTime("10/07/2016")]
        public void Actualizacion_2016_07_10()
        {
            // sp_rename expects the accented name exactly as created in the previous update; if
            // that update has not run, this call fails.
            string Sentencia = @"EXECUTE sp_rename N'dbo.buzon_documento.Fecha_creación', N'Fecha_creacion', 'COLUMN' ";
            db.ExecuteStoreCommand(Sentencia);
        }

        [DateTime("11/07/2016")]
        public void Actualizacion_2016_07_11()
        {
            // The column must exist before FK_Calidad_Secciones below can reference it, and int
            // has to match Secciones.Codigo.
            string Sentencia = @"ALTER TABLE dbo.Calidad ADD Fk_seccion int NULL";
            db.ExecuteStoreCommand(Sentencia);

            Sentencia = @"ALTER TABLE dbo.Calidad ADD CONSTRAINT
						FK_Calidad_Secciones FOREIGN KEY
						(
						Fk_seccion
						) REFERENCES dbo.Secciones
						(
						Codigo
						) ON UPDATE  NO ACTION 
						 ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(Sentencia);
        }

    }
}
