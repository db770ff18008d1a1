using System.Collections.Generic;

namespace Globales
{
    public static partial class Extensores
    {
        /// <summary>
        /// Adds every item to the collection, in order (the document collections are ICollection,
        /// which has no AddRange of its own). A null sequence adds nothing.
        /// </summary>
        public static void AddRange<T>(this ICollection<T> coleccion, IEnumerable<T> elementos)
        {
            if (elementos == null)
                return;
            foreach (T elemento in elementos)
                coleccion.Add(elemento);
        }
    }
}
