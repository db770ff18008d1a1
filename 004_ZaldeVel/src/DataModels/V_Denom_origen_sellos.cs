/*
 * Maps a keyless, untracked row to EF Core: an Id, an Fk_Do code with its description, a series
 * with a number range and a last number, and section and code columns.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;


namespace ZaldeVel.DataModels
{
    [Keyless]
    public partial class V_Denom_origen_sellos
    {
        public Guid Id { get; set; }
        public short Fk_Do { get; set; }
        [StringLength(50)]
        public string Desc_do { get; set; }
        [StringLength(10)]
        public string Serie { get; set; }
        [StringLength(50)]
        public string Descripcion { get; set; }
        /// <summary>
        /// The store type is date, so Fecha holds no time of day, unlike the datetime columns in
        /// the other models.
        /// </summary>
        [Column(TypeName = "date")]
        public DateTime? Fecha { get; set; }
        /// <summary>
        /// Numero_desde, Numero_hasta and Ultimo_numero are all int?, so any of them can be null.
        /// </summary>
        public int? Numero_desde { get; set; }
        public int? Numero_hasta { get; set; }
        public int? Ultimo_numero { get; set; }
        [StringLength(2)]
        public string Tipo_seccion { get; set; }
        [StringLength(50)]
        public string Desc_tipo_seccion { get; set; }
        [StringLength(10)]
        public string Codigo_rvc { get; set; }
    }
}
