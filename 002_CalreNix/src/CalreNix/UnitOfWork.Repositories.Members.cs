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
