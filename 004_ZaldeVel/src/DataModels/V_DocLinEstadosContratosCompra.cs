/*
 * Maps a keyless row to EF Core for one document line: its keys, article, four quantities and five
 * int columns. Rows are never tracked, so they are used for reading only. This is the same shape
 * as V_DocLinEstadosContratosVenta without PendienteAnuladoParte.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;


namespace ZaldeVel.DataModels
{
    [Keyless]
    public partial class V_DocLinEstadosContratosCompra
    {
        public int Fk_centro { get; set; }
        [StringLength(2)]
        [Unicode(false)]
        public string Tipo_doc { get; set; }
        /// <summary>
        /// Id is an ordinary column. Rows that share it stay separate objects.
        /// </summary>
        public Guid Id { get; set; }
        [StringLength(6)]
        public string Serie { get; set; }
        public long Numero { get; set; }
        public short Linea { get; set; }
        [StringLength(22)]
        public string Fk_articulo { get; set; }
        [StringLength(200)]
        public string Articulo_descripcion { get; set; }
        /// <summary>
        /// Cantidad and Cantidad_anulada are non-nullable decimal(15, 6), while Cantidad_asociada
        /// and Cantidad_pendiente are nullable decimal(38, 6). Sums such as Cantidad_anulada +
        /// Cantidad_asociada become null when the second term is null.
        /// </summary>
        [Column(TypeName = "decimal(15, 6)")]
        public decimal Cantidad { get; set; }
        [Column(TypeName = "decimal(38, 6)")]
        public decimal? Cantidad_asociada { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal Cantidad_anulada { get; set; }
        [Column(TypeName = "decimal(38, 6)")]
        public decimal? Cantidad_pendiente { get; set; }
        /// <summary>
        /// These five non-nullable int columns are one fewer than in the other line models, because
        /// PendienteAnuladoParte is absent.
        /// </summary>
        public int Pendiente { get; set; }
        public int AsociadoTotal { get; set; }
        public int AsociadoParcial { get; set; }
        public int AnuladoTotal { get; set; }
        public int AsociadoAnuladoTotal { get; set; }
    }
}
