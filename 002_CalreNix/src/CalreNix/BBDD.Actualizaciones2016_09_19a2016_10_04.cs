/*
 * Applies a series of SQL Server schema changes to the application database, each as a public
 * method on the partial BBDD class. Every method builds one or more T-SQL DDL strings and passes
 * them to db.ExecuteStoreCommand, which runs them directly against the store without going through
 * the entity model. Each method carries a DateTimeAttribute whose string names the same day as the
 * method suffix, written day/month/year instead of year_month_day. The changes add columns,
 * foreign keys and two new tables. None of them checks whether its object already exists, so each
 * method can succeed only once against a given database.
 */
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Security.Cryptography;
using Mapster;
using System.Transactions;
using System.Runtime.Serialization.Json;
using System.Data.SqlClient;

namespace CalreNix
{
	public partial class BBDD
	{
		#region

		/// <summary>
		/// Adds two nullable columns in one ALTER. Because both allow NULL, existing rows of
		/// Op_operaciones_operarios simply take NULL and no default is needed.
		/// </summary>
		[DateTimeAttribute("19/09/2016")]
		public void Actualizacion_2016_09_19()
		{
			string sql = @"ALTER TABLE dbo.Op_operaciones_operarios ADD
			Orden int NULL,
			Fecha_inicio datetime NULL";

			db.ExecuteStoreCommand(sql);
		}

		/// <summary>
		/// Añadir la clave foránea del articulo principal para los productos de aceite
		/// en la tabla de parametros.
		/// </summary>
		[DateTimeAttribute("20/09/2016")]
		public void Actualizacion_2016_09_20()
		{
			// The column is added in its own command before the constraint below, because the
			// foreign key can only be created once the column exists.
			string sql = "ALTER TABLE dbo.Parametros ADD" +
				"\r\n\tFk_art_principal_prod_aceite nvarchar(15) NULL";

			db.ExecuteStoreCommand(sql);

			sql = @"ALTER TABLE dbo.Parametros ADD CONSTRAINT
	FK_Parametros_Fk_art_principal_prod_aceite FOREIGN KEY
	(
	Fk_art_principal_prod_aceite
	) REFERENCES dbo.Articulos
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION ";

			// This is a separate call from the column step. If it fails, the new column stays in
			// place, and rerunning the method then fails on the column that already exists.
			db.ExecuteStoreCommand(sql);
		}


		/// <summary>
		/// Añadido campo de fecha en parámetros.
		/// </summary>
		[DateTimeAttribute("21/09/2016")]
		public void Actualizacion_2016_09_21()
		{
			// The datetime column is nullable, so existing Parametros rows keep NULL and no
			// default constraint is required.
			string sql = @"ALTER TABLE dbo.Parametros ADD
 Fecha_bloqueo_fact_simpl datetime NULL";
			db.ExecuteStoreCommand(sql);
		}

		[DateTimeAttribute("22/09/2016")]
		public void Actualizacion_2016_09_22()
		{
			// The same two-step order as the Parametros change: the smallint column first, then
			// the constraint to Documentacion_tipos.Codigo in a second call.
			string sql = @"ALTER TABLE dbo.cartera_vencimientos ADD
	Fk_tipo_documentacion smallint NULL";
			db.ExecuteStoreCommand(sql);

			sql = @"ALTER TABLE dbo.cartera_vencimientos ADD CONSTRAINT
	FK_cartera_vencimientos_Documentacion_tipos FOREIGN KEY
	(
	Fk_tipo_documentacion
	) REFERENCES dbo.Documentacion_tipos
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION ";
			db.ExecuteStoreCommand(sql);
		}

		[DateTimeAttribute("23/09/2016")]
		public void Actualizacion_2016_09_23()
		{
			string sql = @"ALTER TABLE dbo.buzon_documento ADD
	        id_exportacion int NULL";

			db.ExecuteStoreCommand(sql);
		}

	    [DateTimeAttribute("24/09/2016")]
		public void Actualizacion_2016_09_24()
		{
			// Creates Fichajes and all its constraints in one multi-statement batch separated by
			// semicolons. Incidencia is NOT NULL but defaults to 0, so inserts that omit it store
			// 0. Each foreign key is added WITH CHECK and then enabled with CHECK CONSTRAINT;
			// since the table is empty at that point, the check of existing rows has nothing to
			// reject. The id key has no default, so every insert must supply it.
			string sql = @"CREATE TABLE [dbo].[Fichajes](
	        [id] [uniqueidentifier] NOT NULL,
	        [Fk_operario] [nvarchar](10) NULL,
	        [Fecha_entrada] [datetime] NULL,
	        [Fecha_salida] [datetime] NULL,
	        [Salida_obligada] [bit] NULL,
	        [Fk_centro] [int] NULL,
	        [Observaciones] [nvarchar](500) NULL,
	        [Incidencia] [bit] NOT NULL,
	        [Tipo_incidencia] [tinyint] NULL,
	        [Origen_huella] [bit] NULL,
	        [Fk_concepto] [nvarchar](5) NULL,
            CONSTRAINT [PK_Fichajes] PRIMARY KEY CLUSTERED 
            (
	            [id] ASC
            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
            ) ON [PRIMARY];
            ALTER TABLE [dbo].[Fichajes] ADD  CONSTRAINT [DF_Fichaje_Incidencia]  DEFAULT ((0)) FOR [Incidencia];
            ALTER TABLE [dbo].[Fichajes]  WITH CHECK ADD  CONSTRAINT [FK_Fichajes_Centros] FOREIGN KEY([Fk_centro])
            REFERENCES [dbo].[Centros] ([Codigo]);
            ALTER TABLE [dbo].[Fichajes] CHECK CONSTRAINT [FK_Fichajes_Centros];            
            ALTER TABLE [dbo].[Fichajes]  WITH CHECK ADD  CONSTRAINT [FK_Fichajes_Conceptos_control_presencia] FOREIGN KEY([Fk_concepto])
            REFERENCES [dbo].[Conceptos_control_presencia] ([Codigo]);
            ALTER TABLE [dbo].[Fichajes] CHECK CONSTRAINT [FK_Fichajes_Conceptos_control_presencia];
            ALTER TABLE [dbo].[Fichajes]  WITH CHECK ADD  CONSTRAINT [FK_Fichajes_Opearios] FOREIGN KEY([Fk_operario])
            REFERENCES [dbo].[Operarios] ([Codigo]);
            ALTER TABLE [dbo].[Fichajes] CHECK CONSTRAINT [FK_Fichajes_Opearios];";

            db.ExecuteStoreCommand(sql);
		}

	    [DateTimeAttribute("25/09/2016")]
		public void Actualizacion_2016_09_25()
		{
			// The column is NOT NULL with DEFAULT(0), so SQL Server fills every existing
			// Parametros row with 0 while adding it. Without the default, a NOT NULL column could
			// not be added to a non-empty table. The default is unnamed, so the server generates
			// its constraint name.
			string sql = @"ALTER TABLE dbo.Parametros ADD
	        Aceite_granel_kilos_litros tinyint NOT NULL DEFAULT(0)";

			db.ExecuteStoreCommand(sql);
		}

		[DateTimeAttribute("26/09/2016")]
		public void Actualizacion_2016_09_26()
		{
			// A nullable bit column, so existing rows of Conceptos_control_presencia read NULL
			// rather than 0 until they are set.
			string sql = "ALTER TABLE dbo.Conceptos_control_presencia ADD Por_defecto bit NULL";
			db.ExecuteStoreCommand(sql);
		}

		[DateTimeAttribute("27/09/2016")]
		public void Actualizacion_2016_09_27()
		{
			// Each ALTER below is its own call. A failure part way leaves the earlier columns in
			// place, and a rerun stops at the first column that already exists.
			string sql = "ALTER TABLE dbo.Series_albaranes_venta ADD Autoconsumo bit NULL";
			db.ExecuteStoreCommand(sql);

			sql = "ALTER TABLE dbo.Series_facturas_venta_simpl ADD Autoconsumo bit NULL";
			db.ExecuteStoreCommand(sql);

			sql = "ALTER TABLE dbo.Alb_venta ADD Autoconsumo bit NULL";
			db.ExecuteStoreCommand(sql);

			sql = "ALTER TABLE dbo.Facturas_simpl_cabecera ADD Autoconsumo bit NULL";
			db.ExecuteStoreCommand(sql);

			sql = "ALTER TABLE dbo.Personas_grupos_dto ADD Notas nvarchar(500) NULL";
			db.ExecuteStoreCommand(sql);

			sql = "ALTER TABLE dbo.Articulos_grupos_dto ADD Notas nvarchar(500) NULL";
			db.ExecuteStoreCommand(sql);

			sql = "ALTER TABLE dbo.Ped_venta ADD Recogida_cliente bit NULL";
			db.ExecuteStoreCommand(sql);

			// Unlike the earlier methods, here the column and its foreign key go in one batch
			// through a single call. The key points at Ped_venta_lineas.Id.
			sql = @"ALTER TABLE dbo.Op ADD
	        Fk_ped_venta_linea uniqueidentifier NULL;
            ALTER TABLE dbo.Op ADD CONSTRAINT
	        FK_Op_Ped_venta_lineas FOREIGN KEY
	        (
	        Fk_ped_venta_linea
	        ) REFERENCES dbo.Ped_venta_lineas
	        (
	        Id
	        ) ON UPDATE  NO ACTION 
	       ON DELETE  NO ACTION";

			db.ExecuteStoreCommand(sql);
		}

		[DateTimeAttribute("28/09/2016")]
		public void Actualizacion_2016_09_28()
		{
			// Adds two columns in one statement. decimal(5,2) keeps two decimals and at most three
			// integer digits: for example, 13.50 fits but 1000.00 overflows.
			string sql = "ALTER TABLE Ped_compra_lineas ADD Grado decimal(5,2) NULL, Añada int NULL";
			db.ExecuteStoreCommand(sql);
		}

		[DateTimeAttribute("29/09/2016")]
		public void Actualizacion_2016_09_29()
		{
			// Adds three nullable columns in one statement. The two user columns are varchar(20),
			// so a name longer than 20 characters is rejected on insert or update.
			string sql = @"ALTER TABLE dbo.buzon_documento ADD
	        Usuario_creacion varchar(20) NULL,
	        Usuario_descarga varchar(20) NULL,
	        Fecha_importacion datetime NULL";
			db.ExecuteStoreCommand(sql);
		}

		[DateTimeAttribute("01/10/2016")]
		public void Actualizacion_2016_10_01()
		{
			// The template type goes on the template header; the per-line rules are added in the
			// next command.
			string sql = @"ALTER TABLE dbo.Plantillas_calidad ADD
	Tipo_plantilla tinyint NULL";
			db.ExecuteStoreCommand(sql);

			// Valor_min and Valor_max, as decimal(15,6), hold six decimals and up to nine integer
			// digits, so 123456789.123456 is the largest shape that fits.
			sql = @"ALTER TABLE dbo.Plantillas_calidad_lineas ADD
	Obligatorio bit NULL,
	Tipo_obligatorio tinyint NULL,
	Valor_min decimal(15, 6) NULL,
	Valor_max decimal(15, 6) NULL";
			db.ExecuteStoreCommand(sql);
		}

		[DateTimeAttribute("02/10/2016")]
		public void Actualizacion_2016_10_02()
		{
			// The column has the same tinyint type as the one just added to Plantillas_calidad,
			// which allows values 0 to 255.
			string sql = @"ALTER TABLE dbo.Calidad_lineas ADD
	Tipo_plantilla tinyint NULL";
			db.ExecuteStoreCommand(sql);
		}

		[DateTimeAttribute("04/10/2016")]
		public void Actualizacion_2016_10_04()
		{
			// Contratos_compra is keyed by Serie plus Numero, so one Numero may repeat under
			// different series. Id is not the key but defaults to newid(). Fk_centro defaults to
			// 1, and the three bit flags default to 0, so an insert may omit these five NOT NULL
			// columns, while Serie and Numero must always be given. Bloqueo is a timestamp
			// (rowversion) column that SQL Server sets itself on each insert and update. Serie
			// must exist in Series_pedidos_compra. Both Representante columns and the
			// transportista reference Personas, and both address columns reference
			// Personas_direcciones.
			string sql = @"CREATE TABLE [dbo].[Contratos_compra](
	        [Serie] [nvarchar](4) NOT NULL,
	        [Numero] [bigint] NOT NULL,
	        [Fecha_hora] [datetime] NULL,
	        [Fecha_hora_real] [datetime] NULL,
	        [Codigo_persona] [nvarchar](15) NULL,
	        [Divisa] [smallint] NULL,
	        [Forma_pago] [int] NULL,
	        [Forma_envio] [int] NULL,
	        [Dia_pago1] [tinyint] NULL,
	        [Dia_pago2] [tinyint] NULL,
	        [Dia_pago3] [tinyint] NULL,
	        [Codigo_transportista] [nvarchar](15) NULL,
	        [Matricula] [nvarchar](15) NULL,
	        [Representante1] [nvarchar](15) NULL,
	        [Representante2] [nvarchar](15) NULL,
	        [Dto_pp] [decimal](5, 2) NULL,
	        [Dto_esp] [decimal](5, 2) NULL,
	        [Su_referencia] [nvarchar](50) NULL,
	        [Notas_internas] [nvarchar](1000) NULL,
	        [Notas_factura] [nvarchar](1000) NULL,
	        [Bloqueo] [timestamp] NULL,
	        [Porte] [nvarchar](8) NULL,
	        [Ivas_modificados] [bit] NOT NULL,
	        [Impuestos_modificados] [bit] NOT NULL,
	        [fk_canal] [smallint] NULL,
	        [Total_factura] [decimal](20, 6) NULL,
	        [Total_cobrar_pagar] [decimal](20, 6) NULL,
	        [Codigo_direccion_fiscal] [uniqueidentifier] NULL,
	        [Codigo_direccion_envio] [uniqueidentifier] NULL,
	        [Fk_centro] [int] NOT NULL,
	        [Id] [uniqueidentifier] NOT NULL,
	        [Cae] [nvarchar](15) NULL,
	        [Usuario_creacion] [nvarchar](30) NULL,
	        [Usuario_modificacion] [nvarchar](30) NULL,
	        [Fecha_creacion] [datetime] NULL,
	        [Tarifa] [tinyint] NULL,
	        [Fecha_prevista_entrega] [datetime] NULL,
	        [Valorado] [bit] NULL,
	        [Tarifa_iva_incluido] [bit] NOT NULL,
            CONSTRAINT [PK_Contratos_compra] PRIMARY KEY CLUSTERED 
            (
	            [Serie] ASC,
	            [Numero] ASC
            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
            ) ON [PRIMARY];
            ALTER TABLE [dbo].[Contratos_compra] ADD  CONSTRAINT [DF_Contratos_compra_Ivas_modificados]  DEFAULT ((0)) FOR [Ivas_modificados] ;
            ALTER TABLE [dbo].[Contratos_compra] ADD  CONSTRAINT [DF_Contratos_compra_Impuestos_modificados]  DEFAULT ((0)) FOR [Impuestos_modificados];
            ALTER TABLE [dbo].[Contratos_compra] ADD  CONSTRAINT [DF__Contratos_compra__Fk_ce__5B3A322A]  DEFAULT ((1)) FOR [Fk_centro] ;
            ALTER TABLE [dbo].[Contratos_compra] ADD  CONSTRAINT [DF_Contratos_compra_Id]  DEFAULT (newid()) FOR [Id];
            ALTER TABLE [dbo].[Contratos_compra] ADD  DEFAULT ((0)) FOR [Tarifa_iva_incluido] ;
            ALTER TABLE [dbo].[Contratos_compra]  WITH CHECK ADD  CONSTRAINT [FK_Contratos_compra_Asientos_canales] FOREIGN KEY([fk_canal])
            REFERENCES [dbo].[Asientos_canales] ([Codigo]);
            ALTER TABLE [dbo].[Contratos_compra] CHECK CONSTRAINT [FK_Contratos_compra_Asientos_canales];
            ALTER TABLE [dbo].[Contratos_compra]  WITH CHECK ADD  CONSTRAINT [FK_Contratos_compra_centros] FOREIGN KEY([Fk_centro])
            REFERENCES [dbo].[Centros] ([Codigo]) ;
            ALTER TABLE [dbo].[Contratos_compra] CHECK CONSTRAINT [FK_Contratos_compra_centros];
            ALTER TABLE [dbo].[Contratos_compra]  WITH CHECK ADD  CONSTRAINT [FK_Contratos_compra_Divisas] FOREIGN KEY([Divisa])
            REFERENCES [dbo].[Divisas] ([Codigo]) ;
            ALTER TABLE [dbo].[Contratos_compra] CHECK CONSTRAINT [FK_Contratos_compra_Divisas]  ;
            ALTER TABLE [dbo].[Contratos_compra]  WITH CHECK ADD  CONSTRAINT [FK_Contratos_compra_Formas_de_pago] FOREIGN KEY([Forma_pago])
            REFERENCES [dbo].[Formas_de_pago] ([Codigo]) ;
            ALTER TABLE [dbo].[Contratos_compra] CHECK CONSTRAINT [FK_Contratos_compra_Formas_de_pago];
            ALTER TABLE [dbo].[Contratos_compra]  WITH CHECK ADD  CONSTRAINT [FK_Contratos_compra_Formas_envio] FOREIGN KEY([Forma_envio])
            REFERENCES [dbo].[Formas_envio] ([Codigo]);
            ALTER TABLE [dbo].[Contratos_compra] CHECK CONSTRAINT [FK_Contratos_compra_Formas_envio] ;
            ALTER TABLE [dbo].[Contratos_compra]  WITH CHECK ADD  CONSTRAINT [FK_Contratos_compra_Personas] FOREIGN KEY([Codigo_persona])
            REFERENCES [dbo].[Personas] ([Codigo]) ;
            ALTER TABLE [dbo].[Contratos_compra] CHECK CONSTRAINT [FK_Contratos_compra_Personas] ;
            ALTER TABLE [dbo].[Contratos_compra]  WITH CHECK ADD  CONSTRAINT [FK_Contratos_compra_Personas_direccionesEnvio] FOREIGN KEY([Codigo_direccion_envio])
            REFERENCES [dbo].[Personas_direcciones] ([Codigo]);
            ALTER TABLE [dbo].[Contratos_compra] CHECK CONSTRAINT [FK_Contratos_compra_Personas_direccionesEnvio] ;
            ALTER TABLE [dbo].[Contratos_compra]  WITH CHECK ADD  CONSTRAINT [FK_Contratos_compra_Personas_direccionesFiscal] FOREIGN KEY([Codigo_direccion_fiscal])
            REFERENCES [dbo].[Personas_direcciones] ([Codigo]) ;
            ALTER TABLE [dbo].[Contratos_compra] CHECK CONSTRAINT [FK_Contratos_compra_Personas_direccionesFiscal] ;
            ALTER TABLE [dbo].[Contratos_compra]  WITH CHECK ADD  CONSTRAINT [FK_Contratos_compra_Portes] FOREIGN KEY([Porte])
            REFERENCES [dbo].[Portes] ([Codigo]) ;
            ALTER TABLE [dbo].[Contratos_compra] CHECK CONSTRAINT [FK_Contratos_compra_Portes] ;
            ALTER TABLE [dbo].[Contratos_compra]  WITH CHECK ADD  CONSTRAINT [FK_Contratos_compra_Representante1] FOREIGN KEY([Representante1])
            REFERENCES [dbo].[Personas] ([Codigo]) ;
            ALTER TABLE [dbo].[Contratos_compra] CHECK CONSTRAINT [FK_Contratos_compra_Representante1] ;
            ALTER TABLE [dbo].[Contratos_compra]  WITH CHECK ADD  CONSTRAINT [FK_Contratos_compra_Representante2] FOREIGN KEY([Representante2])
            REFERENCES [dbo].[Personas] ([Codigo]) ;
            ALTER TABLE [dbo].[Contratos_compra] CHECK CONSTRAINT [FK_Contratos_compra_Representante2];
            ALTER TABLE [dbo].[Contratos_compra]  WITH CHECK ADD  CONSTRAINT [FK_Contratos_compra_Series_Contratos_compra] FOREIGN KEY([Serie])
            REFERENCES [dbo].[Series_pedidos_compra] ([Serie]) ;
            ALTER TABLE [dbo].[Contratos_compra] CHECK CONSTRAINT [FK_Contratos_compra_Series_Contratos_compra];
            ALTER TABLE [dbo].[Contratos_compra]  WITH CHECK ADD  CONSTRAINT [FK_Contratos_compra_Transportista] FOREIGN KEY([Codigo_transportista])
            REFERENCES [dbo].[Personas] ([Codigo]) ;
            ALTER TABLE [dbo].[Contratos_compra] CHECK CONSTRAINT [FK_Contratos_compra_Transportista];";

			// The CREATE, every default and every foreign key in the batch run through this single
			// call.
			db.ExecuteStoreCommand(sql);
		}
        #endregion
	}
}
