using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

// Members of Contratos_ventaRepository that the service (005) calls.
namespace CalreNix
{
    public partial class Contratos_venta
    {
        /// <summary>The contract's lines (same Serie and Numero); the model has no navigation to them.</summary>
        [DataMember]
        public List<Contratos_venta_lineas> Contratos_venta_lineas { get; set; }
    }

    public partial class Contratos_ventaRepository
    {
        /// <summary>The sales contract with its lines; null when there is none.</summary>
        public Contratos_venta Contratos_venta_GetByIdIncludeLineas(string Serie, long Numero)
        {
            Entities db = (Entities)Context;
            Contratos_venta contrato = ObjectSet.FirstOrDefault(x => x.Serie == Serie && x.Numero == Numero);
            if (contrato != null)
                contrato.Contratos_venta_lineas = db.Contratos_venta_lineas.Where(x => x.Serie == Serie && x.Numero == Numero).OrderBy(x => x.Linea).ToList();
            return contrato;
        }
    }
}
