/*
 * Applies a series of database schema changes by sending raw T-SQL through the shared `db`
 * context's `ExecuteStoreCommand`, one public method per step, each tagged with a `DateTime`
 * attribute. Most steps add nullable columns, so existing rows keep working and read NULL in the
 * new fields. Some steps rely on earlier ones: `Registro_SII` is created before columns are added
 * to it, and each default constraint is dropped before its column. No step checks whether its
 * change already exists, so running a step twice makes SQL Server reject the duplicate column or
 * constraint. One step sets `db.CommandTimeout` to 0, and that setting stays on `db` for every
 * later command.
 */
using System;
using System.Text;
using System.Data.SqlClient;
using CalreNix;
using Globales;
using System.Reflection;
using System.IO;

namespace CalreNix
{
    public partial class BBDD
    {
        //Actualizacion desde el 03/12/2022

        [DateTime("03/12/2022")]
        public void Actualizacion_2022_12_03()
        {
            // Adds all eleven `Contacto` columns in one ALTER statement, so either every column is
            // added or none is. Because each column is NULL, SQL Server needs no default to fill
            // existing rows.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Contacto ADD
                                        Num_carnet_aplicador nvarchar(20) NULL,
                                        Codigo_ropo nvarchar(20) NULL,
	                                    Dni_propietario_carnet_aplicador nvarchar(20) NULL,
	                                    Fecha_caducidad_carnet_aplicador datetime NULL,
	                                    Ropo_propietario_razon_fiscal nvarchar(200) NULL,
	                                    Ropo_propietario_direccion nvarchar(100) NULL,
	                                    Ropo_propietario_email nvarchar(100) NULL,
	                                    Ropo_propietario_telefono nvarchar(30) NULL,
	                                    Ropo_propietario_codigo_postal nvarchar(10) NULL,
	                                    Ropo_propietario_municipio nvarchar(100) NULL,
	                                    Ropo_propietario_pais nvarchar(100) NULL");

            // Adds seven nullable `Parametros` columns for email sending settings. The tinyint
            // ones hold 0 to 255 and the port is a plain int.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD
	                                    Fk_envio_email_tipo tinyint NULL,
	                                    Fk_envio_email_puerto int NULL,
	                                    Fk_envio_email_seguridad tinyint NULL,
	                                    Fk_envio_email_outlook_usuario nvarchar(200) NULL,
	                                    Fk_envio_email_outlook_client_id nvarchar(200) NULL,
	                                    Fk_envio_email_gmail_client_id nvarchar(200) NULL,
	                                    Fk_envio_email_gmail_client_secret nvarchar(200) NULL");

        }

        [DateTime("04/12/2022")]
        public void Actualizacion_2022_12_04()
        {

            // A tinyint column accepts 0 to 255. Existing `Parametros` rows get NULL until the
            // application writes a value.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD Tarifa_guardar_alb_compra tinyint NULL");

        }

        /// <summary>
        /// The body is empty, so this step makes no change in the database.
        /// </summary>
        [DateTime("05/12/2022")]
        public void Actualizacion_2022_12_05()
        {
        }

        [DateTime("06/12/2022")]
        public void Actualizacion_2022_12_06()
        {
            // A nullable bit column gives three states: NULL for rows that existed before this
            // step, then 0 or 1.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas ADD Albaran_tpv_imp_alt bit NULL");

        }

        [DateTime("07/12/2022")]
        public void Actualizacion_2022_12_07()
        {
            // Nothing fills the new `Parametros` flag, so it stays NULL for every existing row
            // until something sets it.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD no_cerrar_caja_sin_fact_resumen bit NULL");

        }

        [DateTime("08/12/2022")]
        public void Actualizacion_2022_12_08()
        {
            // Adds one nullable flag to `Parametros`. Existing rows read NULL in it.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD Firma_digital_fitos_con_carnet bit NULL");
        }

        [DateTime("09/12/2022")]
        public void Actualizacion_2022_12_09()
        {
            // ALTER COLUMN to nvarchar(30) fails if any stored value is longer than 30 characters.
            // The second column is changed by its own call, so a failure there leaves this first
            // change in place.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Cierres_caja ALTER COLUMN Usuario_modifica nvarchar(30) NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Cierres_caja ALTER COLUMN Usuario_Contabilizacion nvarchar(30) NULL");

            // Adds four nullable transport fields to `Facturas_simpl_cabecera` in one statement.
            // `Personas` gets matching "habitual" columns in a later step.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Facturas_simpl_cabecera ADD
                                                    Codigo_transportista nvarchar(15) NULL,
                                                    Matricula nvarchar(15) NULL,
                                                    Conductor_nombre nvarchar(200) NULL,
                                                    Conductor_dni nvarchar(20) NULL");
        }

        [DateTime("10/12/2022")]
        public void Actualizacion_2022_12_10()
        {
            // A 200-character nullable column in `Parametros` holds a key for an outside service.
            // NULL means no key has been set.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD Holded_api_key nvarchar(200) NULL");

        }

        [DateTime("11/12/2022")]
        public void Actualizacion_2022_12_11()
        {
            // Existing `Articulos` rows get NULL for the new flag, not 0.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD Tpv_no_vender_sin_estoc bit NULL");
        }

        /// <summary>
        /// The body is empty, so this step changes nothing.
        /// </summary>
        [DateTime("12/12/2022")]
        public void Actualizacion_2022_12_12()
        {
        }

        [DateTime("13/12/2022")]
        public void Actualizacion_2022_12_13()
        {
            // Both DEFAULT constraints are sent as one batch. They only affect later inserts that
            // leave out `Estado` or `Estado_tpv`; existing rows keep their values. If either
            // column already has a default, SQL Server rejects the batch.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD CONSTRAINT DF_Articulos_Estado DEFAULT 0 FOR Estado;
                                ALTER TABLE dbo.Articulos ADD CONSTRAINT DF_Articulos_Estado_tpv DEFAULT 0 FOR Estado_tpv");
        }

        /// <summary>
        /// The body is empty, so this step changes nothing.
        /// </summary>
        [DateTime("14/12/2022")]
        public void Actualizacion_2022_12_14()
        {
        }

        /// <summary>
        /// The body is empty, so this step changes nothing.
        /// </summary>
        [DateTime("15/12/2022")]
        public void Actualizacion_2022_12_15()
        {
            // Each of the eight `accion` columns is widened to NVARCHAR(MAX) by its own call. If
            // one call fails, the columns before it stay widened.
            db.ExecuteStoreCommand(@"ALTER TABLE accion ALTER COLUMN Descripcion NVARCHAR(MAX) null");
            db.ExecuteStoreCommand(@"ALTER TABLE accion ALTER COLUMN Respuesta_si NVARCHAR(MAX) null");
            db.ExecuteStoreCommand(@"ALTER TABLE accion ALTER COLUMN Respuesta_no NVARCHAR(MAX) null");
            db.ExecuteStoreCommand(@"ALTER TABLE accion ALTER COLUMN Respuesta_na NVARCHAR(MAX) null");
            db.ExecuteStoreCommand(@"ALTER TABLE accion ALTER COLUMN Info_valoracion NVARCHAR(MAX) null");
            db.ExecuteStoreCommand(@"ALTER TABLE accion ALTER COLUMN Info_tipificacion NVARCHAR(MAX) null");
            db.ExecuteStoreCommand(@"ALTER TABLE accion ALTER COLUMN Info_accion_correctora NVARCHAR(MAX) null");
            db.ExecuteStoreCommand(@"ALTER TABLE accion ALTER COLUMN Info_analisis_desviacion NVARCHAR(MAX) null");
        }

        /// <summary>
        /// The body is empty, so this step changes nothing.
        /// </summary>
        [DateTime("16/12/2022")]
        public void Actualizacion_2022_12_16()
        {
            // These nullable columns mirror the transport fields added to
            // `Facturas_simpl_cabecera` in an earlier step, and they use the same lengths.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas ADD
                                                    Matricula_habitual nvarchar(15) NULL,
                                                    Conductor_nombre_habitual nvarchar(200) NULL,
                                                    Conductor_dni_habitual nvarchar(20) NULL");

        }

        /// <summary>
        /// The body is empty, so this step changes nothing.
        /// </summary>
        [DateTime("17/12/2022")]
        public void Actualizacion_2022_12_17()
        {
        }

        /// <summary>
        /// The body is empty, so this step changes nothing.
        /// </summary>
        [DateTime("18/12/2022")]
        public void Actualizacion_2022_12_18()
        {
            // Adds two nullable bit columns to `Maquinas` in one statement.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Maquinas ADD DtrEnable bit NULL, RtsEnable bit NULL");
        }

        [DateTime("19/12/2022")]
        public void Actualizacion_2022_12_19()
        {
            // Adds one nullable flag per machine. Existing machines read NULL.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Maquinas ADD Guardar_archivo_analizador bit NULL");

        }

        /// <summary>
        /// The body is empty, so this step changes nothing.
        /// </summary>
        [DateTime("20/12/2022")]
        public void Actualizacion_2022_12_20()
        {
        }

        [DateTime("21/12/2022")]
        public void Actualizacion_2022_12_21()
        {
            // Existing tax types get NULL in the new flag, not 0.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Impuestos_tipos ADD Agrupar_en_documentos bit NULL");

        }

        [DateTime("22/12/2022")]
        public void Actualizacion_2022_12_22()
        {
            // Tinyint limits the stored value to 0 through 255.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Ivas_grupos_personas ADD Tipo_iva tinyint NULL");

        }

        [DateTime("23/12/2022")]
        public void Actualizacion_2022_12_23()
        {
            // The order matters. The new code is inserted first so that both UPDATEs point rows at
            // an existing code. The old code is deleted last, after
            // `Denom_origen_variedad_limites` and `Articulos` have been moved off it. The calls
            // run separately with no transaction around them, so a failure partway leaves both
            // codes present.
            db.ExecuteStoreCommand(@"INSERT INTO dbo.Denom_origen_variedad (Codigo,Descripcion) VALUES('XVN','Xarel.lo rosat')");
            db.ExecuteStoreCommand(@"UPDATE Denom_origen_variedad_limites SET Fk_denom_origen_variedad='XVN' WHERE Fk_denom_origen_variedad='XVB'");
            db.ExecuteStoreCommand(@"UPDATE Articulos SET Fk_denom_origen_variedad='XVN' WHERE Fk_denom_origen_variedad='XVB'");
            db.ExecuteStoreCommand(@"DELETE FROM [dbo].[Denom_origen_variedad] WHERE [Codigo]='XVB'");
            // Adds a `Fincas` column in the same step, unrelated to the variety code change above.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Fincas ADD Tarifa_riego tinyint NULL");
        }

        /// <summary>
        /// Adds one nullable tinyint to `Fincas`, which gives values 0 to 255 or NULL.
        /// </summary>
        [DateTime("24/12/2022")]
        public void Actualizacion_2022_12_24()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Fincas ADD Tipo_riego tinyint NULL");
        }

        [DateTime("25/12/2022")]
        public void Actualizacion_2022_12_25()
        {
            // Adds the column and its foreign key in one batch. With NO ACTION, SQL Server rejects
            // deleting a `Personas` row, or changing its `Codigo`, while any `Ps_calidad` row
            // refers to it. NULL values in `Fk_persona` are not checked.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Ps_calidad ADD
	                                    Fk_persona nvarchar(15) NULL
                                    ;
                                    ALTER TABLE dbo.Ps_calidad ADD CONSTRAINT
	                                    FK_Ps_calidad_Personas FOREIGN KEY
	                                    (
	                                    Fk_persona
	                                    ) REFERENCES dbo.Personas
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION ");
        }

        /// <summary>
        /// The body is empty, so this step changes nothing.
        /// </summary>
        [DateTime("26/12/2022")]
        public void Actualizacion_2022_12_26()
        {
        }

        /// <summary>
        /// The body is empty, so this step changes nothing.
        /// </summary>
        [DateTime("27/12/2022")]
        public void Actualizacion_2022_12_27()
        {
        }

        /// <summary>
        /// The body is empty, so this step changes nothing.
        /// </summary>
        [DateTime("28/12/2022")]
        public void Actualizacion_2022_12_28()
        {
            // `Id` has no default, so each insert into `Registro_SII` must supply its own GUID.
            db.ExecuteStoreCommand(@" CREATE TABLE dbo.Registro_SII
	                                (
	                                Id uniqueidentifier NOT NULL,
	                                Usuario nvarchar(30) NULL,
	                                FechaSII datetime NULL,
	                                Tipo_Factura nvarchar(2) NULL,
	                                Serie nvarchar(4) NULL,
	                                Numero bigint NULL,
	                                Tipo_SII smallint NULL,
	                                Respuesta_SII smallint NULL,
	                                CSV_SII nvarchar(50) NULL,
	                                Observaciones nvarchar(1000) NULL
	                                )  ON [PRIMARY]");
            // This runs after the CREATE because the key needs the table. With IGNORE_DUP_KEY OFF,
            // inserting a duplicate `Id` raises an error and is not silently skipped.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Registro_SII ADD CONSTRAINT
	                                PK_Registro_SII PRIMARY KEY CLUSTERED 
	                                (
	                                Id
	                                ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]");


            // `Liquidaciones`, `Fac_compra` and `Facturas_simpl_cabecera` get the same three
            // nullable columns in later steps.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Facturas_venta ADD
	                                SII_Fecha datetime NULL,
	                                SII_CSV nvarchar(50) NULL,
	                                SII_Estado tinyint NULL
                                            ");


        }

        /// <summary>
        /// The body is empty, so this step changes nothing.
        /// </summary>
        [DateTime("29/12/2022")]
        public void Actualizacion_2022_12_29()
        {
        }

        /// <summary>
        /// The body is empty, so this step changes nothing.
        /// </summary>
        [DateTime("30/12/2022")]
        public void Actualizacion_2022_12_30()
        {
            // Two unrelated nullable columns are added by separate calls, so the first stays if
            // the second fails.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Empresas ADD Codigo_sociedad_SAP nvarchar(10) NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Almacenes ADD Mostrar_estoc_tpv bit NULL");
        }

        /// <summary>
        /// The body is empty, so this step changes nothing.
        /// </summary>
        [DateTime("31/12/2022")]
        public void Actualizacion_2022_12_31()
        {
        }

        /// <summary>
        /// The body is empty, so this step changes nothing.
        /// </summary>
        [DateTime("01/01/2023")]
        public void Actualizacion_2023_01_01()
        {
        }

        [DateTime("02/01/2023")]
        public void Actualizacion_2023_01_02()
        {
            // This needs the `Registro_SII` table created in an earlier step. Run on a database
            // without it, the call fails.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Registro_SII ADD CSV_envio nvarchar(50) NULL");
        }

        /// <summary>
        /// The body is empty, so this step changes nothing.
        /// </summary>
        [DateTime("03/01/2023")]
        public void Actualizacion_2023_01_03()
        {

        }

        [DateTime("04/01/2023")]
        public void Actualizacion_2023_01_04()
        {
            // The UPDATE must be a separate call. SQL Server compiles a whole batch first, so it
            // cannot reference a column that the same batch adds.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD SII_modo_pruebas BIT NULL");
            // There is no WHERE clause, so every `Parametros` row is set to 1. Rows inserted later
            // get NULL because the column has no default.
            db.ExecuteStoreCommand(@"UPDATE parametros SET SII_modo_pruebas=1");
        }

        [DateTime("05/01/2023")]
        public void Actualizacion_2023_01_05()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos_maquinas ADD Num_personas_necesarias int NULL");
        }

        /// <summary>
        /// The body is empty, so this step changes nothing.
        /// </summary>
        [DateTime("06/01/2023")]
        public void Actualizacion_2023_01_06()
        {
            // Gives `Liquidaciones` and `Fac_compra` the same three nullable columns that
            // `Facturas_venta` received, in separate calls.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Liquidaciones ADD
	                                SII_Fecha datetime NULL,
	                                SII_CSV nvarchar(50) NULL,
	                                SII_Estado tinyint NULL
                                            ");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Fac_compra ADD
	                                SII_Fecha datetime NULL,
	                                SII_CSV nvarchar(50) NULL,
	                                SII_Estado tinyint NULL
                                            ");
        }

        [DateTime("07/01/2023")]
        public void Actualizacion_2023_01_07()
        {
            // decimal(5,2) stores values from -999.99 to 999.99, so a percentage of 1000 or more
            // would not fit.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos_maquinas ADD Pc_margen_desv_alerta_prod_hora decimal(5,2) NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos_maquinas ADD Pc_margen_desv_alerta_prod_hora_pers decimal(5,2) NULL");

        }

        /// <summary>
        /// The body is empty, so this step changes nothing.
        /// </summary>
        [DateTime("08/01/2023")]
        public void Actualizacion_2023_01_08()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Hoja_carga_cabecera ADD Servicio_repartidor bit NULL");
        }

        /// <summary>
        /// The body is empty, so the change described here has to be made outside this method.
        /// </summary>
        [DateTime("09/01/2023")]
        public void Actualizacion_2023_01_09()
        {
            //Actualizacion a mano idioma fitos de etch
            
        }

        /// <summary>
        /// The body runs nothing, so the language change has to be done outside this method.
        /// </summary>
        [DateTime("10/01/2023")]
        public void Actualizacion_2023_01_10()
        {
            //Este actualizado a mano el idioma. La etch en la unidad de mercancia.
        }

        /// <summary>
        /// The body is empty, so this step changes nothing.
        /// </summary>
        [DateTime("11/01/2023")]
        public void Actualizacion_2023_01_11()
        {
            // Adds two nullable `Empresas` columns in one statement.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Empresas ADD CIF_SII nvarchar(20) NULL, Razon_social_SII nvarchar(100) NULL");
        }

        /// <summary>
        /// The body runs nothing, so the language change has to be done outside this method.
        /// </summary>
        [DateTime("12/01/2023")]
        public void Actualizacion_2023_01_12()
        {
            //Hoja 3110. 322. Establecer EETCH este actualizado el idioma
        }

        [DateTime("13/01/2023")]
        public void Actualizacion_2023_01_13()
        {
            // A nullable uniqueidentifier column gives no company an id until one is written.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Empresas ADD Verifactu_empresa_id uniqueidentifier NULL");
        }

        [DateTime("14/01/2023")]
        public void Actualizacion_2023_01_14()
        {
            // Both new decimal(5,2) columns hold -999.99 to 999.99. The tinyint holds 0 to 255.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos_grupos ADD Num_clase_agrup tinyint NULL,Pc_incremento_pell decimal(5, 2) NULL,Pc_subproducto_generado decimal(5, 2) NULL");
        }

        [DateTime("15/01/2023")]
        public void Actualizacion_2023_01_15()
        {
            // Unlike `Registro_SII`, the table and its primary key are sent as one batch.
            // IDENTITY(1,1) numbers new rows 1, 2, 3 and so on, so inserts leave out `Id`.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Estadistica_oblenex
	                    (
	                    Id int NOT NULL IDENTITY (1, 1),
	                    Descripcion nvarchar(200) NOT NULL,
	                    Grupo_clase_1 int NULL,
	                    Grupo_clase_2 int NULL,
	                    Grupo_clase_3 int NULL,
	                    Grupo_clase_4 int NULL,
	                    Cantidad_pedidos_pendiente decimal(15, 2) NULL,
	                    Cantidad_estoc decimal(15, 2) NULL,
	                    Cantidad_necesaria decimal(15, 2) NULL,
	                    Cantidad_con_piel decimal(15, 2) NULL,
	                    Cantidad_subproducto decimal(15, 2) NULL
	                    )  ON [PRIMARY]
                    ;
                    ALTER TABLE dbo.Estadistica_oblenex ADD CONSTRAINT
	                    PK_Estadistica_oblenex PRIMARY KEY CLUSTERED 
	                    (
	                    Id
	                    ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                        ");
        }

        [DateTime("16/01/2023")]
        public void Actualizacion_2023_01_16()
        {
            // The three column changes run as one batch. A stored value longer than 30 characters
            // in any of them makes SQL Server reject the change.
            db.ExecuteStoreCommand(@"ALTER TABLE Inventario_cabecera ALTER COLUMN Usuario_actualizacion_definitiva nvarchar(30) NULL;
                                    ALTER TABLE Inventario_cabecera ALTER COLUMN Usuario_modificacion nvarchar(30);
                                    ALTER TABLE Inventario_cabecera ALTER COLUMN Usuario_borre nvarchar(30);
        
                        ");
        }

        [DateTime("17/01/2023")]
        public void Actualizacion_2023_01_17()
        {
            // Adds one 100-character nullable column to `Empresas`.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Empresas ADD Verifactu_nombre_certificado_predeterminado nvarchar(100) NULL");
        }

        [DateTime("18/01/2023")]
        public void Actualizacion_2023_01_18()
        {
            // Adds a second nullable 100-character column to `Empresas`.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Empresas ADD Verifactu_nombre_certificado1 nvarchar(100) NULL");
        }

        [DateTime("19/01/2023")]
        public void Actualizacion_2023_01_19()
        {
            // Each series table gets its own nullable flag by a separate call. Existing series
            // read NULL.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Series_facturas_venta ADD Verifactu_no_enviar bit NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Series_facturas_venta_simpl ADD Verifactu_no_enviar bit NULL");
            // These columns extend the `Registro_SII` table created in an earlier step.
            // `Respuesta` uses nvarchar(MAX), so a response has no length limit.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Registro_SII ADD Tipo_registro tinyint NULL, Codigo_error nvarchar(30) NULL, Respuesta nvarchar(MAX) NULL");
        }

        [DateTime("20/01/2023")]
        public void Actualizacion_2023_01_20()
        {
            // The default constraint has to go first, because SQL Server refuses to drop a column
            // that a default is still bound to. The constraint name must match exactly or the call
            // fails.
            db.ExecuteStoreCommand(@"ALTER TABLE Facturas_venta DROP CONSTRAINT DF_Facturas_venta_Estado_SII");
            // Dropping the column discards its stored data.
            db.ExecuteStoreCommand("ALTER TABLE Facturas_venta DROP COLUMN Estado_SII");
            // No constraint is dropped before this column, so the call only succeeds if nothing is
            // bound to it.
            db.ExecuteStoreCommand(@"ALTER TABLE Facturas_venta DROP COLUMN Justificante_SII");

            // Same order as for `Facturas_venta`: drop the named default, then the columns.
            db.ExecuteStoreCommand(@"ALTER TABLE Fac_compra DROP CONSTRAINT DF_Fac_compra_Estado_SII");
            db.ExecuteStoreCommand("ALTER TABLE Fac_compra DROP COLUMN Estado_SII");
            db.ExecuteStoreCommand(@"ALTER TABLE Fac_compra DROP COLUMN Justificante_SII");
        }

        [DateTime("21/01/2023")]
        public void Actualizacion_2023_01_21()
        {
            //Ejecutar a mano. Ordenes actualizacion
            //12367 => 12373
            //33186 => 33196
            //33185 => 33195

            db.ExecuteStoreCommand("ALTER TABLE Fac_compra DROP CONSTRAINT DF_Fac_compra_Mencion_factura");
            // This only succeeds after the default constraint in the previous call is gone. The
            // column's data is discarded.
            db.ExecuteStoreCommand("ALTER TABLE Fac_compra DROP COLUMN Mencion_factura");
        }

        [DateTime("22/01/2023")]
        public void Actualizacion_2023_01_22()
        {
            // Gives `Facturas_simpl_cabecera` the same three nullable columns already added to the
            // other invoice tables.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Facturas_simpl_cabecera ADD SII_Fecha datetime NULL, SII_CSV nvarchar(50) NULL, SII_Estado tinyint NULL");
        }

        [DateTime("23/01/2023")]
        public void Actualizacion_2023_01_23()
        {
            // Both columns are added by separate calls before the constraints, because each
            // foreign key needs its column to exist.
            db.ExecuteStoreCommand(@"ALTER TABLE [dbo].Personas ADD Fk_serie_fs nvarchar(4) NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE [dbo].Personas ADD Fk_serie_rec_fs nvarchar(4) NULL");
            // WITH CHECK validates existing rows. Every row holds NULL in the new column, and NULL
            // is not checked against the key, so validation passes. `Serie` must be a primary or
            // unique key in `Series_facturas_venta_simpl`.
            db.ExecuteStoreCommand(@"ALTER TABLE[dbo].[Personas] WITH CHECK ADD CONSTRAINT[FK_Personas_Fk_serie_fs] FOREIGN KEY ([Fk_serie_fs]) REFERENCES[dbo].[Series_facturas_venta_simpl] ([Serie])");
            db.ExecuteStoreCommand(@"ALTER TABLE[dbo].[Personas] WITH CHECK ADD CONSTRAINT[FK_Personas_Fk_serie_rec_fs] FOREIGN KEY ([Fk_serie_rec_fs]) REFERENCES[dbo].[Series_facturas_venta_simpl] ([Serie])");
            
        }

        [DateTime("24/01/2023")]
        public void Actualizacion_2023_01_24()
        {
            // Existing payment methods read NULL for the new flag.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Formas_de_pago ADD Tpv_efectivo_real bit NULL");
            // decimal(15,6) allows up to 9 integer digits and 6 decimals, so the largest amount is
            // 999999999.999999.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD Tpv_imp_max_efectivo_real decimal(15, 6)  NULL, Tpv_imp_max_FS_anonima decimal(15, 6)  NULL, Tpv_imp_max_FS_nominativa decimal(15, 6)  NULL");
            
        }

        [DateTime("25/01/2023")]
        public void Actualizacion_2023_01_25()
        {
            // Adds two unrelated nullable columns to `Maquinas` in one statement.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Maquinas ADD Api_key nvarchar(200) NULL,Imprimir_recibo bit NULL");
            // Each payment line gets two nullable 50-character fields.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Facturas_simpl_formas_pago ADD
	                                Transaccion_numero nvarchar(50) NULL,
	                                Transaccion_id nvarchar(50) NULL");
            

        }

        

        [DateTime("27/01/2023")]
        public void Actualizacion_2023_01_27()
        {
            // The nullable 50-character column limits how much can be stored in it.
            db.ExecuteStoreCommand(@"ALTER TABLE Parametros ADD Calculo_vales_centros_excluidos nvarchar(50) NULL");
            
        }

        [DateTime("28/01/2023")]
        public void Actualizacion_2023_11_28()
        {
            // `GetManifestResourceStream` returns null when no embedded resource has this exact
            // name, and `StreamReader` then throws before any SQL runs. `Encoding.Default` reads
            // the script with the system's default encoding.
            StreamReader stream = new StreamReader(Assembly.GetExecutingAssembly().GetManifestResourceStream("CalreNix.Scripts.Script_cambio_articulo_22.sql"), Encoding.Default);
            string script = stream.ReadToEnd();
            // 0 removes the command time limit so the long script is not cut off. The value stays
            // on `db` for every later command in the run.
            db.CommandTimeout = 0;
            // The whole script is sent as one command.
            db.ExecuteStoreCommand(script);
            stream.Close();
            stream.Dispose();

        }

        /// <summary>
        /// The body is empty, so this step changes nothing.
        /// </summary>
        [DateTime("29/01/2023")]
        public void Actualizacion_2023_01_29()
        {
            // The column is added first so the foreign key in the next call can refer to it.
            db.ExecuteStoreCommand(@"ALTER TABLE Parametros ADD Fk_tipo_mov_revalor_activo nvarchar(10) NULL");
            // With NO ACTION, SQL Server rejects deleting or recoding a `Tipos_mov_inmovilizado`
            // row that `Parametros` still refers to.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD CONSTRAINT
            FK_Param_Tipos_mov_revalorizacion FOREIGN KEY
            (
                Fk_tipo_mov_revalor_activo
            ) REFERENCES dbo.Tipos_mov_inmovilizado
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ");
            
        }

        [DateTime("30/01/2023")]
        public void Actualizacion_2023_01_30()
        {
            // Existing payment methods get NULL for the new flag.
            db.ExecuteStoreCommand(@"ALTER TABLE Formas_de_pago ADD Datafono_activado BIT NULL");
        }

        [DateTime("01/02/2023")]
        public void Actualizacion_2023_02_01()
        {
            // decimal(15,6) matches the precision of the other amount columns added in these
            // steps.
            db.ExecuteStoreCommand(@"ALTER TABLE Facturas_venta_ivas ADD Importe_iva_local decimal(15,6) NULL");
        }

        [DateTime("02/02/2023")]
        public void Actualizacion_2023_02_02()
        {
            // Two tables change in separate calls, so the first change remains if the second
            // fails.
            db.ExecuteStoreCommand(@"ALTER TABLE Empresas ADD Punto_operacional nvarchar(30) NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE Facturas_venta ADD Fecha_envio_seres datetime NULL");            
        }

        [DateTime("03/02/2023")]
        public void Actualizacion_2023_02_03()
        {
            // Adds one 30-character nullable column to `Personas`.
            db.ExecuteStoreCommand(@"ALTER TABLE Personas ADD Gln_destino_mensaje nvarchar(30) NULL");            
        }

        [DateTime("04/02/2023")]
        public void Actualizacion_2023_02_04()
        {
            // Adds one column to `Facturas_venta` and one to `Personas` in separate calls. A
            // failure on the second leaves the first in place.
            db.ExecuteStoreCommand(@"ALTER TABLE Facturas_venta ADD Tipo_cambio_local decimal(15,6) NULL");            
            db.ExecuteStoreCommand(@"ALTER TABLE Personas ADD Gln_pagador nvarchar(30) NULL");
        }

        [DateTime("05/02/2023")]
        public void Actualizacion_2023_02_05()
        {
            // The first column goes to `Personas_direcciones`. The next two go to `Personas`, each
            // by its own call.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas_direcciones ADD Gln_receptor_mercancia nvarchar(30) NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE Personas ADD Gln_factura nvarchar(30) NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE Personas ADD Gln_departamento nvarchar(30) NULL");
        }

        [DateTime("06/02/2023")]
        public void Actualizacion_2023_02_06()
        {
            // Four nullable connection columns are added in one statement, so all are added or
            // none. The port is a plain int.
            string sql = @"alter table Empresas ADD 
                Seres_ftp_host nvarchar(100) NULL,
                Seres_ftp_usuario nvarchar(100) NULL,
                Seres_ftp_password nvarchar(100) NULL,
                Seres_ftp_port int NULL";

            db.ExecuteStoreCommand(sql);            
        }

        [DateTime("07/02/2023")]
        public void Actualizacion_2023_02_07()
        {
            // Adds a nullable `Tipo` to each tax type. Existing rows read NULL.
            string sql = @"ALTER TABLE dbo.Impuestos_tipos ADD    Tipo tinyint NULL";
            db.ExecuteStoreCommand(sql);            
        }

        /// <summary>
        /// The body runs nothing, so the check described has to be done outside this method.
        /// </summary>
        [DateTime("08/02/2023")]
        public void Actualizacion_2023_02_08()
        {
            //Asegurarse que todos los impuestos tienen un tipo correcto. Si da un error apuntar en que ficha.
            //es para que no de un fallo si algún impuesto tenía un tipo (10-Iß retenciones e ingresos a cuenta) y no estaba entre los tipos del combobox			
        }

        [DateTime("09/02/2023")]
        public void Actualizacion_2023_02_09()
        {
            // Two tables get a column with the same name, each by its own call.
            db.ExecuteStoreCommand(@"ALTER TABLE Empresas ADD No_calcular_otros_impuestos_pv BIT NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE Personas ADD No_calcular_otros_impuestos_pv BIT NULL");            
        }

        [DateTime("10/02/2023")]
        public void Actualizacion_2023_02_10()
        {
            // Existing `Personas` rows read NULL, not 0.
            db.ExecuteStoreCommand(@"ALTER TABLE Personas ADD Activar_envio_seres BIT NULL");
        }

        [DateTime("11/02/2023")]
        public void Actualizacion_2023_02_11()
        {
            // No NULL or NOT NULL is written here, so the column's nullability follows the session
            // default.
            db.ExecuteStoreCommand(@"ALTER TABLE Plantilla_conversion_linea ADD Codigo_extra nvarchar(100)");
        }

        [DateTime("12/02/2023")]
        public void Actualizacion_2023_02_12()
        {
            // Adds one nullable 30-character column to `Formas_de_pago`.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Formas_de_pago ADD EDI_forma_pago nvarchar(30) NULL");            
        }

        /// <summary>
        /// The body runs nothing, so the language change has to be done outside this method.
        /// </summary>
        [DateTime("13/02/2023")]
        public void Actualizacion_2023_02_13()
        {
            //Actualizacion a mano idioma fitofilax archivo etc entrada/salida
        }
    }
}
