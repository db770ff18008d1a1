/*
 * Brings the SQL Server schema and some stored data forward one step per marked day, with each
 * step a public method tagged by a DateTime attribute that holds its day as day/month/year text.
 * Every method sends raw T-SQL through ExecuteStoreCommand on the shared db member and returns
 * nothing. Most steps add nullable columns, foreign keys, indexes or a support table, and a few
 * rewrite existing rows. Several steps depend on an earlier one, such as dropping, indexing or
 * constraining a column that an earlier method added, so they succeed only if run after it.
 */
using System;

namespace CalreNix
{
    public partial class BBDD
    {
        //Estos procesos deben ser siempre add-only, no hacer cambios en tablas
        //existentes, siempre crearemos tablas de soporte, o si queremos añadir un campo, clonar tablas, hacer los cambios
        //en los clones, hacer cambios sobre el programa original para añadir estos cambios, y eliminar los originales.
        //de esta forma nunca se produciran conflictos entre subidas de programas y actualizaciones de la BBDD

        //Formato de fecha, siempre usar el formato de hoy, se evalúan a ordenados por fecha
        [DateTime("02/08/2022")]
        public void Actualizacion_2022_08_02()
        {
            // This is a plain ADD with no existence check, so SQL Server raises an error if the
            // column is already there. Existing rows get NULL in the new column.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Expediente_no_conformidad_accion_correctora ADD Fecha_validacion datetime NULL");
        }

        /// <summary>
        /// The body is empty, so calling it changes nothing, but the method still holds its dated
        /// slot in the sequence.
        /// </summary>
        [DateTime("03/08/2022")]
        public void Actualizacion_2022_08_03()
        {
        }
        
        
        [DateTime("04/08/2022")]
        public void Actualizacion_2022_08_04()
        {
            // tinyint holds 0 to 255. The column is nullable, so rows that existed before this
            // step read NULL rather than any numeric origin.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_venta ADD Origen_creacion tinyint NULL");
        }

        [DateTime("05/08/2022")]
        public void Actualizacion_2022_08_05()
        {
            // The same Km0 name is added to Articulos in the next method, giving both the line
            // table and the article table a nullable flag of that name.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_liq_lin ADD Km0 BIT NULL");
        }


        [DateTime("06/08/2022")]
        public void Actualizacion_2022_08_06()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD Km0 BIT NULL");
        }

        [DateTime("07/08/2022")]
        public void Actualizacion_2022_08_07()
        {
            // The tab after ADD is only whitespace to SQL Server. Values longer than 20 characters
            // are rejected on insert or update.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Copages_lineas ADD	Lote_ref_salida nvarchar(20) NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD	Desglose_salida_copage_con_entrada BIT NULL");
        }

        [DateTime("08/08/2022")]
        public void Actualizacion_2022_08_08()
        {
            // This adds only a 20-character text column to Parametros, with no foreign key
            // constraint on the value it stores.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD	Fk_cc_desc_ventas_h_oper_monedero nvarchar(20) NULL");
        }

        [DateTime("09/08/2022")]
        public void Actualizacion_2022_08_09()
        {
            // decimal(15,6) keeps 9 digits before the point and 6 after, so the largest value is
            // 999999999.999999.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Lotes_variedades ADD Cantidad decimal(15,6) NULL");
        }

        [DateTime("10/08/2022")]
        public void Actualizacion_2022_08_10()
        {
            // The three ALTER COLUMN statements that follow widen existing text columns to
            // nvarchar(max). Stating NULL keeps each one nullable after the type change.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Expediente ADD Notas_cierre nvarchar(MAX) NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Expediente_accion_respuesta ALTER COLUMN Evidencia nvarchar(max) NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Expediente_accion_respuesta ALTER COLUMN No_conformidad nvarchar(max) NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Expediente_accion_respuesta ALTER COLUMN Notas_auditor nvarchar(max) NULL");
        }

        [DateTime("11/08/2022")]
        public void Actualizacion_2022_08_11()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Formas_de_pago ADD Otros_movs_no_caja bit NULL");
        }

        [DateTime("12/08/2022")]
        public void Actualizacion_2022_08_12()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Users ADD Email nvarchar(100) NULL");
        }

        [DateTime("13/08/2022")]
        public void Actualizacion_2022_08_13()
        {
        }

        [DateTime("14/08/2022")]
        public void Actualizacion_2022_08_14()
        {
            // ALTER COLUMN to nvarchar(100) fails with a truncation error, and keeps the data as
            // it was, if any stored Precintos value is longer than 100 characters.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Facturas_venta ALTER COLUMN Precintos nvarchar(100) NULL");
        }

        [DateTime("15/08/2022")]
        public void Actualizacion_2022_08_15()
        {
            // Unlike most steps, each column is checked in sys.columns before it is added. Running
            // this on a database that already has one or both columns skips just those, and one
            // column can be added while the other already exists.
            db.ExecuteStoreCommand(@"IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('dbo.Articulos') AND name = 'Desc_SAP')
                                    BEGIN
                                        ALTER TABLE dbo.Articulos ADD Desc_SAP NVARCHAR(40) NULL;
                                    END
                                    ;

                                    IF NOT EXISTS (SELECT * FROM sys.columns WHERE object_id = OBJECT_ID('dbo.Articulos') AND name = 'SAP')
                                    BEGIN
                                        ALTER TABLE dbo.Articulos ADD SAP BIT NULL;
                                    END");
        }

        [DateTime("16/08/2022")]
        public void Actualizacion_2022_08_16()
        {
            // This is a nullable bit, so existing articles read NULL rather than true or false.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD Obligatorio_lote_ref_salida_copage BIT NULL");
        }

        [DateTime("17/08/2022")]
        public void Actualizacion_2022_08_17()
        {
            // One ALTER statement adds both columns. Segundos_lectura_archivo is dropped again by
            // Actualizacion_2022_08_19.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Maquinas ADD Path_archivo nvarchar(MAX) NULL, Segundos_lectura_archivo int NULL");
        }

        [DateTime("18/08/2022")]
        public void Actualizacion_2022_08_18()
        {
            // The three amount columns use decimal(20,6), which allows 14 integer digits and 6
            // decimals. They are added by separate commands.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Cierres_caja ADD Importe_total_no_efectivo decimal(20,6) NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Cierres_caja ADD Importe_total_cierre decimal(20,6) NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Cierres_caja ADD Importe_efectivo_sin_saldo_inicial decimal(20,6) NULL");
        }

        [DateTime("19/08/2022")]
        public void Actualizacion_2022_08_19()
        {
            // The DROP needs the column added by Actualizacion_2022_08_17, and SQL Server raises
            // an error if it is absent. Path_archivo is kept.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Maquinas DROP COLUMN Segundos_lectura_archivo");
        }

        [DateTime("20/08/2022")]
        public void Actualizacion_2022_08_20()
        {
            // decimal(5,2) tops out at 999.99, smallint at 32767 and tinyint at 255. The line
            // table receives the matching percentage here and the multiple in the next method.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Secciones ADD Porcent_vitalis decimal(5, 2) NULL, Multiplo_vitalis smallint NULL, Tipo_vitalis tinyint NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_liq_lin ADD Porcent_vitalis decimal(5, 2) NULL");
        }

        [DateTime("21/08/2022")]
        public void Actualizacion_2022_08_21()
        {
            // Completes the pair of columns on Alb_liq_lin that mirrors two of the three columns
            // added to Secciones.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_liq_lin ADD Multiplo_vitalis smallint NULL");
        }

        [DateTime("22/08/2022")]
        public void Actualizacion_2022_08_22()
        {
            // Fk_persona has no constraint at this point. Actualizacion_2022_08_23 adds the
            // foreign key to Personas.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Docs_firmar ADD Fk_persona nvarchar(15) NULL, Socios bit NULL, No_socios bit NULL");
        }

        [DateTime("23/08/2022")]
        public void Actualizacion_2022_08_23()
        {
            // Every existing Fk_persona value is NULL, because the column was just added without a
            // default, so the constraint check passes. From now on NO ACTION rejects deleting or
            // re-keying a Personas row that a Docs_firmar row points to.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Docs_firmar 
                                    ADD CONSTRAINT FK_Docs_firmar_Personas 
                                    FOREIGN KEY (Fk_persona) 
                                    REFERENCES dbo.Personas (Codigo)
                                    ON UPDATE NO ACTION 
	                                ON DELETE NO ACTION");
        }
        
        /// <summary>
        /// The body is empty, so calling it leaves the database as it is.
        /// </summary>
        [DateTime("24/08/2022")]
        public void Actualizacion_2022_08_24()
        {
            
        }

        [DateTime("25/08/2022")]
        public void Actualizacion_2022_08_25()
        {
            // This creates a support table, as the header rules ask, and CREATE TABLE fails if the
            // table already exists. The primary key is nonclustered over four columns. Including
            // comptador lets one producer, polygon and parcel hold several rows, for example
            // counters 1 and 2 for the same three values. IGNORE_DUP_KEY OFF makes a repeated key
            // an error.
            db.ExecuteStoreCommand(@"CREATE TABLE [dbo].[Fincas_etiquetas_pol_par_aux](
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
                                    ) ON [PRIMARY]");
        }

        [DateTime("26/08/2022")]
        public void Actualizacion_2022_08_26()
        {
            // REPLACE removes every comma-space in a description, so 'A, B, C' becomes 'A,B,C'. It
            // runs first, and the three updates after it then overwrite chosen codes with lists
            // already in that comma-only form.
            db.ExecuteStoreCommand(@"UPDATE Denom_origen_variedad SET Descripcion=REPLACE(Descripcion, ', ', ',') FROM Denom_origen_variedad WHERE Descripcion LIKE '%, %'");
            db.ExecuteStoreCommand(@"UPDATE Denom_origen_variedad SET Descripcion='Moscatell de gra petit,Moscatell de gra menut,Muscat de Frontignan' FROM Denom_origen_variedad WHERE Codigo='MFB'");
            db.ExecuteStoreCommand(@"UPDATE Denom_origen_variedad SET Descripcion='Moscatell de Alexandria,Moscatell de Màlaga,Moscatell Romà' FROM Denom_origen_variedad WHERE Codigo='MJB'");
            db.ExecuteStoreCommand(@"UPDATE Denom_origen_variedad SET Descripcion='Sumoll blanc,Exquitsagos,Merseguera' FROM Denom_origen_variedad WHERE Codigo='SUB'");
        }

        [DateTime("27/08/2022")]
        public void Actualizacion_2022_08_27()
        {
            // This keeps the comma-without-space format that Actualizacion_2022_08_26 set for
            // descriptions.
            db.ExecuteStoreCommand(@"UPDATE Denom_origen_variedad SET Descripcion='Malvasia de Sitges,Malvasia grossa,Malvasia aromàtica' FROM Denom_origen_variedad WHERE Codigo='MSB'");
        }

        [DateTime("28/08/2022")]
        public void Actualizacion_2022_08_28()
        {
            // Only the row whose Codigo is SPB changes. If no such row exists, the update affects
            // zero rows and raises no error.
            db.ExecuteStoreCommand(@"UPDATE Denom_origen_variedad SET Descripcion='Subirat Parent,Alarije,Malvasia riojana' FROM Denom_origen_variedad WHERE Codigo='SPB'");
        }

        [DateTime("29/08/2022")]
        public void Actualizacion_2022_08_29()
        {
            // The same link column is added to both tables. Actualizacion_2022_08_30 drops both
            // again.
            db.ExecuteStoreCommand(@"ALTER TABLE Alb_liq ADD Id_Alb_liq_gen_alb_salida  nvarchar(50) NULL ");
            db.ExecuteStoreCommand(@"ALTER TABLE Alb_venta ADD Id_Alb_liq_gen_alb_salida  nvarchar(50) NULL ");
        }

        [DateTime("30/08/2022")]
        public void Actualizacion_2022_08_30()
        {
            // Both DROPs need the columns from Actualizacion_2022_08_29 and fail without them. The
            // link then moves to a single new column on Liquidaciones.
            db.ExecuteStoreCommand(@"ALTER TABLE Alb_liq DROP COLUMN Id_Alb_liq_gen_alb_salida ");
            db.ExecuteStoreCommand(@"ALTER TABLE Alb_venta DROP COLUMN Id_Alb_liq_gen_alb_salida  ");
            db.ExecuteStoreCommand(@"ALTER TABLE Liquidaciones ADD Id_liq_gen_alb_salida  nvarchar(50) NULL ");
        }

        [DateTime("31/08/2022")]
        public void Actualizacion_2022_08_31()
        {
            // This is a nullable bit, so existing series read NULL until they are set.
            db.ExecuteStoreCommand(@"ALTER TABLE Series_copages ADD Incluir_en_entradas_primeras bit NULL");
        }
        
        [DateTime("01/09/2022")]
        public void Actualizacion_2022_09_01()
        {
        }
        
        [DateTime("02/09/2022")]
        public void Actualizacion_2022_09_02()
        {
            // bigint gives the label range columns up to 19 digits. The unique index rebuilt in
            // Actualizacion_2022_09_06 includes both columns.
            db.ExecuteStoreCommand(@"ALTER TABLE Lotes_variedades ADD Num_eti_desde bigint NULL, Num_eti_hasta bigint NULL");
        }
        
        [DateTime("03/09/2022")]
        public void Actualizacion_2022_09_03()
        {
        }

        [DateTime("04/09/2022")]
        public void Actualizacion_2022_09_04()
        {
            // The constraint is dropped first because the re-added one keeps the same name, and
            // the DROP fails if that constraint is missing. With ON DELETE CASCADE, deleting an
            // Activos row now also deletes its Activos_amort_cotiz rows instead of being blocked.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Activos_amort_cotiz
	                                DROP CONSTRAINT FK_Activos_amort_cotiz_Activos;
                                    ALTER TABLE dbo.Activos_amort_cotiz ADD CONSTRAINT
	                                FK_Activos_amort_cotiz_Activos FOREIGN KEY
	                                (
	                                Fk_activo
	                                ) REFERENCES dbo.Activos
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  CASCADE ;");
        }

        
        [DateTime("06/09/2022")]
        public void Actualizacion_2022_09_06()
        {
            // The index is dropped so it can be recreated as UNIQUE over the lot, the article and
            // the label range. SQL Server treats NULLs as equal in a unique index, so two rows
            // with the same lot and article and both ranges NULL make the CREATE fail.
            db.ExecuteStoreCommand(@"DROP INDEX IX_Lotes_variedades ON dbo.Lotes_variedades
                                    ;
                                    CREATE UNIQUE NONCLUSTERED INDEX IX_Lotes_variedades ON dbo.Lotes_variedades
	                                    (
	                                    Fk_id_lote,
	                                    Fk_articulo,
	                                    Num_eti_desde,
	                                    Num_eti_hasta
	                                    ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]");
        }
        
        
        /// <summary>
        /// The body is empty and makes no change when called.
        /// </summary>
        [DateTime("07/09/2022")]
        public void Actualizacion_2022_09_07()
        {
        }

        [DateTime("11/09/2022")]
        public void Actualizacion_2022_09_11()
        {
        }
        
        [DateTime("12/09/2022")]
        public void Actualizacion_2022_09_12()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD No_intercompany bit NULL");
        }

        [DateTime("13/09/2022")]
        public void Actualizacion_2022_09_13()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas ADD Notas_albaranes_facturas nvarchar(3000) NULL");
        }

        [DateTime("16/09/2022")]
        public void Actualizacion_2022_09_16()
        {
            // The guard makes the DROP a no-op when the column is absent. When it is present, its
            // old values are discarded.
            db.ExecuteStoreCommand(@"IF EXISTS(SELECT* FROM sys.columns
                                       WHERE Name = N'Tipo_precio_sobre_cantidad_liq'
                                       AND Object_ID = Object_ID(N'dbo.Articulos'))
                                ALTER TABLE dbo.Articulos
                                DROP COLUMN Tipo_precio_sobre_cantidad_liq");
            // Adding a NOT NULL column with a default fills every existing article with 0, so no
            // row is left NULL.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD Tipo_precio_sobre_cantidad_liq tinyint NOT NULL CONSTRAINT DF_Tipo_precio_sobre_cantidad_liq DEFAULT(0)");
        }

        [DateTime("17/09/2022")]
        public void Actualizacion_2022_09_17()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Liquidaciones_lineas ADD Tipo_precio_liq tinyint NULL");
        }

        [DateTime("18/09/2022")]
        public void Actualizacion_2022_09_18()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Formas_de_pago ADD Tpv_albaran_factura_defecto bit NULL");
        }

        [DateTime("19/09/2022")]
        public void Actualizacion_2022_09_19()
        {
            // The same pair of columns is added to Alb_venta in Actualizacion_2022_10_01.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Facturas_venta ADD Pendiente_firma_web bit NULL, Fecha_firma_web datetime NULL");
        }
        
        [DateTime("20/09/2022")]
        public void Actualizacion_2022_09_20()
        {
            // Actualizacion_2022_09_21 fills this column from Fecha_operacion.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Fac_compra ADD Fecha_registro datetime NULL");
        }
        
        [DateTime("21/09/2022")]
        public void Actualizacion_2022_09_21()
        {
            // The copy must run before the clear. In the other order every copied value would be
            // NULL.
            db.ExecuteStoreCommand(@"UPDATE dbo.Fac_compra SET Fecha_registro=Fecha_operacion WHERE Fecha_registro IS NULL");
            // With no WHERE clause, Fecha_operacion becomes NULL on every row. A row that already
            // had Fecha_registro keeps it and still loses Fecha_operacion.
            db.ExecuteStoreCommand(@"UPDATE dbo.Fac_compra SET Fecha_operacion=NULL");
        }

        [DateTime("22/09/2022")]
        public void Actualizacion_2022_09_22()
        {
            // The ADD is sent as its own command, because a batch that also updated the new column
            // would fail to compile before the column existed.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Liquidaciones ADD Fecha_registro datetime NULL");
            // This follows the same copy-then-clear order as Actualizacion_2022_09_21.
            db.ExecuteStoreCommand(@"UPDATE dbo.Liquidaciones SET Fecha_registro=Fecha_operacion WHERE Fecha_registro IS NULL");
            db.ExecuteStoreCommand(@"UPDATE dbo.Liquidaciones SET Fecha_operacion=NULL");
        }

        [DateTime("23/09/2022")]
        public void Actualizacion_2022_09_23()
        {
            // decimal(5,2) holds values up to 999.99.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Ps_calidad ADD Factor_conv_150_160_170 decimal(5,2) NULL");
        }

        [DateTime("24/09/2022")]
        public void Actualizacion_2022_09_24()
        {
            // UPDATE...FROM touches only Documentacion rows linked from FT_articulo_foto. Rows
            // whose Fk_tipo_documento is NULL are skipped, because NULL <> 2 is not true.
            db.ExecuteStoreCommand(@"UPDATE Documentacion SET Documentacion.Fk_tipo_documento=2
                                            FROM FT_articulo_foto
                                            INNER JOIN Documentacion 
                                            ON FT_articulo_foto.Fk_documentacion = Documentacion.Codigo
                                            WHERE Documentacion.Fk_tipo_documento <> 2");
            
            // This runs after the first update, so a document linked from both photo tables ends
            // with 9.
            db.ExecuteStoreCommand(@"UPDATE Documentacion SET Documentacion.Fk_tipo_documento=9
                                            FROM FT_articulo_foto_NP
                                            INNER JOIN Documentacion 
                                            ON FT_articulo_foto_NP.Fk_documentacion = Documentacion.Codigo
                                            WHERE Documentacion.Fk_tipo_documento <> 9");
        }

        [DateTime("25/09/2022")]
        public void Actualizacion_2022_09_25()
        {
            // The code allows at most 2 characters, and no constraint ties it to another table.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Ps_calidad ADD Codigo_plantilla_precios_persona nvarchar(2) NULL");
        }

        [DateTime("26/09/2022")]
        public void Actualizacion_2022_09_26()
        {
            // decimal(15,2) gives 13 integer digits and 2 decimals.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Ps_calidad_lineas ADD Importe decimal(15,2) NULL");
        }

        [DateTime("27/09/2022")]
        public void Actualizacion_2022_09_27()
        {
            // Existing rows get NULL in the new column, so the foreign key check passes. NO ACTION
            // then blocks deleting an Articulos row that is used as Fk_articulo_escandallo.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Ps_calidad ADD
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
	                                     ON DELETE  NO ACTION ");
            // This is a nullable text column of up to 30 characters.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Ps_calidad_albs ADD Copage nvarchar(30) NULL");
        }

        [DateTime("28/09/2022")]
        public void Actualizacion_2022_09_28()
        {
        }
        
        [DateTime("29/09/2022")]
        public void Actualizacion_2022_09_29()
        {
            // Fecha_fin stays NULL on all rows after this method.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Denom_origen_acciones ADD
	                                        Fecha_inicio datetime NULL,
	                                        Fecha_fin datetime NULL");
            
            // This is a separate command after the ADD, and it sets the same start value on every
            // row. Style 103 reads the literal as day/month/year whatever the session's language
            // setting is.
            db.ExecuteStoreCommand(@"UPDATE Denom_origen_acciones SET Fecha_inicio = convert(datetime, '01/01/2001 00:00:00', 103)");
        }
        
        [DateTime("30/09/2022")]
        public void Actualizacion_2022_09_30()
        {
            // The tab after ADD is whitespace. The value is limited to 500 characters.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Op ADD	Observaciones_op nvarchar(500) NULL");
        }

        [DateTime("01/10/2022")]
        public void Actualizacion_2022_10_01()
        {
            // This mirrors the pending-signature and signature-date pair added to Facturas_venta
            // in Actualizacion_2022_09_19.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_venta ADD Pendiente_firma_web bit NULL, Fecha_firma_web datetime NULL");
        }
        
        [DateTime("02/10/2022")]
        public void Actualizacion_2022_10_02()
        {
            // This is a nullable bit, so existing parameter rows read NULL.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD Netos_cereales_br_menos_hum bit NULL");
        }

        [DateTime("03/10/2022")]
        public void Actualizacion_2022_10_03()
        {
        }

        [DateTime("04/10/2022")]
        public void Actualizacion_2022_10_04()
        {
        }

        [DateTime("05/10/2022")]
        public void Actualizacion_2022_10_05()
        {
        }
        
        [DateTime("06/10/2022")]
        public void Actualizacion_2022_10_06()
        {
            // The six commands run in order, each on its own. They add matching flags to two
            // series tables, matching timestamps to two document tables, a percentage to
            // Articulos, and two text columns to Parametros.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Series_albaranes_venta ADD No_exp_anawin bit NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Series_facturas_venta_simpl ADD No_exp_anawin bit NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_venta ADD Fecha_exp_anawin datetime NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Facturas_simpl_cabecera ADD Fecha_exp_anawin datetime NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD Porcent_nitrogeno decimal(5, 2) NULL");
            // Both columns are nullable nvarchar(50) and are added in one statement.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD Us_anawin nvarchar(50) NULL, Pw_anawin nvarchar(50) NULL");
        }

        [DateTime("07/10/2022")]
        public void Actualizacion_2022_10_07()
        {
        }
        
        [DateTime("08/10/2022")]
        public void Actualizacion_2022_10_08()
        {
            // This is a nullable text column limited to 500 characters.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Copages_lineas ADD Observaciones_mov nvarchar(500) NULL");
        }
        
        [DateTime("09/10/2022")]
        public void Actualizacion_2022_10_09()
        {
            
        }

        [DateTime("10/10/2022")]
        public void Actualizacion_2022_10_10()
        {
            // The previous value is kept as int? so it can be put back unchanged, including a null
            // that leaves the provider default in place.
            int? aux = db.CommandTimeout;
            // Raises the limit to 300 seconds, because the next two commands touch every existing
            // row.
            db.CommandTimeout = 300;
            // NOT NULL with a default makes SQL Server fill each existing row with its own NEWID
            // value. Those values are distinct, which lets the unique index below be built.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Facturas_simpl_cabecera ADD Id uniqueidentifier NOT NULL CONSTRAINT DF_Facturas_simpl_cabecera_Id DEFAULT NEWID()");
            // IGNORE_DUP_KEY OFF means any later insert that repeats an Id is rejected with an
            // error.
            db.ExecuteStoreCommand(@"CREATE UNIQUE NONCLUSTERED INDEX IX_Facturas_simpl_cabecera ON dbo.Facturas_simpl_cabecera (Id) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]");
            //Para que vaya bien el timeout, pondremos en la propiedad el valor previo
            db.CommandTimeout = aux;
        }

        [DateTime("11/10/2022")]
        public void Actualizacion_2022_10_11()
        {
        }
        
        [DateTime("12/10/2022")]
        public void Actualizacion_2022_10_12()
        {
            // ALTER COLUMN fails and leaves the data as it was if any existing value is longer
            // than 30 characters.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Copages ALTER COLUMN Usuario_creacion nvarchar(30) NULL");
        }

        [DateTime("13/10/2022")]
        public void Actualizacion_2022_10_13()
        {

        }

        [DateTime("14/10/2022")]
        public void Actualizacion_2022_10_14()
        {
            
        }
        
        [DateTime("15/10/2022")]
        public void Actualizacion_2022_10_15()
        {
            
        }

        /// <summary>
        /// The body is empty and makes no change when called.
        /// </summary>
        [DateTime("16/10/2022")]
        public void Actualizacion_2022_10_16()
        {
            // Both columns are dropped and ObjetoJson is then re-added as nvarchar(MAX), so all
            // earlier values in both columns are lost and every row restarts with NULL. ObjetoJson
            // has to be dropped before its name can be reused.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Auditoria DROP COLUMN Objeto");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Auditoria DROP COLUMN ObjetoJson");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Auditoria ADD ObjetoJson nvarchar(MAX) NULL");
        }

        [DateTime("17/10/2022")]
        public void Actualizacion_2022_10_17()
        {
            // This is a nullable bit, so existing taxes read NULL.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Impuestos ADD No_imprimir_en_documentos bit NULL");
        }
        
        [DateTime("18/10/2022")]
        public void Actualizacion_2022_10_18()
        {
            
        }
        
        [DateTime("19/10/2022")]
        public void Actualizacion_2022_10_19()
        {
            
        }
        
        [DateTime("20/10/2022")]
        public void Actualizacion_2022_10_20()
        {
            
        }

        [DateTime("21/10/2022")]
        public void Actualizacion_2022_10_21()
        {
            // The two quantities use decimal(15,2). The percentage uses decimal(5,2), so a value
            // such as 100.00 fits and the largest is 999.99.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Ps_calidad_lineas ADD
	                                Cantidad_total_fc decimal(15, 2) NULL,
	                                Cantidad_fc decimal(15, 2) NULL,
	                                Porcentaje_fc decimal(5, 2) NULL");
        }

        /// <summary>
        /// The body is empty and makes no change when called.
        /// </summary>
        [DateTime("22/10/2022")]
        public void Actualizacion_2022_10_22()
        {
        }

        [DateTime("23/10/2022")]
        public void Actualizacion_2022_10_23()
        {
            // This is a nullable text column of up to 100 characters.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD Unidades_venta nvarchar(100) NULL");
        }

        [DateTime("24/10/2022")]
        public void Actualizacion_2022_10_24()
        {
            // The column is added in its own command before the constraint, and existing rows hold
            // NULL.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Ped_venta_previo_lineas ADD Fk_unidad smallint NULL");
            // The NULLs in existing rows satisfy the new foreign key. NO ACTION then rejects
            // deleting or re-keying a Unidades row that a line references.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Ped_venta_previo_lineas 
                                        ADD CONSTRAINT FK_Ped_venta_previo_lineas_Unidades 
                                        FOREIGN KEY (Fk_unidad) 
                                        REFERENCES dbo.Unidades(Codigo)
                                        ON UPDATE  NO ACTION
                                        ON DELETE  NO ACTION");
        }
    }
}
