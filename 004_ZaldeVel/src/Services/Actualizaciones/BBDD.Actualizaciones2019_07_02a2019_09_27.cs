/*
 * Applies a series of SQL Server schema changes, plus one data update, through the shared db
 * member of the partial BBDD class. Each method sends raw T-SQL text to db.ExecuteStoreCommand
 * with an empty parameter array. Each method carries a FechaActualizacion attribute with a
 * day/month/year string. Several methods build on objects that an earlier-dated method creates:
 * Config_sec_camp_art gets its primary key and extra columns later, and Primas_articulo_maquina
 * gets a column the day after it is created. Within a method, each new column is added before the
 * foreign key that uses it. No ADD statement checks whether the column already exists, so each
 * method expects a schema that lacks its columns, and SQL Server rejects adding a column name a
 * table already has.
 */
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.Services.Actualizaciones
{
    public partial class BBDD
    {

        /// <summary>
        /// The attribute string is day/month/year and matches the digits of the method name, here 2
        /// July 2019.
        /// </summary>
        [FechaActualizacion("02/07/2019")]
        public void Actualizacion02_07_2019()
        {
            // The new column is a nullable int with no default, so existing rows get NULL and no
            // backfill is needed before the foreign key in the next statement is added.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Contratos_compra ADD Fk_empresa int NULL", new object[] { });
            // The constraint needs Fk_empresa to exist, so the ADD runs first. NO ACTION on update
            // and delete makes SQL Server refuse to delete or rekey an Empresas row while any
            // contract still points to it. NULL keys are not checked, so existing rows pass.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Contratos_compra ADD CONSTRAINT FK_Contratos_compra_Empresas FOREIGN KEY (Fk_empresa) REFERENCES dbo.Empresas (Codigo) ON UPDATE NO ACTION ON DELETE NO ACTION", new object[] { });

            // Each table repeats the same column-then-constraint pair. The constraint names differ
            // per table because SQL Server needs constraint names to be unique within a schema.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Contratos_venta ADD Fk_empresa int NULL", new object[] { });
            db.ExecuteStoreCommand("ALTER TABLE dbo.Contratos_venta ADD CONSTRAINT FK_Contratos_venta_Empresas FOREIGN KEY (Fk_empresa) REFERENCES dbo.Empresas (Codigo) ON UPDATE NO ACTION ON DELETE NO ACTION", new object[] { });

            // Only the order inside each pair matters; each table's two statements are independent
            // of the other tables' pairs.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Ped_compra ADD Fk_empresa int NULL", new object[] { });
            db.ExecuteStoreCommand("ALTER TABLE dbo.Ped_compra ADD CONSTRAINT FK_Ped_compra_Empresas FOREIGN KEY (Fk_empresa) REFERENCES dbo.Empresas (Codigo) ON UPDATE NO ACTION ON DELETE NO ACTION", new object[] { });

            db.ExecuteStoreCommand("ALTER TABLE dbo.Alb_compra ADD Fk_empresa int NULL", new object[] { });
            db.ExecuteStoreCommand("ALTER TABLE dbo.Alb_compra ADD CONSTRAINT FK_Alb_compra_Empresas FOREIGN KEY (Fk_empresa) REFERENCES dbo.Empresas (Codigo) ON UPDATE NO ACTION ON DELETE NO ACTION", new object[] { });

            // Fac_compra gains another column, Fecha_validar_integracion, in
            // Actualizacion18_07_2019.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Fac_compra ADD Fk_empresa int NULL", new object[] { });
            db.ExecuteStoreCommand("ALTER TABLE dbo.Fac_compra ADD CONSTRAINT FK_Fac_compra_Empresas FOREIGN KEY (Fk_empresa) REFERENCES dbo.Empresas (Codigo) ON UPDATE NO ACTION ON DELETE NO ACTION", new object[] { });

        }

        [FechaActualizacion("03/07/2019")]
        public void Actualizacion03_07_2019()
        {
            // The BIT is nullable with no default, so every existing Parametros row reads NULL
            // rather than 0 until it is set. Code that reads it therefore meets three states.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Parametros ADD Alralia32_dawin BIT NULL", new object[] { });

        }

        /// <summary>
        /// Has no statements, so calling it leaves the database unchanged.
        /// </summary>
        [FechaActualizacion("04/07/2019")]
        public void Actualizacion04_07_2019()
        {

        }

        [FechaActualizacion("05/07/2019")]
        public void Actualizacion05_07_2019()
        {
            // One ALTER TABLE adds four columns at once. The tabs and line breaks inside the
            // verbatim string are only whitespace to SQL Server.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Liquidaciones ADD
	                                Fecha_creacion datetime NULL,
                                    Fecha_modificacion datetime NULL,
                                        Usuario_creacion nvarchar(20) NULL,
                                        Usuario_modificacion nvarchar(20) NULL", new object[] { });

        }

        [FechaActualizacion("06/07/2019")]
        public void Actualizacion06_07_2019()
        {
            // Adds four nullable columns in one statement. None has a default, so existing
            // sections read NULL for each until they are set.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Secciones ADD
	                                Eti_plantilla_path nvarchar(200) NULL,
	                                Eti_plantilla_imp_antes_de_tarar bit NULL,
	                                Ticket_imprimir bit NULL,
	                                Ticket_imprimir_antes_de_tarar bit NULL", new object[] { });

            // Uses nvarchar(15), the same width given to Fk_articulo columns in this file, but no
            // foreign key ties this column to Articulos.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD
	                                    Codigo_muestra_bascula nvarchar(15) NULL", new object[] { });

        }

        [FechaActualizacion("07/07/2019")]
        public void Actualizacion07_07_2019()
        {
            // Extends Secciones again after Actualizacion06_07_2019. The copy counts are plain int
            // with no check constraint, so the database accepts zero or negative values.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Secciones ADD
	                                Eti_plantilla_num_copias int NULL,
	                                Ticket_num_copias int NULL", new object[] { });

        }

        [FechaActualizacion("08/07/2019")]
        public void Actualizacion08_07_2019()
        {
            // Adds Integracion_alralia_producto. The data update in Actualizacion25_09_2019 sets a
            // different column, Integracion_alralia, and leaves this one untouched.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Asientos_tipo_reparto ADD Integracion_alralia_producto bit NULL", new object[] { });

            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD Copiar_notas_cliente_en_pedido bit NULL", new object[] { });

        }

        [FechaActualizacion("09/07/2019")]
        public void Actualizacion09_07_2019()
        {
            // Creates the table with no primary key; Actualizacion10_07_2019 adds one on Id. Until
            // then duplicate Id values are accepted, and if any are stored the later key creation
            // fails. None of the Fk_ columns gets a foreign key.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Config_sec_camp_art
                                    (
                                    Id uniqueidentifier NOT NULL,
                                    Fk_seccion int NULL,
                                    Fk_campaña int NULL,
                                    Fk_articulo nvarchar(15) NULL,
                                    Grado_maximo decimal(5, 2) NULL,
                                    Gm_si_gluconico_mayor decimal(6, 2) NULL
                                    )  ON[PRIMARY]", new object[] { });

        }

        [FechaActualizacion("10/07/2019")]
        public void Actualizacion10_07_2019()
        {
            // Needs the table from Actualizacion09_07_2019. CLUSTERED orders the stored rows by
            // Id. IGNORE_DUP_KEY = OFF makes an insert of a duplicate Id raise an error instead of
            // being silently skipped.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Config_sec_camp_art ADD CONSTRAINT
                                    PK_Config_sec_camp_art PRIMARY KEY CLUSTERED
                                    (
                                    Id

                                    ) WITH(STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]", new object[] { });
        }
        [FechaActualizacion("11/07/2019")]
        public void Actualizacion11_07_2019()
        {
            // A nullable nvarchar(15), so existing Parametros rows hold NULL until a value is set.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD Codigo_empresa_solsavik nvarchar(15) NULL", new object[] { });
        }

        [FechaActualizacion("12/07/2019")]
        public void Actualizacion12_07_2019()
        {
            // Three columns in one statement. Valor_en_hexadecimal is a nullable bit, so it can
            // hold 1, 0 or NULL.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Maquinas ADD
                                Texto_peticion_peso_parcial nvarchar(100) NULL,
	                            Timer_peticion_peso_ms int NULL,
                                Valor_en_hexadecimal bit NULL", new object[] { });
        }

        [FechaActualizacion("13/07/2019")]
        public void Actualizacion13_07_2019()
        {
            // Holds up to 150 characters; SQL Server rejects longer text on insert or update with
            // a truncation error.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Maquinas ADD
                                Regexp_peso_parcial nvarchar(150) NULL", new object[] { });
        }

        [FechaActualizacion("14/07/2019")]
        public void Actualizacion14_07_2019()
        {
            // The column is nvarchar(10), as is Fk_maquina in Primas_articulo_maquina. The foreign
            // key in the next statement is only accepted if this type matches Maquinas.Codigo.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Centros ADD Fk_bascula_habitual nvarchar(10) NULL", new object[] { });
            // WITH CHECK makes SQL Server validate existing rows when the constraint is created.
            // The column was just added and is NULL in every row, and NULLs are not checked, so
            // validation cannot fail here. With no ON DELETE clause the default NO ACTION applies.
            db.ExecuteStoreCommand(@"ALTER TABLE [dbo].[Centros]  WITH CHECK ADD  CONSTRAINT [FK_Centros_Bascula_habitual] FOREIGN KEY([Fk_bascula_habitual])
                REFERENCES [dbo].[Maquinas] ([Codigo])", new object[] { });
        }

        [FechaActualizacion("15/07/2019")]
        public void Actualizacion15_07_2019()
        {
            // Same name and nvarchar(15) width as the Parametros column added by
            // Actualizacion11_07_2019, now stored per Centros row.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Centros ADD Codigo_empresa_solsavik nvarchar(15) NULL", new object[] { });
        }

        /// <summary>
        /// Contains no statements; calling it has no effect on the schema.
        /// </summary>
        [FechaActualizacion("16/07/2019")]
        public void Actualizacion16_07_2019()
        {

        }

        /// <summary>
        /// Also empty.
        /// </summary>
        [FechaActualizacion("17/07/2019")]
        public void Actualizacion17_07_2019()
        {

        }

        [FechaActualizacion("18/07/2019")]
        public void Actualizacion18_07_2019()
        {
            // The same nullable DATETIME column goes onto four tables in four separate calls. If
            // one call fails, the tables altered before it keep their new column.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Facturas_venta ADD Fecha_validar_integracion DATETIME NULL", new object[] { });
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Fac_compra ADD Fecha_validar_integracion DATETIME NULL", new object[] { });
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Liquidaciones ADD Fecha_validar_integracion DATETIME NULL", new object[] { });
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Asientos_cabecera ADD Fecha_validar_integracion DATETIME NULL", new object[] { });
        }

        [FechaActualizacion("18/08/2019")]
        public void Actualizacion18_08_2019()
        {
            // ValidadoWeb is added to both the header and the line table, each in its own
            // statement.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Inventario_cabecera ADD ValidadoWeb bit NULL", new object[] { });
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Inventario_linea ADD ValidadoWeb bit NULL", new object[] { });
            // Token is NOT NULL because the next statement makes it the primary key, and SQL
            // Server requires key columns to be non-nullable.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Parametros_web
	            (
	            Token varchar(25) NOT NULL,
	            Valor varchar(100) NULL
	            )  ON [PRIMARY]", new object[] { });
            // With this key each Token appears at most once. Because IGNORE_DUP_KEY is OFF,
            // inserting an existing Token fails rather than overwriting its Valor.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros_web ADD CONSTRAINT
	            PK_Parametros_web_token PRIMARY KEY CLUSTERED 
	            (
	            Token
	            ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]", new object[] { });

        }

        [FechaActualizacion("19/08/2019")]
        public void Actualizacion19_08_2019()
        {
            // A single ADD lists two columns separated by a comma. Opciones_trama is tinyint, so
            // it holds 0 to 255.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Maquinas ADD Bascula_Acumular bit NULL,	Opciones_trama tinyint NULL", new object[] { });
        }

        [FechaActualizacion("20/08/2019")]
        public void Actualizacion20_08_2019()
        {
            // VARCHAR rather than NVARCHAR, so the column stores non-Unicode text in the column's
            // code page.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas ADD CodigoNewsletter VARCHAR(15) NULL", new object[] { });
        }

        [FechaActualizacion("21/08/2019")]
        public void Actualizacion21_08_2019()
        {
            // Alters the table created by Actualizacion09_07_2019, which must therefore have run.
            // decimal(5,2) ranges from -999.99 to 999.99, so 12.5 is stored as 12.50.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Config_sec_camp_art ADD Fk_param_tamaño_neutro int NULL,Pc_tamaño_neutro decimal(5,2) NULL", new object[] { });
        }

        [FechaActualizacion("22/08/2019")]
        public void Actualizacion22_08_2019()
        {
            // tinyint again: values 0 to 255, and NULL for existing rows.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Liquidaciones ADD Tipo_precio_liq_trans tinyint NULL", new object[] { });
        }

        [FechaActualizacion("23/08/2019")]
        public void Actualizacion23_08_2019()
        {
            // 4000 is the largest fixed length nvarchar allows; longer text would need
            // nvarchar(max).
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas ADD  Notas_internas nvarchar(4000) NULL", new object[] { });

        }

        [FechaActualizacion("24/08/2019")]
        public void Actualizacion24_08_2019()
        {
            // Two separate ALTER statements each add one decimal(5,2) column to the same table.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Escandallo_Cabecera ADD Pc_margen_desv_alerta_prod_hora decimal(5,2) NULL", new object[] { });
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Escandallo_Cabecera ADD Pc_margen_desv_alerta_prod_hora_pers decimal(5,2) NULL", new object[] { });
        }

        /// <summary>
        /// No statements.
        /// </summary>
        [FechaActualizacion("25/08/2019")]
        public void Actualizacion25_08_2019()
        {

        }

        [FechaActualizacion("26/08/2019")]
        public void Actualizacion26_08_2019()
        {
            // Nullable BIT, so existing settlement lines read NULL rather than 0.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Liquidaciones_lineas ADD  Autoconsumo BIT NULL", new object[] { });

        }

        [FechaActualizacion("27/08/2019")]
        public void Actualizacion27_08_2019()
        {
            // DROP COLUMN discards the stored values for good. SQL Server refuses the drop while a
            // default, index or other constraint depends on the column. The table has no schema
            // prefix, so it resolves against the connection user's default schema.
            db.ExecuteStoreCommand(@"ALTER TABLE Parametros DROP COLUMN Perm_liquidar_alb_ya_liquidado_def", new object[] { });

        }

        [FechaActualizacion("28/08/2019")]
        public void Actualizacion28_08_2019()
        {
            // decimal(15,6) keeps 15 digits with 6 after the point, so the largest value is
            // 999999999.999999.
            db.ExecuteStoreCommand(@"ALTER TABLE Cartera_vencimientos ADD Importe_ret_despues_imp decimal(15,6) NULL", new object[] { });
            db.ExecuteStoreCommand(@"ALTER TABLE Pagos_cuenta_lineas ADD Importe_ret_despues_imp decimal(15,6) NULL", new object[] { });
        }

        [FechaActualizacion("29/08/2019")]
        public void Actualizacion29_08_2019()
        {
            // Adds the same column to Pagos_cuenta, the day after its line table
            // Pagos_cuenta_lineas received it.
            db.ExecuteStoreCommand(@"ALTER TABLE Pagos_cuenta ADD Importe_ret_despues_imp decimal(15,6) NULL", new object[] { });
        }

        [FechaActualizacion("30/08/2019")]
        public void Actualizacion30_08_2019()
        {
            // Two columns in one ADD. The foreign key built below needs
            // Fk_codigo_transportista_agrupado to exist first.
            db.ExecuteStoreCommand(@"ALTER TABLE Personas ADD Fk_codigo_transportista_agrupado nvarchar(15) NULL,Precio_liquidacion_transportista decimal(15,6) NULL", new object[] { });

            // A self-reference: a Personas row can point to another Personas row by Codigo. With
            // NO ACTION, deleting or changing the Codigo of a person that others point to fails.
            var sql = @"ALTER TABLE dbo.Personas ADD CONSTRAINT
	                    FK_Personas_transportista_agrupado FOREIGN KEY
	                    (
	                        Fk_codigo_transportista_agrupado
	                    ) REFERENCES dbo.Personas
	                    (
	                    Codigo
	                    ) ON UPDATE  NO ACTION 
	                     ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sql, new object[] { });

        }

        [FechaActualizacion("31/08/2019")]
        public void Actualizacion31_08_2019()
        {
            // Adds three flags across three tables. Actualizacion01_09_2019 adds Fuera_escandallo
            // to Op_componentes as well.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Centros ADD habilitar_alta_componentes_op bit NULL", new object[] { });
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Op_componentes_lotes ADD Fuera_escandallo bit NULL", new object[] { });
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Op_componentes_lotes_real ADD Fuera_escandallo bit NULL", new object[] { });
        }

        [FechaActualizacion("01/09/2019")]
        public void Actualizacion01_09_2019()
        {
            // Completes Fuera_escandallo on Op_componentes; the lot tables received it in
            // Actualizacion31_08_2019.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Op_componentes ADD Fuera_escandallo bit NULL", new object[] { });
        }

        [FechaActualizacion("02/09/2019")]
        public void Actualizacion02_09_2019()
        {
            // Plain nullable int with no check constraint, so any int value is accepted.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Operaciones ADD  Unidades_hora int NULL", new object[] { });

        }

        [FechaActualizacion("03/09/2019")]
        public void Actualizacion03_09_2019()
        {
            // smallint must match the type of Documentacion_tipos.Codigo for the constraint in the
            // next statement to be accepted.
            db.ExecuteStoreCommand(@"ALTER TABLE Documentacion ADD Fk_tipo_doc_secundario smallint NULL", new object[] { });
            // As with Centros, WITH CHECK validates existing rows, but the new column is all NULL,
            // so creation cannot fail on data.
            db.ExecuteStoreCommand(@"ALTER TABLE[dbo].[Documentacion] WITH CHECK ADD CONSTRAINT[FK_Documentos_Doc_Tipo_secundario] FOREIGN KEY(Fk_tipo_doc_secundario) REFERENCES[dbo].[Documentacion_tipos]([Codigo])", new object[] { });
        }
        [FechaActualizacion("04/09/2019")]
        public void Actualizacion04_09_2019()
        {
            // Holds up to 30 characters, NULL for existing documents.
            db.ExecuteStoreCommand(@"ALTER TABLE Documentacion ADD Referencia nvarchar(30) NULL", new object[] { });
        }

        [FechaActualizacion("05/09/2019")]
        public void Actualizacion05_09_2019()
        {
            // nvarchar(15) with no foreign key attached.
            db.ExecuteStoreCommand(@"ALTER TABLE Parametros ADD Plantilla_cliente_Woo nvarchar(15) NULL", new object[] { });

        }

        [FechaActualizacion("06/09/2019")]
        public void Actualizacion06_09_2019()
        {
            // tinyint, so values 0 to 255.
            db.ExecuteStoreCommand(@"ALTER TABLE Articulos ADD Formato_fruta_seca tinyint NULL", new object[] { });
        }


        [FechaActualizacion("07/09/2019")]
        public void Actualizacion07_09_2019()
        {
            // Uses the same column-and-reference pattern that Actualizacion02_07_2019 applied to
            // purchase documents, now on Personas.
            db.ExecuteStoreCommand(@"ALTER TABLE Personas ADD Fk_empresa int NULL", new object[] { });
            var sql = @"ALTER TABLE dbo.Personas ADD CONSTRAINT
						FK_Personas_Empresas FOREIGN KEY
						(
						Fk_empresa
						) REFERENCES dbo.Empresas
						(
						Codigo
						) ON UPDATE  NO ACTION 
						 ON DELETE  NO ACTION ";
            // Fails if a constraint named FK_Personas_Empresas already exists in the schema.
            db.ExecuteStoreCommand(sql, new object[] { });
        }
        [FechaActualizacion("08/09/2019")]
        public void Actualizacion08_09_2019()
        {
            // Nullable int with no foreign key attached.
            db.ExecuteStoreCommand(@"ALTER TABLE Parametros ADD Centro_Woo int NULL", new object[] { });
        }
        [FechaActualizacion("09/09/2019")]
        public void Actualizacion09_09_2019()
        {
            // Two columns added in two separate calls; the first stays if the second fails.
            db.ExecuteStoreCommand(@"ALTER TABLE Parametros ADD Woo_cliente_con_nif bit NULL", new object[] { });
            db.ExecuteStoreCommand(@"ALTER TABLE Parametros ADD Woo_tipo_cod_articulo tinyint NULL", new object[] { });
        }
        [FechaActualizacion("10/09/2019")]
        public void Actualizacion10_09_2019()
        {
            // ALTER COLUMN redefines Fk_Seccion as a nullable int. SQL Server refuses this while
            // an index or constraint depends on the column, and fails if an existing value cannot
            // convert to int.
            db.ExecuteStoreCommand(@"ALTER TABLE Liquidaciones ALTER COLUMN Fk_Seccion int NULL", new object[] { });
        }
        [FechaActualizacion("11/09/2019")]
        public void Actualizacion_2019_09_11()
        {
            // The sql variable is reused for the three commands in this method, and each is
            // executed before sql is reassigned.
            var sql = @"ALTER TABLE dbo.Articulos ADD
	        Fk_art_agrup_calc_primas nvarchar(15) NULL";
            db.ExecuteStoreCommand(sql, new object[] { });
            // A self-reference on Articulos, so an article can name another article in
            // Fk_art_agrup_calc_primas. NO ACTION blocks deleting an article that others still
            // point to.
            sql = @"ALTER TABLE dbo.Articulos ADD CONSTRAINT
	        FK_Articulos_Fk_art_agrup_calc_primas FOREIGN KEY
	        (
	        Fk_art_agrup_calc_primas
	        ) REFERENCES dbo.Articulos
	        (
	        Codigo
	        ) ON UPDATE  NO ACTION 
	         ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sql, new object[] { });

            // One batch holds four semicolon-separated statements: create the table, add its
            // primary key on Id, then add the references to Articulos and Maquinas. Fk_articulo
            // and Fk_maquina use the widths of the other columns in this file that reference those
            // tables.
            sql = @"CREATE TABLE dbo.Primas_articulo_maquina
	            (
	            Id uniqueidentifier NOT NULL,
	            Fk_articulo nvarchar(15) NULL,
	            Fk_maquina nvarchar(10) NULL,
	            Fecha_inicio datetime NULL,
	            Produccion_hora decimal(15, 2) NULL,
	            Personas_por_turno int NULL,
	            PPH decimal(15, 2) NULL,
	            Prima_prod_personal_directo decimal(15, 6) NULL,
	            Prima_prod_personal_indirecto decimal(15, 5) NULL
	            )  ON [PRIMARY]
            ;
            ALTER TABLE dbo.Primas_articulo_maquina ADD CONSTRAINT
	            PK_Primas_articulo_maquina PRIMARY KEY CLUSTERED 
	            (
	            Id
	            ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
            ;
            ALTER TABLE dbo.Primas_articulo_maquina ADD CONSTRAINT
	            FK_Primas_articulo_maquina_Articulos FOREIGN KEY
	            (
	            Fk_articulo
	            ) REFERENCES dbo.Articulos
	            (
	            Codigo
	            ) ON UPDATE  NO ACTION 
	             ON DELETE  NO ACTION 
            ;
            ALTER TABLE dbo.Primas_articulo_maquina ADD CONSTRAINT
	            FK_Primas_articulo_maquina_Maquinas FOREIGN KEY
	            (
	            Fk_maquina
	            ) REFERENCES dbo.Maquinas
	            (
	            Codigo
	            ) ON UPDATE  NO ACTION 
	             ON DELETE  NO ACTION ";
            // Sends all four statements in a single call.
            db.ExecuteStoreCommand(sql, new object[] { });
        }

        [FechaActualizacion("12/09/2019")]
        public void Actualizacion12_09_2019()
        {
            // Needs the table created by Actualizacion_2019_09_11. decimal(5,2) caps the value at
            // 999.99.
            db.ExecuteStoreCommand(@"ALTER TABLE Primas_articulo_maquina ADD Pc_desviacion_PPH decimal(5,2) NULL", new object[] { });
        }
        [FechaActualizacion("13/09/2019")]
        public void Actualizacion13_09_2019()
        {
            // Nullable Datetime; SQL type names are case-insensitive, so Datetime is the same as
            // datetime.
            db.ExecuteStoreCommand(@"ALTER TABLE Liquidaciones ADD Fecha_operacion Datetime NULL", new object[] { });
        }

        [FechaActualizacion("14/09/2019")]
        public void Actualizacion14_09_2019()
        {
            // Adds the same four columns Liquidaciones received in Actualizacion05_07_2019, in a
            // different order, in one statement.
            db.ExecuteStoreCommand(@"ALTER TABLE Activos ADD Usuario_creacion nvarchar(20) NULL,Usuario_modificacion nvarchar(20) NULL,Fecha_creacion datetime NULL,Fecha_modificacion datetime NULL", new object[] { });
        }

        [FechaActualizacion("15/09/2019")]
        public void Actualizacion15_09_2019()
        {
            // Nullable bit, so existing articles read NULL rather than 0.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD no_calcular_rend_copage bit NULL", new object[] { });
        }

        [FechaActualizacion("16/09/2019")]
        public void Actualizacion16_09_2019()
        {
            // Two separate ALTER statements. codigos_postales_reparto is one nvarchar(500) text
            // column; the database does not split or validate its contents.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Zonas_reparto ADD Dias_reparto nvarchar(50) NULL", new object[] { });
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Zonas_reparto ADD codigos_postales_reparto nvarchar(500) NULL", new object[] { });
        }

        /// <summary>
        /// No statements.
        /// </summary>
        [FechaActualizacion("17/09/2019")]
        public void Actualizacion17_09_2019()
        {

        }

        /// <summary>
        /// No statements.
        /// </summary>
        [FechaActualizacion("18/09/2019")]
        public void Actualizacion18_09_2019()
        {

        }

        /// <summary>
        /// No statements.
        /// </summary>
        [FechaActualizacion("19/09/2019")]
        public void Actualizacion19_09_2019()
        {

        }

        [FechaActualizacion("20/09/2019")]
        public void Actualizacion20_09_2019()
        {
            // Nullable BIT on Parametros with no default.
            db.ExecuteStoreCommand(@"ALTER TABLE Parametros ADD Almazara_calculo_netos_est_rend_ind  BIT NULL", new object[] { });
        }

        [FechaActualizacion("21/09/2019")]
        public void Actualizacion21_09_2019()
        {
            // nvarchar(12) is the width Fk_cc_caja_movimientos on Terminales also uses; the
            // foreign key below needs it to match Asientos_cuentas_contables.Codigo.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Movimientos_caja ADD Fk_cc_contrapartida_contable nvarchar(12) NULL", new object[] { });
            // The blank lines inside the column lists are only whitespace. NO ACTION stops
            // deleting an account that a cash movement references.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Movimientos_caja ADD CONSTRAINT
                                    FK_Movimientos_caja_Contrapartida_contable FOREIGN KEY
                                    (
                                    Fk_cc_contrapartida_contable

                                    ) REFERENCES dbo.Asientos_cuentas_contables
                                    (
                                    Codigo

                                    ) ON UPDATE  NO ACTION
                                     ON DELETE  NO ACTION", new object[] { });
            // Two nullable columns; Cierres_caja gets a further column,
            // Fk_asiento_contabilizacion, in Actualizacion26_09_2019.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Cierres_caja ADD
	                                Fecha_hora_contabilizacion datetime NULL,
	                                Usuario_Contabilizacion nvarchar(20) NULL", new object[] { });

            // Sufijo_cc_cierre_caja gets no foreign key; only Fk_cc_caja_movimientos is tied to an
            // account in the next statement.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Terminales ADD
	                                Sufijo_cc_cierre_caja nvarchar(10) NULL,
	                                Fk_cc_caja_movimientos nvarchar(12) NULL", new object[] { });
            // Points each terminal's account column at Asientos_cuentas_contables; NULL leaves a
            // terminal without one.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Terminales ADD CONSTRAINT
                                    FK_Terminales_Fk_cc_caja_movimientos FOREIGN KEY
                                    (
                                    Fk_cc_caja_movimientos
                                    ) REFERENCES dbo.Asientos_cuentas_contables
                                    (
                                    Codigo

                                    ) ON UPDATE  NO ACTION
                                     ON DELETE  NO ACTION", new object[] { });
        }
        [FechaActualizacion("22/09/2019")]
        public void Actualizacion22_09_2019()
        {
            // Two columns in one ADD. Linea_kit is smallint, so it ranges from -32768 to 32767.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Hoja_carga_linea ADD Fk_articulo_kit nvarchar(15) NULL, Linea_kit smallint NULL", new object[] { });
            // The kit column must exist before this constraint, which ties each Hoja_carga_linea
            // row's kit code to an Articulos row.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Hoja_carga_linea 
                                    ADD CONSTRAINT FK_Hoja_carga_linea_ArticulosPadre 
                                    FOREIGN KEY (Fk_articulo_kit) 
                                    REFERENCES dbo.Articulos (Codigo) 
                                    ON UPDATE  NO ACTION
                                    ON DELETE  NO ACTION", new object[] { });

        }

        [FechaActualizacion("23/09/2019")]
        public void Actualizacion23_09_2019()
        {
            // Redefines Descripcion as nvarchar(200) NULL. SQL Server fails the change if any
            // existing value is longer than 200 characters.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas_direcciones ALTER COLUMN Descripcion nvarchar(200) NULL", new object[] { });

        }

        /// <summary>
        /// No statements.
        /// </summary>
        [FechaActualizacion("24/09/2019")]
        public void Actualizacion24_09_2019()
        {

        }

        [FechaActualizacion("25/09/2019")]
        public void Actualizacion25_09_2019()
        {
            // This is a data update, not a schema change. It sets Integracion_alralia to 1 on every
            // distribution type that has at least one reparto code with a Codigo_alralia; it never
            // clears the flag, so running it again changes nothing further. A type with several
            // such codes is still updated only once.
            db.ExecuteStoreCommand(@"update TR
                                    SET TR.Integracion_alralia=1
                                    FROM Asientos_tipo_reparto TR INNER JOIN Asientos_codigos_Reparto CR ON CR.fk_tipo_reparto= TR.Codigo
                                    WHERE CR.Codigo_alralia IS NOT NULL", new object[] { });

        }

        [FechaActualizacion("26/09/2019")]
        public void Actualizacion26_09_2019()
        {
            // One call runs two statements: add the column, then reference Asientos_cabecera. SQL
            // Server accepts the reference only if id is a primary key or unique column of type
            // uniqueidentifier.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Cierres_caja ADD
                                    Fk_asiento_contabilizacion uniqueidentifier NULL
                                ;
                                ALTER TABLE dbo.Cierres_caja ADD CONSTRAINT
                                    FK_Cierres_caja_Asientos_cabecera FOREIGN KEY
                                    (
                                    Fk_asiento_contabilizacion

                                    ) REFERENCES dbo.Asientos_cabecera
                                    (
                                    id
                                    ) ON UPDATE  NO ACTION
                                     ON DELETE  NO ACTION", new object[] { });
        }

        /// <summary>
        /// No statements; calling it changes nothing.
        /// </summary>
        [FechaActualizacion("27/09/2019")]
        public void Actualizacion27_09_2019()
        {

        }
    }
}
