using Globales;
using System;
using System.Collections.Generic;
using System.Linq;

// Members of Relacion_Conceptos_propios_bancoRepository that the service (005) calls.
namespace CalreNix
{
    public partial class Relacion_Conceptos_propios_bancoRepository
    {
        /// <summary>True when another relation (not Id) links the bank's concept of the entity to the same own concept.</summary>
        public bool ExistsRelacion(long id, string fkEntidad, short fkConcepto, string idConceptoBanco)
        {
            return ObjectSet.Any(x => x.Codigo != id && x.Fk_Entidad == fkEntidad && x.Fk_concepto_agrocoop == fkConcepto && x.Id_Concepto_banco == idConceptoBanco);
        }
    }
}
