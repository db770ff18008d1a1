/*
 * Applies a series of schema changes to a SQL Server database, each as a public method tagged with
 * a FechaActualizacion attribute that holds its date. Every method sends raw T-SQL through
 * this.db.ExecuteStoreCommand, with no existence checks or parameters of its own. The ADD and
 * CREATE statements therefore fail on a second run, while the ALTER COLUMN and ALTER PROCEDURE
 * statements can repeat. Within a method the statements run in the written order, which matters
 * where noted below.
 */
using SolrelorNetCoreFunciones.Services;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Http.Features;
using Microsoft.EntityFrameworkCore;
using System;
using System.Linq.Expressions;
using System.Net.Http;

namespace ZaldeVel.Services.Actualizaciones
{
    public partial class BBDD
    {
        /// <summary>
        /// Añadir carpetas de seguridad
        /// </summary>
        [FechaActualizacion("02/12/2016")]
        public void Actualizacion_2016_12_02()
        {
            //Arreglar sp cierre
            String sql = @"ALTER PROCEDURE [dbo].[sp_ResaldaCuentaDesde] (@Cuenta varchar(12), @Fecha Datetime) AS 
SET NOCOUNT ON 
DECLARE @SaldoAux float, @EjercicioACTUAL smallint
DECLARE @Ejercicio smallint, @Importe float, @cuenta_debe varchar(12), @cuenta_haber varchar(12), @Saldo float  
DECLARE @IniciarEjercicio bit

SET @IniciarEjercicio=(SELECT iniciar_saldo_ejercicio FROM Asientos_cuentas_contables WHERE Codigo = @Cuenta)

DECLARE Tb CURSOR LOCAL FORWARD_ONLY  FOR SELECT Asientos_cabecera.fk_ejercicio_contable, Asientos_linea.importe, Asientos_linea.fk_cuenta_debe, Asientos_linea.fk_cuenta_haber, Asientos_linea.saldo 
									FROM Asientos_linea
									INNER JOIN Asientos_cabecera
									ON Asientos_cabecera.id=Asientos_linea.fk_asientos_cabecera
									WHERE (fk_cuenta_debe=@Cuenta OR fk_cuenta_haber=@Cuenta)
									AND Asientos_cabecera.fecha >= CONVERT(DATETIME, @Fecha, 102) 
									ORDER BY Asientos_cabecera.fecha, Asientos_cabecera.numero_asiento, Asientos_linea.num_linea
									FOR UPDATE OF saldo 

SELECT TOP 1 @EjercicioACTUAL=ISNULL(Asientos_cabecera.fk_ejercicio_contable,0), @SaldoAux=ISNULL(Asientos_linea.saldo,0)
					FROM Asientos_linea 
					INNER JOIN Asientos_cabecera
					ON Asientos_cabecera.id=Asientos_linea.fk_asientos_cabecera
					WHERE (fk_cuenta_debe=@Cuenta OR fk_cuenta_haber=@Cuenta) 
					AND (Asientos_cabecera.fecha < @Fecha) 
					ORDER BY Asientos_cabecera.fecha DESC, Asientos_cabecera.numero_asiento DESC, Asientos_linea.num_linea DESC
SELECT @SaldoAux=ISNULL(@SaldoAux,0), @EjercicioACTUAL=ISNULL(@EjercicioACTUAL,0)
OPEN Tb 
FETCH NEXT FROM Tb INTO @Ejercicio, @Importe, @cuenta_debe, @cuenta_haber, @Saldo 
WHILE @@FETCH_STATUS = 0 
BEGIN 
	IF (@IniciarEjercicio=1)
		IF (@EjercicioACTUAL<>@Ejercicio)
			BEGIN
				SET @SaldoAux=0
				SET @EjercicioACTUAL=@Ejercicio
			END
	SET @SaldoAux = @SaldoAux + CASE WHEN @cuenta_debe IS NOT NULL THEN @Importe ELSE -@Importe END
	UPDATE Asientos_linea SET saldo=Round(@SaldoAux,2) WHERE CURRENT OF Tb 
	FETCH NEXT FROM Tb INTO @Ejercicio, @Importe, @cuenta_debe, @cuenta_haber, @Saldo 
END 
CLOSE Tb 
DEALLOCATE Tb 
RETURN";
            // The procedure must already exist for ALTER to succeed; it rebuilds the running saldo
            // of one account from @Fecha onward. It seeds the balance from the latest line dated
            // before @Fecha, or 0 when there is none. It then walks the later lines by date, entry
            // number and line number, adding importe when the line has a debit account and
            // subtracting it otherwise, and rounds to two decimals on write. With
            // iniciar_saldo_ejercicio set, a change of exercise resets the balance to 0. Example:
            // a seed of 100, then a debit of 50 gives 150, then a credit of 30 gives 120.
            this.db.ExecuteStoreCommand(sql);
        }

        /// <summary>
        /// Cambiar tamaño del campo lote y almacén
        /// </summary>
        [FechaActualizacion("03/12/2016")]
        public void Actualizacion_2016_12_03()
        {
            // Widening an nvarchar column keeps existing values, and NULL is stated so the column
            // stays nullable.
            this.db.ExecuteStoreCommand($"ALTER TABLE Op_componentes_lotes ALTER COLUMN Fk_almacen nvarchar(15) NULL");

            //eliminar indice
            this.db.ExecuteStoreCommand($@"IF EXISTS (SELECT * FROM sys.indexes WHERE name='_dta_index_Op_componentes_lotes_46_110623437__K10_K4_K3_K5_7' AND object_id = OBJECT_ID('[dbo].[Op_componentes_lotes]'))
                                    drop index _dta_index_Op_componentes_lotes_46_110623437__K10_K4_K3_K5_7 ON[Op_componentes_lotes]");

            // Runs only after the conditional index drop above, which does nothing when the index
            // is absent. SQL Server rejects ALTER COLUMN on a column an index includes, so moving
            // this line earlier could make it fail if that index covers Lote.
            this.db.ExecuteStoreCommand($"ALTER TABLE Op_componentes_lotes ALTER COLUMN Lote nvarchar(20) NULL");
            // The _real table gets the same two widenings, with no index drop before them.
            this.db.ExecuteStoreCommand($"ALTER TABLE Op_componentes_lotes_real ALTER COLUMN Fk_almacen nvarchar(15) NULL");

            // Uses the same 20-character width as Lote in Op_componentes_lotes.
            this.db.ExecuteStoreCommand($"ALTER TABLE Op_componentes_lotes_real ALTER COLUMN Lote nvarchar(20) NULL");

        }

        /// <summary>
        /// Añadir campos precios plantilla del parámetro
        /// </summary>
        [FechaActualizacion("04/12/2016")]
        public void Actualizacion_2016_12_04()
        {
            // decimal(5,2) holds values up to 999.99 with two decimals, for example 12.50, and
            // existing rows get NULL.
            this.db.ExecuteStoreCommand($"ALTER TABLE Parametros ADD Pc_margen_tiempo_produccion Decimal(5,2) NULL");

            // Has the same type and range as the time margin above.
            this.db.ExecuteStoreCommand($"ALTER TABLE Parametros ADD Pc_margen_materiales  decimal(5,2) NULL");

        }


        /// <summary>
        /// Crear tabla de recálculo de precios de plantilla
        /// </summary>
        [FechaActualizacion("05/12/2016")]
        public void Actualizacion_2016_12_05()
        {
            // Id is a uniqueidentifier with no default, so each insert must supply its own value.
            this.db.ExecuteStoreCommand($@"CREATE TABLE dbo.Plantilla_precios_recalculo
	                (
	                Id uniqueidentifier NOT NULL,
	                Fecha_desde date NULL,
	                Fecha_hasta date NULL,
	                Fk_articulo nvarchar(15) NULL,
	                Lote_etiqueta nvarchar(20) NULL,
	                Precio decimal(16, 6) NULL
	                )  ON [PRIMARY]");
            // The key is added in a separate command after CREATE TABLE, so this statement depends
            // on the table existing. It clusters the rows by Id.
            this.db.ExecuteStoreCommand($@"ALTER TABLE dbo.Plantilla_precios_recalculo ADD CONSTRAINT
	                PK_Plantilla_precios_recalculo PRIMARY KEY CLUSTERED 
	                (
	                Id
	                ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]");

        }

        /// <summary>
        /// Añadir añada en la op
        /// </summary>
        [FechaActualizacion("06/12/2016")]
        public void Actualizacion_2016_12_06()
        {
            // Existing OP rows get NULL for the new column.
            this.db.ExecuteStoreCommand($"ALTER TABLE Op ADD Añada INT NULL");
        }

        /// <summary>
        /// Añadir campo precio de la última compra en artículos
        /// </summary>
        [FechaActualizacion("07/12/2016")]
        public void Actualizacion_2016_12_07()
        {
            //Añadir campo fecha del precio
            this.db.ExecuteStoreCommand($"ALTER TABLE Articulos ADD Fecha_ultimo_precio Datetime NULL,Ultimo_precio decimal(16,6) NULL");
        }
    }
}
