using System;

namespace BelteFen
{
    /// <summary>What program 2 (CalreNix) carries with a document key besides series and number.</summary>
    public partial class SerieNumero
    {
        /// <summary>Kind of document (AV, FV, AC, CP, OP, TC…), as in the SerieTipoDoc columns.</summary>
        public string SerieTipoDoc { get; set; }
        public DateTime? Fecha { get; set; }
        public Guid? Id { get; set; }
        public string CodigoPersona { get; set; }
        public long? AuxLong { get; set; }
        public int? AuxiliarInt { get; set; }
        /// <summary>"Serie-Numero", as documents are named in lists.</summary>
        public string SerieNumeroGuionString => Serie + "-" + Numero;
    }
}
