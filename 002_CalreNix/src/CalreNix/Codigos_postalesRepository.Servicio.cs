using Globales;
using System;
using System.Collections.Generic;
using System.Linq;

// Members of Codigos_postalesRepository that the service (005) calls.
namespace CalreNix
{
    public partial class Codigos_postalesRepository
    {
        /// <summary>True when the municipality has the postcode.</summary>
        public bool Existe(Guid codigoMunicipio, string codigoPostal)
        {
            return ObjectSet.Any(x => x.Id_municipio == codigoMunicipio && x.Codigo_postal == codigoPostal);
        }
    }
}
