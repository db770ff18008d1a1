/*
 * Brings a SQL Server schema forward one step per public method. Each method sends raw T-SQL
 * through db.ExecuteStoreCommand and carries a FechaActualizacion date. The steps build on each
 * other, so they must run in order. Series_contratos_compra is created before the two foreign keys
 * that point at it. The Regularizacion_saldo tables exist before their second foreign key is
 * added. Terminales is created, rekeyed and then seeded in three separate methods. Most steps are
 * plain CREATE or ALTER statements with no existence check, so running one of them twice fails on
 * the duplicate object. Actualizacion_2016_10_07 and Actualizacion_2016_10_19 guard against that
 * explicitly.
 */
namespace ZaldeVel.Services.Actualizaciones
{
    public partial class BBDD
    {
        /// <summary>
        /// Crear tablas de Contratos de compra
        /// </summary>
        [FechaActualizacion("05/10/2016")]
        public void Actualizacion_2016_10_05()
        {
            // Creates Contratos_compra_impuestos, _ivas, _lineas and _lineas_impuestos in one
            // batch. Contratos_compra, Impuestos, Ivas, Articulos and Centros_analiticos must
            // already exist, because the foreign keys name them. Deletes cascade from
            // Contratos_compra into _ivas and _lineas but not into _impuestos. _lineas_impuestos
            // references _lineas without cascade. So deleting a contract fails while either of
            // those tables still holds rows for it. Amounts are decimal(15,6), up to
            // 999,999,999.999999. Rates are decimal(5,2), up to 999.99, except Valor_irpf on
            // lines, which is decimal(6,3), up to 999.999.
            string sql = @"CREATE TABLE [dbo].[Contratos_compra_impuestos](
	        [Id] [uniqueidentifier] NOT NULL,
	        [Serie] [nvarchar](4) NOT NULL,
	        [Numero] [bigint] NOT NULL,
	        [Codigo_impuesto] [smallint] NOT NULL,
	        [Importe_base] [decimal](15, 6) NULL,
	        [Valor_iva] [decimal](5, 2) NULL,
	        [Importe_iva] [decimal](15, 6) NULL,
	        [Valor_recargo] [decimal](5, 2) NULL,
	        [Importe_recargo] [decimal](15, 6) NULL,
	        [Valor_irpf] [decimal](5, 2) NULL,
	        [Importe_irpf] [decimal](15, 6) NULL,
	        [Importe_total] [decimal](15, 6) NULL,
	        [Repercutir_total_documento] [bit] NOT NULL,
            CONSTRAINT [PK_Contratos_compra_impuestos_1] PRIMARY KEY CLUSTERED 
        (
	        [Id] ASC
        )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
        ) ON [PRIMARY];ALTER TABLE [dbo].[Contratos_compra_impuestos] ADD  DEFAULT ((0)) FOR [Repercutir_total_documento];
        ALTER TABLE [dbo].[Contratos_compra_impuestos]  WITH CHECK ADD  CONSTRAINT [FK_Contratos_compra_impuestos_Impuestos] FOREIGN KEY([Codigo_impuesto])
        REFERENCES [dbo].[Impuestos] ([Codigo]);ALTER TABLE [dbo].[Contratos_compra_impuestos] CHECK CONSTRAINT [FK_Contratos_compra_impuestos_Impuestos];
        ALTER TABLE [dbo].[Contratos_compra_impuestos]  WITH CHECK ADD  CONSTRAINT [FK_Contratos_compra_impuestos_Contratos_compra] FOREIGN KEY([Serie], [Numero])
        REFERENCES [dbo].[Contratos_compra] ([Serie], [Numero]);ALTER TABLE [dbo].[Contratos_compra_impuestos] CHECK CONSTRAINT [FK_Contratos_compra_impuestos_Contratos_compra];
        CREATE TABLE [dbo].[Contratos_compra_ivas](
	        [Id] [uniqueidentifier] NOT NULL,
	        [Serie] [nvarchar](4) NOT NULL,
	        [Numero] [bigint] NOT NULL,
	        [Codigo_iva] [smallint] NOT NULL,
	        [Importe_neto] [decimal](15, 6) NULL,
	        [Imp_dto_pp] [decimal](15, 6) NULL,
	        [Imp_dto_esp] [decimal](15, 6) NULL,
	        [Importe_base] [decimal](15, 6) NULL,
	        [Valor_iva] [decimal](5, 2) NULL,
	        [Importe_iva] [decimal](15, 6) NULL,
	        [Valor_recargo] [decimal](5, 2) NULL,
	        [Importe_recargo] [decimal](15, 6) NULL,
	        [Valor_irpf] [decimal](5, 2) NULL,
	        [Importe_irpf] [decimal](15, 6) NULL,
	        [Importe_total] [decimal](15, 6) NULL,
	        [Importe_base_irpf] [decimal](15, 6) NULL,
            CONSTRAINT [PK_Contratos_compra_ivas] PRIMARY KEY CLUSTERED 
        (
	        [Id] ASC
        )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
        ) ON [PRIMARY];ALTER TABLE [dbo].[Contratos_compra_ivas]  WITH CHECK ADD  CONSTRAINT [FK_Contratos_compra_ivas_Ivas] FOREIGN KEY([Codigo_iva])
        REFERENCES [dbo].[Ivas] ([Codigo]);ALTER TABLE [dbo].[Contratos_compra_ivas] CHECK CONSTRAINT [FK_Contratos_compra_ivas_Ivas];
        ALTER TABLE [dbo].[Contratos_compra_ivas]  WITH CHECK ADD  CONSTRAINT [FK_Contratos_compra_ivas_Contratos_compra] FOREIGN KEY([Serie], [Numero])
        REFERENCES [dbo].[Contratos_compra] ([Serie], [Numero])
        ON DELETE CASCADE;ALTER TABLE [dbo].[Contratos_compra_ivas] CHECK CONSTRAINT [FK_Contratos_compra_ivas_Contratos_compra];


        CREATE TABLE [dbo].[Contratos_compra_lineas](
	        [Id] [uniqueidentifier] NOT NULL,
	        [Serie] [nvarchar](4) NOT NULL,
	        [Numero] [bigint] NOT NULL,
	        [Linea] [smallint] NOT NULL,
	        [Fk_articulo] [nvarchar](15) NULL,
	        [Articulo_descripcion] [nvarchar](200) NULL,
	        [No_inventariable] [bit] NOT NULL,
	        [Fk_articulo_kit] [nvarchar](15) NULL,
	        [Linea_kit] [smallint] NULL,
	        [Precio_coste_articulo] [decimal](15, 6) NULL,
	        [Precio_bruto] [decimal](15, 6) NULL,
	        [Precio_neto] [decimal](15, 6) NULL,
	        [Bultos] [int] NULL,
	        [Cantidad] [decimal](15, 6) NULL,
	        [Importe_bruto] [decimal](15, 6) NULL,
	        [Imp_dto_pp] [decimal](15, 6) NULL,
	        [Imp_dto_esp] [decimal](15, 6) NULL,
	        [Tipo_calculo_dto1] [tinyint] NULL,
	        [Valor_dto1] [decimal](15, 6) NULL,
	        [Importe_dto1] [decimal](15, 6) NULL,
	        [Tipo_calculo_dto2] [tinyint] NULL,
	        [Aplicacion_dto2] [tinyint] NULL,
	        [Valor_dto2] [decimal](15, 6) NULL,
	        [Importe_dto2] [decimal](15, 6) NULL,
	        [Tipo_calculo_comisiones] [tinyint] NULL,
	        [Valor_comision1] [decimal](15, 6) NULL,
	        [Importe_comision1] [decimal](15, 6) NULL,
	        [Valor_comision2] [decimal](15, 6) NULL,
	        [Importe_comision2] [decimal](15, 6) NULL,
	        [Importe_base] [decimal](15, 6) NULL,
	        [Valor_iva] [decimal](5, 2) NULL,
	        [Importe_iva] [decimal](15, 6) NULL,
	        [Valor_recargo] [decimal](5, 2) NULL,
	        [Importe_recargo] [decimal](15, 6) NULL,
	        [Valor_irpf] [decimal](6, 3) NULL,
	        [Importe_irpf] [decimal](15, 6) NULL,
	        [Importe_otros_impuestos] [decimal](15, 6) NULL,
	        [Importe_total_linea] [decimal](15, 6) NULL,
	        [Centro_analitico1] [int] NULL,
	        [Centro_analitico2] [int] NULL,
	        [Codigo_iva] [smallint] NULL,
	        [Aplicacion_irpf] [tinyint] NULL,
	        [Tipo_doc_asociado] [nvarchar](3) NULL,
	        [Serie_doc_asociado] [nvarchar](4) NULL,
	        [Numero_doc_asociado] [bigint] NULL,
	        [Id_doc_asociado] [uniqueidentifier] NULL,
	        [Cantidad_anulada] [decimal](15, 6) NULL,
	        [Anular_restante] [bit] NOT NULL,
	        [Observaciones] [nvarchar](1000) NULL,
	        [Orden] [tinyint] NULL,
	        [Promocion] [bit] NOT NULL,
	        [PVP] [decimal](15, 6) NULL,
	        [Importe_impuestos_incluidos] [decimal](15, 6) NULL,
	        [Importe_neto] [decimal](15, 6) NULL,
	        [Tarifa_iva_incluido] [bit] NOT NULL,
	        [Precio_tarifa] [decimal](15, 6) NULL,
	        [Precio_con_dtos_linea] [decimal](15, 6) NULL,
	        [Grado] [decimal](5, 2) NULL,
	        [Añada] [int] NULL,
            CONSTRAINT [PK_Contratos_compra_lineas] PRIMARY KEY CLUSTERED 
        (
	        [Id] ASC
        )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
        ) ON [PRIMARY]
        ;
        ALTER TABLE [dbo].[Contratos_compra_lineas] ADD  CONSTRAINT [DF_Contratos_compra_lineas_No_inventariable]  DEFAULT ((0)) FOR [No_inventariable];
        ALTER TABLE [dbo].[Contratos_compra_lineas] ADD  CONSTRAINT [DF__Contratos_compra__Anula__056ECC6A]  DEFAULT ((0)) FOR [Anular_restante];
        ALTER TABLE [dbo].[Contratos_compra_lineas] ADD  DEFAULT ((0)) FOR [Promocion];
        ALTER TABLE [dbo].[Contratos_compra_lineas] ADD  DEFAULT ((0)) FOR [Tarifa_iva_incluido];
        ALTER TABLE [dbo].[Contratos_compra_lineas]  WITH CHECK ADD  CONSTRAINT [FK_Contratos_compra_lineas_Articulos] FOREIGN KEY([Fk_articulo])
        REFERENCES [dbo].[Articulos] ([Codigo])
        ON UPDATE CASCADE;
        ALTER TABLE [dbo].[Contratos_compra_lineas] CHECK CONSTRAINT [FK_Contratos_compra_lineas_Articulos];
        ALTER TABLE [dbo].[Contratos_compra_lineas]  WITH CHECK ADD  CONSTRAINT [FK_Contratos_compra_lineas_ArticulosPadre] FOREIGN KEY([Fk_articulo_kit])
        REFERENCES [dbo].[Articulos] ([Codigo]);
        ALTER TABLE [dbo].[Contratos_compra_lineas] CHECK CONSTRAINT [FK_Contratos_compra_lineas_ArticulosPadre];
        ALTER TABLE [dbo].[Contratos_compra_lineas]  WITH CHECK ADD  CONSTRAINT [FK_Contratos_compra_lineas_Centros_analiticos] FOREIGN KEY([Centro_analitico1])
        REFERENCES [dbo].[Centros_analiticos] ([Codigo]);
        ALTER TABLE [dbo].[Contratos_compra_lineas] CHECK CONSTRAINT [FK_Contratos_compra_lineas_Centros_analiticos];
        ALTER TABLE [dbo].[Contratos_compra_lineas]  WITH CHECK ADD  CONSTRAINT [FK_Contratos_compra_lineas_Centros_analiticos1] FOREIGN KEY([Centro_analitico2])
        REFERENCES [dbo].[Centros_analiticos] ([Codigo])
        ON UPDATE CASCADE;
        ALTER TABLE [dbo].[Contratos_compra_lineas] CHECK CONSTRAINT [FK_Contratos_compra_lineas_Centros_analiticos1];
        ALTER TABLE [dbo].[Contratos_compra_lineas]  WITH CHECK ADD  CONSTRAINT [FK_Contratos_compra_lineas_Ivas] FOREIGN KEY([Codigo_iva])
        REFERENCES [dbo].[Ivas] ([Codigo])
        ON UPDATE CASCADE;
        ALTER TABLE [dbo].[Contratos_compra_lineas] CHECK CONSTRAINT [FK_Contratos_compra_lineas_Ivas];
        ALTER TABLE [dbo].[Contratos_compra_lineas]  WITH NOCHECK ADD  CONSTRAINT [FK_Contratos_compra_lineas_Contratos_compra] FOREIGN KEY([Serie], [Numero])
        REFERENCES [dbo].[Contratos_compra] ([Serie], [Numero])
        ON UPDATE CASCADE
        ON DELETE CASCADE;
        ALTER TABLE [dbo].[Contratos_compra_lineas] CHECK CONSTRAINT [FK_Contratos_compra_lineas_Contratos_compra];

        CREATE TABLE [dbo].[Contratos_compra_lineas_impuestos](
	        [Id] [uniqueidentifier] NOT NULL,
	        [fk_Id_linea] [uniqueidentifier] NULL,
	        [Codigo_impuesto] [smallint] NOT NULL,
	        [Cantidad] [decimal](15, 6) NULL,
	        [Tipo_valor] [tinyint] NULL,
	        [Valor_impuesto] [decimal](15, 6) NULL,
	        [Importe_base] [decimal](15, 6) NULL,
	        [Codigo_iva] [smallint] NULL,
	        [Valor_iva] [decimal](5, 2) NULL,
	        [Importe_iva] [decimal](15, 6) NULL,
	        [Valor_recargo] [decimal](5, 2) NULL,
	        [Importe_recargo] [decimal](15, 6) NULL,
	        [Valor_irpf] [decimal](5, 2) NULL,
	        [Importe_irpf] [decimal](15, 6) NULL,
	        [Aplicacion_irpf] [tinyint] NULL,
	        [Importe_total] [decimal](15, 6) NULL,
            CONSTRAINT [PK_Contratos_compra_lineas_impuestos_1] PRIMARY KEY CLUSTERED 
        (
	        [Id] ASC
        )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
        ) ON [PRIMARY];
        ALTER TABLE [dbo].[Contratos_compra_lineas_impuestos]  WITH CHECK ADD  CONSTRAINT [FK_Contratos_compra_lineas_impuestos_Impuestos] FOREIGN KEY([Codigo_impuesto])
        REFERENCES [dbo].[Impuestos] ([Codigo]);
        ALTER TABLE [dbo].[Contratos_compra_lineas_impuestos] CHECK CONSTRAINT [FK_Contratos_compra_lineas_impuestos_Impuestos];
        ALTER TABLE [dbo].[Contratos_compra_lineas_impuestos]  WITH CHECK ADD  CONSTRAINT [FK_Contratos_compra_lineas_impuestos_Ivas] FOREIGN KEY([Codigo_iva])
        REFERENCES [dbo].[Ivas] ([Codigo]);
        ALTER TABLE [dbo].[Contratos_compra_lineas_impuestos] CHECK CONSTRAINT [FK_Contratos_compra_lineas_impuestos_Ivas];
        ALTER TABLE [dbo].[Contratos_compra_lineas_impuestos]  WITH CHECK ADD  CONSTRAINT [FK_Contratos_compra_lineas_impuestos_Contratos_compra_lineas] FOREIGN KEY([fk_Id_linea])
        REFERENCES [dbo].[Contratos_compra_lineas] ([Id]);
        ALTER TABLE [dbo].[Contratos_compra_lineas_impuestos] CHECK CONSTRAINT [FK_Contratos_compra_lineas_impuestos_Contratos_compra_lineas];
        ";
            // Every NOT NULL bit column in the batch gets DEFAULT 0, so inserts that omit those
            // columns still succeed. The unnamed defaults receive server-generated names. The
            // lines foreign key to Contratos_compra is added WITH NOCHECK and then enabled by
            // CHECK CONSTRAINT, which leaves it enforced for later writes. Because the table was
            // created empty just above, that behaves the same as the checked keys.
            db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Creates the series table for purchase contracts, keyed by a four-character Serie that
        /// matches the nvarchar(4) Serie columns above. It starts empty.
        /// </summary>
        [FechaActualizacion("06/10/2016")]
        public void Actualizacion_2016_10_06()
        {
            string sql = @"CREATE TABLE [dbo].[Series_contratos_compra](
	        [Serie] [nvarchar](4) NOT NULL,
	        [Descripcion] [nvarchar](100) NULL,
	        [Ultimo_numero] [bigint] NULL,
	        [Cerrada] [bit] NULL,
            CONSTRAINT [PK_Series_contratos_compra] PRIMARY KEY CLUSTERED 
            (
	            [Serie] ASC
            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
            ) ON [PRIMARY]";
            // Ultimo_numero and Cerrada are nullable with no default, so a series row inserted
            // without them holds NULL rather than 0.
            db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Re-creates the foreign key from Contratos_compra.Serie to Series_contratos_compra, so
        /// Actualizacion_2016_10_06 must have run first.
        /// </summary>
        [FechaActualizacion("07/10/2016")]
        public void Actualizacion_2016_10_07()
        {
            // OBJECT_ID with type 'F' returns NULL unless a foreign key by that name exists. The
            // drop is therefore skipped on a first run, and a rerun does not hit a duplicate-name
            // error on the add below.
            string sql = @"IF (OBJECT_ID('FK_Contratos_compra_Series_Contratos_compra', 'F') IS NOT NULL)
    ALTER TABLE dbo.Contratos_compra DROP CONSTRAINT FK_Contratos_compra_Series_Contratos_compra";
            db.ExecuteStoreCommand(sql);

            // A newly added foreign key is checked against existing rows by default. Every
            // non-NULL Contratos_compra.Serie must already appear in Series_contratos_compra, or
            // this statement fails. With NO ACTION, a series still in use cannot be deleted or
            // have its Serie changed.
            sql = @"ALTER TABLE dbo.Contratos_compra ADD CONSTRAINT
	            FK_Contratos_compra_Series_Contratos_compra FOREIGN KEY
	            (
	            Serie
	            ) REFERENCES dbo.Series_contratos_compra
	            (
	            Serie
	            ) ON UPDATE  NO ACTION 
	             ON DELETE  NO ACTION;";
            db.ExecuteStoreCommand(sql);
        }


        /// <summary>
        /// Adds a nullable int to cartera_vencimientos. Existing rows read NULL for it.
        /// </summary>
        [FechaActualizacion("08/10/2016")]
        public void Actualizacion_2016_10_08()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.cartera_vencimientos ADD Grupo_vencimientos int NULL");
        }


        /// <summary>
        /// Adds the same nullable Notas column, up to 500 characters, to Personas_grupos and then
        /// to Articulos_grupos, as two separate commands.
        /// </summary>
        [FechaActualizacion("09/10/2016")]
        public void Actualizacion_2016_10_09()
        {
            string sql = @"ALTER TABLE dbo.Personas_grupos ADD
	        Notas nvarchar(500) NULL";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Articulos_grupos ADD
	        Notas nvarchar(500) NULL";
            db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Adds the column first and the constraint second, because a foreign key can only name a
        /// column that already exists. Existing Calidad_lineas rows get NULL Fk_plantilla, which a
        /// foreign key accepts. So the initial check passes whatever Plantillas_calidad holds.
        /// </summary>
        [FechaActualizacion("10/10/2016")]
        public void Actualizacion_2016_10_10()
        {
            string sql = @"ALTER TABLE dbo.Calidad_lineas ADD
	Fk_plantilla nvarchar(15) NULL";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Calidad_lineas ADD CONSTRAINT
	FK_Calidad_lineas_Plantillas_calidad FOREIGN KEY
	(
	Fk_plantilla
	) REFERENCES dbo.Plantillas_calidad
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sql);

        }

        /// <summary>
        /// Obligatorio and Tipo_obligatorio are both nullable with no default, so existing
        /// Calidad_lineas rows read NULL for them.
        /// </summary>
        [FechaActualizacion("11/10/2016")]
        public void Actualizacion_2016_10_11()
        {
            string sql = @"ALTER TABLE dbo.Calidad_lineas ADD
	Obligatorio bit NULL,
    Tipo_obligatorio tinyint NULL";
            db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Gives Parametros a nullable Serie_contratos_compra that points at the table from
        /// Actualizacion_2016_10_06. Every existing row starts NULL there, so the new foreign key
        /// passes its initial check.
        /// </summary>
        [FechaActualizacion("12/10/2016")]
        public void Actualizacion_2016_10_12()
        {
            string sql = @"ALTER TABLE dbo.Parametros ADD Serie_contratos_compra nvarchar(4) NULL";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Parametros ADD CONSTRAINT
	        FK_Parametros_Series_contratos_compra FOREIGN KEY
	        (
	        Serie_contratos_compra
	        ) REFERENCES dbo.Series_contratos_compra
	        (
	        Serie
	        ) ON UPDATE  NO ACTION 
	            ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sql);

        }


        [FechaActualizacion("13/10/2016")]
        public void Actualizacion_2016_10_13()
        {
            // The header's Serie must match Series_otros_documentos when it is not NULL. Fk_centro
            // is NOT NULL but gets no foreign key here. Deleting a header removes its lines
            // through ON DELETE CASCADE; lines with a NULL Fk_cabecera belong to no header.
            // Cantidad_saldo is decimal(16,6), one integer digit wider than the decimal(15,6)
            // amounts elsewhere. Generada_automaticamente is NOT NULL with no default, so every
            // insert must supply it.
            var sql = @"
                CREATE TABLE [dbo].[Regularizacion_saldo_cabecera](
	                [Id] [uniqueidentifier] NOT NULL,
	                [Serie] [nvarchar](4) NULL,
	                [Numero] [bigint] NULL,
	                [Fecha] [date] NULL,
	                [Observaciones] [nvarchar](100) NULL,
	                [Fk_centro] [int] NOT NULL,
	                [Usuario_actualizacion_definitiva] [nvarchar](15) NULL,
	                [Fecha_actualizacion_definitiva] [datetime] NULL,
	                [Usuario_borre] [nvarchar](15) NULL,
	                [Fecha_borre] [datetime] NULL,
                    [Fk_asientos_cc_contrapartida] [nvarchar](12) NULL,
                 CONSTRAINT [PK_Regularizacion_saldo_cabecera] PRIMARY KEY CLUSTERED 
                (
	                [Id] ASC
                )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                ) ON [PRIMARY];
                ALTER TABLE [dbo].[Regularizacion_saldo_cabecera]  WITH CHECK ADD  CONSTRAINT [FK_Regularizacion_saldo_cabecera_Series_otros_documentos] FOREIGN KEY([Serie])
                REFERENCES [dbo].[Series_otros_documentos] ([Serie]);

                CREATE TABLE [dbo].[Regularizacion_saldo_linea](
	                [Id] [uniqueidentifier] NOT NULL,
	                [Fk_cabecera] [uniqueidentifier] NULL,
	                [Fk_asientos_cc] [nvarchar](12) NULL,
                    [Fk_asientos_cc_contrapartida] [nvarchar](12) NULL,
	                [Cantidad_saldo] [decimal](16, 6) NULL,
	                [Observaciones] [nvarchar](100) NULL,
	                [Numero_linea] [smallint] NULL,
	                [Generada_automaticamente] [bit] NOT NULL,
                 CONSTRAINT [PK_Regularizacion_saldo_lineas] PRIMARY KEY CLUSTERED 
                (
	                [Id] ASC
                )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                ) ON [PRIMARY]; 
                ALTER TABLE [dbo].[Regularizacion_saldo_linea]  WITH CHECK ADD  CONSTRAINT [FK_Regularizacion_saldo_linea_Regularizacion_saldo_cabecera] FOREIGN KEY([Fk_cabecera])
                REFERENCES [dbo].[Regularizacion_saldo_cabecera] ([Id])
                ON DELETE CASCADE;";



            db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Runs after Actualizacion_2016_10_13 because it constrains Regularizacion_saldo_linea.
        /// Fk_asientos_cc_contrapartida, on both regularisation tables, gets no foreign key.
        /// </summary>
        [FechaActualizacion("14/10/2016")]
        public void Actualizacion_2016_10_14()
        {
            // With NO ACTION, a Codigo in Asientos_cuentas_contables that a line still uses cannot
            // be deleted or changed. A NULL Fk_asientos_cc passes the check.
            var sql = @"ALTER TABLE dbo.Regularizacion_saldo_linea ADD CONSTRAINT
	        FK_Regularizacion_saldo_linea_Asientos_cuentas_contables FOREIGN KEY
	        (
	        Fk_asientos_cc
	        ) REFERENCES dbo.Asientos_cuentas_contables
	        (
	        Codigo
	        ) ON UPDATE  NO ACTION 
	         ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sql);

        }
        


        /// <summary>
        /// Adds nine nullable text columns to Etiquetas_palets. Existing labels read NULL in all of
        /// them.
        /// </summary>
        [FechaActualizacion("15/10/2016")]
        public void Actualizacion_2016_10_15()
        {
            string sql = @"ALTER TABLE dbo.Etiquetas_palets ADD
	Dir_descripcion1 nvarchar(100) NULL,
	Dir_descripcion2 nvarchar(100) NULL,
	Dir_direccion nvarchar(200) NULL,
	Dir_codigo_postal nvarchar(10) NULL,
	Dir_municipio nvarchar(200) NULL,
	Dir_provincia nvarchar(100) NULL,
    Dir_emp_direccion nvarchar(200) NULL,
	Dir_emp_codigo_postal nvarchar(10) NULL,
	Dir_emp_municipio nvarchar(200) NULL";
            db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Creates Terminales with an IDENTITY int key that starts at 1 and steps by 1.
        /// Actualizacion_2016_10_18 later narrows the key, and Actualizacion_2016_10_19 seeds codes
        /// 1 to 5.
        /// </summary>
        [FechaActualizacion("16/10/2016")]
        public void Actualizacion_2016_10_16()
        {
            string sql = @"CREATE TABLE [dbo].[Terminales](
	        [Codigo] [int] IDENTITY(1,1) NOT NULL,
	        [Descripcion] [nvarchar](100) NULL,
	        [Notas] [nvarchar](500) NULL,
             CONSTRAINT [PK_Terminales] PRIMARY KEY CLUSTERED 
            (
	            [Codigo] ASC
            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
            ) ON [PRIMARY]";
            db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Adds the four columns first, because the default and the foreign key issued next both
        /// refer to them.
        /// </summary>
        [FechaActualizacion("17/10/2016")]
        public void Actualizacion_2016_10_17()
        {
            string sql = @"ALTER TABLE dbo.Cierres_caja ADD
	        Modificado_importe_inicial bit NULL,
	        Usuario_modifica nvarchar(15) NULL,
	        Fecha_modificacion date NULL,
	        Fk_centro int NULL";
            db.ExecuteStoreCommand(sql);

            // The default applies only to rows inserted later that omit
            // Modificado_importe_inicial. Rows already present keep the NULL they received when
            // the column was added one command earlier.
            sql = @"ALTER TABLE dbo.Cierres_caja ADD CONSTRAINT
	        DF_Cierres_caja_Modificado_importe_inicial DEFAULT (0) FOR Modificado_importe_inicial";
            db.ExecuteStoreCommand(sql);

            // Fk_centro starts NULL on every existing row, so this foreign key passes its initial
            // check. Afterwards, any non-NULL value must exist in Centros.Codigo.
            sql = @"ALTER TABLE dbo.Cierres_caja ADD CONSTRAINT
	        FK_Cierres_caja_Centros FOREIGN KEY
	        (
	        Fk_centro
	        ) REFERENCES dbo.Centros
	        (
	        Codigo
	        ) ON UPDATE  NO ACTION 
	         ON DELETE  NO ACTION 
	        ";
            db.ExecuteStoreCommand(sql);
        }

        [FechaActualizacion("18/10/2016")]
        public void Actualizacion_2016_10_18()
        {
            // The primary key is dropped first because a column used by a constraint cannot be
            // altered, and it is then recreated under the same name. Narrowing int to smallint
            // fails if any Codigo exceeds 32767; a row with Codigo 40000 stops the ALTER COLUMN.
            // With no CLUSTERED or NONCLUSTERED keyword, the new key is clustered when the table
            // has no other clustered index.
            string sql = @"ALTER TABLE dbo.Terminales DROP CONSTRAINT PK_Terminales;
            ALTER TABLE dbo.Terminales ALTER COLUMN Codigo smallint;
            ALTER TABLE dbo.Terminales ADD CONSTRAINT PK_Terminales PRIMARY KEY (Codigo);";
            db.ExecuteStoreCommand(sql);
        }

        [FechaActualizacion("19/10/2016")]
        public void Actualizacion_2016_10_19()
        {
            // IDENTITY_INSERT must be ON to write explicit Codigo values into an identity column.
            // Only one table per session may have it ON, which is why it is switched OFF at the
            // end. Each INSERT ... SELECT ... WHERE n NOT IN adds code n only when it is absent.
            // If Codigo 3 already exists, for example, only codes 1, 2, 4 and 5 are inserted, and
            // a rerun inserts nothing.
            string sql = @"SET IDENTITY_INSERT Terminales ON;
            INSERT INTO Terminales (Codigo,Descripcion)   SELECT 1, 'Terminal 1' WHERE 1  NOT IN (SELECT Codigo FROM Terminales);
            INSERT INTO Terminales (Codigo,Descripcion)   SELECT 2, 'Terminal 2' WHERE 2  NOT IN (SELECT Codigo FROM Terminales);
            INSERT INTO Terminales (Codigo,Descripcion)   SELECT 3, 'Terminal 3' WHERE 3  NOT IN (SELECT Codigo FROM Terminales);
            INSERT INTO Terminales (Codigo,Descripcion)   SELECT 4, 'Terminal 4' WHERE 4  NOT IN (SELECT Codigo FROM Terminales);
            INSERT INTO Terminales (Codigo,Descripcion)   SELECT 5, 'Terminal 5' WHERE 5  NOT IN (SELECT Codigo FROM Terminales);
            SET IDENTITY_INSERT Terminales OFF;";
            db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Links Etiquetas_palets to Centros and Empresas, then adds a nullable bit flag to two
        /// tables, as four commands run in order.
        /// </summary>
        [FechaActualizacion("20/10/2016")]
        public void Actualizacion_2016_10_21()
        {
            // New keys are checked against existing rows. Any non-NULL Codigo_centro missing from
            // Centros makes this ADD throw, and the commands after it in this method never run.
            var sql = @"        ALTER TABLE dbo.Etiquetas_palets ADD CONSTRAINT
	FK_Etiquetas_palets_Centros FOREIGN KEY
	(
	Codigo_centro
	) REFERENCES dbo.Centros
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sql);
            
            // Same rule for Codigo_empresa against Empresas.Codigo. With NO ACTION on both keys, a
            // centre or company that a label still references cannot be deleted or renumbered.
            sql = @"ALTER TABLE dbo.Etiquetas_palets ADD CONSTRAINT
	FK_Etiquetas_palets_Empresas FOREIGN KEY
	(
	Codigo_empresa
	) REFERENCES dbo.Empresas
	(
	Codigo
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sql);

            // Personas and Etiquetas_palets each get a nullable bit Numeracion_SSCC_externa with
            // no default, so existing rows read NULL rather than false.
            sql = @"ALTER TABLE dbo.Personas ADD Numeracion_SSCC_externa BIT NULL";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Etiquetas_palets ADD Numeracion_SSCC_externa BIT NULL";
            db.ExecuteStoreCommand(sql);
            

        }

    
    }
}
