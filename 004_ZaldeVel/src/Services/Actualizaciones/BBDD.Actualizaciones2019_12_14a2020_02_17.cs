/*
 * Schema and data steps for a SQL Server database. Each step is a public method on the partial
 * class BBDD, tagged with a FechaActualizacion date string, that sends T-SQL text through the db
 * member's ExecuteStoreCommand. Most steps add nullable columns, so existing rows simply get NULL.
 * Others add foreign keys, a filtered unique index or a table, widen or retype columns, drop
 * columns or rewrite data. Steps build on earlier ones: the index of 02/01/2020 needs the column
 * from 30/12/2019, and the drops of 26/12/2019 and 04/01/2020 remove columns added on 25/12/2019
 * and 27/12/2019, so the steps must run in date order. No step checks whether its change already
 * exists or catches errors, so a step that adds, drops or creates something fails with a database
 * error when run a second time.
 */
using System;

namespace ZaldeVel.Services.Actualizaciones
{
    public partial class BBDD
    {
        [FechaActualizacion("14/12/2019")]
        public void Actualizacion_2019_12_14()
        {
            // With no WHERE clause every row is visited. REPLACE swaps every '(02)' in codigo_gs1
            // for '(00)', not just the first: 'A(02)B(02)' becomes 'A(00)B(00)'. Rows without
            // '(02)' keep their value and NULL stays NULL, so a rerun only changes rows that have
            // gained '(02)' since.
            db.ExecuteStoreCommand("update Etiquetas_palets set codigo_gs1 = REPLACE(codigo_gs1, '(02)', '(00)')");
        }
        [FechaActualizacion("16/12/2019")]
        public void Actualizacion_2019_12_16()
        {
        }
        [FechaActualizacion("17/12/2019")]
        public void Actualizacion_2019_12_17()
        {
            // Fk_centro is nullable, so existing Emcs rows get NULL and the constraint added next
            // has nothing to check in them. Rows may keep a NULL Fk_centro afterwards.
            var sql = @"alter table Emcs ADD Fk_centro int  NULL";
            db.ExecuteStoreCommand(sql);

            // The column must exist before this second command runs. Centros.Codigo must be an int
            // primary or unique key for the constraint to be created. With NO ACTION, deleting or
            // re-keying a Centros row that an Emcs row still points to is refused.
            sql = @"ALTER TABLE dbo.Emcs ADD CONSTRAINT
	            FK_Emcs_Centros FOREIGN KEY
	            (
	            Fk_centro
	            ) REFERENCES dbo.Centros
	            (
	            Codigo
	            ) ON UPDATE  NO ACTION 
	             ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sql);
        }
        [FechaActualizacion("18/12/2019")]
        public void Actualizacion_2019_12_18()
        {
            // Three nullable nvarchar(20) columns are added in one statement. No constraint links
            // them to other tables, so the database accepts any text up to 20 characters.
            var sql = @"ALTER TABLE dbo.Personas ADD
	            Fk_codigo_cooperativa nvarchar(20) NULL,
	            Fk_codigo_socio nvarchar(20) NULL,
	            Fk_codigo_transportista nvarchar(20) NULL";
            db.ExecuteStoreCommand(sql);
        }
        [FechaActualizacion("19/12/2019")]
        public void Actualizacion_2019_12_19()
        {
            var sql = @"ALTER TABLE dbo.Personas ADD Newsletter_wc bit NULL";
            db.ExecuteStoreCommand(sql);
        }
        [FechaActualizacion("20/12/2019")]
        public void Actualizacion_2019_12_20()
        {
            // Num_serie_cert_aeat is added here to Parametros and, in the next batch, to Empresas
            // with the same nvarchar(100) type, so each table holds its own value.
            var sql = @"ALTER TABLE dbo.Parametros ADD Num_serie_cert_aeat nvarchar(100) NULL";
            db.ExecuteStoreCommand(sql);
            // This batch runs three statements in order: the Empresas column, then
            // Emcs.Fk_empresa, then the foreign key that needs that column. Empresas.Codigo must
            // be an int key. Existing Emcs rows hold NULL in the new column, which the foreign key
            // does not check.
            sql = @"ALTER TABLE dbo.Empresas ADD  Num_serie_cert_aeat nvarchar(100) NULL
                                    ;
                                    ALTER TABLE dbo.Emcs ADD Fk_empresa int NULL
                                    ;
                                    ALTER TABLE dbo.Emcs ADD CONSTRAINT
                                        FK_Emcs_Empresas FOREIGN KEY
                                        (
                                        Fk_empresa
                                        ) REFERENCES dbo.Empresas
                                        (
                                        Codigo
                                        ) ON UPDATE  NO ACTION
                                         ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sql);
        }
        [FechaActualizacion("21/12/2019")]
        public void Actualizacion_2019_12_21()
        {
            // Fk_persona and Fk_art_partida1 are both nvarchar(15), so Personas.Codigo and
            // Articulos.Codigo must be nvarchar(15) keys for the two constraints to be created.
            // Both columns are added before either constraint in the same batch.
            var sql = @"ALTER TABLE dbo.Emcs ADD
                                        Fk_persona nvarchar(15) NULL,
                                        Fk_art_partida1 nvarchar(15) NULL
                                    ;
                                    ALTER TABLE dbo.Emcs ADD CONSTRAINT
                                        FK_Emcs_Articulos FOREIGN KEY
                                        (
                                        Fk_art_partida1
                                        ) REFERENCES dbo.Articulos
                                        (
                                        Codigo
                                        ) ON UPDATE  NO ACTION
                                         ON DELETE  NO ACTION
                                    ;
                                    ALTER TABLE dbo.Emcs ADD CONSTRAINT
                                        FK_Emcs_Personas FOREIGN KEY
                                        (
                                        Fk_persona
                                        ) REFERENCES dbo.Personas
                                        (
                                        Codigo
                                        ) ON UPDATE  NO ACTION
                                         ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sql);
        }
        [FechaActualizacion("22/12/2019")]
        public void Actualizacion_2019_12_22()
        {
            // Emcs_epigrafe holds at most 2 characters and Emcs_codigo_nc at most 10. Writing a
            // longer value fails rather than being cut.
            var sql = @"ALTER TABLE dbo.Articulos ADD
                                        Emcs_epigrafe nvarchar(2) NULL,
                                        Emcs_codigo_nc nvarchar(10) NULL";
            db.ExecuteStoreCommand(sql);
        }
        [FechaActualizacion("23/12/2019")]
        public void Actualizacion_2019_12_23()
        {
        }
        [FechaActualizacion("24/12/2019")]
        public void Actualizacion_2019_12_24()
        {
        }
        [FechaActualizacion("25/12/2019")]
        public void Actualizacion_2019_12_25()
        {
            // no_efectuarle_ningun_pago and, below, imp_max_sin_iva_para_pago_auto are removed
            // again by the 26/12/2019 step, so that step fails unless this one has run first.
            var sql = @"ALTER TABLE dbo.Personas ADD no_efectuarle_ningun_pago bit NULL";
            db.ExecuteStoreCommand(sql);
            // Three columns are added to Parametros in one statement.
            // imp_max_sin_iva_para_pago_auto is decimal(15, 6), holding up to 9 digits before the
            // point and 6 after, so 999999999.999999 is the largest value.
            sql = @"ALTER TABLE dbo.Parametros ADD rpt_pago_con_cheque nvarchar(100) NULL
                                        , imp_max_sin_iva_para_pago_auto decimal(15, 6) NULL
                                        , print_alb_liq_bascula bit NULL";
            db.ExecuteStoreCommand(sql);
        }
        [FechaActualizacion("26/12/2019")]
        public void Actualizacion_2019_12_26()
        {
            // DROP COLUMN discards the values stored in the column and fails if an index,
            // constraint or default still depends on it. rpt_pago_con_cheque and
            // print_alb_liq_bascula from the previous step stay in Parametros.
            var sql = @"ALTER TABLE dbo.Personas DROP COLUMN no_efectuarle_ningun_pago";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE dbo.Parametros DROP COLUMN imp_max_sin_iva_para_pago_auto";
            db.ExecuteStoreCommand(sql);
        }
        [FechaActualizacion("27/12/2019")]
        public void Actualizacion_2019_12_27()
        {
            // Fk_forma_pago_liq_inmediata appears in Parametros here and in Personas in the next
            // command. In both tables it is a plain nullable int with no foreign key declared, so
            // the database does not check its values against another table.
            var sql = @"ALTER TABLE dbo.Parametros ADD Fk_forma_pago_liq_inmediata int NULL";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE dbo.Personas ADD No_efectuar_liq_inmediata bit NULL, Fk_forma_pago_liq_inmediata int NULL";
            db.ExecuteStoreCommand(sql);
            // Imp_max_sin_iva_liq_inmediata uses decimal(15, 6), the same type as the Parametros
            // column dropped on 26/12/2019.
            sql = @"ALTER TABLE dbo.Secciones ADD Imp_max_sin_iva_liq_inmediata decimal(15, 6) NULL";
            db.ExecuteStoreCommand(sql);
            // Emision_pago_y_pagare lives only until the 04/01/2020 step, which drops it.
            sql = @"ALTER TABLE dbo.Formas_de_pago ADD Emision_pago_y_pagare bit NULL";
            db.ExecuteStoreCommand(sql);
        }
        [FechaActualizacion("28/12/2019")]
        public void Actualizacion_2019_12_28()
        {

        }
        [FechaActualizacion("29/12/2019")]
        public void Actualizacion_2019_12_29()
        {
            // All six columns are nvarchar(4) and are added in one ALTER TABLE statement. If any
            // of the names already exists in Secciones, the statement fails and none of them is
            // added.
            var sql = @"ALTER TABLE dbo.Secciones 
                                        ADD Fk_serie_liquidacion_regimen_general nvarchar(4) NULL
                                        , Fk_serie_liquidacion_regimen_agrario nvarchar(4) NULL
                                        , Fk_libro_regimen_general nvarchar(4) NULL
                                        , Fk_libro_regimen_agrario nvarchar(4) NULL
                                        , Fk_serie_pago_regimen_general nvarchar(4) NULL
                                        , Fk_serie_pago_regimen_agrario nvarchar(4) NULL";
            db.ExecuteStoreCommand(sql);
        }
        [FechaActualizacion("30/12/2019")]
        public void Actualizacion_2019_12_30()
        {
            // Fecha_cierre is a nullable Datetime, so existing Cuentas_banco_Empresa rows get
            // NULL.
            String sql = @"ALTER TABLE dbo.Cuentas_banco_Empresa ADD Fecha_cierre Datetime NULL";
            db.ExecuteStoreCommand(sql);
            // Num_ref_local is nvarchar(11). The unique index on 02/01/2020 applies to this
            // column.
            sql = @"ALTER TABLE dbo.Emcs ADD Num_ref_local nvarchar(11) NULL";
            db.ExecuteStoreCommand(sql);
        }
        [FechaActualizacion("01/01/2020")]
        public void Actualizacion_2020_01_01()
        {
            // Csv takes up to 40 characters. Like the other new Emcs columns, it starts as NULL in
            // every existing row.
            String sql = @"ALTER TABLE dbo.Emcs ADD Csv nvarchar(40) NULL";
            db.ExecuteStoreCommand(sql);
        }
        [FechaActualizacion("02/01/2020")]
        public void Actualizacion_2020_01_02()
        {
            // The filtered unique index leaves out rows with a NULL Num_ref_local, so any number
            // of Emcs rows may lack a reference while non-NULL values must be unique.
            // IGNORE_DUP_KEY = OFF makes duplicate inserts fail outright rather than being skipped.
            String sql = @"CREATE UNIQUE NONCLUSTERED INDEX
                                    IX_Emcs ON dbo.Emcs
                                    (
                                    Num_ref_local

                                    ) WHERE Num_ref_local IS NOT NULL
                                    WITH(STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]";
            // Creating the index fails if two Emcs rows already share a non-NULL Num_ref_local. It
            // also requires the column added by the 30/12/2019 step.
            db.ExecuteStoreCommand(sql);
        }
        [FechaActualizacion("03/01/2020")]
        public void Actualizacion_2020_01_03()
        {
            // The primary key below is the pair Codigo_pv and Fk_productor, both NOT NULL. One
            // Codigo_pv can appear once per Fk_productor: ('A1','P1') and ('A1','P2') may coexist,
            // but a second ('A1','P1') is refused. Pc_productor is decimal(5, 2), so its values
            // range from -999.99 to 999.99.
            String sql = @"CREATE TABLE dbo.Rvc_parcelas_excel
	                                    (
	                                    Codigo_pv nvarchar(16) NOT NULL,
	                                    Fk_productor nvarchar(15) NOT NULL,
	                                    Nif_productor nvarchar(20) NULL,
	                                    Nombre_productor nvarchar(100) NULL,
	                                    Pc_productor decimal(5, 2) NULL,
	                                    Codigo_ine nvarchar(5) NULL,
	                                    Nombre_municipio nvarchar(50) NULL,
	                                    Poligono nvarchar(10) NULL,
	                                    Parcela nvarchar(10) NULL,
	                                    Sup_grafica decimal(15, 6) NULL,
	                                    Sup_vit_registrada decimal(15, 6) NULL,
	                                    Variedad_rvc nvarchar(10) NULL,
	                                    Año_plantacion int NULL,
	                                    Porta_empelt nvarchar(100) NULL,
	                                    Marc_H decimal(15, 2) NULL,
	                                    Marc_V decimal(15, 2) NULL,
	                                    Formación nvarchar(50) NULL,
	                                    Numero_cepas int NULL,
	                                    Tipo_riego nvarchar(50) NULL,
	                                    Titulares nvarchar(1000) NULL,
	                                    Do_texto nvarchar(100) NULL,
	                                    Do_1 nvarchar(2) NULL,
	                                    Do_2 nvarchar(2) NULL,
	                                    Do_3 nvarchar(2) NULL,
	                                    Estado nvarchar(30) NULL,
	                                    Productores nchar(10) NULL
	                                    )  ON [PRIMARY]
                                    ;
                                    ALTER TABLE dbo.Rvc_parcelas_excel ADD CONSTRAINT
	                                    PK_Rvc_parcelas_excel PRIMARY KEY CLUSTERED 
	                                    (
	                                    Codigo_pv,
	                                    Fk_productor
	                                    ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            // The table and its clustered primary key are created in one batch. Both key columns
            // are declared NOT NULL, so the key can be added without altering them first.
            db.ExecuteStoreCommand(sql);
        }
        [FechaActualizacion("04/01/2020")]
        public void Actualizacion_2020_01_04()
        {
            // This drop removes the column that the 27/12/2019 step added to Formas_de_pago, along
            // with any values saved in it since.
            String sql = @"ALTER TABLE dbo.Formas_de_pago DROP COLUMN Emision_pago_y_pagare";
            db.ExecuteStoreCommand(sql);
            // Portador_obligatorio_bascula is nullable with no default, so every Parametros row
            // starts with NULL.
            sql = @"ALTER TABLE dbo.Parametros ADD Portador_obligatorio_bascula bit NULL";
            db.ExecuteStoreCommand(sql);
        }
        [FechaActualizacion("05/01/2020")]
        public void Actualizacion_2020_01_05()
        {
            String sql = @"ALTER TABLE dbo.Parametros ADD Emcs_modo_pruebas BIT NULL";
            db.ExecuteStoreCommand(sql);
            // The UPDATE runs as a separate command so that Emcs_modo_pruebas exists when it is
            // compiled; in the same batch SQL Server would reject the unknown column. With no
            // WHERE clause every existing Parametros row is set to 1. Rows inserted later get
            // NULL, because the column has no default.
            sql = @"UPDATE parametros SET Emcs_modo_pruebas=1";
            db.ExecuteStoreCommand(sql);
        }
        [FechaActualizacion("06/01/2020")]
        public void Actualizacion_2020_01_06()
        {
            // Four Articulos columns are added in one statement: Emcs_desc_comercial takes up to
            // 200 characters and the other three take 2 each.
            String sql = @"ALTER TABLE dbo.Articulos ADD
                                    Emcs_desc_comercial nvarchar(200) NULL,
                                    Emcs_categoria_vino nvarchar(2) NULL,
                                    Emcs_emp_externo_tipo_emb nvarchar(2) NULL,
                                    Emcs_emp_interno_tipo_emb nvarchar(2) NULL";
            db.ExecuteStoreCommand(sql);
        }
        [FechaActualizacion("07/01/2020")]
        public void Actualizacion_2020_01_07()
        {
            // Emcs_emp_externo_tipo_emb_exp has the same nvarchar(2) type as
            // Emcs_emp_externo_tipo_emb from the previous step.
            String sql = @"ALTER TABLE dbo.Articulos ADD
                                    Emcs_emp_externo_tipo_emb_exp nvarchar(2) NULL ";
            db.ExecuteStoreCommand(sql);
        }
        [FechaActualizacion("08/01/2020")]
        public void Actualizacion_2020_01_08()
        {
            // Emcs_codigo_nc_exp is nvarchar(8), shorter than the nvarchar(10) Emcs_codigo_nc
            // added on 22/12/2019. Copying a 9- or 10-character value from that column into this
            // one would fail.
            String sql = @"ALTER TABLE dbo.Articulos ADD
                                    Emcs_codigo_fiscal_producto_exp nvarchar(4) NULL,
                                    Emcs_codigo_nc_exp nvarchar(8) NULL";
            db.ExecuteStoreCommand(sql);
        }
        [FechaActualizacion("09/01/2020")]
        public void Actualizacion_2020_01_09()
        {
            // Notas allows up to 500 characters on Emcs, and Emcs_autoridad_fiscal allows up to 6
            // on Empresas. The two changes are sent as separate commands.
            String sql = @"ALTER TABLE dbo.Emcs ADD
                                    Notas nvarchar(500) NULL";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE dbo.Empresas ADD
                                    Emcs_autoridad_fiscal nvarchar(6) NULL";
            db.ExecuteStoreCommand(sql);
        }
        [FechaActualizacion("10/01/2020")]
        public void Actualizacion_2020_01_10()
        {
            // Four ALTER COLUMN statements run as one batch, giving each Matricula column
            // nvarchar(40) and keeping it nullable by stating NULL. An existing value longer than
            // 40 characters would make its statement fail instead of being cut.
            String sql = @"ALTER TABLE Alb_venta ALTER COLUMN Matricula nvarchar(40) NULL;
                                    ALTER TABLE Ped_venta ALTER COLUMN Matricula nvarchar(40) NULL;
                                    ALTER TABLE Hoja_carga_cabecera ALTER COLUMN Matricula1 nvarchar(40) NULL;
                                    ALTER TABLE Hoja_carga_cabecera ALTER COLUMN Matricula2 nvarchar(40) NULL";
            db.ExecuteStoreCommand(sql);
        }
        [FechaActualizacion("11/01/2020")]
        public void Actualizacion_2020_01_11()
        {
            // Emcs_zona_vinicola takes a single character or NULL.
            String sql = @"ALTER TABLE dbo.Articulos ADD
                                    Emcs_zona_vinicola nvarchar(1) NULL";
            db.ExecuteStoreCommand(sql);
        }
        [FechaActualizacion("12/01/2020")]
        public void Actualizacion_2020_01_12()
        {
            // Emcs_operacion_vino_1 follows the same nvarchar(2) width as the other two-character
            // Emcs columns on Articulos.
            String sql = @"ALTER TABLE dbo.Articulos ADD
                                    Emcs_operacion_vino_1 nvarchar(2) NULL";
            db.ExecuteStoreCommand(sql);
        }
        [FechaActualizacion("13/01/2020")]
        public void Actualizacion_2020_01_13()
        {
            // Numero_EMCS and Fecha_presentacion_EMCS are added in one statement, so either both
            // exist on Traspasos or, if the statement fails, neither does.
            String sql = @"ALTER TABLE dbo.Traspasos ADD Numero_EMCS nvarchar(30) NULL,Fecha_presentacion_EMCS Datetime NULL";
            db.ExecuteStoreCommand(sql);
        }
        [FechaActualizacion("14/01/2020")]
        public void Actualizacion_2020_01_14()
        {
            // Letra_ref_local_emcs is nvarchar(1), allowing one character or NULL per Centros row.
            String sql = @"ALTER TABLE dbo.Centros ADD Letra_ref_local_emcs nvarchar(1) NULL";
            db.ExecuteStoreCommand(sql);
        }
        [FechaActualizacion("15/01/2020")]
        public void Actualizacion_2020_01_15()
        {
            // Emcs_Tipo_emcs is tinyint, so it can only store whole numbers from 0 to 255. The
            // three nvarchar(2) columns take at most two characters each.
            String sql = @"ALTER TABLE dbo.Personas ADD Emcs_idioma  nvarchar(2) NULL,
                                    Emcs_Tipo_emcs tinyint NULL,
                                    Emcs_tipo_destino_interno nvarchar(2) NULL,
                                    Emcs_tipo_destino_intra nvarchar(2) NULL";
            db.ExecuteStoreCommand(sql);
            // Emcs_aduana is added with the same nvarchar(20) type to Hoja_carga_cabecera here and
            // to Alb_venta in the next command.
            sql = @"ALTER TABLE dbo.Hoja_carga_cabecera ADD
	                                    Emcs_aduana nvarchar(20) NULL,
	                                    Emcs_precintos nvarchar(100) NULL";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE dbo.Alb_venta ADD  Emcs_aduana nvarchar(20) NULL";
            db.ExecuteStoreCommand(sql);
            // Num_secuencia is also tinyint, so a value above 255 is rejected.
            // Fecha_hora_expedicion keeps date and time together in one datetime.
            sql = @"ALTER TABLE dbo.Emcs ADD Fecha_hora_expedicion datetime NULL
                                        ,Num_secuencia tinyint NULL";
            db.ExecuteStoreCommand(sql);
        }
        [FechaActualizacion("16/01/2020")]
        public void Actualizacion2020_01_16()
        {
            // Imagen_pie_cosecha uses the SQL Server image type, a variable-length binary type for
            // large data, and is nullable like the other added columns.
            var sql = @"ALTER TABLE Secciones
                ADD
                Imagen_pie_cosecha image NULL";
            db.ExecuteStoreCommand(sql);
        }
        [FechaActualizacion("17/01/2020")]
        public void Actualizacion2020_01_17()
        {
            // Matricula1 and Matricula2 use the nvarchar(40) width given to the Matricula columns
            // on 10/01/2020 and 20/01/2020. Fk_transportista references Personas.Codigo, so only
            // existing Personas codes or NULL are accepted, and a Personas row that is still
            // referenced cannot be deleted.
            var sql = @"ALTER TABLE dbo.Traspasos ADD
	                        Matricula1 nvarchar(40) NULL,
	                        Matricula2 nvarchar(40) NULL,
	                        Fk_transportista nvarchar(15) NULL
                            ;
                            ALTER TABLE dbo.Traspasos ADD CONSTRAINT
	                        FK_Traspasos_Transportista FOREIGN KEY
	                        (
	                        Fk_transportista
	                        ) REFERENCES dbo.Personas
	                        (
	                        Codigo
	                        ) ON UPDATE  NO ACTION 
	                         ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sql);
        }
        [FechaActualizacion("18/01/2020")]
        public void Actualizacion2020_01_18()
        {

        }
        [FechaActualizacion("19/01/2020")]
        public void Actualizacion2020_01_19()
        {
            // Two nvarchar(30) user columns and two nullable datetime columns are added to Emcs.
            // Existing rows hold NULL in all four.
            var sql = @"ALTER TABLE dbo.Emcs ADD
	        Usuario_creacion nvarchar(30) NULL,
            Usuario_modificacion nvarchar(30) NULL,
            Fecha_creacion datetime null,
            Fecha_modificacion datetime null";
            db.ExecuteStoreCommand(sql);
        }
        [FechaActualizacion("20/01/2020")]
        public void Actualizacion2020_01_20()
        {
            // This batch brings eleven Matricula columns to nvarchar(40) NULL. A value over 40
            // characters in any of these tables makes that table's statement fail.
            String sql = @"ALTER TABLE Alb_compra ALTER COLUMN Matricula nvarchar(40) NULL;
                                    ALTER TABLE Alb_liq ALTER COLUMN Matricula nvarchar(40) NULL;
                                    ALTER TABLE Contratos_compra ALTER COLUMN Matricula nvarchar(40) NULL;
                                    ALTER TABLE Contratos_venta ALTER COLUMN Matricula nvarchar(40) NULL
                                    ALTER TABLE Fac_compra ALTER COLUMN Matricula nvarchar(40) NULL;
                                    ALTER TABLE Facturas_venta ALTER COLUMN Matricula nvarchar(40) NULL;
                                    ALTER TABLE Liquidaciones ALTER COLUMN Matricula nvarchar(40) NULL;
                                    ALTER TABLE Operarios ALTER COLUMN Matricula nvarchar(40) NULL;
                                    ALTER TABLE Patron ALTER COLUMN Matricula nvarchar(40) NULL;
                                    ALTER TABLE Ped_compra ALTER COLUMN Matricula nvarchar(40) NULL;
                                    ALTER TABLE Pres_venta ALTER COLUMN Matricula nvarchar(40) NULL;";
            db.ExecuteStoreCommand(sql);
        }
        [FechaActualizacion("21/01/2020")]
        public void Actualizacion2020_01_21()
        {
            // No_enviar_rvc is a nullable bit, so it can be 0, 1 or NULL, and existing Articulos
            // rows start with NULL.
            String sql = @"ALTER TABLE dbo.Articulos ADD No_enviar_rvc bit NULL";
            db.ExecuteStoreCommand(sql);
        }
        [FechaActualizacion("22/01/2020")]
        public void Actualizacion2020_01_22()
        {
            // Fk_seccion_obligada is int, matching Secciones.Codigo as the constraint requires.
            // The column is nullable, so an Articulos row need not name any Secciones row.
            String sql = @"ALTER TABLE dbo.Articulos ADD
	                                Fk_seccion_obligada int NULL
                                ;
                                ALTER TABLE dbo.Articulos ADD CONSTRAINT
	                                FK_Articulos_Secciones FOREIGN KEY
	                                (
	                                Fk_seccion_obligada
	                                ) REFERENCES dbo.Secciones
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sql);
        }
        [FechaActualizacion("23/01/2020")]
        public void Actualizacion2020_01_23()
        {
            // Peso_bruto_arc is decimal(15,3) on both Alb_venta and Facturas_venta, allowing up to
            // 12 digits before the point and 3 after. For example, 123.4567 is stored as 123.457.
            String sql = @"ALTER TABLE dbo.Alb_venta ADD
	                                Peso_bruto_arc decimal(15,3) NULL
                                ;
                                    ALTER TABLE dbo.Facturas_venta ADD
	                                Peso_bruto_arc decimal(15,3) NULL
                                ";
            db.ExecuteStoreCommand(sql);
        }
        [FechaActualizacion("24/01/2020")]
        public void Actualizacion2020_01_24()
        {
            // The three Dia_pago_prov columns are tinyint, so each can store 0 to 255 or NULL.
            String sql = @"ALTER TABLE dbo.Personas ADD Dia_pago_prov1 Tinyint NULL,Dia_pago_prov2 Tinyint NULL,Dia_pago_prov3 Tinyint NULL";
            db.ExecuteStoreCommand(sql);
        }
        [FechaActualizacion("25/01/2020")]
        public void Actualizacion2020_01_25()
        {
            // Inventario_completo_almacen is nvarchar(15) and references Almacenes.Codigo, so that
            // key must have the same type. A NULL value skips the check.
            String sql = @"ALTER TABLE dbo.Inventario_cabecera ADD
                                    Inventario_completo_almacen nvarchar(15) NULL
                                ;
                                ALTER TABLE dbo.Inventario_cabecera ADD CONSTRAINT
                                    FK_Inventario_cabecera_Almacenes FOREIGN KEY
                                    (
                                    Inventario_completo_almacen

                                    ) REFERENCES dbo.Almacenes
                                    (
                                    Codigo

                                    ) ON UPDATE  NO ACTION

                                     ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sql);
        }
        [FechaActualizacion("26/01/2020")]
        public void Actualizacion2020_01_26()
        {
            // Nif and Razon_social are added to Centros in one statement, with widths of 20 and
            // 100 characters.
            String sql = @"ALTER TABLE Centros ADD Nif nvarchar(20) NULL,Razon_social nvarchar(100) NULL";
            db.ExecuteStoreCommand(sql);
        }
        [FechaActualizacion("27/01/2020")]
        public void Actualizacion2020_01_27()
        {
            // Pais_emcs is nvarchar(2) here, and the next step adds it with the same type to
            // Alb_venta.
            String sql = @"ALTER TABLE Hoja_carga_cabecera ADD Pais_emcs nvarchar(2) NULL";
            db.ExecuteStoreCommand(sql);
        }
        [FechaActualizacion("28/01/2020")]
        public void Actualizacion2020_01_28()
        {
            String sql = @"ALTER TABLE Alb_venta ADD Pais_emcs nvarchar(2) NULL";
            db.ExecuteStoreCommand(sql);
        }
        [FechaActualizacion("30/01/2020")]
        public void Actualizacion2020_01_30()
        {
            // Prefijo_cc_socios accepts up to 10 characters or NULL.
            String sql = @"ALTER TABLE Parametros ADD Prefijo_cc_socios nvarchar(10) NULL";
            db.ExecuteStoreCommand(sql);
        }
        [FechaActualizacion("31/01/2020")]
        public void Actualizacion2020_01_31()
        {
            // No_imprimir_albaran is a nullable bit, so existing Series_albaranes_liq rows start
            // with NULL.
            String sql = @"ALTER TABLE dbo.Series_albaranes_liq ADD No_imprimir_albaran bit NULL";
            db.ExecuteStoreCommand(sql);
        }
        [FechaActualizacion("01/02/2020")]
        public void Actualizacion2020_02_01()
        {
            // Gen_otra_empresa is a nullable bit, so existing Facturas_venta rows start with NULL.
            String sql = @"ALTER TABLE Facturas_venta ADD Gen_otra_empresa BIT NULL";
            db.ExecuteStoreCommand(sql);
        }
        [FechaActualizacion("02/02/2020")]
        public void Actualizacion2020_02_02()
        {
            // Each of the two destination columns is added as nullable in its own command, and its
            // constraint follows in the next command, once the column exists.
            var sql = @"ALTER TABLE [dbo].[Hoja_carga_cabecera]  ADD Fk_destinatario nvarchar(15) NULL";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE dbo.Hoja_carga_cabecera ADD CONSTRAINT
	            FK_Hoja_carga_cabecera_personas_destinatarios FOREIGN KEY
	            (
	            Fk_destinatario
	            ) REFERENCES dbo.Personas
	            (
	            Codigo
	            ) ON UPDATE  NO ACTION 
	             ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sql);
            // Fk_direccion_destinatario is a uniqueidentifier. Personas_direcciones.Codigo must be
            // a uniqueidentifier primary or unique key for the next constraint to be created.
            sql = @"ALTER TABLE [dbo].[Hoja_carga_cabecera]  ADD Fk_direccion_destinatario uniqueidentifier NULL";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE dbo.Hoja_carga_cabecera ADD CONSTRAINT
	            FK_Hoja_carga_cabecera_personas_direcciones_destinatarios FOREIGN KEY
	            (
	            Fk_direccion_destinatario
	            ) REFERENCES dbo.Personas_direcciones
	            (
	            Codigo
	            ) ON UPDATE  NO ACTION 
	             ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sql);
        }
        [FechaActualizacion("03/02/2020")]
        public void Actualizacion2020_02_03()
        {
            // Changing Peso_bruto and Peso_neto to decimal (15, 3) rounds any stored value with
            // more decimals, so 1.23456 becomes 1.235. The change fails if a value needs more than
            // 12 digits before the point. Unlike the Matricula changes, these statements state
            // neither NULL nor NOT NULL.
            var sql = @"ALTER TABLE Articulos ALTER COLUMN Peso_bruto decimal (15, 3)";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE Articulos ALTER COLUMN Peso_neto decimal (15, 3)";
            db.ExecuteStoreCommand(sql);
        }
        [FechaActualizacion("04/02/2020")]
        public void Actualizacion2020_02_04()
        {
        }
        [FechaActualizacion("05/02/2020")]
        public void Actualizacion2020_02_05()
        {
            // Tipo_contrato and Estado_contrato are tinyint, limited to 0 to 255, and each is
            // added by its own command.
            var sql = @"ALTER TABLE Contratos_compra ADD Tipo_contrato tinyint NULL";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE Contratos_compra ADD Estado_contrato tinyint NULL";
            db.ExecuteStoreCommand(sql);
        }
        [FechaActualizacion("06/02/2020")]
        public void Actualizacion2020_02_06()
        {
            // The column and FK_Cuentas_banco_empresa_Empresas are created in one batch. As for
            // FK_Emcs_Empresas, Empresas.Codigo must be an int key.
            var sql = @"ALTER TABLE dbo.Cuentas_banco_empresa ADD Fk_empresa int NULL
                                    ;
                                    ALTER TABLE dbo.Cuentas_banco_empresa ADD CONSTRAINT
                                        FK_Cuentas_banco_empresa_Empresas FOREIGN KEY
                                        (
                                        Fk_empresa
                                        ) REFERENCES dbo.Empresas
                                        (
                                        Codigo
                                        ) ON UPDATE  NO ACTION
                                         ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sql);
        }
        [FechaActualizacion("07/02/2020")]
        public void Actualizacion2020_02_07()
        {
            // Sepa_id_acreedor allows up to 35 characters.
            var sql = @"ALTER TABLE dbo.Empresas ADD Sepa_id_acreedor nvarchar(35) NULL";
            db.ExecuteStoreCommand(sql);
        }
        [FechaActualizacion("08/02/2020")]
        public void Actualizacion_2020_02_08()
        {
            var sql = @"ALTER TABLE dbo.Contratos_compra ADD Fk_calidad uniqueidentifier NULL";
            db.ExecuteStoreCommand(sql);
            // This key references Calidad.Id rather than a Codigo column, so Id must be a
            // uniqueidentifier primary or unique key.
            sql = @"ALTER TABLE dbo.Contratos_compra ADD CONSTRAINT
	                FK_Contratos_compra_Calidad FOREIGN KEY
	                (
	                Fk_calidad
	                ) REFERENCES dbo.Calidad
	                (
	                Id
	                ) ON UPDATE  NO ACTION 
	                 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sql);
        }
        [FechaActualizacion("09/02/2020")]
        public void Actualizacion_2020_02_09()
        {

        }
        [FechaActualizacion("10/02/2020")]
        public void Actualizacion_2020_02_10()
        {
            // Opciones_actualizacion is tinyint, holding 0 to 255 or NULL.
            var sql = @"ALTER TABLE dbo.Maquinas ADD Opciones_actualizacion tinyint NULL";
            db.ExecuteStoreCommand(sql);
        }
        [FechaActualizacion("11/02/2020")]
        public void Actualizacion_2020_02_11()
        {
            // Only rows whose Tipo is NULL get 2; rows that already have a Tipo keep it. A rerun
            // changes only rows that have become NULL since.
            var sql = @"UPDATE dbo.Maquinas SET Tipo=2 WHERE Tipo Is Null";
            db.ExecuteStoreCommand(sql);
        }
        [FechaActualizacion("12/02/2020")]
        public void Actualizacion_2020_02_12()
        {
            // Bloqueado, Fecha_bloqueo and Usuario_bloqueo are added to Lotes in one statement,
            // and all three start as NULL in existing rows.
            var sql = @"ALTER TABLE Lotes ADD Bloqueado BIT NULL,  Fecha_bloqueo datetime NULL, Usuario_bloqueo nvarchar(50) NULL";
            db.ExecuteStoreCommand(sql);
        }
        [FechaActualizacion("13/02/2020")]
        public void Actualizacion_2020_02_13()
        {
            // Posicion is tinyint, so it holds 0 to 255 or NULL.
            var sql = @"ALTER TABLE Firmas_documentos ADD Posicion TINYINT NULL";
            db.ExecuteStoreCommand(sql);
        }
        [FechaActualizacion("14/02/2020")]
        public void Actualizacion_2020_02_14()
        {
            // No_combinar_comodin_personas is added to Asientos_cuentas_contables one step before
            // that table loses No_cruzar_cuenta_personas.
            var sql = @"ALTER TABLE Asientos_cuentas_contables ADD No_combinar_comodin_personas BIT NULL";
            db.ExecuteStoreCommand(sql);
        }
        [FechaActualizacion("15/02/2020")]
        public void Actualizacion_2020_02_15()
        {
            // The drop fails if No_cruzar_cuenta_personas does not exist or if an index,
            // constraint or default depends on it. Its stored values are lost.
            var sql = @"ALTER TABLE Asientos_cuentas_contables DROP COLUMN  No_cruzar_cuenta_personas";
            db.ExecuteStoreCommand(sql);
        }
        [FechaActualizacion("16/02/2020")]
        public void Actualizacion_2020_02_16()
        {
            // No_sincro_numeraciones_prioritaria is a nullable bit on Series_albaranes_liq, the
            // same table that received No_imprimir_albaran on 31/01/2020.
            var sql = @"ALTER TABLE Series_albaranes_liq ADD No_sincro_numeraciones_prioritaria BIT NULL";
            db.ExecuteStoreCommand(sql);
        }
        [FechaActualizacion("17/02/2020")]
        public void Actualizacion_2020_02_17()
        {
            // Punto_operacional is added as nvarchar(30) to both Parametros and Personas. Each of
            // the three columns in this step is added by its own command.
            var sql = @"ALTER TABLE Parametros ADD Facturacion_solo_de_albaranes BIT NULL";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE Parametros ADD Punto_operacional nvarchar(30) NULL";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE Personas ADD Punto_operacional nvarchar(30) NULL";
            db.ExecuteStoreCommand(sql);
        }
    }
}
