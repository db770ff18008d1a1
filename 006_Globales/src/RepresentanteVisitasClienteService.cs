using System;

namespace Globales
{
    /// <summary>
    /// Visits of a sales representative to a customer, for the visits report.
    /// </summary>
    [Serializable]
    public class RepresentanteVisitasClienteService
    {

    }
}
