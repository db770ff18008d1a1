using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Linq;

namespace CalreNix
{
    public partial class DataManager
    {
        /// <summary>Context behind db (built on first use from Variables).</summary>
        private Entities _db;

        /// <summary>
        /// Start of the inventory period the date falls in: the latest consolidation date on or before
        /// it, or the lowest SQL Server date when nothing was consolidated by then.
        /// </summary>
        public DateTime getFechaInicioConsolidacionInventario(DateTime fecha)
        {
            DateTime? consolidacion = db.Consolidacion_inventario
                .Where(x => x.Fecha_consolidacion_inventario <= fecha)
                .Max(x => x.Fecha_consolidacion_inventario);
            return consolidacion ?? SqlDateTime.MinValue.Value;
        }

        /// <summary>Date of the last inventory closing (Cierres_inventario); null when there is none.</summary>
        public DateTime? getFechaCierreInventario()
        {
            return db.ExecuteStoreQuery<DateTime?>("SELECT MAX(Fecha_cierre_inv) FROM Cierres_inventario").FirstOrDefault();
        }

        /// <summary>Stock of the article in every centre (V_estoc_articulo); null when it has none.</summary>
        public decimal? EstocArticulo(Entities contexto, string articulo)
        {
            return contexto.V_estoc_articulo.Where(x => x.Articulo == articulo).Sum(x => x.Cantidad);
        }

        /// <summary>True when any settlement line takes the harvest delivery note.</summary>
        public bool AlbaranCosechaYaLiquidado(string serie, long numero)
        {
            return db.Liquidaciones_lineas.Any(x => x.Albaran_serie == serie && x.Albaran_numero == numero);
        }
    }
}
