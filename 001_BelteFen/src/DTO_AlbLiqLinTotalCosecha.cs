using System;

namespace BelteFen
{
    /// <summary>Row of V_AlbLiqLinTotal with the definitive settlement state of its delivery note, for the harvest templates.</summary>
    public class DTO_AlbLiqLinTotalCosecha : V_AlbLiqLinTotalDto
    {
        public byte? Estado_liq_def { get; set; }
        public decimal Cantidad_estoc { get; set; }
        public Guid? Fk_alb_liq_lin { get; set; }
    }
}
