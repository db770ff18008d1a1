/*
 * Applies a run of SQL Server schema changes, one public method per date, each building T-SQL
 * strings and passing them in turn to db.ExecuteStoreCommand. The methods share no state but db
 * and the schema itself. Later methods alter tables that earlier ones create, such as Calidad from
 * 15/06/2016 gaining columns on 30/06, 11/07 and 12/07, so they depend on running in date order.
 * Within a method, order matters too, since a column or primary key has to exist before a
 * constraint points at it. Most methods fail if run twice, because their CREATE, ADD and rename
 * targets then already exist.
 */
using SolrelorNetCoreFunciones;
using System.Dynamic;
using System.Data.Common;
using Dapper;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.OData.Routing.Controllers;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.Services.Actualizaciones
{
	public partial class BBDD
	{
		/// <summary>
		/// Moves the Lotes_tratamientos link from movement types to the Series_otros_documentos
		/// series and adds a real date-time; existing rows get NULL in both new columns.
		/// </summary>
		[FechaActualizacion("14/06/2016")]
		public void Actualizacion_2016_06_14()
		{
			// Removed before Fk_tipo_mov_tra is dropped below, because SQL Server rejects dropping
			// a column while a constraint still depends on it.
			var sqlCmd = @"ALTER TABLE dbo.Lotes_tratamientos
	DROP CONSTRAINT FK_Lotes_tratamientos_Tipos_movimientos";
			db.ExecuteStoreCommand(sqlCmd);

			// Nullable, so rows already in the table pass the new foreign key: SQL Server does not
			// check a NULL key. The nvarchar(4) type has to match the referenced Serie column for
			// the constraint to be accepted.
			sqlCmd = @"ALTER TABLE dbo.Lotes_tratamientos ADD
	Fk_serie nvarchar(4) NULL";
			db.ExecuteStoreCommand(sqlCmd);

			// With NO ACTION on both sides, deleting or changing a series in
			// Series_otros_documentos fails while any lot treatment still points at it.
			sqlCmd = @"ALTER TABLE dbo.Lotes_tratamientos ADD CONSTRAINT
	FK_Lotes_tratamientos_Series_otros_documentos FOREIGN KEY
	(
	Fk_serie
	) REFERENCES dbo.Series_otros_documentos
	(
	Serie
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";
			db.ExecuteStoreCommand(sqlCmd);

			// Whatever Fk_tipo_mov_tra held is lost here; nothing copies it into Fk_serie first.
			sqlCmd = @"ALTER TABLE dbo.Lotes_tratamientos
	DROP COLUMN Fk_tipo_mov_tra";
			db.ExecuteStoreCommand(sqlCmd);

			sqlCmd = @"ALTER TABLE dbo.Lotes_tratamientos
	ADD Fecha_hora_real Datetime NULL";
			db.ExecuteStoreCommand(sqlCmd);
		}

		/// <summary>
		/// Builds the quality schema in dependency order: Series_calidad, then Calidad headers,
		/// then Calidad_lineas. Each table gets its primary key before any foreign key that points
		/// at it.
		/// </summary>
		[FechaActualizacion("15/06/2016")]
		public void Actualizacion_2016_06_15()
		{
			//        -------------calidad-------------
			// Creamos las tablas de Calidad y CalidadLinea

			string sqlCreateCalidad;
			// Serie is NOT NULL so it can become the clustered primary key in the next statement.
			sqlCreateCalidad = @"
CREATE TABLE dbo.Series_calidad
	(
	Serie nvarchar(4) NOT NULL,
	Desccripcion nvarchar(100) NULL,
	Cerrada bit NULL
	)  ON [PRIMARY]";
			db.ExecuteStoreCommand(sqlCreateCalidad);

			// Must run before FK_Calidad_Series_calidad, as SQL Server only lets a foreign key
			// reference a primary key or unique column.
			sqlCreateCalidad = @"ALTER TABLE dbo.Series_calidad ADD CONSTRAINT
	PK_Series_calidad PRIMARY KEY CLUSTERED 
	(
	Serie
	) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
			db.ExecuteStoreCommand(sqlCreateCalidad);

			// Id is NOT NULL with no default, so every insert must supply the uniqueidentifier.
			// All link columns stay nullable, so a header can exist without series, article,
			// warehouse or person.
			sqlCreateCalidad = @"CREATE TABLE dbo.Calidad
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
			db.ExecuteStoreCommand(sqlCreateCalidad);

			sqlCreateCalidad = @"ALTER TABLE dbo.Calidad ADD CONSTRAINT
	PK_Calidad PRIMARY KEY CLUSTERED 
	(
	Id
	) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
			db.ExecuteStoreCommand(sqlCreateCalidad);

			sqlCreateCalidad = @"ALTER TABLE dbo.Calidad ADD CONSTRAINT
	FK_Calidad_Series_calidad FOREIGN KEY
	(
	Fk_serie
	) REFERENCES dbo.Series_calidad
	(
	Serie
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION ";
			db.ExecuteStoreCommand(sqlCreateCalidad);

			// Articulos, Almacenes and Personas must already exist with a key on Codigo of
			// matching type for these three constraints to be accepted.
			sqlCreateCalidad = @"ALTER TABLE dbo.Calidad ADD CONSTRAINT
	FK_Calidad_Articulos FOREIGN KEY
	(
	Fk_articulo
	) REFERENCES dbo.Articulos
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";
			db.ExecuteStoreCommand(sqlCreateCalidad);

			sqlCreateCalidad = @"ALTER TABLE dbo.Calidad ADD CONSTRAINT
	FK_Calidad_Almacenes FOREIGN KEY
	(
	Fk_almacen
	) REFERENCES dbo.Almacenes
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";
			db.ExecuteStoreCommand(sqlCreateCalidad);

			sqlCreateCalidad = @"ALTER TABLE dbo.Calidad ADD CONSTRAINT
	FK_Calidad_Personas FOREIGN KEY
	(
	Fk_persona
	) REFERENCES dbo.Personas
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";
			db.ExecuteStoreCommand(sqlCreateCalidad);

			// Lines hang off Calidad through Fk_cabecera, which uses the same uniqueidentifier
			// type as Calidad.Id. Orden is a smallint, so positions go up to 32767.
			sqlCreateCalidad = @"CREATE TABLE dbo.Calidad_lineas
	(
	Id uniqueidentifier NOT NULL,
	Fk_cabecera uniqueidentifier NULL,
	Fk_parametro int NULL,
	Valor nvarchar(500) NULL,
	Orden smallint NULL
	)  ON [PRIMARY]";
			db.ExecuteStoreCommand(sqlCreateCalidad);

			sqlCreateCalidad = @"ALTER TABLE dbo.Calidad_lineas ADD CONSTRAINT
	PK_Calidad_lineas PRIMARY KEY CLUSTERED 
	(
	Id
	) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
			db.ExecuteStoreCommand(sqlCreateCalidad);

			// Because of NO ACTION, a Calidad header cannot be deleted while lines still reference
			// it; its lines have to go first.
			sqlCreateCalidad = @"ALTER TABLE dbo.Calidad_lineas ADD CONSTRAINT
	FK_Calidad_lineas_Calidad FOREIGN KEY
	(
	Fk_cabecera
	) REFERENCES dbo.Calidad
	(
	Id
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";
			db.ExecuteStoreCommand(sqlCreateCalidad);

			sqlCreateCalidad = @"ALTER TABLE dbo.Calidad_lineas ADD CONSTRAINT
	FK_Calidad_lineas_Parametros_analisis FOREIGN KEY
	(
	Fk_parametro
	) REFERENCES dbo.Parametros_analisis
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";
			db.ExecuteStoreCommand(sqlCreateCalidad);
		}

		/// <summary>
		/// Renames the column through an intermediate Tmp_Descripcion name. After both calls, code
		/// must use Descripcion; if the second call fails, the column is left under the temporary
		/// name.
		/// </summary>
		[FechaActualizacion("16/06/2016")]
		public void Actualizacion_2016_06_16()
		{
			//        -------------calidad-------------
			// Renombramos la descricpción de series de calidad

			string sqlRenameCalidad;
			sqlRenameCalidad = @"EXECUTE sp_rename N'dbo.Series_calidad.Desccripcion',N'Tmp_Descripcion','COLUMN'";
			db.ExecuteStoreCommand(sqlRenameCalidad);
			sqlRenameCalidad = @"EXECUTE sp_rename N'dbo.Series_calidad.Tmp_Descripcion',N'Descripcion','COLUMN'";
			db.ExecuteStoreCommand(sqlRenameCalidad);
		}

		[FechaActualizacion("17/06/2016")]
		public void Actualizacion_2016_06_17()
		{
			//        -------------plantillas calidad-------------
			// Creamos las tablas de plantillas Calidad y CalidadLinea

			string sqlCreatePlantillaCalidad;
			// Templates are keyed by a 15-character Codigo rather than a uniqueidentifier, so
			// template lines carry an nvarchar(15) Fk_cabecera.
			sqlCreatePlantillaCalidad = @"CREATE TABLE dbo.Plantillas_calidad
	(
	Codigo nvarchar(15) NOT NULL,
	Descripcion nvarchar(200) NULL
	)  ON [PRIMARY]";
			db.ExecuteStoreCommand(sqlCreatePlantillaCalidad);

			sqlCreatePlantillaCalidad = @"ALTER TABLE dbo.Plantillas_calidad ADD CONSTRAINT
	PK_Plantillas_calidad PRIMARY KEY CLUSTERED 
	(
	Codigo
	) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
			db.ExecuteStoreCommand(sqlCreatePlantillaCalidad);

			sqlCreatePlantillaCalidad = @"CREATE TABLE dbo.Plantillas_calidad_lineas
	(
	Id uniqueidentifier NOT NULL,
	Fk_cabecera nvarchar(15) NULL,
	Fk_parametro int NULL,
	Desc_ampliada nvarchar(200) NULL
	)  ON [PRIMARY]";
			db.ExecuteStoreCommand(sqlCreatePlantillaCalidad);

			sqlCreatePlantillaCalidad = @"ALTER TABLE dbo.Plantillas_calidad_lineas ADD CONSTRAINT
	PK_Plantillas_calidad_lineas PRIMARY KEY CLUSTERED 
	(
	Id
	) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
			db.ExecuteStoreCommand(sqlCreatePlantillaCalidad);

			sqlCreatePlantillaCalidad = @"ALTER TABLE dbo.Plantillas_calidad_lineas ADD CONSTRAINT
	FK_Plantillas_calidad_lineas_Plantillas_calidad FOREIGN KEY
	(
	Fk_cabecera
	) REFERENCES dbo.Plantillas_calidad
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION ";
			db.ExecuteStoreCommand(sqlCreatePlantillaCalidad);

			// Template lines and Calidad_lineas reference the same Parametros_analisis key with
			// the same int type.
			sqlCreatePlantillaCalidad = @"ALTER TABLE dbo.Plantillas_calidad_lineas ADD CONSTRAINT
	FK_Plantillas_calidad_lineas_Parametros_analisis FOREIGN KEY
	(
	Fk_parametro
	) REFERENCES dbo.Parametros_analisis
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION 
	";
			db.ExecuteStoreCommand(sqlCreatePlantillaCalidad);
		}

		[FechaActualizacion("18/06/2016")]
		public void Actualizacion_2016_06_18()
		{
			// Añadimos motivo de devolución a Copages_lineas

			string sqlCreatePlantillaCalidad;
			// The column is added first because the foreign key below needs Fk_motivo to exist,
			// and its smallint type has to match Motivos_devolucion.Codigo.
			sqlCreatePlantillaCalidad = @"ALTER TABLE dbo.Copages_lineas ADD
							Fk_motivo smallint NULL";
			db.ExecuteStoreCommand(sqlCreatePlantillaCalidad);

			sqlCreatePlantillaCalidad = @"ALTER TABLE dbo.Copages_lineas ADD CONSTRAINT
						FK_Copages_lineas_Motivos_devolucion FOREIGN KEY
						(
						Fk_motivo
						) REFERENCES dbo.Motivos_devolucion
						(
						Codigo
						) ON UPDATE  NO ACTION 
						 ON DELETE  NO ACTION ";
			db.ExecuteStoreCommand(sqlCreatePlantillaCalidad);
		}

		[FechaActualizacion("19/06/2016")]
		public void Actualizacion_2016_06_19()
		{
			//        -------------Operarios contraseñas-------------
			// Añadimos la columna de contraseñas a operarios

			string sqlCreateOperarios;
			// nvarchar(20) caps stored values at 20 characters.
			sqlCreateOperarios = @"ALTER TABLE dbo.Operarios ADD Contrasenya nvarchar(20) NULL";
			db.ExecuteStoreCommand(sqlCreateOperarios);
		}

		[FechaActualizacion("20/06/2016")]
		public void Actualizacion_2016_06_20()
		{
		}

		[FechaActualizacion("21/06/2016")]
		public void Actualizacion_2016_06_21()
		{
			//        -------------Trazabilidad - Inventario-------------
			// Añadimos la columna Articulos_inicializar que viene del front en la creación de cabecera para inventario

			string sqlCreateInventario_Cabecera;
			// nvarchar(max) sets no fixed length limit on the stored text.
			sqlCreateInventario_Cabecera = @"ALTER TABLE dbo.Inventario_Cabecera ADD Articulos_inicializar nvarchar(max) NULL";
			db.ExecuteStoreCommand(sqlCreateInventario_Cabecera);
		}

		[FechaActualizacion("22/06/2016")]
		public void Actualizacion_2016_06_22()
		{
			// Renombramos las columnas Peso_bruto y Tara_contenedor como de entrada y añadimos las de salida, además de las matrículas

			string sqlUpdateCargas_descargas;
			// One batch whose statements run in order. Each column goes to a Tmp_ name first and
			// then to its final name, and only after that does the ALTER add the exit-side weights
			// and plates. From here on, code must use Peso_bruto_entrada and
			// Peso_contenedor_entrada, which keep their old data. decimal(16, 2) allows 14 integer
			// digits, so 12345.678 is stored as 12345.68.
			sqlUpdateCargas_descargas = @"EXECUTE sp_rename N'dbo.Cargas_descargas.Peso_bruto', N'Tmp_Peso_bruto_entrada', 'COLUMN';
							EXECUTE sp_rename N'dbo.Cargas_descargas.Tara_contenedor', N'Tmp_Peso_contenedor_entrada_1', 'COLUMN';
							EXECUTE sp_rename N'dbo.Cargas_descargas.Tmp_Peso_bruto_entrada', N'Peso_bruto_entrada', 'COLUMN';
							EXECUTE sp_rename N'dbo.Cargas_descargas.Tmp_Peso_contenedor_entrada_1', N'Peso_contenedor_entrada', 'COLUMN';
							ALTER TABLE dbo.Cargas_descargas ADD
								Peso_bruto_salida decimal(16, 2) NULL,
								Peso_contenedor_salida decimal(16, 2) NULL,
								Matricula_contendor nvarchar(10) NULL,
								Matricula nvarchar(10) NULL";

			db.ExecuteStoreCommand(sqlUpdateCargas_descargas);
		}

		[FechaActualizacion("23/06/2016")]
		public void Actualizacion_2016_06_23()
		{
			// añadimos columnas fecha y usuario de modificación de factura simplificada

			string sqlUpdateCargas_descargas;
			// Rows already present get NULL in Fecha_modificacion. The default added next applies
			// only to later inserts that leave the column out.
			sqlUpdateCargas_descargas = @"ALTER TABLE dbo.Facturas_simpl_cabecera ADD
							Fecha_modificacion datetime NULL,
							Usiario_modificacion nvarchar(15) NULL";
			db.ExecuteStoreCommand(sqlUpdateCargas_descargas);

			sqlUpdateCargas_descargas = @"ALTER TABLE dbo.Facturas_simpl_cabecera ADD CONSTRAINT
					DF_Facturas_simpl_cabecera_Fecha_modificacion DEFAULT GETDATE() FOR Fecha_modificacion";
			db.ExecuteStoreCommand(sqlUpdateCargas_descargas);
		}

		[FechaActualizacion("24/06/2016")]
		public void Actualizacion_2016_06_24()
		{
			// cambio de nombre de columna usiario_modificacion por usuario_modificacion en factura simplificada

			string sqlUpdateCargas_descargas;
			// A drop followed by an add, not a rename. Values already in Usiario_modificacion are
			// lost, and every existing row starts with NULL in Usuario_modificacion.
			sqlUpdateCargas_descargas = @"ALTER TABLE dbo.Facturas_simpl_cabecera
						DROP COLUMN Usiario_modificacion";
			db.ExecuteStoreCommand(sqlUpdateCargas_descargas);

			sqlUpdateCargas_descargas = @"ALTER TABLE dbo.Facturas_simpl_cabecera ADD
			Usuario_modificacion nvarchar(15) NULL";
			db.ExecuteStoreCommand(sqlUpdateCargas_descargas);
		}

		[FechaActualizacion("25/06/2016")]
		public void Actualizacion_2016_06_25()
		{
			// Añadimos Tipo_fecha a Sepa_cabecera

			string sqlUpdateSepa_cab;
			// tinyint holds whole numbers from 0 to 255.
			sqlUpdateSepa_cab = @"ALTER TABLE dbo.Sepa_cabecera
						ADD Tipo_fecha tinyint NULL";
			db.ExecuteStoreCommand(sqlUpdateSepa_cab);
		}

		[FechaActualizacion("26/06/2016")]
		public void Actualizacion_2016_06_26()
		{
			// Añadimos Cantidad y Observaciones a Marcajes

			string sqlUpdateSepa_cab;
			// decimal(20,6) allows 14 integer digits and 6 decimals.
			sqlUpdateSepa_cab = @"ALTER TABLE dbo.Marcajes
						ADD Cantidad decimal(20,6) NULL,Observaciones nvarchar(500) NULL";
			db.ExecuteStoreCommand(sqlUpdateSepa_cab);
		}

		[FechaActualizacion("27/06/2016")]
		public void Actualizacion_2016_06_27()
		{
			// Añadimos clasificacion_costes a articulos
			// Añadimos precio optimo en escandallo lineas
			string sqlUpdateArticulos, sqlUpdateEscandallo_linea;
			// Tinyint, so the classification is a whole number from 0 to 255.
			sqlUpdateArticulos = @"ALTER TABLE dbo.Articulos
						ADD Clasificacion_coste Tinyint NULL";
			db.ExecuteStoreCommand(sqlUpdateArticulos);

			// decimal(15,6) tops out at 999999999.999999.
			sqlUpdateEscandallo_linea = @"ALTER TABLE dbo.Escandallo_linea
						ADD Precio_optimo decimal(15,6) NULL";
			db.ExecuteStoreCommand(sqlUpdateEscandallo_linea);
		}

		[FechaActualizacion("29/06/2016")]
		public void Actualizacion_2016_06_29()
		{
			// Añadimos serie de carga y descarga 
			string sqlSerieCargaDescarga;
			// The primary key is declared inside CREATE TABLE, so one statement creates both the
			// table and its clustered key on Serie. Ultimo_numero is nullable, so a new series has
			// no number until one is written.
			sqlSerieCargaDescarga = @"CREATE TABLE [dbo].[Series_carga_descarga](
							[Serie] [nvarchar](4) NOT NULL,
							[Descripcion] [nvarchar](100) NULL,
							[Ultimo_numero] [bigint] NULL,
							[Cerrada] [bit] NULL,
						 CONSTRAINT [PK_Series_carga_descarga] PRIMARY KEY CLUSTERED 
						(
							[Serie] ASC
						)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
						) ON [PRIMARY]";
			db.ExecuteStoreCommand(sqlSerieCargaDescarga);
		}

		[FechaActualizacion("30/06/2016")]
		public void Actualizacion_2016_06_30()
		{
			// Añadimos cantidad y lote a calidad
			string sqlCalidad;
			// decimal(20, 2) rounds to two decimals, so 3.456 is stored as 3.46. Both columns are
			// NULL for Calidad rows that already exist.
			sqlCalidad = @"ALTER TABLE dbo.Calidad ADD Cantidad decimal(20, 2) NULL,Lote nvarchar(20) NULL";
			db.ExecuteStoreCommand(sqlCalidad);
		}

		[FechaActualizacion("01/07/2016")]
		public void Actualizacion_2016_07_01()
		{
		// Añadimos usuario, fecha_modif y comentario a cargas y descargas
		string sqlCard;
			// The GETDATE() default added below fills Fecha_modificacion only on later inserts
			// that omit it. Existing rows stay NULL, and updates do not refresh the value.
			sqlCard = @"ALTER TABLE dbo.Cargas_descargas ADD
						Usuario nvarchar(15) NULL,
						Fecha_modificacion datetime NULL,
						Comentario nvarchar(500) NULL";
		db.ExecuteStoreCommand(sqlCard);

		sqlCard = @"ALTER TABLE dbo.Cargas_descargas ADD CONSTRAINT
						DF_Cargas_descargas_Fecha_modificacion DEFAULT GETDATE() FOR Fecha_modificacion";
		db.ExecuteStoreCommand(sqlCard);
		}

		[FechaActualizacion("02/07/2016")]
		public void Actualizacion_2016_07_02()
		{
			// Añadimos centro y Comentario_interno a cargas y descargas, y los datos de identificación de las máquinas
            string sqlCard;
			// Fk_centro is added before the constraint that needs it, and its int type has to
			// match Centros.Codigo.
			sqlCard = @"ALTER TABLE dbo.Cargas_descargas ADD
						Fk_centro int NULL,
						Comentario_interno nvarchar(500) NULL";
		db.ExecuteStoreCommand(sqlCard);

		sqlCard = @"ALTER TABLE dbo.Cargas_descargas ADD CONSTRAINT
					FK_Cargas_descargas_Centros FOREIGN KEY
					(
					Fk_centro
					) REFERENCES dbo.Centros
					(
					Codigo
					) ON UPDATE  NO ACTION 
					 ON DELETE  NO ACTION ";
		db.ExecuteStoreCommand(sqlCard);

		// The machine identification columns go on Maquinas, a different table from the rest of
		// this method. They get no constraint and start as NULL.
		sqlCard = @"ALTER TABLE dbo.Maquinas ADD
					Marca nvarchar(50) NULL,
					Modelo nvarchar(50) NULL,
					Num_serie nvarchar(50) NULL,
					Num_certificado_verif_periodica nvarchar(50) NULL,
					Num_certificado_ENAC nvarchar(50) NULL";
		db.ExecuteStoreCommand(sqlCard);		
		}

		[FechaActualizacion("03/07/2016")]
		public void Actualizacion_2016_07_03()
		{
			// Añadimos apliar dirección a las facturas
			string sqlCard;
			// The same seven nullable columns, with identical types and lengths, are added to
			// Alb_venta, Facturas_venta and Facturas_simpl_cabecera, so a value that fits one
			// table fits the others.
			sqlCard = @"ALTER TABLE Alb_venta ADD Nombre_cliente nvarchar(100) NULL,Identificacion_cliente nvarchar(20) NULL,Direccion_completa nvarchar(100) NULL,Municipio nvarchar(100) NULL,Codigo_postal nvarchar(10) NULL,Provincia nvarchar(100) NULL,Pais nvarchar(100) NULL";
			db.ExecuteStoreCommand(sqlCard);

			sqlCard = @"ALTER TABLE Facturas_venta ADD Nombre_cliente nvarchar(100) NULL,Identificacion_cliente nvarchar(20) NULL,Direccion_completa nvarchar(100) NULL,Municipio nvarchar(100) NULL,Codigo_postal nvarchar(10) NULL,Provincia nvarchar(100) NULL,Pais nvarchar(100) NULL";
			db.ExecuteStoreCommand(sqlCard);

			sqlCard = @"ALTER TABLE Facturas_simpl_cabecera ADD Nombre_cliente nvarchar(100) NULL,Identificacion_cliente nvarchar(20) NULL,Direccion_completa nvarchar(100) NULL,Municipio nvarchar(100) NULL,Codigo_postal nvarchar(10) NULL,Provincia nvarchar(100) NULL,Pais nvarchar(100) NULL";
			db.ExecuteStoreCommand(sqlCard);
		}

		[FechaActualizacion("04/07/2016")]
		public void Actualizacion_2016_07_04()
		{
			// Añadimos cerrada a la carga descarga
			string sqlCard;
			sqlCard = @"ALTER TABLE dbo.Cargas_descargas ADD
							Cerrada bit NULL";
			db.ExecuteStoreCommand(sqlCard);
		}

		[FechaActualizacion("05/07/2016")]
		public void Actualizacion_2016_07_05()
		{
			// Creamos la tabla de urls
			string sqlTablaUrls;
			// Id has no default, so inserts must supply a uniqueidentifier; URL is capped at 250
			// characters and Descripcion at 500.
			sqlTablaUrls = @"CREATE TABLE dbo.URLs
						(
						Id uniqueidentifier NOT NULL,
						Descripcion nvarchar(500) NULL,
						URL nvarchar(250) NULL
						)  ON [PRIMARY]";
			db.ExecuteStoreCommand(sqlTablaUrls);

			sqlTablaUrls = @"ALTER TABLE dbo.URLs ADD CONSTRAINT
					PK_URLs PRIMARY KEY CLUSTERED 
					(
					Id
					) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
			db.ExecuteStoreCommand(sqlTablaUrls);
		}


		[FechaActualizacion("06/07/2016")]
		public void Actualizacion_2016_07_06()
		{
			// Creamos el campo serie y numero en factura simplificada
			string sqlTablaSimplificadoVenta;
			// Both columns have to match the types of Facturas_venta's Serie and Numero, and that
			// pair must be its primary key or unique for the composite foreign key below to be
			// accepted.
			sqlTablaSimplificadoVenta = @"ALTER TABLE dbo.Facturas_simpl_cabecera ADD
						Serie_factura nvarchar(4) NULL,
						Numero_factura bigint NULL";
			db.ExecuteStoreCommand(sqlTablaSimplificadoVenta);

			// SQL Server checks a composite key only when both columns are non-null. A simplified
			// invoice with Serie_factura set but Numero_factura NULL passes without any matching
			// invoice.
			sqlTablaSimplificadoVenta = @"ALTER TABLE dbo.Facturas_simpl_cabecera ADD CONSTRAINT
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
			db.ExecuteStoreCommand(sqlTablaSimplificadoVenta);

		}

		[FechaActualizacion("07/07/2016")]
		public void Actualizacion_2016_07_07()
		{
			//        -------------Documental-------------
			// Creamos las tablas del buzón de documentos, de sus tipos y de su contenido
			string sqlTablaDocumental, sqlTablaDocumentalTipos, sqlTablaDocumentalContenido, sqlPKTipos, sqlPKContenido;

			// id is IDENTITY(1,1), so SQL Server assigns it starting at 1 and stepping by 1, and
			// callers do not supply it. Every column is NOT NULL, so each document needs a name,
			// date, person, extension and type.
			sqlTablaDocumental = @"CREATE TABLE [dbo].[buzon_documento](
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
			db.ExecuteStoreCommand(sqlTablaDocumental);

			sqlTablaDocumentalTipos = @"CREATE TABLE [dbo].[buzon_tipo_documento](
						[id] [int] IDENTITY(1,1) NOT NULL,
						[codigo] [varchar](3) NOT NULL,
						[descripcion] [varchar](50) NOT NULL,
					 CONSTRAINT [PK_buzon_tipo_documento] PRIMARY KEY CLUSTERED 
					(
						[id] ASC
					)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
					) ON [PRIMARY]";
			db.ExecuteStoreCommand(sqlTablaDocumentalTipos);

			// fk_documento is both the primary key and the foreign key, so each document has at
			// most one content row, kept apart from its metadata. TEXTIMAGE_ON places the
			// varbinary(max) data on the PRIMARY filegroup.
			sqlTablaDocumentalContenido = @"CREATE TABLE [dbo].[buzon_documento_contenido](
					[fk_documento] [int] NOT NULL,
					[contenido] [varbinary](max) NOT NULL,
				 CONSTRAINT [PK_buzon_documento_contenido] PRIMARY KEY CLUSTERED 
				(
					[fk_documento] ASC
				)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
				) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]";
			db.ExecuteStoreCommand(sqlTablaDocumentalContenido);
			

			
			// Added only after all three tables exist, since buzon_tipo_documento is created after
			// buzon_documento. WITH CHECK validates existing rows, of which the new tables have
			// none. The CHECK CONSTRAINT statement that follows keeps the constraint enabled for
			// later writes.
			sqlPKTipos = @"ALTER TABLE [dbo].[buzon_documento]  WITH CHECK ADD  CONSTRAINT [FK_buzon_documento_buzon_tipo_documento] FOREIGN KEY([fk_tipo_documento])
						REFERENCES [dbo].[buzon_tipo_documento] ([id])";
			db.ExecuteStoreCommand(sqlPKTipos);
					
			sqlPKTipos = @"ALTER TABLE [dbo].[buzon_documento] CHECK CONSTRAINT [FK_buzon_documento_buzon_tipo_documento]";
			db.ExecuteStoreCommand(sqlPKTipos);
			
			// No cascade is declared, so deleting a document fails while its content row exists;
			// the content has to be removed first.
			sqlPKContenido = @"ALTER TABLE [dbo].[buzon_documento_contenido]  WITH CHECK ADD  CONSTRAINT [FK_buzon_documento_contenido_buzon_documento] FOREIGN KEY([fk_documento])
						REFERENCES [dbo].[buzon_documento] ([id])";
			db.ExecuteStoreCommand(sqlPKContenido);			
			
			sqlPKContenido = @"ALTER TABLE [dbo].[buzon_documento_contenido] CHECK CONSTRAINT [FK_buzon_documento_contenido_buzon_documento]";
			db.ExecuteStoreCommand(sqlPKContenido);
		}

		[FechaActualizacion("08/07/2016")]
		public void Actualizacion_2016_07_08()
		{
			//        -------------Copages_lineas-------------
			// Creamos el campo pmp en copages_lineas

			string sqlTablaCopagos_linea;
			// Pmp and Pmp_lote share decimal(15,6): at most 9 integer digits and 6 decimals.
			sqlTablaCopagos_linea = @"ALTER TABLE Copages_lineas ADD Pmp decimal(15,6) NULL,Pmp_lote decimal(15,6) NULL";
			db.ExecuteStoreCommand(sqlTablaCopagos_linea);
		}

		[FechaActualizacion("09/07/2016")]
		public void Actualizacion_2016_07_09()
		{
			//        -------------Documental-------------
			// Creamos el campo fecha de creacion y fecha de última descarga
			string sqlTablaDocumental;
			// Both new dates are NULL for documents already stored. The first column name carries
			// an accented character, which the next update renames.
			sqlTablaDocumental = @"ALTER TABLE dbo.buzon_documento ADD
						Fecha_creación datetime NULL,
						Fecha_ultima_descarga datetime NULL";
			db.ExecuteStoreCommand(sqlTablaDocumental);
		}

		[FechaActualizacion("10/07/2016")]
		public void Actualizacion_2016_07_10()
		{
			//        -------------Documental-------------
			// Renombramos el campo fecha de creación
			string sqlTablaDocumental;
			// After this, code refers to Fecha_creacion without the accent. The call fails if the
			// column has already been renamed.
			sqlTablaDocumental = @"EXECUTE sp_rename N'dbo.buzon_documento.Fecha_creación', N'Fecha_creacion', 'COLUMN' ";
			db.ExecuteStoreCommand(sqlTablaDocumental);

		}
		[FechaActualizacion("11/07/2016")]
		public void Actualizacion_2016_07_11()
		{
			//        -------------calidad-------------
			// Creacion de nueva clave foránea de secciones en calidad
			string sqlTablaCalidad;
			// The column is added before its foreign key, and its int type has to match
			// Secciones.Codigo for the constraint below to be accepted.
			sqlTablaCalidad = @"ALTER TABLE dbo.Calidad ADD Fk_seccion int NULL";
			db.ExecuteStoreCommand(sqlTablaCalidad);

			sqlTablaCalidad = @"ALTER TABLE dbo.Calidad ADD CONSTRAINT
						FK_Calidad_Secciones FOREIGN KEY
						(
						Fk_seccion
						) REFERENCES dbo.Secciones
						(
						Codigo
						) ON UPDATE  NO ACTION 
						 ON DELETE  NO ACTION ";
			db.ExecuteStoreCommand(sqlTablaCalidad);

		}
		[FechaActualizacion("12/07/2016")]
		public void Actualizacion_2016_07_12()
		{
			//        -------------calidad-------------
			// Creacion de nueva clave foránea de terceros en calidad
			string sqlTablaCalidad;

			// A second reference to Personas beside Fk_persona, under its own constraint name
			// because FK_Calidad_Personas is already taken. The two columns can point at different
			// people.
			sqlTablaCalidad = @"ALTER TABLE dbo.Calidad ADD Fk_tercero nvarchar(15) NULL";
			db.ExecuteStoreCommand(sqlTablaCalidad);

			sqlTablaCalidad = @"ALTER TABLE dbo.Calidad ADD CONSTRAINT
						FK_Calidad_Personas_Terceros FOREIGN KEY
						(
						Fk_tercero
						) REFERENCES dbo.Personas
						(
						Codigo
						) ON UPDATE  NO ACTION 
							ON DELETE  NO ACTION ";
			db.ExecuteStoreCommand(sqlTablaCalidad);
		}
	}
}
