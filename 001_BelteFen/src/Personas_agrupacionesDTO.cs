namespace BelteFen
{
    /// <summary>Link of a person to one of its groups.</summary>
    public partial class Personas_agrupacionesDTO
    {
        public string Codigo_persona { get; set; }
        public int Codigo_grupo { get; set; }
    }
}
