/*
 * Dated schema updates on the partial BBDD class, each running raw SQL through
 * db.ExecuteStoreCommand to add columns to existing tables. Each method is tagged with a
 * FechaActualizacion date string.
 */
namespace ZaldeVel.Services.Actualizaciones
{
    public partial class BBDD
    {
        #region "A futuro"
        [FechaActualizacion("10/02/2017")]
        public void Actualizacion_2017_02_10()
        {
            // Both new int columns are nullable, so existing pallet rows get NULL in each of them.
            string SQL = "ALTER TABLE dbo.Palets ADD Numero_palet_x_de_y int NULL,Total_palets_y int NULL";
            db.ExecuteStoreCommand(SQL);

            // NOT NULL with DEFAULT(0) makes SQL Server fill every existing order row with 0.
            SQL = "ALTER TABLE dbo.Ped_venta ADD Leido BIT NOT NULL DEFAULT(0)";
            db.ExecuteStoreCommand(SQL);
            // Must run after the ALTER above, once the column exists; it marks all existing orders
            // as read, so only orders inserted afterwards start with Leido = 0.
            db.ExecuteStoreCommand("UPDATE ped_venta set Leido=1");

        }

        [FechaActualizacion("11/02/2017")]
        public void Actualizacion_2017_02_11()
        {
            // The default of 0 lets the NOT NULL column be added to a table that already has rows.
            string SQL = "ALTER TABLE dbo.Parametros ADD Recuperar_cantidad_copage BIT NOT NULL DEFAULT(0)";
            db.ExecuteStoreCommand(SQL);
        }

        [FechaActualizacion("12/02/2017")]
        public void Actualizacion_2017_02_12()
        {
            string SQL = "ALTER TABLE dbo.Escandallo_linea ADD No_usar_en_ops_si_ficha_tecnica BIT NOT NULL DEFAULT(0)";
            db.ExecuteStoreCommand(SQL);
        }

        [FechaActualizacion("14/02/2017")]
        public void Actualizacion_2017_02_14()
        {
            // One ALTER adds all four flags, each with a named default constraint.
            string SQL = "ALTER TABLE dbo.Parametros ADD Sistema_leidos_activado BIT NOT NULL CONSTRAINT DF_Sistema_leidos_activado DEFAULT(0)," +
                                                      "No_imprimir_propuesta_op BIT NOT NULL CONSTRAINT DF_No_imprimir_propuesta_op  DEFAULT(0)," +
                                                      "No_imprimir_lanzamiento_op BIT NOT NULL CONSTRAINT DF_No_imprimir_lanzamiento_op  DEFAULT(0)," +
                                                      "No_imprimir_cierre_op BIT NOT NULL CONSTRAINT DF_No_imprimir_cierre_op   DEFAULT(0)";
            db.ExecuteStoreCommand(SQL);
        }

        [FechaActualizacion("15/02/2017")]
        public void Actualizacion_2017_02_15()
        {
            string SQL = "ALTER TABLE dbo.Parametros ADD Comprobar_lotes_al_mostrar_cierre_op BIT NOT NULL CONSTRAINT DF_Comprobar_lotes_al_mostrar_cierre_op DEFAULT(0)";
            db.ExecuteStoreCommand(SQL);
        }


        [FechaActualizacion("16/02/2017")]
        public void Actualizacion_2017_02_16()
        {
            // decimal(15,6) keeps 15 digits in all, 6 after the point, so the largest value is
            // 999999999.999999; existing rows get NULL.
            string SQL = @"ALTER TABLE Op_cierres
                ADD Precio decimal (15,6) NULL";
            db.ExecuteStoreCommand(SQL);
        }
        #endregion
    }
}
