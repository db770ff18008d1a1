/*
 * Applies a series of SQL Server schema changes, one per public parameterless method of the
 * partial BBDD class, each tagged with a FechaActualizacion attribute. Every method builds T-SQL
 * text and passes it to the shared db field's ExecuteStoreCommand, either as one multi-statement
 * string or as several calls in a fixed order. Later methods depend on objects made by earlier
 * ones: Alb_entrada_socios is created before it is extended, and the corrected-quantity columns on
 * Alb_liq_lin are added before they are dropped. So the methods must run in attribute order. None
 * of the statements checks whether an object already exists, so SQL Server rejects a second run of
 * the same method.
 */
using System;


namespace ZaldeVel.Services.Actualizaciones
{
    public partial class BBDD
    {
        #region Versiones BBDD Local


        /// <summary>
        /// Creates Alb_entrada_socios in a single batch, then adds its key and foreign keys. The
        /// primary key is the pair (Referencia, Fk_coop), so one Referencia may repeat across
        /// different Fk_coop values, but each pair must be unique. Because of IGNORE_DUP_KEY = OFF,
        /// a duplicate pair makes the whole insert fail rather than skipping the row. Campañas,
        /// Articulos and Personas must already exist, each with a Codigo column that is a primary
        /// or unique key. Their types must also match the referencing columns, or the constraint
        /// statements fail. With NO ACTION, deleting a referenced row that still has entries here
        /// is refused.
        /// </summary>
        [FechaActualizacion("13/07/2016")] //Versión 1.0.1.2060 
        public void Actualizacion_2016_07_13()
        {
            string sSQL = @"
							CREATE TABLE dbo.Alb_entrada_socios
								(
								Referencia nvarchar(50) NOT NULL,
								Fk_coop nvarchar(15) NOT NULL,
								Fk_campaña int NULL,
								Fk_variedad nvarchar(15) NULL,
								Id_socio nvarchar(15) NULL,
								Nombre_socio nvarchar(100) NULL,
								Tipo_entrada tinyint NULL,
								Kg_cascara decimal(16, 2) NULL,
								Rendimineto decimal(5, 2) NULL,
								Fecha_entrada date NULL,
								Kg_grano decimal(16, 2) NULL,
								Tpc_humedad decimal(5, 2) NULL,
								Penalizacion_humedad decimal(5, 2) NULL,
								Descuento_kg_humedad decimal(16, 2) NULL,
								Tpc_B_12 decimal(5, 2) NULL,
								Penalizacion_bonificacion_B_12 decimal(16, 2) NULL,
								Total_kg_grano decimal(16, 2) NULL,
								Importe_kg_grano_semana decimal(16, 2) NULL,
								Importe_kg_corregido decimal(16, 2) NULL,
								Validada tinyint NULL,
								Usuario nvarchar(50) NULL,
								Fecha_modificacion datetime NULL
								)  ON [PRIMARY];
							
							ALTER TABLE dbo.Alb_entrada_socios ADD CONSTRAINT
								PK_Alb_entrada_socios PRIMARY KEY CLUSTERED 
								(
								Referencia,
								Fk_coop
								) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY];

							ALTER TABLE dbo.Alb_entrada_socios ADD CONSTRAINT
								FK_Alb_entrada_socios_Campañas FOREIGN KEY
								(
								Fk_campaña
								) REFERENCES dbo.Campañas
								(
								Codigo
								) ON UPDATE  NO ACTION 
								 ON DELETE  NO ACTION;
							ALTER TABLE dbo.Alb_entrada_socios ADD CONSTRAINT
								FK_Alb_entrada_socios_Articulos FOREIGN KEY
								(
								Fk_variedad
								) REFERENCES dbo.Articulos
								(
								Codigo
								) ON UPDATE  NO ACTION 
								 ON DELETE  NO ACTION;
	
							ALTER TABLE dbo.Alb_entrada_socios ADD CONSTRAINT
								FK_Alb_entrada_socios_Personas FOREIGN KEY
								(
								Fk_coop
								) REFERENCES dbo.Personas
								(
								Codigo
								) ON UPDATE  NO ACTION 
								 ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sSQL);
        }

        /// <summary>
        /// Extends the table created by the previous method. The two constraints reference Fk_coop2
        /// and Fk_socio, which are added by the first ALTER in the same string. Both point at
        /// Personas.Codigo, as Fk_coop already does, so one entry row can link up to three Personas
        /// rows. The new columns are nullable, so existing rows are kept and get NULL, and NULL
        /// values skip the foreign-key check.
        /// </summary>
        [FechaActualizacion("14/07/2016")] //Versión 1.0.1.2065 
        public void Actualizacion_2016_07_14()
        {
            string sSQL = @"ALTER TABLE dbo.Alb_entrada_socios ADD
							Fk_coop2 nvarchar(15) NULL,
							Fk_socio nvarchar(15) NULL,
							Comentarios nvarchar(500) NULL;
						ALTER TABLE dbo.Alb_entrada_socios ADD CONSTRAINT
							FK_Alb_entrada_socios_Personas1 FOREIGN KEY
							(
							Fk_coop2
							) REFERENCES dbo.Personas
							(
							Codigo
							) ON UPDATE  NO ACTION 
							 ON DELETE  NO ACTION ;
						ALTER TABLE dbo.Alb_entrada_socios ADD CONSTRAINT
							FK_Alb_entrada_socios_socio FOREIGN KEY
							(
							Fk_socio ) REFERENCES dbo.Personas
							(
							Codigo
							) ON UPDATE  NO ACTION 
							 ON DELETE  NO ACTION 
							";
            db.ExecuteStoreCommand(sSQL);
        }

        /// <summary>
        /// Replaces the foreign key from Calidad_lineas to Calidad. The old constraint must be
        /// dropped first, because a second constraint with the same name cannot be added beside it.
        /// The new one uses ON DELETE CASCADE. For example, deleting a Calidad row whose Id is
        /// referenced by three lines removes those three Calidad_lineas rows as well, instead of
        /// the delete being refused.
        /// </summary>
        [FechaActualizacion("15/07/2016")] //Versión 1.0.1.2066 
        public void Actualizacion_2016_07_15()
        {
            string sSQL = @"ALTER TABLE dbo.Calidad_lineas
	DROP CONSTRAINT FK_Calidad_lineas_Calidad
							";
            db.ExecuteStoreCommand(sSQL);
            // Fails if existing Calidad_lineas rows hold an Fk_cabecera with no matching
            // Calidad.Id, because adding the constraint checks existing data by default.
            sSQL = @"ALTER TABLE dbo.Calidad_lineas ADD CONSTRAINT
	FK_Calidad_lineas_Calidad FOREIGN KEY
	(
	Fk_cabecera
	) REFERENCES dbo.Calidad
	(
	Id
	) ON UPDATE  NO ACTION 
	 ON DELETE  CASCADE						";
            db.ExecuteStoreCommand(sSQL);
        }

        /// <summary>
        /// Builds Escandallo_linea_FT in four separate commands: table, primary key, then the two
        /// foreign keys. Each command relies on the one before it having succeeded. Id has no
        /// default, so every insert must supply a uniqueidentifier value.
        /// </summary>
        [FechaActualizacion("16/07/2016")] //Versión 1.0.1.2070 
        public void Actualizacion_2016_07_16()
        {
            string sSQL = @"CREATE TABLE dbo.Escandallo_linea_FT
	(
	Id uniqueidentifier NOT NULL,
	Fk_escadallo_linea uniqueidentifier NULL,
	Fk_ficha_tecnica nvarchar(15) NULL
	)  ON [PRIMARY]
							";
            db.ExecuteStoreCommand(sSQL);
            sSQL = @"ALTER TABLE dbo.Escandallo_linea_FT ADD CONSTRAINT
	PK_Escandallo_linea_FT PRIMARY KEY CLUSTERED 
	(
	Id
	) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(sSQL);
            // Deleting an Escandallo_linea row cascades to its rows here.
            sSQL = @"ALTER TABLE dbo.Escandallo_linea_FT ADD CONSTRAINT
	FK_Escandallo_linea_FT_Escandallo_linea FOREIGN KEY
	(
	Fk_escadallo_linea
	) REFERENCES dbo.Escandallo_linea
	(
	Id
	) ON UPDATE  NO ACTION 
	 ON DELETE  CASCADE";
            db.ExecuteStoreCommand(sSQL);
            // Uses NO ACTION, so an FT_articulos row stays undeletable while any row here refers
            // to it. FT_articulos.Codigo_FT must be a primary or unique key for this to succeed.
            sSQL = @"ALTER TABLE dbo.Escandallo_linea_FT ADD CONSTRAINT
	FK_Escandallo_linea_FT_FT_articulos FOREIGN KEY
	(
	Fk_ficha_tecnica
	) REFERENCES dbo.FT_articulos
	(
	Codigo_FT
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sSQL);
        }

        /// <summary>
        /// Changes Peso_bruto_palet to decimal(10,3), which holds up to seven integer digits and
        /// three decimals, e.g. 9999999.999. Any existing value with more integer digits makes the
        /// conversion fail with an overflow, and the column keeps its old type.
        /// </summary>
        [FechaActualizacion("17/07/2016")] //Versión 1.0.1.2071 
        public void Actualizacion_2016_07_17()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.FT_articulos ALTER COLUMN Peso_bruto_palet decimal(10,3) NULL");
        }

        /// <summary>
        /// Applies the same decimal(10,3) type to the three box dimensions, one command each. If a
        /// later command fails, the earlier columns stay converted, because the calls are
        /// independent.
        /// </summary>
        [FechaActualizacion("18/07/2016")] // Versión 1.0.1.2074
        public void Actualizacion_2016_07_18()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.FT_articulos ALTER COLUMN Altura_caja decimal(10,3) NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.FT_articulos ALTER COLUMN Anchura_caja decimal(10,3) NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.FT_articulos ALTER COLUMN Longitud_caja decimal(10,3) NULL");
        }

        /// <summary>
        /// Adds a nullable bit to Articulos and a nullable datetime to Parametros. Existing rows
        /// get NULL rather than false or a date, so readers must treat NULL as unset.
        /// </summary>
        [FechaActualizacion("19/07/2016")] // Versión 1.0.1.2075
        public void Actualizacion_2016_07_19()
        {
            string sSQL = @"ALTER TABLE dbo.Articulos ADD Entrada_web bit NULL";
            db.ExecuteStoreCommand(sSQL);
            sSQL = @"ALTER TABLE dbo.Parametros ADD Fecha_cierre_albaranes_web datetime NULL";
            db.ExecuteStoreCommand(sSQL);
        }

        /// <summary>
        /// Has an empty body, so it sends no command to db.
        /// </summary>
        [FechaActualizacion("21/07/2016")]
        // Versión 1.0.1.2101
        public void Actualizacion_2016_07_21_1()
        {
        }

        /// <summary>
        /// Adds five unrelated nullable columns to five tables, one command per column. A failure
        /// partway leaves the earlier columns in place.
        /// </summary>
        [FechaActualizacion("22/07/2016")]
        // Versión 1.0.1.2104
        public void Actualizacion_2016_07_22()
        {
            string sSQL = @"ALTER TABLE dbo.Empresas ADD FDA nvarchar(30) NULL";
            db.ExecuteStoreCommand(sSQL);
            sSQL = @"ALTER TABLE dbo.Facturas_venta ADD Numero_MCS nvarchar(30) NULL";
            db.ExecuteStoreCommand(sSQL);
            sSQL = @"ALTER TABLE dbo.Facturas_venta ADD Contenido_neto decimal(20,3) NULL";
            db.ExecuteStoreCommand(sSQL);
            sSQL = @"ALTER TABLE dbo.Paises ADD Texto_factura nvarchar(MAX) NULL";
            db.ExecuteStoreCommand(sSQL);
            sSQL = @"ALTER TABLE dbo.Personas ADD No_mostrar_vencimientos BIT NULL";
            db.ExecuteStoreCommand(sSQL);
        }

        /// <summary>
        /// Grado is decimal(5,2), so its range is -999.99 to 999.99.
        /// </summary>
        [FechaActualizacion("23/07/2016")]
        // Versión 1.0.1.2108, Campo grado en lotes para meter los grados
        public void Actualizacion_2016_07_23()
        {
            string sSQL = @"ALTER TABLE dbo.Lotes ADD Grado decimal(5,2) NULL";
            db.ExecuteStoreCommand(sSQL);
        }

        /// <summary>
        /// Adds the user and time of deletion to Inventario_cabecera. Usuario_borre is
        /// nvarchar(15), so longer user names are rejected on insert or update.
        /// </summary>
        [FechaActualizacion("24/07/2016")]
        // Versión 1.0.1.2117
        public void Actualizacion_2016_07_24()
        {
            string sSQL = @"ALTER TABLE dbo.Inventario_cabecera ADD
	                    Usuario_borre nvarchar(15) NULL,
	                    Fecha_borre datetime NULL";
            db.ExecuteStoreCommand(sSQL);
        }

        /// <summary>
        /// Adds a nullable text column to Parametros. Existing rows start as NULL.
        /// </summary>
        [FechaActualizacion("25/07/2016")]
        // Versión 1.0.1.2120, Nuevo campo en parámetros 

        public void Actualizacion_2016_07_25()
        {
            string sSQL = @"ALTER TABLE dbo.Parametros ADD
	        rpt_facturas_simplificadas nvarchar(100) NULL";
            db.ExecuteStoreCommand(sSQL);
        }

        /// <summary>
        /// Creates the movement-type catalogue and links Parametros to it. The table is created and
        /// keyed before any foreign key refers to Codigo. The self-reference lets one type name
        /// another type as its amortisation type. Parametros gets four nvarchar(10) columns that
        /// match Codigo's type, but only three receive constraints. Activo_imp_pendiente_paso_bajo
        /// is left without one, so any value up to ten characters is accepted there.
        /// </summary>
        [FechaActualizacion("26/07/2016")]
        // Versión 1.0.1.2123, Nuevos campos para movimientos de inmovilizado  
        public void Actualizacion_2016_07_26()
        {
            string sSQL = @"CREATE TABLE dbo.Tipos_mov_inmovilizado
	                    (
	                    Codigo nvarchar(10) NOT NULL,
	                    Descripcion nvarchar(200) NULL,
	                    Fk_tipo_mov_amortizacion nvarchar(10) NULL
	                    )  ON [PRIMARY]";
            db.ExecuteStoreCommand(sSQL);
            sSQL = @"ALTER TABLE dbo.Tipos_mov_inmovilizado ADD CONSTRAINT
	                PK_Tipos_mov_inmovilizado PRIMARY KEY CLUSTERED 
	                (
	                Codigo
	                ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(sSQL);
            // A self-referencing foreign key lets a row point to itself or to another row. A row
            // cannot be deleted while another row names it, because of NO ACTION.
            sSQL = @"ALTER TABLE dbo.Tipos_mov_inmovilizado ADD CONSTRAINT
	                FK_Tipos_mov_inmovilizado_Tipos_mov_inmovilizado FOREIGN KEY
	                (
	                Fk_tipo_mov_amortizacion
	                ) REFERENCES dbo.Tipos_mov_inmovilizado
	                (
	                Codigo
	                ) ON UPDATE  NO ACTION 
	                 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sSQL);

            // These columns must exist before the three constraints below can be added.
            sSQL = @"ALTER TABLE dbo.Parametros ADD
            Fk_tipo_mov_inversion nvarchar(10) NULL,
            Fk_tipo_mov_amortizacion nvarchar(10) NULL,
            Fk_tipo_mov_baja_activo nvarchar(10) NULL,
            Activo_imp_pendiente_paso_bajo nvarchar(10) NULL";
            db.ExecuteStoreCommand(sSQL);

            sSQL = @"ALTER TABLE dbo.Parametros ADD CONSTRAINT
            FK_Param_Tipos_mov_amortizacion FOREIGN KEY
            (
            Fk_tipo_mov_amortizacion
            ) REFERENCES dbo.Tipos_mov_inmovilizado
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sSQL);

            sSQL = @"ALTER TABLE dbo.Parametros ADD CONSTRAINT
            FK_Param_Tipos_mov_baja_activo FOREIGN KEY
            (
            Fk_tipo_mov_baja_activo
            ) REFERENCES dbo.Tipos_mov_inmovilizado
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sSQL);

            sSQL = @"ALTER TABLE dbo.Parametros ADD CONSTRAINT
            FK_Param_Tipos_mov_inversion FOREIGN KEY
            (
            Fk_tipo_mov_inversion
            ) REFERENCES dbo.Tipos_mov_inmovilizado
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sSQL);
        }

        /// <summary>
        /// Creates Movs_inmovilizado and links it to six tables. Three separate foreign keys point
        /// at Asientos_cuentas_contables.Codigo, one each for the asset, accumulated amortisation
        /// and amortisation charge accounts. All of them use NO ACTION, so none of the referenced
        /// rows can be deleted while a movement uses it. Id has no default and must be supplied on
        /// insert. Importe is decimal(20,2), which holds up to eighteen integer digits.
        /// </summary>
        [FechaActualizacion("27/07/2016")] //Versión 1.0.1.2124 
        public void Actualizacion_2016_07_27()
        {
            string sSQL = @"CREATE TABLE dbo.Movs_inmovilizado
            (
            Id uniqueidentifier NOT NULL,
            Fk_empresa int NULL,
            Fk_centro int NULL,
            SerieTipoDoc nvarchar(4) NULL,
            Tipo_mov nvarchar(10) NULL,
            Fecha_hora datetime NULL,
            Fecha_hora_real datetime NULL,
            Fk_activo nvarchar(10) NULL,
            Fk_cc_activo nvarchar(12) NULL,
            Fk_cc_amort_acumulada nvarchar(12) NULL,
            Fk_cc_dotacion_amort nvarchar(12) NULL,
            Importe decimal(20, 2) NULL,
            Fecha_integracion datetime NULL
            )  ON [PRIMARY]";
            db.ExecuteStoreCommand(sSQL);
            sSQL = @"ALTER TABLE dbo.Movs_inmovilizado ADD CONSTRAINT
            PK_Movs_inmovilizado PRIMARY KEY CLUSTERED 
            (
            Id
            ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(sSQL);
            // Empresas, Centros, Asientos_cuentas_contables and Activos must already exist with
            // Codigo keys, and their types must match the referencing columns: int for the first
            // two, nvarchar for the accounts and the asset.
            sSQL = @"ALTER TABLE dbo.Movs_inmovilizado ADD CONSTRAINT
            FK_Movs_inmovilizado_Empresas FOREIGN KEY
            (
            Fk_empresa
            ) REFERENCES dbo.Empresas
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sSQL);
            sSQL = @"ALTER TABLE dbo.Movs_inmovilizado ADD CONSTRAINT
            FK_Movs_inmovilizado_Centros FOREIGN KEY
            (
            Fk_centro
            ) REFERENCES dbo.Centros
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sSQL);
            sSQL = @"ALTER TABLE dbo.Movs_inmovilizado ADD CONSTRAINT
            FK_Movs_inmovilizado_cc_activo FOREIGN KEY
            (
            Fk_cc_activo
            ) REFERENCES dbo.Asientos_cuentas_contables
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sSQL);
            sSQL = @"ALTER TABLE dbo.Movs_inmovilizado ADD CONSTRAINT
            FK_Movs_inmovilizado_cc_amort_acumulada FOREIGN KEY
            (
            Fk_cc_amort_acumulada
            ) REFERENCES dbo.Asientos_cuentas_contables
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sSQL);
            sSQL = @"ALTER TABLE dbo.Movs_inmovilizado ADD CONSTRAINT
            FK_Movs_inmovilizado_cc_dotacion_amort FOREIGN KEY
            (
            Fk_cc_dotacion_amort
            ) REFERENCES dbo.Asientos_cuentas_contables
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sSQL);
            sSQL = @"ALTER TABLE dbo.Movs_inmovilizado ADD CONSTRAINT
            FK_Movs_inmovilizado_Activos FOREIGN KEY
            (
            Fk_activo
            ) REFERENCES dbo.Activos
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sSQL);
        }



        /// <summary>
        /// Adds a nullable nvarchar(15) column to Articulos. Existing rows start as NULL.
        /// </summary>
        [FechaActualizacion("28/07/2016")]
        public void Actualizacion_2016_07_28()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD Color_referencia nvarchar(15) NULL");

        }

        /// <summary>
        /// Adds gross and net weight to both the header and the line tables of Traspasos, in two
        /// commands. Each decimal(15,3) value allows twelve integer digits and three decimals.
        /// </summary>
        [FechaActualizacion("29/07/2016")] // Versión 1.0.1.2132
                                           // Campos para surtir bolsas en los traspasos
        public void Actualizacion_2016_07_29()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Traspasos ADD Peso_bruto decimal(15, 3) NULL, Peso_neto decimal(15, 3) NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Traspasos_lineas ADD Peso_bruto decimal(15, 3) NULL, Peso_neto decimal(15, 3) NULL");

        }

        /// <summary>
        /// Adds a NOT NULL column to a table that may already have rows. The DEFAULT(0) is needed
        /// because SQL Server fills existing rows with the default, so every existing section
        /// starts with Ver_en_cosechas = 0. Without the default the statement would fail on a
        /// non-empty table.
        /// </summary>
        [FechaActualizacion("02/08/2016")] // Versión 1.0.1.2133
        public void Actualizacion_2016_08_02()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Param_analisis_seccion ADD Ver_en_cosechas BIT NOT NULL DEFAULT(0)");

        }

        /// <summary>
        /// Deletes every row of Lotes_variedades before creating a unique index on (Fk_id_lote,
        /// Fk_articulo). Index creation fails if any duplicate pair exists. For example, two rows
        /// for lote A with article X would block it, so the table is emptied first, and the rows
        /// are not rebuilt here. After this, inserting a second row with the same pair fails.
        /// </summary>
        [FechaActualizacion("03/08/2016")]
        // Versión 1.0.1.2135, Duplicidades en lotes_variedades
        public void Actualizacion_2016_08_03()
        {
            string sSQL = @"DELETE FROM Lotes_variedades";
            db.ExecuteStoreCommand(sSQL);
            sSQL = @"CREATE UNIQUE NONCLUSTERED INDEX IX_Lotes_variedades ON dbo.Lotes_variedades
	                    (
	                    Fk_id_lote,
	                    Fk_articulo
	                    ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(sSQL);
            // Drops the Fecha column. Any data it held, for rows inserted before this runs, is
            // lost.
            sSQL = @"ALTER TABLE dbo.Lotes_variedades DROP COLUMN Fecha";
            db.ExecuteStoreCommand(sSQL);
        }

        /// <summary>
        /// Adds a consignee reference and a client name to Cargas_descargas. Fk_consignatario
        /// points at Personas.Codigo, like the other person links in this class. It is nullable, so
        /// existing rows pass the check.
        /// </summary>
        [FechaActualizacion("04/08/2016")]
        // Versión 1.0.1.2136, Se añade consignatario a la cabecera del albarán
        public void Actualizacion_2016_08_04()
        {
            string sSQL = @"ALTER TABLE dbo.Cargas_descargas ADD
				Fk_consignatario nvarchar(15) NULL,
				Nombre_cliente nvarchar(100) NULL";
            db.ExecuteStoreCommand(sSQL);
            sSQL = @"ALTER TABLE dbo.Cargas_descargas ADD CONSTRAINT
					FK_Cargas_descargas_Consignatarios FOREIGN KEY
					(
					Fk_consignatario
					) REFERENCES dbo.Personas
					(
					Codigo
					) ON UPDATE  NO ACTION 
					 ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sSQL);
        }

        /// <summary>
        /// Adds Cantidad_neta_corregida to Alb_liq_lin. A later method drops this column again.
        /// </summary>
        [FechaActualizacion("05/08/2016")]
        // Versión 1.0.1.2141
        public void Actualizacion_2016_08_05()
        {
            string sSQL = @"ALTER TABLE dbo.Alb_liq_lin ADD Cantidad_neta_corregida Decimal(15,2) NULL";
            db.ExecuteStoreCommand(sSQL);
        }

        /// <summary>
        /// Adds Nombre_consignatario as a separate column next to Nombre_cliente from the previous
        /// Cargas_descargas change.
        /// </summary>
        [FechaActualizacion("06/08/2016")]
        // Versión 1.0.1.2156, El nombre del cliente del consignatario no se puede borrar
        public void Actualizacion_2016_08_06()
        {
            string sSQL = @"ALTER TABLE dbo.Cargas_descargas ADD Nombre_consignatario nvarchar(100) NULL";
            db.ExecuteStoreCommand(sSQL);
        }

        /// <summary>
        /// Adds Cantidad_bruta_corregida to Alb_liq_lin. It is also dropped by the next method.
        /// </summary>
        [FechaActualizacion("07/08/2016")]
        // Versión 1.0.1.2158, Neto corregido no valía para las netas brutas
        public void Actualizacion_2016_08_07()
        {
            string sSQL = @"ALTER TABLE dbo.Alb_liq_lin ADD Cantidad_bruta_corregida Decimal(15,2) NULL";
            db.ExecuteStoreCommand(sSQL);
        }

        /// <summary>
        /// Moves the corrected quantities from Alb_liq_lin to Alb_liq_lin_part. It first drops the
        /// two original-quantity columns on the part table, then the two corrected columns added by
        /// the two previous methods. It then re-adds the corrected columns on the part table. The
        /// drops fail if those earlier methods have not run, or if any column is missing. Values in
        /// the dropped columns are not copied, so the new columns start as NULL.
        /// </summary>
        [FechaActualizacion("08/08/2016")]
        // Versión 1.0.1.2161, Neto corregido no valía para las netas brutas
        public void Actualizacion_2016_08_08()
        {
            string sSQL = @"ALTER TABLE dbo.Alb_liq_lin_part DROP COLUMN Cantidad_bruta_original";
            db.ExecuteStoreCommand(sSQL);
            sSQL = @"ALTER TABLE dbo.Alb_liq_lin_part DROP COLUMN Cantidad_neta_original";
            db.ExecuteStoreCommand(sSQL);
            sSQL = @"ALTER TABLE dbo.Alb_liq_lin DROP COLUMN Cantidad_bruta_corregida";
            db.ExecuteStoreCommand(sSQL);
            sSQL = @"ALTER TABLE dbo.Alb_liq_lin DROP COLUMN Cantidad_neta_corregida";
            db.ExecuteStoreCommand(sSQL);
            sSQL = @"ALTER TABLE dbo.Alb_liq_lin_part ADD Cantidad_bruta_corregida Decimal(15,2) NULL";
            db.ExecuteStoreCommand(sSQL);
            sSQL = @"ALTER TABLE dbo.Alb_liq_lin_part ADD Cantidad_neta_corregida Decimal(15,2) NULL";
            db.ExecuteStoreCommand(sSQL);
        }

        /// <summary>
        /// Precio is decimal(15,6), which gives nine integer digits and six decimals, e.g.
        /// 123456789.123456.
        /// </summary>
        [FechaActualizacion("09/08/2016")]
        // Versión 1.0.1.2172, Se añade precio a la línea de inventario
        public void Actualizacion_2016_08_09()
        {
            string sSQL = @"ALTER TABLE Inventario_linea
                ADD Precio decimal (15,6) NULL";
            db.ExecuteStoreCommand(sSQL);
        }

        /// <summary>
        /// Adds a nullable close time to Op_operaciones. NULL presumably marks an open operation,
        /// but no code here sets it.
        /// </summary>
        [FechaActualizacion("10/08/2016")]
        // Versión 1.0.1.2173
        public void Actualizacion_2016_08_10()
        {
            string sSQL = @"ALTER TABLE Op_operaciones
                ADD Fecha_cerrada Datetime NULL";
            db.ExecuteStoreCommand(sSQL);
        }

        /// <summary>
        /// Adds Precio_tarifa and Precio_con_dtos_linea, both decimal(15,6), to seven line tables:
        /// three on the sales side with quotes, orders, delivery notes and invoices, and three on
        /// the purchase side. One command runs per table, so a failure on a later table leaves the
        /// earlier tables already changed.
        /// </summary>
        [FechaActualizacion("11/08/2016")]
        // Versión 1.0.1.2176, Añadimos precio sin dtos líneas para poder recalcular a mano
        public void Actualizacion_2016_08_11_1()
        {
            string sSQL = @"ALTER TABLE Pres_venta_lineas ADD Precio_tarifa Decimal(15,6) NULL,Precio_con_dtos_linea Decimal(15,6) NULL";
            db.ExecuteStoreCommand(sSQL);
            sSQL = @"ALTER TABLE Ped_venta_lineas ADD Precio_tarifa Decimal(15,6) NULL,Precio_con_dtos_linea Decimal(15,6) NULL";
            db.ExecuteStoreCommand(sSQL);
            sSQL = @"ALTER TABLE Alb_venta_lineas ADD Precio_tarifa Decimal(15,6) NULL,Precio_con_dtos_linea Decimal(15,6) NULL";
            db.ExecuteStoreCommand(sSQL);
            sSQL = @"ALTER TABLE Facturas_venta_lineas ADD Precio_tarifa Decimal(15,6) NULL,Precio_con_dtos_linea Decimal(15,6) NULL";
            db.ExecuteStoreCommand(sSQL);
            sSQL = @"ALTER TABLE Ped_compra_lineas ADD Precio_tarifa Decimal(15,6) NULL,Precio_con_dtos_linea Decimal(15,6) NULL";
            db.ExecuteStoreCommand(sSQL);
            sSQL = @"ALTER TABLE Alb_compra_lineas ADD Precio_tarifa Decimal(15,6) NULL,Precio_con_dtos_linea Decimal(15,6) NULL";
            db.ExecuteStoreCommand(sSQL);
            sSQL = @"ALTER TABLE Fac_compra_lineas ADD Precio_tarifa Decimal(15,6) NULL,Precio_con_dtos_linea Decimal(15,6) NULL";
            db.ExecuteStoreCommand(sSQL);
        }

        /// <summary>
        /// Adds a nullable nvarchar(100) column to Parametros, of the same type as
        /// rpt_facturas_simplificadas.
        /// </summary>
        [FechaActualizacion("12/08/2016")]
        // Versión 1.0.1.2180, Listado de pedidos de venta por cliente
        public void Actualizacion_2016_08_12_1()
        {
            string sSQL = @"ALTER TABLE Parametros ADD  rpt_pedidos_venta_cliente nvarchar(100) NULL";
            db.ExecuteStoreCommand(sSQL);
        }



        #endregion Versiones BBDD Local
    }
}
