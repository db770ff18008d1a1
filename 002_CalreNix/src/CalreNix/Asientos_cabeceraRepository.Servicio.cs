using Globales;
using System;
using System.Collections.Generic;
using System.Linq;

// Members of Asientos_cabeceraRepository that the service (005) calls.
namespace CalreNix
{
    public partial class Asientos_cabeceraRepository
    {
        /// <summary>True when the accounting year has an entry of the number.</summary>
        public bool Asientos_cartera_ExistsNumAsiento(short codigoEjercicio, decimal numeroAsiento)
        {
            return ObjectSet.Any(x => x.fk_ejercicio_contable == codigoEjercicio && x.numero_asiento == numeroAsiento);
        }
    }
}
