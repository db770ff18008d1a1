/*
 * Evolves a SQL Server schema one step per public method of the partial BBDD class. Each method
 * carries a FechaActualizacion day/month/year string and sends raw T-SQL through
 * ExecuteStoreCommand, mostly adding nullable columns, tables, keys and foreign keys, with a few
 * data backfills. Many steps build on earlier ones here, for example by tightening, re-keying or
 * dropping columns a prior method created, so they must run in tag order. Each step can only run
 * once, because SQL Server raises an error when asked to add a column or constraint that already
 * exists. Several methods have empty bodies and change nothing.
 */
using AgrocoopNetCoreFunciones.Actualizaciones.Atributos;

namespace ZaldeVel.Services.Actualizaciones
{
    public partial class BBDD
    {
        #region Métodos de actualización

        /// <summary>
        /// Adds a nullable tinyint status column to Alb_liq, then builds the Dav header table and
        /// its Dav_lineas detail table in one multi-statement command. Dav is keyed on a bigint
        /// Numero_referencia with no identity, and Dav_lineas on a uniqueidentifier Id with no
        /// default, so every insert must supply both keys. Centros, Personas, Empresas and
        /// Articulos must already exist with a Codigo column for the foreign keys to resolve.
        /// </summary>
        [FechaActualizacion("10/10/2021")]
        public void Actualizacion_2021_10_10()
        {
            // The column is added as NULL so existing Alb_liq rows are accepted; the next method
            // fills it and makes it NOT NULL.
            db.ExecuteStoreCommand("ALTER TABLE Alb_liq ADD Estado_desglose_albaranes tinyint NULL");
            // The statements run in written order. Each table is created before the constraints
            // that name it, and Dav comes before Dav_lineas because FK_Dav_lineas_Dav references
            // it. Every foreign key here uses NO ACTION, so deleting a referenced Centros,
            // Personas, Empresas, Articulos or Dav row fails while a Dav or Dav_lineas row still
            // points to it. Fk_destinatario and Fk_transportista both point at Personas.Codigo
            // under separate constraint names.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Dav
	                                    (
	                                    Numero_referencia bigint NOT NULL,
	                                    Usuario_creacion nvarchar(20) NULL,
	                                    Usuario_modificacion nvarchar(20) NULL,
	                                    Fecha_creacion datetime NULL,
	                                    Fecha_modificacion datetime NULL,
	                                    Fecha_expedicion datetime NULL,
	                                    Fk_centro_salida int NULL,
	                                    Fk_destinatario nvarchar(15) NULL,
	                                    Fk_transportista nvarchar(15) NULL,
	                                    Indicaciones_transportista nvarchar(500) NULL,
	                                    Lugar_de_entrega nvarchar(500) NULL,
	                                    Autoridad_competente_lugar_salida nvarchar(1000) NULL,
	                                    Datos_complementarios_ac nvarchar(1000) NULL,
	                                    Certificados nvarchar(500) NULL,
	                                    Controles_ac nvarchar(1000) NULL,
	                                    Fk_empresa int NULL,
	                                    Firma_nombre nvarchar(100) NULL,
	                                    Firma_fecha datetime NULL
	                                    )  ON [PRIMARY]
                                    ;
                                    ALTER TABLE dbo.Dav ADD CONSTRAINT
	                                    PK_Dav PRIMARY KEY CLUSTERED 
	                                    (
	                                    Numero_referencia
	                                    ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]

                                    ;
                                    ALTER TABLE dbo.Dav ADD CONSTRAINT
	                                    FK_Dav_Centros FOREIGN KEY
	                                    (
	                                    Fk_centro_salida
	                                    ) REFERENCES dbo.Centros
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION 
	
                                    ;
                                    ALTER TABLE dbo.Dav ADD CONSTRAINT
	                                    FK_Dav_Destinatario FOREIGN KEY
	                                    (
	                                    Fk_destinatario
	                                    ) REFERENCES dbo.Personas
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION 
	
                                    ;
                                    ALTER TABLE dbo.Dav ADD CONSTRAINT
	                                    FK_Dav_Transportista FOREIGN KEY
	                                    (
	                                    Fk_transportista
	                                    ) REFERENCES dbo.Personas
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION 
	
                                    ;
                                    ALTER TABLE dbo.Dav ADD CONSTRAINT
	                                    FK_Dav_Empresas FOREIGN KEY
	                                    (
	                                    Fk_empresa
	                                    ) REFERENCES dbo.Empresas
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION 
	
                                    ;
                                    CREATE TABLE dbo.Dav_lineas
	                                    (
	                                    Id uniqueidentifier NOT NULL,
	                                    Numero_linea int NULL,
	                                    Fk_numero_referencia bigint NULL,
	                                    Fk_articulo nvarchar(15) NULL,
	                                    Articulo_descripcion nvarchar(100) NULL,
	                                    Lote nvarchar(20) NULL,
	                                    Cantidad decimal(15, 2) NULL
	                                    )  ON [PRIMARY]
                                    ;
                                    ALTER TABLE dbo.Dav_lineas ADD CONSTRAINT
	                                    PK_Dav_lineas PRIMARY KEY CLUSTERED 
	                                    (
	                                    Id
	                                    ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]

                                    ;
                                    ALTER TABLE dbo.Dav_lineas ADD CONSTRAINT
	                                    FK_Dav_lineas_Dav FOREIGN KEY
	                                    (
	                                    Fk_numero_referencia
	                                    ) REFERENCES dbo.Dav
	                                    (
	                                    Numero_referencia
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION 
	
                                    ;
                                    ALTER TABLE dbo.Dav_lineas ADD CONSTRAINT
	                                    FK_Dav_lineas_Articulos FOREIGN KEY
	                                    (
	                                    Fk_articulo
	                                    ) REFERENCES dbo.Articulos
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION ");
        }

        /// <summary>
        /// Turns the column added by the previous method into a required field that defaults to 0.
        /// </summary>
        [FechaActualizacion("11/10/2021")]
        public void Actualizacion_2021_10_11()
        {
            // Every row is set to 0 first because the column was just created with all values
            // NULL, and the NOT NULL change below fails if any NULL remains.
            db.ExecuteStoreCommand("UPDATE Alb_liq set Estado_desglose_albaranes=0");
            db.ExecuteStoreCommand("ALTER TABLE Alb_liq ALTER COLUMN Estado_desglose_albaranes tinyint NOT NULL");
            // The default lets later inserts that omit the column store 0 instead of being
            // rejected by the NOT NULL rule.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_liq ADD CONSTRAINT
                                    DF_Alb_liq_Estado_desglose_albaranes DEFAULT 0 FOR Estado_desglose_albaranes");
        }

        /// <summary>
        /// Adds two nullable BIT flags to Secciones; the next method drops columns with the same
        /// two names from Parametros.
        /// </summary>
        [FechaActualizacion("12/10/2021")]
        public void Actualizacion_2021_10_12()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Secciones ADD
	                                Liq_inm_bascula_quilos_brutos BIT NULL,
	                                Liq_rend_quilos_brutos BIT NULL
                                 ");
        }

        [FechaActualizacion("13/10/2021")]
        public void Actualizacion_2021_10_13()
        {
            // Both DROP statements run as one command, and each fails if its column is no longer
            // on Parametros, so this step cannot be repeated.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros DROP COLUMN Liq_inm_bascula_quilos_brutos;
	                                ALTER TABLE dbo.Parametros DROP COLUMN Liq_rend_quilos_brutos
                                 ");
        }

        /// <summary>
        /// Adds a 2-character series column and a 3-character channel column to
        /// Series_facturas_venta in a single ALTER, then gives Proyecto a client link.
        /// </summary>
        [FechaActualizacion("14/10/2021")]
        public void Actualizacion_2021_10_14()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Series_facturas_venta ADD Serie_sage nvarchar(2) NULL,Canal_sage nvarchar(3) NULL");
            // nvarchar(15) matches Fk_destinatario and Fk_transportista in Dav, which also
            // reference Personas.Codigo.
            db.ExecuteStoreCommand(@"ALTER TABLE [dbo].[Proyecto] ADD Fk_cliente nvarchar(15) NULL");
            // WITH CHECK validates existing rows against Personas. It passes here because the
            // column was just added and every value is NULL, and a foreign key does not check NULL
            // values.
            db.ExecuteStoreCommand(@"ALTER TABLE [dbo].[Proyecto]  WITH CHECK ADD  CONSTRAINT [FK_Proyecto_cliente] FOREIGN KEY([Fk_cliente])
                REFERENCES [dbo].[Personas] ([Codigo])");
        }

        /// <summary>
        /// Empty body: no SQL runs and the schema is left as it was.
        /// </summary>
        [FechaActualizacion("15/10/2021")]
        public void Actualizacion_2021_10_15()
        {
        }

        /// <summary>
        /// Extends the Dav table with signing-place and authorization columns; the first method
        /// here must have created Dav already.
        /// </summary>
        [FechaActualizacion("16/10/2021")]
        public void Actualizacion_2021_10_16()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Dav ADD
	                                Firma_localidad nvarchar(100) NULL,
	                                Autorizado_por nvarchar(1000) NULL,
	                                Numero_autorizacion nvarchar(100) NULL
                                                                    ");
        }

        /// <summary>
        /// No SQL runs in this method.
        /// </summary>
        [FechaActualizacion("17/10/2021")]
        public void Actualizacion_2021_10_17()
        {
        }

        /// <summary>
        /// Empty body, so this step changes nothing.
        /// </summary>
        [FechaActualizacion("18/10/2021")]
        public void Actualizacion_2021_10_18()
        {
        }

        /// <summary>
        /// Touches three tables in four separate commands: a BIT flag on Articulos, transport
        /// details on Dav and per-line product data on Dav_lineas.
        /// </summary>
        [FechaActualizacion("19/10/2021")]
        public void Actualizacion_2021_10_19()
        {
            db.ExecuteStoreCommand("ALTER TABLE Articulos ADD No_act_tarifas_coaliment BIT NULL");
            db.ExecuteStoreCommand("ALTER TABLE Dav ADD Medio_transporte nvarchar(100) NULL");
            db.ExecuteStoreCommand("ALTER TABLE Dav ADD Matricula nvarchar(50) NULL");
            // decimal(5,2) caps Grado and Densidad at 999.99 with two decimals; a value of 1000
            // would overflow on insert.
            db.ExecuteStoreCommand("ALTER TABLE Dav_lineas ADD Cosecha nvarchar(50) NULL,Grado decimal(5,2) NULL,Densidad decimal(5,2) NULL,Residuos nvarchar(50) NULL");
        }

        /// <summary>
        /// Adds twenty sales and two purchase *_anterior price columns to Articulos in one ALTER.
        /// decimal(15,6) keeps nine integer digits and six decimals, so 123456789.123456 is the
        /// widest value shape that fits.
        /// </summary>
        [FechaActualizacion("20/10/2021")]
        public void Actualizacion_2021_10_20()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD
                        Tarifa1_anterior decimal(15,6) NULL,
                        Tarifa2_anterior decimal(15,6) NULL,
                        Tarifa3_anterior decimal(15,6) NULL,
                        Tarifa4_anterior decimal(15,6) NULL,
                        Tarifa5_anterior decimal(15,6) NULL,
                        Tarifa6_anterior decimal(15,6) NULL,
                        Tarifa7_anterior decimal(15,6) NULL,
                        Tarifa8_anterior decimal(15,6) NULL,
                        Tarifa9_anterior decimal(15,6) NULL,
                        Tarifa10_anterior decimal(15,6) NULL,
                        Tarifa11_anterior decimal(15,6) NULL,
                        Tarifa12_anterior decimal(15,6) NULL,
                        Tarifa13_anterior decimal(15,6) NULL,
                        Tarifa14_anterior decimal(15,6) NULL,
                        Tarifa15_anterior decimal(15,6) NULL,
                        Tarifa16_anterior decimal(15,6) NULL,
                        Tarifa17_anterior decimal(15,6) NULL,
                        Tarifa18_anterior decimal(15,6) NULL,
                        Tarifa19_anterior decimal(15,6) NULL,
                        Tarifa20_anterior decimal(15,6) NULL,
                        Tarifa1_compra_anterior decimal(15,6) NULL,
                        Tarifa2_compra_anterior decimal(15,6) NULL");
        }

        /// <summary>
        /// Empty body; nothing is executed.
        /// </summary>
        [FechaActualizacion("21/10/2021")]
        public void Actualizacion_2021_10_21()
        {
        }

        /// <summary>
        /// Adds a document reference trio to Pagos_cuenta_lineas (type code, series and number);
        /// the next method fills it from Liquidaciones.
        /// </summary>
        [FechaActualizacion("22/10/2021")]
        public void Actualizacion_2021_10_22()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Pagos_cuenta_lineas ADD
                                    SerieTipoDoc nvarchar(4) NULL,
	                                Serie_documento nvarchar(4) NULL,
	                                Numero_documento bigint NULL");
        }

        [FechaActualizacion("23/10/2021")]
        public void Actualizacion_2021_10_23()
        {
            // Only lines whose Fk_liquidacion matches a Liquidaciones.Id are updated; all other
            // lines keep NULL in all three columns. For a line linked to a liquidation with Serie
            // S and Numero 42, the result is SerieTipoDoc 'LIQ', Serie_documento S and
            // Numero_documento 42.
            db.ExecuteStoreCommand(@"update P
                                        SET P.SerieTipoDoc='LIQ', P.Serie_documento= L.Serie, P.Numero_documento= L.Numero
                                        FROM Pagos_cuenta_lineas P INNER JOIN Liquidaciones L ON P.Fk_liquidacion= L.Id");
        }

        /// <summary>
        /// Adds one nullable BIT flag to Articulos.
        /// </summary>
        [FechaActualizacion("24/10/2021")]
        public void Actualizacion_2021_10_24()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD
                                    Reto_denominacion_comun BIT NULL
                               ");
        }

        /// <summary>
        /// No statements; the schema is unchanged.
        /// </summary>
        [FechaActualizacion("25/10/2021")]
        public void Actualizacion_2021_10_25()
        {
        }

        /// <summary>
        /// Redefines Serie_defecto as nvarchar(6) NULL; SQL Server rejects the change if any stored
        /// value is longer than six characters.
        /// </summary>
        [FechaActualizacion("26/10/2021")]
        public void Actualizacion_2021_10_26()
        {
            db.ExecuteStoreCommand("ALTER TABLE  Plantilla_actualizacion ALTER COLUMN Serie_defecto nvarchar(6) NULL");
        }

        [FechaActualizacion("27/10/2021")]
        public void Actualizacion_2021_10_27()
        {
            // The new column and its foreign key to Series_pedidos_venta.Serie go in one batch,
            // column first, because the constraint names it. A NULL Fk_serie_ped_venta is not
            // checked, so an article can have no series.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD
                                        Fk_serie_ped_venta nvarchar(4) NULL
                                    ;
                                    ALTER TABLE dbo.Articulos ADD CONSTRAINT

                                        FK_Articulos_Series_pedidos_venta FOREIGN KEY
                                        (
                                        Fk_serie_ped_venta
                                        ) REFERENCES dbo.Series_pedidos_venta
                                        (
                                        Serie
                                        ) ON UPDATE  NO ACTION

                                         ON DELETE  NO ACTION ");

            // Gives Dav the same SerieTipoDoc, Serie_documento and Numero_documento trio, with the
            // same types, that Pagos_cuenta_lineas received earlier.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Dav ADD SerieTipoDoc nvarchar(4) NULL,Serie_documento nvarchar(4) NULL,Numero_documento bigint NULL");
        }

        /// <summary>
        /// Empty body; no SQL runs.
        /// </summary>
        [FechaActualizacion("28/10/2021")]
        public void Actualizacion_2021_10_28()
        {

        }

        /// <summary>
        /// Nothing is executed in this step.
        /// </summary>
        [FechaActualizacion("29/10/2021")]
        public void Actualizacion_2021_10_29()
        {
        }

        /// <summary>
        /// Adds external-document series, number and date columns to Calidad; the next method adds
        /// the matching party code.
        /// </summary>
        [FechaActualizacion("30/10/2021")]
        public void Actualizacion_2021_10_30()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Calidad ADD Serie_doc_ext nvarchar(10) NULL, Numero_doc_ext bigint NULL, Fecha_doc_ext datetime NULL");
        }

        [FechaActualizacion("31/10/2021")]
        public void Actualizacion_2021_10_31()
        {
            // Kept as a separate command, so it fails on its own if the column already exists.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Calidad ADD Codigo_persona_doc_ext nvarchar(10) NULL");
        }

        /// <summary>
        /// Adds planning notes and a next-production quantity with two decimals to Op.
        /// </summary>
        [FechaActualizacion("01/11/2021")]
        public void Actualizacion_2021_11_01()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Op ADD
                                    Notas_planificacion nvarchar(1000) NULL,
                                    Cantidad_proxima_produccion decimal(15, 2) NULL");
        }

        /// <summary>
        /// Replaces the Dav_lineas to Dav foreign key so that deleting a Dav header also deletes
        /// its lines. Under the old NO ACTION rule, such a delete failed while lines existed.
        /// </summary>
        [FechaActualizacion("02/11/2021")]
        public void Actualizacion_2021_11_02()
        {
            // The old constraint must be dropped first because the new one reuses the name
            // FK_Dav_lineas_Dav, and adding a second constraint with that name fails.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Dav_lineas DROP CONSTRAINT FK_Dav_lineas_Dav");
            // Only the delete rule changes; updating a Numero_referencia that lines still
            // reference remains blocked.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Dav_lineas ADD CONSTRAINT
                                       FK_Dav_lineas_Dav FOREIGN KEY
                                       (
                                       Fk_numero_referencia
                                       ) REFERENCES dbo.Dav
                                       (
                                       Numero_referencia
                                       ) ON UPDATE  NO ACTION
                                         ON DELETE CASCADE");
        }

        [FechaActualizacion("03/11/2021")]
        public void Actualizacion_2021_11_03()
        {
            // decimal(5,2) allows deviation percentages up to 999.99.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Articulos ADD Porcent_desviacion_prod decimal(5,2) NULL");
        }

        [FechaActualizacion("04/11/2021")]
        public void Actualizacion_2021_11_04()
        {
            // Adds a nullable integer Orden column to Op.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Op  ADD Orden INT null");
        }

        [FechaActualizacion("05/11/2021")]
        public void Actualizacion_2021_11_05()
        {
            // Adds creation and modification user and timestamp columns to Fincas. The user fields
            // here are nvarchar(30), unlike the nvarchar(20) ones in Dav.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Fincas ADD
	        Usuario_creacion nvarchar(30) NULL,
            Usuario_modificacion nvarchar(30) NULL,
            Fecha_creacion datetime null,
            Fecha_modificacion datetime NULL");
        }

        [FechaActualizacion("06/11/2021")]
        public void Actualizacion_2021_11_06()
        {
            // Adds packaging data to Palets_lineas. GTIN13 holds exactly 13 characters, and Bultos
            // keeps two decimals.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Palets_lineas ADD
                                    GTIN13 nvarchar(13) NULL,
	                                Unidades_por_caja int NULL,
                                    Cajas_por_palet int NULL,
                                    Bultos decimal (15, 2) NULL,
	                                Fecha_caducidad datetime NULL");
        }

        [FechaActualizacion("07/11/2021")]
        public void Actualizacion_2021_11_07()
        {
        }

        [FechaActualizacion("08/11/2021")]
        public void Actualizacion_2021_11_08()
        {
            // Adds a series and number pair on Alb_liq and an original-quantity column on
            // Alb_liq_lin, in two commands.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_liq ADD
                                    Replica_serie nvarchar(6) NULL,Replica_numero bigint NULL");

            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_liq_lin ADD Replica_cantidad_original decimal(15,6) NULL");
        }

        /// <summary>
        /// Empty body; no SQL runs.
        /// </summary>
        [FechaActualizacion("12/11/2021")]
        public void Actualizacion_2021_11_12()
        {
        }

        [FechaActualizacion("13/11/2021")]
        public void Actualizacion_2021_11_13()
        {
            // Adds a six-character series column to Solsavik.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Solsavik ADD Serie_entrada nvarchar(6) NULL");
        }

        [FechaActualizacion("14/11/2021")]
        public void Actualizacion_2021_11_14()
        {
            // Adds a 20-character origin-document member code to Alb_liq.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_liq ADD Socio_doc_origen nvarchar(20) NULL");
        }

        /// <summary>
        /// No statements in this step.
        /// </summary>
        [FechaActualizacion("15/11/2021")]
        public void Actualizacion_2021_11_15()
        {
        }

        [FechaActualizacion("16/11/2021")]
        public void Actualizacion_2021_11_16()
        {
        }

        [FechaActualizacion("17/11/2021")]
        public void Actualizacion_2021_11_17()
        {
        }

        /// <summary>
        /// Adds five nullable columns to Alb_liq_lin: a series and number pair and three
        /// decimal(15,2) figures.
        /// </summary>
        [FechaActualizacion("18/11/2021")]
        public void Actualizacion_2021_11_18()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_liq_lin ADD
	                                Pa_serie_copage nvarchar(4) NULL,
	                                Pa_numero_copage bigint NULL,
	                                Pa_rend_copage decimal(15, 2) NULL,
	                                Pa_rend_salidas_copage decimal(15, 2) NULL,
	                                Pa_estimacion_ri decimal(15, 2) NULL");
        }

        /// <summary>
        /// Adds a usage-type tinyint (0 to 255) to Perfiles_jornadas, and a profile code on
        /// Hoja_carga_cabecera that links to it.
        /// </summary>
        [FechaActualizacion("19/11/2021")]
        public void Actualizacion_2021_11_19()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Perfiles_jornadas ADD Tipo_uso_perfil tinyint NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Hoja_carga_cabecera ADD Fk_perfil_jornada nvarchar(10) NULL");
            // Runs after the column is added in its own command, because the constraint refers to
            // that column. Any non-NULL Fk_perfil_jornada must match a Perfiles_jornadas.Id.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Hoja_carga_cabecera ADD CONSTRAINT
	                                    FK_Hoja_carga_cabecera_Perfiles_jornadas FOREIGN KEY
	                                    (Fk_perfil_jornada) 
                                        REFERENCES dbo.Perfiles_jornadas
	                                    (Id) 
                                        ON UPDATE  NO ACTION 
	                                    ON DELETE  NO ACTION ");
        }

        [FechaActualizacion("20/11/2021")]
        public void Actualizacion_2021_11_20()
        {
        }

        /// <summary>
        /// Adds a nullable BIT flag to Articulos.
        /// </summary>
        [FechaActualizacion("21/11/2021")]
        public void Actualizacion_2021_11_21()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Articulos ADD Control_añada_variedad_compras BIT NULL");
        }

        [FechaActualizacion("22/11/2021")]
        public void Actualizacion_2021_11_22()
        {
            // Adds a nullable BIT setting to Parametros.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Parametros ADD No_validar_lote_utilizado BIT NULL");
        }

        [FechaActualizacion("23/11/2021")]
        public void Actualizacion_2021_11_23()
        {
        }

        [FechaActualizacion("24/11/2021")]
        public void Actualizacion_2021_11_24()
        {
            // Adds modification user and time to Op; the next method also extends Op.
            var sql = @"ALTER TABLE dbo.Op ADD
            Usuario_modificacion nvarchar(30) NULL,
            Fecha_modificacion datetime null";
            db.ExecuteStoreCommand(sql);
        }

        [FechaActualizacion("25/11/2021")]
        public void Actualizacion_2021_11_25()
        {
            var sql = @"ALTER TABLE dbo.Op ADD
            Situacion_anterior nvarchar(2000) NULL";
            db.ExecuteStoreCommand(sql);
        }

        [FechaActualizacion("26/11/2021")]
        public void Actualizacion_2021_11_26()
        {
            // Adds another nullable bit setting to Parametros.
            var sql = @"ALTER TABLE dbo.Parametros ADD  No_modificar_cod_barras_en_ft bit NULL";
            db.ExecuteStoreCommand(sql);
        }

        [FechaActualizacion("27/11/2021")]
        public void Actualizacion_2021_11_27()
        {
            // Adds a 40-character combined series and number column to Fac_compra.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Fac_compra ADD Serie_numero_factura_sii nvarchar(40) NULL");
        }

        [FechaActualizacion("28/11/2021")]
        public void Actualizacion_2021_11_28()
        {
            // Personas_direcciones and Marca receive the same five status-tracking columns. A
            // later method removes all five from Marca and four of them from Personas_direcciones.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas_direcciones ADD
                                                    Estado tinyint NULL,
                                                    Fecha_hora_temporal datetime NULL,
                                                    Fecha_hora_validado datetime NULL,
                                                    Codigo_usuario_temporal nvarchar(20) NULL,
                                                    Codigo_usuario_validado nvarchar(20) NULL");

            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Marca ADD
                                                    Estado tinyint NULL,
                                                    Fecha_hora_temporal datetime NULL,
                                                    Fecha_hora_validado datetime NULL,
                                                    Codigo_usuario_temporal nvarchar(20) NULL,
                                                    Codigo_usuario_validado nvarchar(20) NULL");
        }

        [FechaActualizacion("29/11/2021")]
        public void Actualizacion_2021_11_29()
        {
            // Creating the index fails if any two Op rows share the same Fk_serie and Numero.
            // Afterwards, IGNORE_DUP_KEY = OFF makes a duplicate insert or update raise an error
            // instead of being skipped. SQL Server also treats NULLs as equal here, so only one
            // row may hold a given pair that includes NULL.
            db.ExecuteStoreCommand(@"CREATE UNIQUE NONCLUSTERED INDEX IX_OpPK2 ON dbo.Op
	                                    (
	                                    Fk_serie,
	                                    Numero
	                                    ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]");
        }

        /// <summary>
        /// Reshapes the status tracking added earlier. Marca loses all of it, Expediente_marca
        /// gains a three-column form, and Personas_direcciones keeps Estado but swaps the other
        /// four columns for Fecha_estado and Usuario_estado.
        /// </summary>
        [FechaActualizacion("01/12/2021")]
        public void Actualizacion_2021_12_01()
        {
            // Dropping these columns discards whatever they held. This must follow the method that
            // added them, or the DROP fails.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Marca
                                    DROP COLUMN Estado, Fecha_hora_temporal, Fecha_hora_validado, Codigo_usuario_temporal, Codigo_usuario_validado");

            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Expediente_marca ADD
                                        Estado tinyint NULL,
	                                    Fecha_estado datetime NULL,
	                                    Usuario_estado nvarchar(20) NULL");

            db.ExecuteStoreCommand("ALTER TABLE Articulos ADD Ruta_hc nvarchar(10) NULL");

            // Estado is left out of this list so its values survive.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas_direcciones
                                    DROP COLUMN Fecha_hora_temporal, Fecha_hora_validado, Codigo_usuario_temporal, Codigo_usuario_validado");

            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas_direcciones ADD
	                                    Fecha_estado datetime NULL,
	                                    Usuario_estado nvarchar(20) NULL");
        }

        [FechaActualizacion("02/12/2021")]
        public void Actualizacion_2021_12_02()
        {
            // Socio becomes nvarchar(15) NULL; any existing value longer than 15 characters makes
            // the change fail.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Solsavik ALTER COLUMN Socio nvarchar(15) NULL");
        }

        [FechaActualizacion("03/12/2021")]
        public void Actualizacion_2021_12_03()
        {
        }

        [FechaActualizacion("04/12/2021")]
        public void Actualizacion_2021_12_04()
        {
        }

        [FechaActualizacion("05/12/2021")]
        public void Actualizacion_2021_12_05()
        {
        }

        [FechaActualizacion("06/12/2021")]
        public void Actualizacion_2021_12_06()
        {
            // Codigo_origen becomes nvarchar(100) NULL; stored values must fit in 100 characters
            // for the change to succeed.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Plantilla_conversion_linea ALTER COLUMN Codigo_origen nvarchar(100) NULL");
        }

        [FechaActualizacion("07/12/2021")]
        public void Actualizacion_2021_12_07()
        {
            // tinyint limits Transformar_lote_edi to whole values from 0 to 255.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas ADD Transformar_lote_edi tinyint NULL");
        }

        [FechaActualizacion("08/12/2021")]
        public void Actualizacion_2021_12_08()
        {
        }

        [FechaActualizacion("09/12/2021")]
        public void Actualizacion_2021_12_09()
        {
            // Adds a 1000-character notes column to Calendarios_operarios.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Calendarios_operarios ADD Notas nvarchar(1000) NULL");
        }

        [FechaActualizacion("10/12/2021")]
        public void Actualizacion_2021_12_10()
        {
            // decimal(5,2) holds effective days up to 999.99, with half days expressible as .50.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Perfiles_jornadas_tramos ADD Dias_efectivos decimal (5, 2) NULL");
        }

        [FechaActualizacion("11/12/2021")]
        public void Actualizacion_2021_12_11()
        {
            // The column and its foreign key to Operarios.Codigo go in one batch, column first. A
            // NULL Fk_operario leaves an order with no operator and is not checked.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Op ADD
                                            Fk_operario nvarchar(10) NULL
                                        ;
                                        ALTER TABLE dbo.Op ADD CONSTRAINT
                                            FK_Op_Operarios FOREIGN KEY
                                            (
                                            Fk_operario

                                            ) REFERENCES dbo.Operarios
                                            (
                                            Codigo

                                            ) ON UPDATE  NO ACTION
                                             ON DELETE  NO ACTION");
        }

        [FechaActualizacion("12/12/2021")]
        public void Actualizacion_2021_12_12()
        {
            // Adds a 100-character text setting to Parametros.
            string sql = @"ALTER TABLE dbo.Parametros ADD
	        rpt_op_sat nvarchar(100) NULL";
            db.ExecuteStoreCommand(sql);
        }

        [FechaActualizacion("13/12/2021")]
        public void Actualizacion_2021_12_13()
        {
            // Adds two nullable nvarchar(50) columns to Maquinas.
            string sql = @"ALTER TABLE dbo.Maquinas ADD
                            Usuario nvarchar(50) NULL,
	                        Password nvarchar(50) NULL";
            db.ExecuteStoreCommand(sql);
        }

        [FechaActualizacion("14/12/2021")]
        public void Actualizacion_2021_12_14()
        {
            // Adds a nullable bit flag to Formas_de_pago.
            string sql = @"ALTER TABLE dbo.Formas_de_pago ADD Maquina_automatica_efectivo bit NULL";
            db.ExecuteStoreCommand(sql);
        }

        [FechaActualizacion("16/12/2021")]
        public void Actualizacion_2021_12_16()
        {

        }

        /// <summary>
        /// Adds contact, priority and planned hours to Procesos_tiquets, then links the table to
        /// Personas_contactos.
        /// </summary>
        [FechaActualizacion("17/12/2021")]
        public void Actualizacion_2021_12_17()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Procesos_tiquets ADD Fk_contacto int NULL, Prioridad_proceso tinyint NULL, Horas_previstas int NULL");
            // The composite key pairs the Fk_persona column with the new Fk_contacto, so
            // Procesos_tiquets must already have Fk_persona. SQL Server checks a row only when
            // both values are non-NULL.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Procesos_tiquets ADD CONSTRAINT
	                                    FK_Procesos_tiquets_Personas_contactos FOREIGN KEY
	                                    (Fk_persona, Fk_contacto) 
                                        REFERENCES dbo.Personas_contactos
	                                    (Fk_persona, Fk_contacto)
                                        ON UPDATE  NO ACTION 
	                                    ON DELETE  NO ACTION");
        }

        [FechaActualizacion("18/12/2021")]
        public void Actualizacion_2021_12_18()
        {
            // Horas_previstas, created as int by the previous method, becomes decimal(10,2) so
            // fractional hours fit. A stored 8 becomes 8.00, and values above 99999999 no longer
            // fit.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Procesos_tiquets ALTER COLUMN Horas_previstas decimal (10,2) NULL");
        }

        /// <summary>
        /// Empty body; no SQL runs.
        /// </summary>
        [FechaActualizacion("19/12/2021")]
        public void Actualizacion_2021_12_19()
        {

        }

        #endregion
    }
}
