/*
 * Applies a dated series of SQL Server schema changes to the application's tables. Each public
 * method carries a FechaActualizacion attribute whose dd/MM/yyyy text matches the date in its
 * name. It builds T-SQL text and passes it to db.ExecuteStoreCommand, one batch per call. Most
 * methods add nullable columns, foreign keys or a table, one rebuilds the key of FT_articulos, and
 * several have empty bodies. None of the statements checks whether a column or constraint already
 * exists, so running a method a second time makes SQL Server reject the duplicate name. Later
 * methods can depend on earlier ones; for example, the 05/04/2018 foreign key needs the table
 * created on 04/04/2018.
 */
using SolrelorNetCoreFunciones;
using SolrelorNetCoreFunciones.ClassesAyuda;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using System.Runtime.CompilerServices;

namespace ZaldeVel.Services.Actualizaciones
{   
    public partial class BBDD
    {
        // APLICACIÓN DE LOS DROP DE LOS FK DE TABLAS QUE APUNTAN A FT_ARTICULOS
        [FechaActualizacion("19/02/2018")]
        public void Actualizacion_2018_02_19()
        {
            // The order inside this script matters. Every foreign key that points at FT_articulos
            // is dropped first, because SQL Server will not drop PK_FT_articulos while other keys
            // reference it. Codigo_FT is then made nvarchar(20) NOT NULL, since a primary key
            // column cannot allow nulls, and the clustered key is rebuilt. Each referencing column
            // is then retyped to nvarchar(20) NULL so its type matches the key before its
            // constraint is added again under the same name.
            string strSql = @"
            ALTER TABLE Escandallo_cabecera DROP CONSTRAINT FK_Escandallo_cabecera_FT_articulos
                    ALTER TABLE FT_articulos_identificadores DROP CONSTRAINT FK_Fk_articulos_identificadores_FT_articulos
                    ALTER TABLE Op DROP CONSTRAINT FK_Op_FT_articulos
                    ALTER TABLE FT_Articulo_mensaje DROP CONSTRAINT FK_FT_Articulo_mensaje_FT_Articulo
                    ALTER TABLE Lotes DROP CONSTRAINT FK_Lotes_FT_articulos
                    ALTER TABLE Inventario_linea DROP CONSTRAINT FK_Inventario_linea_FT_articulos
                    ALTER TABLE Contratos_venta_lineas DROP CONSTRAINT FK_Contratos_venta_lineas_FT_articulos
                    ALTER TABLE Pres_venta_lineas DROP CONSTRAINT FKPres_venta_lineas_FT_articulos
                    ALTER TABLE Ped_venta_lineas DROP CONSTRAINT FKPed_venta_lineas_FT_articulos
                    ALTER TABLE FT_articulo_foto_NP DROP CONSTRAINT FK_FT_articulo_foto_NP_FT_articulos
                    ALTER TABLE FT_articulo_canal DROP CONSTRAINT FK_FT_articulo_canal_FT_articulos
                    ALTER TABLE FT_articulo_foto DROP CONSTRAINT FK_FT_articulo_foto_FT_articulos
                    ALTER TABLE FT_articulo_custServ DROP CONSTRAINT FK_FT_articulo_custServ_FT_articulos
                    ALTER TABLE Hoja_carga_linea DROP CONSTRAINT FK_Hoja_carga_linea_FT_articulosLote
                    ALTER TABLE Hoja_carga_linea DROP CONSTRAINT FK_Hoja_carga_linea_FT_articulos;

                    ALTER TABLE FT_articulos DROP CONSTRAINT PK_FT_articulos
                    ALTER TABLE FT_articulos ALTER COLUMN Codigo_FT nvarchar(20) NOT NULL
                    ALTER TABLE dbo.FT_articulos ADD CONSTRAINT
                        PK_FT_articulos PRIMARY KEY CLUSTERED
                        (
                        Codigo_FT

                        ) WITH(STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY];

                    ALTER TABLE Escandallo_cabecera ALTER COLUMN Fk_ficha_tecnica nvarchar(20) NULL;
                    ALTER TABLE dbo.Escandallo_cabecera ADD CONSTRAINT

                       FK_Escandallo_cabecera_FT_articulos FOREIGN KEY

                       (
                       Fk_ficha_tecnica

                       ) REFERENCES dbo.FT_articulos

                       (
                       Codigo_FT

                       ) ON UPDATE CASCADE

                        ON DELETE CASCADE;

                    ALTER TABLE FT_articulos_identificadores ALTER COLUMN Fk_codigo_FT nvarchar(20) NULL;
                    ALTER TABLE dbo.FT_articulos_identificadores ADD CONSTRAINT

                       FK_Fk_articulos_identificadores_FT_articulos FOREIGN KEY

                       (
                       Fk_codigo_FT

                       ) REFERENCES dbo.FT_articulos

                       (
                       Codigo_FT

                       ) ON UPDATE NO ACTION
                        ON DELETE NO ACTION;

                    ALTER TABLE Op ALTER COLUMN Fk_ficha_tecnica nvarchar(20) NULL;
                    ALTER TABLE dbo.Op ADD CONSTRAINT

                       FK_Op_FT_articulos FOREIGN KEY

                       (
                       Fk_ficha_tecnica

                       ) REFERENCES dbo.FT_articulos

                       (
                       Codigo_FT

                       ) ON UPDATE NO ACTION
                        ON DELETE NO ACTION;

                    ALTER TABLE FT_Articulo_mensaje ALTER COLUMN Fk_FT_articulo nvarchar(20) NULL;
                    ALTER TABLE dbo.FT_Articulo_mensaje ADD CONSTRAINT

                       FK_FT_Articulo_mensaje_FT_Articulo FOREIGN KEY

                       (
                       Fk_FT_articulo

                       ) REFERENCES dbo.FT_articulos

                       (
                       Codigo_FT

                       ) ON UPDATE CASCADE

                        ON DELETE CASCADE;

                    ALTER TABLE Lotes ALTER COLUMN Fk_ficha_tecnica nvarchar(20) NULL;
                    ALTER TABLE dbo.Lotes ADD CONSTRAINT

                       FK_Lotes_FT_articulos FOREIGN KEY

                       (
                       Fk_ficha_tecnica

                       ) REFERENCES dbo.FT_articulos

                       (
                       Codigo_FT

                       ) ON UPDATE CASCADE

                        ON DELETE SET NULL;


                    ALTER TABLE Inventario_linea ALTER COLUMN Fk_FT_articulos nvarchar(20) NULL;
                    ALTER TABLE dbo.Inventario_linea ADD CONSTRAINT

                      FK_Inventario_linea_FT_articulos FOREIGN KEY

                      (
                      Fk_FT_articulos


                      ) REFERENCES dbo.FT_articulos

                      (
                      Codigo_FT

                      ) ON UPDATE NO ACTION
                        ON DELETE NO ACTION;

                    ALTER TABLE Contratos_venta_lineas ALTER COLUMN Fk_ficha_tecnica nvarchar(20) NULL;
                    ALTER TABLE dbo.Contratos_venta_lineas ADD CONSTRAINT

                       FK_Contratos_venta_lineas_FT_articulos FOREIGN KEY

                       (
                       Fk_ficha_tecnica

                       ) REFERENCES dbo.FT_articulos

                       (
                       Codigo_FT

                       ) ON UPDATE NO ACTION
                        ON DELETE NO ACTION;

                    ALTER TABLE Pres_venta_lineas ALTER COLUMN Fk_ficha_tecnica nvarchar(20) NULL;
                    ALTER TABLE dbo.Pres_venta_lineas ADD CONSTRAINT

                       FKPres_venta_lineas_FT_articulos FOREIGN KEY

                       (
                       Fk_ficha_tecnica

                       ) REFERENCES dbo.FT_articulos

                       (
                       Codigo_FT

                       ) ON UPDATE NO ACTION
                        ON DELETE NO ACTION;

                    ALTER TABLE FT_articulo_foto_NP ALTER COLUMN Fk_codigo_FT nvarchar(20) NULL;
                    ALTER TABLE dbo.FT_articulo_foto_NP ADD CONSTRAINT

                       FK_FT_articulo_foto_NP_FT_articulos FOREIGN KEY

                       (
                       Fk_codigo_FT

                       ) REFERENCES dbo.FT_articulos

                       (
                       Codigo_FT

                       ) ON UPDATE CASCADE

                        ON DELETE CASCADE;

                    ALTER TABLE FT_articulo_canal ALTER COLUMN Fk_codigo_FT nvarchar(20) NULL;
                    ALTER TABLE dbo.FT_articulo_canal ADD CONSTRAINT

                       FK_FT_articulo_canal_FT_articulos FOREIGN KEY

                       (
                       Fk_codigo_FT

                       ) REFERENCES dbo.FT_articulos

                       (
                       Codigo_FT

                       ) ON UPDATE CASCADE

                        ON DELETE CASCADE;

                    ALTER TABLE FT_articulo_foto ALTER COLUMN Fk_codigo_FT nvarchar(20) NULL;
                    ALTER TABLE dbo.FT_articulo_foto ADD CONSTRAINT

                       FK_FT_articulo_foto_FT_articulos FOREIGN KEY

                       (
                       Fk_codigo_FT

                       ) REFERENCES dbo.FT_articulos

                       (
                       Codigo_FT

                       ) ON UPDATE CASCADE

                        ON DELETE CASCADE;

                    ALTER TABLE FT_articulo_custServ ALTER COLUMN Fk_codigo_FT nvarchar(20) NULL;
                    ALTER TABLE dbo.FT_articulo_custServ ADD CONSTRAINT

                       FK_FT_articulo_custServ_FT_articulos FOREIGN KEY

                       (
                       Fk_codigo_FT

                       ) REFERENCES dbo.FT_articulos

                       (
                       Codigo_FT

                       ) ON UPDATE CASCADE

                        ON DELETE CASCADE;

                    ALTER TABLE Hoja_carga_linea ALTER COLUMN Fk_ficha_tecnica_lote nvarchar(20) NULL;
                    ALTER TABLE dbo.Hoja_carga_linea ADD CONSTRAINT

                       FK_Hoja_carga_linea_FT_articulosLote FOREIGN KEY

                       (
                       Fk_ficha_tecnica_lote

                       ) REFERENCES dbo.FT_articulos

                       (
                       Codigo_FT

                       ) ON UPDATE CASCADE

                        ON DELETE SET NULL;


                    ALTER TABLE Ped_venta_lineas ALTER COLUMN Fk_ficha_tecnica nvarchar(20) NULL;
                       ALTER TABLE dbo.Ped_venta_lineas ADD CONSTRAINT

                      FKPed_venta_lineas_FT_articulos FOREIGN KEY

                      (
                      Fk_ficha_tecnica


                      ) REFERENCES dbo.FT_articulos

                      (
                      Codigo_FT

                      ) ON UPDATE NO ACTION
                        ON DELETE NO ACTION;

                    ALTER TABLE Hoja_carga_linea ALTER COLUMN Fk_ficha_tecnica nvarchar(20) NULL;
                    ALTER TABLE dbo.Hoja_carga_linea ADD CONSTRAINT

                       FK_Hoja_carga_linea_FT_articulos FOREIGN KEY

                       (
                       Fk_ficha_tecnica

                       ) REFERENCES dbo.FT_articulos

                       (
                       Codigo_FT

                       ) ON UPDATE NO ACTION
                        ON DELETE NO ACTION";
            // The whole script goes to the server as one command text, so the drops, the key
            // rebuild and all the re-adds run together.
            db.ExecuteStoreCommand(strSql);
        }

        
        // NUEVO CAMPO UNIDAD COMERCIAL NETA CORREGIDA
        [FechaActualizacion("21/02/2018")]
        public void Actualizacion_2018_02_21()
        {
            // The column is added in its own command before the constraint, because the foreign
            // key cannot name a column that does not yet exist.
            string strSql = "ALTER TABLE dbo.Articulos ADD Fk_unidad_c_neta_corregida smallint NULL";
            this.db.ExecuteStoreCommand(strSql);
            // With NO ACTION on both rules, SQL Server rejects any delete of a Unidades row, or
            // any change to its Codigo, while an Articulos row still points at it through this
            // column.
            strSql = @"ALTER TABLE dbo.Articulos ADD CONSTRAINT
                        FK_Articulos_Unidades_neta_corregida FOREIGN KEY
                        (
                        Fk_unidad_c_neta_corregida

                        ) REFERENCES dbo.Unidades
                        (
                        Codigo

                        ) ON UPDATE  NO ACTION

                         ON DELETE  NO ACTION";
            this.db.ExecuteStoreCommand(strSql);

        }


        /// <summary>
        /// Adds a nullable decimal(5,2) column; that type holds values from -999.99 to 999.99, for
        /// example 12.50.
        /// </summary>
        [FechaActualizacion("22/02/2018")]
        public void Actualizacion_2018_02_22()
        {
            string strSql = @"ALTER TABLE dbo.Alb_liq_lin ADD Pc_correccion decimal(5,2) NULL";
            this.db.ExecuteStoreCommand(strSql);
        }

        // NUEVO CAMPO CORRECCION ALBARANES DE APORTACION A LIQUIDACION POR PERSONA
        // Y UNIDAD COMERCIAL NETA CORREGIDA
        [FechaActualizacion("23/02/2018")]
        public void Actualizacion_2018_02_23()
        {
            // Uses the same column name and type as the one added to Alb_liq_lin on 22/02/2018,
            // with the same range of -999.99 to 999.99.
            string strSql = @"ALTER TABLE dbo.Liquidaciones_lineas ADD Pc_correccion decimal(5,2) NULL";
            this.db.ExecuteStoreCommand(strSql);

        }

        // NUEVO CAMPO CORRECCION IMPORTE ALBARANES DE APORTACION A LIQUIDACION POR PERSONA
        // Y UNIDAD COMERCIAL NETA CORREGIDA
        [FechaActualizacion("24/02/2018")]
        public void Actualizacion_2018_02_24()
        {
            // This method issues two separate commands. It adds the same nullable decimal(5,2)
            // column to Liquidaciones_lineas and to Alb_liq_lin, so both tables accept the same
            // range of values.
            string strSql = @"ALTER TABLE dbo.Liquidaciones_lineas ADD Pc_correccion_importe decimal(5,2) NULL";
            this.db.ExecuteStoreCommand(strSql);

            strSql = @"ALTER TABLE dbo.Alb_liq_lin ADD Pc_correccion_importe decimal(5,2) NULL";
            this.db.ExecuteStoreCommand(strSql);
        }



        /// <summary>
        /// A single ALTER TABLE adds all four price columns. decimal(15,6) keeps 9 digits before
        /// the point and 6 after, for example 123456789.123456.
        /// </summary>
        [FechaActualizacion("25/02/2018")]
        public void Actualizacion_2018_02_25()
        {
            string strSql = @"ALTER TABLE dbo.Articulos ADD Precio_autoconsumo_1 decimal(15,6) NULL
                            ,Precio_autoconsumo_excedido_1 decimal(15,6) NULL
                            ,Precio_autoconsumo_2 decimal(15,6) NULL
                            ,Precio_autoconsumo_excedido_2 decimal(15, 6) NULL";
            this.db.ExecuteStoreCommand(strSql);
        }



        [FechaActualizacion("26/02/2018")]
        public void Actualizacion_2018_02_26()
        {
            // A nullable BIT has three states, NULL, 0 and 1, and existing invoice lines start as
            // NULL.
            string strSql = @"ALTER TABLE dbo.Facturas_venta_lineas ADD Autoconsumo0_excedido1 BIT NULL";
            this.db.ExecuteStoreCommand(strSql);
          

        }


        // NUEVO CAMPO PROPONER FICHA SEGUN SECCIÓN
        [FechaActualizacion("27/02/2018")]
        public void Actualizacion_2018_02_27()
        {
            // Existing Parametros rows get NULL in the new flag, so code that reads it has to
            // handle that case as well as 0 and 1.
            string strSql = @"ALTER TABLE dbo.Parametros ADD Proponer_ficha_segun_centro BIT NULL";
            this.db.ExecuteStoreCommand(strSql);

        }


        /// <summary>
        /// Empty body: calling this method sends nothing to ExecuteStoreCommand and leaves the
        /// schema as it was.
        /// </summary>
        [FechaActualizacion("28/02/2018")]
        public void Actualizacion_2018_02_28()
        {
        }

        [FechaActualizacion("01/03/2018")]
        public void Actualizacion_2018_03_01()
        {
        }


        // NUEVO CAMPO TARIFA AUTOCONSUMO
        [FechaActualizacion("02/03/2018")]
        public void Actualizacion_2018_03_02()
        {
            // tinyint limits the stored value to the range 0 to 255.
            string strSql = @"ALTER TABLE dbo.PersonaS ADD Tarifa_autoconsumo tinyint NULL";
            this.db.ExecuteStoreCommand(strSql);

            // Adds both columns in one statement, a 30-character text column and a datetime, and
            // both allow NULL.
            strSql = @"ALTER TABLE dbo.PAgos_cuenta ADD
	        Usuario_creacion nvarchar(30) NULL,
            Fecha_creacion datetime null";
            this.db.ExecuteStoreCommand(strSql);
           

        }

        // NUEVO CAMPO PRECIO AUTOCONSUMO EN PRECIOS CAMPAÑAS
        [FechaActualizacion("03/03/2018")]
        public void Actualizacion_2018_03_03()
        {
            // Adds the same decimal(15,6) type used for the price columns added to Articulos on
            // 25/02/2018.
            string strSql = @"ALTER TABLE dbo.Precios_campañas_lineas ADD Precio_autoconsumo decimal(15,6) NULL";
            this.db.ExecuteStoreCommand(strSql);

        }

        // FECHA VALIDACION COOPERATIVA ALBARÁN APORTACIÓN
        [FechaActualizacion("04/03/2018")]
        public void Actualizacion_2018_03_04()
        {
            // Existing delivery notes get NULL here; only rows that are later updated hold a date.
            string strSql = @"ALTER TABLE dbo.Alb_liq ADD Fecha_validacion_cooperativa datetime NULL";
            this.db.ExecuteStoreCommand(strSql);

        }





        /// <summary>
        /// Empty body, so calling it has no effect on the schema.
        /// </summary>
        [FechaActualizacion("05/03/2018")]
        public void Actualizacion_2018_03_05()
        {
        }


        [FechaActualizacion("06/03/2018")]
        public void Actualizacion_2018_03_06()
        {
        }


        // NUEVO CAMPOS PARA IMPRESIÓN DE VALES ALEATORIOS   
        [FechaActualizacion("07/03/2018")]
        public void Actualizacion_2018_03_07()
        {
            // Each of the three commands below is sent on its own; the first adds a nullable BIT
            // to Formas_de_pago.
            string strSql = @"ALTER TABLE dbo.Formas_de_pago ADD Calculo_vales_sorteo BIT NULL";
            this.db.ExecuteStoreCommand(strSql);


            // Only the first literal is verbatim (@). The later pieces are regular strings, so
            // each \r\n becomes a real line break between the column definitions. The concatenated
            // text is one ALTER TABLE that adds five columns.
            strSql = @"ALTER TABLE dbo.Parametros ADD  " 
                        +"Calculo_vales_cada decimal(15,2) NULL"
                        + "\r\n                        ,Calculo_vales_ultimo_numero int null"
                        + "\r\n                        ,Calculo_vales_descripcion nvarchar(100) NULL"
                        + "\r\n                        ,Calculo_vales_en_tickets BIT NULL"
                        + "\r\n                        ,Calculo_vales_copia_extra_ticket BIT NULL";
            this.db.ExecuteStoreCommand(strSql);


            // Adds two nullable int columns in a single statement; an int holds values up to
            // 2147483647.
            strSql = @"ALTER TABLE dbo.Facturas_simpl_cabecera ADD Vales_desde int NULL,Vales_hasta int NULL";
            this.db.ExecuteStoreCommand(strSql);




        }

        [FechaActualizacion("08/03/2018")]
        public void Actualizacion_2018_03_08()
        {
            // Sets Descripcion to nvarchar(100) NULL. If any stored value is longer than 100
            // characters, SQL Server stops the change with an error instead of truncating the
            // value.
            string strSql = @"ALTER TABLE dbo.Asientos_cuentas_contables ALTER COLUMN Descripcion nvarchar(100) NULL";
            this.db.ExecuteStoreCommand(strSql);
        }


        

        [FechaActualizacion("09/03/2018")]
        public void Actualizacion_2018_03_09()
        {
            // The three constraints are dropped first because they are added back under the same
            // names. Each is then rebuilt on the composite key with CASCADE for both update and
            // delete. Deleting an Alb_liq row removes its Alb_liq_lin rows, and through them their
            // Alb_liq_lin_param and Alb_liq_lin_part rows. Changing a header's Numero from 10 to
            // 11 carries the new value down the same chain.
            string strSql = @"ALTER TABLE dbo.Alb_liq_lin	DROP CONSTRAINT FK_alb_liq_lin_Alb_liq;
            ALTER TABLE dbo.Alb_liq_lin_param	DROP CONSTRAINT FK_Alb_liq_lin_param_alb_liq_lin;
            ALTER TABLE dbo.Alb_liq_lin_part 	DROP CONSTRAINT FK_alb_liq_lin_part_alb_liq_lin;
            ALTER TABLE dbo.Alb_liq_lin ADD CONSTRAINT
	            FK_alb_liq_lin_Alb_liq FOREIGN KEY
	            (
	            Serie,
	            Numero
	            ) REFERENCES dbo.Alb_liq
	            (
	            Serie,
	            Numero
	            ) ON UPDATE  CASCADE 
	             ON DELETE  CASCADE ;
            ALTER TABLE dbo.Alb_liq_lin_param ADD CONSTRAINT
	            FK_Alb_liq_lin_param_alb_liq_lin FOREIGN KEY
	            (
	            Serie,
	            Numero,
	            Linea
	            ) REFERENCES dbo.Alb_liq_lin
	            (
	            Serie,
	            Numero,
	            Linea
	            ) ON UPDATE  CASCADE 
	             ON DELETE  CASCADE ;
	
            ALTER TABLE dbo.Alb_liq_lin_part ADD CONSTRAINT
	            FK_alb_liq_lin_part_alb_liq_lin FOREIGN KEY
	            (
	            Serie,
	            Numero,
	            Linea
	            ) REFERENCES dbo.Alb_liq_lin
	            (
	            Serie,
	            Numero,
	            Linea
	            ) ON UPDATE  CASCADE 
	             ON DELETE  CASCADE 
	            ";
            // The drops and re-adds are sent as one command text.
            this.db.ExecuteStoreCommand(strSql);
        }



        /// <summary>
        /// Empty body, like the dated method that follows, so neither changes the schema.
        /// </summary>
        [FechaActualizacion("10/03/2018")]
        public void Actualizacion_2018_03_10()
        {
        }


        [FechaActualizacion("11/03/2018")]
        public void Actualizacion_2018_03_11()
        {
        }



        // NUEVO CAMPO 
        [FechaActualizacion("12/03/2018")]
        public void Actualizacion_2018_03_12()
        {
            // decimal(15,2) keeps two decimal places, so a value such as 3.5 is stored as 3.50.
            string strSql = @"ALTER TABLE dbo.Op_cierres ADD Numero_personas decimal(15,2) NULL";
            this.db.ExecuteStoreCommand(strSql);


        }



        [FechaActualizacion("13/03/2018")]
        public void Actualizacion_2018_03_13()
        {
        }


        [FechaActualizacion("14/03/2018")]
        public void Actualizacion_2018_03_14()
        {
            // Each ExecuteStoreCommand call here adds columns to a different table: two nvarchar
            // columns to the ticket header, then one to Parametros.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Facturas_simpl_cabecera ADD
	                                Telefono_ticket nvarchar(20) NULL,
	                                Otros nvarchar(50) NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD
	                                Nombre_bd_agrobanc nvarchar(20) NULL");



        }

        /// <summary>
        /// Empty body; nothing is executed.
        /// </summary>
        [FechaActualizacion("15/03/2018")]
        public void Actualizacion_2018_03_15()
        {
        }



        // NUEVO CAMPOS 
        [FechaActualizacion("16/03/2018")]
        public void Actualizacion_2018_03_16()
        {
            // When a Parametros row has the exact Descripcion literal, this batch runs a dynamic
            // statement through sp_executesql; otherwise it does nothing.
            var strSql = @"IF EXISTS (SELECT * FROM Parametros WHERE Descripcion='COOPERATIVA MODELO')
							EXEC dbo.sp_executesql @statement = N'SELECT  ''UPDATE Parametros set Permitir_borrar_componentes_en_cierre=1'' ' ";
            this.db.ExecuteStoreCommand(strSql);


            // Adds the BIT column in a command of its own, after the conditional batch above has
            // already run.
            strSql = @"ALTER TABLE dbo.Parametros ADD
	                                Permitir_borrar_componentes_en_cierre BIT NULL";
            this.db.ExecuteStoreCommand(strSql);




        }


        // NUEVO BITS PARA PASAR PRECIO VENTA TOTAL O DESGLOSAR COMO EN COSTE
        [FechaActualizacion("17/03/2018")]
        public void Actualizacion_2018_03_17()
        {
            // Adds a nullable decimal(15,6) price on each kit component row; existing rows start
            // as NULL.
            var strSql = @"ALTER TABLE Articulos_kits ADD Precio decimal(15,6) NULL";
            this.db.ExecuteStoreCommand(strSql);


            // Adds the per-article BIT flag in a separate command, so the change to Articulos_kits
            // above is already in place when this runs.
            strSql = @"ALTER TABLE Articulos ADD Precio_kit_es_desglose_fijo BIT NULL";
            this.db.ExecuteStoreCommand(strSql);



        }


        // CAMPOS ENVIAR MAILING
        [FechaActualizacion("18/03/2018")]
        public void Actualizacion_2018_03_18()
        {
            // The three columns are added first, in one statement, because the three constraints
            // that follow refer to them.
            var strSql = @"ALTER TABLE dbo.Parametros ADD
	                                Fk_user_incidencia_mailing int NULL,
	                                Fk_tipo_incidencia_mailing nvarchar(4) NULL,
	                                Fk_proyecto_mailing nvarchar(20) NULL";
            this.db.ExecuteStoreCommand(strSql);

            // With NO ACTION, SQL Server rejects deleting a Users row while Parametros still
            // points to it through this column.
            strSql = @"ALTER TABLE dbo.Parametros ADD CONSTRAINT
	                                FK_Parametros_Users FOREIGN KEY
	                                (
	                                Fk_user_incidencia_mailing
	                                ) REFERENCES dbo.Users
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION ";
            this.db.ExecuteStoreCommand(strSql);
            // This is the second of three separate foreign-key commands; each one binds a single
            // new column to the Codigo of a different table.
            strSql = @"ALTER TABLE dbo.Parametros ADD CONSTRAINT
	                                FK_Parametros_Tipo_incidencia1 FOREIGN KEY
	                                (
	                                Fk_tipo_incidencia_mailing
	                                ) REFERENCES dbo.Tipo_incidencia
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION ";
            this.db.ExecuteStoreCommand(strSql);
            // The last constraint, on the project column, follows the same NO ACTION rule on both
            // update and delete.
            strSql = @"ALTER TABLE dbo.Parametros ADD CONSTRAINT
	                                FK_Parametros_Proyecto1 FOREIGN KEY
	                                (
	                                Fk_proyecto_mailing
	                                ) REFERENCES dbo.Proyecto
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION ";
            this.db.ExecuteStoreCommand(strSql);



        }


        // CORREGIMOS LOS CAMPOS DE PARTIDAS E INVOCACIONES  EN LIQUIDACIONES QUE PUDIERAN TENER NULL
        // CAMBIAMOS CAMPOS NULOS CORRECTOS A SUS CORRESPONDIENTES VALORES
        [FechaActualizacion("19/03/2018")]
        public void Actualizacion_2018_03_19()
        {
            // Only rows whose corrected quantity is NULL are touched, and each takes its
            // uncorrected value. A row with Cantidad_bruta 100 and a NULL Cantidad_bruta_corregida
            // ends with 100 in both columns. Rows that already hold a corrected value keep it, so
            // running this again changes nothing more.
            var strSql = @"update Alb_liq_lin_part set Cantidad_bruta_corregida=Cantidad_bruta where Cantidad_bruta_corregida IS NULL;
                                    update Alb_liq_lin_part set Cantidad_neta_corregida=Cantidad_neta where Cantidad_neta_corregida IS NULL";
            this.db.ExecuteStoreCommand(strSql);
          

        }

        /// <summary>
        /// Empty body, like the next dated method.
        /// </summary>
        [FechaActualizacion("20/03/2018")]
        public void Actualizacion_2018_03_20()
        {
        }


        [FechaActualizacion("21/03/2018")]
        public void Actualizacion_2018_03_21()
        {
        }


        [FechaActualizacion("22/03/2018")]
        public void Actualizacion_2018_03_22()
        {
            // Because the column is NOT NULL with DEFAULT(0), SQL Server fills every existing
            // Parametros row with 0 when it adds the column, so the statement succeeds on a
            // populated table.
            db.ExecuteStoreCommand(@"ALTER TABLE Parametros ADD Rend_aceite_0_kilos_1_litros tinyint NOT NULL DEFAULT(0)");


        }


        /// <summary>
        /// Empty body; nothing is executed.
        /// </summary>
        [FechaActualizacion("23/03/2018")]
        public void Actualizacion_2018_03_23()
        {

        }


        // CAMPOS VALIDACION RESERVAS Y DE ESTOCCS EN OTRAS FECHAS
        [FechaActualizacion("24/03/2018")]
        public void Actualizacion_2018_03_24()
        {
            // The two Validar_ columns are NOT NULL with DEFAULT(1), so existing rows get 1, while
            // the password text and the two Control_ flags start as NULL. The default constraints
            // have no names in the statement, so SQL Server generates their names.
            db.ExecuteStoreCommand(@"ALTER TABLE Parametros ADD Password_control nvarchar(20) NULL
                                    ,Control_borrar_op_cierre_password BIT NULL
                                    ,Control_borrar_op_lanzamiento_password BIT NULL
                                    ,Validar_reservas BIT NOT NULL DEFAULT(1)
                                    ,Validar_estoc_futuro BIT NOT NULL DEFAULT(1)
");


        }




        /// <summary>
        /// Empty body, so calling it has no effect.
        /// </summary>
        [FechaActualizacion("25/03/2018")]
        public void Actualizacion_2018_03_25()
        {
        }




        [FechaActualizacion("26/03/2018")]
        public void Actualizacion_2018_03_26()
        {
            // Adds six nullable nvarchar(100) columns in a single ALTER TABLE.
            var strSql = @"ALTER TABLE dbo.Parametros ADD
            rpt_liquidacion_bodega nvarchar(100) NULL,
            rpt_liquidacion_almazara nvarchar(100) NULL,
            rpt_liquidacion_fruta_seca nvarchar(100) NULL,
            rpt_liquidacion_fruta_dulce nvarchar(100) NULL,
            rpt_liquidacion_cereales nvarchar(100) NULL,
            rpt_liquidacion_huerta nvarchar(100) NULL
            ";
            this.db.ExecuteStoreCommand(strSql);
        }




        /// <summary>
        /// Empty body; nothing is sent to ExecuteStoreCommand.
        /// </summary>
        [FechaActualizacion("27/03/2018")]
        public void Actualizacion_2018_03_27()
        {
        }


        // NUEVO CAMPO GUARDAR_ARTICULO GENERACION FT
        [FechaActualizacion("28/03/2018")]
        public void Actualizacion_2018_03_28()
        {
            // Existing Parametros rows get NULL in the new flag.
            db.ExecuteStoreCommand(@"ALTER TABLE Parametros ADD Generacion_FT_guardar_art BIT NULL");
          
        }



        /// <summary>
        /// This statement needs no verbatim string because it fits on one line; it adds a nullable
        /// BIT to Op.
        /// </summary>
        [FechaActualizacion("29/03/2018")]
        public void Actualizacion_2018_03_29()
        {

            db.ExecuteStoreCommand("ALTER TABLE Op ADD Pdte_supervision BIT NULL");
        }



        // CAMPO NUMERO PN DIRECTORIO
        [FechaActualizacion("30/03/2018")]
        public void Actualizacion_2018_03_30()
        {
            // DIRECTORIO DE LA BASE DE DATOS AGROBANC
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD Codigo_persona_directorio nvarchar(25) NULL");
            // INTERES VALORACION PERSONA
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas ADD Valoracion tinyint NULL, Interes tinyint NULL");
            
        }

        /// <summary>
        /// Adds one nullable tinyint, which holds values from 0 to 255.
        /// </summary>
        [FechaActualizacion("01/04/2018")]
        public void Actualizacion_2018_04_01()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD Necesidades_simulacion_tipo_ficha tinyint NULL");
            
        }

        /// <summary>
        /// Empty body; nothing is executed.
        /// </summary>
        [FechaActualizacion("02/04/2018")]
        public void Actualizacion_2018_04_02()
        {

        }
        [FechaActualizacion("03/04/2018")]
        public void Actualizacion_2018_04_03()
        {
            // Adds three nullable columns in one statement: two nvarchar columns and one smallint.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD
	            App_proyecto nvarchar(20) NULL,
	            App_tipo_incidencia nvarchar(4) NULL,
	            App_codigo_reparto smallint NULL");

        }


        // TABLA DE TIPOS DE PERSONAS PARA DIRECTORIO O CLIENTES POTENCIALES
        [FechaActualizacion("04/04/2018")]
        public void Actualizacion_2018_04_04()
        {

            // Codigo is declared NOT NULL because the primary key added next cannot be created on
            // a column that allows NULL.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Personas_tipos
	                                (
	                                Codigo int NOT NULL,
	                                Descripcion nvarchar(150) NULL
	                                )");

            // The clustered primary key is added as a second command on the table just created,
            // which makes Codigo unique.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas_tipos ADD CONSTRAINT
	                                PK_Personas_tipos PRIMARY KEY CLUSTERED 
	                                (
	                                Codigo
	                                )");



        }


        // CAMPO TIPO DE PERSONA PARA POTENCIALES, CLIENTES DIRECTORIO
        [FechaActualizacion("05/04/2018")]
        public void Actualizacion_2018_04_05()
        {

            // The column is int so that it matches Personas_tipos.Codigo, which the constraint
            // below references. This needs the table created by the 04/04/2018 method to exist
            // already.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas ADD Fk_tipo_persona int NULL");

            // Under NO ACTION, SQL Server rejects deleting a Personas_tipos row that is still used
            // by any Personas row, and it also rejects any Fk_tipo_persona value that has no
            // matching Codigo.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas ADD CONSTRAINT
	                                FK_Personas_Personas_tipos FOREIGN KEY
	                                (
	                                Fk_tipo_persona
	                                ) REFERENCES dbo.Personas_tipos
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION ");

        }


        // CAMPO REMESADO BBBVA EN ALBARAN DE VENTA
        [FechaActualizacion("06/04/2018")]
        public void Actualizacion_2018_04_06()
        {

            // Existing Alb_venta rows get NULL in the new BIT column.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_venta ADD Remesado_bbva BIT NULL");


        }



    }
}
