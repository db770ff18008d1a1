namespace BelteFen
{
    /// <summary>Real value worked out for one parameter and its validation text ("?" when unknown).</summary>
    public partial class ValorRealResultDto
    {
        public int Fk_parametro { get; set; }
        public decimal? ValorReal { get; set; }
        public string Validacio { get; set; }
    }
}
