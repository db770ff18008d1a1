/*
 * Maps a keyless row to EF Core that holds a document's type, series and number, a time, a person
 * and a centre, two byte states, four quantities and a line count. Rows are never tracked, so they
 * are used for reading only.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;


namespace ZaldeVel.DataModels
{
    [Keyless]
    public partial class V_DocEstados
    {
        /// <summary>
        /// Tipo_doc is stored as non-Unicode text of at most 2 characters.
        /// </summary>
        [StringLength(2)]
        [Unicode(false)]
        public string Tipo_doc { get; set; }
        [StringLength(6)]
        public string Serie { get; set; }
        public long Numero { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_hora { get; set; }
        [StringLength(30)]
        public string Fk_persona { get; set; }
        public int Fk_centro { get; set; }
        /// <summary>
        /// Estado_asociado and Estado_carga are byte?, so each is limited to 0 through 255 or is
        /// null.
        /// </summary>
        public byte? Estado_asociado { get; set; }
        public byte? Estado_carga { get; set; }
        /// <summary>
        /// All four quantities are nullable decimal(38, 6), so sums need null handling, for example
        /// Cantidad ?? 0.
        /// </summary>
        [Column(TypeName = "decimal(38, 6)")]
        public decimal? Cantidad { get; set; }
        [Column(TypeName = "decimal(38, 6)")]
        public decimal? Cantidad_asociada { get; set; }
        [Column(TypeName = "decimal(38, 6)")]
        public decimal? Cantidad_anulada { get; set; }
        [Column(TypeName = "decimal(38, 6)")]
        public decimal? Cantidad_pendiente { get; set; }
        public int? Lineas { get; set; }
    }
}
