namespace BelteFen
{
    /// <summary>A product with the codes and names of its groups joined as "[g1],[g2]".</summary>
    public class ArticulosGruposConcatenadosDto
    {
        public string Codigo { get; set; }
        public string GruposArticulo { get; set; }
        public string NombresGruposArticulos { get; set; }
    }
}
