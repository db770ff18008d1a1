using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZaldeVel.DM
{
    /// <summary>
    /// Como macro al llamar prepara los datos de una sublista junto se su referencia en el DTO y en el modelo.
    /// Sincronizali y elimina o añade.
    /// </summary>
    public static class SincronizadorSubtablas
    {
        /// <summary>
        /// Matches existing and incoming items by key. Matched items get the incoming values copied
        /// in, unmatched existing items are removed, and incoming items with unknown keys are
        /// added. ToDictionary throws if two incoming items share a key.
        /// </summary>
        public static void Sincronizar<T, TClave>(
            this DbContext context,
            List<T> actuales,
            List<T> nuevas,
            Func<T, TClave> clave)
            where T : class
        {
            var dictNuevas = nuevas.ToDictionary(clave);

            foreach (var actual in actuales)
            {
                if (dictNuevas.TryGetValue(clave(actual), out var nueva))
                {
                    context.Entry(actual).CurrentValues.SetValues(nueva);
                }
                else
                {
                    context.Remove(actual);
                }
            }

            var clavesActuales = new HashSet<TClave>(actuales.Select(clave));

            foreach (var nueva in nuevas.Where(x => !clavesActuales.Contains(clave(x))))
            {
                context.Add(nueva);
            }
        }

        /// <summary>
        /// Items flagged as new are always added, even when their key matches an existing row. The
        /// rest go through Sincronizar, so an existing row matched only by a new item is removed.
        /// </summary>
        public static void SincronizarConIdentidad<T, TClave>(
            this DbContext context,
            List<T> actuales,
            List<T> nuevas,
            Func<T, TClave> clave,
            Func<T, bool> esNueva)
            where T : class
        {
            // sincroniza los que ya existen en BD
            Sincronizar(context, actuales, nuevas.Where(x => !esNueva(x)).ToList(), clave);

            // forzar ADD de los que quieres insertar seguro
            foreach (var nueva in nuevas.Where(esNueva))
            {
                context.Add(nueva);
            }
        }
    }
}
