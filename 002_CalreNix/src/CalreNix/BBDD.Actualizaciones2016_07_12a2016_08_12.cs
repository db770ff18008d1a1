/*
 * Applies a chain of SQL Server schema changes to the database behind the shared db context, one
 * public method per dated step, each tagged with a DateTime attribute whose day/month/year string
 * matches the date in the method name. Every method sends raw T-SQL through ExecuteStoreCommand,
 * bypassing the entity model, and ignores the affected-row count it returns. Steps build on one
 * another: 07_14 extends the table created by 07_13, and 08_08 drops columns added by 08_05 and
 * 08_07, so they must run in date order. Each step can run only once, since repeating an ADD or
 * CREATE fails on the existing object. Within a method, statements are ordered so tables and
 * columns exist before keys reference them.
 */
using System;
using System.Data.EntityClient;
using System.Data.Objects;

namespace CalreNix
{
    public partial class BBDD
    {
        [DateTime("12/07/2016")]
        public void Actualizacion_2016_07_12()
        {
            // Adds the nullable column first, as its own command, because the foreign key on the
            // next statement can only be created once the column exists; existing Calidad rows get
            // NULL, which the constraint accepts.
            string st = "ALTER TABLE dbo.Calidad ADD Fk_tercero nvarchar(15) NULL";
            this.db.ExecuteStoreCommand(st);

            // NO ACTION on both update and delete means a Personas row still referenced through
            // Calidad.Fk_tercero cannot be deleted or have its Codigo changed while the reference
            // exists.
            st = @"ALTER TABLE dbo.Calidad ADD CONSTRAINT
						FK_Calidad_Personas_Terceros FOREIGN KEY
						(
						Fk_tercero
						) REFERENCES dbo.Personas
						(
						Codigo
						) ON UPDATE  NO ACTION 
							ON DELETE  NO ACTION ";
            this.db.ExecuteStoreCommand(st);

        }
        [DateTime("13/07/2016")]
        public void Actualizacion_2016_07_13()
        {
            // Sends the table, its primary key and three foreign keys as one semicolon-separated
            // batch, so a single ExecuteStoreCommand call either runs them in order or stops at
            // the first failing statement. The key is composite on (Referencia, Fk_coop): the same
            // Referencia may repeat for different Fk_coop values, but each pair appears at most
            // once.
            string st = @"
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
            // Unless the caller supplies a transaction, a statement that fails partway through
            // this batch leaves the earlier statements, such as the CREATE TABLE, already applied,
            // and rerunning the method then fails on the existing table.
            this.db.ExecuteStoreCommand(st);


        }

        [DateTime("14/07/2016")]
        public void Actualizacion_2016_07_14()
        {
            // Depends on Alb_entrada_socios created by the 07_13 step. Both new person columns
            // point at Personas.Codigo, alongside the existing Fk_coop link, so one row can
            // reference up to three Personas rows; each constraint needs a distinct name, hence
            // the Personas1 suffix.
            string st = @"ALTER TABLE dbo.Alb_entrada_socios ADD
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
            this.db.ExecuteStoreCommand(st);
        }

        [DateTime("15/07/2016")]
        public void Actualizacion_2016_07_15()
        {
            // The existing constraint is dropped first because a foreign key cannot change its
            // delete rule in place, and re-adding it under the same name would fail while the old
            // one still exists.
            string st = @"ALTER TABLE dbo.Calidad_lineas
	DROP CONSTRAINT FK_Calidad_lineas_Calidad
							";
            this.db.ExecuteStoreCommand(st);
            // ON DELETE CASCADE means deleting a Calidad row now also deletes every Calidad_lineas
            // row whose Fk_cabecera points at its Id, instead of the delete being refused.
            st = @"ALTER TABLE dbo.Calidad_lineas ADD CONSTRAINT
	FK_Calidad_lineas_Calidad FOREIGN KEY
	(
	Fk_cabecera
	) REFERENCES dbo.Calidad
	(
	Id
	) ON UPDATE  NO ACTION 
	 ON DELETE  CASCADE							";
            this.db.ExecuteStoreCommand(st);
        }

        [DateTime("16/07/2016")]
        public void Actualizacion_2016_07_16()
        {
            // Creates a link table between escandallo lines and technical sheets. Each row has its
            // own uniqueidentifier Id, so nothing here stops the same line and sheet pair from
            // appearing twice.
            string st = @"CREATE TABLE dbo.Escandallo_linea_FT
	(
	Id uniqueidentifier NOT NULL,
	Fk_escadallo_linea uniqueidentifier NULL,
	Fk_ficha_tecnica nvarchar(15) NULL
	)  ON [PRIMARY]
							";
            this.db.ExecuteStoreCommand(st);

            st = @"ALTER TABLE dbo.Escandallo_linea_FT ADD CONSTRAINT
	PK_Escandallo_linea_FT PRIMARY KEY CLUSTERED 
	(
	Id
	) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            this.db.ExecuteStoreCommand(st);

            // Cascade runs only from Escandallo_linea: deleting a line removes its link rows. The
            // constraint on the next statement uses NO ACTION, so deleting an FT_articulos row
            // that is still linked is refused.
            st = @"ALTER TABLE dbo.Escandallo_linea_FT ADD CONSTRAINT
	FK_Escandallo_linea_FT_Escandallo_linea FOREIGN KEY
	(
	Fk_escadallo_linea
	) REFERENCES dbo.Escandallo_linea
	(
	Id
	) ON UPDATE  NO ACTION 
	 ON DELETE  CASCADE";
            this.db.ExecuteStoreCommand(st);

            st = @"ALTER TABLE dbo.Escandallo_linea_FT ADD CONSTRAINT
	FK_Escandallo_linea_FT_FT_articulos FOREIGN KEY
	(
	Fk_ficha_tecnica
	) REFERENCES dbo.FT_articulos
	(
	Codigo_FT
	) ON UPDATE  NO ACTION 
	 ON DELETE  NO ACTION";
            this.db.ExecuteStoreCommand(st);
        }


        [DateTime("17/07/2016")]
        public void Actualizacion_2016_07_17()
        {
            // decimal(10,3) holds up to 7 integer digits and 3 decimals, for example 1234567.125.
            // Any stored value that does not fit, such as 12345678.5, makes the ALTER COLUMN fail
            // with an overflow and leaves the column unchanged.
            this.db.ExecuteStoreCommand("ALTER TABLE dbo.FT_articulos ALTER COLUMN Peso_bruto_palet decimal(10,3) NULL");
        }
        [DateTime("18/07/2016")]
        public void Actualizacion_2016_07_18()
        {
            // The three box dimensions are altered in separate commands, so if one fails because
            // an existing value does not fit decimal(10,3), the ones already altered stay changed.
            this.db.ExecuteStoreCommand("ALTER TABLE dbo.FT_articulos ALTER COLUMN Altura_caja decimal(10,3) NULL");
            this.db.ExecuteStoreCommand("ALTER TABLE dbo.FT_articulos ALTER COLUMN Anchura_caja decimal(10,3) NULL");
            this.db.ExecuteStoreCommand("ALTER TABLE dbo.FT_articulos ALTER COLUMN Longitud_caja decimal(10,3) NULL");
        }

        [DateTime("19/07/2016")]
        public void Actualizacion_2016_07_19()
        {
            string st = "ALTER TABLE dbo.Articulos ADD Entrada_web bit NULL";
            this.db.ExecuteStoreCommand(st);

            // Parametros is extended by adding a column, so every existing Parametros row starts
            // with NULL in it.
            st = "ALTER TABLE dbo.Parametros ADD Fecha_cierre_albaranes_web datetime NULL";
            this.db.ExecuteStoreCommand(st);
        }
        [DateTime("21/07/2016")]
        public void Actualizacion_2016_07_21_1()
        {
        }

        [DateTime("22/07/2016")]
        public void Actualizacion_2016_07_22()
        {
            // Each ALTER runs as its own command; a failure on a later table leaves the earlier
            // columns added, and rerunning the whole method then fails at the first ADD.
            string st = "ALTER TABLE dbo.Empresas ADD FDA nvarchar(30) NULL";
            this.db.ExecuteStoreCommand(st);

            st = "ALTER TABLE dbo.Facturas_venta ADD Numero_MCS nvarchar(30) NULL";
            this.db.ExecuteStoreCommand(st);

            st = "ALTER TABLE dbo.Facturas_venta ADD Contenido_neto decimal(20,3) NULL";
            this.db.ExecuteStoreCommand(st);

            st = "ALTER TABLE dbo.Paises ADD Texto_factura nvarchar(MAX) NULL";
            this.db.ExecuteStoreCommand(st);

            st = "ALTER TABLE dbo.Personas ADD No_mostrar_vencimientos BIT NULL";
            this.db.ExecuteStoreCommand(st);

        }

        [DateTime("23/07/2016")]
        public void Actualizacion_2016_07_23()
        {
            string st = "ALTER TABLE dbo.Lotes ADD Grado decimal(5,2) NULL";
            this.db.ExecuteStoreCommand(st);
        }

        [DateTime("24/07/2016")]
        public void Actualizacion_2016_07_24()
        {
            // Both columns are added in one ALTER statement, so they are created together or not
            // at all; existing inventory headers get NULL in both.
            string st = @"ALTER TABLE dbo.Inventario_cabecera ADD
	                    Usuario_borre nvarchar(15) NULL,
	                    Fecha_borre datetime NULL";
            this.db.ExecuteStoreCommand(st);

        }
        [DateTime("25/07/2016")]
        public void Actualizacion_2016_07_25()
        {
            string st = @"ALTER TABLE dbo.Parametros ADD
	        rpt_facturas_simplificadas nvarchar(100) NULL";
            this.db.ExecuteStoreCommand(st);


        }
        [DateTime("26/07/2016")]
        public void Actualizacion_2016_07_26()
        {
            // Fk_tipo_mov_amortizacion references Codigo in the same table, so one movement type
            // can name another as its amortization type. The primary key must exist before the
            // self-referencing key can point at Codigo.
            string st = @"CREATE TABLE dbo.Tipos_mov_inmovilizado
	                    (
	                    Codigo nvarchar(10) NOT NULL,
	                    Descripcion nvarchar(200) NULL,
	                    Fk_tipo_mov_amortizacion nvarchar(10) NULL
	                    )  ON [PRIMARY]";
            this.db.ExecuteStoreCommand(st);

            st = @"ALTER TABLE dbo.Tipos_mov_inmovilizado ADD CONSTRAINT
	                PK_Tipos_mov_inmovilizado PRIMARY KEY CLUSTERED 
	                (
	                Codigo
	                ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            this.db.ExecuteStoreCommand(st);

            // A self-reference with NO ACTION means a type still named by another row's
            // Fk_tipo_mov_amortizacion cannot be deleted until that reference is cleared.
            st = @"ALTER TABLE dbo.Tipos_mov_inmovilizado ADD CONSTRAINT
	                FK_Tipos_mov_inmovilizado_Tipos_mov_inmovilizado FOREIGN KEY
	                (
	                Fk_tipo_mov_amortizacion
	                ) REFERENCES dbo.Tipos_mov_inmovilizado
	                (
	                Codigo
	                ) ON UPDATE  NO ACTION 
	                 ON DELETE  NO ACTION";
            this.db.ExecuteStoreCommand(st);

            // Four columns are added but only the three Fk_tipo_mov_* columns receive foreign keys
            // below; Activo_imp_pendiente_paso_bajo stays unconstrained. All four use
            // nvarchar(10), matching Tipos_mov_inmovilizado.Codigo, as a foreign key requires
            // compatible types.
            st = @"ALTER TABLE dbo.Parametros ADD
            Fk_tipo_mov_inversion nvarchar(10) NULL,
            Fk_tipo_mov_amortizacion nvarchar(10) NULL,
            Fk_tipo_mov_baja_activo nvarchar(10) NULL,
            Activo_imp_pendiente_paso_bajo nvarchar(10) NULL";
            this.db.ExecuteStoreCommand(st);

            st = @"ALTER TABLE dbo.Parametros ADD CONSTRAINT
            FK_Param_Tipos_mov_amortizacion FOREIGN KEY
            (
            Fk_tipo_mov_amortizacion
            ) REFERENCES dbo.Tipos_mov_inmovilizado
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ";
            this.db.ExecuteStoreCommand(st);

            st = @"ALTER TABLE dbo.Parametros ADD CONSTRAINT
            FK_Param_Tipos_mov_baja_activo FOREIGN KEY
            (
            Fk_tipo_mov_baja_activo
            ) REFERENCES dbo.Tipos_mov_inmovilizado
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION";
            this.db.ExecuteStoreCommand(st);

            st = @"ALTER TABLE dbo.Parametros ADD CONSTRAINT
            FK_Param_Tipos_mov_inversion FOREIGN KEY
            (
            Fk_tipo_mov_inversion
            ) REFERENCES dbo.Tipos_mov_inmovilizado
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ";
            this.db.ExecuteStoreCommand(st);
        }
        [DateTime("27/07/2016")]
        public void Actualizacion_2016_07_27()
        {
            // Each row has a uniqueidentifier Id as its clustered key, while Tipo_mov holds
            // nvarchar(10) codes like those in Tipos_mov_inmovilizado. No foreign key on Tipo_mov
            // is added in this step. Importe uses decimal(20,2): up to 18 integer digits and 2
            // decimals.
            string st = @"CREATE TABLE dbo.Movs_inmovilizado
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
            this.db.ExecuteStoreCommand(st);

            st = @"ALTER TABLE dbo.Movs_inmovilizado ADD CONSTRAINT
            PK_Movs_inmovilizado PRIMARY KEY CLUSTERED 
            (
            Id
            ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            this.db.ExecuteStoreCommand(st);

            st = @"ALTER TABLE dbo.Movs_inmovilizado ADD CONSTRAINT
            FK_Movs_inmovilizado_Empresas FOREIGN KEY
            (
            Fk_empresa
            ) REFERENCES dbo.Empresas
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ";
            this.db.ExecuteStoreCommand(st);

            st = @"ALTER TABLE dbo.Movs_inmovilizado ADD CONSTRAINT
            FK_Movs_inmovilizado_Centros FOREIGN KEY
            (
            Fk_centro
            ) REFERENCES dbo.Centros
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ";
            this.db.ExecuteStoreCommand(st);

            // The three Fk_cc_* columns all reference Asientos_cuentas_contables.Codigo, so each
            // needs its own constraint name; one row can point at three different accounts, or the
            // same one three times.
            st = @"ALTER TABLE dbo.Movs_inmovilizado ADD CONSTRAINT
            FK_Movs_inmovilizado_cc_activo FOREIGN KEY
            (
            Fk_cc_activo
            ) REFERENCES dbo.Asientos_cuentas_contables
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ";
            this.db.ExecuteStoreCommand(st);

            st = @"ALTER TABLE dbo.Movs_inmovilizado ADD CONSTRAINT
            FK_Movs_inmovilizado_cc_amort_acumulada FOREIGN KEY
            (
            Fk_cc_amort_acumulada
            ) REFERENCES dbo.Asientos_cuentas_contables
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ";
            this.db.ExecuteStoreCommand(st);

            st = @"ALTER TABLE dbo.Movs_inmovilizado ADD CONSTRAINT
            FK_Movs_inmovilizado_cc_dotacion_amort FOREIGN KEY
            (
            Fk_cc_dotacion_amort
            ) REFERENCES dbo.Asientos_cuentas_contables
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ";
            this.db.ExecuteStoreCommand(st);

            // Depends on an Activos table with a Codigo column already existing; the constraint
            // fails if it is absent or if Codigo's type does not match nvarchar(10).
            st = @"ALTER TABLE dbo.Movs_inmovilizado ADD CONSTRAINT
            FK_Movs_inmovilizado_Activos FOREIGN KEY
            (
            Fk_activo
            ) REFERENCES dbo.Activos
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ";
            this.db.ExecuteStoreCommand(st);
        }

        [DateTime("28/07/2016")]
        public void Actualizacion_2016_07_28()
        {
            this.db.ExecuteStoreCommand("ALTER TABLE dbo.Articulos ADD Color_referencia nvarchar(15) NULL");
        }

        [DateTime("29/07/2016")]
        public void Actualizacion_2016_07_29()
        {
            // Two columns are added per table in one statement; the header and line tables are
            // altered separately, so a failure on Traspasos_lineas leaves Traspasos already
            // changed.
            this.db.ExecuteStoreCommand("ALTER TABLE dbo.Traspasos ADD Peso_bruto decimal(15, 3) NULL, Peso_neto decimal(15, 3) NULL");
            this.db.ExecuteStoreCommand("ALTER TABLE dbo.Traspasos_lineas ADD Peso_bruto decimal(15, 3) NULL, Peso_neto decimal(15, 3) NULL");
        }

        [DateTime("02/08/2016")]
        public void Actualizacion_2016_08_02()
        {
            // A NOT NULL column can be added to a table that already has rows only because
            // DEFAULT(0) supplies a value; every existing row gets 0, that is false. The default
            // constraint receives a system-generated name.
            this.db.ExecuteStoreCommand("ALTER TABLE dbo.Param_analisis_seccion ADD Ver_en_cosechas BIT NOT NULL DEFAULT(0)");
        }

        [DateTime("03/08/2016")]
        public void Actualizacion_2016_08_03()
        {
            // All rows are deleted, not only duplicates. Emptying the table first guarantees the
            // unique index on the next statement cannot fail on an existing repeated (Fk_id_lote,
            // Fk_articulo) pair; any previous data in Lotes_variedades is lost.
            string st = "DELETE FROM Lotes_variedades";
            this.db.ExecuteStoreCommand(st);

            // After this index, inserting a second row with the same lot and article pair fails,
            // because IGNORE_DUP_KEY = OFF raises an error instead of silently discarding the row.
            st = @"CREATE UNIQUE NONCLUSTERED INDEX IX_Lotes_variedades ON dbo.Lotes_variedades
	                    (
	                    Fk_id_lote,
	                    Fk_articulo
	                    ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            this.db.ExecuteStoreCommand(st);

            // Fecha is dropped after the index is built; the drop would fail if Fecha were part of
            // that index.
            st = "ALTER TABLE dbo.Lotes_variedades DROP COLUMN Fecha";
            this.db.ExecuteStoreCommand(st);
        }

        [DateTime("04/08/2016")]
        public void Actualizacion_2016_08_04()
        {
            string st = @"ALTER TABLE dbo.Cargas_descargas ADD
				Fk_consignatario nvarchar(15) NULL,
				Nombre_cliente nvarchar(100) NULL";
            this.db.ExecuteStoreCommand(st);

            // The new column references Personas.Codigo, the same table used for other person
            // links, so consignees are Personas rows; Nombre_cliente has no constraint.
            st = @"ALTER TABLE dbo.Cargas_descargas ADD CONSTRAINT
					FK_Cargas_descargas_Consignatarios FOREIGN KEY
					(
					Fk_consignatario
					) REFERENCES dbo.Personas
					(
					Codigo
					) ON UPDATE  NO ACTION 
					 ON DELETE  NO ACTION ";
            this.db.ExecuteStoreCommand(st);
        }

        [DateTime("05/08/2016")]
        public void Actualizacion_2016_08_05()
        {
            // This column is dropped again by the 08_08 step, which must therefore run after this
            // one.
            this.db.ExecuteStoreCommand("ALTER TABLE dbo.Alb_liq_lin ADD Cantidad_neta_corregida Decimal(15,2) NULL");
        }

        [DateTime("06/08/2016")]
        public void Actualizacion_2016_08_06()
        {
            this.db.ExecuteStoreCommand("ALTER TABLE dbo.Cargas_descargas ADD Nombre_consignatario nvarchar(100) NULL");
        }

        [DateTime("07/08/2016")]
        public void Actualizacion_2016_08_07()
        {
            this.db.ExecuteStoreCommand("ALTER TABLE dbo.Alb_liq_lin ADD Cantidad_bruta_corregida Decimal(15,2) NULL");
        }

        [DateTime("08/08/2016")]
        public void Actualizacion_2016_08_08()
        {
            // Reorders the quantity columns in three phases: drop the originals from
            // Alb_liq_lin_part, drop the corrected columns that the 08_05 and 08_07 steps put on
            // Alb_liq_lin, then recreate those corrected columns on Alb_liq_lin_part. Nothing
            // copies data across, so values stored in any dropped column are discarded and the new
            // columns start as NULL. If either earlier step has not run, the matching DROP COLUMN
            // fails and the later statements do not execute.
            this.db.ExecuteStoreCommand("ALTER TABLE dbo.Alb_liq_lin_part DROP COLUMN Cantidad_bruta_original");
            this.db.ExecuteStoreCommand("ALTER TABLE dbo.Alb_liq_lin_part DROP COLUMN Cantidad_neta_original");
            this.db.ExecuteStoreCommand("ALTER TABLE dbo.Alb_liq_lin DROP COLUMN Cantidad_bruta_corregida");
            this.db.ExecuteStoreCommand("ALTER TABLE dbo.Alb_liq_lin DROP COLUMN Cantidad_neta_corregida");
            this.db.ExecuteStoreCommand("ALTER TABLE dbo.Alb_liq_lin_part ADD Cantidad_bruta_corregida Decimal(15,2) NULL");
            this.db.ExecuteStoreCommand("ALTER TABLE dbo.Alb_liq_lin_part ADD Cantidad_neta_corregida Decimal(15,2) NULL");
        }

        [DateTime("09/08/2016")]
        public void Actualizacion_2016_08_09()
        {
            // Unlike most statements here, the table name has no dbo prefix, so SQL Server
            // resolves it through the connecting user's default schema.
            string st = @"ALTER TABLE Inventario_linea
                ADD Precio decimal (15,6) NULL";
            this.db.ExecuteStoreCommand(st);
        }

        [DateTime("10/08/2016")]
        public void Actualizacion_2016_08_10()
        {
            string st = @"ALTER TABLE Op_operaciones
                ADD Fecha_cerrada Datetime NULL";
            this.db.ExecuteStoreCommand(st);
        }

        [DateTime("11/08/2016")]
        public void Actualizacion_2016_08_11_1()
        {
            // The same two columns go onto seven line tables, four on the sales side and three on
            // the purchase side. decimal(15,6) keeps 9 integer digits and 6 decimals, for example
            // 123456789.123456. A failure on one table leaves the earlier tables changed, and
            // rerunning fails at the first table that already has the columns.
            string st = @"ALTER TABLE Pres_venta_lineas ADD Precio_tarifa Decimal(15,6) NULL,Precio_con_dtos_linea Decimal(15,6) NULL";
            this.db.ExecuteStoreCommand(st);

            st = @"ALTER TABLE Ped_venta_lineas ADD Precio_tarifa Decimal(15,6) NULL,Precio_con_dtos_linea Decimal(15,6) NULL";
            this.db.ExecuteStoreCommand(st);

            st = @"ALTER TABLE Alb_venta_lineas ADD Precio_tarifa Decimal(15,6) NULL,Precio_con_dtos_linea Decimal(15,6) NULL";
            this.db.ExecuteStoreCommand(st);

            st = @"ALTER TABLE Facturas_venta_lineas ADD Precio_tarifa Decimal(15,6) NULL,Precio_con_dtos_linea Decimal(15,6) NULL";
            this.db.ExecuteStoreCommand(st);

            st = @"ALTER TABLE Ped_compra_lineas ADD Precio_tarifa Decimal(15,6) NULL,Precio_con_dtos_linea Decimal(15,6) NULL";
            this.db.ExecuteStoreCommand(st);

            st = @"ALTER TABLE Alb_compra_lineas ADD Precio_tarifa Decimal(15,6) NULL,Precio_con_dtos_linea Decimal(15,6) NULL";
            this.db.ExecuteStoreCommand(st);

            st = @"ALTER TABLE Fac_compra_lineas ADD Precio_tarifa Decimal(15,6) NULL,Precio_con_dtos_linea Decimal(15,6) NULL";
            this.db.ExecuteStoreCommand(st);
        }

        [DateTime("12/08/2016")]
        public void Actualizacion_2016_08_12_1()
        {
            // nvarchar(100) matches the width of rpt_facturas_simplificadas added to Parametros by
            // the 07_25 step.
            string st = @"ALTER TABLE Parametros ADD  rpt_pedidos_venta_cliente nvarchar(100) NULL";
            this.db.ExecuteStoreCommand(st);
        }
    }
}
