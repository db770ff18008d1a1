namespace BelteFen
{
    /// <summary>A cost allocation code as document lines use it.</summary>
    public class RepartoDocDto
    {
        public short Codigo { get; set; }
        public string Descripcion { get; set; }
    }
}
