/*
 * Applies a series of schema changes to a SQL Server database. Each public method on the partial
 * BBDD class sends raw T-SQL through db.ExecuteStoreCommand and carries a FechaActualizacion date
 * string that matches its name. The changes add mostly nullable columns, add foreign keys to
 * existing lookup tables, and create two tables, Fichajes and Contratos_compra. No method checks
 * whether its change is already present, so each must run only once against a given database. If a
 * method runs again, SQL Server rejects the repeated ADD of an existing column or constraint and
 * raises an error. The methods share only the db field and keep no other state.
 */
namespace ZaldeVel.Services.Actualizaciones {
    public partial class BBDD
    {
        [FechaActualizacion("19/09/2016")]
        public void Actualizacion_2016_09_19()
        {
            // Both new columns allow NULL, so existing rows of Op_operaciones_operarios simply
            // read NULL and no default value is required.
            var query = @"ALTER TABLE dbo.Op_operaciones_operarios ADD
			Orden int NULL,
			Fecha_inicio datetime NULL";

            db.ExecuteStoreCommand(query);

        }

        [FechaActualizacion("20/09/2016")]
        public void Actualizacion_2016_09_20()
        {

            // The column must exist before the constraint below can name it, which is why it is
            // added in its own command first.
            var query = @"ALTER TABLE dbo.Parametros ADD
	Fk_art_principal_prod_aceite nvarchar(15) NULL";

            db.ExecuteStoreCommand(query);

            // The foreign key ties the nvarchar(15) column to Articulos.Codigo, so that key must
            // have the same type and length. NO ACTION means deleting or renaming an article code
            // still referenced by Parametros is refused, not cascaded. A NULL value skips the
            // check.
            query = @"ALTER TABLE dbo.Parametros ADD CONSTRAINT
	FK_Parametros_Fk_art_principal_prod_aceite FOREIGN KEY
	(
	Fk_art_principal_prod_aceite
	) REFERENCES dbo.Articulos
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION ";

            db.ExecuteStoreCommand(query);

        }

        [FechaActualizacion("21/09/2016")]
        public void Actualizacion_2016_09_21()
        {

            // A single nullable datetime column; existing rows read NULL.
            var query = @"ALTER TABLE dbo.Parametros ADD
 Fecha_bloqueo_fact_simpl datetime NULL";

            db.ExecuteStoreCommand(query);

        }

        [FechaActualizacion("22/09/2016")]
        public void Actualizacion_2016_09_22()
        {

            // As in the Parametros change, the column is added first so the following constraint
            // can reference it; smallint has to match the type of Documentacion_tipos.Codigo.
            var query = @"ALTER TABLE dbo.cartera_vencimientos ADD
	Fk_tipo_documentacion smallint NULL";

            db.ExecuteStoreCommand(query);

            // Due dates with no document type keep NULL and are not checked. A non-NULL value must
            // exist in Documentacion_tipos, and that row can't be deleted while referenced.
            query = @"ALTER TABLE dbo.cartera_vencimientos ADD CONSTRAINT
	FK_cartera_vencimientos_Documentacion_tipos FOREIGN KEY
	(
	Fk_tipo_documentacion
	) REFERENCES dbo.Documentacion_tipos
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(query);
        }

        [FechaActualizacion("23/09/2016")]
        public void Actualizacion_2016_09_23()
        {

            // A nullable int column on buzon_documento; existing rows read NULL.
            var query = @"ALTER TABLE dbo.buzon_documento ADD
	        id_exportacion int NULL";

            db.ExecuteStoreCommand(query);
        }

        [FechaActualizacion("24/09/2016")]
        public void Actualizacion_2016_09_24()
        {

            // The whole script runs as one batch: table, default and three foreign keys.
            // Incidencia is the only NOT NULL column besides id, and DF_Fichaje_Incidencia makes
            // an insert that omits it store 0. Each WITH CHECK ADD validates existing rows, which
            // are none in a new table. Centros, Conceptos_control_presencia and Operarios must
            // already exist with matching Codigo columns, or the batch fails.
            var query = @"CREATE TABLE [dbo].[Fichajes](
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

            // Statements before a failing one in the batch are not undone by anything in this
            // method. For example, if Operarios were missing, Fichajes could remain without its
            // last key, and a rerun would then fail on CREATE TABLE.
            db.ExecuteStoreCommand(query);
        }

        [FechaActualizacion("25/09/2016")]
        public void Actualizacion_2016_09_25()
        {
            // Adding a NOT NULL column to a table that already has rows needs a default. With
            // DEFAULT(0), SQL Server fills every existing Parametros row with 0. The constraint
            // has no name here, so SQL Server generates one.
            var query = @"ALTER TABLE dbo.Parametros ADD
	        Aceite_granel_kilos_litros tinyint NOT NULL DEFAULT(0)";

            db.ExecuteStoreCommand(query);

        }

        [FechaActualizacion("26/09/2016")]
        public void Actualizacion_2016_09_26()
        {

            // Nullable flag on Conceptos_control_presencia, the table that Fichajes.Fk_concepto
            // references.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Conceptos_control_presencia ADD Por_defecto bit NULL");
        
        }

        [FechaActualizacion("27/09/2016")]
        public void Actualizacion_2016_09_27()
        {

            // Each statement is its own call. If one throws, the method stops there and the
            // columns already added stay in place, so a rerun would fail on the first of them.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Series_albaranes_venta ADD Autoconsumo bit NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Series_facturas_venta_simpl ADD Autoconsumo bit NULL");

            db.ExecuteStoreCommand("ALTER TABLE dbo.Alb_venta ADD Autoconsumo bit NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Facturas_simpl_cabecera ADD Autoconsumo bit NULL");
            
            db.ExecuteStoreCommand("ALTER TABLE dbo.Personas_grupos_dto ADD Notas nvarchar(500) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Articulos_grupos_dto ADD Notas nvarchar(500) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Ped_venta ADD Recogida_cliente bit NULL");


            // Column and foreign key go in one batch. Fk_ped_venta_linea is uniqueidentifier to
            // match Ped_venta_lineas.Id, and NULL leaves an Op unlinked to any order line.
            var query = @"ALTER TABLE dbo.Op ADD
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

            db.ExecuteStoreCommand(query);
        }

        [FechaActualizacion("28/09/2016")]
        public void Actualizacion_2016_09_28()
        {

            // One ALTER adds both columns to Ped_compra_lineas. decimal(5,2) holds values up to
            // 999.99, so 12.5 is stored as 12.50.
            db.ExecuteStoreCommand("ALTER TABLE Ped_compra_lineas ADD Grado decimal(5,2) NULL, Añada int NULL");
        }

        [FechaActualizacion("29/09/2016")]
        public void Actualizacion_2016_09_29()
        {

            // Three nullable audit columns added in a single statement; existing rows read NULL in
            // all of them.
            var query = @"ALTER TABLE dbo.buzon_documento ADD
	        Usuario_creacion varchar(20) NULL,
	        Usuario_descarga varchar(20) NULL,
	        Fecha_importacion datetime NULL";

            db.ExecuteStoreCommand(query);

        }

        [FechaActualizacion("01/10/2016")]
        public void Actualizacion_2016_10_01()
        {

            // Plantillas_calidad_lineas below receives its own columns in a separate command after
            // this one.
            var query = @"ALTER TABLE dbo.Plantillas_calidad ADD
	Tipo_plantilla tinyint NULL";

            db.ExecuteStoreCommand(query);

            // Valor_min and Valor_max are decimal(15, 6): up to nine digits before the point and
            // six after, e.g. 123456789.123456.
            query = @"ALTER TABLE dbo.Plantillas_calidad_lineas ADD
	Obligatorio bit NULL,
	Tipo_obligatorio tinyint NULL,
	Valor_min decimal(15, 6) NULL,
	Valor_max decimal(15, 6) NULL";

            db.ExecuteStoreCommand(query);
        }

        [FechaActualizacion("02/10/2016")]
        public void Actualizacion_2016_10_02()
        {

            // The same column name and type as on Plantillas_calidad, added to Calidad_lineas.
            var query = @"ALTER TABLE dbo.Calidad_lineas ADD
	Tipo_plantilla tinyint NULL";

            db.ExecuteStoreCommand(query);

        }

        [FechaActualizacion("04/10/2016")]
        public void Actualizacion_2016_10_04()
        {

            // Contratos_compra is keyed by Serie plus Numero. Id is a separate uniqueidentifier
            // filled by newid() when omitted. Fk_centro defaults to 1, so that Centros code must
            // exist for an insert that leaves it out. Bloqueo is timestamp, which SQL Server
            // rewrites on every update of the row. Serie must exist in Series_pedidos_compra.
            // Codigo_persona, both representatives and the carrier all point at Personas, and both
            // address columns point at Personas_direcciones.
            string query = @"CREATE TABLE [dbo].[Contratos_compra](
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

            // As with Fichajes, the statements go in one batch. A missing referenced table or a
            // type mismatch on any key stops the batch at that statement, and what ran before it
            // stays applied.
            db.ExecuteStoreCommand(query);
        }
    }
}
