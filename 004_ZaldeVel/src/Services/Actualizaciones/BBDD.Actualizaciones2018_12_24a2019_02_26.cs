/*
 * Brings a SQL Server database schema forward one step per public method. Each method carries a
 * FechaActualizacion attribute whose text matches the date in its name, and sends T-SQL (CREATE
 * TABLE, ALTER TABLE and a few UPDATEs) through the shared db field's ExecuteStoreCommand. The
 * methods depend on one another: some fill, drop or constrain columns and tables that earlier
 * methods create, so they only succeed when run in date order. No method checks whether its change
 * is already present. SQL Server rejects adding a column or constraint that already exists, so
 * running an adding method a second time fails on its first statement. Several methods have empty
 * bodies and change nothing.
 */
namespace ZaldeVel.Services.Actualizaciones
{
    //  CLASE PARCIAL PARA  SER AMPLIABLE  POR TERCEROS
    public partial class BBDD  //Clase de utilidad para crear y configurar bases de datos
    {




        /// <summary>
        /// Creates the Clases_grupos_persona lookup table keyed by Codigo. It then links
        /// Personas_grupos to that table through a new optional Fk_clase column, all in one batch
        /// of semicolon-separated statements.
        /// </summary>
        [FechaActualizacion("24/12/2018")]
        public void Actualizacion_2018_12_24()
        {

            string CommandSQL;

            // Order inside the batch matters. The table and its clustered primary key must exist
            // before the foreign key, because SQL Server only lets a foreign key reference a
            // primary key or unique constraint. Existing Personas_grupos rows get NULL in
            // Fk_clase, and NULL keys are not checked, so the constraint is added without touching
            // data. NO ACTION means deleting or recoding a class that a group still references is
            // rejected.
            CommandSQL = @"CREATE TABLE dbo.Clases_grupos_persona
                        (
                        Codigo nvarchar(10) NOT NULL,
                        Descripcion nvarchar(100) NULL
	                    )  ON[PRIMARY];

                    ALTER TABLE dbo.Clases_grupos_persona ADD CONSTRAINT
                        PK_Clases_grupos_persona PRIMARY KEY CLUSTERED
                        (
                        Codigo

                        ) WITH(STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY];

                    ALTER TABLE dbo.Personas_grupos ADD
                        Fk_clase nvarchar(10) NULL;

                    ALTER TABLE dbo.Personas_grupos ADD CONSTRAINT
                        FK_Personas_grupos_Clases_grupos_persona FOREIGN KEY
                        (
                        Fk_clase

                        ) REFERENCES dbo.Clases_grupos_persona
                        (
                        Codigo

                        ) ON UPDATE  NO ACTION

                         ON DELETE  NO ACTION";

        // The whole multi-statement string goes to the database as one command. Nothing here opens
        // a transaction, so if a later statement fails, earlier ones in the batch may already have
        // taken effect.
        db.ExecuteStoreCommand(CommandSQL);
        }



        /// <summary>
        /// decimal(5,2) keeps three integer digits and two decimals, so the largest value is
        /// 999.99; a discount of 12.5 is stored as 12.50. Both columns are nullable, and existing
        /// people get NULL.
        /// </summary>
        [FechaActualizacion("25/12/2018")]
        public void Actualizacion_2018_12_25() 
        {

            string CommandSQL;

            CommandSQL = @"ALTER TABLE Personas ADD Descuento_pp_prov decimal(5,2) NULL,Descuento_esp_prov decimal(5,2) NULL";

            db.ExecuteStoreCommand(CommandSQL);
        }



        [FechaActualizacion("26/12/2018")]
        public void Actualizacion_2018_12_26() 
        {

            string CommandSQL;

            // Usuario_web is the clustered primary key, so each web user name appears at most
            // once. Fk_persona and Codigo_socio are plain nullable columns with no foreign key, so
            // the database ties them to no other table.
            CommandSQL = @"CREATE TABLE dbo.Web_personas_socios
                        (
                        Usuario_web nvarchar(50) NOT NULL,
                        Nombre_usuario nvarchar(200) NULL,
                        Fk_persona nvarchar(15) NULL,
                        Codigo_socio nvarchar(20) NULL
                        )  ON[PRIMARY]
                        ;
                        ALTER TABLE dbo.Web_personas_socios ADD CONSTRAINT
                        PK_Web_personas_socios PRIMARY KEY CLUSTERED
                        (
                        Usuario_web

                        ) WITH(STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]";

            db.ExecuteStoreCommand(CommandSQL);
        }



        [FechaActualizacion("27/12/2018")]
        public void Actualizacion_2018_12_27() 
        {

            string CommandSQL;

            // Follows the same pattern as the person groups: lookup table, then its key, then a
            // nullable Fk_clase on articulos_grupos and the foreign key to it. The same ordering
            // and NULL rules apply.
            CommandSQL = @"CREATE TABLE dbo.Clases_grupos_articulos
                        (
                        Codigo nvarchar(10) NOT NULL,
                        Descripcion nvarchar(100) NULL
	                    )  ON[PRIMARY];

                    ALTER TABLE dbo.Clases_grupos_articulos ADD CONSTRAINT
                        PK_Clases_grupos_articulos PRIMARY KEY CLUSTERED
                        (
                        Codigo

                        ) WITH(STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY];

                    ALTER TABLE dbo.articulos_grupos ADD
                        Fk_clase nvarchar(10) NULL;

                    ALTER TABLE dbo.articulos_grupos ADD CONSTRAINT
                        FK_articulos_grupos_Clases_grupos_articulos FOREIGN KEY
                        (
                        Fk_clase

                        ) REFERENCES dbo.Clases_grupos_articulos
                        (
                        Codigo

                        ) ON UPDATE  NO ACTION

                         ON DELETE  NO ACTION";

         db.ExecuteStoreCommand(CommandSQL);
        }



        [FechaActualizacion("28/12/2018")]
        public void Actualizacion_2018_12_28() 
        {

            string CommandSQL;

            // Two nullable int settings on Parametros; every existing Parametros row holds NULL
            // for both until something writes them.
            CommandSQL = @"ALTER TABLE Parametros ADD Cp_fraccion_minutos int NULL,Cp_desprecio_primeros_minutos int NULL";

          db.ExecuteStoreCommand(CommandSQL);
        }



        [FechaActualizacion("29/12/2018")]
        public void Actualizacion_2018_12_29() 
        {
        }



        [FechaActualizacion("30/12/2018")]
        public void Actualizacion_2018_12_30() 
        {

        }



        [FechaActualizacion("01/01/2019")]
        public void Actualizacion_2019_01_01() 
        {
            // One ALTER adds all three columns; if any of them already exists, the whole statement
            // fails and none is added.
            db.ExecuteStoreCommand("ALTER TABLE Parametros ADD Fecha_ult_cierre_inv Datetime NULL,Usuario_ult_cierre_inv nvarchar(30) NULL,Fecha_real_ult_cierre_inv Datetime NULL");
        }



        [FechaActualizacion("02/01/2019")]
        public void Actualizacion_2019_01_02() 
        {
            
        }



        [FechaActualizacion("03/01/2019")]
        public void Actualizacion_2019_01_03()
        {
        }



        [FechaActualizacion("04/01/2019")]
        public void Actualizacion_2019_01_04()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Personas ADD Firma_digital_tpv bit NULL");
        }



        [FechaActualizacion("05/01/2019")]
        public void Actualizacion_2019_01_05()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Personas ADD Firma_digital_tpv_alb bit NULL");
        }



        [FechaActualizacion("06/01/2019")]
        public void Actualizacion_2019_01_06()
        {
            // smallint holds values from -32768 to 32767.
            db.ExecuteStoreCommand("ALTER TABLE dbo.OP_control_pesos_cabecera ADD Terminal_creacion smallint NULL");
        }



        [FechaActualizacion("07/01/2019")]
        public void Actualizacion_2019_01_07()
        {
        }



        [FechaActualizacion("08/01/2019")]
        public void Actualizacion_2019_01_08()
        {
            // Two separate commands add the same nvarchar(4) column to two tables. If the second
            // fails, the first stays applied, since they are not grouped.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Alb_liq ADD Id_filtro nvarchar(4) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Alb_venta ADD Id_filtro nvarchar(4) NULL");
        }



        [FechaActualizacion("09/01/2019")]
        public void Actualizacion_2019_01_09()
        {
            // The three hour columns start as int; a later update in this class changes their type
            // to decimal(10,2).
            db.ExecuteStoreCommand(@"ALTER TABLE Operarios ADD Horas_semanales int NULL,Horas_complementarias INT NULL,Horas_comp_voluntarias int NULL");
        }



        [FechaActualizacion("10/01/2019")]
        public void Actualizacion_2019_01_10()
        {
            // The column is NOT NULL with a DEFAULT, so SQL Server fills every existing row with 0
            // while adding it. The default constraint has no name here, so the server generates
            // one, unlike the named defaults added for Provisional further down.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Precios_campañas ADD Desactivado bit NOT NULL DEFAULT 0");
        }



        [FechaActualizacion("11/01/2019")]
        public void Actualizacion_2019_01_11()
        {
            // This unique constraint on (Serie, Numero) must exist before the next command,
            // because that command's foreign key can only reference columns covered by a primary
            // key or unique constraint. Adding it fails if Liquidaciones already holds two rows
            // with the same pair.
            db.ExecuteStoreCommand(" ALTER TABLE dbo.Liquidaciones ADD CONSTRAINT\r\n                                    IX_Liquidaciones UNIQUE NONCLUSTERED\r\n                                    (\r\n                                    Serie,\r\n                                    Numero\r\n\r\n                                    ) WITH(STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]");

            // The two new columns form one composite key. Existing Alb_liq rows get NULL in both.
            // SQL Server skips the check when any column of a foreign key is NULL, so a row with
            // only one of the two set is also accepted.
            db.ExecuteStoreCommand(" ALTER TABLE dbo.Alb_liq ADD\r\n                                        Fk_serie_liq_def nvarchar(4) NULL,\r\n\t                                    Fk_numero_liq_def bigint NULL\r\n                                    ;\r\n                                    ALTER TABLE dbo.Alb_liq ADD CONSTRAINT\r\n                                        FK_Alb_liq_Liquidaciones FOREIGN KEY\r\n                                        (\r\n                                        Fk_serie_liq_def,\r\n                                        Fk_numero_liq_def\r\n\r\n                                        ) REFERENCES dbo.Liquidaciones\r\n                                        (\r\n                                        Serie,\r\n                                        Numero\r\n                                        ) ON UPDATE  NO ACTION\r\n                                         ON DELETE  NO ACTION");


        }



        [FechaActualizacion("12/01/2019")]
        public void Actualizacion_2019_01_12()
        {
            // Restablecemos a sus tipos de datos originales. (Esto solo lo hacemos aquellas tablas que hayan sido actualizadas)


            db.ExecuteStoreCommand("ALTER TABLE Operarios ALTER COLUMN Horas_semanales decimal(10, 2) NULL");
            // Converting from int loses nothing: a stored 40 becomes 40.00, and decimal(10,2)
            // holds values up to 99,999,999.99. Each column is altered by its own command.
            db.ExecuteStoreCommand("ALTER TABLE Operarios ALTER COLUMN Horas_complementarias decimal(10, 2) NULL");
            db.ExecuteStoreCommand("ALTER TABLE Operarios ALTER COLUMN Horas_comp_voluntarias decimal(10, 2) NULL");
        }



        [FechaActualizacion("13/01/2019")]
        public void Actualizacion_2019_01_13()
        {
        }



        [FechaActualizacion("14/01/2019")]
        public void Actualizacion_2019_01_14()
        {
            // Adds the column that the next update fills, so the two must run in this order.
            db.ExecuteStoreCommand("ALTER TABLE Parametros ADD Pesadas_minimas_generar_pesos_directo int NULL");
            db.ExecuteStoreCommand("ALTER TABLE OP_control_pesos_cabecera ADD Autogenerada BIT NULL");
        }



        [FechaActualizacion("15/01/2019")]
        public void Actualizacion_2019_01_15()
        {
            // With no WHERE clause, every Parametros row gets its own pesadas_tara value copied
            // into the new column. For example, a row with pesadas_tara 5 ends with 5, and NULL
            // stays NULL. The lowercase names resolve only where identifiers compare
            // case-insensitively, as under SQL Server's default collations.
            db.ExecuteStoreCommand("update parametros set Pesadas_minimas_generar_pesos_directo=pesadas_tara");
        }



        [FechaActualizacion("16/01/2019")]
        public void Actualizacion_2019_01_16()
        {
        }



        [FechaActualizacion("17/01/2019")]
        public void Actualizacion_2019_01_17()
        {
            db.ExecuteStoreCommand("ALTER TABLE parametros ADD Emails_notif_vacaciones_web nvarchar(300) NULL");
            // The new flag is NULL for every existing profile until something sets it.
            db.ExecuteStoreCommand("ALTER TABLE Perfiles_jornadas ADD Disponible_web BIT NULL");
        }



        [FechaActualizacion("18/01/2019")]
        public void Actualizacion_2019_01_18()
        {
             // Only rows with Codigo 1018 change. If there is no such row, the statement succeeds
             // with zero rows affected.
             db.ExecuteStoreCommand("UPDATE Parametros_analisis SET Tipo_valor=2 WHERE Codigo=1018");
        }



        [FechaActualizacion("19/01/2019")]
        public void Actualizacion_2019_01_19()
        {
            // A later update in this class drops this column and the Firma column from the next
            // update. That later update fails unless these two have run first.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Facturas_simpl_cabecera ADD Firma_digital varbinary(MAX) NULL");
        }



        [FechaActualizacion("20/01/2019")]
        public void Actualizacion_2019_01_20()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Facturas_simpl_cabecera ADD Firma nvarchar(MAX) NULL");
        }



        [FechaActualizacion("21/01/2019")]
        public void Actualizacion_2019_01_21()
        {
            // decimal(15,6) keeps six decimals and nine integer digits, so amounts up to
            // 999,999,999.999999 fit.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Liquidaciones_pagos_asociados ADD Importe_base_irpf decimal(15,6) NULL,Importe_irpf decimal(15,6) NULL");
        }



        [FechaActualizacion("22/01/2019")]
        public void Actualizacion_2019_01_22()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Liquidaciones_pagos_asociados ADD Importe_base decimal(15,6) NULL,Importe_iva decimal(15,6) NULL");
        }



        [FechaActualizacion("23/01/2019")]
        public void Actualizacion_2019_01_23()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Parametros ADD No_proponer_num_sellos BIT NULL");
        }



        [FechaActualizacion("24/01/2019")]
        public void Actualizacion_2019_01_24()
        {
            // Silicie_tipo_envase is later dropped from Articulos and re-created on
            // Libros_movimientos, so values stored in it on Articulos are not carried over.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Articulos ADD Silicie_clave_producto nvarchar(3) NULL,Silicie_epigrafe_producto nvarchar(2) NULL,Silicie_tipo_envase nvarchar(4) NULL");
            // The verbatim string contains line breaks and indentation, which SQL Server ignores.
            // All five columns are added in one ALTER.
            string commandSQL = @"ALTER TABLE dbo.Libros_movimientos
                                    ADD Silicie_diferencia_menos nvarchar(4) NULL,
                                    Silicie_tipo_movimiento nvarchar(3) NULL,
                                    Silicie_tipo_operacion nvarchar(4) NULL,
                                    Silicie_tipo_justificante nvarchar(3) NULL,
                                    Silicie_tipo_asiento nvarchar(1) NULL
                                    ";
            db.ExecuteStoreCommand(commandSQL);
        }



        [FechaActualizacion("25/01/2019")]
        public void Actualizacion_2019_01_25()
        {
        }



        [FechaActualizacion("26/01/2019")]
        public void Actualizacion_2019_01_26()
        {
        }



        [FechaActualizacion("27/01/2019")]
        public void Actualizacion_2019_01_27()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Unidades ADD Codigo_silicie nvarchar(3) NULL");
        }



        [FechaActualizacion("28/01/2019")]
        public void Actualizacion_2019_01_28()
        {
            // Each of the three commands adds a nullable bit column, then a named default of 0.
            // The column is nullable and the default is added afterwards without WITH VALUES, so
            // existing rows keep NULL. Only later inserts that omit Provisional receive 0.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_venta ADD Provisional bit NULL
                                        ;
                                        ALTER TABLE dbo.Alb_venta ADD CONSTRAINT  DF_Alb_venta_Provisional DEFAULT 0 FOR Provisional");

            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_compra ADD Provisional bit NULL
                                        ;
                                        ALTER TABLE dbo.Alb_compra ADD CONSTRAINT  DF_Alb_compra_Provisional DEFAULT 0 FOR Provisional");

            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_liq ADD Provisional bit NULL
                                        ;
                                        ALTER TABLE dbo.Alb_liq ADD CONSTRAINT  DF_Alb_liq_Provisional DEFAULT 0 FOR Provisional");
        }



        [FechaActualizacion("29/01/2019")]
        public void Actualizacion_2019_01_29()
        {
            // Adds gross and tare quantity columns to sale and purchase lines. No constraint
            // relates them, so the database enforces no arithmetic between them.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_venta_lineas ADD Cantidad_con_Tara decimal(15,6) NULL,Cantidad_tara decimal(15,6) NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_compra_lineas ADD Cantidad_con_Tara decimal(15,6) NULL,Cantidad_tara decimal(15,6) NULL");
        }



        [FechaActualizacion("30/01/2019")]
        public void Actualizacion_2019_01_30()
        {
        }



        [FechaActualizacion("31/01/2019")]
        public void Actualizacion_2019_01_31()
        {
            // Eight commands, one per line table, each add the same nvarchar(1000) column. They
            // run in sequence with no transaction here, so a failure on one table leaves the
            // tables before it altered and skips the rest.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Ped_compra_lineas ADD Observaciones_internas nvarchar(1000) NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_compra_lineas ADD Observaciones_internas nvarchar(1000) NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Fac_compra_lineas ADD Observaciones_internas nvarchar(1000) NULL");

            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Pres_venta_lineas ADD Observaciones_internas nvarchar(1000) NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Ped_venta_lineas ADD Observaciones_internas nvarchar(1000) NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Hoja_carga_linea ADD Observaciones_internas nvarchar(1000) NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_venta_lineas ADD Observaciones_internas nvarchar(1000) NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Facturas_venta_lineas ADD Observaciones_internas nvarchar(1000) NULL");
        }


        [FechaActualizacion("01/02/2019")]
        public void Actualizacion_2019_02_01()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Contratos_compra_lineas ADD Observaciones_internas nvarchar(1000) NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Contratos_venta_lineas ADD Observaciones_internas nvarchar(1000) NULL");
        }



        [FechaActualizacion("02/02/2019")]
        public void Actualizacion_2019_02_02()
        {
            // The column must exist before the UPDATE below fills it.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Divisas ADD ISO4217 nvarchar(3) NULL");

            // Fills every currency row with the first three characters of Descripcion_breve. A
            // description "EUR euro" gives "EUR", one shorter than three characters is copied
            // whole, and NULL stays NULL. Nothing checks the result against real currency codes.
            db.ExecuteStoreCommand(@"UPDATE Divisas SET ISO4217=LEFT(Descripcion_breve,3) ");
        }



        [FechaActualizacion("03/02/2019")]
        public void Actualizacion_2019_02_03()
        {
        }



        [FechaActualizacion("04/02/2019")]
        public void Actualizacion_2019_02_04()
        {
            // The drop fails if an index or constraint still depends on the column. Its data is
            // discarded, not moved into the column added next.
            db.ExecuteStoreCommand(@"ALTER TABLE Articulos DROP COLUMN Silicie_tipo_envase");

            db.ExecuteStoreCommand(@"ALTER TABLE Libros_movimientos ADD Silicie_tipo_envase nvarchar(4) NULL");
        }



        [FechaActualizacion("05/02/2019")]
        public void Actualizacion_2019_02_05()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE Libros_movimientos ADD Silicie_regimen_fiscal nvarchar(1) NULL");
        }



        [FechaActualizacion("06/02/2019")]
        public void Actualizacion_2019_02_06()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE Param_analisis_seccion ADD No_imprimir_en_liquidaciones BIT NULL");
        }



        [FechaActualizacion("07/02/2019")]
        public void Actualizacion_2019_02_07()
        {
        }



        [FechaActualizacion("08/02/2019")]
        public void Actualizacion_2019_02_08()
        {
            // Both nullable columns must exist before the constraint below can name Fk_libro. Rows
            // whose Fk_libro is NULL pass its check.
            db.ExecuteStoreCommand(" ALTER TABLE dbo.Liquidaciones ADD Fk_libro nvarchar(4) NULL,  Libro_orden bigint NULL");


            // Points Fk_libro at Series_facturas_compra.Serie. That column must be the table's
            // primary key or carry a unique constraint for this command to succeed.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Liquidaciones ADD CONSTRAINT
                                    FK_Liquidaciones_Series_facturas_compra FOREIGN KEY
                                    (
                                    Fk_libro

                                    ) REFERENCES dbo.Series_facturas_compra
                                    (
                                    Serie

                                    ) ON UPDATE  NO ACTION

                                     ON DELETE  NO ACTION");
        }



        [FechaActualizacion("09/02/2019")]
        public void Actualizacion_2019_02_09()
        {
            // Each drop is its own command. Either one fails if its column is missing or still
            // referenced by an index or constraint, and the stored values are lost.
            db.ExecuteStoreCommand(" ALTER TABLE Liquidaciones DROP COLUMN Serie_fac_proveedor");
            db.ExecuteStoreCommand(" ALTER TABLE Liquidaciones DROP COLUMN Numero_fac_proveedor");
        }



        [FechaActualizacion("10/02/2019")]
        public void Actualizacion_2019_02_10()
        {
            db.ExecuteStoreCommand(" ALTER TABLE Parametros ADD Num_auto_ing_fac_compra_liqs BIT NULL");
        }



        [FechaActualizacion("11/02/2019")]
        public void Actualizacion_2019_02_11()
        {
            // Three independent additions on three tables, each sent as a separate command.
            db.ExecuteStoreCommand(" ALTER TABLE Parametros ADD Rec_precio_cero_facturar_compras BIT NULL");
            db.ExecuteStoreCommand("ALTER TABLE Liq_plantillas_lineas ADD Param_texto nvarchar(50) NULL");
            db.ExecuteStoreCommand("ALTER TABLE Liquidaciones_parametros ADD Param_texto nvarchar(50) NULL");
        }



        [FechaActualizacion("12/02/2019")]
        public void Actualizacion_2019_02_12()
        {





            // The column is added first so that the constraint below can reference it.
            db.ExecuteStoreCommand(" ALTER TABLE dbo.Fac_compra ADD  Fk_buzon_documentos int NULL");


            // Requires dbo.buzon_documento to exist with a primary key or unique constraint on id.
            // Existing purchase invoices hold NULL here, so the check does not touch them.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Fac_compra ADD CONSTRAINT
                                    FK_Fac_compra_buzon_documento FOREIGN KEY
                                    (
                                    Fk_buzon_documentos
                                    ) REFERENCES dbo.buzon_documento
                                    (
                                    id
                                    ) ON UPDATE NO ACTION
                                     ON DELETE NO ACTION
                                ");

        }



        [FechaActualizacion("13/02/2019")]
        public void Actualizacion_2019_02_13()
        {
            // Adds a nullable varbinary(MAX) column to seven document tables. The next update
            // drops all seven again, so that update only succeeds after this one.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_compra ADD Firma_digital varbinary(MAX) NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_venta ADD Firma_digital varbinary(MAX) NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Fac_compra ADD Firma_digital varbinary(MAX) NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Facturas_venta ADD Firma_digital varbinary(MAX) NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Liquidaciones ADD Firma_digital varbinary(MAX) NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Op ADD Firma_digital varbinary(MAX) NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Calidad ADD Firma_digital varbinary(MAX) NULL");
        }



        [FechaActualizacion("14/02/2019")]
        public void Actualizacion_2019_02_14()
        {
            // These drops remove columns created by earlier updates in this class, including the
            // seven from the previous update. A DROP COLUMN on a column that is not there raises
            // an error and stops the method at that command.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Facturas_simpl_cabecera DROP COLUMN Firma");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Facturas_simpl_cabecera DROP COLUMN Firma_digital");

            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_compra DROP COLUMN Firma_digital");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_venta DROP COLUMN Firma_digital");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Fac_compra DROP COLUMN Firma_digital");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Facturas_venta DROP COLUMN Firma_digital");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Liquidaciones DROP COLUMN Firma_digital");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Op DROP COLUMN Firma_digital");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Calidad DROP COLUMN Firma_digital");

        }



        [FechaActualizacion("15/02/2019")]
        public void Actualizacion_2019_02_15()
        {
            // Id is a uniqueidentifier primary key with no default, so every insert must supply
            // its own GUID. SerieTipoDoc, Serie and Numero are nullable and carry no foreign key,
            // so nothing in the database ties a row to a specific document table.
            db.ExecuteStoreCommand(@"CREATE TABLE [dbo].[Firmas_digitales_docs](
	                            [Id] [uniqueidentifier] NOT NULL,
	                            [SerieTipoDoc] [nvarchar](4) NULL,
	                            [Serie] [nvarchar](4) NULL,
	                            [Numero] [bigint] NULL,
	                            [Identificacion] [nvarchar](20) NULL,
	                            [Nombre] [nvarchar](400) NULL,
	                            [Usuario] [nvarchar](20) NULL,
	                            [Fecha_hora] [datetime] NULL,
	                            [Observaciones] [nvarchar](400) NULL,
	                            [Firma] [nvarchar](MAX) NULL,
	                            [pdf] [varbinary](MAX) NULL,
                             CONSTRAINT [PK_Firmas_digitales_docs] PRIMARY KEY CLUSTERED 
                            (
	                            [Id] ASC
                            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                            ) ON [PRIMARY]");
        }




        [FechaActualizacion("16/02/2019")]
        public void Actualizacion_2019_02_16()
        {
            // The new column starts NULL on every Parametros row, so the foreign key passes at
            // once. For the constraint to be created, Perfiles_jornadas.Id must be a primary key
            // or unique column.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD
                                        Fk_perfil_solicitud_vacaciones nvarchar(10) NULL
                                    ;
                                    ALTER TABLE dbo.Parametros ADD CONSTRAINT

                                        FK_Parametros_Perfiles_jornadas FOREIGN KEY
                                        (
                                        Fk_perfil_solicitud_vacaciones
                                        ) REFERENCES dbo.Perfiles_jornadas
                                        (
                                        Id
                                        ) ON UPDATE  NO ACTION

                                         ON DELETE  NO ACTION ");

            db.ExecuteStoreCommand("ALTER TABLE Operarios ADD Usuario_beldedex varchar(30) NULL; ");
        }



        [FechaActualizacion("17/02/2019")]
        public void Actualizacion_2019_02_17()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE Almacenes ADD  No_fifo_hojas_carga BIT NULL");
        }



        [FechaActualizacion("18/02/2019")]
        public void Actualizacion_2019_02_18()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Cuentas_banco_empresa ADD Sufijo_identificador_persona_sepa nvarchar(10) NULL");

            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas ADD Mostrar_fecha_cad_documentos BIT NULL");
        }




        [FechaActualizacion("19/02/2019")]
        public void Actualizacion_2019_02_19()
        {
            // Extends the table created a few updates earlier, so it fails if it runs before that
            // update.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Firmas_digitales_docs ADD Pdf_hash nvarchar(MAX) NULL");
        }



        [FechaActualizacion("20/02/2019")]
        public void Actualizacion_2019_02_20()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Liquidaciones ADD numero_remesa bigint NULL");
        }



        [FechaActualizacion("21/02/2019")]
        public void Actualizacion_2019_02_21()
        {
            // Ten parallel columns, one per tariff number from 1 to 10. decimal(5,2) caps each at
            // 999.99.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD 
                                    Margen_compra_tarifa1 decimal(5,2) NULL
                                    ,Margen_compra_tarifa2 decimal(5,2) NULL
                                    ,Margen_compra_tarifa3 decimal(5,2) NULL
                                    ,Margen_compra_tarifa4 decimal(5,2) NULL
                                    ,Margen_compra_tarifa5 decimal(5,2) NULL
                                    ,Margen_compra_tarifa6 decimal(5,2) NULL
                                    ,Margen_compra_tarifa7 decimal(5,2) NULL
                                    ,Margen_compra_tarifa8 decimal(5,2) NULL
                                    ,Margen_compra_tarifa9 decimal(5,2) NULL
                                    ,Margen_compra_tarifa10 decimal(5,2) NULL");
        }



        [FechaActualizacion("22/02/2019")]
        public void Actualizacion_2019_02_22()
        {
            // Three unrelated columns on three tables, each added in its own command.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Sepa_cabecera ADD Concepto nvarchar(50) NULL,Añadir_num_doc_a_concepto BIT NULL");

            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Fac_compra ADD	Numero_EMCS nvarchar(30) NULL");

            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Perfiles_jornadas ADD	Motrar_a_usuarios BIT  NULL");
        }



        [FechaActualizacion("23/02/2019")]
        public void Actualizacion_2019_02_23()
        {
            // This drops one column and adds another instead of renaming. Any values in the
            // dropped column are lost, and the new column starts NULL on every row.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Perfiles_jornadas DROP COLUMN	Motrar_a_usuarios");

            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Perfiles_jornadas ADD	Mostrar_a_usuarios BIT  NULL");
        }



        [FechaActualizacion("24/02/2019")]
        public void Actualizacion_2019_02_24()
        {
            // The column must come first so the constraint command below can reference it. The
            // Bozal flag after it is independent of both.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.FT_articulos ADD Fk_articulo_bozal nvarchar(15) NULL");
            // WITH CHECK validates existing rows, and they pass because the new column is NULL
            // everywhere. From then on, every non-NULL Fk_articulo_bozal must match an
            // Articulos.Codigo.
            db.ExecuteStoreCommand(@"ALTER TABLE [dbo].[FT_articulos]  WITH CHECK ADD  CONSTRAINT [FK_FT_articulos_Articulos11] FOREIGN KEY([Fk_articulo_bozal]) REFERENCES [dbo].[Articulos] ([Codigo])");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.FT_articulos ADD Bozal bit NULL");
        }



        [FechaActualizacion("25/02/2019")]
        public void Actualizacion_2019_02_25()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD Texto_portada_web nvarchar(MAX) NULL");
        }



        [FechaActualizacion("26/02/2019")]
        public void Actualizacion_2019_02_26()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Perfiles_jornadas ADD Desc_4d nvarchar(4) NULL");
        }
    }
}
