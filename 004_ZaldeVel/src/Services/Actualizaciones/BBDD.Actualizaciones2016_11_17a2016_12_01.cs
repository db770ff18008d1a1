
/*
 * Holds schema and data upgrade steps for a SQL Server database. Each step is a method of BBDD
 * tagged with a FechaActualizacion date, and it sends raw T-SQL through db.ExecuteStoreCommand one
 * command string at a time. Most steps add columns or constraints. The largest step sets up
 * running-balance upkeep for ledger lines: two stored procedures walk an account's Asientos_linea
 * rows in date, entry and line order and rewrite each saldo, and triggers on Asientos_cabecera and
 * Asientos_linea call them when ordering, amounts or accounts change. A later step redefines both
 * procedures so they can restart the balance at each fiscal year. In several steps a statement
 * depends on an earlier one, so their order matters.
 */
namespace ZaldeVel.Services.Actualizaciones
{
    public partial class BBDD
    {
        #region Propiedades
        #endregion                                                                                                         

        #region actualizaciones

        /// <summary>
        /// Installs the two balance procedures and then the four triggers that call them, so the
        /// procedures exist before any trigger can fire and run them.
        /// </summary>
        [FechaActualizacion("17/11/2016")]
        public void Actualizacion_2016_11_17()
        {
            // Dropping the procedure when it already exists, as either a T-SQL (P) or CLR (PC)
            // procedure, lets the CREATE that follows succeed without a name clash.
            var Comando = "IF EXISTS ( SELECT * FROM    sys.objects WHERE   object_id = OBJECT_ID(N'sp_ResaldaCuenta')\r\n" +
                          "                    AND type IN ( N'P', N'PC' ) ) DROP PROCEDURE sp_ResaldaCuenta";
            db.ExecuteStoreCommand(Comando);

            // Recomputes every saldo of one account from zero by walking its lines in fecha,
            // numero_asiento, num_linea order with an updatable cursor. A line adds importe when
            // its fk_cuenta_debe is set and subtracts it otherwise, and the running total is
            // stored rounded to two decimals. Example: a line of 100 on debe followed by one of 30
            // on haber gives saldos 100 and 70.
            Comando = @"CREATE PROCEDURE [dbo].[sp_ResaldaCuenta] (@Cuenta varchar(12)) AS 
SET NOCOUNT ON 
DECLARE @SaldoAux float, @Saldo float, @Importe float, @cuenta_debe varchar(12), @cuenta_haber varchar(12)  
DECLARE Tb CURSOR LOCAL FORWARD_ONLY  FOR SELECT Asientos_linea.importe, Asientos_linea.fk_cuenta_debe, Asientos_linea.fk_cuenta_haber, Asientos_linea.saldo 
									FROM Asientos_linea
									INNER JOIN Asientos_cabecera
									ON Asientos_cabecera.id=Asientos_linea.fk_asientos_cabecera
									WHERE fk_cuenta_debe=@Cuenta OR fk_cuenta_haber=@Cuenta
									ORDER BY Asientos_cabecera.fecha, Asientos_cabecera.numero_asiento, Asientos_linea.num_linea
									FOR UPDATE OF saldo 
SET @SaldoAux=0 
OPEN Tb 
FETCH NEXT FROM Tb INTO @Importe, @cuenta_debe, @cuenta_haber, @Saldo 
WHILE @@FETCH_STATUS = 0 
BEGIN 
	SET @SaldoAux = @SaldoAux + CASE WHEN @cuenta_debe IS NOT NULL THEN @Importe ELSE -@Importe END
	UPDATE Asientos_linea SET saldo=Round(@SaldoAux,2) WHERE CURRENT OF Tb 
	FETCH NEXT FROM Tb INTO @Importe, @cuenta_debe, @cuenta_haber, @Saldo 
END 
CLOSE Tb 
DEALLOCATE Tb 
RETURN";
            db.ExecuteStoreCommand(Comando);

            // Same drop-if-present guard for the partial rebalance procedure.
            Comando = "IF EXISTS ( SELECT * FROM    sys.objects WHERE   object_id = OBJECT_ID(N'sp_ResaldaCuentaDesde')\r\n" +
                      "                    AND type IN ( N'P', N'PC' ) ) DROP PROCEDURE sp_ResaldaCuentaDesde";
            db.ExecuteStoreCommand(Comando);

            // Does the same walk as sp_ResaldaCuenta, but only over lines dated on or after
            // @Fecha. It starts from the saldo of the latest earlier line, or 0 when there is
            // none, so earlier saldos are left untouched. Example: the last saldo before the date
            // is 250 and the next line is 40 on haber, giving 210.
            Comando = @"CREATE PROCEDURE [dbo].[sp_ResaldaCuentaDesde] (@Cuenta varchar(12), @Fecha Datetime) AS 
SET NOCOUNT ON 
DECLARE @SaldoAux float, @Saldo float, @Importe float, @cuenta_debe varchar(12), @cuenta_haber varchar(12)  
DECLARE Tb CURSOR LOCAL FORWARD_ONLY  FOR SELECT Asientos_linea.importe, Asientos_linea.fk_cuenta_debe, Asientos_linea.fk_cuenta_haber, Asientos_linea.saldo 
									FROM Asientos_linea
									INNER JOIN Asientos_cabecera
									ON Asientos_cabecera.id=Asientos_linea.fk_asientos_cabecera
									WHERE (fk_cuenta_debe=@Cuenta OR fk_cuenta_haber=@Cuenta)
									AND Asientos_cabecera.fecha >= CONVERT(DATETIME, @Fecha, 102) 
									ORDER BY Asientos_cabecera.fecha, Asientos_cabecera.numero_asiento, Asientos_linea.num_linea
									FOR UPDATE OF saldo 
SET @SaldoAux=ISNULL((SELECT TOP 1 Asientos_linea.saldo 
					FROM Asientos_linea 
					INNER JOIN Asientos_cabecera
					ON Asientos_cabecera.id=Asientos_linea.fk_asientos_cabecera
					WHERE (fk_cuenta_debe=@Cuenta OR fk_cuenta_haber=@Cuenta) 
					AND (Asientos_cabecera.fecha < @Fecha) 
					ORDER BY Asientos_cabecera.fecha DESC, Asientos_cabecera.numero_asiento DESC, Asientos_linea.num_linea DESC),0) 
OPEN Tb 
FETCH NEXT FROM Tb INTO @Importe, @cuenta_debe, @cuenta_haber, @Saldo 
WHILE @@FETCH_STATUS = 0 
BEGIN 
	SET @SaldoAux = @SaldoAux + CASE WHEN @cuenta_debe IS NOT NULL THEN @Importe ELSE -@Importe END
	UPDATE Asientos_linea SET saldo=Round(@SaldoAux,2) WHERE CURRENT OF Tb 
	FETCH NEXT FROM Tb INTO @Importe, @cuenta_debe, @cuenta_haber, @Saldo 
END 
CLOSE Tb 
DEALLOCATE Tb 
RETURN";
            db.ExecuteStoreCommand(Comando);

            // When an entry header's number or date changes, its lines can move relative to other
            // entries, so every account touched by the old or new header rows is rebalanced from
            // the start. A line's account is taken as fk_cuenta_debe when set, else
            // fk_cuenta_haber. UNION and GROUP BY make each account run only once.
            Comando = @"CREATE TRIGGER [dbo].[Asientos_cabecera_RecalculaSaldoUpdate] ON [dbo].[Asientos_cabecera] FOR UPDATE AS 
IF UPDATE(numero_asiento) OR UPDATE(fecha) 
BEGIN 
	SET NOCOUNT ON 
	DECLARE @CuentaAux varchar(12)
	DECLARE Tb CURSOR LOCAL FAST_FORWARD  FOR 
											SELECT Cuenta
											FROM
											(SELECT ISNULL(Asientos_linea.fk_cuenta_debe, Asientos_linea.fk_cuenta_haber) As Cuenta 
											FROM inserted 
											INNER JOIN Asientos_linea
											ON Asientos_linea.fk_asientos_cabecera=inserted.id
											UNION SELECT ISNULL(Asientos_linea.fk_cuenta_debe, Asientos_linea.fk_cuenta_haber) As Cuenta 
											FROM deleted
											INNER JOIN Asientos_linea
											ON Asientos_linea.fk_asientos_cabecera=deleted.id) As Cuentas
											GROUP BY Cuenta
	OPEN Tb FETCH NEXT FROM Tb INTO @CuentaAux 
	WHILE @@FETCH_STATUS = 0 
		BEGIN 
			EXECUTE sp_ResaldaCuenta @Cuenta=@CuentaAux 
			FETCH NEXT FROM Tb INTO @CuentaAux 
		END 
	CLOSE Tb 
	DEALLOCATE Tb 
END";
            db.ExecuteStoreCommand(Comando);

            // Explicitly enables the header trigger just created.
            Comando = "ALTER TABLE [dbo].[Asientos_cabecera] ENABLE TRIGGER [Asientos_cabecera_RecalculaSaldoUpdate]";
            db.ExecuteStoreCommand(Comando);

            // After lines are deleted, each distinct account they used is rebalanced in full,
            // because removing a line shifts the saldo of every later line of that account.
            Comando = @"CREATE TRIGGER [dbo].[Asientos_linea_RecalculaSaldoDeleted] ON [dbo].[Asientos_linea] FOR DELETE AS 
SET NOCOUNT ON 
DECLARE @CuentaAux varchar(12) 
DECLARE Tb CURSOR LOCAL FAST_FORWARD FOR 
									SELECT ISNULL(fk_cuenta_debe, fk_cuenta_haber) As Cuenta 
									FROM deleted 
									GROUP BY ISNULL(fk_cuenta_debe, fk_cuenta_haber) 
OPEN Tb FETCH NEXT FROM Tb INTO @CuentaAux 
WHILE @@FETCH_STATUS = 0 
	BEGIN 
		EXECUTE sp_ResaldaCuenta @Cuenta=@CuentaAux 
		FETCH NEXT FROM Tb INTO @CuentaAux 
	END 
CLOSE Tb 
DEALLOCATE Tb";
            db.ExecuteStoreCommand(Comando);

            Comando = "ALTER TABLE [dbo].[Asientos_linea] ENABLE TRIGGER [Asientos_linea_RecalculaSaldoDeleted]";
            db.ExecuteStoreCommand(Comando);

            // New lines only affect saldos from their entry's date onward, so each inserted line
            // runs sp_ResaldaCuentaDesde from its header's fecha instead of a full rebalance. The
            // rows are not grouped, so an account with several inserted lines is recalculated once
            // per line.
            Comando = @"CREATE TRIGGER [dbo].[Asientos_linea_RecalculaSaldoInsert] ON [dbo].[Asientos_linea] FOR INSERT AS 
SET NOCOUNT ON 
DECLARE @CuentaAux varchar(12), @FechaAux datetime
DECLARE Tb CURSOR LOCAL FAST_FORWARD  FOR 
										SELECT ISNULL(inserted.fk_cuenta_debe, inserted.fk_cuenta_haber) As Cuenta, Asientos_cabecera.fecha
										FROM inserted 
										INNER JOIN Asientos_cabecera
										ON Asientos_cabecera.id=inserted.fk_asientos_cabecera
OPEN Tb FETCH NEXT FROM Tb INTO @CuentaAux, @FechaAux 
WHILE @@FETCH_STATUS = 0 
	BEGIN 
		EXECUTE sp_ResaldaCuentaDesde @Cuenta=@CuentaAux, @Fecha=@FechaAux
		FETCH NEXT FROM Tb INTO @CuentaAux, @FechaAux 
	END 
CLOSE Tb 
DEALLOCATE Tb";
            db.ExecuteStoreCommand(Comando);

            Comando = "ALTER TABLE [dbo].[Asientos_linea] ENABLE TRIGGER [Asientos_linea_RecalculaSaldoInsert]";
            db.ExecuteStoreCommand(Comando);

            // Changes to line order, accounts or amount rebalance every account named by the old
            // or new version of the updated lines, so an account that a line moved away from is
            // corrected too. Updates that touch none of these columns, including the saldo writes
            // made by the procedures, skip the body.
            Comando = @"CREATE TRIGGER [dbo].[Asientos_linea_RecalculaSaldoUpdate] ON [dbo].[Asientos_linea] FOR UPDATE AS 
IF UPDATE(num_linea) OR UPDATE(fk_cuenta_debe) OR UPDATE(fk_cuenta_haber) OR UPDATE(importe) 
BEGIN 
	SET NOCOUNT ON 
	DECLARE @CuentaAux varchar(12)
	DECLARE Tb CURSOR LOCAL FAST_FORWARD  FOR 
											SELECT Cuenta
											FROM
											(SELECT ISNULL(fk_cuenta_debe, fk_cuenta_haber) As Cuenta 
											FROM inserted 
											UNION SELECT ISNULL(fk_cuenta_debe, fk_cuenta_haber) As Cuenta 
											FROM deleted) As Cuentas
											GROUP BY Cuenta
	OPEN Tb FETCH NEXT FROM Tb INTO @CuentaAux 
	WHILE @@FETCH_STATUS = 0 
		BEGIN 
			EXECUTE sp_ResaldaCuenta @Cuenta=@CuentaAux 
			FETCH NEXT FROM Tb INTO @CuentaAux 
		END 
	CLOSE Tb 
	DEALLOCATE Tb 
END";
            db.ExecuteStoreCommand(Comando);

            Comando = "ALTER TABLE [dbo].[Asientos_linea] ENABLE TRIGGER [Asientos_linea_RecalculaSaldoUpdate]";
            db.ExecuteStoreCommand(Comando);
        }

        [FechaActualizacion("18/11/2016")]
        public void Actualizacion_2016_11_18()
        {
            // The existing foreign key is dropped so it can be recreated under the same name with
            // a cascade rule.
            var Comando = "ALTER TABLE dbo.Movs_inmovilizado DROP CONSTRAINT FK_Movs_inmovilizado_Activos";
            db.ExecuteStoreCommand(Comando);

            // With ON DELETE CASCADE, deleting an Activos row also deletes the Movs_inmovilizado
            // rows whose Fk_activo points at its Codigo.
            Comando = @"ALTER TABLE dbo.Movs_inmovilizado ADD CONSTRAINT
                    FK_Movs_inmovilizado_Activos FOREIGN KEY
                    (
                    Fk_activo

                    ) REFERENCES dbo.Activos(Codigo

                    ) ON UPDATE NO ACTION
                     ON DELETE CASCADE";
            db.ExecuteStoreCommand(Comando);
        }

        [FechaActualizacion("19/11/2016")]
        public void Actualizacion_2016_11_19()
        {
            // Both columns are nullable, so existing lines keep NULL and no default value is
            // needed.
            var Comando = "ALTER TABLE dbo.Asientos_linea ADD regularizacion bit NULL, importe_regularizacion decimal(14, 5) NULL";
            db.ExecuteStoreCommand(Comando);
        }

        [FechaActualizacion("20/11/2016")]
        public void Actualizacion_2016_11_20()
        {
            var Comando = "ALTER TABLE dbo.Movs_inmovilizado ADD Linea int NULL";
            db.ExecuteStoreCommand(Comando);
        }

        [FechaActualizacion("21/11/2016")]
        public void Actualizacion_2016_11_21()
        {
            var Comando = "ALTER TABLE dbo.Denom_origen ADD Pliego_condiciones nvarchar(MAX) NULL";
            db.ExecuteStoreCommand(Comando);
        }

        [FechaActualizacion("22/11/2016")]
        public void Actualizacion_2016_11_22()
        {
            // Links the three account columns of Activos to the chart of accounts. With NO ACTION,
            // an account still referenced by an asset cannot be deleted or have its Codigo
            // changed, and each constraint is only created if existing rows hold valid codes.
            var Comando = @"ALTER TABLE dbo.Activos ADD CONSTRAINT
            FK_Activos_Cuenta_contable_activo FOREIGN KEY
            (
            Cuenta_activo
            ) REFERENCES dbo.Asientos_cuentas_contables
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(Comando);

            Comando = @"ALTER TABLE dbo.Activos ADD CONSTRAINT
            FK_Activos_Cuenta_amort_acumulada FOREIGN KEY
            (
            Cuenta_amort_acumulada
            ) REFERENCES dbo.Asientos_cuentas_contables
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(Comando);

            Comando = @"ALTER TABLE dbo.Activos ADD CONSTRAINT
            FK_Activos_cuenta_dotacion_amortizacion FOREIGN KEY
            (
            Cuenta_dotacion_amort
            ) REFERENCES dbo.Asientos_cuentas_contables
            (
            Codigo
            ) ON UPDATE  NO ACTION 
            ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(Comando);

            // Adds further nullable columns to Alb_liq_lin and Expediente in the same step.
            Comando = "ALTER TABLE Alb_liq_lin ADD Rendimiento_anterior decimal(5,2) NULL,Fecha_cambio_rendimiento datetime NULL";
            db.ExecuteStoreCommand(Comando);

            Comando = "ALTER TABLE dbo.Expediente ADD Texto_revision nvarchar(50) NULL\r\n";
            db.ExecuteStoreCommand(Comando);
        }

        [FechaActualizacion("23/11/2016")]
        public void Actualizacion_2016_11_23()
        {
            const string comando =
                "ALTER TABLE dbo.Inventario_cabecera ADD Cantidad_inventario_completo decimal(16,6) NULL,Lote_inventario_completo nvarchar(20) NULL";
            db.ExecuteStoreCommand(comando);
        }

        [FechaActualizacion("24/11/2016")]
        public void Actualizacion_2016_11_24()
        {
            const string comando = "ALTER TABLE dbo.Articulos ADD Numero_decimales tinyint NULL";
            db.ExecuteStoreCommand(comando);
        }

        [FechaActualizacion("25/11/2016")]
        public void Actualizacion_2016_11_25()
        {
            const string comando = @"ALTER TABLE dbo.Facturas_simpl_cabecera ADD
	        Codigo_postal_ticket nvarchar(10) NULL,
	        Email_ticket nvarchar(80) NULL,
	        Notas nvarchar(150) NULL";
            db.ExecuteStoreCommand(comando);
        }

        [FechaActualizacion("26/11/2016")]
        public void Actualizacion_2016_11_26()
        {
            // A NOT NULL column can only be added here because of the DEFAULT constraint. SQL
            // Server fills existing accounts with 0, so no account restarts its balance per fiscal
            // year until the flag is set.
            const string comando =
                "ALTER TABLE dbo.Asientos_cuentas_contables ADD iniciar_saldo_ejercicio bit NOT NULL CONSTRAINT DF_Asientos_cuentas_contables_iniciar_saldo_ejercicio DEFAULT (0)";
            db.ExecuteStoreCommand(comando);
        }

        [FechaActualizacion("27/11/2016")]
        public void Actualizacion_2016_11_27()
        {
            // Redefines the full rebalance so that an account whose iniciar_saldo_ejercicio is 1
            // restarts at zero each time the next line's fk_ejercicio_contable differs from the
            // previous one. @EjercicioACTUAL starts at 0, so the first line also causes a reset,
            // which leaves the zero start unchanged. Example with the flag set: 100 in one year
            // then 50 in the next give saldos 100 and 50; without the flag they give 100 and 150.
            var comando = @"ALTER PROCEDURE [dbo].[sp_ResaldaCuenta] (@Cuenta varchar(12)) AS 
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
									ORDER BY Asientos_cabecera.fecha, Asientos_cabecera.numero_asiento, Asientos_linea.num_linea
									FOR UPDATE OF saldo 
SET @SaldoAux=0 
SET @EjercicioACTUAL=0 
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
            db.ExecuteStoreCommand(comando);

            // The partial rebalance now seeds both the running saldo and the current fiscal year
            // from the latest line before @Fecha. A first line in that same year continues the
            // saldo, while a line in a new year restarts from zero when the flag is set. Example:
            // an earlier saldo of 300 in fiscal year 5, then a line of 20 on debe in year 6 with
            // the flag set, gives 20.
            comando = @"ALTER PROCEDURE [dbo].[sp_ResaldaCuentaDesde] (@Cuenta varchar(12), @Fecha Datetime) AS 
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
            db.ExecuteStoreCommand(comando);
        }

        [FechaActualizacion("28/11/2016")]
        public void Actualizacion_2016_11_28()
        {
            // Rows whose Id holds this literal value get fresh NEWID() values first, because the
            // UNIQUE constraint below cannot be created while more than one row shares an Id.
            var comando = "UPDATE Alb_liq SET Id=NEWID() WHERE Id='00000000-0000-0000-0000-000000000000'";
            db.ExecuteStoreCommand(comando);

            comando = @"ALTER TABLE dbo.Alb_liq ADD CONSTRAINT
	                    Unique_key_id_Alb_liq UNIQUE NONCLUSTERED 
	                    (
	                    Id
	                    ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]";
            db.ExecuteStoreCommand(comando);
        }

        [FechaActualizacion("29/11/2016")]
        public void Actualizacion_2016_11_29()
        {
            // The column has to exist before the foreign key below can reference it. Because it is
            // nullable, existing rows stay NULL.
            const string comando = "ALTER TABLE dbo.Retenciones ADD Fk_campaña int NULL";
            db.ExecuteStoreCommand(comando);

            const string comando2 = @"ALTER TABLE dbo.Retenciones ADD CONSTRAINT
                    FK_Retenciones_Campañas FOREIGN KEY
                    (
                    Fk_campaña

                    ) REFERENCES dbo.Campañas
                    (
                    Codigo
                    ) ON UPDATE  NO ACTION

                     ON DELETE  NO ACTION ";
            db.ExecuteStoreCommand(comando2);
        }

        [FechaActualizacion("30/11/2016")]
        public void Actualizacion_2016_11_30()
        {
            // Fills Cantidad_por_bulto on order lines from the article only where it is still
            // NULL, so values already set are kept. Lines whose article has no matching Codigo
            // stay NULL because of the inner join.
            var comando = @"UPDATE L
                        SET l.Cantidad_por_bulto = A.Cantidad_por_bulto
                        FROM dbo.Ped_venta_lineas AS L
                        INNER JOIN dbo.Articulos AS A
                               ON L.Fk_articulo = A.Codigo
                        WHERE L.Cantidad_por_bulto IS NULL";
            db.ExecuteStoreCommand(comando);

            // Applies the same NULL-only backfill to delivery note lines.
            comando = @"UPDATE L
                        SET l.Cantidad_por_bulto = A.Cantidad_por_bulto
                        FROM dbo.Alb_venta_lineas AS L
                        INNER JOIN dbo.Articulos AS A
                               ON L.Fk_articulo= A.Codigo
                        WHERE L.Cantidad_por_bulto IS NULL";
            db.ExecuteStoreCommand(comando);

            // Invoice lines join on their Articulo column rather than on the Fk_articulo column
            // used by the other two tables.
            comando = @"UPDATE L
                        SET l.Cantidad_por_bulto = A.Cantidad_por_bulto
                        FROM dbo.Facturas_venta_lineas AS L
                        INNER JOIN dbo.Articulos AS A
                               ON L.Articulo= A.Codigo
                        WHERE L.Cantidad_por_bulto IS NULL";
            db.ExecuteStoreCommand(comando);
        }

        [FechaActualizacion("01/12/2016")]
        public void Actualizacion_2016_12_01()
        {
            // The flag is nullable, so existing Parametros rows keep NULL.
            const string comando = "ALTER TABLE dbo.Parametros ADD Estadisticas bit NULL";
            db.ExecuteStoreCommand(comando);
        }
        #endregion
    }
}
