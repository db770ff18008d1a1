/*
 * Applies a sequence of SQL Server schema changes: each public method runs one or more statements
 * through db.ExecuteStoreCommand, mostly adding nullable or defaulted columns, foreign keys and
 * covering indexes, and discards the returned count. Each method carries a DateTime attribute
 * holding a day/month/year string, and its name is built from the same day. Later methods assume
 * earlier ones have run: the column drops remove columns and constraints created before, and the
 * Estado backfill needs the Estado column added one method earlier. Within a method the statements
 * run in order, so a column exists before any constraint that references it. Most statements do
 * not check whether their change already exists, so rerunning a method fails on the duplicate
 * column, constraint or index; the Asientos_linea index is the one guarded by IF NOT EXISTS.
 */
using System;
using System.Linq;
using CalreNix;
using System.IO;
using System.Reflection;
using System.Data.Common;

namespace CalreNix
{
   public partial class BBDD
    {
        #region ACTUALIZACIONES EN FASE DE PRUEBAS

        /// <summary>
        /// The column is given neither NULL nor NOT NULL, so its nullability follows the session's
        /// ANSI null default setting rather than being fixed by this statement.
        /// </summary>
        [DateTime("29/12/2016")]
        public void Actualizacion_2016_12_29() {
            String sql;
            sql = @"ALTER TABLE dbo.Alb_venta ADD Fecha_modificacion datetime";
                       db.ExecuteStoreCommand(sql);
        }
        [DateTime("30/12/2016")]
        public void Actualizacion_2016_12_30() {
            string sql;
            sql = @"ALTER TABLE dbo.Personas ADD
	                       Info_relevante_produccion nvarchar(MAX) NULL";
            db.ExecuteStoreCommand(sql);

        }
        [DateTime("31/12/2016")]
        public void Actualizacion_2016_12_31() {
            string sql;
            sql = @"ALTER TABLE dbo.Parametros ADD Serie_calidad nvarchar(4) NULL";
            db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// The four flags are NOT NULL with DEFAULT(0), so SQL Server fills every existing
        /// Operaciones row with 0 while adding them. Because the defaults are unnamed, SQL Server
        /// generates their constraint names, and any later drop has to look them up first.
        /// </summary>
        [DateTime("01/01/2017")]
        public void Actualizacion_2017_01_01()
        {
            string sql;
            sql = @"ALTER TABLE dbo.Operaciones ADD Exclusiva BIT NOT NULL DEFAULT(0),
                        Libre BIT NOT NULL DEFAULT(0),
                        No_parar_automaticamente BIT NOT NULL DEFAULT(0),
                        Incidencia BIT NOT NULL DEFAULT(0)";
            db.ExecuteStoreCommand(sql);
        }
        [DateTime("02/01/2017")]
        public void Actualizacion_2017_01_02()
        {
            string sql;
            sql = @"ALTER TABLE dbo.Marcajes ADD	Fk_exclusiva bigint NULL,Inicio_conjunto bit NULL";
            db.ExecuteStoreCommand(sql);
        }

        [DateTime("03/01/2017")]
        public void Actualizacion_2017_01_03()
        {
            string sql;
            sql = @"ALTER TABLE dbo.Articulos ADD	Cajas_por_palet int NULL";
            db.ExecuteStoreCommand(sql);
        }
        [DateTime("04/01/2017")]
        public void Actualizacion_2017_01_04()
        {
            string sql;
            sql = @"ALTER TABLE dbo.Op ADD Lote nvarchar(20) NULL";
            db.ExecuteStoreCommand(sql);
        }
        [DateTime("05/01/2017")]
        public void Actualizacion_2017_01_05()
        {
            string sql;
            sql = @"ALTER TABLE dbo.Palets ADD Bultos decimal(15,2) NULL";
            db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Two separate commands in this order: the foreign key on Fk_centro can only be created
        /// once the column exists. NO ACTION on both update and delete makes SQL Server reject
        /// changing or deleting a Centros code that Marcajes rows still reference.
        /// </summary>
        [DateTime("06/01/2017")]
        public void Actualizacion_2017_01_06()
        {
            string sql;
            sql = @"ALTER TABLE dbo.Marcajes ADD  Fk_centro int NULL";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Marcajes ADD CONSTRAINT
    FK_Marcajes_Centros FOREIGN KEY(Fk_centro) REFERENCES dbo.Centros
    (Codigo) ON UPDATE NO ACTION ON DELETE NO ACTION";
            db.ExecuteStoreCommand(sql);
        }
        /// <summary>
        /// Three independent statements on three tables. The Marcajes and Plantillas_calidad_lineas
        /// columns are nullable, so existing rows get NULL. Inicio_automatico is NOT NULL
        /// DEFAULT(0), so existing Operaciones rows get 0.
        /// </summary>
        [DateTime("07/01/2017")]
        public void Actualizacion_2017_01_07()
        {
            string sql;
            sql = @"ALTER TABLE dbo.Marcajes ADD  Cantidad_completada_hist decimal(15,6) NULL,cantidad_pendiente_hist decimal(15,6) NULL
                        ,Cantidad_inicio_automatico decimal(15,6) NULL,Inicida_automaticamente BIT NULL";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Plantillas_calidad_lineas ADD Orden int NULL,Valor_habitual nvarchar(500) NULL";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Operaciones ADD Inicio_automatico BIT NOT NULL DEFAULT(0)";
            db.ExecuteStoreCommand(sql);
        }

        [DateTime("08/01/2017")]
        public void Actualizacion_2017_01_08()
        {
            string sql;
            sql = @"ALTER TABLE dbo.Personas ADD  Cuenta_contable_ventas nvarchar(10) NULL,Cuenta_contable_compras nvarchar(10) NULL";
            db.ExecuteStoreCommand(sql);
        }

        [DateTime("09/01/2017")]
        public void Actualizacion_2017_01_09()
        {
            string sql;
            sql = @"ALTER TABLE dbo.Articulos ADD
						Tipo_recuperacion_precio_ventas tinyint NULL";
            db.ExecuteStoreCommand(sql);
        }
        /// <summary>
        /// Adds the same nullable Fk_calidad column to Copages, Alb_compra, Alb_venta and
        /// Ped_venta, each followed by its foreign key to Calidad.Id. Each pair must stay in this
        /// order. If one statement fails, the tables handled before it keep their new column and
        /// constraint.
        /// </summary>
        [DateTime("10/01/2017")]
        public void Actualizacion_2017_01_10(){
            string sql;
            sql = @"ALTER TABLE dbo.Copages ADD Fk_calidad uniqueidentifier NULL";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Copages ADD CONSTRAINT
	                FK_Copages_Calidad FOREIGN KEY
	                (
	                Fk_calidad
	                ) REFERENCES dbo.Calidad
	                (
	                Id
	                ) ON UPDATE  NO ACTION 
	                 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Alb_compra ADD Fk_calidad uniqueidentifier NULL";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Alb_compra ADD CONSTRAINT
	                FK_Alb_compra_Calidad FOREIGN KEY
	                (
	                Fk_calidad
	                ) REFERENCES dbo.Calidad
	                (
	                Id
	                ) ON UPDATE  NO ACTION 
	                 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Alb_venta ADD Fk_calidad uniqueidentifier NULL";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Alb_venta ADD CONSTRAINT
	                FK_Alb_venta_Calidad FOREIGN KEY
	                (
	                Fk_calidad
	                ) REFERENCES dbo.Calidad
	                (
	                Id
	                ) ON UPDATE  NO ACTION 
	                 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Ped_venta ADD Fk_calidad uniqueidentifier NULL";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Ped_venta ADD CONSTRAINT
	                FK_Ped_venta_Calidad FOREIGN KEY
	                (
	                Fk_calidad
	                ) REFERENCES dbo.Calidad
	                (
	                Id
	                ) ON UPDATE  NO ACTION 
	                 ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sql);


        }

        /// <summary>
        /// Nullable text columns on three tables. Existing rows get NULL until something writes a
        /// value.
        /// </summary>
        [DateTime("11/01/2017")]
        public void Actualizacion_2017_01_11() {
            string sql;
            sql = @"ALTER TABLE dbo.Plantillas_calidad ADD Serie nvarchar(4) NULL";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Series_op ADD
	                ISO_propuesta nvarchar(50) NULL,
	                ISO_lanzada nvarchar(50) NULL,
	                ISO_cerrada nvarchar(50) NULL";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Parametros ADD
	            ISO_ped_compra nvarchar(50) NULL,
	            ISO_alb_compra nvarchar(50) NULL,
	            ISO_contrato_compra nvarchar(50) NULL,
	            ISO_contrato_venta nvarchar(50) NULL";
            db.ExecuteStoreCommand(sql);

        }
        /// <summary>
        /// The constraint is named FK_Liquidaciones_Liquidaciones, but it links
        /// Fk_cuenta_banco_cliente to Personas_cuentas.Codigo, not back to Liquidaciones. Any code
        /// that drops it must use that exact name.
        /// </summary>
        [DateTime("12/01/2017")]
        public void Actualizacion_2017_01_12()
        {
            string sql;
            sql = @"ALTER TABLE dbo.Liquidaciones ADD Fk_cuenta_banco_cliente bigint NULL";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Liquidaciones ADD CONSTRAINT
    FK_Liquidaciones_Liquidaciones FOREIGN KEY
    (
    Fk_cuenta_banco_cliente

    ) REFERENCES dbo.Personas_cuentas
    (
    Codigo

    ) ON UPDATE  NO ACTION

     ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sql);

        }
        /// <summary>
        /// Builds two nonclustered indexes keyed on the number and series columns. INCLUDE copies
        /// every other listed column into the index, so a lookup by Numero and Serie can be
        /// answered without reading the base table. DROP_EXISTING = OFF makes the statement fail if
        /// an index with the same name already exists. ONLINE = OFF keeps the table locked while
        /// the index is built.
        /// </summary>
        [DateTime("13/01/2017")]
        public void Actualizacion_2017_01_13()
        {
            string sql;
            sql = @"CREATE NONCLUSTERED INDEX [_dta_index_Facturas_simpl_lineas_12_770101784__K3_K2_1_4_5_6_7_8_9_10_11_12_13_14_15_16_17_18_19_20_21_22_23_24_25_26_27_28_29_] ON [dbo].[Facturas_simpl_lineas]
(
	[Numero] ASC,
	[Serie] ASC
)
INCLUDE ( 	[Id],
	[Linea],
	[Fk_articulo],
	[Articulo_descripcion],
	[No_inventariable],
	[Fk_Articulo_kit],
	[Linea_kit],
	[Precio_coste_articulo],
	[Precio_bruto],
	[Precio_neto],
	[Bultos],
	[Cantidad],
	[Importe_bruto],
	[Imp_dto_pp],
	[Imp_dto_esp],
	[Tipo_calculo_dto1],
	[Valor_dto1],
	[Importe_dto1],
	[Tipo_calculo_dto2],
	[Aplicacion_dto2],
	[Valor_dto2],
	[Importe_dto2],
	[Tipo_calculo_comisiones],
	[Valor_comision1],
	[Importe_comision1],
	[Valor_comision2],
	[Importe_comision2],
	[Importe_base],
	[Valor_iva],
	[Importe_iva],
	[Valor_recargo],
	[Importe_recargo],
	[Valor_irpf],
	[Importe_irpf],
	[Importe_otros_impuestos],
	[Importe_total_linea],
	[Fk_centro_analitico1],
	[Fk_centro_analitico2],
	[Fk_codigo_iva],
	[Aplicacion_irpf],
	[Tipo_doc_asociado],
	[Serie_doc_asociado],
	[Numero_doc_asociado],
	[Id_doc_asociado],
	[Cantidad_anulada],
	[Anular_restante],
	[Observaciones],
	[Fk_cuenta_contable],
	[Orden],
	[Fk_almacen],
	[Lote],
	[Lote_etiqueta],
	[Precio_coste_lote],
	[Pmp],
	[PVP],
	[Valor_dto_esp],
	[Tarifa_iva_incluido],
	[Importe_impuestos_incluidos],
	[Pmp_lote],
	[Importe_neto]) WITH (SORT_IN_TEMPDB = OFF, DROP_EXISTING = OFF, ONLINE = OFF) ON [PRIMARY]";
            db.ExecuteStoreCommand(sql);

            sql = @"CREATE NONCLUSTERED INDEX [_dta_index_Facturas_simpl_ivas_12_738101670__K2_K3_1_4_5_6_7_8_9_10_11_12_13_14_15] ON [dbo].[Facturas_simpl_ivas]
(
	[Serie] ASC,
	[Numero] ASC
)
INCLUDE ( 	[Id],
	[Codigo_iva],
	[Importe_base],
	[Valor_iva],
	[Importe_iva],
	[Valor_recargo],
	[Importe_recargo],
	[Valor_irpf],
	[Importe_irpf],
	[Importe_total],
	[Imp_dto_esp],
	[Imp_dto_pp],
	[Importe_neto]) WITH (SORT_IN_TEMPDB = OFF, DROP_EXISTING = OFF, ONLINE = OFF) ON [PRIMARY]";
            db.ExecuteStoreCommand(sql);
        }

        [DateTime("15/01/2017")]
        public void Actualizacion_2017_01_15()
        {
            string sql;
            sql = @"ALTER TABLE dbo.Palets ADD GTIN13 nvarchar(13) NULL";
            db.ExecuteStoreCommand(sql);
        }
        /// <summary>
        /// Of the three columns added here, Serie_facturado and Numero_facturado are removed again
        /// by the drop a few methods later, which leaves only Facturado.
        /// </summary>
        [DateTime("16/01/2017")]
        public void Actualizacion_2017_01_16()
        {
            string sql;
            sql = @"ALTER TABLE dbo.Facturas_simpl_cabecera ADD
	                    Facturado bit NULL,
	                    Serie_facturado nvarchar(4) NULL,
	                    Numero_facturado bigint NULL";
            db.ExecuteStoreCommand(sql);
        }
        [DateTime("17/01/2017")]
        public void Actualizacion_2017_01_17()
        {
            string sql;
            sql = @"ALTER TABLE dbo.Parametros ADD
	        rpt_etiquetas_bulto_alb_compra nvarchar(100) NULL";
            db.ExecuteStoreCommand(sql);
        }

        [DateTime("18/01/2017")]
        public void Actualizacion_2017_01_18()
        {
            string sql;
            // The two Etiqueta_compra_texto columns give no nullability, so like
            // Fecha_modificacion they follow the session's ANSI null default setting.
            sql = @"ALTER TABLE dbo.Parametros ADD
	                    rpt_contrato_compra nvarchar(100) NULL,
	                    rpt_pedido_compra nvarchar(100) NULL,
	                    rpt_albaran_compra nvarchar(100) NULL,
	                    rpt_contrato_venta nvarchar(100) NULL,
                        Etiqueta_compra_texto_fila1 nvarchar(150),
                        Etiqueta_compra_texto_fila2 nvarchar(150),
                        Etiqueta_compra_num_etiquetas_extra tinyint NULL";
            db.ExecuteStoreCommand(sql);

        }

        /// <summary>
        /// Requires that both columns exist. SQL Server also refuses the drop if an index or
        /// constraint still depends on either column.
        /// </summary>
        [DateTime("19/01/2017")]
        public void Actualizacion_2017_01_19()
        {
            string sql;
            sql = @"ALTER TABLE dbo.Facturas_simpl_cabecera	DROP COLUMN Serie_facturado, Numero_facturado";
            db.ExecuteStoreCommand(sql);
        }

        [DateTime("20/01/2017")]
        public void Actualizacion_2017_01_20()
        {
            string sql;
            // Several statements sent as one batch, separated by semicolons. The two DEFAULT
            // constraints are added after the nullable columns, so existing Articulos rows keep
            // NULL in Dias_caducidad and Dias_consumo_preferente. Only later inserts that omit
            // those columns get 0.
            sql = @"ALTER TABLE dbo.Articulos ADD
	                        Codigo_CN nvarchar(12) NULL,
	                        Epigrafe_IIEE nvarchar(30) NULL,
	                        Subepigrafe_clave_IIEE nvarchar(30) NULL,
	                        Dias_caducidad int NULL,
	                        Dias_consumo_preferente int NULL;
                        ALTER TABLE dbo.Articulos ADD CONSTRAINT
	                        DF_Articulos_Dias_caducidad DEFAULT (0) FOR Dias_caducidad;
                        ALTER TABLE dbo.Articulos ADD CONSTRAINT
	                        DF_Articulos_Dias_consumo_preferente DEFAULT (0) FOR Dias_consumo_preferente";
            db.ExecuteStoreCommand(sql);
        }
        /// <summary>
        /// These table names have no dbo prefix, so SQL Server resolves them through the connecting
        /// user's default schema. Productiva is NOT NULL DEFAULT(1), so existing Operaciones rows
        /// become 1, unlike the 0 defaults elsewhere in this class.
        /// </summary>
        [DateTime("21/01/2017")]
        public void Actualizacion2017_01_21(){
            string sql;
            sql = @"ALTER TABLE Operarios
                ADD Precio_hora decimal (15,6) NULL";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE Operaciones
                ADD Precio_hora decimal (15,6) NULL, Productiva BIT NOT NULL DEFAULT(1)";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE Marcajes
                ADD Coste_operacion decimal (15,2) NULL";
            db.ExecuteStoreCommand(sql);
        }
        [DateTime("22/01/2017")]
        public void Actualizacion2017_01_22()
        {
            String sql;
            sql = @"ALTER TABLE dbo.Articulos ADD
	                     No_reservar_lotes_ped bit NULL";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Ped_venta_lineas ADD
	                    Referencia nvarchar(150) NULL";
            db.ExecuteStoreCommand(sql);
        }

        [DateTime("23/01/2017")]
        public void Actualizacion2017_01_23()
        {
            string sql;
            sql = @"ALTER TABLE dbo.Series_copages ADD
	                     No_pondera_precio bit NOT NULL DEFAULT(0)";
            db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Unlike the other defaulted flags, this default constraint is named explicitly, so it can
        /// be dropped later by a known name.
        /// </summary>
        [DateTime("24/01/2017")]
        public void Actualizacion2017_01_24()
        {
            string sql;
            sql = @"ALTER TABLE dbo.Articulos_agrupaciones ADD
	Grupo_habitual_inventarios bit NOT NULL CONSTRAINT DF_Articulos_agrupaciones_Grupo_habitual_inventarios DEFAULT (0)";
            db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// The foreign key must be dropped first, because SQL Server rejects dropping a column that
        /// a constraint still references. The method fails if that constraint name is not present.
        /// </summary>
        [DateTime("25/01/2017")]
        public void Actualizacion2017_01_25()
        {
            string sql;
            sql = @"ALTER TABLE dbo.Articulos
    DROP CONSTRAINT FK_Articulos_Grupos_articulos";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Articulos
    DROP COLUMN Fk_grupo_articulo";
            db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Adds the same nullable tinyint to Almacenes and Articulos as two separate commands.
        /// </summary>
        [DateTime("26/01/2017")]
        public void Actualizacion2017_01_26()
        {
            string sql;
            sql = @"ALTER TABLE dbo.Almacenes ADD
	                     Clasificacion_ECO tinyint NULL";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Articulos ADD
	                     Clasificacion_ECO tinyint NULL";
            db.ExecuteStoreCommand(sql);
        }
        /// <summary>
        /// The foreign key column is nvarchar(15) so it matches FT_articulos.Codigo_FT. SQL Server
        /// requires the referencing and referenced columns to have compatible types.
        /// </summary>
        [DateTime("27/01/2017")]
        public void Actualizacion2017_01_27()
        {
            String sql;
            sql = @"ALTER TABLE dbo.Contratos_venta_lineas ADD
	                      Fk_ficha_tecnica nvarchar(15) NULL";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Contratos_venta_lineas ADD CONSTRAINT
	                FK_Contratos_venta_lineas_FT_articulos FOREIGN KEY
	                (
	                Fk_ficha_tecnica
	                ) REFERENCES dbo.FT_articulos
	                (
	                Codigo_FT
	                ) ON UPDATE  NO ACTION 
	                 ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sql);
        }
        [DateTime("28/01/2017")]
        public void Actualizacion2017_01_28()
        {
            String sql;
            sql = @"ALTER TABLE dbo.Copages ADD
	                     Estado Tinyint NULL";
            db.ExecuteStoreCommand(sql);

            sql = @"ALTER TABLE dbo.Parametros ADD
	                     Permitir_lanzar_op_sin_lotes BIT NOT NULL DEFAULT(0)";
            db.ExecuteStoreCommand(sql);

        }
        [DateTime("29/01/2017")]
        public void Actualizacion2017_01_29() {
            String sql;
            sql = @"ALTER TABLE dbo.Parametros ADD
	                     Permitir_borrar_reserva_lote BIT NOT NULL DEFAULT(0)";
            db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Both foreign keys use ON UPDATE CASCADE, so changing a Maquinas.Codigo rewrites
        /// Fk_maquina in every Op and Copages row that points to it. ON DELETE NO ACTION still
        /// blocks deleting a machine that is referenced. The final update relies on the Estado
        /// column added one method earlier and sets 2 in every Copages row where it is still NULL,
        /// including rows that existed before that column was added. Rows that already hold a value
        /// are left unchanged.
        /// </summary>
        [DateTime("30/01/2017")]
        public void Actualizacion2017_01_30()
        {
            String sql;
            sql = @"ALTER TABLE dbo.Op ADD Fk_maquina nvarchar(10) NULL";
            db.ExecuteStoreCommand(sql);

            sql = @"
            ALTER TABLE dbo.Op ADD CONSTRAINT
            FK_Op_Maquinas FOREIGN KEY
            (
            Fk_maquina
            ) REFERENCES dbo.Maquinas
            (
            Codigo
            ) ON UPDATE  CASCADE 
            ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sql);

            sql = @"
            ALTER TABLE dbo.Copages ADD
            Fk_maquina nvarchar(10) NULL";
            db.ExecuteStoreCommand(sql);

            sql = @"
            ALTER TABLE dbo.Copages ADD CONSTRAINT
            FK_Copages_Maquinas FOREIGN KEY
            (
            Fk_maquina
            ) REFERENCES dbo.Maquinas
            (
            Codigo
            ) ON UPDATE  CASCADE 
            ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(sql);

            db.ExecuteStoreCommand("update copages set estado = 2 where estado IS NULL");
              
        }
        /// <summary>
        /// IF NOT EXISTS looks the index up in sys.indexes by both name and table object_id. If it
        /// is already there, the whole CREATE is skipped, so this method can be rerun without
        /// failing on a duplicate index.
        /// </summary>
        [DateTime("31/01/2017")]
        public void Actualizacion2017_01_31()
        {
            String sql;
            sql = @"IF NOT EXISTS (SELECT * FROM sys.indexes WHERE name='_dta_index_Asientos_linea_6_1413580074__K3_1_2_4_5_6_7_8_9_10_11_12_13_14_15_16_17_18_19_20_21_22' 
AND object_id = OBJECT_ID('[dbo].[Asientos_linea]'))
CREATE NONCLUSTERED INDEX [_dta_index_Asientos_linea_6_1413580074__K3_1_2_4_5_6_7_8_9_10_11_12_13_14_15_16_17_18_19_20_21_22] ON [dbo].[Asientos_linea]
(
	[fk_asientos_cabecera] ASC
)
INCLUDE ( 	[id],
	[importe],
	[fk_cuenta_debe],
	[fk_cuenta_haber],
	[concepto],
	[serie],
	[num_documento],
	[fk_divisa],
	[cambio],
	[efectivo],
	[fecha],
	[importe_origen],
	[fk_asiento_contra_auto],
	[fk_asiento_contra_manual],
	[id_punteo],
	[Saldo],
	[Num_linea],
	[fk_tipo_documentacion],
	[SerieTipoDoc],
	[regularizacion],
	[importe_regularizacion]) WITH (SORT_IN_TEMPDB = OFF, DROP_EXISTING = OFF, ONLINE = OFF) ON [PRIMARY]";
            db.ExecuteStoreCommand(sql);

        }
        /// <summary>
        /// Reads the embedded resource, whose name follows the assembly's default namespace plus
        /// folder and file name. If no resource has that name, GetManifestResourceStream returns
        /// null and the StreamReader constructor throws. GO is a client batch separator, not T-SQL,
        /// so the text is split on it and each piece is executed as its own command. Only "GO"
        /// followed by CRLF splits: "A\r\nGO\r\nB" becomes "A\r\n" and "B". RemoveEmptyEntries
        /// drops the empty pieces that adjacent separators would leave.
        /// </summary>
        [DateTime("01/02/2017")]
        public void Actualizacion_2017_02_01() {
            StreamReader sr = new StreamReader(Assembly.GetExecutingAssembly()
                .GetManifestResourceStream("CalreNix.Scripts.Script_indices5.sql"));
            string sql = sr.ReadToEnd();
            sql = QuitaEspaciosFinal(sql);
            foreach (var line in sql.Split(new[] { "GO\r\n" }, StringSplitOptions.RemoveEmptyEntries).ToList())
            {
                db.ExecuteStoreCommand(line);
            }
            sr.Close();
            sr.Dispose();
        }
        /// <summary>
        /// Sent as one batch: first the two Articulos columns, then the foreign key from Fk_marca
        /// to Marca.Codigo, then a new column on Marca. The constraint depends on Fk_marca having
        /// been added earlier in the same batch.
        /// </summary>
        [DateTime("02/02/2017")]
        public void Actualizacion_2017_02_02() {
            String sql;
            sql = @"ALTER TABLE dbo.Articulos ADD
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
            db.ExecuteStoreCommand(sql);
        }

        #endregion
    }
}
