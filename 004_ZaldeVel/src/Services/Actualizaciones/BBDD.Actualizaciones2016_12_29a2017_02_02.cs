
/*
 * Extends the database schema in dated steps: each public method here carries a FechaActualizacion
 * attribute holding a day/month/year date string. When called, each method passes one or more raw
 * T-SQL strings (ALTER TABLE, plus one UPDATE) to db.ExecuteStoreCommand and returns nothing. The
 * methods share no state beyond db. Some steps rely on earlier ones having run: the 19/01/2017
 * step drops columns created on 16/01/2017, and the 30/01/2017 step fills in the Estado column
 * added on 28/01/2017. Within a method, each added column is created before any constraint that
 * names it.
 */
namespace ZaldeVel.Services.Actualizaciones
{
    public partial class BBDD
    {
        [FechaActualizacion("29/12/2016")]
        public void Actualizacion_2016_12_29()
        {
            // The column is nullable with no default, so every Alb_venta row that already exists
            // gets NULL for Fecha_modificacion.
            string query = @"ALTER TABLE dbo.Alb_venta ADD Fecha_modificacion datetime";
            db.ExecuteStoreCommand(query);
        }

        [FechaActualizacion("30/12/2016")]
        public void Actualizacion_2016_12_30()
        {
            string query = @"ALTER TABLE dbo.Personas ADD
	                       Info_relevante_produccion nvarchar(MAX) NULL";
            db.ExecuteStoreCommand(query);
        }

        [FechaActualizacion("31/12/2016")]
        public void Actualizacion_2016_12_31()
        {
            // nvarchar(4) holds at most four characters; under SQL Server's default ANSI_WARNINGS
            // setting a five-character series is rejected, not cut short.
            string query = @"ALTER TABLE dbo.Parametros ADD Serie_calidad nvarchar(4) NULL";
            db.ExecuteStoreCommand(query);
        }

        [FechaActualizacion("01/01/2017")]
        public void Actualizacion_2017_01_01()
        {
            // Because these are NOT NULL with DEFAULT(0), SQL Server fills every existing
            // Operaciones row with 0 for all four flags. The defaults are unnamed, so their
            // constraint names are system-generated.
            string query = @"ALTER TABLE dbo.Operaciones ADD Exclusiva BIT NOT NULL DEFAULT(0),
                        Libre BIT NOT NULL DEFAULT(0),
                        No_parar_automaticamente BIT NOT NULL DEFAULT(0),
                        Incidencia BIT NOT NULL DEFAULT(0)";

            db.ExecuteStoreCommand(query);
        }

        [FechaActualizacion("02/01/2017")]
        public void Actualizacion_2017_01_02()
        {
            // Both columns are added in one statement and start as NULL on existing Marcajes rows.
            string query = @"ALTER TABLE dbo.Marcajes ADD	Fk_exclusiva bigint NULL,Inicio_conjunto bit NULL";

            db.ExecuteStoreCommand(query);
        }

        [FechaActualizacion("03/01/2017")]
        public void Actualizacion_2017_01_03()
        {
            string query = @"ALTER TABLE dbo.Articulos ADD	Cajas_por_palet int NULL";

            db.ExecuteStoreCommand(query);
        }

        [FechaActualizacion("04/01/2017")]
        public void Actualizacion_2017_01_04()
        {
            string query = @"ALTER TABLE dbo.Op ADD Lote nvarchar(20) NULL";

            db.ExecuteStoreCommand(query);
        }

        [FechaActualizacion("05/01/2017")]
        public void Actualizacion_2017_01_05()
        {
            // decimal(15,2) keeps 15 digits with 2 after the point, so the largest Bultos is
            // 9999999999999.99, and 3.456 is stored as 3.46.
            string query = @"ALTER TABLE dbo.Palets ADD Bultos decimal(15,2) NULL";

            db.ExecuteStoreCommand(query);
        }

        [FechaActualizacion("06/01/2017")]
        public void Actualizacion_2017_01_06()
        {
            string query = @"ALTER TABLE dbo.Marcajes ADD  Fk_centro int NULL";
            db.ExecuteStoreCommand(query);

            // This is a separate command issued after the column exists, because the key names
            // Fk_centro. NO ACTION makes deleting or recoding a referenced Centros row fail.
            // Marcajes rows whose Fk_centro is NULL are not checked.
            query = @"ALTER TABLE dbo.Marcajes ADD CONSTRAINT
    FK_Marcajes_Centros FOREIGN KEY(Fk_centro) REFERENCES dbo.Centros
    (Codigo) ON UPDATE NO ACTION ON DELETE NO ACTION";
            db.ExecuteStoreCommand(query);
        }

        [FechaActualizacion("07/01/2017")]
        public void Actualizacion_2017_01_07()
        {
            // decimal(15,6) leaves 9 digits before the point, so these columns hold values up to
            // 999999999.999999.
            string query = @"ALTER TABLE dbo.Marcajes ADD  Cantidad_completada_hist decimal(15,6) NULL,cantidad_pendiente_hist decimal(15,6) NULL
                        ,Cantidad_inicio_automatico decimal(15,6) NULL,Inicida_automaticamente BIT NULL";
            db.ExecuteStoreCommand(query);

            query = @"ALTER TABLE dbo.Plantillas_calidad_lineas ADD Orden int NULL,Valor_habitual nvarchar(500) NULL";
            db.ExecuteStoreCommand(query);

            // The DEFAULT(0) leaves automatic start switched off on every existing operation.
            query = @"ALTER TABLE dbo.Operaciones ADD Inicio_automatico BIT NOT NULL DEFAULT(0)";

            db.ExecuteStoreCommand(query);
        }

        [FechaActualizacion("08/01/2017")]
        public void Actualizacion_2017_01_08()
        {
            string query = @"ALTER TABLE dbo.Personas ADD  Cuenta_contable_ventas nvarchar(10) NULL,Cuenta_contable_compras nvarchar(10) NULL";
            db.ExecuteStoreCommand(query);
        }

        [FechaActualizacion("09/01/2017")]
        public void Actualizacion_2017_01_09()
        {
            // tinyint limits Tipo_recuperacion_precio_ventas to whole numbers from 0 to 255.
            string query = @"ALTER TABLE dbo.Articulos ADD
						Tipo_recuperacion_precio_ventas tinyint NULL";
            db.ExecuteStoreCommand(query);
        }

        [FechaActualizacion("10/01/2017")]
        public void Actualizacion_2017_01_10()
        {
            // The same two-step pattern repeats for Copages, Alb_compra, Alb_venta and Ped_venta:
            // first a nullable uniqueidentifier column, then a foreign key from it to
            // dbo.Calidad(Id).
            string query = @"ALTER TABLE dbo.Copages ADD Fk_calidad uniqueidentifier NULL";
            db.ExecuteStoreCommand(query);

            // With NO ACTION on both update and delete, a Calidad row referenced from any of the
            // four tables cannot be deleted or have its Id changed.
            query = @"ALTER TABLE dbo.Copages ADD CONSTRAINT
	                FK_Copages_Calidad FOREIGN KEY
	                (
	                Fk_calidad
	                ) REFERENCES dbo.Calidad
	                (
	                Id
	                ) ON UPDATE  NO ACTION 
	                 ON DELETE  NO ACTION";

            db.ExecuteStoreCommand(query);

            query = @"ALTER TABLE dbo.Alb_compra ADD Fk_calidad uniqueidentifier NULL";
            db.ExecuteStoreCommand(query);

            query = @"ALTER TABLE dbo.Alb_compra ADD CONSTRAINT
	                FK_Alb_compra_Calidad FOREIGN KEY
	                (
	                Fk_calidad
	                ) REFERENCES dbo.Calidad
	                (
	                Id
	                ) ON UPDATE  NO ACTION 
	                 ON DELETE  NO ACTION";

            db.ExecuteStoreCommand(query);

            query = @"ALTER TABLE dbo.Alb_venta ADD Fk_calidad uniqueidentifier NULL";
            db.ExecuteStoreCommand(query);

            query = @"ALTER TABLE dbo.Alb_venta ADD CONSTRAINT
	                FK_Alb_venta_Calidad FOREIGN KEY
	                (
	                Fk_calidad
	                ) REFERENCES dbo.Calidad
	                (
	                Id
	                ) ON UPDATE  NO ACTION 
	                 ON DELETE  NO ACTION";

            db.ExecuteStoreCommand(query);

            query = @"ALTER TABLE dbo.Ped_venta ADD Fk_calidad uniqueidentifier NULL";
            db.ExecuteStoreCommand(query);

            query = @"ALTER TABLE dbo.Ped_venta ADD CONSTRAINT
	                FK_Ped_venta_Calidad FOREIGN KEY
	                (
	                Fk_calidad
	                ) REFERENCES dbo.Calidad
	                (
	                Id
	                ) ON UPDATE  NO ACTION 
	                 ON DELETE  NO ACTION";

            db.ExecuteStoreCommand(query);
        }

        [FechaActualizacion("11/01/2017")]
        public void Actualizacion_2017_01_11()
        {
            string query = @"ALTER TABLE dbo.Plantillas_calidad ADD Serie nvarchar(4) NULL";
            db.ExecuteStoreCommand(query);

            query = @"ALTER TABLE dbo.Series_op ADD
	                ISO_propuesta nvarchar(50) NULL,
	                ISO_lanzada nvarchar(50) NULL,
	                ISO_cerrada nvarchar(50) NULL";
            db.ExecuteStoreCommand(query);

            // The four ISO columns are nullable nvarchar(50), so existing Parametros rows hold
            // NULL until values are written.
            query = @"ALTER TABLE dbo.Parametros ADD
	            ISO_ped_compra nvarchar(50) NULL,
	            ISO_alb_compra nvarchar(50) NULL,
	            ISO_contrato_compra nvarchar(50) NULL,
	            ISO_contrato_venta nvarchar(50) NULL";
            db.ExecuteStoreCommand(query);
        }

        [FechaActualizacion("12/01/2017")]
        public void Actualizacion_2017_01_12()
        {
            string query = @"ALTER TABLE dbo.Liquidaciones ADD Fk_cuenta_banco_cliente bigint NULL";
            db.ExecuteStoreCommand(query);

            // The constraint links Fk_cuenta_banco_cliente to Personas_cuentas(Codigo). NULL
            // values skip the check, so existing liquidations with no account stay valid when the
            // key is created.
            query = @"ALTER TABLE dbo.Liquidaciones ADD CONSTRAINT
    FK_Liquidaciones_Liquidaciones FOREIGN KEY
    (
    Fk_cuenta_banco_cliente

    ) REFERENCES dbo.Personas_cuentas
    (
    Codigo

    ) ON UPDATE  NO ACTION

     ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(query);
        }

        [FechaActualizacion("13/01/2017")]
        public void Actualizacion_2017_01_13()
        {
        }

        [FechaActualizacion("15/01/2017")]
        public void Actualizacion_2017_01_15()
        {
            // GTIN13 holds at most 13 characters.
            string query = @"ALTER TABLE dbo.Palets ADD GTIN13 nvarchar(13) NULL";
            db.ExecuteStoreCommand(query);
        }

        [FechaActualizacion("16/01/2017")]
        public void Actualizacion_2017_01_16()
        {
            string query = @"ALTER TABLE dbo.Facturas_simpl_cabecera ADD
	                    Facturado bit NULL,
	                    Serie_facturado nvarchar(4) NULL,
	                    Numero_facturado bigint NULL";
            db.ExecuteStoreCommand(query);
        }

        [FechaActualizacion("17/01/2017")]
        public void Actualizacion_2017_01_17()
        {
            string query = @"ALTER TABLE dbo.Parametros ADD
	        rpt_etiquetas_bulto_alb_compra nvarchar(100) NULL";
            db.ExecuteStoreCommand(query);
        }

        [FechaActualizacion("18/01/2017")]
        public void Actualizacion_2017_01_18()
        {
            // The two Etiqueta_compra_texto columns state neither NULL nor NOT NULL, so their
            // nullability follows the connection's ANSI null-default setting.
            // Etiqueta_compra_num_etiquetas_extra, as a tinyint, ranges from 0 to 255.
            string query = @"ALTER TABLE dbo.Parametros ADD
	                    rpt_contrato_compra nvarchar(100) NULL,
	                    rpt_pedido_compra nvarchar(100) NULL,
	                    rpt_albaran_compra nvarchar(100) NULL,
	                    rpt_contrato_venta nvarchar(100) NULL,
                        Etiqueta_compra_texto_fila1 nvarchar(150),
                        Etiqueta_compra_texto_fila2 nvarchar(150),
                        Etiqueta_compra_num_etiquetas_extra tinyint NULL";
            db.ExecuteStoreCommand(query);
        }

        [FechaActualizacion("19/01/2017")]
        public void Actualizacion_2017_01_19()
        {
            // This drops two of the three columns added on 16/01/2017 and keeps Facturado. It
            // fails if those columns do not exist, and SQL Server also refuses the drop while a
            // constraint or index still depends on either column.
            string query = @"ALTER TABLE dbo.Facturas_simpl_cabecera	DROP COLUMN Serie_facturado, Numero_facturado";
            db.ExecuteStoreCommand(query);
        }

        [FechaActualizacion("20/01/2017")]
        public void Actualizacion_2017_01_20()
        {
            // One call sends five column adds and two named default constraints as a single
            // semicolon-separated batch. The defaults are attached after the nullable columns
            // already exist, so they only act on later inserts: an existing article keeps
            // Dias_caducidad NULL, while a new one inserted without it gets 0.
            string query = @"ALTER TABLE dbo.Articulos ADD
	                        Codigo_CN nvarchar(12) NULL,
	                        Epigrafe_IIEE nvarchar(30) NULL,
	                        Subepigrafe_clave_IIEE nvarchar(30) NULL,
	                        Dias_caducidad int NULL,
	                        Dias_consumo_preferente int NULL;
                        ALTER TABLE dbo.Articulos ADD CONSTRAINT
	                        DF_Articulos_Dias_caducidad DEFAULT (0) FOR Dias_caducidad;
                        ALTER TABLE dbo.Articulos ADD CONSTRAINT
	                        DF_Articulos_Dias_consumo_preferente DEFAULT (0) FOR Dias_consumo_preferente";
            db.ExecuteStoreCommand(query);
        }

        [FechaActualizacion("21/01/2017")]
        public void Actualizacion2017_01_21()
        {
            // These table names have no dbo prefix, so SQL Server resolves them against the
            // connecting user's default schema.
            string query = @"ALTER TABLE Operarios
                ADD Precio_hora decimal (15,6) NULL";
            db.ExecuteStoreCommand(query);

            // Productiva defaults to 1, so every existing operation becomes productive. The other
            // NOT NULL bit flags in these steps all default to 0.
            query = @"ALTER TABLE Operaciones
                ADD Precio_hora decimal (15,6) NULL, Productiva BIT NOT NULL DEFAULT(1)";
            db.ExecuteStoreCommand(query);

            // Coste_operacion keeps two decimals, while Precio_hora keeps six, so a cost such as
            // 12.345 is stored as 12.35.
            query = @"ALTER TABLE Marcajes
                ADD Coste_operacion decimal (15,2) NULL";
            db.ExecuteStoreCommand(query);
        }

        [FechaActualizacion("22/01/2017")]
        public void Actualizacion2017_01_22()
        {
            string query = @"ALTER TABLE dbo.Articulos ADD
	                     No_reservar_lotes_ped bit NULL";
            db.ExecuteStoreCommand(query);

            query = @"ALTER TABLE dbo.Ped_venta_lineas ADD
	                    Referencia nvarchar(150) NULL";
            db.ExecuteStoreCommand(query);
        }

        [FechaActualizacion("23/01/2017")]
        public void Actualizacion2017_01_23()
        {
            // Existing Series_copages rows receive 0 for No_pondera_precio through the default.
            string query = @"ALTER TABLE dbo.Series_copages ADD
	                     No_pondera_precio bit NOT NULL DEFAULT(0)";
            db.ExecuteStoreCommand(query);
        }

        [FechaActualizacion("24/01/2017")]
        public void Actualizacion2017_01_24()
        {
            // The default constraint is named inline, and because the column is NOT NULL, existing
            // rows are filled with 0.
            string query = @"ALTER TABLE dbo.Articulos_agrupaciones ADD
	Grupo_habitual_inventarios bit NOT NULL CONSTRAINT DF_Articulos_agrupaciones_Grupo_habitual_inventarios DEFAULT (0)";

            db.ExecuteStoreCommand(query);
        }

        [FechaActualizacion("25/01/2017")]
        public void Actualizacion2017_01_25()
        {
            // The foreign key is dropped first because SQL Server will not drop a column that a
            // constraint still uses. In the reverse order the column drop would fail.
            string query = @"ALTER TABLE dbo.Articulos
    DROP CONSTRAINT FK_Articulos_Grupos_articulos";

            db.ExecuteStoreCommand(query);

            query = @"ALTER TABLE dbo.Articulos
    DROP COLUMN Fk_grupo_articulo";
            db.ExecuteStoreCommand(query);
        }

        [FechaActualizacion("26/01/2017")]
        public void Actualizacion2017_01_26()
        {
            // tinyint limits Clasificacion_ECO to 0–255 on both Almacenes and Articulos, and both
            // start as NULL on existing rows.
            string query = @"ALTER TABLE dbo.Almacenes ADD
	                     Clasificacion_ECO tinyint NULL";
            db.ExecuteStoreCommand(query);

            query = @"ALTER TABLE dbo.Articulos ADD
	                     Clasificacion_ECO tinyint NULL";
            db.ExecuteStoreCommand(query);
        }

        [FechaActualizacion("27/01/2017")]
        public void Actualizacion2017_01_27()
        {
            string query = @"ALTER TABLE dbo.Contratos_venta_lineas ADD
	                      Fk_ficha_tecnica nvarchar(15) NULL";
            db.ExecuteStoreCommand(query);

            // Fk_ficha_tecnica may stay NULL. Any non-null value must match an existing
            // FT_articulos.Codigo_FT, and NO ACTION blocks deleting or recoding a referenced
            // technical sheet.
            query = @"ALTER TABLE dbo.Contratos_venta_lineas ADD CONSTRAINT
	                FK_Contratos_venta_lineas_FT_articulos FOREIGN KEY
	                (
	                Fk_ficha_tecnica
	                ) REFERENCES dbo.FT_articulos
	                (
	                Codigo_FT
	                ) ON UPDATE  NO ACTION 
	                 ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(query);
        }

        [FechaActualizacion("28/01/2017")]
        public void Actualizacion2017_01_28()
        {
            // Estado is nullable with no default, so existing Copages rows start at NULL; the
            // 30/01/2017 step fills them in.
            string query = @"ALTER TABLE dbo.Copages ADD
	                     Estado Tinyint NULL";
            db.ExecuteStoreCommand(query);

            query = @"ALTER TABLE dbo.Parametros ADD
	                     Permitir_lanzar_op_sin_lotes BIT NOT NULL DEFAULT(0)";
            // Existing Parametros rows get 0 for this flag, and the next step does the same for
            // Permitir_borrar_reserva_lote.
            db.ExecuteStoreCommand(query);
        }

        [FechaActualizacion("29/01/2017")]
        public void Actualizacion2017_01_29()
        {
            string query = @"ALTER TABLE dbo.Parametros ADD
	                     Permitir_borrar_reserva_lote BIT NOT NULL DEFAULT(0)";
            db.ExecuteStoreCommand(query);
        }

        [FechaActualizacion("30/01/2017")]
        public void Actualizacion2017_01_30()
        {
            string query = @"ALTER TABLE dbo.Op ADD Fk_maquina nvarchar(10) NULL";
            db.ExecuteStoreCommand(query);

            // ON UPDATE CASCADE means changing a Maquinas.Codigo rewrites Fk_maquina in every Op
            // row that holds the old code. ON DELETE NO ACTION blocks deleting a machine that is
            // still referenced.
            query = @"
            ALTER TABLE dbo.Op ADD CONSTRAINT
            FK_Op_Maquinas FOREIGN KEY
            (
            Fk_maquina
            ) REFERENCES dbo.Maquinas
            (
            Codigo
            ) ON UPDATE  CASCADE 
            ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(query);

            // Copages gets the same nvarchar(10) machine column and cascading key as Op, added in
            // the same order: column first, then constraint.
            query = @"
            ALTER TABLE dbo.Copages ADD
            Fk_maquina nvarchar(10) NULL";
            db.ExecuteStoreCommand(query);

            query = @"
            ALTER TABLE dbo.Copages ADD CONSTRAINT
            FK_Copages_Maquinas FOREIGN KEY
            (
            Fk_maquina
            ) REFERENCES dbo.Maquinas
            (
            Codigo
            ) ON UPDATE  CASCADE 
            ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(query);

            // Sets Estado to 2 only where it is NULL, so rows that already hold any value,
            // including 0, keep it. It fails if the 28/01/2017 step has not added Estado.
            db.ExecuteStoreCommand("update copages set estado = 2 where estado IS NULL");
        }
        [FechaActualizacion("31/01/2017")]
        public void Actualizacion2017_01_31()
        {
        }
        [FechaActualizacion("01/02/2017")]
        public void Actualizacion_2017_02_01()
        {
        }
        [FechaActualizacion("02/02/2017")]
        public void Actualizacion_2017_02_02()
        {
            // One batch adds two nullable columns to Articulos, links Fk_marca to
            // dbo.Marca(Codigo), and then adds Titular to Marca, so dbo.Marca with a Codigo key
            // must already exist. Existing articles have NULL Fk_marca, which passes the key check
            // when the constraint is created.
            string query = @"ALTER TABLE dbo.Articulos ADD
	                    Control_pesos bit NULL,
	                    Fk_marca int NULL;
	
                    ALTER TABLE dbo.Articulos ADD CONSTRAINT
	                    FK_Articulos_Marca FOREIGN KEY
	                    (
	                    Fk_marca
	                    ) REFERENCES dbo.Marca
	                    (
	                    Codigo
	                    ) ON UPDATE  NO ACTION 
	                     ON DELETE  NO ACTION;
	 
                    ALTER TABLE dbo.Marca ADD
	                    Titular nvarchar(100) NULL;";
            db.ExecuteStoreCommand(query);
        }
    }
}
