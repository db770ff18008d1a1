/*
 * Carries one document line per row, identified by Serie, Numero and Linea alongside a Guid Id,
 * with Cantidad, the Cantidad_* amounts and six integer state columns. Because it is [Keyless], EF
 * Core only materializes it from queries and never tracks or saves it.
 */
using System;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels
{
    [Keyless]
    public partial class V_DocLinEstadosPedCompra
    {
        public int Fk_centro { get; set; }
        [StringLength(2)]
        [Unicode(false)]
        public string Tipo_doc { get; set; }
        public Guid Id { get; set; }
        [StringLength(6)]
        public string Serie { get; set; }
        public long Numero { get; set; }
        public short Linea { get; set; }
        [StringLength(22)]
        public string Fk_articulo { get; set; }
        [StringLength(200)]
        public string Articulo_descripcion { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal Cantidad { get; set; }
        /// <summary>
        /// Nullable with 38 digits of precision, six of them decimals, so a NULL arrives as null
        /// rather than 0. The non-nullable Cantidad and Cantidad_anulada fail to load if the source
        /// returns NULL.
        /// </summary>
        [Column(TypeName = "decimal(38, 6)")]
        public decimal? Cantidad_asociada { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal Cantidad_anulada { get; set; }
        [Column(TypeName = "decimal(38, 6)")]
        public decimal? Cantidad_pendiente { get; set; }
        public int Pendiente { get; set; }
        public int AsociadoTotal { get; set; }
        public int AsociadoParcial { get; set; }
        public int AnuladoTotal { get; set; }
        public int AsociadoAnuladoTotal { get; set; }
        public int PendienteAnuladoParte { get; set; }
    }
}
