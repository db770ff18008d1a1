/*
 * Applies a chain of schema changes to a SQL Server database, one method per step, each marked
 * with a FechaActualizacion attribute and passing T-SQL text to ExecuteStoreCommand. Most steps
 * add nullable columns, so existing rows get NULL and need no backfill. A few steps create tables,
 * add foreign keys, or drop and recreate a foreign key to change its delete action, and two
 * rewrite data in place. Some steps read schema that an earlier step creates: one backfill reads a
 * column added just before it, and one step alters a table created in the step before. Those pairs
 * must run in the order they appear. SQL Server rejects ALTER TABLE ... ADD when the column or
 * constraint name already exists, so each step expects a database that still lacks its objects.
 */
using Dapper;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.StaticFiles;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.OData;
using NLog;
using Renci.SshNet;
using System.Linq.Expressions;
using System.Net.Http;
using System.Transactions;

namespace ZaldeVel.Services.Actualizaciones
{
    public partial class BBDD
    {

        #region // ENTERO 
        [FechaActualizacion("12/11/2017")]
        public void Actualizacion_2017_11_12()
        {           

            // Adds two nullable columns and, in the same batch, a composite foreign key that pairs
            // Fk_serie_libro with Fac_compra.Serie and Fk_numero_libro with Fac_compra.Numero, so
            // both column lists must keep the same order. (Serie, Numero) must be a primary or
            // unique key of Fac_compra. Under SQL Server's default matching, a row with either
            // column NULL is not checked, so an asset may link to no invoice. NO ACTION makes
            // deleting or renumbering an invoice fail while an asset still points at it.
            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Activos ADD
                Fk_serie_libro nvarchar(4) NULL,Fk_numero_libro bigint NULL;
                ALTER TABLE dbo.Activos ADD CONSTRAINT
                FK_Activos_Fac_compra_SerieNumeroLibro FOREIGN KEY
                (
                Fk_serie_libro,
                Fk_numero_libro
                ) REFERENCES dbo.Fac_compra
                (
                Serie,
                Numero
                ) ON UPDATE  NO ACTION 
                ON DELETE  NO ACTION;
                ");

            // These three columns are added by separate calls with no default value, and nothing
            // in this method fills them, so existing liquidations, persons and purchase invoices
            // keep NULL until other code writes them.
            db.ExecuteStoreCommand(
                    @"ALTER TABLE dbo.Liquidaciones ADD Numero_autofactura_persona bigint NULL");

            db.ExecuteStoreCommand(
                   @"ALTER TABLE dbo.Personas ADD Ultimo_num_autofactura bigint NULL");

            db.ExecuteStoreCommand(
                  @"ALTER TABLE dbo.Fac_compra ADD Numero_autofactura_persona bigint NULL");


          
        }

        [FechaActualizacion("13/11/2017")]
        public void Actualizacion_2017_11_13()
        {
           
            // tinyint limits Num_etiquetas_x_palet to whole numbers from 0 to 255.
            db.ExecuteStoreCommand(
               @"ALTER TABLE dbo.Parametros ADD
                Rpt_etiquetas_palet_interna nvarchar(100) NULL
                ,Num_etiquetas_x_palet tinyint NULL                
                "
           );
        }

        [FechaActualizacion("14/11/2017")]
        public void Actualizacion_2017_11_14()
        {
          
        }

        [FechaActualizacion("15/11/2017")]
        public void Actualizacion_2017_11_15()
        {
            
        }

        [FechaActualizacion("16/11/2017")]
        public void Actualizacion_2017_11_16()
        {
           
            // The constraint is declared on the column added by the first statement of the batch,
            // so the ADD column must stay ahead of it. With NO ACTION, a series stored here cannot
            // be deleted or renamed in Series_hojas_carga.
            db.ExecuteStoreCommand(
               @"ALTER TABLE dbo.Parametros ADD
	         Serie_hojas_carga_web nvarchar(4) NULL;
            ALTER TABLE dbo.Parametros ADD CONSTRAINT
	            FK_Param_Serie_hojas_carga_web FOREIGN KEY
	            (
	            Serie_hojas_carga_web
	            ) REFERENCES dbo.Series_hojas_carga
	            (
	            Serie
	            ) ON UPDATE  NO ACTION 
	             ON DELETE  NO ACTION "
           );
        }

        [FechaActualizacion("18/11/2017")]
        public void Actualizacion_2017_11_18()
        {

            // SQL Server cannot change a foreign key's delete action in place, so the constraint
            // is dropped and recreated under the same name. The DROP must come first or the ADD
            // collides with the existing name. After this runs, deleting a Fac_compra row also
            // deletes the Fac_compra_impuestos rows with the same Serie and Numero.
            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Fac_compra_impuestos
	                                DROP CONSTRAINT FK_Fac_compra_impuestos_Fac_compra;
                                ALTER TABLE dbo.Fac_compra_impuestos ADD CONSTRAINT
	                                FK_Fac_compra_impuestos_Fac_compra FOREIGN KEY
	                                (
	                                Serie,
	                                Numero
	                                ) REFERENCES dbo.Fac_compra
	                                (
	                                Serie,
	                                Numero
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  CASCADE "
           );

            // Same drop-and-recreate for line taxes: deleting a Fac_compra_lineas row now removes
            // every Fac_compra_lineas_impuestos row whose fk_Id_linea equals its Id. Combined with
            // a cascade from invoice to line, if one exists, an invoice delete reaches these rows
            // too.
            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Fac_compra_lineas_impuestos
	                                    DROP CONSTRAINT FK_Fac_compra_lineas_impuestos_Fac_compra_lineas;
                                     ALTER TABLE dbo.Fac_compra_lineas_impuestos ADD CONSTRAINT
	                                FK_Fac_compra_lineas_impuestos_Fac_compra_lineas FOREIGN KEY
	                                (
	                                fk_Id_linea
	                                ) REFERENCES dbo.Fac_compra_lineas
	                                (
	                                Id
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  CASCADE"
           );

        }

        [FechaActualizacion("19/11/2017")]
        public void Actualizacion_2017_11_19()
        {

            // The column gets no foreign key, so any int is accepted here, unlike
            // Serie_hojas_carga_web, which is checked against Series_hojas_carga.
            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Parametros ADD
	                    Centro_hojas_carga_web int NULL;"
            );
        }

        [FechaActualizacion("21/11/2017")]
        public void Actualizacion_2017_11_21()
        {
            // Two updates split by Aplicacion_irpf. With Aplicacion_irpf=0, Importe_base=100 and
            // Importe_iva=10, the IRPF base becomes 110. With Aplicacion_irpf=1 it becomes 100.
            // ISNULL turns a missing amount into 0, so the result is never NULL for those rows.
            // Rows with any other value or NULL in Aplicacion_irpf are left unchanged.
            db.ExecuteStoreCommand(
                @"update Liquidaciones_ivas SET Importe_base_irpf=(ISNULL(Importe_base,0) + ISNULL(Importe_iva,0)) WHERE Aplicacion_irpf=0;
                                     update Liquidaciones_ivas SET Importe_base_irpf=ISNULL(Importe_base,0) WHERE Aplicacion_irpf=1"
            );
        }

        [FechaActualizacion("22/11/2017")]
        public void Actualizacion_2017_11_22()
        {
            // decimal(15, 6) keeps six decimals and at most nine integer digits, so the largest
            // value is 999999999.999999.
            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Facturas_simpl_ivas ADD Importe_base_irpf decimal(15, 6) NULL"
            );

        }

        [FechaActualizacion("23/11/2017")]
        public void Actualizacion_2017_11_23()
        {
            // Added empty here; the following method backfills it, and that backfill depends on
            // this column already existing.
            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Fac_compra ADD  Regimen_ss tinyint NULL"
            );

        }
        [FechaActualizacion("24/11/2017")]
        public void Actualizacion_2017_11_24()
        {
            // Copies each person's Regimen_ss_codigo into their purchase invoices, with NULL in
            // Personas becoming 0. Only invoices whose Regimen_ss is still NULL are touched, so a
            // second run leaves earlier values alone. Because of the INNER JOIN, an invoice whose
            // codigo_persona matches no Personas.codigo keeps NULL.
            db.ExecuteStoreCommand(
                @"update F
                                    SET F.Regimen_ss= ISNULL(P.Regimen_ss_codigo,0)
                                    FROM Fac_compra F INNER JOIN Personas P
                                    ON F.codigo_persona=P.codigo
                                    WHERE F.Regimen_ss IS NULL"
            );

        }

        [FechaActualizacion("25/11/2017")]
        public void Actualizacion_2017_11_25()
        {
            // The foreign key uses the column added at the start of the batch and points at
            // Almacenes.Codigo. A NULL Fk_almacen is allowed, while a warehouse still named by a
            // load or unload cannot be deleted.
            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Cargas_descargas ADD Fk_almacen nvarchar(15) NULL;
                                        ALTER TABLE dbo.Cargas_descargas ADD CONSTRAINT
	                                        FK_Cargas_descargas_Almacenes FOREIGN KEY
	                                        (
	                                        Fk_almacen
	                                        ) REFERENCES dbo.Almacenes
	                                        (
	                                        Codigo
	                                        ) ON UPDATE  NO ACTION 
	                                            ON DELETE  NO ACTION "
            );

        }

        [FechaActualizacion("26/11/2017")]
        public void Actualizacion_2017_11_26()
        {
            // Valor_irpf as decimal(5, 2) holds at most 999.99. The header's Importe_iva keeps six
            // decimals, but the line's Importe_iva keeps only two, so line amounts are rounded to
            // cents when stored.
            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Pagos_cuenta ADD
	                                Aplicacion_irpf tinyint NULL,
	                                Valor_irpf decimal(5, 2) NULL,
	                                Importe_iva decimal(15, 6) NULL,
                                    Regimen_ss tinyint NULL
                                    ;
                                    ALTER TABLE dbo.Pagos_cuenta_lineas ADD
	                                Importe_iva decimal(15, 2) NULL"
            );

        }

        [FechaActualizacion("27/11/2017")]
        public void Actualizacion_2017_11_27()
        {
            // Pc_pago has the same 999.99 ceiling. Num_pagos_dividir is a smallint up to 32767,
            // and no check constraint stops zero or negative values.
            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Pagos_cuenta ADD
	                                Pc_pago decimal(5,2) NULL,Num_pagos_dividir smallint NULL"
            );
        }

        [FechaActualizacion("28/11/2017")]
        public void Actualizacion_2017_11_28()
        {
            // Lines and header receive the same decimal(15,6) Importe_base_irpf in two separate
            // calls. If the first call throws, the header column is not added, because nothing
            // here catches the exception.
            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Pagos_cuenta_lineas ADD Importe_base_irpf decimal(15,6) NULL "
            );

            db.ExecuteStoreCommand(
               @"ALTER TABLE dbo.Pagos_cuenta ADD Importe_base_irpf decimal(15,6) NULL"
           );

        }

        [FechaActualizacion("29/11/2017")]
        public void Actualizacion_2017_11_29()
        {
            // time(7) stores only a time of day, precise to 100 nanoseconds, with no date part.
            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Etiquetas_palets ADD  Hora_fab time(7) NULL"
            );

           

        }

        [FechaActualizacion("30/11/2017")]
        public void Actualizacion_2017_11_30()
        {
            // This report path goes to Parametros; the calls that follow add the same contact
            // column to the document tables.
            string sql = "ALTER TABLE dbo.Parametros ADD rpt_marcas_palets_mod_1 nvarchar(200) NULL";
            db.ExecuteStoreCommand(sql);

            // Each sales and purchase document table gets the identical nvarchar(200) column in
            // its own call, in the order listed. With no try/catch, a throw in one call leaves the
            // tables after it without the column, while the tables before it keep theirs.
            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Contratos_venta ADD Persona_contacto nvarchar(200) NULL"
            );
            db.ExecuteStoreCommand(
               @"ALTER TABLE dbo.Pres_venta ADD Persona_contacto nvarchar(200) NULL"
           );
            db.ExecuteStoreCommand(
               @"ALTER TABLE dbo.Ped_venta ADD Persona_contacto nvarchar(200) NULL"
           );
            db.ExecuteStoreCommand(
               @"ALTER TABLE dbo.Alb_venta ADD Persona_contacto nvarchar(200) NULL"
           );
            db.ExecuteStoreCommand(
               @"ALTER TABLE dbo.Facturas_venta ADD Persona_contacto nvarchar(200) NULL"
           );
            db.ExecuteStoreCommand(
               @"ALTER TABLE dbo.Contratos_compra ADD Persona_contacto nvarchar(200) NULL"
           );
            db.ExecuteStoreCommand(
               @"ALTER TABLE dbo.Ped_compra ADD Persona_contacto nvarchar(200) NULL"
           );
            db.ExecuteStoreCommand(
               @"ALTER TABLE dbo.Alb_compra ADD Persona_contacto nvarchar(200) NULL"
           );
            db.ExecuteStoreCommand(
               @"ALTER TABLE dbo.Fac_compra ADD Persona_contacto nvarchar(200) NULL"
           );

           

        }

        [FechaActualizacion("01/12/2017")]
        public void Actualizacion_2017_12_01()
        {
            // The batch creates the header table, then its primary key, then the line table and
            // its key, and only then the two foreign keys, because a foreign key needs the
            // referenced key to exist. Fk_cabecera is NOT NULL, so every line belongs to one
            // header, and renaming or deleting a header cascades to its lines.
            // Fk_plantilla_conversion requires dbo.Plantilla_conversion to exist already with
            // Codigo as a key. IGNORE_DUP_KEY = OFF makes an insert with a repeated Codigo or Id
            // fail rather than be skipped. Letra_columna_excel holds at most two characters.
            string sql = @"CREATE TABLE dbo.Plantillas_excel
	                        (
	                        Codigo nvarchar(10) NOT NULL,
	                        Descripcion nvarchar(300) NULL,
	                        Primera_fila_datos smallint NULL,
	                        Num_filas_en_blanco smallint NULL
	                        )  ON [PRIMARY]
                        ;
                        ALTER TABLE dbo.Plantillas_excel ADD CONSTRAINT
	                        PK_Plantillas_excel PRIMARY KEY CLUSTERED 
	                        (
	                        Codigo
	                        ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]

                        ;
                        CREATE TABLE dbo.Plantillas_excel_lineas
	                        (
	                        Id uniqueidentifier NOT NULL,
	                        Fk_cabecera nvarchar(10) NOT NULL,
                            Descripcion nvarchar(100) NULL,
	                        Tipo_campo smallint NULL,
	                        Num_columna_excel smallint NULL,
	                        Letra_columna_excel nvarchar(2) NULL,
	                        Fk_plantilla_conversion int NULL
	                        )  ON [PRIMARY]
                            ;
                             ALTER TABLE dbo.Plantillas_excel_lineas ADD CONSTRAINT
	                        PK_Plantillas_excel_lineas PRIMARY KEY CLUSTERED 
	                        (
	                        Id
	                        ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                        ;
                        ALTER TABLE dbo.Plantillas_excel_lineas ADD CONSTRAINT
	                        FK_Plantillas_excel_lineas_Plantillas_excel FOREIGN KEY
	                        (
	                        Fk_cabecera
	                        ) REFERENCES dbo.Plantillas_excel
	                        (
	                        Codigo
	                        ) ON UPDATE  CASCADE 
	                         ON DELETE  CASCADE 
	
                        ;
                        ALTER TABLE dbo.Plantillas_excel_lineas ADD CONSTRAINT
	                        FK_Plantillas_excel_lineas_Plantilla_conversion FOREIGN KEY
	                        (
	                        Fk_plantilla_conversion
	                        ) REFERENCES dbo.Plantilla_conversion
	                        (
	                        Codigo
	                        ) ON UPDATE  NO ACTION 
	                         ON DELETE  NO ACTION 
                        ";

            // All the statements above go in one call, so a failure part way through can leave
            // some of these objects created and others not.
            db.ExecuteStoreCommand(sql);





        }

        [FechaActualizacion("02/12/2017")]
        public void Actualizacion_2017_12_02()
        {
            // Alters the table created in the preceding method, so it fails if that step has not
            // run. The name has no dbo prefix and resolves through the connection user's default
            // schema.
            string sql = "ALTER TABLE Plantillas_excel_lineas ADD Valor_por_defecto nvarchar(100) NULL";

            db.ExecuteStoreCommand(sql);
        }

        [FechaActualizacion("03/12/2017")]
        public void Actualizacion_2017_12_03()
        {
            // A nullable BIT column has three states (NULL, 0, 1), so code that reads it must
            // treat NULL separately from false.
            string sql = "ALTER TABLE Personas_grupos ADD Resumen_tpv BIT NULL";

            db.ExecuteStoreCommand(sql);
        }


        [FechaActualizacion("04/12/2017")]
        public void Actualizacion_2017_12_04()
        {
           

          

        }

        [FechaActualizacion("05/12/2017")]
        public void Actualizacion_2017_12_05()
        {
            // Same pattern as the other Parametros foreign keys: the new column is added first,
            // then bound to Asientos_cuentas_contables.Codigo. An account stored here cannot be
            // deleted or recoded while referenced.
            string sql = @"ALTER TABLE dbo.Parametros ADD
                            Fk_cc_irpf nvarchar(12) NULL;
                        ALTER TABLE dbo.Parametros ADD CONSTRAINT
                            FK_Parametros_Asientos_cuentas_contables_irpf FOREIGN KEY
                            (
                            Fk_cc_irpf

                            ) REFERENCES dbo.Asientos_cuentas_contables
                            (
                            Codigo

                            ) ON UPDATE  NO ACTION

                             ON DELETE  NO ACTION";

            db.ExecuteStoreCommand(sql);

            

        }

        [FechaActualizacion("06/12/2017")]
        public void Actualizacion_2017_12_06()
        {
            string sql = @"ALTER TABLE dbo.Parametros ADD
	        rpt_etiquetas_estanteria nvarchar(100) NULL";

            db.ExecuteStoreCommand(sql);

           

        }

        [FechaActualizacion("07/12/2017")]
        public void Actualizacion_2017_12_07()
        {



        }

        [FechaActualizacion("08/12/2017")]
        public void Actualizacion_2017_12_08()
        {
            // Delivery-note lines and purchase-invoice lines get the same pair of decimal(15, 6)
            // columns, in two calls, so both tables keep matching precision for the second
            // quantity and price.
            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Alb_compra_lineas ADD
	                                Cantidad2 decimal(15, 6) NULL,
	                                Precio2 decimal(15, 6) NULL"
            );

            db.ExecuteStoreCommand(
               @"ALTER TABLE dbo.Fac_compra_lineas ADD
	                                Cantidad2 decimal(15, 6) NULL,
	                                Precio2 decimal(15, 6) NULL"
           );
        }

        [FechaActualizacion("09/12/2017")]
        public void Actualizacion_2017_12_09()
        {
            // Both old constraints are dropped before either is recreated, because the new ones
            // reuse the same names. Deleting or recoding a Sepa_cabecera now cascades to its
            // Sepa_archivo_csb rows. For cartera_vencimientos, a delete instead sets
            // Fk_sepa_cabecera to NULL and keeps the row. SET NULL requires that column to be
            // nullable, or SQL Server refuses to create the constraint.
            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.cartera_vencimientos
                                    DROP CONSTRAINT FK_cartera_vencimientos_Sepa_cabecera;
                                ALTER TABLE dbo.Sepa_archivo_csb
                                    DROP CONSTRAINT FK_Sepa_archivo_csb_Sepa_cabecera;
                                ALTER TABLE dbo.Sepa_archivo_csb ADD CONSTRAINT
                                    FK_Sepa_archivo_csb_Sepa_cabecera FOREIGN KEY
                                    (
                                    Fk_sepa_cabecera
                                    ) REFERENCES dbo.Sepa_cabecera
                                    (
                                    Codigo
                                    ) ON UPDATE CASCADE
                                     ON DELETE  CASCADE;
                                ALTER TABLE dbo.cartera_vencimientos ADD CONSTRAINT
                                    FK_cartera_vencimientos_Sepa_cabecera FOREIGN KEY
                                    (
                                    Fk_sepa_cabecera
                                    ) REFERENCES dbo.Sepa_cabecera
                                    (
                                    Codigo
                                    ) ON UPDATE NO ACTION
                                     ON DELETE SET NULL
                                    "
            );
        }

        [FechaActualizacion("10/12/2017")]
        public void Actualizacion_2017_12_10()
        {
            db.ExecuteStoreCommand(
                 @"ALTER TABLE dbo.Cargas_descargas ADD Usuario_modificacion nvarchar(15) NULL"
           );


        }

        [FechaActualizacion("11/12/2017")]
        public void Actualizacion_2017_12_11()
        {
           


        }

        [FechaActualizacion("12/12/2017")]
        public void Actualizacion_2017_12_12()
        {
            // Both report columns are added in a single statement, so they are created together or
            // not at all.
            string sql = @"ALTER TABLE dbo.Parametros ADD
	        rpt_pago_cuenta nvarchar(100) NULL,
            rpt_liquidacion nvarchar(100) NULL";

            db.ExecuteStoreCommand(sql);
           


        }

        [FechaActualizacion("13/12/2017")]
        public void Actualizacion_2017_12_13()
        {
            // The sql variable is reassigned for three separate statements. The table names are
            // unqualified, so they resolve through the default schema. Cae is added to both
            // Series_facturas_venta and Centros as nvarchar(15).
            string sql = @"alter table Parametros ADD                 
                Fecha_cierre_inmovilizado Datetime NULL";

            db.ExecuteStoreCommand(sql);



            sql = @"alter table Series_facturas_venta ADD                 
                Cae nvarchar(15) NULL";

            db.ExecuteStoreCommand(sql);

            sql = @"alter table Centros ADD                 
                Cae nvarchar(15) NULL";

            db.ExecuteStoreCommand(sql);


        }

        [FechaActualizacion("14/12/2017")]
        public void Actualizacion_2017_12_14()
        {
            // The column must exist before the constraint below is declared on it, which is why
            // these stay as two calls in this order.
            db.ExecuteStoreCommand(
               @"ALTER TABLE dbo.Ped_compra ADD Fk_prepedido uniqueidentifier NULL"
            );

            // Ped_compra_previo.Id must be a primary or unique key of the same uniqueidentifier
            // type. With NO ACTION, a pre-order cannot be deleted while an order points at it.
            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Ped_compra ADD CONSTRAINT
	                FK_Ped_compra_Ped_compra_previo FOREIGN KEY
	                (
	                Fk_prepedido
	                ) REFERENCES dbo.Ped_compra_previo
	                (
	                Id
	                ) ON UPDATE  NO ACTION 
	                 ON DELETE  NO ACTION "
            );

          


        }

        [FechaActualizacion("15/12/2017")]
        public void Actualizacion_2017_12_15()
        {
            // A lot may name a supplier from Personas.Codigo or leave Fk_proveedor NULL. A person
            // referenced by any lot cannot be deleted or recoded.
            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Lotes ADD
	                                Fk_proveedor nvarchar(15) NULL
                                ;
                                ALTER TABLE dbo.Lotes ADD CONSTRAINT
	                                FK_Lotes_Proveedor FOREIGN KEY
	                                (
	                                Fk_proveedor
	                                ) REFERENCES dbo.Personas
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION"
           );




        }

        [FechaActualizacion("16/12/2017")]
        public void Actualizacion_2017_12_16()
        {



        }


        [FechaActualizacion("17/12/2017")]
        public void Actualizacion_2017_12_17()
        {
            // After this runs, deleting a Ped_compra_previo row removes its lines. The delete
            // still fails if a Ped_compra row references it through Fk_prepedido, because that key
            // uses NO ACTION.
            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Ped_compra_previo_lineas
                     DROP CONSTRAINT FK_Ped_compra_previo_lineas_Ped_compra_previo;
                     ALTER TABLE dbo.Ped_compra_previo_lineas ADD CONSTRAINT
                     FK_Ped_compra_previo_lineas_Ped_compra_previo FOREIGN KEY
                     (
                     Fk_ped_compra_previo
                     ) REFERENCES dbo.Ped_compra_previo
                     (
                     Id
                     ) ON UPDATE  NO ACTION
                      ON DELETE  CASCADE"
           );



        }

        [FechaActualizacion("18/12/2017")]
        public void Actualizacion_2017_12_18()
        {
            // Nullable BIT on addresses: NULL, 0 and 1 are all possible for existing rows.
            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Personas_direcciones
                     ADD Dir_postal_facturas BIT NULL"
           );

            // The code column and its description are added together; tinyint limits
            // Tipo_facturacion_compras to 0 through 255.
            db.ExecuteStoreCommand(
                 @"ALTER TABLE dbo.Personas
                     ADD Tipo_facturacion_compras Tinyint NULL,Tipo_facturacion_compras_desc nvarchar(100) NULL"
            );

            db.ExecuteStoreCommand(
                 @"ALTER TABLE dbo.Fac_compra
                     ADD Fecha_modificacion DATETIME NULL"
            );


        }

        [FechaActualizacion("19/12/2017")]
        public void Actualizacion_2017_12_19()
        {



        }

        [FechaActualizacion("20/12/2017")]
        public void Actualizacion_2017_12_20()
        {


        }

        [FechaActualizacion("21/12/2017")]
        public void Actualizacion_2017_12_21()
        {
            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Alb_liq_lin_param ADD Valor_old nvarchar(200) NULL"
            );

        }

        [FechaActualizacion("22/12/2017")]
        public void Actualizacion_2017_12_22()
        {
            // The flag is set before either statement runs, so it stays true even if one of them
            // throws.
            NoEjecutarScriptCamposFijos = true;

            
            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Articulos_tipos ADD Tipos_op_permitidos nvarchar(50) NULL"
            );

            // The column name contains ñ. SQL Server accepts it as a letter in an unquoted
            // identifier, and the C# string carries it as Unicode text.
            db.ExecuteStoreCommand(
                  @"ALTER TABLE dbo.Parametros ADD Control_añada_obligatoria BIT NULL"
             );

        }

        
        #endregion

    }
}
