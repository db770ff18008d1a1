/*
 * Applies a series of SQL Server schema changes, one method per day, each tagged with a
 * FechaActualizacion attribute whose day/month/year string matches the date in the method name.
 * Every method builds T-SQL text in a local Codigo string and passes it to ExecuteStoreCommand,
 * reusing the variable for each statement that follows. Within a method the order of statements
 * matters: a column is always added before any foreign key that names it, so the constraint can
 * find the column. No statement checks whether a column or constraint already exists, and SQL
 * Server rejects adding either twice, so a method cannot run again on a database it has already
 * changed.
 */
using SolrelorNetCoreFunciones;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.Extensions.Configuration;
using System;
using System.IO.Compression;
using System.Linq.Expressions;

namespace ZaldeVel.Services.Actualizaciones
{
    public partial class BBDD
    {
        /// <summary>
        /// Adds two independent nullable BIT columns to different tables. Existing rows get NULL in
        /// both, so no row reads as true or false until a value is written.
        /// </summary>
        [FechaActualizacion("22/10/2016")]
        public void Actualizacion_2016_10_22()
        {
            string Codigo = "ALTER TABLE dbo.Personas ADD No_incluir_tesoreria BIT NULL";
            db.ExecuteStoreCommand(Codigo);
            Codigo = "ALTER TABLE dbo.Articulos ADD No_cantidad_en_estadisticas BIT NULL";
            db.ExecuteStoreCommand(Codigo);
        }
        [FechaActualizacion("23/10/2016")]
        public void Actualizacion_2016_10_23()
        {
            // The \r\n\t inside the string is only whitespace to SQL Server. The statement adds
            // one tinyint column, which holds 0 to 255.
            string Codigo = "ALTER TABLE dbo.Precios_campañas ADD\r\n\tTipo_prov_def tinyint NULL";
            db.ExecuteStoreCommand(Codigo);
        }
        [FechaActualizacion("24/10/2016")]
        public void Actualizacion_2016_10_24()
        {
            // One ALTER TABLE adds sixteen nullable columns, so they are added together or the
            // statement fails as a whole. CCPAE allows 20 characters, the three rpt_ columns 100
            // and the twelve ISO_ columns 50.
            string Codigo = "ALTER TABLE dbo.Parametros ADD\r\n\t        CCPAE nvarchar(20) NULL,\r\n\t        rpt_op_propuesta nvarchar(100) NULL,\r\n\t        rpt_op_lanzamiento nvarchar(100) NULL,\r\n\t        rpt_op_cierre nvarchar(100) NULL,\r\n            ISO_alb_venta nvarchar(50) NULL,\r\n            ISO_fact_venta nvarchar(50) NULL,\r\n            ISO_ped_venta nvarchar(50) NULL,\r\n            ISO_fact_compra nvarchar(50) NULL,\r\n            ISO_pres_venta nvarchar(50) NULL,\r\n            ISO_palets_marcas nvarchar(50) NULL,\r\n            ISO_hojas_carga nvarchar(50) NULL,\r\n            ISO_fact_simp nvarchar(50) NULL,\r\n            ISO_ped_venta_cli nvarchar(50) NULL,\r\n            ISO_op_propuesta nvarchar(50) NULL,\r\n            ISO_op_lanzamiento nvarchar(50) NULL,\r\n            ISO_op_cierre nvarchar(50) NULL\r\n            ";
            db.ExecuteStoreCommand(Codigo);
        }
        [FechaActualizacion("25/10/2016")]
        public void Actualizacion_2016_10_25()
        {
            // The column must exist before the constraint below can name it. Its uniqueidentifier
            // type must match Plantillas_calidad_lineas.Id, or creating the constraint fails.
            string Codigo = "ALTER TABLE dbo.Calidad_lineas ADD Fk_id_plantilla_calidad_lineas uniqueidentifier NULL";
            db.ExecuteStoreCommand(Codigo);
            // Existing rows hold NULL in the new column, and SQL Server does not check NULL keys,
            // so the constraint is created without conflicts. With NO ACTION, deleting or changing
            // the key of a referenced template line fails while any quality line still points at
            // it.
            Codigo = "ALTER TABLE \r\n            dbo.Calidad_lineas ADD CONSTRAINT\r\n                FK_Calidad_lineas_Plantillas_calidad_lineas \r\n            FOREIGN KEY \r\n            (\r\n                Fk_id_plantilla_calidad_lineas\r\n\r\n                ) REFERENCES\r\n            dbo.Plantillas_calidad_lineas\r\n                (\r\n                    Id\r\n\r\n                )\r\n            ON UPDATE NO ACTION ON DELETE NO ACTION";
            db.ExecuteStoreCommand(Codigo);
        }
        [FechaActualizacion("26/10/2016")]
        public void Actualizacion_2016_10_26()
        {
            // Observaciones accepts up to 500 characters. SQL Server rejects longer text on insert
            // or update.
            string Codigo = "ALTER TABLE dbo.Op_cierres ADD Observaciones nvarchar(500) NULL";
            db.ExecuteStoreCommand(Codigo);
        }
        [FechaActualizacion("27/10/2016")]
        public void Actualizacion_2016_10_27()
        {
            string Codigo = "ALTER TABLE dbo.Op ADD\r\n\tFk_calidad uniqueidentifier NULL";
            db.ExecuteStoreCommand(Codigo);
            // Same add-then-constrain order as the previous day. Op rows reference Calidad.Id
            // through the new nullable column, and the column type must match that key.
            Codigo = "ALTER TABLE dbo.Op ADD CONSTRAINT\r\n\tFK_Op_Calidad FOREIGN KEY\r\n\t(\r\n\tFk_calidad\r\n\t) REFERENCES dbo.Calidad\r\n\t(\r\n\tId\r\n\t) ON UPDATE  NO ACTION \r\n\t ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(Codigo);
        }
        [FechaActualizacion("28/10/2016")]
        public void Actualizacion_2016_10_28()
        {
            // Both columns are added in one statement. Each constraint below then references one
            // of them, and the two constraints run as separate calls.
            string Codigo = "ALTER TABLE dbo.Activos ADD\r\n    Fk_centro int NULL,\r\n    Fk_empresa int NULL";
            db.ExecuteStoreCommand(Codigo);
            Codigo = "ALTER TABLE dbo.Activos ADD CONSTRAINT\r\n    FK_Activos_Centros FOREIGN KEY\r\n\t(\r\n    Fk_centro\r\n    ) REFERENCES dbo.Centros\r\n    (\r\n    Codigo\r\n    ) ON UPDATE  NO ACTION\r\n     ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(Codigo);
            // If this second constraint fails, FK_Activos_Centros from the call before it stays in
            // place.
            Codigo = "ALTER TABLE dbo.Activos ADD CONSTRAINT\r\n    FK_Activos_Empresas FOREIGN KEY\r\n\t(\r\n    Fk_empresa\r\n    ) REFERENCES dbo.Empresas\r\n    (\r\n    Codigo\r\n    ) ON UPDATE  NO ACTION\r\n     ON DELETE  NO ACTION";
            db.ExecuteStoreCommand(Codigo);
        }
        [FechaActualizacion("29/10/2016")]
        public void Actualizacion_2016_10_29()
        {
            string Codigo = "ALTER TABLE dbo.Parametros ADD\r\n            Fk_tipo_mov_alta_activo nvarchar(10) NULL";
            db.ExecuteStoreCommand(Codigo);
            // Fk_tipo_mov_alta_activo is nvarchar(10) and must match the type of
            // Tipos_mov_inmovilizado.Codigo for the constraint to be created.
            Codigo = "ALTER TABLE dbo.Parametros ADD CONSTRAINT\r\n            FK_Param_Tipos_mov_alta FOREIGN KEY\r\n            (\r\n            Fk_tipo_mov_alta_activo\r\n            ) REFERENCES dbo.Tipos_mov_inmovilizado\r\n            (\r\n            Codigo\r\n            ) ON UPDATE  NO ACTION \r\n            ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(Codigo);
        }
        [FechaActualizacion("30/10/2016")]
        public void Actualizacion_2016_10_30()
        {
            // decimal(5,2) keeps two decimals and at most three integer digits, so values range
            // from -999.99 to 999.99. A value of 100.00 fits.
            string Codigo = "ALTER TABLE dbo.Activos_repartos ADD\r\n            [Porcentaje] [decimal](5, 2) NULL";
            db.ExecuteStoreCommand(Codigo);
        }
        [FechaActualizacion("01/11/2016")]
        public void Actualizacion_2016_11_01()
        {
            // Serie_alralia holds at most two characters. The purchase series table gets the
            // identical column next.
            string Codigo = "ALTER TABLE dbo.Series_facturas_venta ADD\r\n            [Serie_alralia] nvarchar(2) NULL";
            db.ExecuteStoreCommand(Codigo);
            Codigo = "ALTER TABLE dbo.Series_facturas_compra ADD\r\n            [Serie_alralia] nvarchar(2) NULL";
            db.ExecuteStoreCommand(Codigo);
        }
        [FechaActualizacion("02/11/2016")]
        public void Actualizacion_2016_11_02()
        {
            // Unlike the other methods, the whole change is sent as one batch. The column list
            // ends with a semicolon, and seven ALTER TABLE ... ADD CONSTRAINT statements follow in
            // the same string, one for each foreign key column. Fk_pais is smallint and references
            // Paises.Id_isonum, while the other keys point at Codigo or Id columns. Each column
            // type must match its referenced key.
            string Codigo = "ALTER TABLE dbo.Operarios ADD \r\n\t            Direccion nvarchar(100) NULL,\r\n\t            Fk_municipio uniqueidentifier NULL,\r\n\t            Codigo_postal nvarchar(10) NULL,\r\n\t            Fk_comarca nvarchar(4) NULL,\r\n\t            Fk_provincia nvarchar(4) NULL,\r\n\t            Fk_pais smallint NULL,\r\n\t            Telefono_empresa nvarchar(30) NULL,\r\n\t            Extension nvarchar(10) NULL,\r\n\t            Telefono_particular nvarchar(30) NULL,\r\n\t            Email_empresa nvarchar(50) NULL,\r\n\t            Email_particular nvarchar(50) NULL,\r\n\t            Notas nvarchar(500) NULL,\r\n\t            Notas_internas nvarchar(500) NULL,\r\n\t            Fk_centro int NULL,\r\n\t            Fk_empresa int NULL,\r\n\t            Fk_cargo int NULL;\r\n            ALTER TABLE dbo.Operarios ADD CONSTRAINT FK_Operarios_Municipios FOREIGN KEY(Fk_municipio) REFERENCES dbo.Municipios(Id) ON UPDATE  NO ACTION  ON DELETE  NO ACTION ;\r\n            ALTER TABLE dbo.Operarios ADD CONSTRAINT FK_Operarios_Comarcas FOREIGN KEY(Fk_comarca) REFERENCES dbo.Comarcas(Codigo) ON UPDATE  NO ACTION  ON DELETE  NO ACTION ;\r\n            ALTER TABLE dbo.Operarios ADD CONSTRAINT FK_Operarios_Provincias FOREIGN KEY(Fk_provincia) REFERENCES dbo.Provincias(Codigo) ON UPDATE  NO ACTION  ON DELETE  NO ACTION ;\r\n            ALTER TABLE dbo.Operarios ADD CONSTRAINT FK_Operarios_Paises FOREIGN KEY(Fk_pais) REFERENCES dbo.Paises(Id_isonum) ON UPDATE  NO ACTION  ON DELETE  NO ACTION ;\r\n            ALTER TABLE dbo.Operarios ADD CONSTRAINT FK_Operarios_Centros FOREIGN KEY(Fk_centro) REFERENCES dbo.Centros(Codigo) ON UPDATE  NO ACTION  ON DELETE  NO ACTION ;\r\n            ALTER TABLE dbo.Operarios ADD CONSTRAINT FK_Operarios_Empresas FOREIGN KEY(Fk_empresa) REFERENCES dbo.Empresas(Codigo) ON UPDATE  NO ACTION  ON DELETE  NO ACTION ;\r\n            ALTER TABLE dbo.Operarios ADD CONSTRAINT FK_Operarios_Cargo FOREIGN KEY(Fk_cargo) REFERENCES dbo.Cargo(Codigo) ON UPDATE  NO ACTION  ON DELETE  NO ACTION ;";
            db.ExecuteStoreCommand(Codigo);
        }
        [FechaActualizacion("03/11/2016")]
        public void Actualizacion_2016_11_03()
        {
            // Because the column is NOT NULL with DEFAULT(0), SQL Server fills every existing row
            // with 0 as the column is added. The default constraint gets a generated name, since
            // none is given here.
            string Codigo = "ALTER TABLE dbo.Personas ADD\r\n            [Cliente_interno] BIT NOT NULL DEFAULT(0)";
            db.ExecuteStoreCommand(Codigo);
        }
        [FechaActualizacion("04/11/2016")]
        public void Actualizacion_2016_11_04()
        {
            // Adds two nullable columns to Accion_opciones. The smallint Fk_mot_devolucion is
            // constrained in the next statement, after it exists.
            string Codigo = "ALTER TABLE dbo.Accion_opciones ADD\r\n\tGenera_nc bit NULL,\r\n\tFk_mot_devolucion smallint NULL";
            db.ExecuteStoreCommand(Codigo);
            Codigo = "ALTER TABLE dbo.Accion_opciones ADD CONSTRAINT\r\n\tFK_Accion_opciones_Motivos_devolucion FOREIGN KEY\r\n\t(\r\n\tFk_mot_devolucion\r\n\t) REFERENCES dbo.Motivos_devolucion\r\n\t(\r\n\tCodigo\r\n\t) ON UPDATE  NO ACTION \r\n\t ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(Codigo);
        }
        [FechaActualizacion("05/11/2016")]
        public void Actualizacion_2016_11_05()
        {
            // Trace: the first sp_rename turns Propuesta_correccion_cliente into
            // Tmp_Evidencia_na_nc, and the second turns that into Evidencia_na_nc, so the column
            // keeps its data under the final name. Genera_nc is then added, and three columns are
            // dropped in one DROP COLUMN. SQL Server refuses the drop while a constraint or index
            // still depends on any of them.
            string Codigo = "EXECUTE sp_rename N'dbo.Expediente_accion.Propuesta_correccion_cliente', N'Tmp_Evidencia_na_nc', 'COLUMN';\r\n                            EXECUTE sp_rename N'dbo.Expediente_accion.Tmp_Evidencia_na_nc', N'Evidencia_na_nc', 'COLUMN';\r\n                            ALTER TABLE dbo.Expediente_accion ADD Genera_nc bit NULL;\r\n                            ALTER TABLE dbo.Expediente_accion DROP COLUMN Fecha_limite, Status, Fecha_realizacion_accion_correctora";
            db.ExecuteStoreCommand(Codigo);
        }
        [FechaActualizacion("06/11/2016")]
        public void Actualizacion_2016_11_06()
        {
            // Adds and constrains the column in one string, separated by a semicolon. The bigint
            // type must match Accion_opciones.Id.
            string Codigo = "ALTER TABLE dbo.Expediente_accion ADD\r\n\tFk_id_opcion bigint NULL;\r\nALTER TABLE dbo.Expediente_accion ADD CONSTRAINT\r\n\tFK_Expediente_accion_Accion_opciones FOREIGN KEY\r\n\t(\r\n\tFk_id_opcion\r\n\t) REFERENCES dbo.Accion_opciones\r\n\t(\r\n\tId\r\n\t) ON UPDATE  NO ACTION \r\n\t ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(Codigo);
        }
        [FechaActualizacion("07/11/2016")]
        public void Actualizacion_2016_11_07()
        {
            // E_S is fixed at one character. A shorter value such as an empty string is stored
            // padded with a space.
            string Codigo = "ALTER TABLE dbo.Movs_inmovilizado ADD E_S nchar(1) NULL";
            db.ExecuteStoreCommand(Codigo);
        }
        [FechaActualizacion("08/11/2016")]
        public void Actualizacion_2016_11_08()
        {
            // Prioridad_cuenta_contable is tinyint, range 0 to 255. The column-and-constraint pair
            // that follows is applied first to the sales series table and then to the purchase
            // series table.
            string Codigo = "ALTER TABLE dbo.Parametros ADD\tPrioridad_cuenta_contable tinyint NULL";
            db.ExecuteStoreCommand(Codigo);
            Codigo = "ALTER TABLE dbo.Series_facturas_venta ADD \tFk_cuenta_contable nvarchar(12) NULL";
            db.ExecuteStoreCommand(Codigo);
            // Runs only after Fk_cuenta_contable exists on Series_facturas_venta. Its nvarchar(12)
            // type must match Asientos_cuentas_contables.Codigo.
            Codigo = "ALTER TABLE dbo.Series_facturas_venta ADD CONSTRAINT\r\n\t                    FK_Series_facturas_venta_Asientos_cuentas_contables FOREIGN KEY\r\n\t                    (\r\n\t                    Fk_cuenta_contable\r\n\t                    ) REFERENCES dbo.Asientos_cuentas_contables\r\n\t                    (\r\n\t                    Codigo\r\n\t                    ) ON UPDATE  NO ACTION \r\n\t                     ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(Codigo);
            Codigo = "ALTER TABLE dbo.Series_facturas_compra ADD \tFk_cuenta_contable nvarchar(12) NULL";
            db.ExecuteStoreCommand(Codigo);
            // Same constraint for the purchase series table, depending on the column added by the
            // call just before it.
            Codigo = "ALTER TABLE dbo.Series_facturas_compra ADD CONSTRAINT\r\n\t                    FK_Series_facturas_compra_Asientos_cuentas_contables FOREIGN KEY\r\n\t                    (\r\n\t                    Fk_cuenta_contable\r\n\t                    ) REFERENCES dbo.Asientos_cuentas_contables\r\n\t                    (\r\n\t                    Codigo\r\n\t                    ) ON UPDATE  NO ACTION \r\n\t                     ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(Codigo);
        }
        [FechaActualizacion("09/11/2016")]
        public void Actualizacion_2016_11_09()
        {
            // Cantidad_por_bulto uses decimal(5,2), so it is capped at 999.99, as with the other
            // decimal(5,2) columns in this class.
            string Codigo = "ALTER TABLE dbo.FT_Articulos ADD Cantidad_por_bulto decimal(5,2) NULL";
            db.ExecuteStoreCommand(Codigo);
        }
        [FechaActualizacion("10/11/2016")]
        public void Actualizacion_2016_11_10()
        {
            string Codigo = "ALTER TABLE dbo.Marca ADD Fk_tipo_producto nvarchar(2) NULL";
            db.ExecuteStoreCommand(Codigo);
            // Links Marca to Libros_tipo_producto through the nvarchar(2) column added just
            // before. Existing rows are NULL and pass the check.
            Codigo = "ALTER TABLE dbo.Marca ADD CONSTRAINT\r\n\t        FK_Marca_Libros_tipo_producto FOREIGN KEY\r\n\t        (\r\n\t        Fk_tipo_producto\r\n\t        ) REFERENCES dbo.Libros_tipo_producto\r\n\t        (\r\n\t        Codigo\r\n\t        ) ON UPDATE  NO ACTION \r\n\t            ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(Codigo);
        }
        [FechaActualizacion("11/11/2016")]
        public void Actualizacion_2016_11_11()
        {
            // The order, delivery note and invoice sales lines each get the same decimal(5,2) type
            // as FT_Articulos.Cantidad_por_bulto from the previous day.
            string Codigo = "ALTER TABLE dbo.Ped_venta_lineas ADD Cantidad_por_bulto decimal(5,2) NULL";
            db.ExecuteStoreCommand(Codigo);
            Codigo = "ALTER TABLE dbo.Alb_venta_lineas ADD Cantidad_por_bulto decimal(5,2) NULL";
            db.ExecuteStoreCommand(Codigo);
            Codigo = "ALTER TABLE dbo.Facturas_venta_lineas ADD Cantidad_por_bulto decimal(5,2) NULL";
            db.ExecuteStoreCommand(Codigo);
        }
        [FechaActualizacion("12/11/2016")]
        public void Actualizacion_2016_11_12()
        {
            // ALTER COLUMN changes Bultos to Decimal(15,2) on eight line tables, sales first and
            // then purchases. Existing values are converted: they must fit in 13 integer digits,
            // and any extra decimals are rounded to two. The change keeps fractional counts such
            // as 2.50.
            string Codigo = "ALTER TABLE dbo.Pres_venta_lineas  ALTER COLUMN Bultos Decimal(15,2) NULL";
            db.ExecuteStoreCommand(Codigo);
            Codigo = "ALTER TABLE dbo.Ped_venta_lineas  ALTER COLUMN Bultos Decimal(15,2) NULL";
            db.ExecuteStoreCommand(Codigo);
            Codigo = "ALTER TABLE dbo.Alb_venta_lineas  ALTER COLUMN Bultos Decimal(15,2) NULL";
            db.ExecuteStoreCommand(Codigo);
            Codigo = "ALTER TABLE dbo.Facturas_venta_lineas  ALTER COLUMN Bultos Decimal(15,2) NULL";
            db.ExecuteStoreCommand(Codigo);
            Codigo = "ALTER TABLE dbo.Contratos_compra_lineas  ALTER COLUMN Bultos Decimal(15,2) NULL";
            db.ExecuteStoreCommand(Codigo);
            Codigo = "ALTER TABLE dbo.Ped_compra_lineas  ALTER COLUMN Bultos Decimal(15,2) NULL";
            db.ExecuteStoreCommand(Codigo);
            Codigo = "ALTER TABLE dbo.Alb_compra_lineas  ALTER COLUMN Bultos Decimal(15,2) NULL";
            db.ExecuteStoreCommand(Codigo);
            Codigo = "ALTER TABLE dbo.Fac_compra_lineas  ALTER COLUMN Bultos Decimal(15,2) NULL";
            db.ExecuteStoreCommand(Codigo);
        }
        [FechaActualizacion("13/11/2016")]
        public void Actualizacion_2016_11_13()
        {
            // Tratamiento_bultos_lineas is a nullable tinyint. Rows added before any value is set
            // read NULL.
            string Codigo = "ALTER TABLE dbo.Parametros   ADD Tratamiento_bultos_lineas tinyint NULL";
            db.ExecuteStoreCommand(Codigo);
        }
        [FechaActualizacion("14/11/2016")]
        public void Actualizacion_2016_11_14()
        {
            // Applies the same Decimal(15,2) change to Bultos on Hoja_carga_linea that the line
            // tables received the day before.
            string Codigo = "ALTER TABLE dbo.Hoja_carga_linea ALTER COLUMN Bultos Decimal(15,2) NULL";
            db.ExecuteStoreCommand(Codigo);
        }
        [FechaActualizacion("15/11/2016")]
        public void Actualizacion_2016_11_15()
        {
            // Applies the same Decimal(15,2) change to Bultos on Movimientos_temporales. The same
            // conversion and overflow rule applies to its existing values.
            string Codigo = "ALTER TABLE dbo.Movimientos_temporales ALTER COLUMN Bultos Decimal(15,2) NULL";
            db.ExecuteStoreCommand(Codigo);
        }
        [FechaActualizacion("16/11/2016")]
        public void Actualizacion_2016_11_16()
        {
            // Idioma_reportes is a nullable tinyint on Personas. Existing rows get NULL until a
            // value is set.
            string Codigo = "ALTER TABLE dbo.Personas ADD Idioma_reportes tinyint NULL";
            db.ExecuteStoreCommand(Codigo);
        }
    }
}
