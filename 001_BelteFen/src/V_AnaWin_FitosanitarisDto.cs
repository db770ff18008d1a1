/*
 * Carries one row of V_AnaWin_Fitosanitaris, whose columns keep their Catalan names: the document
 * series, number and id, the action and document type, the line number, the party's CIF and name,
 * the movement date, the product's category, code, name, registration and lot, and its units, unit
 * of measure, unit weight or volume, unit prices and nitrogen.
 */
using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the V_AnaWin_Fitosanitaris entity: its scalar columns, same names and types.</summary>
    public partial class V_AnaWin_FitosanitarisDto
    {
        public string Serie { get; set; }
        public long Numero { get; set; }
        public Guid Id { get; set; }
        public string Tipus_accio { get; set; }
        public string Tipus_document { get; set; }
        /// <summary>
        /// Numero_linia is a short that cannot be null.
        /// </summary>
        public short Numero_linia { get; set; }
        public string CIF { get; set; }
        public string Nom { get; set; }
        public DateTime? Data_moviment { get; set; }
        public short? Categoria { get; set; }
        public string Codi_producte { get; set; }
        public string Nom_producte { get; set; }
        public string Codi_registre { get; set; }
        public string Lote { get; set; }
        public decimal? Unitats { get; set; }
        public string Unitat_metrica { get; set; }
        public decimal? Pes_vol_unitari { get; set; }
        /// <summary>
        /// preu_unitat and preu_unitat_iva are both decimal?, and nothing here derives one from the
        /// other.
        /// </summary>
        public decimal? preu_unitat { get; set; }
        public decimal? preu_unitat_iva { get; set; }
        public decimal? Nitrogen { get; set; }
    }
}
