/*
 * Reads persons from the entity set in two ways: those whose code is in a given list, or those
 * carrying the flag of one kind, sorted by full name. Both methods build the query first and run
 * it once at ToList.
 */
using Globales;
using System;
using System.Collections.Generic;
using System.Linq;

// Members of V_PersonasRepository that the service (005) calls.
namespace CalreNix
{
    public partial class V_PersonasRepository
    {
        /// <summary>The persons of the list.</summary>
        public List<V_Personas> V_Personas_GetByIds(List<string> codigos)
        {
            // A null list is treated as empty, so Contains matches no code and the result is an
            // empty list.
            codigos = codigos ?? new List<string>();
            return ObjectSet.Where(x => codigos.Contains(x.Codigo)).ToList();
        }

        /// <summary>The persons of a kind (members, customers, suppliers, carriers, representatives), by name.</summary>
        public List<V_Personas> V_Personas_GetByTipoPersona(TipoPersona tipo)
        {
            // The query starts from every person, and each case below narrows it by one flag.
            IQueryable<V_Personas> personas = ObjectSet;
            // A kind outside the five cases adds no filter, so every person comes back, still
            // sorted by NombreCompleto.
            switch (tipo)
            {
                case TipoPersona.Socio: personas = personas.Where(x => x.Socio); break;
                case TipoPersona.Cliente: personas = personas.Where(x => x.Cliente); break;
                case TipoPersona.Proveedor: personas = personas.Where(x => x.Proveedor); break;
                case TipoPersona.Transportista: personas = personas.Where(x => x.Transportista); break;
                case TipoPersona.Representante: personas = personas.Where(x => x.Representante); break;
            }
            return personas.OrderBy(x => x.NombreCompleto).ToList();
        }
    }
}
