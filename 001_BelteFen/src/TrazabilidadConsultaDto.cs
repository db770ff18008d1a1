namespace BelteFen
{
    /// <summary>
    /// Body of Trazabilidad/DOCUMENTOS_POR_PERSONA: document series/type, person and state.
    /// </summary>
    public class TrazabilidadConsultaDto
    {
        public string SerieTipoDoc { get; set; }
        public string Persona { get; set; }
        public byte Estado { get; set; }
    }
}
