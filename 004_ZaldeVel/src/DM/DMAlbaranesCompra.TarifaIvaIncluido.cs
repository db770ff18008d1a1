namespace ZaldeVel.DM
{
    public partial class DMAlbaranesCompra
    {
        /// <summary>
        /// A price without VAT turned into one with the VAT of the person's and the article's VAT
        /// groups, rounded to 6 decimals; without a VAT for the pair the price is returned as it is.
        /// </summary>
        private decimal RecalculaTarifaIvaIncluido(decimal precio, short? grupoIvaPersona, short? grupoIvaArticulo)
        {
            if (grupoIvaPersona == null || grupoIvaArticulo == null)
                return precio;
            var pcIva = _context.GetIvaByGruposPersonaArticulo(grupoIvaPersona.Value, grupoIvaArticulo.Value)?.Pc_iva;
            if (pcIva == null)
                return precio;
            return Math.Round(precio * (1 + pcIva.Value / 100), 6);
        }
    }
}
