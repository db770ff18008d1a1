using ZaldeVel.DataContext;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;

namespace ZaldeVel.DM
{
    /// <summary>
    /// Harvest and purchase entries into warehouses with lots numbered by warehouse
    /// (LoteAlmacen): the check of a lot against its warehouse and the warehouse's lot counter.
    /// </summary>
    public class DMAlbaranesCosecha
    {
        private readonly SolrelorDbContext _context;
        private readonly DMs DMs;
        private readonly ILogger logger;

        /// <summary>The logger may be null; then nothing is logged.</summary>
        public DMAlbaranesCosecha(SolrelorDbContext context, DMs dMs, ILogger logger)
        {
            _context = context;
            this.DMs = dMs;
            this.logger = logger;
        }

        /// <summary>
        /// Null when the lot may enter the warehouse, else the error: the warehouse must exist, the
        /// lot must be "WAREHOUSE-N", and a warehouse that is not Multilote may not hold stock of
        /// another lot that entered it on or before the date of the entry.
        /// </summary>
        public string ValidarLoteAlmacen(string almacen, string articulo, string lote, DateTime fecha)
        {
            var alm = _context.Almacenes.AsNoTracking().FirstOrDefault(x => x.Codigo == almacen);
            if (alm == null)
                return "El almacén " + almacen + " no existe.";

            if (LoteAlmacen.Numero(alm.Codigo, lote) == null)
                return "El lote " + lote + " del artículo " + articulo + " no tiene el formato del almacén " + alm.Codigo + ": " + alm.Codigo + "-número.";

            if (!alm.Multilote)
            {
                var otroLote = _context.V_estoc_lote.AsNoTracking()
                    .Where(x => x.Almacen == alm.Codigo && x.Lote != lote && x.Cantidad > 0 && (x.Fecha_lote == null || x.Fecha_lote <= fecha))
                    .Select(x => x.Lote)
                    .FirstOrDefault();
                if (otroLote != null)
                    return "El almacén " + alm.Codigo + " no es multilote y ya contiene el lote " + otroLote + "; no puede entrar el lote " + lote + ".";
            }
            return null;
        }

        /// <summary>
        /// Moves the warehouse's Ultimo_numero_lote up to the number of the lot when it is higher;
        /// a lot not numbered by that warehouse leaves it as it is.
        /// </summary>
        public void ActualizarContadorLoteAlmacen(string almacen, string lote)
        {
            var numero = LoteAlmacen.Numero(almacen, lote);
            if (numero == null)
                return;
            var n = _context.Database.ExecuteSqlRaw("UPDATE Almacenes SET Ultimo_numero_lote={0} WHERE Codigo={1} AND Ultimo_numero_lote<{0}", numero.Value, almacen.Trim());
            if (n > 0)
                logger?.LogInformation("Almacén {Almacen}: último número de lote {Numero}", almacen, numero);
        }
    }
}
