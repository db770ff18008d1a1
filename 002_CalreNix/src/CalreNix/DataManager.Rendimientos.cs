using System.Collections.Generic;
using System.Linq;
using BelteFen;

namespace CalreNix
{
    public partial class DataManager
    {
        /// <summary>
        /// Carries the yields (Rendimiento) of the lots that leave with the given documents to the
        /// lots those documents make (their entry movements): each gets the yield of its origins
        /// weighted by the quantity that left, and the documents taking those lots out follow, down
        /// to the oil production (CP), whose lots keep their own. A document is treated once.
        /// </summary>
        private void RecursivaSalidasDeLotesPonderarRendimientos(List<SerieNumero> listaMovsSalidas, HashSet<string> tratados = null)
        {
            tratados = tratados ?? new HashSet<string>();
            foreach (SerieNumero doc in listaMovsSalidas)
            {
                if (doc.SerieTipoDoc == "CP" || !tratados.Add(doc.SerieTipoDoc + "|" + doc.Serie + "|" + doc.Numero))
                    continue;
                List<Movimiento> movs = db.Movimientos.Where(x => x.SerieTipoDoc == doc.SerieTipoDoc && x.Tipo_movimiento == doc.Serie && x.Movimiento1 == doc.Numero).ToList();
                decimal cantidad = 0, suma = 0;
                foreach (Movimiento salida in movs.Where(x => x.E_S_N == "S" && x.Cantidad > 0))
                {
                    Lote origen = db.Lotes.FirstOrDefault(x => x.Fk_articulo == salida.Articulo && x.Lote1 == salida.Lote);
                    if (origen?.Rendimiento == null)
                        continue;
                    cantidad += salida.Cantidad.Value;
                    suma += salida.Cantidad.Value * origen.Rendimiento.Value;
                }
                if (cantidad == 0)
                    continue;

                var siguientes = new List<SerieNumero>();
                foreach (Movimiento entrada in movs.Where(x => x.E_S_N == "E"))
                {
                    Lote destino = db.Lotes.FirstOrDefault(x => x.Fk_articulo == entrada.Articulo && x.Lote1 == entrada.Lote);
                    if (destino == null)
                        continue;
                    destino.Rendimiento = decimal.Round(suma / cantidad, 2);
                    db.Lotes.ApplyChanges(destino);
                    siguientes.AddRange(db.Movimientos.Where(x => x.Articulo == entrada.Articulo && x.Lote == entrada.Lote && x.E_S_N == "S")
                        .Select(x => new { x.SerieTipoDoc, x.Tipo_movimiento, x.Movimiento1 }).Distinct().ToList()
                        .Select(x => new SerieNumero { SerieTipoDoc = x.SerieTipoDoc, Serie = x.Tipo_movimiento, Numero = x.Movimiento1 ?? 0 }));
                }
                db.SaveChanges();
                RecursivaSalidasDeLotesPonderarRendimientos(siguientes, tratados);
            }
        }
    }
}
