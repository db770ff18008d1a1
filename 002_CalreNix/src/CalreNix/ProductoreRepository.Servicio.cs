using Globales;
using System;
using System.Collections.Generic;
using System.Linq;

// Members of ProductoreRepository that the service (005) calls.
namespace CalreNix
{
    public partial class ProductoreRepository
    {
        /// <summary>The producer of the farm and section whose person has the external code; null when there is none.</summary>
        public Productore GetByIdExterno(int idFinca, string tipoSeccion, string codigoExterno)
        {
            Entities contexto = (Entities)Context;
            return (from p in ObjectSet
                    join persona in contexto.Personas on p.Fk_persona equals persona.Codigo
                    where p.Id_finca == idFinca && p.Tipo_seccion == tipoSeccion && persona.Codigo_externo == codigoExterno
                    select p).FirstOrDefault();
        }
    }
}
