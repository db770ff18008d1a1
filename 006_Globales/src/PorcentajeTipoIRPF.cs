using System;

namespace Globales
{
    /// <summary>
    /// Income-tax withholding of a person: its percentage and type.
    /// </summary>
    [Serializable]
    public class PorcentajeTipoIRPF
    {
        public decimal? Porcentaje { get; set; }

        public byte? Tipo { get; set; }
    }
}
