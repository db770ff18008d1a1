using System;

namespace Globales
{
    /// <summary>
    /// Visits of a sales representative to a customer, for the visits report.
    /// </summary>
    [Serializable]
    public class RepresentanteVisitasClienteService
    {
        public string Fk_representante { get; set; }
        public string NombreRepresentante { get; set; }
        public string Fk_cliente { get; set; }
        public string NombreCliente { get; set; }
        public int Visitas { get; set; }
        public int VisitasRealizadas { get; set; }
        public int VisitasPrevistas { get; set; }
        public DateTime? UltimaVisita { get; set; }
    }
}
