/*
 * Maps a keyless row to EF Core for one document line: its document keys, article, quantities,
 * line amount and six int columns. Instances are never tracked, so they are used for reading only.
 * The quantity columns mix nullable and non-nullable types, and any arithmetic over them has to
 * respect that.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;


namespace ZaldeVel.DataModels
{
    [Keyless]
    public partial class V_DocLinEstados
    {
        [StringLength(30)]
        public string Fk_persona { get; set; }
        public int Fk_centro { get; set; }
        [StringLength(2)]
        [Unicode(false)]
        public string Tipo_doc { get; set; }
        /// <summary>
        /// Id is not a key here. Rows that share an Id are not merged into one object.
        /// </summary>
        public Guid Id { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_hora { get; set; }
        [StringLength(6)]
        public string Serie { get; set; }
        public long Numero { get; set; }
        /// <summary>
        /// Linea is a non-nullable short, limited to 32767.
        /// </summary>
        public short Linea { get; set; }
        [StringLength(22)]
        public string Fk_articulo { get; set; }
        [StringLength(200)]
        public string Articulo_descripcion { get; set; }
        [Column(TypeName = "decimal(15, 2)")]
        public decimal? Bultos { get; set; }
        /// <summary>
        /// Cantidad and Cantidad_anulada are non-nullable decimal(15, 6), while Cantidad_asociada
        /// and Cantidad_pendiente are nullable decimal(38, 6). Arithmetic that mixes them lifts to
        /// decimal?, so 10m - (decimal?)null gives null, not 10.
        /// </summary>
        [Column(TypeName = "decimal(15, 6)")]
        public decimal Cantidad { get; set; }
        [Column(TypeName = "decimal(38, 6)")]
        public decimal? Cantidad_asociada { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal Cantidad_anulada { get; set; }
        [Column(TypeName = "decimal(38, 6)")]
        public decimal? Cantidad_pendiente { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_total_linea { get; set; }
        /// <summary>
        /// All six int columns are non-nullable, so every row has a value in each of them.
        /// </summary>
        public int Pendiente { get; set; }
        public int PendienteAnuladoParte { get; set; }
        public int AsociadoTotal { get; set; }
        public int AsociadoParcial { get; set; }
        public int AnuladoTotal { get; set; }
        public int AsociadoAnuladoTotal { get; set; }
    }
}
