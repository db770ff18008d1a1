/*
 * Applies a series of SQL Server schema and data changes, one public method per step. Each method
 * carries a FechaActualizacion attribute with a date string and sends its T-SQL through
 * db.ExecuteStoreCommand. Most steps add nullable columns, foreign keys or tables; a few drop
 * columns, redefine constraints or rewrite data. Later steps depend on earlier ones:
 * Fincas_propuesta_modificacion is created in one method and extended by many later ones, and Tpv
 * is added one step before a later step fills it. The steps must therefore run in date order and
 * only once, because repeating an ADD or CREATE on an existing object makes SQL Server reject the
 * statement.
 */
using System.Linq;

namespace ZaldeVel.Services.Actualizaciones
{
    public partial class BBDD
    {

        /// <summary>
        /// The body is empty, so calling this step sends no SQL and changes nothing in the
        /// database.
        /// </summary>
        [FechaActualizacion("12/08/2017")]
        public void Actualizacion_2017_08_12()
        {
        }

        [FechaActualizacion("13/08/2017")]
        public void Actualizacion_2017_08_13()
        {
            // Each tracked field is stored as an _old/new pair, so one row can hold both the
            // current and the proposed value. decimal(15, 4) allows 11 integer digits and 4
            // decimals, up to 99999999999.9999. NIF starts at nvarchar(10) while NIF_old is
            // nvarchar(20); the step tagged 25/08 widens NIF to 20. CREATE must come before the
            // ALTER, because the primary key is added to the table it creates.
            string sql = @"CREATE TABLE dbo.Fincas_propuesta_modificacion
	            (
	            Id uniqueidentifier NOT NULL,
	            Fk_finca int NULL,
	            Sup_catastro_old decimal(15, 4) NULL,
	            Sup_catastro decimal(15, 4) NULL,
	            Sup_secano_old decimal(15, 4) NULL,
	            Sup_secano decimal(15, 4) NULL,
	            Sup_regadio_old decimal(15, 4) NULL,
	            Sup_regadio decimal(15, 4) NULL,
	            Paraje_old nvarchar(100) NULL,
	            Paraje nvarchar(100) NULL,
	            Poligono_old nvarchar(10) NULL,
	            Poligono nvarchar(10) NULL,
	            Parcela_old nvarchar(10) NULL,
	            Parcela nvarchar(10) NULL,
	            Sigpac_old nvarchar(30) NULL,
	            Sigpac nvarchar(30) NULL,
	            Codigo_municipio_old uniqueidentifier NULL,
	            Codigo_municipio uniqueidentifier NULL,
	            NIF_old nvarchar(20) NULL,
	            NIF nvarchar(10) NULL,
	            Nombre_persona nvarchar(150) NULL,
	            Tipo_modif nchar(10) NULL,
	            Fecha datetime NULL,
	            Fecha_resolucion datetime NULL,
	            Aceptada bit NULL,
	            Campaña int NULL
	            )  ON [PRIMARY]
            ;
            ALTER TABLE dbo.Fincas_propuesta_modificacion ADD CONSTRAINT
	            PK_Fincas_propuesta_modificacion PRIMARY KEY CLUSTERED 
	            (
	            Id
	            ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]

            ;";

            // Both statements go out in one call. If the table already exists, the CREATE fails.
            db.ExecuteStoreCommand(sql);
        }

        [FechaActualizacion("14/08/2017")]
        public void Actualizacion_2017_08_14()
        {
        }

        [FechaActualizacion("15/08/2017")]
        public void Actualizacion_2017_08_15()
        {
            // Parametros and Empresas receive the same column name and width, nvarchar(20).
            db.ExecuteStoreCommand("ALTER TABLE dbo.Parametros ADD Registro_oficial_materia_vegetal nvarchar(20) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Empresas ADD Registro_oficial_materia_vegetal nvarchar(20) NULL");

            // Parametros does not get Iva_criterio_caja here; the step tagged 17/08 adds it there
            // separately.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Facturas_venta ADD Iva_criterio_caja bit NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Fac_compra ADD Iva_criterio_caja bit NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Personas ADD Iva_criterio_caja bit NULL");
        }

        [FechaActualizacion("16/08/2017")]
        public void Actualizacion_2017_08_16()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Op ADD Codigo_articulo_tipo_palet nvarchar(15) NULL");
        }


        [FechaActualizacion("17/08/2017")]
        public void Actualizacion_2017_08_17()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Parametros ADD Iva_criterio_caja bit NULL");
        }



        [FechaActualizacion("18/08/2017")]
        public void Actualizacion_2017_08_18()
        {
            // Op and Previsiones get the same Campo_filtro column with the same width,
            // nvarchar(20).
            db.ExecuteStoreCommand("ALTER TABLE dbo.Op ADD Campo_filtro nvarchar(20) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Previsiones ADD Campo_filtro nvarchar(20) NULL");
        }


        [FechaActualizacion("19/08/2017")]
        public void Actualizacion_2017_08_19()
        {
            // Depends on the table created by the 13/08 step; on a database without it this ALTER
            // fails.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Fincas_propuesta_modificacion ADD
	                                Nueva_persona bit NULL,
	                                Nombre_persona_old nvarchar(150) NULL,
	                                Observaciones nvarchar(500) NULL");
        }

        [FechaActualizacion("20/08/2017")]
        public void Actualizacion_2017_08_20()
        {
            // The constraint is created with SQL Server's default check of existing rows. It fails
            // if any current Fk_articulo value has no matching Articulos.Codigo. NO ACTION then
            // rejects deleting or re-keying an Articulos row that lines still reference.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_compra_previo_lineas ADD CONSTRAINT
	                                FK_Alb_compra_previo_lineas_Articulos FOREIGN KEY
	                                (
	                                Fk_articulo
	                                ) REFERENCES dbo.Articulos
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION ");
        }


        [FechaActualizacion("21/08/2017")]
        public void Actualizacion_2017_08_21()
        {
            // The column is added in its own call before the constraint, so the foreign key below
            // can refer to it. It is nullable, so existing Alb_compra rows keep NULL and need no
            // Alb_compra_previo.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_compra ADD
	                                Fk_alb_compra_previo uniqueidentifier NULL");

            // NO ACTION means an Alb_compra_previo row that any Alb_compra still points to cannot
            // be deleted.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_compra ADD CONSTRAINT
	                                FK_Alb_compra_Alb_compra_previo FOREIGN KEY
	                                (
	                                Fk_alb_compra_previo
	                                ) REFERENCES dbo.Alb_compra_previo
	                                (
	                                Id
	                                ) ON UPDATE  NO ACTION 
	                                    ON DELETE  NO ACTION ");
        }


        [FechaActualizacion("22/08/2017")]
        public void Actualizacion_2017_08_22()
        {
            // A foreign key cannot be altered in place, so it is dropped and re-added under the
            // same name. The drop expects a constraint with exactly this name to exist. With ON
            // DELETE CASCADE, deleting an Alb_compra_previo row now also deletes its
            // Alb_compra_previo_lineas rows.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_compra_previo_lineas
	                                DROP CONSTRAINT FK_Alb_compra_previo_lineas_Alb_compra_previo;
                                ALTER TABLE dbo.Alb_compra_previo_lineas ADD CONSTRAINT
	                                FK_Alb_compra_previo_lineas_Alb_compra_previo FOREIGN KEY
	                                (
	                                Fk_alb_compra_previo
	                                ) REFERENCES dbo.Alb_compra_previo
	                                (
	                                Id
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  CASCADE ");

        }


        [FechaActualizacion("23/08/2017")]
        public void Actualizacion_2017_08_23()
        {
            // Adds the Sup_total_old/Sup_total pair with the same decimal(15, 4) precision as the
            // other surface pairs in this table.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Fincas_propuesta_modificacion ADD
	                                Sup_total_old decimal(15, 4) NULL,
	                                Sup_total decimal(15, 4) NULL");
        }

        [FechaActualizacion("24/08/2017")]
        public void Actualizacion_2017_08_24()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Fincas_propuesta_modificacion ADD Fk_entidad nvarchar(15) NULL");
        }

        [FechaActualizacion("25/08/2017")]
        public void Actualizacion_2017_08_25()
        {
            // Widens NIF from 10 to 20 characters, matching NIF_old. Every existing value already
            // fits within 10 characters, so no data is truncated.
            db.ExecuteStoreCommand(@"ALTER TABLE Fincas_propuesta_modificacion ALTER COLUMN  NIF nvarchar(20)");
        }

        [FechaActualizacion("26/08/2017")]
        public void Actualizacion_2017_08_26()
        {
        }

        [FechaActualizacion("27/08/2017")]
        public void Actualizacion_2017_08_27()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE Almacenes ADD Tipo_almacen_analitico nvarchar(20) NULL");
        }

        [FechaActualizacion("28/08/2017")]
        public void Actualizacion_2017_08_28()
        {
            // Dropping the column discards all of its data. The statement fails if the column is
            // missing or another object still depends on it.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas DROP COLUMN Sexo_desc");
        }


        [FechaActualizacion("29/08/2017")]
        public void Actualizacion_2017_08_29()
        {

        }

        [FechaActualizacion("30/08/2017")]
        public void Actualizacion_2017_08_30()
        {
            // Three statements run in order: create the table, add the clustered primary key on
            // Id, then link Fk_persona to Personas.Codigo. Because Fk_persona is NOT NULL, every
            // Personas_tarjetas row must belong to a person. ON UPDATE CASCADE carries a changed
            // Personas.Codigo into that person's rows. ON DELETE CASCADE removes a person's rows
            // when the person is deleted.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Personas_tarjetas
                                        (
                                        Id uniqueidentifier NOT NULL,
                                        Fk_persona nvarchar(15) NOT NULL,
                                        Tipo tinyint NOT NULL,
                                        Numero_tarjeta nvarchar(50) NOT NULL,
                                        Fecha_alta datetime NULL,
                                        Fecha_baja datetime NULL
                                        )  ON[PRIMARY];
                                    ALTER TABLE dbo.Personas_tarjetas ADD CONSTRAINT

                                        PK_Personas_tarjetas PRIMARY KEY CLUSTERED
                                        (
                                        Id
                                        ) WITH(STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY];
                                    ALTER TABLE dbo.Personas_tarjetas ADD CONSTRAINT

                                        FK_Personas_tarjetas_Personas FOREIGN KEY
                                        (
                                        Fk_persona
                                        ) REFERENCES dbo.Personas
                                        (
                                        Codigo
                                        ) ON UPDATE  CASCADE

                                         ON DELETE  CASCADE ");
        }

        [FechaActualizacion("31/08/2017")]
        public void Actualizacion_2017_08_31()
        {
            // decimal(15, 6) leaves 9 integer digits and 6 decimals, so the largest value is
            // 999999999.999999. The same column pair is added to both line tables.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_venta_lineas ADD
	                                Cantidad2 decimal(15, 6) NULL,
	                                Precio2 decimal(15, 6) NULL");


            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Facturas_venta_lineas ADD
	                                Cantidad2 decimal(15, 6) NULL,
	                                Precio2 decimal(15, 6) NULL");
        }


        [FechaActualizacion("01/09/2017")]
        public void Actualizacion_2017_09_01()
        {
            // Existing rows get NULL in Num_linea, because the ADD supplies no default.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_compra_previo_lineas ADD
	                                Num_linea int NULL");


            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Ped_venta_previo_lineas ADD
	                                Num_linea int NULL");
        }

        [FechaActualizacion("02/09/2017")]
        public void Actualizacion_2017_09_02()
        {
            // Uses the same width as Personas_tarjetas.Numero_tarjeta, nvarchar(50), so any stored
            // Numero_tarjeta value fits here.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_venta ADD
	                                Numero_tarjeta nvarchar(50)");
        }

        [FechaActualizacion("03/09/2017")]
        public void Actualizacion_2017_09_03()
        {
            // The constraint in the second statement refers to Fk_iva_forzado, which the first
            // statement adds. smallint is the type linked to Ivas.Codigo.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas ADD
	                                Forzar_iva bit NULL,
	                                Fk_iva_forzado smallint NULL;
                                ALTER TABLE dbo.Personas ADD CONSTRAINT
	                                FK_Personas_Iva_forzado FOREIGN KEY
	                                (
	                                Fk_iva_forzado
	                                ) REFERENCES dbo.Ivas
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION ");
        }

        [FechaActualizacion("04/09/2017")]
        public void Actualizacion_2017_09_04()
        {
            // NULL is stated explicitly, so SerieTipoDoc stays nullable after its type is
            // redefined.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Documentacion ALTER COLUMN SerieTipoDoc nvarchar(4) NULL");
        }

        [FechaActualizacion("05/09/2017")]
        public void Actualizacion_2017_09_05()
        {
            // Productores.Regimen_propiedad is dropped again by the next step. The
            // Regimen_propiedad pairs on Fincas_propuesta_modificacion are not affected by that
            // drop.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Productores ADD
	                                Regimen_propiedad tinyint NULL");


            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Fincas_propuesta_modificacion ADD
	                                Tipo_agricultura_old tinyint NULL,
	                                Tipo_agricultura tinyint NULL,
	                                Regimen_propiedad_old tinyint NULL,
	                                Regimen_propiedad tinyint NULL");
        }

        [FechaActualizacion("06/09/2017")]
        public void Actualizacion_2017_09_06()
        {
            // Removes the column added one step earlier, along with any values written to it in
            // between.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Productores DROP COLUMN 
	                                Regimen_propiedad");
        }


        [FechaActualizacion("07/09/2017")]
        public void Actualizacion_2017_09_07()
        {
            // Adds an nvarchar(12) column and links it to Asientos_cuentas_contables.Codigo. NO
            // ACTION blocks deleting a referenced Asientos_cuentas_contables row.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas ADD Fk_cc_retencion_desp_imp nvarchar(12) NULL;
                                    
                                    ALTER TABLE dbo.Personas ADD CONSTRAINT
	                                    FK_personas_Fk_cc_retencion_desp_imp FOREIGN KEY
	                                    (
	                                    Fk_cc_retencion_desp_imp
	                                    ) REFERENCES dbo.Asientos_cuentas_contables
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION
                                    ");
        }

        [FechaActualizacion("08/09/2017")]
        public void Actualizacion_2017_09_08()
        {
            // There is no WHERE clause, so every row of App_Us_Empresas is removed. The three-part
            // name targets that database no matter which database the connection uses. Running the
            // step again empties an already empty table.
            db.ExecuteStoreCommand(@"delete from BeldeDex.dbo.App_Us_Empresas");
        }

        [FechaActualizacion("09/09/2017")]
        public void Actualizacion_2017_09_09()
        {
            // Adds descriptive columns to Auditoria. Observaciones uses nvarchar(MAX), so its
            // length has no fixed limit.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Auditoria ADD
	                                Articulo nvarchar(15) NULL,
	                                Persona nvarchar(15) NULL,
	                                SerieTipoDoc nvarchar(4) NULL,
	                                Serie nvarchar(10) NULL,
                                    Numero bigint NULL,
                                    Observaciones nvarchar(MAX) NULL");
        }


        [FechaActualizacion("10/09/2017")]
        public void Actualizacion_2017_09_10()
        {
            // Two nullable BIT flags; existing Parametros rows get NULL in both.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD
	                                Alb_venta_no_mostrar_almacen BIT NULL,
                                    Alb_venta_no_mostrar_lote_interno BIT NULL");
        }


        [FechaActualizacion("11/09/2017")]
        public void Actualizacion_2017_09_11()
        {
            // Uses the same drop-and-recreate pattern as the 22/08 step. Deleting a
            // Precios_campañas row now also deletes the Precios_campañas_lineas rows whose Fk_Id
            // points to it.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Precios_campañas_lineas
                                        DROP CONSTRAINT FK_Prec_cam_lin_Prec_cam;
                                    ALTER TABLE dbo.Precios_campañas_lineas ADD CONSTRAINT
                                        FK_Prec_cam_lin_Prec_cam FOREIGN KEY
                                        (
                                        Fk_Id
                                        ) REFERENCES dbo.Precios_campañas
                                        (
                                        Id
                                        ) ON UPDATE NO ACTION
                                         ON DELETE CASCADE");
        }


        [FechaActualizacion("12/09/2017")]
        public void Actualizacion_2017_09_12()
        {
            // The $ prefix has no placeholders, so the string is sent exactly as written.
            db.ExecuteStoreCommand($@"
                ALTER TABLE dbo.Fincas_parcelas ADD
	            Declara_DUN bit NULL
            ");


            // Mirrors Declara_DUN from Fincas_parcelas as an _old/new pair, alongside the
            // Persona_juridica and Id_recinto pairs.
            db.ExecuteStoreCommand($@"
               ALTER TABLE dbo.Fincas_propuesta_modificacion ADD
	            Persona_juridica_old bit NULL,
	            Persona_juridica bit NULL,
	            Declara_DUN_old bit NULL,
	            Declara_DUN bit NULL,
	            Id_recinto_old nvarchar(50) NULL,
	            Id_recinto nvarchar(50) NULL
            ");
        }


        [FechaActualizacion("13/09/2017")]
        public void Actualizacion_2017_09_13()
        {
            // Column and constraint go in one batch separated by a semicolon. The foreign key
            // relies on the ADD before it. Existing rows get NULL in Fk_variedad, which the
            // constraint accepts.
            db.ExecuteStoreCommand($@"
            ALTER TABLE dbo.Fincas_parcelas ADD
	        Fk_variedad nvarchar(15) NULL;
            ALTER TABLE dbo.Fincas_parcelas ADD CONSTRAINT
	            FK_Fincas_parcelas_Articulos FOREIGN KEY
	            (
	            Fk_variedad
	            ) REFERENCES dbo.Articulos
	            (
	            Codigo
	            ) ON UPDATE  NO ACTION 
	             ON DELETE  NO ACTION 
            ");
        }


        [FechaActualizacion("14/09/2017")]
        public void Actualizacion_2017_09_14()
        {
            // Has the same nvarchar(15) width as Fincas_parcelas.Fk_variedad, so values can be
            // copied between them without truncation.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Fincas_propuesta_modificacion ADD
	                            Fk_variedad_old nvarchar(15) NULL,
	                            Fk_variedad nvarchar(15) NULL");
        }

        [FechaActualizacion("15/09/2017")]
        public void Actualizacion_2017_09_15()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas ADD
	                            No_mostrar_lotes BIT NULL");
        }

        [FechaActualizacion("16/09/2017")]
        public void Actualizacion_2017_09_16()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD Solo_reg_palet_no_cierre_parcial BIT NULL");
        }


        [FechaActualizacion("18/09/2017")]
        public void Actualizacion_2017_09_18()
        {
            // Added in a separate call so the next call can build a constraint on it.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Palets ADD Fk_cierre uniqueidentifier NULL");

            // ON DELETE SET NULL keeps a Palets row but clears its Fk_cierre when the referenced
            // Op_cierres row is deleted. ON UPDATE CASCADE carries a changed Op_cierres.Id into
            // Palets.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Palets ADD CONSTRAINT
                                FK_Palets_Op_cierres FOREIGN KEY
                                (
                                Fk_cierre

                                ) REFERENCES dbo.Op_cierres
                                (
                                Id

                                ) ON UPDATE  CASCADE
                                 ON DELETE SET NULL");


        }


        [FechaActualizacion("19/09/2017")]
        public void Actualizacion_2017_09_19()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Fincas_propuesta_modificacion ADD
	                                 Nueva_variedad nvarchar(100) NULL");
        }


        [FechaActualizacion("20/09/2017")]
        public void Actualizacion_2017_09_20()
        {
            // Both columns are added first; two separate constraints then link each column to
            // Articulos.Codigo. NO ACTION blocks deleting an Articulos row that either column
            // references.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD
	                                Fk_art_ove_conv nvarchar(15) NULL,
	                                Fk_art_ove_eco nvarchar(15) NULL
                                ;
                                ALTER TABLE dbo.Parametros ADD CONSTRAINT
	                                FK_Parametros_Articulos_ove_conv FOREIGN KEY
	                                (
	                                Fk_art_ove_conv
	                                ) REFERENCES dbo.Articulos
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION 
                                ;
                                ALTER TABLE dbo.Parametros ADD CONSTRAINT
	                                FK_Parametros_Articulos_ove_eco FOREIGN KEY
	                                (
	                                Fk_art_ove_eco
	                                ) REFERENCES dbo.Articulos
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION ");
            // Tpv is added nullable and empty here; the next step fills it.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_venta ADD Tpv bit NULL");

            // Fk_pais_destino_origen links to Paises.Id_isonum and Fk_campaña links to
            // Campañas.Codigo. In both, ON UPDATE CASCADE propagates a changed key and ON DELETE
            // NO ACTION blocks deleting a referenced row.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Movimientos ADD
	                                    Fk_pais_destino_origen smallint NULL,Fk_campaña int NULL
                                    ;
                                    ALTER TABLE dbo.Movimientos ADD CONSTRAINT
	                                    FK_Movimientos_Paises FOREIGN KEY
	                                    (
	                                    Fk_pais_destino_origen
	                                    ) REFERENCES dbo.Paises
	                                    (
	                                    Id_isonum
	                                    ) ON UPDATE  CASCADE 
	                                     ON DELETE  NO ACTION
                                    ;
                                    ALTER TABLE dbo.Movimientos ADD CONSTRAINT
	                                    FK_Movimientos_Campañas FOREIGN KEY
	                                    (
	                                    Fk_campaña
	                                    ) REFERENCES dbo.Campañas
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  CASCADE 
	                                     ON DELETE  NO ACTION ");
        }


        [FechaActualizacion("21/09/2017")]
        public void Actualizacion_2017_09_21()
        {
            // Requires the Tpv column from the previous step. For example, a row with a non-NULL
            // Terminal gets Tpv 1, while a row with Terminal NULL keeps the NULL it got when the
            // column was added.
            db.ExecuteStoreCommand(@"UPDATE Alb_Venta SET Tpv=1 WHERE Terminal IS NOT NULL");
        }

        [FechaActualizacion("22/09/2017")]
        public void Actualizacion_2017_09_22()
        {
            // The update runs only when V_PersonasDireccionFiscal exists. It is passed to
            // sp_executesql, so its text is compiled only on that branch. Only rows where
            // Personas.Fk_pais is NULL and the view's fk_pais is not NULL are written, so existing
            // countries are never overwritten. For example, a person with Fk_pais NULL and a view
            // value X gets X, and a person who already has a value keeps it.
            db.ExecuteStoreCommand(@"IF  EXISTS (SELECT * FROM sys.views WHERE object_id = OBJECT_ID(N'[dbo].[V_PersonasDireccionFiscal]'))
EXEC dbo.sp_executesql @statement = N'update p
                            set p.Fk_pais=D.fk_pais
                            from personas p
                            INNER JOIN V_PersonasDireccionFiscal D
                            ON P.Codigo= D.Codigo_persona
                            WHERE D.fk_pais IS NOT NULL AND P.fk_pais IS NULL'");



            // Movimientos.Fk_persona is nullable and linked to Personas.Codigo. ON UPDATE CASCADE
            // follows a changed Codigo into Movimientos, and NO ACTION blocks deleting a person
            // who is still referenced.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Movimientos ADD
                                    Fk_persona nvarchar(15) NULL
                                ;
                                ALTER TABLE dbo.Movimientos ADD CONSTRAINT
                                    FK_Movimientos_Personas FOREIGN KEY
                                    (
                                    Fk_persona

                                    ) REFERENCES dbo.Personas
                                    (
                                    Codigo
                                    ) ON UPDATE  CASCADE
                                     ON DELETE NO ACTION");



        }

        [FechaActualizacion("23/09/2017")]
        public void Actualizacion_2017_09_23()
        {
            // Adds two more _old/new pairs to Fincas_propuesta_modificacion: Representant as
            // nvarchar(15) and Genere as tinyint.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Fincas_propuesta_modificacion ADD
	                                    Representant_old nvarchar(15) NULL,
	                                    Representant nvarchar(15) NULL,
	                                    Genere_old tinyint NULL,
	                                    Genere tinyint NULL");
        }

        [FechaActualizacion("24/09/2017")]
        public void Actualizacion_2017_09_24()
        {

            // The key here spans two columns, so a Fac_compra_ivas row matches its Fac_compra row
            // on the pair (Serie, Numero). Changing either value in Fac_compra cascades to those
            // rows, and deleting the Fac_compra row deletes them.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Fac_compra_ivas
                                    DROP CONSTRAINT FK_Fac_compra_ivas_Fac_compra;

                                            ALTER TABLE dbo.Fac_compra_ivas ADD CONSTRAINT
                                    FK_Fac_compra_ivas_Fac_compra FOREIGN KEY
                                    (
                                    Serie,
                                    Numero

                                    ) REFERENCES dbo.Fac_compra
                                    (
                                    Serie,
                                    Numero

                                    ) ON UPDATE  CASCADE
                                     ON DELETE CASCADE");

        }

        [FechaActualizacion("25/09/2017")]
        public void Actualizacion_2017_09_25()
        {
            // Uses the same composite-key redefinition as the previous step, now for
            // Facturas_venta_ivas and Facturas_venta. The DROP expects this exact constraint name
            // to exist.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Facturas_venta_ivas
                                    DROP CONSTRAINT FK_Facturas_venta_ivas_Facturas_venta;
                                ALTER TABLE dbo.Facturas_venta_ivas ADD CONSTRAINT
                                    FK_Facturas_venta_ivas_Facturas_venta FOREIGN KEY
                                    (
                                    Serie,
                                    Numero

                                    ) REFERENCES dbo.Facturas_venta
                                    (
                                    Serie,
                                    Numero

                                    ) ON UPDATE  CASCADE
                                     ON DELETE CASCADE");
        }


        [FechaActualizacion("26/09/2017")]
        public void Actualizacion_2017_09_26()
        {
            // Nombre_representante pairs use the same nvarchar(150) width as Nombre_persona.
            // Nuevo_representante is a single bit flag with no _old counterpart, like
            // Nueva_persona.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Fincas_propuesta_modificacion ADD
	                                Nombre_representante_old nvarchar(150) NULL,
	                                Nombre_representante nvarchar(150) NULL,
	                                Nuevo_representante bit NULL");
        }
    }
}
