namespace BelteFen
{
    /// <summary>
    /// Contracted against delivered harvest quantity of one member and product in a season
    /// (DisposicionesCosechas endpoints).
    /// </summary>
    public class DisposicionesCosechasDTO
    {
        public string Codigo_persona { get; set; }
        public string NombreCompleto { get; set; }
        public string Fk_articulo { get; set; }
        public string Descripcion { get; set; }
        public decimal? CantidadContrato { get; set; }
        public decimal? CantidadAlbCosecha { get; set; }
        public decimal? CantidadDiferencia { get; set; }
    }
}
