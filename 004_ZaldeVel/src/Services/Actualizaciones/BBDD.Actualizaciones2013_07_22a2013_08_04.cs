
/*
 * Applies dated database updates as raw SQL Server DDL. Each update is a method of the partial
 * BBDD class, tagged with a FechaActualizacion date string, and sends its statements one by one
 * through db.ExecuteStoreCommand. The largest update builds a simplified sales invoice model: a
 * series table, a cash closing table, an invoice header keyed by series and number, and line and
 * tax tables that point back to that header. The later updates add settings columns to Parametros
 * and extra columns to purchase, sales and quote tables. Statement order matters because a foreign
 * key can only be added once its tables and column exist. No statement checks whether its object
 * already exists, so running a method a second time fails at its first statement.
 */
namespace ZaldeVel.Services.Actualizaciones
{
    public partial class BBDD
    {
        /// <summary>
        /// Creates the simplified invoice schema. The order is parent tables first, then the
        /// header, then the children that reference the header. The method opens no transaction of
        /// its own, so a failure partway through leaves the earlier statements applied unless the
        /// caller wraps the call in one.
        /// </summary>
        [FechaActualizacion("22/07/2013")]
        public void Actualizacion_2013_07_22_1()
        {
            // The series table must exist before the header, because the header's Serie column
            // gets a foreign key to it further down. Serie is nvarchar(4), which matches the Serie
            // column of the header, line and tax tables.
            string cmd = @"CREATE TABLE [dbo].[Series_facturas_venta_simpl](
	                [Serie] [nvarchar](4) NOT NULL,
	                [Descripcion] [nvarchar](100) NULL,
	                [Ultimo_numero] [bigint] NULL,
	                [Serie_rectificativa] [bit] NOT NULL,
                 CONSTRAINT [PK_Series_facturas_venta_simpl] PRIMARY KEY CLUSTERED 
                (
	                [Serie] ASC
                )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                ) ON [PRIMARY]";
            // ExecuteStoreCommand sends the text as-is to the store. Any SQL error, such as the
            // table already existing, surfaces as an exception and stops the rest of this method.
            this.db.ExecuteStoreCommand(cmd);

            // This default has no constraint name, so SQL Server generates one. Dropping it later
            // means looking the name up in the catalog first. Rows inserted without
            // Serie_rectificativa get 0.
            cmd = "ALTER TABLE [dbo].[Series_facturas_venta_simpl] ADD  DEFAULT ((0)) FOR [Serie_rectificativa]";
            this.db.ExecuteStoreCommand(cmd);

            // Cierres_caja is created before the header because the header's Fk_cierre_caja
            // foreign key targets its Id. Id has no default, so every insert must supply its own
            // GUID. Only the opening user, the opening date and Terminal are required; the closing
            // user, closing date and amount columns are nullable.
            cmd = @"CREATE TABLE [dbo].[Cierres_caja](
	            [Id] [uniqueidentifier] NOT NULL,
	            [Usuario_inicia] [nvarchar](15) NOT NULL,
	            [Usuario_cierra] [nvarchar](15) NULL,
	            [Fecha_apertura_caja] [datetime] NOT NULL,
	            [Fecha_cierre_caja] [datetime] NULL,
	            [Importe_inicial] [decimal](15, 6) NULL,
	            [Importe_cierre_total] [decimal](15, 6) NULL,
	            [Importe_cierre_no_efectivo] [decimal](15, 6) NULL,
	            [Importe_cierre_efectivo] [decimal](15, 6) NULL,
	            [Fecha_operacion] [datetime] NULL,
	            [Terminal] [smallint] NOT NULL,
             CONSTRAINT [PK_Cierres_caja] PRIMARY KEY CLUSTERED 
            (
	            [Id] ASC
            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
            ) ON [PRIMARY]";
            this.db.ExecuteStoreCommand(cmd);


            // The header is keyed by the pair Serie and Numero, so the same Numero can appear once
            // in each series. Bloqueo is a timestamp (rowversion) column, which SQL Server sets
            // and changes itself on every write, so inserts must not supply it. Iva_incluido and
            // Cerrado_tpv get inline unnamed defaults of 0. Ivas_modificados,
            // Impuestos_modificados and Fk_centro are NOT NULL and receive their defaults in the
            // statements that follow.
            cmd = @"CREATE TABLE [dbo].[Facturas_simpl_cabecera](
	        [Serie] [nvarchar](4) NOT NULL,
	        [Numero] [bigint] NOT NULL,
	        [Usuario] [nvarchar] (15) NOT NULL,
	        [Fecha_hora] [datetime] NULL,
	        [Fecha_operacion] [datetime] NULL,
	        [Tarifa] [tinyint] NULL,
	        [Iva_incluido] [bit] NOT NULL DEFAULT 0,
	        [Terminal] [smallint] NOT NULL,
	        [Fk_cliente] [nvarchar] (15) NULL,
	        [Fk_divisa] [smallint] NULL,
	        [Fk_representante1] [nvarchar](15) NULL,
	        [Fk_representante2] [nvarchar] (15) NULL,
	        [Dto_pp] [decimal](5, 2) NULL,
	        [Dto_esp] [decimal](5, 2) NULL,
	        [Su_referencia] [nvarchar](50) NULL,
	        [Notas_internas] [nvarchar](1000) NULL,
	        [Notas_factura] [nvarchar](1000) NULL,
	        [Bloqueo] [timestamp] NULL,
	        [Ivas_modificados] [bit] NOT NULL,
	        [Impuestos_modificados] [bit] NOT NULL,
	        [Fk_canal] [smallint] NULL,
	        [Total_factura] [decimal](20, 6) NULL,
	        [Ultima_fecha_impresion] [datetime] NULL,
	        [Fk_centro] [int] NOT NULL,
	        [Dev_serie] [nvarchar](10) NULL,
	        [Dev_numero] [nvarchar](20) NULL,
	        [Dev_descripcion] [nvarchar](200) NULL,
	        [Fk_mot_devolucion] [smallint] NULL,
	        [Cerrado_tpv] [bit] NOT NULL DEFAULT 0,
	        [Fk_cierre_caja] uniqueidentifier NULL,
         CONSTRAINT [PK_Facturas_simpl_cabecera] PRIMARY KEY CLUSTERED 
        (
	        [Serie] ASC,
	        [Numero] ASC
        )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
        ) ON [PRIMARY]";
            this.db.ExecuteStoreCommand(cmd);

            // Adding these defaults after CREATE TABLE is safe because the table is still empty.
            // From here on, an insert that omits Ivas_modificados stores 0 instead of failing the
            // NOT NULL rule.
            cmd = @"ALTER TABLE [dbo].[Facturas_simpl_cabecera] ADD  CONSTRAINT [DF_Facturas_simpl_cabecera_Ivas_modificados]  DEFAULT ((0)) FOR [Ivas_modificados]";
            this.db.ExecuteStoreCommand(cmd);

            cmd = @"ALTER TABLE [dbo].[Facturas_simpl_cabecera] ADD  CONSTRAINT [DF_Facturas_simpl_cabecera_Impuestos_modificados]  DEFAULT ((0)) FOR [Impuestos_modificados]";
            this.db.ExecuteStoreCommand(cmd);

            // Fk_centro defaults to 1, and the Centros foreign key added below also applies to
            // that default. An insert that omits Fk_centro therefore succeeds only if Centros has
            // a row with Codigo 1.
            cmd = @"ALTER TABLE [dbo].[Facturas_simpl_cabecera] ADD  CONSTRAINT [DF__Facturas_simpl_cabecera___Fk_ce__64C39C64]  DEFAULT ((1)) FOR [Fk_centro]";
            this.db.ExecuteStoreCommand(cmd);


            // Each foreign key is added WITH CHECK and then switched on with CHECK CONSTRAINT. On
            // this freshly created, empty table the existing-row validation has nothing to reject.
            cmd = @"ALTER TABLE [dbo].[Facturas_simpl_cabecera]  WITH CHECK ADD  CONSTRAINT [FK_Facturas_simpl_cabecera_Asientos_canales] FOREIGN KEY([Fk_canal])
            REFERENCES [dbo].[Asientos_canales] ([Codigo])";
            this.db.ExecuteStoreCommand(cmd);

            cmd = @"ALTER TABLE [dbo].[Facturas_simpl_cabecera] CHECK CONSTRAINT [FK_Facturas_simpl_cabecera_Asientos_canales]";
            this.db.ExecuteStoreCommand(cmd);

            cmd = @"ALTER TABLE [dbo].[Facturas_simpl_cabecera]  WITH CHECK ADD  CONSTRAINT [FK_Facturas_simpl_cabecera_centros] FOREIGN KEY([Fk_centro])
            REFERENCES [dbo].[Centros] ([Codigo])";
            this.db.ExecuteStoreCommand(cmd);

            cmd = @"ALTER TABLE [dbo].[Facturas_simpl_cabecera] CHECK CONSTRAINT [FK_Facturas_simpl_cabecera_centros]";
            this.db.ExecuteStoreCommand(cmd);

            cmd = @"ALTER TABLE [dbo].[Facturas_simpl_cabecera]  WITH CHECK ADD  CONSTRAINT [FK_Facturas_simpl_cabecera_Divisas] FOREIGN KEY([Fk_divisa])
            REFERENCES [dbo].[Divisas] ([Codigo])";
            this.db.ExecuteStoreCommand(cmd);

            cmd = @"ALTER TABLE [dbo].[Facturas_simpl_cabecera] CHECK CONSTRAINT [FK_Facturas_simpl_cabecera_Divisas]";
            this.db.ExecuteStoreCommand(cmd);

            cmd = @"ALTER TABLE [dbo].[Facturas_simpl_cabecera]  WITH CHECK ADD  CONSTRAINT [FK_Facturas_simpl_cabecera_mot_devolucion] FOREIGN KEY([Fk_mot_devolucion])
            REFERENCES [dbo].[Motivos_devolucion] ([Codigo])";
            this.db.ExecuteStoreCommand(cmd);

            cmd = @"ALTER TABLE [dbo].[Facturas_simpl_cabecera] CHECK CONSTRAINT [FK_Facturas_simpl_cabecera_mot_devolucion]";
            this.db.ExecuteStoreCommand(cmd);

            // Three separate foreign keys point the client and both representative columns at the
            // same Personas table. All three columns are nullable, so a NULL skips the check.
            cmd = @"ALTER TABLE [dbo].[Facturas_simpl_cabecera]  WITH CHECK ADD  CONSTRAINT [FK_Facturas_simpl_cabecera_Personas] FOREIGN KEY([Fk_cliente])
            REFERENCES [dbo].[Personas] ([Codigo])";
            this.db.ExecuteStoreCommand(cmd);

            cmd = @"ALTER TABLE [dbo].[Facturas_simpl_cabecera] CHECK CONSTRAINT [FK_Facturas_simpl_cabecera_Personas]";
            this.db.ExecuteStoreCommand(cmd);

            cmd = @"ALTER TABLE [dbo].[Facturas_simpl_cabecera]  WITH CHECK ADD  CONSTRAINT [FK_Facturas_simpl_cabecera_Representante1] FOREIGN KEY([Fk_representante1])
            REFERENCES [dbo].[Personas] ([Codigo])";
            this.db.ExecuteStoreCommand(cmd);

            cmd = @"ALTER TABLE [dbo].[Facturas_simpl_cabecera] CHECK CONSTRAINT [FK_Facturas_simpl_cabecera_Representante1]";
            this.db.ExecuteStoreCommand(cmd);

            cmd = @"ALTER TABLE [dbo].[Facturas_simpl_cabecera]  WITH CHECK ADD  CONSTRAINT [FK_Facturas_simpl_cabecera_Representante2] FOREIGN KEY([Fk_representante2])
            REFERENCES [dbo].[Personas] ([Codigo])";
            this.db.ExecuteStoreCommand(cmd);

            cmd = @"ALTER TABLE [dbo].[Facturas_simpl_cabecera] CHECK CONSTRAINT [FK_Facturas_simpl_cabecera_Representante2]";
            this.db.ExecuteStoreCommand(cmd);

            // Every header row needs its Serie to exist in Series_facturas_venta_simpl. That is
            // why the series table was created first in this method.
            cmd = @"ALTER TABLE [dbo].[Facturas_simpl_cabecera]  WITH CHECK ADD  CONSTRAINT [FK_Facturas_simpl_cabecera_Series_Facturas_simpl_cabecera] FOREIGN KEY([Serie])
            REFERENCES [dbo].[Series_facturas_venta_simpl] ([Serie])";
            this.db.ExecuteStoreCommand(cmd);

            cmd = @"ALTER TABLE [dbo].[Facturas_simpl_cabecera] CHECK CONSTRAINT [FK_Facturas_simpl_cabecera_Series_Facturas_simpl_cabecera]";
            this.db.ExecuteStoreCommand(cmd);

            // Fk_cierre_caja is nullable, so a header may have no cash closing. When it is set, it
            // must match an existing Cierres_caja Id.
            cmd = @"ALTER TABLE [dbo].[Facturas_simpl_cabecera]  WITH CHECK ADD  CONSTRAINT [FK_Facturas_simpl_cabecera_Cierres_caja] FOREIGN KEY([Fk_cierre_caja])
            REFERENCES [dbo].[Cierres_caja] ([Id])";
            this.db.ExecuteStoreCommand(cmd);

            cmd = @"ALTER TABLE [dbo].[Facturas_simpl_cabecera] CHECK CONSTRAINT [FK_Facturas_simpl_cabecera_Cierres_caja]";
            this.db.ExecuteStoreCommand(cmd);


            // These columns are nullable with a default. SQL Server fills existing Parametros rows
            // with NULL rather than 0 unless WITH VALUES is given, so the 0 applies only to rows
            // inserted afterwards.
            cmd = @"ALTER TABLE [dbo].[Parametros] ADD 
                    Tarifa1_iva_incluido bit NULL DEFAULT 0, 
                    Tarifa2_iva_incluido bit NULL DEFAULT 0, 
                    Tarifa3_iva_incluido bit NULL DEFAULT 0, 
                    Tarifa4_iva_incluido bit NULL DEFAULT 0, 
                    Tarifa5_iva_incluido bit NULL DEFAULT 0, 
                    Tarifa6_iva_incluido bit NULL DEFAULT 0, 
                    Tarifa7_iva_incluido bit NULL DEFAULT 0, 
                    Tarifa8_iva_incluido bit NULL DEFAULT 0, 
                    Tarifa9_iva_incluido bit NULL DEFAULT 0, 
                    Tarifa10_iva_incluido bit NULL DEFAULT 0";
            this.db.ExecuteStoreCommand(cmd);

            // Lines use a GUID Id as primary key. Serie plus Numero link a line to its header, and
            // Linea carries no uniqueness constraint. Lote is NOT NULL with no default, so every
            // insert must supply it. The decimal(15,6) amounts hold up to 999,999,999.999999, and
            // Valor_irpf as decimal(6,3) holds up to 999.999.
            cmd = @"CREATE TABLE [dbo].[Facturas_simpl_lineas](
	        [Id] [uniqueidentifier] NOT NULL,
	        [Serie] [nvarchar](4) NOT NULL,
	        [Numero] [bigint] NOT NULL,
	        [Linea] [smallint] NOT NULL,
	        [Fk_articulo] [nvarchar](15) NULL,
	        [Articulo_descripcion] [nvarchar](200) NULL,
	        [No_inventariable] [bit] NOT NULL,
	        [Fk_Articulo_kit] [nvarchar](15) NULL,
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
	        [Fk_centro_analitico1] [int] NULL,
	        [Fk_centro_analitico2] [int] NULL,
	        [Fk_codigo_iva] [smallint] NULL,
	        [Aplicacion_irpf] [tinyint] NULL,
	        [Tipo_doc_asociado] [nvarchar](3) NULL,
	        [Serie_doc_asociado] [nvarchar](4) NULL,
	        [Numero_doc_asociado] [bigint] NULL,
	        [Id_doc_asociado] [uniqueidentifier] NULL,
	        [Cantidad_anulada] [decimal](15, 6) NULL,
	        [Anular_restante] [bit] NOT NULL,
	        [Observaciones] [nvarchar](1000) NULL,
	        [Fk_cuenta_contable] [nvarchar](12) NULL,
	        [Orden] [tinyint] NULL,
	        [Fk_almacen] [nvarchar](15) NULL,
	        [Lote] [nvarchar](20) NOT NULL,
	        [Lote_etiqueta] [nvarchar](20) NULL,
	        [Precio_coste_lote] [decimal](15, 6) NULL,
	        [Pmp] [decimal](15, 6) NULL,
         CONSTRAINT [PK_Facturas_simpl_lineas] PRIMARY KEY CLUSTERED 
        (
	        [Id] ASC
        )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
        ) ON [PRIMARY]";
            this.db.ExecuteStoreCommand(cmd);

            // No_inventariable and Anular_restante are NOT NULL. These defaults let inserts omit
            // them and get 0.
            cmd = @"ALTER TABLE [dbo].[Facturas_simpl_lineas] ADD  CONSTRAINT [DF_Facturas_simpl_lineas_No_inventariable]  DEFAULT ((0)) FOR [No_inventariable]";
            this.db.ExecuteStoreCommand(cmd);

            cmd = @"ALTER TABLE [dbo].[Facturas_simpl_lineas] ADD  CONSTRAINT [DF_Facturas_simpl_lineas_Anular_restante]  DEFAULT ((0)) FOR [Anular_restante]";
            this.db.ExecuteStoreCommand(cmd);


            // ON UPDATE CASCADE means renaming an article code in Articulos rewrites Fk_articulo
            // on existing lines instead of being blocked.
            cmd = @"ALTER TABLE [dbo].[Facturas_simpl_lineas]  WITH CHECK ADD  CONSTRAINT [FK_Facturas_simpl_lineas_Articulos] FOREIGN KEY([Fk_articulo])
                REFERENCES [dbo].[Articulos] ([Codigo])
                ON UPDATE CASCADE";
            this.db.ExecuteStoreCommand(cmd);

            cmd = @"ALTER TABLE [dbo].[Facturas_simpl_lineas] CHECK CONSTRAINT [FK_Facturas_simpl_lineas_Articulos]";
            this.db.ExecuteStoreCommand(cmd);

            // Unlike the Fk_articulo link, this one has no ON UPDATE CASCADE. A change to an
            // Articulos code still referenced as a kit is rejected while such lines exist.
            cmd = @"ALTER TABLE [dbo].[Facturas_simpl_lineas]  WITH CHECK ADD  CONSTRAINT [FK_Facturas_simpl_lineas_ArticulosPadre] FOREIGN KEY([Fk_articulo_kit])
            REFERENCES [dbo].[Articulos] ([Codigo])";
            this.db.ExecuteStoreCommand(cmd);

            cmd = @"ALTER TABLE [dbo].[Facturas_simpl_lineas] CHECK CONSTRAINT [FK_Facturas_simpl_lineas_ArticulosPadre]";
            this.db.ExecuteStoreCommand(cmd);

            // Two foreign keys target Centros_analiticos. Only the second, on
            // Fk_centro_analitico2, cascades code updates; a code change still referenced through
            // Fk_centro_analitico1 is rejected.
            cmd = @"ALTER TABLE [dbo].[Facturas_simpl_lineas]  WITH CHECK ADD  CONSTRAINT [FK_Facturas_simpl_lineas_Centros_analiticos] FOREIGN KEY([Fk_centro_analitico1])
            REFERENCES [dbo].[Centros_analiticos] ([Codigo])";
            this.db.ExecuteStoreCommand(cmd);

            cmd = @"ALTER TABLE [dbo].[Facturas_simpl_lineas] CHECK CONSTRAINT [FK_Facturas_simpl_lineas_Centros_analiticos]";
            this.db.ExecuteStoreCommand(cmd);

            cmd = @"ALTER TABLE [dbo].[Facturas_simpl_lineas]  WITH CHECK ADD  CONSTRAINT [FK_Facturas_simpl_lineas_Centros_analiticos1] FOREIGN KEY([Fk_centro_analitico2])
            REFERENCES [dbo].[Centros_analiticos] ([Codigo])
            ON UPDATE CASCADE";
            this.db.ExecuteStoreCommand(cmd);

            cmd = @"ALTER TABLE [dbo].[Facturas_simpl_lineas] CHECK CONSTRAINT [FK_Facturas_simpl_lineas_Centros_analiticos1]";
            this.db.ExecuteStoreCommand(cmd);

            cmd = @"ALTER TABLE [dbo].[Facturas_simpl_lineas]  WITH CHECK ADD  CONSTRAINT [FK_Facturas_simpl_lineas_cuenta_contable] FOREIGN KEY([Fk_cuenta_contable])
            REFERENCES [dbo].[Asientos_cuentas_contables] ([Codigo])";
            this.db.ExecuteStoreCommand(cmd);

            cmd = @"ALTER TABLE [dbo].[Facturas_simpl_lineas] CHECK CONSTRAINT [FK_Facturas_simpl_lineas_cuenta_contable]";
            this.db.ExecuteStoreCommand(cmd);

            // WITH NOCHECK skips validating existing rows, which makes no difference here because
            // the table was just created. ON DELETE CASCADE removes a header's lines when the
            // header is deleted, and ON UPDATE CASCADE follows a renumbered Serie or Numero.
            cmd = @"ALTER TABLE [dbo].[Facturas_simpl_lineas]  WITH NOCHECK ADD  CONSTRAINT [FK_Facturas_simpl_lineas_Facturas_simpl_cabecera] FOREIGN KEY([Serie], [Numero])
            REFERENCES [dbo].[Facturas_simpl_cabecera] ([Serie], [Numero])
            ON UPDATE CASCADE
            ON DELETE CASCADE";
            this.db.ExecuteStoreCommand(cmd);

            cmd = @"ALTER TABLE [dbo].[Facturas_simpl_lineas] CHECK CONSTRAINT [FK_Facturas_simpl_lineas_Facturas_simpl_cabecera]";
            this.db.ExecuteStoreCommand(cmd);

            // Cascading updates from Ivas keep each line's Fk_codigo_iva in step if a VAT code
            // changes.
            cmd = @"ALTER TABLE [dbo].[Facturas_simpl_lineas]  WITH CHECK ADD  CONSTRAINT [FK_Facturas_simpl_lineas_Ivas] FOREIGN KEY([Fk_codigo_iva])
            REFERENCES [dbo].[Ivas] ([Codigo])
            ON UPDATE CASCADE";
            this.db.ExecuteStoreCommand(cmd);

            cmd = @"ALTER TABLE [dbo].[Facturas_simpl_lineas] CHECK CONSTRAINT [FK_Facturas_simpl_lineas_Ivas]";
            this.db.ExecuteStoreCommand(cmd);

            cmd = @"ALTER TABLE [dbo].[Facturas_simpl_lineas]  WITH CHECK ADD  CONSTRAINT [FK_Facturas_simpl_lineas_Almacenes] FOREIGN KEY([Fk_almacen])
            REFERENCES [dbo].[Almacenes] ([Codigo])";
            this.db.ExecuteStoreCommand(cmd);

            cmd = @"ALTER TABLE [dbo].[Facturas_simpl_lineas] CHECK CONSTRAINT [FK_Facturas_simpl_lineas_Almacenes]";
            this.db.ExecuteStoreCommand(cmd);

            // Holds one row per tax code for an invoice, keyed by a caller-supplied GUID Id. Serie
            // and Numero tie the row to a header through the foreign key added next.
            cmd = @"CREATE TABLE [dbo].[Facturas_simpl_impuestos](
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
             CONSTRAINT [PK_Facturas_simpl_impuestos] PRIMARY KEY CLUSTERED 
            (
	            [Id] ASC
            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
            ) ON [PRIMARY]";
            this.db.ExecuteStoreCommand(cmd);


            // This link cascades updates only, not deletes. A header that still has rows here
            // cannot be deleted until those rows are removed, whereas its lines go automatically.
            cmd = @"ALTER TABLE [dbo].[Facturas_simpl_impuestos]  WITH CHECK ADD  CONSTRAINT [FK_Facturas_simpl_impuestos_Facturas_simpl_cabecera] FOREIGN KEY([Serie], [Numero])
            REFERENCES [dbo].[Facturas_simpl_cabecera] ([Serie], [Numero])
            ON UPDATE CASCADE";
            this.db.ExecuteStoreCommand(cmd);

            cmd = @"ALTER TABLE [dbo].[Facturas_simpl_impuestos] CHECK CONSTRAINT [FK_Facturas_simpl_impuestos_Facturas_simpl_cabecera]";
            this.db.ExecuteStoreCommand(cmd);

            // Codigo_impuesto is NOT NULL, so every tax row must name an existing Impuestos code.
            cmd = @"ALTER TABLE [dbo].[Facturas_simpl_impuestos]  WITH CHECK ADD  CONSTRAINT [FK_Facturas_simpl_impuestos_Impuestos] FOREIGN KEY([Codigo_impuesto])
            REFERENCES [dbo].[Impuestos] ([Codigo])";
            this.db.ExecuteStoreCommand(cmd);

            cmd = @"ALTER TABLE [dbo].[Facturas_simpl_impuestos] CHECK CONSTRAINT [FK_Facturas_simpl_impuestos_Impuestos]";
            this.db.ExecuteStoreCommand(cmd);

            // A nullable tinyint, so each person can store a value from 0 to 255, or none.
            cmd = @"ALTER TABLE [dbo].[Personas] ADD Tarifa_tpv [tinyint] NULL";
            this.db.ExecuteStoreCommand(cmd);
        }


        /// <summary>
        /// Adds three nullable nvarchar(100) columns to Parametros in one ALTER TABLE statement. A
        /// single statement either adds all three columns or none of them.
        /// </summary>
        [FechaActualizacion("24/07/2013")]
        public void Actualizacion_2013_07_24_1()
        {
            string cmd = @"alter table Parametros ADD 
                FTP_host nvarchar(100) NULL,
                FTP_usuario nvarchar(100) NULL,
                FTP_password nvarchar(100) NULL";
            this.db.ExecuteStoreCommand(cmd);
        }

        /// <summary>
        /// Gives purchase delivery note lines an optional ledger account, linked to the same chart
        /// of accounts that the simplified invoice lines use.
        /// </summary>
        [FechaActualizacion("25/07/2013")]
        public void Actualizacion_2013_07_25_1()
        {
            // The column has to exist before the next statement can put a foreign key on it, so
            // these two statements cannot be swapped.
            string cmd = @"ALTER TABLE dbo.Alb_compra_lineas ADD
	        Fk_cuenta_contable nvarchar(12) NULL";
            this.db.ExecuteStoreCommand(cmd);

            // NO ACTION on both update and delete means any change to, or removal of, an account
            // code that lines still reference is rejected.
            cmd = @"ALTER TABLE dbo.Alb_compra_lineas ADD CONSTRAINT
	        FK_Alb_compra_lineas_Asientos_cuentas_contables FOREIGN KEY
	        (
	        Fk_cuenta_contable
	        ) REFERENCES dbo.Asientos_cuentas_contables
	        (
	        Codigo
	        ) ON UPDATE  NO ACTION 
	         ON DELETE  NO ACTION";
            this.db.ExecuteStoreCommand(cmd);
        }

        /// <summary>
        /// Adds a status to quotes and records the meaning of its codes as a column description.
        /// </summary>
        [FechaActualizacion("01/08/2013")]
        public void Actualizacion_2013_08_01_1()
        {
            // Because Estado is NOT NULL with a default, SQL Server fills every existing
            // Pres_venta row with 0 as the column is added. The default is named
            // DF_Pres_venta_Estado, so it can be dropped by that name.
            string cmd = @"ALTER TABLE dbo.Pres_venta ADD
	        Estado tinyint NOT NULL CONSTRAINT DF_Pres_venta_Estado DEFAULT 0";
            this.db.ExecuteStoreCommand(cmd);

            // Stores the code list as the MS_Description extended property, which SQL Server tools
            // show as the column description. sp_addextendedproperty fails if that property
            // already exists on the column, so this statement cannot be rerun.
            cmd = @"DECLARE @v sql_variant 
            SET @v = N'0-Pendiente,1-Aceptado,2-Rechazado'
            EXECUTE sp_addextendedproperty N'MS_Description', @v, N'SCHEMA', N'dbo', N'TABLE', N'Pres_venta', N'COLUMN', N'Estado'";
            this.db.ExecuteStoreCommand(cmd);
        }

        /// <summary>
        /// Adds a nullable Porcentaje column to four tables with separate statements. If one
        /// statement fails, the earlier columns stay added and the rest are skipped. decimal(5,2)
        /// holds values up to 999.99 with two decimal places, for example 12.50.
        /// </summary>
        [FechaActualizacion("02/08/2013")]
        public void Actualizacion_2013_08_02_1()
        {
            string cmd = @"ALTER TABLE dbo.Facturas_venta_repartos ADD Porcentaje decimal (5,2) NULL";
            this.db.ExecuteStoreCommand(cmd);

            cmd = @"ALTER TABLE dbo.Alb_venta_repartos ADD Porcentaje decimal (5,2) NULL";
            this.db.ExecuteStoreCommand(cmd);

            cmd = @"ALTER TABLE dbo.Fac_compra_repartos ADD Porcentaje decimal (5,2) NULL";
            this.db.ExecuteStoreCommand(cmd);

            cmd = @"ALTER TABLE dbo.Alb_compra ADD Porcentaje decimal (5,2) NULL";
            this.db.ExecuteStoreCommand(cmd);
        }

        [FechaActualizacion("04/08/2013")]
        public void Actualizacion_2013_08_04_1()
        {
            // alralia_codigo_empresa allows at most two characters, and longer values are rejected
            // on update.
            string cmd = @"alter table Parametros ADD 
                alralia_ruta_daconex nvarchar(250) NULL,
                alralia_ruta_bbdd nvarchar(250) NULL,
                alralia_codigo_empresa nvarchar(2) NULL";
            // All three columns are nullable, so existing Parametros rows get NULL in each of
            // them.
            this.db.ExecuteStoreCommand(cmd);
        }
    }
}
