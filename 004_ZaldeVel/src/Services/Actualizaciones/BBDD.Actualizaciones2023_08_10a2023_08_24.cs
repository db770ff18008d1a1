/*
 * Dated schema updates for the SQL Server database, written as methods of the partial BBDD class;
 * each one sends T-SQL through db.ExecuteStoreCommand. Almost every statement first checks the
 * catalog (sys.indexes, sys.columns, sys.foreign_keys or OBJECT_ID), so running an update again on
 * a database that already has its change does nothing. The updates add stock and document indexes,
 * switch the foreign keys of the tax child tables to cascading deletes, add parameter and document
 * columns, and create the Deca and Deca_cambios tables. When a statement uses a column added just
 * before it, that statement is sent as a separate command or wrapped in EXEC. SQL Server compiles
 * a batch before running it, so a reference to the column inside the same batch would fail.
 */
using System;

namespace ZaldeVel.Services.Actualizaciones
{
    /// <summary>
    /// Cada actualización se define con el formato Actualizacion_YYYY_MM_DD
    /// y se añade la fecha en el atributo para que se pueda filtrar en qué orden se ejecutan
    /// </summary>
    public partial class BBDD
    {

        /// <summary>Índices de rendimiento para cálculo de stock y estoc.</summary>
        [FechaActualizacion("10/08/2023")]
        public void Actualizacion_2023_08_10()
        {
            // ── Índices por artículo en movimientos y tablas de líneas ──
            db.ExecuteStoreCommand(
                @"
                    IF NOT EXISTS (SELECT 1 FROM sys.indexes WHERE name = N'IX_Movimientos_Articulo_Estoc' AND object_id = OBJECT_ID(N'dbo.Movimientos'))
                        CREATE NONCLUSTERED INDEX IX_Movimientos_Articulo_Estoc ON dbo.Movimientos (Articulo) INCLUDE (Almacen, Lote, Fk_centro, Cantidad, E_S_N, Fecha_hora, No_inventariable, Fecha_consolidacion_inventario, SerieTipoDoc, Tipo_movimiento, Movimiento);
                    IF NOT EXISTS (SELECT 1 FROM sys.indexes WHERE name = N'IX_Alb_venta_lineas_Fk_articulo' AND object_id = OBJECT_ID(N'dbo.Alb_venta_lineas'))
                        CREATE NONCLUSTERED INDEX IX_Alb_venta_lineas_Fk_articulo ON dbo.Alb_venta_lineas (Fk_articulo) INCLUDE (Serie, Numero, Cantidad, No_inventariable, Tipo_linea);
                    IF NOT EXISTS (SELECT 1 FROM sys.indexes WHERE name = N'IX_Alb_compra_lineas_Fk_articulo' AND object_id = OBJECT_ID(N'dbo.Alb_compra_lineas'))
                        CREATE NONCLUSTERED INDEX IX_Alb_compra_lineas_Fk_articulo ON dbo.Alb_compra_lineas (Fk_articulo) INCLUDE (Serie, Numero, Cantidad, No_inventariable, Tipo_linea);
                    IF NOT EXISTS (SELECT 1 FROM sys.indexes WHERE name = N'IX_Alb_liq_lin_Articulo' AND object_id = OBJECT_ID(N'dbo.Alb_liq_lin'))
                        CREATE NONCLUSTERED INDEX IX_Alb_liq_lin_Articulo ON dbo.Alb_liq_lin (Articulo) INCLUDE (Almacen, Lote, Cantidad_bruta, No_inventariable);
                    IF NOT EXISTS (SELECT 1 FROM sys.indexes WHERE name = N'IX_Facturas_simpl_lineas_Fk_articulo' AND object_id = OBJECT_ID(N'dbo.Facturas_simpl_lineas'))
                        CREATE NONCLUSTERED INDEX IX_Facturas_simpl_lineas_Fk_articulo ON dbo.Facturas_simpl_lineas (Fk_articulo) INCLUDE (Serie, Numero, Fk_almacen, Lote, Cantidad, No_inventariable);
                    IF NOT EXISTS (SELECT 1 FROM sys.indexes WHERE name = N'IX_Hoja_carga_linea_Fk_articulo' AND object_id = OBJECT_ID(N'dbo.Hoja_carga_linea'))
                        CREATE NONCLUSTERED INDEX IX_Hoja_carga_linea_Fk_articulo ON dbo.Hoja_carga_linea (Fk_articulo) INCLUDE (Fk_cabecera, Fk_almacen, Lote, Cantidad);
                    IF NOT EXISTS (SELECT 1 FROM sys.indexes WHERE name = N'IX_Traspasos_lineas_Fk_articulo' AND object_id = OBJECT_ID(N'dbo.Traspasos_lineas'))
                        CREATE NONCLUSTERED INDEX IX_Traspasos_lineas_Fk_articulo ON dbo.Traspasos_lineas (Fk_articulo) INCLUDE (Fk_traspaso, Fk_almacen, Fk_lote, Cantidad);
                    IF NOT EXISTS (SELECT 1 FROM sys.indexes WHERE name = N'IX_Copages_lineas_Fk_articulo' AND object_id = OBJECT_ID(N'dbo.Copages_lineas'))
                        CREATE NONCLUSTERED INDEX IX_Copages_lineas_Fk_articulo ON dbo.Copages_lineas (Fk_articulo) INCLUDE (Fk_cabecera, Fk_almacen, Lote, Cantidad);
                    IF NOT EXISTS (SELECT 1 FROM sys.indexes WHERE name = N'IX_Op_componentes_lotes_Fk_articulo_componente' AND object_id = OBJECT_ID(N'dbo.Op_componentes_lotes'))
                        CREATE NONCLUSTERED INDEX IX_Op_componentes_lotes_Fk_articulo_componente ON dbo.Op_componentes_lotes (Fk_articulo_componente) INCLUDE (Fk_op, Fk_almacen, Lote, Cantidad);
                    IF NOT EXISTS (SELECT 1 FROM sys.indexes WHERE name = N'IX_Ped_venta_lineas_Fk_articulo' AND object_id = OBJECT_ID(N'dbo.Ped_venta_lineas'))
                        CREATE NONCLUSTERED INDEX IX_Ped_venta_lineas_Fk_articulo ON dbo.Ped_venta_lineas (Fk_articulo) INCLUDE (Serie, Numero, Cantidad, Cantidad_anulada, Tipo_linea, Automatica);");

            // ── Índices de JOIN de *_lotes por fk_Id_linea, incluyendo Almacen, Lote y Cantidad ──
            //    Se eliminan antes los índices existentes SIN columnas incluidas (no serían reconstruidos por CREATE ... IF NOT EXISTS)
            db.ExecuteStoreCommand(
                @"
                    IF EXISTS (SELECT 1 FROM sys.indexes i WHERE i.name = N'IX_Alb_venta_lineas_lotes_fk_Id_linea' AND i.object_id = OBJECT_ID(N'dbo.Alb_venta_lineas_lotes')
                               AND NOT EXISTS (SELECT 1 FROM sys.index_columns ic WHERE ic.object_id = i.object_id AND ic.index_id = i.index_id AND ic.is_included_column = 1))
                        DROP INDEX IX_Alb_venta_lineas_lotes_fk_Id_linea ON dbo.Alb_venta_lineas_lotes;
                    IF NOT EXISTS (SELECT 1 FROM sys.indexes WHERE name = N'IX_Alb_venta_lineas_lotes_fk_Id_linea' AND object_id = OBJECT_ID(N'dbo.Alb_venta_lineas_lotes'))
                        CREATE NONCLUSTERED INDEX IX_Alb_venta_lineas_lotes_fk_Id_linea ON dbo.Alb_venta_lineas_lotes (fk_Id_linea) INCLUDE (Almacen, Lote, Cantidad);

                    IF EXISTS (SELECT 1 FROM sys.indexes i WHERE i.name = N'IX_Alb_compra_lineas_lotes_fk_Id_linea' AND i.object_id = OBJECT_ID(N'dbo.Alb_compra_lineas_lotes')
                               AND NOT EXISTS (SELECT 1 FROM sys.index_columns ic WHERE ic.object_id = i.object_id AND ic.index_id = i.index_id AND ic.is_included_column = 1))
                        DROP INDEX IX_Alb_compra_lineas_lotes_fk_Id_linea ON dbo.Alb_compra_lineas_lotes;
                    IF NOT EXISTS (SELECT 1 FROM sys.indexes WHERE name = N'IX_Alb_compra_lineas_lotes_fk_Id_linea' AND object_id = OBJECT_ID(N'dbo.Alb_compra_lineas_lotes'))
                        CREATE NONCLUSTERED INDEX IX_Alb_compra_lineas_lotes_fk_Id_linea ON dbo.Alb_compra_lineas_lotes (fk_Id_linea) INCLUDE (Almacen, Lote, Cantidad);

                    IF EXISTS (SELECT 1 FROM sys.indexes i WHERE i.name = N'IX_Ped_venta_lineas_lotes_fk_Id_linea' AND i.object_id = OBJECT_ID(N'dbo.Ped_venta_lineas_lotes')
                               AND NOT EXISTS (SELECT 1 FROM sys.index_columns ic WHERE ic.object_id = i.object_id AND ic.index_id = i.index_id AND ic.is_included_column = 1))
                        DROP INDEX IX_Ped_venta_lineas_lotes_fk_Id_linea ON dbo.Ped_venta_lineas_lotes;
                    IF NOT EXISTS (SELECT 1 FROM sys.indexes WHERE name = N'IX_Ped_venta_lineas_lotes_fk_Id_linea' AND object_id = OBJECT_ID(N'dbo.Ped_venta_lineas_lotes'))
                        CREATE NONCLUSTERED INDEX IX_Ped_venta_lineas_lotes_fk_Id_linea ON dbo.Ped_venta_lineas_lotes (fk_Id_linea) INCLUDE (Almacen, Lote, Cantidad);

                    IF EXISTS (SELECT 1 FROM sys.indexes i WHERE i.name = N'IX_Facturas_venta_lineas_lotes_fk_Id_linea' AND i.object_id = OBJECT_ID(N'dbo.Facturas_venta_lineas_lotes')
                               AND NOT EXISTS (SELECT 1 FROM sys.index_columns ic WHERE ic.object_id = i.object_id AND ic.index_id = i.index_id AND ic.is_included_column = 1))
                        DROP INDEX IX_Facturas_venta_lineas_lotes_fk_Id_linea ON dbo.Facturas_venta_lineas_lotes;
                    IF NOT EXISTS (SELECT 1 FROM sys.indexes WHERE name = N'IX_Facturas_venta_lineas_lotes_fk_Id_linea' AND object_id = OBJECT_ID(N'dbo.Facturas_venta_lineas_lotes'))
                        CREATE NONCLUSTERED INDEX IX_Facturas_venta_lineas_lotes_fk_Id_linea ON dbo.Facturas_venta_lineas_lotes (fk_Id_linea) INCLUDE (Almacen, Lote, Cantidad);");

            // ── Índices por almacén en movimientos y tablas de líneas ──
            db.ExecuteStoreCommand(
                @"
                    IF NOT EXISTS (SELECT 1 FROM sys.indexes WHERE name = N'IX_Movimientos_Almacen_Estoc' AND object_id = OBJECT_ID(N'dbo.Movimientos'))
                        CREATE NONCLUSTERED INDEX IX_Movimientos_Almacen_Estoc ON dbo.Movimientos (Almacen, Fk_centro) INCLUDE (Articulo, Lote, Cantidad, E_S_N, Fecha_hora, No_inventariable, Fecha_consolidacion_inventario);
                    IF NOT EXISTS (SELECT 1 FROM sys.indexes WHERE name = N'IX_Alb_venta_lineas_lotes_Almacen' AND object_id = OBJECT_ID(N'dbo.Alb_venta_lineas_lotes'))
                        CREATE NONCLUSTERED INDEX IX_Alb_venta_lineas_lotes_Almacen ON dbo.Alb_venta_lineas_lotes (Almacen) INCLUDE (fk_Id_linea, Lote, Cantidad);
                    IF NOT EXISTS (SELECT 1 FROM sys.indexes WHERE name = N'IX_Alb_compra_lineas_lotes_Almacen' AND object_id = OBJECT_ID(N'dbo.Alb_compra_lineas_lotes'))
                        CREATE NONCLUSTERED INDEX IX_Alb_compra_lineas_lotes_Almacen ON dbo.Alb_compra_lineas_lotes (Almacen) INCLUDE (fk_Id_linea, Lote, Cantidad);
                    IF NOT EXISTS (SELECT 1 FROM sys.indexes WHERE name = N'IX_Alb_liq_lin_Almacen' AND object_id = OBJECT_ID(N'dbo.Alb_liq_lin'))
                        CREATE NONCLUSTERED INDEX IX_Alb_liq_lin_Almacen ON dbo.Alb_liq_lin (Almacen) INCLUDE (Articulo, Lote, Cantidad_bruta, No_inventariable);
                    IF NOT EXISTS (SELECT 1 FROM sys.indexes WHERE name = N'IX_Facturas_simpl_lineas_Fk_almacen' AND object_id = OBJECT_ID(N'dbo.Facturas_simpl_lineas'))
                        CREATE NONCLUSTERED INDEX IX_Facturas_simpl_lineas_Fk_almacen ON dbo.Facturas_simpl_lineas (Fk_almacen) INCLUDE (Serie, Numero, Fk_articulo, Lote, Cantidad, No_inventariable);
                    IF NOT EXISTS (SELECT 1 FROM sys.indexes WHERE name = N'IX_Ped_venta_lineas_lotes_Almacen' AND object_id = OBJECT_ID(N'dbo.Ped_venta_lineas_lotes'))
                        CREATE NONCLUSTERED INDEX IX_Ped_venta_lineas_lotes_Almacen ON dbo.Ped_venta_lineas_lotes (Almacen) INCLUDE (fk_Id_linea, Lote, Cantidad);
                    IF NOT EXISTS (SELECT 1 FROM sys.indexes WHERE name = N'IX_Hoja_carga_linea_Fk_almacen' AND object_id = OBJECT_ID(N'dbo.Hoja_carga_linea'))
                        CREATE NONCLUSTERED INDEX IX_Hoja_carga_linea_Fk_almacen ON dbo.Hoja_carga_linea (Fk_almacen) INCLUDE (Fk_cabecera, Fk_articulo, Lote, Cantidad);");
        }

        /// <summary>
        /// Has an empty body, so running this dated update changes nothing in the database.
        /// </summary>
        [FechaActualizacion("11/08/2023")]
        public void Actualizacion_2023_08_11()
        {
        }

        /// <summary>Índices por Id_doc_asociado en las líneas de pedidos de compra y contratos</summary>
        [FechaActualizacion("12/08/2023")]
        public void Actualizacion_2023_08_12()
        {
            // Each index is created only if no index with that name exists on that table. An index
            // that already has the name is left as it is, even if its key or included columns
            // differ, so changing a definition here has no effect on databases that already ran
            // this update. The INCLUDE lists carry Serie, Numero and Cantidad, so a lookup by
            // Id_doc_asociado that reads only those columns can be answered from the index without
            // touching the base table.
            db.ExecuteStoreCommand(
                @"
                    IF NOT EXISTS (SELECT 1 FROM sys.indexes WHERE name = N'IX_Ped_compra_lineas_Id_doc_asociado' AND object_id = OBJECT_ID(N'dbo.Ped_compra_lineas'))
                        CREATE NONCLUSTERED INDEX IX_Ped_compra_lineas_Id_doc_asociado ON dbo.Ped_compra_lineas (Id_doc_asociado) INCLUDE (Serie, Numero, Cantidad);
                    IF NOT EXISTS (SELECT 1 FROM sys.indexes WHERE name = N'IX_Contratos_venta_lineas_Id_doc_asociado' AND object_id = OBJECT_ID(N'dbo.Contratos_venta_lineas'))
                        CREATE NONCLUSTERED INDEX IX_Contratos_venta_lineas_Id_doc_asociado ON dbo.Contratos_venta_lineas (Id_doc_asociado) INCLUDE (Serie, Numero, Cantidad);
                    IF NOT EXISTS (SELECT 1 FROM sys.indexes WHERE name = N'IX_Contratos_compra_lineas_Id_doc_asociado' AND object_id = OBJECT_ID(N'dbo.Contratos_compra_lineas'))
                        CREATE NONCLUSTERED INDEX IX_Contratos_compra_lineas_Id_doc_asociado ON dbo.Contratos_compra_lineas (Id_doc_asociado) INCLUDE (Serie, Numero, Cantidad);");
        }

        /// <summary>Las FKs de las tablas *_impuestos y *_lineas_impuestos hacia su cabecera sin ON DELETE CASCADE se reemplazan por FKs con borrado en cascada</summary>
        [FechaActualizacion("13/08/2023")]
        public void Actualizacion_2023_08_13()
        {
            // Walks a table variable of 10 child/parent pairs. Each pass takes one pair with TOP 1
            // and deletes it, so the loop ends once every pair has been consumed. @fk and @fkid
            // are reset to NULL on every pass because a SELECT that assigns variables and matches
            // no rows leaves the previous values in place, and a key from the last pair would
            // otherwise be rebuilt again. delete_referential_action 1 means CASCADE, so a key that
            // already cascades is not matched. A missing table makes OBJECT_ID return NULL, which
            // also matches nothing, and the pair is skipped. If several non-cascading keys link
            // the same pair, only the one assigned last is rebuilt on this run.
            db.ExecuteStoreCommand(
                @"
                DECLARE @pares TABLE (hija sysname, padre sysname);
                INSERT INTO @pares (hija, padre) VALUES
                    (N'Ped_compra_impuestos', N'Ped_compra'), (N'Ped_compra_lineas_impuestos', N'Ped_compra_lineas'),
                    (N'Alb_compra_impuestos', N'Alb_compra'),
                    (N'Contratos_compra_impuestos', N'Contratos_compra'), (N'Contratos_compra_lineas_impuestos', N'Contratos_compra_lineas'),
                    (N'Contratos_venta_impuestos', N'Contratos_venta'), (N'Contratos_venta_lineas_impuestos', N'Contratos_venta_lineas'),
                    (N'Pres_venta_impuestos', N'Pres_venta'), (N'Pres_venta_lineas_impuestos', N'Pres_venta_lineas'),
                    (N'Patron_impuestos', N'Patron');
                DECLARE @hija sysname, @padre sysname, @fk sysname, @fkid int, @cols nvarchar(max), @rcols nvarchar(max), @sql nvarchar(max);
                WHILE EXISTS (SELECT 1 FROM @pares)
                BEGIN
                    SELECT TOP 1 @hija = hija, @padre = padre FROM @pares;
                    DELETE FROM @pares WHERE hija = @hija AND padre = @padre;
                    SELECT @fk = NULL, @fkid = NULL;
                    SELECT @fk = fk.name, @fkid = fk.object_id
                    FROM sys.foreign_keys fk
                    WHERE fk.parent_object_id = OBJECT_ID(N'dbo.' + @hija)
                      AND fk.referenced_object_id = OBJECT_ID(N'dbo.' + @padre)
                      AND fk.delete_referential_action <> 1;
                    IF @fk IS NOT NULL
                    BEGIN
                        SELECT @cols = STRING_AGG(QUOTENAME(pc.name), N', ') WITHIN GROUP (ORDER BY fkc.constraint_column_id),
                               @rcols = STRING_AGG(QUOTENAME(rc.name), N', ') WITHIN GROUP (ORDER BY fkc.constraint_column_id)
                        FROM sys.foreign_key_columns fkc
                        JOIN sys.columns pc ON pc.object_id = fkc.parent_object_id AND pc.column_id = fkc.parent_column_id
                        JOIN sys.columns rc ON rc.object_id = fkc.referenced_object_id AND rc.column_id = fkc.referenced_column_id
                        WHERE fkc.constraint_object_id = @fkid;
                        SET @sql = N'ALTER TABLE dbo.' + QUOTENAME(@hija) + N' DROP CONSTRAINT ' + QUOTENAME(@fk) + N';'
                                 + N' ALTER TABLE dbo.' + QUOTENAME(@hija) + N' WITH CHECK ADD CONSTRAINT ' + QUOTENAME(@fk)
                                 + N' FOREIGN KEY (' + @cols + N') REFERENCES dbo.' + QUOTENAME(@padre) + N' (' + @rcols + N') ON DELETE CASCADE;'
                                 + N' ALTER TABLE dbo.' + QUOTENAME(@hija) + N' CHECK CONSTRAINT ' + QUOTENAME(@fk) + N';';
                        EXEC (@sql);
                    END
                END");
        }

        /// <summary>Analizador de ticket en los albaranes de liquidación</summary>
        [FechaActualizacion("14/08/2023")]
        public void Actualizacion_2023_08_14()
        {
            // The nullable column is added in its own command, and the index is built in the next
            // one. Rows that already exist get NULL in the new column. The index filter WHERE
            // Analizador_ticket IS NOT NULL keeps those rows out of the index, so it only grows
            // with the albaranes that actually have a value.
            db.ExecuteStoreCommand(
                @"
                IF NOT EXISTS (SELECT 1 FROM sys.columns WHERE Name = N'Analizador_ticket' AND Object_ID = OBJECT_ID(N'dbo.Alb_liq'))
                    ALTER TABLE dbo.Alb_liq ADD Analizador_ticket nvarchar(50) NULL;");

            // Índice filtrado, solo de los albaranes con analizador
            db.ExecuteStoreCommand(
                @"
                IF NOT EXISTS (SELECT 1 FROM sys.indexes WHERE Name = N'IX_Alb_liq_Analizador_ticket' AND Object_ID = OBJECT_ID(N'dbo.Alb_liq'))
                    CREATE NONCLUSTERED INDEX IX_Alb_liq_Analizador_ticket ON dbo.Alb_liq (Analizador_ticket) WHERE Analizador_ticket IS NOT NULL;");
        }

        /// <summary>
        /// Has an empty body, so running this dated update changes nothing in the database.
        /// </summary>
        [FechaActualizacion("15/08/2023")]
        public void Actualizacion_2023_08_15()
        {
        }

        /// <summary>Parametros.Permitir_cambiar_articulo_lineas_guardadas: poder cambiar el artículo de las líneas guardadas</summary>
        [FechaActualizacion("16/08/2023")]
        public void Actualizacion_2023_08_16()
        {
            // The column is added as nullable bit with no default. The UPDATE that follows is what
            // turns NULL into 0. The UPDATE has no guard, but it only touches NULL rows, so
            // running it again changes only rows that were later saved with NULL. It is a separate
            // command so it is compiled after the column exists.
            db.ExecuteStoreCommand(
                @"
                IF NOT EXISTS (SELECT 1 FROM sys.columns WHERE Name = N'Permitir_cambiar_articulo_lineas_guardadas' AND Object_ID = OBJECT_ID(N'dbo.Parametros'))
                    ALTER TABLE dbo.Parametros ADD Permitir_cambiar_articulo_lineas_guardadas bit NULL");

            // Se rellenan los valores existentes
            db.ExecuteStoreCommand("UPDATE dbo.Parametros SET Permitir_cambiar_articulo_lineas_guardadas = 0 WHERE Permitir_cambiar_articulo_lineas_guardadas IS NULL");
        }

        /// <summary>Parametros.Permitir_marca_no_validar_estoc: marcar tickets como no validables por estoc y desmarcarlos</summary>
        [FechaActualizacion("17/08/2023")]
        public void Actualizacion_2023_08_17()
        {
            // Same pattern as the 16/08 update: a nullable bit column added behind a guard, then a
            // separate UPDATE that sets the NULL rows to 0. Rows inserted later without a value
            // stay NULL until this update runs again.
            db.ExecuteStoreCommand(
                @"
                IF NOT EXISTS (SELECT 1 FROM sys.columns WHERE Name = N'Permitir_marca_no_validar_estoc' AND Object_ID = OBJECT_ID(N'dbo.Parametros'))
                    ALTER TABLE dbo.Parametros ADD Permitir_marca_no_validar_estoc bit NULL");

            // Se rellenan los valores existentes
            db.ExecuteStoreCommand("UPDATE dbo.Parametros SET Permitir_marca_no_validar_estoc = 0 WHERE Permitir_marca_no_validar_estoc IS NULL");
        }

        /// <summary>Entradas y salidas de la jornada (fichajes) con posición GPS</summary>
        [FechaActualizacion("18/08/2023")]
        public void Actualizacion_2023_08_18()
        {
            // The guard checks only Gps_estado_e, so the eight columns are added together in one
            // ALTER or not at all. If Gps_estado_e already exists, none of the others is added,
            // even if they are missing. decimal(9, 6) stores 3 integer and 6 fractional digits, a
            // range of up to ±999.999999, which covers coordinates between -180 and 180. Existing
            // fichajes get NULL in all eight columns.
            db.ExecuteStoreCommand(
                @"
                IF NOT EXISTS (SELECT 1 FROM sys.columns WHERE Name = N'Gps_estado_e' AND Object_ID = OBJECT_ID(N'dbo.Fichajes'))
                    ALTER TABLE dbo.Fichajes ADD
                        Gps_estado_e tinyint NULL,
                        Latitud_e decimal(9, 6) NULL,
                        Longitud_e decimal(9, 6) NULL,
                        Precision_e int NULL,
                        Gps_estado_s tinyint NULL,
                        Latitud_s decimal(9, 6) NULL,
                        Longitud_s decimal(9, 6) NULL,
                        Precision_s int NULL");
        }

        /// <summary>Albaranes de coop de primer grado: parámetro de activación y socio de primer grado en el albarán</summary>
        [FechaActualizacion("19/08/2023")]
        public void Actualizacion_2023_08_19()
        {
            // Adding a NOT NULL column with DEFAULT(0) fills every existing Parametros row with 0,
            // which lets the ALTER succeed on a table that already has rows. The default
            // constraint has no name here, so SQL Server generates one, unlike the named DF_
            // constraints in the 23/08 update.
            db.ExecuteStoreCommand(
                @"
                IF NOT EXISTS (SELECT 1 FROM sys.columns WHERE Name = N'Permitir_albaranes_coop_primer_grado' AND Object_ID = OBJECT_ID(N'dbo.Parametros'))
                    ALTER TABLE dbo.Parametros ADD Permitir_albaranes_coop_primer_grado bit NOT NULL DEFAULT(0)");
            // Fk_socio_primer_grado is a plain nullable nvarchar(15). No foreign key constraint is
            // created for it in this update, so the database does not check its values against
            // another table.
            db.ExecuteStoreCommand(
                @"
                IF NOT EXISTS (SELECT 1 FROM sys.columns WHERE Name = N'Fk_socio_primer_grado' AND Object_ID = OBJECT_ID(N'dbo.Alb_liq'))
                    ALTER TABLE dbo.Alb_liq ADD Fk_socio_primer_grado nvarchar(15) NULL");
        }

        /// <summary>Almacenes: mostrar en albaranes de cosecha y sección del almacén</summary>
        [FechaActualizacion("20/08/2023")]
        public void Actualizacion_2023_08_20()
        {
            // Al crear la columna, los almacenes existentes se inicializan a 1
            db.ExecuteStoreCommand(
                @"
                IF NOT EXISTS (SELECT 1 FROM sys.columns WHERE Name = N'Mostrar_en_albaranes_cosecha' AND Object_ID = OBJECT_ID(N'dbo.Almacenes'))
                BEGIN
                    ALTER TABLE dbo.Almacenes ADD Mostrar_en_albaranes_cosecha bit NOT NULL DEFAULT(0);
                    EXEC('UPDATE dbo.Almacenes SET Mostrar_en_albaranes_cosecha = 1');
                END");

            // Sección del almacén: nullable, con FK a Secciones
            db.ExecuteStoreCommand(
                @"
                IF NOT EXISTS (SELECT 1 FROM sys.columns WHERE Name = N'Fk_seccion' AND Object_ID = OBJECT_ID(N'dbo.Almacenes'))
                    ALTER TABLE dbo.Almacenes ADD Fk_seccion int NULL");
            // Runs after the command that adds Fk_seccion, because the constraint needs that
            // column to exist. The guard looks up the constraint name in sys.foreign_keys without
            // limiting it to dbo.Almacenes, so a key with this name on any table skips the ADD.
            // Existing rows have NULL Fk_seccion, and NULL values are not checked, so the ADD
            // validates. dbo.Secciones must exist and have a primary key or unique constraint on
            // Codigo.
            db.ExecuteStoreCommand(
                @"
                IF NOT EXISTS (SELECT 1 FROM sys.foreign_keys WHERE name = 'FK_Almacenes_Secciones')
                    ALTER TABLE dbo.Almacenes ADD CONSTRAINT FK_Almacenes_Secciones
                        FOREIGN KEY (Fk_seccion) REFERENCES dbo.Secciones(Codigo)");
        }

        /// <summary>
        /// Has an empty body, so running this dated update changes nothing in the database.
        /// </summary>
        [FechaActualizacion("21/08/2023")]
        public void Actualizacion_2023_08_21()
        {
        }

        /// <summary>Formas_de_pago.Texto_relacion_codigo se amplía a nvarchar(255)</summary>
        [FechaActualizacion("22/08/2023")]
        public void Actualizacion_2023_08_22()
        {
            // For nvarchar, max_length is in bytes at 2 per character, so 510 is nvarchar(255).
            // For example, nvarchar(100) has max_length 200, which is below 510, so the column is
            // widened; nvarchar(255) has 510 and nvarchar(max) has -1, and both are skipped, so a
            // max column is never narrowed. The ALTER sets the column to NULL, which makes it
            // nullable even if it was declared NOT NULL before.
            db.ExecuteStoreCommand(
                @"
                IF EXISTS (SELECT 1 FROM sys.columns
                           WHERE object_id = OBJECT_ID('dbo.Formas_de_pago') AND name = 'Texto_relacion_codigo' AND max_length <> -1 AND max_length < 510)
                    ALTER TABLE dbo.Formas_de_pago ALTER COLUMN Texto_relacion_codigo nvarchar(255) NULL");
        }

        /// <summary>Parámetros de facturación electrónica: entorno de prueba por empresa y estado en la plataforma externa por comunicación</summary>
        [FechaActualizacion("24/08/2023")]
        public void Actualizacion_2023_08_24()
        {
            // Two independent column additions, each with its own guard, so one can be applied
            // without the other. Efact_entorno_pruebas is a nullable bit with no default or
            // backfill, so existing Empresas rows read NULL rather than 0. This update touches
            // different tables from the 23/08 update declared below it, so the order in which the
            // two run does not change the resulting schema.
            db.ExecuteStoreCommand(
                @"
                IF NOT EXISTS (SELECT 1 FROM sys.columns WHERE object_id = OBJECT_ID('dbo.Empresas') AND name = 'Efact_entorno_pruebas')
                    ALTER TABLE dbo.Empresas ADD Efact_entorno_pruebas bit NULL");

            // Estado en la plataforma externa
            db.ExecuteStoreCommand(
                @"
                IF NOT EXISTS (SELECT 1 FROM sys.columns WHERE object_id = OBJECT_ID('dbo.Registro_comunicacion') AND name = 'Estado_externo')
                    ALTER TABLE dbo.Registro_comunicacion ADD Estado_externo nvarchar(20) NULL");
        }

        /// <summary>Decas (Documento de Control Administrativo): parámetros, matrícula de remolque en albaranes de venta, tabla Deca con los datos del documento y tabla Deca_cambios con el historial de modificaciones</summary>
        [FechaActualizacion("23/08/2023")]
        public void Actualizacion_2023_08_23()
        {
            // The default constraint is named explicitly, DF_Parametros_Trabajar_con_deca, so it
            // can be found or dropped by that name. As with any NOT NULL column added with a
            // default, every existing Parametros row is filled with 0.
            db.ExecuteStoreCommand(
                @"
                IF NOT EXISTS (SELECT 1 FROM sys.columns WHERE object_id = OBJECT_ID('dbo.Parametros') AND name = 'Trabajar_con_deca')
                    ALTER TABLE dbo.Parametros ADD Trabajar_con_deca bit NOT NULL CONSTRAINT DF_Parametros_Trabajar_con_deca DEFAULT(0)");
            // Existing Parametros rows receive 30 through the named default
            // DF_Parametros_Deca_dias_corte, and new rows get 30 whenever no value is given.
            db.ExecuteStoreCommand(
                @"
                IF NOT EXISTS (SELECT 1 FROM sys.columns WHERE object_id = OBJECT_ID('dbo.Parametros') AND name = 'Deca_dias_corte')
                    ALTER TABLE dbo.Parametros ADD Deca_dias_corte int NOT NULL CONSTRAINT DF_Parametros_Deca_dias_corte DEFAULT(30)");
            // nvarchar(15) matches the widths of Matricula_vehiculo and Matricula_remolque in
            // Deca. Deca must be created before Deca_cambios, because FK_Deca_cambios_Deca
            // references Deca(Id). Both tables are guarded as a whole by OBJECT_ID, so if a table
            // already exists, none of its columns or indexes are added again. The filtered index
            // UQ_Deca_Documento_Vigente allows at most one Estado = 0 row per SerieTipoDoc, Serie
            // and Numero, while annulled rows may repeat.
            db.ExecuteStoreCommand(
                @"
                IF NOT EXISTS (SELECT 1 FROM sys.columns WHERE object_id = OBJECT_ID('dbo.Alb_venta') AND name = 'Matricula_remolque')
                    ALTER TABLE dbo.Alb_venta ADD Matricula_remolque nvarchar(15) NULL");

            // Deca: un registro por documento DECA
            db.ExecuteStoreCommand(
                @"
                IF OBJECT_ID('dbo.Deca', 'U') IS NULL
                BEGIN
                    CREATE TABLE dbo.Deca (
                        Id                    uniqueidentifier NOT NULL CONSTRAINT PK_Deca PRIMARY KEY CONSTRAINT DF_Deca_Id DEFAULT NEWID(),
                        Empresa_deca          int              NOT NULL,   -- Fk_empresa del documento; 0 = empresa de Parametros
                        Numero_deca           int              NOT NULL,   -- correlativo por Empresa_deca
                        SerieTipoDoc          nvarchar(2)      NOT NULL,   -- SeriesTipoDoc: AV albarán de venta, TC traspaso, AL albarán de cosecha
                        Serie                 nvarchar(10)     NOT NULL,
                        Numero                bigint           NOT NULL,
                        Ejercicio             smallint         NOT NULL,
                        Estado                tinyint          NOT NULL CONSTRAINT DF_Deca_Estado DEFAULT(0),          -- 0 Emitido, 1 Anulado
                        Version_actual        int              NOT NULL CONSTRAINT DF_Deca_Version_actual DEFAULT(1),
                        Fecha_emision         datetime         NOT NULL,
                        Usuario_emision       nvarchar(50)     NULL,
                        Fecha_anulacion       datetime         NULL,
                        Token                 varchar(64)      NOT NULL,
                        Url                   nvarchar(200)    NOT NULL,
                        Cargador_nombre       nvarchar(200)    NULL,
                        Cargador_nif          nvarchar(20)     NULL,
                        Cargador_domicilio    nvarchar(300)    NULL,
                        Transportista_codigo  nvarchar(20)     NULL,
                        Transportista_nombre  nvarchar(200)    NULL,
                        Transportista_nif     nvarchar(20)     NULL,
                        Origen                nvarchar(300)    NULL,
                        Destino               nvarchar(300)    NULL,
                        Naturaleza            nvarchar(1000)   NULL,       -- multilínea: una línea por artículo
                        Peso_kg               decimal(18,3)    NULL,
                        Magnitud_alternativa  nvarchar(100)    NULL,
                        Fecha_transporte      datetime         NULL,
                        Matricula_vehiculo    nvarchar(15)     NULL,
                        Matricula_remolque    nvarchar(15)     NULL,
                        Autorizacion_especial nvarchar(200)    NULL,
                        Observaciones         nvarchar(1000)   NULL,
                        Estado_subida         tinyint          NOT NULL CONSTRAINT DF_Deca_Estado_subida DEFAULT(0),   -- 0 Pendiente, 1 Subido, 2 Error
                        Fecha_pdf             datetime         NULL,
                        Hash_pdf              varchar(64)      NULL,
                        Fecha_subida          datetime         NULL,
                        Intentos_subida       int              NOT NULL CONSTRAINT DF_Deca_Intentos_subida DEFAULT(0),
                        Ultimo_error_subida   nvarchar(500)    NULL,
                        Fecha_fin_servicio    datetime         NULL,
                        Fecha_corte_enviada   datetime         NULL
                    );
                    CREATE UNIQUE INDEX UQ_Deca_Token ON dbo.Deca (Token);
                    CREATE UNIQUE INDEX UQ_Deca_Empresa_Numero ON dbo.Deca (Empresa_deca, Numero_deca);
                    CREATE UNIQUE INDEX UQ_Deca_Documento_Vigente ON dbo.Deca (SerieTipoDoc, Serie, Numero) WHERE Estado = 0;
                    CREATE INDEX IX_Deca_Subida ON dbo.Deca (Estado_subida, Intentos_subida);
                END");

            // Deca_cambios: historial estructurado de modificaciones de un Deca (campo, valor_anterior, valor_nuevo, motivo)
            db.ExecuteStoreCommand(
                @"
                IF OBJECT_ID('dbo.Deca_cambios', 'U') IS NULL
                BEGIN
                    CREATE TABLE dbo.Deca_cambios (
                        Id              int IDENTITY(1,1) NOT NULL CONSTRAINT PK_Deca_cambios PRIMARY KEY,
                        Fk_deca         uniqueidentifier NOT NULL CONSTRAINT FK_Deca_cambios_Deca REFERENCES dbo.Deca (Id),
                        Version         int           NOT NULL,
                        Fecha_hora      datetime      NOT NULL,
                        Usuario         nvarchar(50)  NULL,
                        Campo           nvarchar(50)  NOT NULL,
                        Valor_anterior  nvarchar(1000) NULL,
                        Valor_nuevo     nvarchar(1000) NULL,
                        Motivo          nvarchar(500) NOT NULL
                    );
                    CREATE INDEX IX_Deca_cambios_Deca ON dbo.Deca_cambios (Fk_deca, Version);
                END");
        }
    }
}
