using System.Collections.Generic;

namespace BelteFen
{
    /// <summary>
    /// Previous sales order as the order-taking app handles it (the same short view as
    /// PedVentaPrevCediVetApp, named so by the app's controllers), with its lines and the names and
    /// address the app shows, which the server fills after mapping.
    /// </summary>
    public partial class PedVentaPrevSelteVelApp : PedVentaPrevCediVetApp
    {
        public IEnumerable<PedVentaPrevioLineasShortAppDto> Lineas { get; set; } = new List<PedVentaPrevioLineasShortAppDto>();
        public string Nombre_cliente { get; set; }
        public string Nombre_transportista { get; set; }
        public string Direccion { get; set; }
    }
}
