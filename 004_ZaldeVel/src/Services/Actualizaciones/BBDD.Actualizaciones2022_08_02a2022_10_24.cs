/*
 * Applies a dated series of SQL Server schema and data changes by sending raw T-SQL through
 * db.ExecuteStoreCommand, with one public method per date, each tagged with a FechaActualizacion
 * attribute whose day/month/year string matches the date in the method name. Every method works
 * only through the shared db context, and just Actualizacion_2022_10_10 touches its state, raising
 * db.CommandTimeout for two commands and then setting it back. Several methods depend on earlier
 * ones having run: Actualizacion_2022_08_19 drops a column added in Actualizacion_2022_08_17,
 * Actualizacion_2022_08_23 puts a foreign key on a column from Actualizacion_2022_08_22, and
 * Actualizacion_2022_09_06 indexes columns from Actualizacion_2022_09_02. Most statements are
 * unguarded ADD, DROP or CREATE commands that raise an error when repeated; only
 * Actualizacion_2022_08_15 and the drop in Actualizacion_2022_09_16 test sys.columns first. Some
 * methods have empty bodies and send nothing to the database.
 */
using System.Transactions;

namespace ZaldeVel.Services.Actualizaciones
{
    public partial class BBDD
    {

        [FechaActualizacion("02/08/2022")]
        public void Actualizacion_2022_08_02()
        {
            // ExecuteStoreCommand passes the text to the database as written. A plain ADD with no
            // existence test raises an error if the column is already present, so, like most
            // methods here, this one succeeds only once per database.
            db.ExecuteStoreCommand(
                "ALTER TABLE dbo.Expediente_no_conformidad_accion_correctora ADD Fecha_validacion datetime NULL"
            );
        }

        [FechaActualizacion("03/08/2022")]
        public void Actualizacion_2022_08_03()
        {
        }

        [FechaActualizacion("04/08/2022")]
        public void Actualizacion_2022_08_04()
        {
            // Origen_creacion is tinyint, which holds 0 to 255. No default is given, so rows that
            // existed before this change read NULL.
            db.ExecuteStoreCommand(
                "ALTER TABLE dbo.Alb_venta ADD Origen_creacion tinyint NULL"
            );
        }

        [FechaActualizacion("05/08/2022")]
        public void Actualizacion_2022_08_05()
        {
            // This is a nullable BIT with no default, so existing Alb_liq_lin rows hold NULL
            // rather than 0 until something sets them.
            db.ExecuteStoreCommand(
                "ALTER TABLE dbo.Alb_liq_lin ADD Km0 BIT NULL"
            );
        }

        [FechaActualizacion("06/08/2022")]
        public void Actualizacion_2022_08_06()
        {
            // Articulos gets a Km0 column with the same name and type as the one added to
            // Alb_liq_lin in the previous method.
            db.ExecuteStoreCommand(
                "ALTER TABLE dbo.Articulos ADD Km0 BIT NULL"
            );
        }

        [FechaActualizacion("07/08/2022")]
        public void Actualizacion_2022_08_07()
        {
            // The \t inside this regular (non-verbatim) string literal is a tab character, which
            // T-SQL accepts as whitespace between ADD and the column name.
            db.ExecuteStoreCommand(
                "ALTER TABLE dbo.Copages_lineas ADD\tLote_ref_salida nvarchar(20) NULL"
            );
            // This is a second, separate command against a different table from the one above.
            db.ExecuteStoreCommand(
                 "ALTER TABLE dbo.Articulos ADD\tDesglose_salida_copage_con_entrada BIT NULL"
            );
        }

        [FechaActualizacion("08/08/2022")]
        public void Actualizacion_2022_08_08()
        {
            // The \t is again a tab that T-SQL reads as plain whitespace. The new column is a
            // 20-character nvarchar on Parametros.
            db.ExecuteStoreCommand(
                 "ALTER TABLE dbo.Parametros ADD\tFk_cc_desc_ventas_h_oper_monedero nvarchar(20) NULL"
            );
        }

        [FechaActualizacion("09/08/2022")]
        public void Actualizacion_2022_08_09()
        {
            // decimal(15,6) keeps 15 digits in total with 6 after the point, so the largest
            // magnitude it can store is 999999999.999999.
            db.ExecuteStoreCommand(
                 @"ALTER TABLE dbo.Lotes_variedades ADD Cantidad decimal(15,6) NULL"
            );
        }

        [FechaActualizacion("10/08/2022")]
        public void Actualizacion_2022_08_10()
        {
            // nvarchar(MAX) lifts the 4000-character limit of sized nvarchar columns.
            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Expediente ADD Notas_cierre nvarchar(MAX) NULL"
            );

            // Changing to nvarchar(max) only widens the column, so existing values still fit.
            // Writing NULL explicitly keeps the column nullable, because ALTER COLUMN otherwise
            // falls back to the session's null default.
            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Expediente_accion_respuesta ALTER COLUMN Evidencia nvarchar(max) NULL"
            );

            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Expediente_accion_respuesta ALTER COLUMN No_conformidad nvarchar(max) NULL"
            );

            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Expediente_accion_respuesta ALTER COLUMN Notas_auditor nvarchar(max) NULL"
            );
        }

        [FechaActualizacion("11/08/2022")]
        public void Actualizacion_2022_08_11()
        {
            // This is a nullable bit on Formas_de_pago, and existing payment methods read NULL.
            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Formas_de_pago ADD Otros_movs_no_caja bit NULL"
            );
        }

        [FechaActualizacion("12/08/2022")]
        public void Actualizacion_2022_08_12()
        {
            // Email allows up to 100 characters and stays NULL for existing users.
            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Users ADD Email nvarchar(100) NULL"
            );
        }

        [FechaActualizacion("13/08/2022")]
        public void Actualizacion_2022_08_13()
        {
        }

        [FechaActualizacion("14/08/2022")]
        public void Actualizacion_2022_08_14()
        {
            // SQL Server refuses this ALTER COLUMN with a truncation error if any stored Precintos
            // value is longer than 100 characters, so existing data must already fit.
            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Facturas_venta ALTER COLUMN Precintos nvarchar(100) NULL"
            );
        }

        [FechaActualizacion("15/08/2022")]
        public void Actualizacion_2022_08_15()
        {
            // Each ADD sits inside its own IF NOT EXISTS check on sys.columns, so the batch also
            // runs against a database that already has one or both columns. For example, if
            // Desc_SAP exists but SAP does not, only SAP is added.
            db.ExecuteStoreCommand(
                @"IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('dbo.Articulos') AND name = 'Desc_SAP')
                                    BEGIN
                                        ALTER TABLE dbo.Articulos ADD Desc_SAP NVARCHAR(40) NULL;
                                    END
                                    ;

                                    IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('dbo.Articulos') AND name = 'SAP')
                                    BEGIN
                                        ALTER TABLE dbo.Articulos ADD SAP BIT NULL;
                                    END"
            );
        }

        [FechaActualizacion("16/08/2022")]
        public void Actualizacion_2022_08_16()
        {
            // This is a nullable flag on Articulos with no default, so existing articles read
            // NULL.
            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Articulos ADD Obligatorio_lote_ref_salida_copage BIT NULL"
            );
        }

        [FechaActualizacion("17/08/2022")]
        public void Actualizacion_2022_08_17()
        {
            // Both columns are added in one ALTER TABLE. Actualizacion_2022_08_19 drops
            // Segundos_lectura_archivo again, so that later method needs this one to have run
            // first.
            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Maquinas ADD Path_archivo nvarchar(MAX) NULL, Segundos_lectura_archivo int NULL"
            );
        }

        [FechaActualizacion("18/08/2022")]
        public void Actualizacion_2022_08_18()
        {
            // decimal(20,6) leaves 14 digits before the point. The three amount columns are added
            // as three separate commands on Cierres_caja.
            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Cierres_caja ADD Importe_total_no_efectivo decimal(20,6) NULL"
            );

            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Cierres_caja ADD Importe_total_cierre decimal(20,6) NULL"
            );

            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Cierres_caja ADD Importe_efectivo_sin_saldo_inicial decimal(20,6) NULL"
            );
        }

        [FechaActualizacion("19/08/2022")]
        public void Actualizacion_2022_08_19()
        {
            // This drop needs the column added by Actualizacion_2022_08_17. After both methods,
            // Maquinas keeps only Path_archivo from that pair, and any stored seconds values are
            // lost.
            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Maquinas DROP COLUMN Segundos_lectura_archivo"
            );
        }

        [FechaActualizacion("20/08/2022")]
        public void Actualizacion_2022_08_20()
        {
            // decimal(5, 2) holds up to 999.99, smallint ranges from -32768 to 32767, and tinyint
            // from 0 to 255. All three columns go on Secciones in a single statement.
            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Secciones ADD Porcent_vitalis decimal(5, 2) NULL, Multiplo_vitalis smallint NULL, Tipo_vitalis tinyint NULL"
            );

            // Alb_liq_lin gets only Porcent_vitalis here. Multiplo_vitalis follows in the next
            // method, and Tipo_vitalis is never added to this table in this file.
            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Alb_liq_lin ADD Porcent_vitalis decimal(5, 2) NULL"
            );
        }

        [FechaActualizacion("21/08/2022")]
        public void Actualizacion_2022_08_21()
        {
            // This completes the second vitalis column on Alb_liq_lin, using the same smallint
            // type as on Secciones.
            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Alb_liq_lin ADD Multiplo_vitalis smallint NULL"
            );
        }

        [FechaActualizacion("22/08/2022")]
        public void Actualizacion_2022_08_22()
        {
            // Fk_persona is the column that Actualizacion_2022_08_23 turns into a foreign key to
            // Personas, so that method depends on this one.
            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Docs_firmar ADD Fk_persona nvarchar(15) NULL, Socios bit NULL, No_socios bit NULL"
            );
        }

        [FechaActualizacion("23/08/2022")]
        public void Actualizacion_2022_08_23()
        {
            // SQL Server checks existing rows when adding the constraint. Rows whose Fk_persona is
            // NULL never fail the check, but any non-NULL value must already exist in
            // Personas.Codigo or the ALTER fails. NO ACTION then blocks changing or deleting a
            // Personas.Codigo that is still referenced.
            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Docs_firmar 
                                    ADD CONSTRAINT FK_Docs_firmar_Personas 
                                    FOREIGN KEY (Fk_persona) 
                                    REFERENCES dbo.Personas (Codigo)
                                    ON UPDATE NO ACTION 
	                                ON DELETE NO ACTION"
            );
        }

        [FechaActualizacion("24/08/2022")]
        public void Actualizacion_2022_08_24()
        {
        }

        [FechaActualizacion("25/08/2022")]
        public void Actualizacion_2022_08_25()
        {
            // The primary key is composite and NONCLUSTERED, and no other index is created here,
            // so the table is stored as a heap. Including comptador lets several rows share the
            // same Productor, poligon and parcela. CREATE TABLE fails if the table already exists.
            db.ExecuteStoreCommand(
                @"CREATE TABLE [dbo].[Fincas_etiquetas_pol_par_aux](
	                                    [Productor] [nvarchar] (15) NOT NULL,
	                                    [poligon] [nvarchar](10) NOT NULL,
	                                    [parcela] [nvarchar](10) NOT NULL,
	                                    [comptador] [int] NOT NULL,
	                                    [municipi] [nvarchar](100) NULL,
	                                    [paratge] [nvarchar](100) NULL,
	                                    [finca1] [nvarchar](100) NULL,
	                                    [finca2] [nvarchar](100) NULL,
	                                    [finca3] [nvarchar](100) NULL,
	                                    [finca4] [nvarchar](100) NULL,
	                                    [finca5] [nvarchar](100) NULL,
	                                    [finca6] [nvarchar](100) NULL,
	                                    [finca7] [nvarchar](100) NULL,
	                                    [finca8] [nvarchar](100) NULL,
	                                    [finca9] [nvarchar](100) NULL,
	                                    [finca10] [nvarchar](100) NULL,
	                                    [finca11] [nvarchar](100) NULL,
	                                    [finca12] [nvarchar](100) NULL,
                                     CONSTRAINT [PK_Fincas_etiquetas_pol_par_aux] PRIMARY KEY NONCLUSTERED 
                                    (
	                                    [Productor] ASC,
	                                    [poligon] ASC,
	                                    [parcela] ASC,
	                                    [comptador] ASC
                                    ) WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                                    ) ON [PRIMARY]"
            );
        }

        [FechaActualizacion("26/08/2022")]
        public void Actualizacion_2022_08_26()
        {
            // This first removes the space after every comma in descriptions that contain ', ', so
            // 'A, B, C' becomes 'A,B,C'. Because it runs first, the fixed lists written below for
            // single codes follow the same comma-without-space form. The FROM names the same
            // table, so this acts as a plain single-table update.
            db.ExecuteStoreCommand(
                 @"UPDATE Denom_origen_variedad SET Descripcion=REPLACE(Descripcion, ', ', ',') FROM Denom_origen_variedad WHERE Descripcion LIKE '%, %'"
            );

            // The whole description for this code is overwritten, so earlier text is lost. If no
            // row has this Codigo, nothing changes and no error is raised.
            db.ExecuteStoreCommand(
                 @"UPDATE Denom_origen_variedad SET Descripcion='Moscatell de gra petit,Moscatell de gra menut,Muscat de Frontignan' FROM Denom_origen_variedad WHERE Codigo='MFB'"
            );

            db.ExecuteStoreCommand(
                 @"UPDATE Denom_origen_variedad SET Descripcion='Moscatell de Alexandria,Moscatell de Màlaga,Moscatell Romà' FROM Denom_origen_variedad WHERE Codigo='MJB'"
            );

            db.ExecuteStoreCommand(
                 @"UPDATE Denom_origen_variedad SET Descripcion='Sumoll blanc,Exquitsagos,Merseguera' FROM Denom_origen_variedad WHERE Codigo='SUB'"
            );
        }

        [FechaActualizacion("27/08/2022")]
        public void Actualizacion_2022_08_27()
        {
            // This follows the same pattern for one more code: a full overwrite in
            // comma-without-space form, with no effect if the code is missing.
            db.ExecuteStoreCommand(
                 @"UPDATE Denom_origen_variedad SET Descripcion='Malvasia de Sitges,Malvasia grossa,Malvasia aromàtica' FROM Denom_origen_variedad WHERE Codigo='MSB'"
            );
        }

        [FechaActualizacion("28/08/2022")]
        public void Actualizacion_2022_08_28()
        {
            // This is again a single-code overwrite. Descriptions of other codes are left as the
            // normalisation above made them.
            db.ExecuteStoreCommand(
                 @"UPDATE Denom_origen_variedad SET Descripcion='Subirat Parent,Alarije,Malvasia riojana' FROM Denom_origen_variedad WHERE Codigo='SPB'"
            );
        }

        [FechaActualizacion("29/08/2022")]
        public void Actualizacion_2022_08_29()
        {
            // This column, and its twin on Alb_venta, is dropped again by
            // Actualizacion_2022_08_30.
            db.ExecuteStoreCommand(
                 @"ALTER TABLE Alb_liq ADD Id_Alb_liq_gen_alb_salida  nvarchar(50) NULL " 
            );

            db.ExecuteStoreCommand(
                 @"ALTER TABLE Alb_venta ADD Id_Alb_liq_gen_alb_salida  nvarchar(50) NULL " 
            );
        }

        [FechaActualizacion("30/08/2022")]
        public void Actualizacion_2022_08_30()
        {
            // The drops need the columns added by Actualizacion_2022_08_29, and any values stored
            // in them are discarded. The net effect of the two methods is a single new column on
            // Liquidaciones.
            db.ExecuteStoreCommand(
                 @"ALTER TABLE Alb_liq DROP COLUMN Id_Alb_liq_gen_alb_salida " 
            );

            db.ExecuteStoreCommand(
                 @"ALTER TABLE Alb_venta DROP COLUMN Id_Alb_liq_gen_alb_salida  " 
            );

            db.ExecuteStoreCommand(
                 @"ALTER TABLE Liquidaciones ADD Id_liq_gen_alb_salida  nvarchar(50) NULL " 
            );
        }

        [FechaActualizacion("31/08/2022")]
        public void Actualizacion_2022_08_31()
        {
            // This is a nullable bit on Series_copages, and existing series read NULL.
            db.ExecuteStoreCommand(
                @"ALTER TABLE Series_copages ADD Incluir_en_entradas_primeras bit NULL"
            );
        }

        [FechaActualizacion("01/09/2022")]
        public void Actualizacion_2022_09_01()
        {
        }

        [FechaActualizacion("02/09/2022")]
        public void Actualizacion_2022_09_02()
        {
            // bigint allows label numbers beyond the int range. Actualizacion_2022_09_06 puts both
            // columns into a unique index.
            db.ExecuteStoreCommand(
                 @"ALTER TABLE Lotes_variedades ADD Num_eti_desde bigint NULL, Num_eti_hasta bigint NULL"
            );
        }

        [FechaActualizacion("03/09/2022")]
        public void Actualizacion_2022_09_03()
        {
        }

        [FechaActualizacion("04/09/2022")]
        public void Actualizacion_2022_09_04()
        {
            // SQL Server cannot change a foreign key's delete rule in place, so the batch drops
            // the constraint and recreates it under the same name. The DROP errors if the
            // constraint is missing. With ON DELETE CASCADE, deleting an Activos row now also
            // deletes its Activos_amort_cotiz rows.
            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Activos_amort_cotiz
	                                DROP CONSTRAINT FK_Activos_amort_cotiz_Activos;
                                    ALTER TABLE dbo.Activos_amort_cotiz ADD CONSTRAINT
	                                FK_Activos_amort_cotiz_Activos FOREIGN KEY
	                                (
	                                Fk_activo
	                                ) REFERENCES dbo.Activos
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  CASCADE ;"
            );
        }

        [FechaActualizacion("06/09/2022")]
        public void Actualizacion_2022_09_06()
        {
            // The old index is dropped first because the new one reuses its name. The unique index
            // now spans four columns, and creating it fails if existing rows repeat a combination.
            // SQL Server treats NULLs as equal in a unique index, so two rows with the same
            // Fk_id_lote and Fk_articulo and both label ranges NULL collide.
            db.ExecuteStoreCommand(
                     @"DROP INDEX IX_Lotes_variedades ON dbo.Lotes_variedades
                                    ;
                                    CREATE UNIQUE NONCLUSTERED INDEX IX_Lotes_variedades ON dbo.Lotes_variedades
	                                    (
	                                    Fk_id_lote,
	                                    Fk_articulo,
	                                    Num_eti_desde,
	                                    Num_eti_hasta
	                                    ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]"
            );
        }

        [FechaActualizacion("07/09/2022")]
        public void Actualizacion_2022_09_07()
        {
        }

        [FechaActualizacion("11/09/2022")]
        public void Actualizacion_2022_09_11()
        {
        }

        [FechaActualizacion("12/09/2022")]
        public void Actualizacion_2022_09_12()
        {
            // This is a nullable bit on Articulos with no default.
            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Articulos ADD No_intercompany bit NULL"
            );
        }

        [FechaActualizacion("13/09/2022")]
        public void Actualizacion_2022_09_13()
        {
            // nvarchar(3000) stays under the 4000-character limit of a sized nvarchar.
            db.ExecuteStoreCommand(
                    @"ALTER TABLE dbo.Personas ADD Notas_albaranes_facturas nvarchar(3000) NULL"
            );
        }

        [FechaActualizacion("16/09/2022")]
        public void Actualizacion_2022_09_16()
        {
            // The IF EXISTS test on sys.columns drops the column only when it is present, so this
            // step works both on databases that have an older Tipo_precio_sobre_cantidad_liq and
            // on those that lack it.
            db.ExecuteStoreCommand(
                    @"IF EXISTS(SELECT* FROM sys.columns
                                       WHERE Name = N'Tipo_precio_sobre_cantidad_liq'
                                       AND Object_ID = Object_ID(N'dbo.Articulos'))
                                ALTER TABLE dbo.Articulos
                                DROP COLUMN Tipo_precio_sobre_cantidad_liq"
            );

            // A NOT NULL column can be added to a table that already has rows only because a
            // default is supplied, so every existing article gets 0. The default constraint has a
            // fixed name, and SQL Server requires that constraint to be dropped before the column
            // itself can be dropped.
            db.ExecuteStoreCommand(
                    @"ALTER TABLE dbo.Articulos ADD Tipo_precio_sobre_cantidad_liq tinyint NOT NULL CONSTRAINT DF_Tipo_precio_sobre_cantidad_liq DEFAULT(0)"
            );
        }

        [FechaActualizacion("17/09/2022")]
        public void Actualizacion_2022_09_17()
        {
            // Liquidaciones_lineas gets a nullable tinyint with no default, unlike the NOT NULL
            // column on Articulos above.
            db.ExecuteStoreCommand(
                    @"ALTER TABLE dbo.Liquidaciones_lineas ADD Tipo_precio_liq tinyint NULL"
            );
        }

        [FechaActualizacion("18/09/2022")]
        public void Actualizacion_2022_09_18()
        {
            // This is a nullable bit on Formas_de_pago, and existing rows read NULL.
            db.ExecuteStoreCommand(
                    @"ALTER TABLE dbo.Formas_de_pago ADD Tpv_albaran_factura_defecto bit NULL"
            );
        }

        [FechaActualizacion("19/09/2022")]
        public void Actualizacion_2022_09_19()
        {
            // The two columns are added together, and both stay NULL on existing invoices.
            db.ExecuteStoreCommand(
                    @"ALTER TABLE dbo.Facturas_venta ADD Pendiente_firma_web bit NULL, Fecha_firma_web datetime NULL"
            );
        }

        [FechaActualizacion("20/09/2022")]
        public void Actualizacion_2022_09_20()
        {
            // Fecha_registro starts NULL everywhere and is filled by Actualizacion_2022_09_21.
            db.ExecuteStoreCommand(
                     @"ALTER TABLE dbo.Fac_compra ADD Fecha_registro datetime NULL"
            );
        }

        [FechaActualizacion("21/09/2022")]
        public void Actualizacion_2022_09_21()
        {
            // The order is required: Fecha_operacion is copied before it is cleared below. For
            // example, a row with Fecha_operacion D and Fecha_registro NULL ends with
            // Fecha_registro D and Fecha_operacion NULL. A row that already had a Fecha_registro
            // keeps it.
            db.ExecuteStoreCommand(
                     @"UPDATE dbo.Fac_compra SET Fecha_registro=Fecha_operacion WHERE Fecha_registro IS NULL"
            );

            // There is no WHERE clause, so Fecha_operacion becomes NULL on every row, including
            // rows whose Fecha_registro was already set.
            db.ExecuteStoreCommand(
                     @"UPDATE dbo.Fac_compra SET Fecha_operacion=NULL"
            );
        }

        [FechaActualizacion("22/09/2022")]
        public void Actualizacion_2022_09_22()
        {
            // The ADD runs as its own command because SQL Server compiles a whole batch before
            // running it, so an UPDATE naming a column added in the same batch would fail.
            db.ExecuteStoreCommand(
                     @"ALTER TABLE dbo.Liquidaciones ADD Fecha_registro datetime NULL"
            );

            // This copies each operation date into the new column only where no registration date
            // exists yet, which must happen before the clearing step below.
            db.ExecuteStoreCommand(
                     @"UPDATE dbo.Liquidaciones SET Fecha_registro=Fecha_operacion WHERE Fecha_registro IS NULL"
            );

            // This clears Fecha_operacion on every Liquidaciones row, the same pattern as for
            // Fac_compra above.
            db.ExecuteStoreCommand(
                     @"UPDATE dbo.Liquidaciones SET Fecha_operacion=NULL"
            );

        }

        [FechaActualizacion("23/09/2022")]
        public void Actualizacion_2022_09_23()
        {
            // decimal(5,2) holds values up to 999.99.
            db.ExecuteStoreCommand(
                     @"ALTER TABLE dbo.Ps_calidad ADD Factor_conv_150_160_170 decimal(5,2) NULL"
            );
        }

        [FechaActualizacion("24/09/2022")]
        public void Actualizacion_2022_09_24()
        {
            // Every Documentacion row linked from FT_articulo_foto is moved to Fk_tipo_documento
            // 2. Rows with a NULL Fk_tipo_documento are skipped, because NULL <> 2 is not true in
            // SQL.
            db.ExecuteStoreCommand(
                     @"UPDATE Documentacion SET Documentacion.Fk_tipo_documento=2
                                            FROM FT_articulo_foto
                                            INNER JOIN Documentacion 
                                            ON FT_articulo_foto.Fk_documentacion = Documentacion.Codigo
                                            WHERE Documentacion.Fk_tipo_documento <> 2"
            );

            // This runs after the statement above, so a Documentacion row linked from both tables
            // ends with type 9.
            db.ExecuteStoreCommand(
                     @"UPDATE Documentacion SET Documentacion.Fk_tipo_documento=9
                                            FROM FT_articulo_foto_NP
                                            INNER JOIN Documentacion 
                                            ON FT_articulo_foto_NP.Fk_documentacion = Documentacion.Codigo
                                            WHERE Documentacion.Fk_tipo_documento <> 9"
            );
        }

        [FechaActualizacion("25/09/2022")]
        public void Actualizacion_2022_09_25()
        {
            // nvarchar(2) stores at most two characters.
            db.ExecuteStoreCommand(
                    @"ALTER TABLE dbo.Ps_calidad ADD Codigo_plantilla_precios_persona nvarchar(2) NULL"
            );
        }

        [FechaActualizacion("26/09/2022")]
        public void Actualizacion_2022_09_26()
        {
            // decimal(15,2) keeps two decimal places and up to 13 digits before the point.
            db.ExecuteStoreCommand(
                     @"ALTER TABLE dbo.Ps_calidad_lineas ADD Importe decimal(15,2) NULL"
            );
        }

        [FechaActualizacion("27/09/2022")]
        public void Actualizacion_2022_09_27()
        {
            // The new column is NULL on every existing row, so adding the foreign key to
            // Articulos.Codigo finds nothing to reject. With NO ACTION, an article still
            // referenced here cannot be deleted or have its Codigo changed.
            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Ps_calidad ADD
	                                    Fk_articulo_escandallo nvarchar(15) NULL
                                    ;
                                    ALTER TABLE dbo.Ps_calidad ADD CONSTRAINT
	                                    FK_Ps_calidad_ArticulosEscandallo FOREIGN KEY
	                                    (
	                                    Fk_articulo_escandallo
	                                    ) REFERENCES dbo.Articulos
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION "
            );

            // This is a nullable nvarchar(30) on Ps_calidad_albs.
            db.ExecuteStoreCommand(
                 @"ALTER TABLE dbo.Ps_calidad_albs ADD Copage nvarchar(30) NULL"
            );
        }

        [FechaActualizacion("28/09/2022")]
        public void Actualizacion_2022_09_28()
        {
        }

        [FechaActualizacion("29/09/2022")]
        public void Actualizacion_2022_09_29()
        {
            // Both date columns are added in their own command, so the UPDATE below compiles
            // against the new schema.
            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Denom_origen_acciones ADD
	                                        Fecha_inicio datetime NULL,
	                                        Fecha_fin datetime NULL"
            );

            // Style 103 reads the literal as day/month/year. There is no WHERE clause, so every
            // row gets the same Fecha_inicio, and Fecha_fin stays NULL.
            db.ExecuteStoreCommand(
                @"UPDATE Denom_origen_acciones SET Fecha_inicio = convert(datetime, '01/01/2001 00:00:00', 103)"
            );
        }

        [FechaActualizacion("30/09/2022")]
        public void Actualizacion_2022_09_30()
        {
            // The \t is a tab, which T-SQL treats as whitespace after ADD.
            db.ExecuteStoreCommand(
                "ALTER TABLE dbo.Op ADD\tObservaciones_op nvarchar(500) NULL"
            );
        }

        [FechaActualizacion("01/10/2022")]
        public void Actualizacion_2022_10_01()
        {
            // This adds the same pair of columns, with the same types, that
            // Actualizacion_2022_09_19 added to Facturas_venta.
            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Alb_venta ADD Pendiente_firma_web bit NULL, Fecha_firma_web datetime NULL"
            );
        }

        [FechaActualizacion("02/10/2022")]
        public void Actualizacion_2022_10_02()
        {
            // This is a nullable bit on Parametros with no default.
            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Parametros ADD Netos_cereales_br_menos_hum bit NULL"
            );
        }

        [FechaActualizacion("03/10/2022")]
        public void Actualizacion_2022_10_03()
        {
        }

        [FechaActualizacion("04/10/2022")]
        public void Actualizacion_2022_10_04()
        {
        }


        [FechaActualizacion("05/10/2022")]
        public void Actualizacion_2022_10_05()
        {
        }

        [FechaActualizacion("06/10/2022")]
        public void Actualizacion_2022_10_06()
        {
            // Each of the six changes is a separate command. The two series tables get the same
            // flag, and the matching document tables get a datetime.
            db.ExecuteStoreCommand(
                    @"ALTER TABLE dbo.Series_albaranes_venta ADD No_exp_anawin bit NULL"
            );

            db.ExecuteStoreCommand(
                    @"ALTER TABLE dbo.Series_facturas_venta_simpl ADD No_exp_anawin bit NULL"
            );

            db.ExecuteStoreCommand(
                    @"ALTER TABLE dbo.Alb_venta ADD Fecha_exp_anawin datetime NULL"
            );

            db.ExecuteStoreCommand(
                    @"ALTER TABLE dbo.Facturas_simpl_cabecera ADD Fecha_exp_anawin datetime NULL"
            );

            db.ExecuteStoreCommand(
                    @"ALTER TABLE dbo.Articulos ADD Porcent_nitrogeno decimal(5, 2) NULL"
            );

            // These two nvarchar(50) columns on Parametros start NULL.
            db.ExecuteStoreCommand(
                    @"ALTER TABLE dbo.Parametros ADD Us_anawin nvarchar(50) NULL, Pw_anawin nvarchar(50) NULL"
            );
        }

        [FechaActualizacion("07/10/2022")]
        public void Actualizacion_2022_10_07()
        {
        }

        [FechaActualizacion("08/10/2022")]
        public void Actualizacion_2022_10_08()
        {
            // nvarchar(500) allows up to 500 characters per line.
            db.ExecuteStoreCommand(
                    @"ALTER TABLE dbo.Copages_lineas ADD Observaciones_mov nvarchar(500) NULL"
            );
        }


        [FechaActualizacion("09/10/2022")]
        public void Actualizacion_2022_10_09()
        {
        }


        [FechaActualizacion("10/10/2022")]
        public void Actualizacion_2022_10_10()
        {
            // The current timeout is kept so it can be restored after the two long-running
            // commands.
            var timeOut=db.CommandTimeout;
            // CommandTimeout is measured in seconds, so 300 allows five minutes per command.
            // Adding a NOT NULL column with DEFAULT NEWID() writes a new GUID into every existing
            // row, and building the index reads the whole table, so both take longer as the row
            // count grows.
            db.CommandTimeout=300;
            db.ExecuteStoreCommand(
                    @"ALTER TABLE dbo.Facturas_simpl_cabecera ADD Id uniqueidentifier NOT NULL CONSTRAINT DF_Facturas_simpl_cabecera_Id DEFAULT NEWID()"
            );

            // The unique index can be built because NEWID gives each existing row its own value.
            db.ExecuteStoreCommand(
                    @"CREATE UNIQUE NONCLUSTERED INDEX IX_Facturas_simpl_cabecera ON dbo.Facturas_simpl_cabecera (Id) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]"
            );
            // This puts back the value saved before the two commands, so later commands on db use
            // their previous timeout.
            db.CommandTimeout = timeOut;
        }

        [FechaActualizacion("11/10/2022")]
        public void Actualizacion_2022_10_11()
        {
        }

        [FechaActualizacion("12/10/2022")]
        public void Actualizacion_2022_10_12()
        {
            // This widens or narrows Usuario_creacion to 30 characters. If any stored value is
            // longer, SQL Server rejects the change with a truncation error.
            db.ExecuteStoreCommand(
                    @"ALTER TABLE dbo.Copages ALTER COLUMN Usuario_creacion nvarchar(30) NULL"
            );
        }


        [FechaActualizacion("13/10/2022")]
        public void Actualizacion_2022_10_13()
        {
        }

        [FechaActualizacion("14/10/2022")]
        public void Actualizacion_2022_10_14()
        {
        }


        [FechaActualizacion("15/10/2022")]
        public void Actualizacion_2022_10_15()
        {
        }

        [FechaActualizacion("16/10/2022")]
        public void Actualizacion_2022_10_16()
        {
            // Objeto and ObjetoJson are both dropped, which discards their contents on every
            // Auditoria row.
            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Auditoria DROP COLUMN Objeto"
            );

            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Auditoria DROP COLUMN ObjetoJson"
            );

            // ObjetoJson is re-added only after the drop above, because the name cannot exist
            // twice. The new column is NULL on all existing rows.
            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Auditoria ADD ObjetoJson nvarchar(MAX) NULL"
            );
        }

        [FechaActualizacion("17/10/2022")]
        public void Actualizacion_2022_10_17()
        {
            // This is a nullable bit on Impuestos, and existing taxes read NULL.
            db.ExecuteStoreCommand(
                    @"ALTER TABLE dbo.Impuestos ADD No_imprimir_en_documentos bit NULL"
            );
        }


        [FechaActualizacion("18/10/2022")]
        public void Actualizacion_2022_10_18()
        {
        }


        [FechaActualizacion("19/10/2022")]
        public void Actualizacion_2022_10_19()
        {
        }

        [FechaActualizacion("20/10/2022")]
        public void Actualizacion_2022_10_20()
        {
        }

        [FechaActualizacion("21/10/2022")]
        public void Actualizacion_2022_10_21()
        {
            // The three columns are added in one statement. The two quantities use decimal(15, 2),
            // and the percentage uses decimal(5, 2), which holds up to 999.99.
            db.ExecuteStoreCommand(
                    @"ALTER TABLE dbo.Ps_calidad_lineas ADD
	                                Cantidad_total_fc decimal(15, 2) NULL,
	                                Cantidad_fc decimal(15, 2) NULL,
	                                Porcentaje_fc decimal(5, 2) NULL"
            );
        }


        [FechaActualizacion("22/10/2022")]
        public void Actualizacion_2022_10_22()
        {
        }

        [FechaActualizacion("23/10/2022")]
        public void Actualizacion_2022_10_23()
        {
            // nvarchar(100) on Articulos starts NULL for every article.
            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Articulos ADD Unidades_venta nvarchar(100) NULL"
            );
        }

        [FechaActualizacion("24/10/2022")]
        public void Actualizacion_2022_10_24()
        {
            // The column must exist before the constraint below, so it is added in its own
            // command.
            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Ped_venta_previo_lineas ADD Fk_unidad smallint NULL"
            );

            // Existing lines have Fk_unidad NULL, so the check passes. After this, every non-NULL
            // Fk_unidad must match Unidades.Codigo, and NO ACTION blocks deleting or renumbering a
            // referenced unit.
            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Ped_venta_previo_lineas 
                                        ADD CONSTRAINT FK_Ped_venta_previo_lineas_Unidades 
                                        FOREIGN KEY (Fk_unidad) 
                                        REFERENCES dbo.Unidades(Codigo)
                                        ON UPDATE  NO ACTION
                                        ON DELETE  NO ACTION"
            );
        }
    }
}
