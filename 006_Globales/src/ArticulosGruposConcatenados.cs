/*
 * Serializable carrier that pairs an article code with its groups and the groups' names, each held
 * as a single string.
 */
using System;

namespace Globales
{
    [Serializable]
    public class ArticulosGruposConcatenados
    {
        public string Codigo
        {
            get;
            set;
        }

        public string GruposArticulo
        {
            get;
            set;
        }

        public string NombresGruposArticulos
        {
            get;
            set;
        }
    }
}
