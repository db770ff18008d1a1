using System;
using System.Collections.Generic;

namespace BelteFen
{
    /// <summary>Articles whose technical sheets give the needs asked for (NecesidadesController.FichaTecnica).</summary>
    public class NecesidadesFichaTecnicaRequest
    {
        public List<string> Articulos { get; set; }
    }

    /// <summary>Dates and articles of a needs query (NecesidadesController.Totales, Estadistica).</summary>
    public class RequestGeneral
    {
        public DateTime? FechaInicio { get; set; }
        public DateTime? FechaFin { get; set; }
        public List<string> Articulos { get; set; }
    }

    /// <summary>Needs by article and centre, with the document lines behind them.</summary>
    public class NecesidadesResponse
    {
        public List<NecesidadesProductosLineaDto> Lineas { get; set; }
    }

    // The four types below carry what NecesidadesController's statistics, production dashboard and
    // planning model 3 take and give; nothing in the code says what that is (DMNecesidades).
    public class EstadisticaNecesidadesResponse { }

    public class CuadroMandoProduccionRequest { }

    public class CuadroMandoProduccionDto { }

    public class PlanificacionModelo3Request { }

    public class NecesidadesModelo3Dto { }
}
