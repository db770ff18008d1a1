/*
 * Applies a sequence of SQL Server schema changes, one public method per step, each tagged with a
 * FechaActualizacion attribute and sending raw T-SQL text through db.ExecuteStoreCommand. The
 * steps add nullable columns, create tables with clustered primary keys, and add or rebuild
 * foreign keys on tables such as Articulos, Ps_calidad, Pagos_cuenta, Personas and
 * Firmas_documentos. Later steps build on earlier ones: Ps_calidad and its two child tables are
 * created before columns are added to them and before their foreign keys are rebuilt, and the
 * Pagos_cuenta_lineas price columns are added in one step and retyped in the next, so each step
 * assumes the earlier ones have already been applied. No step checks whether its change already
 * exists, so running one a second time makes SQL Server reject the duplicate column, table,
 * constraint, property or key.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.EntityFrameworkCore;
using Microsoft.IdentityModel.Tokens;

namespace ZaldeVel.Services.Actualizaciones
{
    public partial class BBDD
    {
        /// <summary>
        /// Replaces two existing foreign keys with versions that add ON UPDATE CASCADE. T-SQL has
        /// no statement that changes a foreign key's actions, so each key is dropped and re-added
        /// under the same name in one batch. The DROP must come first, because constraint names are
        /// unique per schema and the ADD would collide with the old key. Re-adding also checks
        /// every existing row, so a referencing row with no matching parent makes the ADD fail.
        /// </summary>
        [FechaActualizacion("29/04/2022")]
        public void Actualizacion_2022_04_29()
        {
            // With ON UPDATE CASCADE, changing Serie, Numero or Linea of an Alb_liq_lin row
            // rewrites Albaran_serie, Albaran_numero and Albaran_linea in the matching
            // Liquidaciones_lineas rows. ON DELETE NO ACTION still refuses to delete an
            // Alb_liq_lin row while any Liquidaciones_lineas row points at it.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Liquidaciones_lineas
	                                        DROP CONSTRAINT FK_Liquidaciones_lineas_Alb_liq_lin
                                        ;
                                        ALTER TABLE dbo.Liquidaciones_lineas ADD CONSTRAINT
	                                        FK_Liquidaciones_lineas_Alb_liq_lin FOREIGN KEY
	                                        (
	                                        Albaran_serie,
	                                        Albaran_numero,
	                                        Albaran_linea
	                                        ) REFERENCES dbo.Alb_liq_lin
	                                        (
	                                        Serie,
	                                        Numero,
	                                        Linea
	                                        ) ON UPDATE  CASCADE 
	                                         ON DELETE  NO ACTION 
	                                        ");
            // Same drop-then-add pattern on a two-column key: renumbering a Facturas_venta row
            // carries the new Serie and Numero into Serie_factura and Numero_factura of
            // Facturas_simpl_cabecera. Example: changing A/15 to A/16 updates every
            // Facturas_simpl_cabecera row that pointed at A/15. Deletes stay refused while
            // references exist.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Facturas_simpl_cabecera
	                                    DROP CONSTRAINT FK_Facturas_simpl_cabecera_Facturas_venta
                                    ;                                    
                                    ALTER TABLE dbo.Facturas_simpl_cabecera ADD CONSTRAINT
	                                    FK_Facturas_simpl_cabecera_Facturas_venta FOREIGN KEY
	                                    (
	                                    Serie_factura,
	                                    Numero_factura
	                                    ) REFERENCES dbo.Facturas_venta
	                                    (
	                                    Serie,
	                                    Numero
	                                    ) ON UPDATE  CASCADE 
	                                     ON DELETE  NO ACTION ");
        }

        /// <summary>
        /// Links Envases to Articulos through a new column and adds a bit to Facturas_simpl_lineas.
        /// Both columns are nullable, so the ALTERs succeed on tables that already hold rows, and
        /// those rows receive NULL.
        /// </summary>
        [FechaActualizacion("30/04/2022")]
        public void Actualizacion_2022_04_30()
        {
            // The column must exist before the constraint that names it, so the ADD of the column
            // comes first in the batch. Its nvarchar(15) type is the same one used by every other
            // column in this class that references Articulos.Codigo. Existing rows start at NULL,
            // so the constraint's check of existing data passes, and NULL values are never checked
            // against Articulos.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Envases ADD
	                                    Fk_articulo_asociado nvarchar(15) NULL
                                    ;
                                    ALTER TABLE dbo.Envases ADD CONSTRAINT
	                                    FK_Envases_Articulos FOREIGN KEY
	                                    (
	                                    Fk_articulo_asociado
	                                    ) REFERENCES dbo.Articulos
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                    ON DELETE  NO ACTION ");
            db.ExecuteStoreCommand(@"ALTER TABLE Facturas_simpl_lineas ADD Automatica BIT NULL");
        }

        [FechaActualizacion("01/05/2022")]
        public void Actualizacion_2022_05_01()
        {
            
        }

        /// <summary>
        /// Adds Precintos to Alb_liq and creates the Ps_calidad table with its two child tables,
        /// Ps_calidad_albs and Ps_calidad_lineas. The three CREATE commands run in this order
        /// because both children declare foreign keys to Ps_calidad.Id, and that column needs its
        /// primary key before anything can reference it.
        /// </summary>
        [FechaActualizacion("02/05/2022")]
        public void Actualizacion_2022_05_02()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_liq ADD Precintos nvarchar(100) NULL");

            // Id is the only NOT NULL column and carries the clustered primary key added by the
            // second statement. The two foreign keys bind Fk_serie to
            // Series_otros_documentos.Serie and Fk_articulo to Articulos.Codigo. With NO ACTION, a
            // series or article cannot be deleted while a Ps_calidad row points at it.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Ps_calidad
	                                (
	                                Id uniqueidentifier NOT NULL,
	                                Fk_serie nvarchar(4) NULL,
	                                Numero bigint NULL,
	                                Fecha datetime NULL,
	                                Fk_articulo nvarchar(15) NULL,
	                                Cantidad_verde decimal(15, 2) NULL,
	                                Cantidad_pelado decimal(15, 2) NULL,
	                                Cantidad_seco decimal(15, 2) NULL,
	                                Cantidad_muestra decimal(15, 2) NULL
	                                )  ON [PRIMARY]
                                ;
                                ALTER TABLE dbo.Ps_calidad ADD CONSTRAINT
	                                PK_Ps_calidad PRIMARY KEY CLUSTERED 
	                                (
	                                Id
	                                ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                                ;
                                ALTER TABLE dbo.Ps_calidad ADD CONSTRAINT
	                                FK_Ps_calidad_Series_otros_documentos FOREIGN KEY
	                                (
	                                Fk_serie
	                                ) REFERENCES dbo.Series_otros_documentos
	                                (
	                                Serie
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION 	
                                ;
                                ALTER TABLE dbo.Ps_calidad ADD CONSTRAINT
	                                FK_Ps_calidad_Articulos FOREIGN KEY
	                                (
	                                Fk_articulo
	                                ) REFERENCES dbo.Articulos
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION ");

            // Only Fk_cabecera is tied to another table; Serie_albaran and Numero_albaran are
            // stored as plain values. Porcentaje is decimal(5,2), so it holds at most 999.99, for
            // example 37.50. The header key starts with ON DELETE NO ACTION, which a later step in
            // this class rebuilds as CASCADE.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Ps_calidad_albs
	                                    (
	                                    Id uniqueidentifier NOT NULL,
	                                    Fk_cabecera uniqueidentifier NULL,
	                                    Serie_albaran nvarchar(6) NULL,
	                                    Numero_albaran bigint NULL,
	                                    Lote nvarchar(20) NULL,
	                                    Porcentaje decimal(5, 2) NULL,
	                                    Precintos nvarchar(100) NULL
	                                    )  ON [PRIMARY]
                                    ;
                                    ALTER TABLE dbo.Ps_calidad_albs ADD CONSTRAINT
	                                    PK_Ps_calidad_albs PRIMARY KEY CLUSTERED 
	                                    (
	                                    Id
	                                    ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                                    ;
                                    ALTER TABLE dbo.Ps_calidad_albs ADD CONSTRAINT
	                                    FK_Ps_calidad_albs_Ps_calidad FOREIGN KEY
	                                    (
	                                    Fk_cabecera
	                                    ) REFERENCES dbo.Ps_calidad
	                                    (
	                                    Id
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION ");
            // Precio is decimal(15,6): six fractional digits and nine integer digits, so its
            // largest value is 999999999.999999. The quantity columns use decimal(15,2). Orden is
            // a smallint, limited to -32768 through 32767. Each line references its header through
            // Fk_cabecera and its article through Articulos.Codigo.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Ps_calidad_lineas
	                                    (
	                                    Id uniqueidentifier NOT NULL,
	                                    Fk_cabecera uniqueidentifier NULL,
	                                    Orden smallint NULL,
	                                    Descripcion nvarchar(150) NULL,
	                                    Fk_articulo nvarchar(15) NULL,
	                                    Cantidad_total_kg decimal(15, 2) NULL,
	                                    Cantidad_muestra_linea decimal(15, 2) NULL,
	                                    Unidad nvarchar(10) NULL,
	                                    Cantidad decimal(15, 2) NULL,
	                                    Porcentaje decimal(5, 2) NULL,
	                                    Cantidad_submuestra decimal(15, 2) NULL,
	                                    Unidad_submuestra nvarchar(10) NULL,
	                                    Precio decimal(15, 6) NULL
	                                    )  ON [PRIMARY]
                                    ;
                                    ALTER TABLE dbo.Ps_calidad_lineas ADD CONSTRAINT
	                                    PK_Ps_calidad_lineas PRIMARY KEY CLUSTERED 
	                                    (
	                                    Id
	                                    ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]

                                    ;
                                    ALTER TABLE dbo.Ps_calidad_lineas ADD CONSTRAINT
	                                    FK_Ps_calidad_lineas_Ps_calidad FOREIGN KEY
	                                    (
	                                    Fk_cabecera
	                                    ) REFERENCES dbo.Ps_calidad
	                                    (
	                                    Id
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION 
	
                                    ;
                                    ALTER TABLE dbo.Ps_calidad_lineas ADD CONSTRAINT
	                                    FK_Ps_calidad_lineas_Articulos FOREIGN KEY
	                                    (
	                                    Fk_articulo
	                                    ) REFERENCES dbo.Articulos
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION ");
        }

        [FechaActualizacion("03/05/2022")]
        public void Actualizacion_2022_05_03()
        {
            
        }

        [FechaActualizacion("04/05/2022")]
        public void Actualizacion_2022_05_04()
        {
            // tinyint holds only 0 to 255, so any code stored in Tipo_pistacho must fit that
            // range.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD Tipo_pistacho tinyint NULL");
        }

        /// <summary>
        /// Adds a company column to Ps_calidad, and a flag plus a company column to Mensaje, with
        /// each company column bound to Empresas.Codigo. For Ps_calidad, the column and its
        /// constraint go in two separate commands, and the column comes first. The constraint's
        /// check of existing rows passes because every row's new Fk_empresa is NULL.
        /// </summary>
        [FechaActualizacion("05/05/2022")]
        public void Actualizacion_2022_05_05()
        {
            string sql = @"ALTER TABLE dbo.Ps_calidad ADD Fk_empresa int NULL";
            db.ExecuteStoreCommand(sql);
            sql = @"ALTER TABLE dbo.Ps_calidad ADD CONSTRAINT
						FK_Ps_calidad_Empresas FOREIGN KEY
						(
						Fk_empresa
						) REFERENCES dbo.Empresas
						(
						Codigo
						) ON UPDATE  NO ACTION 
						 ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sql);
            // Mensaje gets both columns in one ADD, then its foreign key after the semicolon in
            // the same batch. Both Fk_empresa columns are int, so they refer to Empresas.Codigo
            // the same way.
            sql = @"ALTER TABLE dbo.Mensaje ADD
	                    Ps_calidad bit NULL,
	                    Fk_empresa int NULL
                    ;
                    ALTER TABLE dbo.Mensaje ADD CONSTRAINT
	                    FK_Mensaje_Empresas FOREIGN KEY
	                    (
	                    Fk_empresa
	                    ) REFERENCES dbo.Empresas
	                    (
	                    Codigo
	                    ) ON UPDATE  NO ACTION 
	                     ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Sets the Usuario columns of Articulos and Personas to nvarchar(30). ALTER COLUMN
        /// converts every stored value, so a value longer than 30 characters makes the statement
        /// fail. The Ps_calidad user columns added later in this class use the same length.
        /// </summary>
        [FechaActualizacion("06/05/2022")]
        public void Actualizacion_2022_05_06()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Articulos ALTER COLUMN Usuario nvarchar(30) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Personas ALTER COLUMN Usuario nvarchar(30) NULL");
        }

        /// <summary>
        /// Rebuilds both child-to-header foreign keys of Ps_calidad with ON DELETE CASCADE.
        /// Deleting a Ps_calidad row now also deletes its Ps_calidad_albs and Ps_calidad_lineas
        /// rows, where before the delete was refused. In each pair the DROP must precede the ADD,
        /// because the new constraint reuses the old name. The two pairs do not depend on each
        /// other.
        /// </summary>
        [FechaActualizacion("07/05/2022")]
        public void Actualizacion_2022_05_07()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Ps_calidad_albs DROP CONSTRAINT FK_Ps_calidad_albs_Ps_calidad");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Ps_calidad_albs ADD CONSTRAINT
                                        FK_Ps_calidad_albs_Ps_calidad FOREIGN KEY
                                        (
                                        Fk_cabecera
                                        ) REFERENCES dbo.Ps_calidad
                                        (
                                        Id
                                        ) ON UPDATE  NO ACTION 
                                         ON DELETE  CASCADE ");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Ps_calidad_lineas DROP CONSTRAINT FK_Ps_calidad_lineas_Ps_calidad");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Ps_calidad_lineas ADD CONSTRAINT
                                        FK_Ps_calidad_lineas_Ps_calidad FOREIGN KEY
                                        (
                                        Fk_cabecera
                                        ) REFERENCES dbo.Ps_calidad
                                        (
                                        Id
                                        ) ON UPDATE  NO ACTION 
                                         ON DELETE  CASCADE ");
        }

        /// <summary>
        /// Adds creation and modification date and user columns to Ps_calidad, one ALTER per
        /// column. The user columns are nvarchar(30), matching the Usuario columns elsewhere in
        /// this class. Rows that already exist get NULL in all five.
        /// </summary>
        [FechaActualizacion("08/05/2022")]
        public void Actualizacion_2022_05_08()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Ps_calidad ADD Observaciones nvarchar(1000) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Ps_calidad ADD Fecha_creacion datetime NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Ps_calidad ADD Usuario_creacion nvarchar(30) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Ps_calidad ADD Fecha_modificacion datetime NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Ps_calidad ADD Usuario_modificacion nvarchar(30) NULL");
        }

        /// <summary>
        /// Adds a second article reference to Escandallo_linea, under the constraint name
        /// FK_Escandallo_linea_Articulos_cambio, and a nullable bit to Alb_liq. Constraint names
        /// are unique per schema, so reusing an existing foreign key name here would make the ADD
        /// fail.
        /// </summary>
        [FechaActualizacion("09/05/2022")]
        public void Actualizacion_2022_05_09()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Escandallo_linea ADD Fk_articulo_cambio nvarchar(15) NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Escandallo_linea ADD CONSTRAINT
                                        FK_Escandallo_linea_Articulos_cambio FOREIGN KEY
                                        (
                                        Fk_articulo_cambio
                                        ) REFERENCES dbo.Articulos
                                        (
                                        Codigo
                                        ) ON UPDATE  NO ACTION 
                                         ON DELETE  NO ACTION ");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Alb_liq ADD Repartido BIT NULL");
        }

        /// <summary>
        /// Same column-then-constraint pattern on Alb_liq_lin. A NULL in Fk_articulo_repartir is
        /// allowed and skips the check against Articulos.
        /// </summary>
        [FechaActualizacion("10/05/2022")]
        public void Actualizacion_2022_05_10()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Alb_liq_lin ADD Fk_articulo_repartir nvarchar(15) NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_liq_lin ADD CONSTRAINT
                                        FK_Alb_liq_lin_Articulos_repartir FOREIGN KEY
                                        (
                                        Fk_articulo_repartir
                                        ) REFERENCES dbo.Articulos
                                        (
                                        Codigo
                                        ) ON UPDATE  NO ACTION 
                                         ON DELETE  NO ACTION ");
        }

        [FechaActualizacion("11/05/2022")]
        public void Actualizacion_2022_05_11()
        {
            // A nullable bit can hold NULL, 0 or 1. Rows of Parametros that already exist read
            // NULL, not 0.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Parametros ADD cobros_pagos_concepto_5fp bit NULL");
        }

        [FechaActualizacion("12/05/2022")]
        public void Actualizacion_2022_05_12()
        {
            // Gives each Ps_calidad_albs row a quantity, using the same decimal(15,2) type as the
            // quantity columns of Ps_calidad.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Ps_calidad_albs ADD Cantidad decimal(15, 2) NULL");
        }

        [FechaActualizacion("13/05/2022")]
        public void Actualizacion_2022_05_13()
        {
            
        }

        [FechaActualizacion("14/05/2022")]
        public void Actualizacion_2022_05_14()
        {
            // Adds a 30-character text column to Cierres_caja. The last step in this class adds
            // Importe_declarado to the same table.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Cierres_caja ADD Numero_remesa_externa nvarchar(30) NULL");
        }

        [FechaActualizacion("15/05/2022")]
        public void Actualizacion_2022_05_15()
        {
            // Adds the same nullable nvarchar(10) Serie_icg column to two series tables. A later
            // step adds it to Series_facturas_venta as well, so all three match.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Series_albaranes_venta ADD Serie_icg nvarchar(10) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Series_facturas_venta_simpl ADD Serie_icg nvarchar(10) NULL");
        }

        [FechaActualizacion("16/05/2022")]
        public void Actualizacion_2022_05_16()
        {
            
        }

        [FechaActualizacion("17/05/2022")]
        public void Actualizacion_2022_05_17()
        {
            // Adds two decimal(15,2) weight totals and two 100-character text columns to Palets in
            // one ALTER. Especie then goes to Articulos, and the next step adds Categoria there,
            // so the two tables end up with text columns of the same names and sizes.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Palets ADD
	                                Peso_bruto_total decimal(15, 2) NULL,
	                                Peso_neto_total decimal(15, 2) NULL,
	                                Especie nvarchar(100) NULL,
	                                Categoria nvarchar(100) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Articulos ADD Especie nvarchar(100) NULL");
        }

        [FechaActualizacion("18/05/2022")]
        public void Actualizacion_2022_05_18()
        {
            db.ExecuteStoreCommand("ALTER TABLE dbo.Articulos ADD Categoria nvarchar(100) NULL");
        }

        [FechaActualizacion("19/05/2022")]
        public void Actualizacion_2022_05_19()
        {
            // A nullable bit, so rows of Ped_venta_previo that already exist read NULL, not 0.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Ped_venta_previo ADD Notificado bit NULL");
        }

        [FechaActualizacion("20/05/2022")]
        public void Actualizacion_2022_05_20()
        {
            // Articulos and Articulos_referencia_persona receive the rpt_etiqueta_palet column
            // with the identical type, nvarchar(100).
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD
                                     rpt_etiqueta_palet nvarchar(100) NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos_referencia_persona ADD
                                     rpt_etiqueta_palet nvarchar(100) NULL");
        }

        [FechaActualizacion("21/05/2022")]
        public void Actualizacion_2022_05_21()
        {
            // Sets Reto_formulado to nvarchar(500). ALTER COLUMN converts every stored value, so
            // one longer than 500 characters makes the statement fail.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Articulos ALTER COLUMN Reto_formulado nvarchar(500) NULL");
        }

        [FechaActualizacion("22/05/2022")]
        public void Actualizacion_2022_05_22()
        {
            
        }

        [FechaActualizacion("23/05/2022")]
        public void Actualizacion_2022_05_23()
        {
           
        }

        [FechaActualizacion("24/05/2022")]
        public void Actualizacion_2022_05_24()
        {
            
            // Adds a nullable bit to Articulos; existing articles read NULL.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Articulos ADD Articulo_cosecha_ugapp bit NULL");
        }

        /// <summary>
        /// Extends Pagos_cuenta with three columns in one comma-separated ADD, and
        /// Pagos_cuenta_lineas with seven columns plus an article foreign key. The Importe columns
        /// use decimal(15,2), Precio uses decimal(15,6), and Rendimiento_medio uses decimal(5,2),
        /// which caps it at 999.99.
        /// </summary>
        [FechaActualizacion("25/05/2022")]
        public void Actualizacion_2022_05_25()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Pagos_cuenta ADD Fecha_ultima_liq_prov datetime NULL,Imp_total_liq_prov decimal(15, 2) NULL,Imp_pagos_anteriores decimal(15,2) NULL");
            // The foreign key follows the column list in the same batch. Fk_articulo starts NULL
            // on every existing row, so the check against Articulos passes.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Pagos_cuenta_lineas ADD
                                    Linea_documento smallint NULL,
	                                Importe_restar_liq decimal(15,2) NULL,
	                                Cantidad_bruta decimal(15, 2) NULL,
	                                Cantidad_neta decimal(15, 2) NULL,
	                                Precio decimal(15, 6) NULL,
	                                Rendimiento_medio decimal(5, 2) NULL,
                                    Fk_articulo nvarchar(15) NULL
                                    ;
                                    ALTER TABLE dbo.Pagos_cuenta_lineas ADD CONSTRAINT
	                                FK_Pagos_cuenta_lineas_Articulos FOREIGN KEY
	                                (
	                                Fk_articulo
	                                ) REFERENCES dbo.Articulos
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION ");
        }

        [FechaActualizacion("26/05/2022")]
        public void Actualizacion_2022_05_26()
        {
            // Declared as plain decimal with no precision, which SQL Server treats as
            // decimal(18,0). The columns keep no fractional digits, so a price of 1.75 would be
            // stored as 2. The next step retypes both columns.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Pagos_cuenta_lineas ADD
                                    Precio_original decimal NULL,
	                                Precio_neto decimal NULL");
        }

        [FechaActualizacion("27/05/2022")]
        public void Actualizacion_2022_05_27()
        {
            // Retypes both columns to decimal(15,6). The two ALTER statements share one batch with
            // no separator, which T-SQL accepts. The new type leaves nine integer digits where
            // there were eighteen, so a stored value of 1000000000 or more overflows and the ALTER
            // fails. Smaller values convert; for example, 12 becomes 12.000000.
            db.ExecuteStoreCommand(@"ALTER TABLE Pagos_Cuenta_lineas ALTER COLUMN Precio_original decimal(15,6) NULL
                                    ALTER TABLE Pagos_Cuenta_lineas ALTER COLUMN Precio_neto decimal(15,6) NULL");
        }

        [FechaActualizacion("28/05/2022")]
        public void Actualizacion_2022_05_28()
        {
            // Adds modification date and user columns to Pagos_cuenta, and a smallint Linea to
            // Pagos_cuenta_lineas. The smallint type limits line numbers to 32767.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Pagos_cuenta ADD Fecha_modificacion datetime NULL,Usuario_modificacion nvarchar(30) NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Pagos_cuenta_lineas ADD Linea smallint NULL");
        }

        [FechaActualizacion("29/05/2022")]
        public void Actualizacion_2022_05_29()
        {           
        }

        [FechaActualizacion("30/05/2022")]
        public void Actualizacion_2022_05_30()
        {            
        }

        [FechaActualizacion("31/05/2022")]
        public void Actualizacion_2022_05_31()
        {
            // Adds Tipo as a tinyint (0 to 255) and a smallint Fk_divisa bound to Divisas.Codigo.
            // A foreign key column must have the same type as the column it references, or the ADD
            // CONSTRAINT fails.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Pagos_cuenta ADD
	                                        Tipo tinyint NULL,
	                                        Fk_divisa smallint NULL
                                        ;
                                        ALTER TABLE dbo.Pagos_cuenta ADD CONSTRAINT
	                                        FK_Pagos_cuenta_Divisas FOREIGN KEY
	                                        (
	                                        Fk_divisa
	                                        ) REFERENCES dbo.Divisas
	                                        (
	                                        Codigo
	                                        ) ON UPDATE  NO ACTION 
	                                         ON DELETE  NO ACTION ");
        }

        [FechaActualizacion("01/06/2022")]
        public void Actualizacion_2022_06_01()
        {
            // tinyint limits the Creacion_clientes_woo values to 0 through 255; existing rows get
            // NULL.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD Creacion_clientes_woo tinyint NULL");
        }

        [FechaActualizacion("02/06/2022")]
        public void Actualizacion_2022_06_02()
        {            
            // Adds the last of the three nvarchar(10) Serie_icg columns, matching the two series
            // tables changed earlier.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Series_facturas_venta ADD Serie_icg nvarchar(10) NULL");
        }

        [FechaActualizacion("03/06/2022")]
        public void Actualizacion_2022_06_03()
        {
            // Creates Conf_procesos_mails with its clustered primary key on Id_proceso, declared
            // inline in the CREATE TABLE. All seven columns are NOT NULL, so every insert must
            // supply each value, including the port as an int and the Ssl flag as a bit.
            // dirs_envio holds at most 500 characters.
            db.ExecuteStoreCommand(@"CREATE TABLE [dbo].[Conf_procesos_mails](
	                                    [Id_proceso] [nvarchar](200) NOT NULL,
	                                    [Servidor] [nvarchar](200) NOT NULL,
                                        [dir_origen] [nvarchar](100) NOT NULL,
                                        [Contraseña] [nvarchar](100) NOT NULL,
                                        [Puerto] [int] NOT NULL,
                                        [Ssl] [bit] NOT NULL,
	                                    [dirs_envio] [nvarchar](500) NOT NULL,
                                     CONSTRAINT [PK_Conf_procesos_mails] PRIMARY KEY CLUSTERED 
                                    (
	                                    [Id_proceso] ASC
                                    ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                                    ) ON [PRIMARY]");
        }

        [FechaActualizacion("04/06/2022")]
        public void Actualizacion_2022_06_04()
        {
            // Creates Conf_formularios_procesos_mails keyed by Id_formulario, then seeds it with
            // one row. Id_proceso is nullable and has the same nvarchar(200) type as
            // Conf_procesos_mails.Id_proceso. Descripcion is nvarchar(MAX) and NOT NULL.
            db.ExecuteStoreCommand(@"CREATE TABLE [dbo].[Conf_formularios_procesos_mails](
	                                    [Id_formulario] [nvarchar](200) NOT NULL,
	                                    [Descripcion] [nvarchar](MAX) NOT NULL,
                                        [Id_proceso] [nvarchar](200) NULL,
                                     CONSTRAINT [PK_Conf_formularios_procesos_mails] PRIMARY KEY CLUSTERED 
                                    (
	                                    [Id_formulario] ASC
                                    ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                                    ) ON [PRIMARY]");
            // The INSERT names only Id_formulario and Descripcion, so Id_proceso is left NULL.
            // Both named columns are NOT NULL and must be given. A second run breaks
            // PK_Conf_formularios_procesos_mails with a duplicate key.
            db.ExecuteStoreCommand(@"INSERT[dbo].[Conf_formularios_procesos_mails]([Id_formulario], [Descripcion]) VALUES(N'Recogida_pistachos', N'Solicitud de recogida pistachos')");
        }

        /// <summary>
        /// Adds configuration columns to Parametros, extends Firmas_documentos, and creates
        /// Firmas_documentos_binarios for PDF content. That table stores Pdf as varbinary(MAX),
        /// which TEXTIMAGE_ON places in the PRIMARY filegroup. Each binary row points at its
        /// Firmas_documentos row through Fk_cabecera with ON DELETE NO ACTION. A Firmas_documentos
        /// row that still has binaries therefore cannot be deleted, unlike the cascading Ps_calidad
        /// children.
        /// </summary>
        [FechaActualizacion("05/06/2022")]
        public void Actualizacion_2022_06_05()
        {
            // Four nullable text columns on Parametros, sized 100, 50, 50 and 100 characters.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD
	                                Firmafy_usuario nvarchar(100) NULL,
	                                Firmafy_password nvarchar(50) NULL,
	                                Firmafy_api_key nvarchar(50) NULL,
                                    Firmafy_email_recep_docs_firmados nvarchar(100) NULL");
            // sp_addextendedproperty attaches an MS_Description to Tipo_notificacion, so it must
            // follow the ADD that creates that column in the same batch. Calling it again for the
            // same column fails because the property already exists. The description lists codes
            // 0, 1 and 2, which fit the tinyint column.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Firmas_documentos ADD
	                                    CSV nvarchar(100) NULL,
	                                    Fecha_firma datetime NULL,
	                                    Firmafy_email nvarchar(100) NULL,
	                                    Firmafy_movil nvarchar(50) NULL,
	                                    Firmafy_nombre nvarchar(200) NULL,
	                                    Firmafy_nif nvarchar(20) NULL,
	                                    Tipo_notificacion tinyint NULL
                                    ;
                                    DECLARE @v sql_variant 
                                    SET @v = N'0-email,1-sms,2-email y sms'
                                    EXECUTE sp_addextendedproperty N'MS_Description', @v, N'SCHEMA', N'dbo', N'TABLE', N'Firmas_documentos', N'COLUMN', N'Tipo_notificacion'
                                    ;
                                    CREATE TABLE dbo.Firmas_documentos_binarios
	                                    (
	                                    Id uniqueidentifier NOT NULL,
	                                    Fk_cabecera uniqueidentifier NULL,
                                        Nombre_pdf nvarchar(100) NULL,
	                                    Pdf varbinary(MAX) NULL
	                                    )  ON [PRIMARY]
	                                     TEXTIMAGE_ON [PRIMARY]
                                    ;
                                    ALTER TABLE dbo.Firmas_documentos_binarios ADD CONSTRAINT
	                                    PK_Firmas_documentos_binarios PRIMARY KEY CLUSTERED 
	                                    (
	                                    Id
	                                    ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]

                                    ;
                                    ALTER TABLE dbo.Firmas_documentos_binarios ADD CONSTRAINT
	                                    FK_Firmas_documentos_binarios_Firmas_documentos FOREIGN KEY
	                                    (
	                                    Fk_cabecera
	                                    ) REFERENCES dbo.Firmas_documentos
	                                    (
	                                    Id
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION 
	                                    ");
        }

        [FechaActualizacion("06/06/2022")]
        public void Actualizacion_2022_06_06()
        {
            // Adds six contact columns to Personas, then the same MS_Description text for the
            // tinyint notification column, using the batch pattern of the previous step. The
            // property call has to come after the ADD that creates the column.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas ADD
	                                    Firmafy_nombre nvarchar(200) NULL,
	                                    Firmafy_nif nvarchar(50) NULL,
	                                    Firmafy_cargo nvarchar(100) NULL,
	                                    Firmafy_email nvarchar(200) NULL,
	                                    Firmafy_telefono nvarchar(20) NULL,
	                                    Firmafy_tipo_notificacion tinyint NULL
                                    ;
                                    DECLARE @v sql_variant 
                                    SET @v = N'0-email,1-sms,2-email y sms'
                                    EXECUTE sp_addextendedproperty N'MS_Description', @v, N'SCHEMA', N'dbo', N'TABLE', N'Personas', N'COLUMN', N'Firmafy_tipo_notificacion'
                                        ");
        }

        [FechaActualizacion("07/06/2022")]
        public void Actualizacion_2022_06_07()
        {
            // Adds two more nullable columns to Personas, 20 and 200 characters wide. The trailing
            // whitespace inside the string has no effect on the statement.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Personas ADD
	                                    Firmafy_cif nvarchar(20) NULL,
	                                    Firmafy_empresa nvarchar(200) NULL                                                                        
                                        ");
        }

        [FechaActualizacion("08/06/2022")]
        public void Actualizacion_2022_06_08()
        {
            // Codigo_icg on Centros and Terminales is nvarchar(10), the same width as the
            // Serie_icg series columns. Importe_declarado on Cierres_caja uses decimal(15,2), like
            // the other amount columns in this class.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Centros ADD Codigo_icg nvarchar(10) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Terminales ADD Codigo_icg nvarchar(10) NULL");
            db.ExecuteStoreCommand("ALTER TABLE dbo.Cierres_caja ADD Importe_declarado decimal(15,2) NULL");
        }
    }       
}
