namespace BelteFen
{
    /// <summary>Whether an article (in a centre) has movements in the inventory period.</summary>
    public class MovsPorArt
    {
        public string Articulo { get; set; }
        public string CodigoArticulo { get; set; }
        public int Fk_centro { get; set; }
        public bool MovsEnPeriodo { get; set; }
    }
}
