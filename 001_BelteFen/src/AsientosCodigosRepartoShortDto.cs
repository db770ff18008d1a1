namespace BelteFen
{
    /// <summary>
    /// An allocation code of the accounting entries in a selection list: code, description and
    /// whether it is active.
    /// </summary>
    public class AsientosCodigosRepartoShortDto
    {
        public short codigo { get; set; }
        public string descripcion { get; set; }
        public bool Activo { get; set; }
    }
}
