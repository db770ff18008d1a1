namespace BelteFen
{
    /// <summary>
    /// Row of the view V_PersonasGrupos: a group a person (Codigo) belongs to, with the group's
    /// description.
    /// </summary>
    public class V_PersonasGruposDto
    {
        public string Codigo { get; set; }
        public int Codigo_grupo { get; set; }
        public string Descripcion { get; set; }
    }
}
