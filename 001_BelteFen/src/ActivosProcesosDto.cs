using System;

namespace BelteFen
{
    /// <summary>
    /// Data of a process on an asset. A division moves Porcentaje percent of the asset
    /// Fk_activo_origen (its values, shares and movements) to the new asset Fk_activo_destino.
    /// </summary>
    public partial class ActivosProcesosDto
    {
        public string Fk_activo_origen { get; set; }
        public string Fk_activo_destino { get; set; }
        public decimal Porcentaje { get; set; }
    }
}
