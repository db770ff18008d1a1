namespace BelteFen
{
    /// <summary>A person with the codes and names of its groups joined as "[g1],[g2]".</summary>
    public class PersonasGruposConcatenadosDto
    {
        public string Codigo_persona { get; set; }
        public string GruposPersona { get; set; }
        public string NombresGruposPersona { get; set; }
    }
}
