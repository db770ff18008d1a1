using Globales;
using System;
using System.Collections.Generic;
using System.Linq;

// Members of Campos_usuarioRepository that the service (005) calls.
namespace CalreNix
{
    public partial class Campos_usuarioRepository
    {
        /// <summary>The user fields for persons or for articles (Cliente_articulo), by label.</summary>
        public List<Campos_usuario> Campos_usuario_GetAllIncludesByTipo(byte clienteArticulo)
        {
            return ObjectSet.Where(x => x.Cliente_articulo == clienteArticulo).OrderBy(x => x.Etiqueta).ToList();
        }
    }
}
