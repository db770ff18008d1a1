using Globales;
using System;
using System.Collections.Generic;
using System.Linq;

// Members other code calls on repositories of UnitOfWork.Repositories.cs.
namespace CalreNix
{
    public partial class PersonaRepository
    {
        private Entities db => Context as Entities;

        /// <summary>Active addresses of the person.</summary>
        public List<Personas_direcciones> GetDireccionesPersona(string codigoPersona)
        {
            return db.Personas_direcciones.Where(x => x.Codigo_persona == codigoPersona && !x.Inactiva).ToList();
        }

        /// <summary>The usual delivery address, else the default one, else the first; null without addresses.</summary>
        public Guid? GetDireccionEnvioPersona(List<Personas_direcciones> direcciones)
        {
            var dir = direcciones.FirstOrDefault(x => x.Envio_habitual) ?? direcciones.FirstOrDefault(x => x.Predeterminada) ?? direcciones.FirstOrDefault();
            return dir?.Codigo;
        }

        /// <summary>The usual tax address, else the default one, else the first; null without addresses.</summary>
        public Guid? GetDireccionFiscalPersona(List<Personas_direcciones> direcciones)
        {
            var dir = direcciones.FirstOrDefault(x => x.Fiscal_habitual) ?? direcciones.FirstOrDefault(x => x.Predeterminada) ?? direcciones.FirstOrDefault();
            return dir?.Codigo;
        }
    }

    public partial class Tags_descripcionesRepository
    {
        /// <summary>Adds to the tag descriptions (in the given context, saved with it) the tags it lacks.</summary>
        public void saveTags(List<string> tags, Entities db)
        {
            var existentes = db.Tags_descripciones.Select(x => x.Descripcion).ToList();
            long codigo = db.Tags_descripciones.Select(x => (long?)x.Codigo).Max() ?? 0;
            foreach (string tag in tags.Where(x => !string.IsNullOrEmpty(x)).Distinct())
            {
                if (existentes.Contains(tag))
                    continue;
                db.Tags_descripciones.AddObject(new Tags_descripciones { Codigo = ++codigo, Descripcion = tag });
                existentes.Add(tag);
            }
        }
    }

    public partial class LoteRepository
    {
        /// <summary>The lot of the article; null when there is none.</summary>
        public Lote GetByClaves(string articulo, string lote)
        {
            return ObjectSet.FirstOrDefault(x => x.Fk_articulo == articulo && x.Lote1 == lote);
        }

        /// <summary>
        /// The varieties (percent, two decimals) and the degree of a lot made from the given lots,
        /// each weighted by the quantity taken: a lot without varieties counts as its own article.
        /// Estado is false when no quantity comes from a known lot.
        /// </summary>
        public ObjGlobal CalculoPonderadoVariedades(List<LoteDTO> entradas, DateTime fecha)
        {
            var cantidades = new Dictionary<string, decimal>();
            decimal total = 0;
            var lotes = LotesDeEntradas(entradas);
            foreach (var (entrada, lote) in lotes)
            {
                decimal cantidad = entrada.Cantidad.Value;
                total += cantidad;
                decimal suma = lote.Lotes_variedades.Sum(x => x.Proporcion ?? 0);
                if (suma > 0)
                    foreach (var variedad in lote.Lotes_variedades.Where(x => (x.Proporcion ?? 0) != 0))
                        Acumula(cantidades, variedad.Fk_articulo, cantidad * variedad.Proporcion.Value / suma);
                else
                    Acumula(cantidades, lote.Fk_articulo, cantidad);
            }
            var resultado = new LoteDTO { Grado = GradoPonderado(lotes) };
            resultado.LotesVariedades = cantidades.Select(x => new LoteVariedadDTO { Fk_articulo = x.Key, Proporcion = Math.Round(x.Value * 100 / total, 2) }).ToList();
            return ResultadoPonderado(resultado, total);
        }

        /// <summary>
        /// The vintages (percent, two decimals) of a lot made from the given lots, weighted by the
        /// quantity taken: a lot without vintages counts with its own one, if it has it. The degree
        /// is weighted as in CalculoPonderadoVariedades.
        /// </summary>
        public ObjGlobal CalculoPonderadoAñadas(List<LoteDTO> entradas, DateTime fecha)
        {
            var cantidades = new Dictionary<int, decimal>();
            decimal total = 0;
            var lotes = LotesDeEntradas(entradas);
            foreach (var (entrada, lote) in lotes)
            {
                decimal cantidad = entrada.Cantidad.Value;
                decimal suma = lote.Lotes_añadas.Sum(x => x.Proporcion ?? 0);
                if (suma > 0)
                {
                    total += cantidad;
                    foreach (var añada in lote.Lotes_añadas.Where(x => x.Añada.HasValue && (x.Proporcion ?? 0) != 0))
                        Acumula(cantidades, añada.Añada.Value, cantidad * añada.Proporcion.Value / suma);
                }
                else if (lote.Añada.HasValue)
                {
                    total += cantidad;
                    Acumula(cantidades, lote.Añada.Value, cantidad);
                }
            }
            var resultado = new LoteDTO { Grado = GradoPonderado(lotes) };
            resultado.LotesAñadas = cantidades.Select(x => new LoteAñadaDTO { Añada = x.Key, Proporcion = Math.Round(x.Value * 100 / total, 2) }).ToList();
            return ResultadoPonderado(resultado, total);
        }

        /// <summary>The entries with a positive quantity and the lot they name, where it exists.</summary>
        private List<(LoteDTO, Lote)> LotesDeEntradas(List<LoteDTO> entradas)
        {
            var db = (Entities)Context;
            var lotes = new List<(LoteDTO, Lote)>();
            foreach (var entrada in entradas.Where(x => x.Cantidad > 0))
            {
                var lote = db.Lotes.Include("Lotes_variedades").Include("Lotes_añadas").FirstOrDefault(x => x.Fk_articulo == entrada.Fk_articulo && x.Lote1 == entrada.Lote);
                if (lote != null)
                    lotes.Add((entrada, lote));
            }
            return lotes;
        }

        /// <summary>The degree of the lots weighted by quantity (two decimals); null when none has one.</summary>
        private static decimal? GradoPonderado(List<(LoteDTO Entrada, Lote Lote)> lotes)
        {
            var conGrado = lotes.Where(x => x.Lote.Grado.HasValue).ToList();
            decimal cantidad = conGrado.Sum(x => x.Entrada.Cantidad.Value);
            return cantidad > 0 ? Math.Round(conGrado.Sum(x => x.Entrada.Cantidad.Value * x.Lote.Grado.Value) / cantidad, 2) : (decimal?)null;
        }

        private static void Acumula<TClave>(Dictionary<TClave, decimal> cantidades, TClave clave, decimal cantidad)
        {
            cantidades.TryGetValue(clave, out decimal previa);
            cantidades[clave] = previa + cantidad;
        }

        private static ObjGlobal ResultadoPonderado(LoteDTO resultado, decimal total)
        {
            var ret = new ObjGlobal();
            if (total <= 0)
            {
                ret.Mensaje = "No hay cantidades de lotes de origen para ponderar";
                return ret;
            }
            ret.Serializa(resultado);
            ret.Estado = true;
            return ret;
        }
    }

    public partial class V_OpRepository
    {
        /// <summary>The order's row of the view; null when there is none.</summary>
        public V_Op GetById(Guid id)
        {
            return ObjectSet.FirstOrDefault(x => x.Id == id);
        }
    }

    public partial class Alb_compraRepository
    {
        /// <summary>
        /// Saves the purchase delivery note with its lines in the state their change trackers record,
        /// in one transaction. Lot entries are made by the callers that ask for them (the one caller
        /// passes false).
        /// </summary>
        public ObjGlobal Alb_compra_GuardaAlbaran(Alb_compra alb, bool generarEntradaLotes)
        {
            if (generarEntradaLotes)
                throw new NotSupportedException("Alb_compra_GuardaAlbaran no genera entradas de lotes");
            var ret = new ObjGlobal();
            var db = (Entities)Context;
            using (var scope = new System.Transactions.TransactionScope())
            {
                db.Alb_compra.ApplyChanges(alb);
                db.SaveChanges();
                scope.Complete();
            }
            ret.Estado = true;
            ret.Mensaje = "Actualizado correctamente";
            ret.Serializa(alb);
            return ret;
        }
    }
}
