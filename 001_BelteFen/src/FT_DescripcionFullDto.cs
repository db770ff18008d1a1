namespace BelteFen
{
    /// <summary>Technical sheet description with the document it is attached to (null when none).</summary>
    public partial class FT_DescripcionFullDto
    {
        public FT_DescripcionDto FT_Descripcion { get; set; }
        public DocumentacionDto Documentacion { get; set; }
    }
}
