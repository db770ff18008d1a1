using System.Collections.Generic;

namespace BelteFen
{
    /// <summary>The tariff changes made while saving one document, to write to the audit log.</summary>
    public class AuditoriaCambiosTarifaRequestDto
    {
        public string Usuario { get; set; }
        public string Observaciones { get; set; }
        public string SerieTipoDoc { get; set; }
        public string Serie { get; set; }
        public long Numero { get; set; }
        /// <summary>True when the tariffs changed are a party's own (Tarifas_articulo_persona), not the article's.</summary>
        public bool EsTarifaPersona { get; set; }
        public List<CambioTarifaDto> Cambios { get; set; } = new List<CambioTarifaDto>();
    }
}
