/*
 * Represents one read-only stock movement line as Entity Framework Core materializes it. It
 * records when the movement happened, the document series and number behind it, the article,
 * warehouse and lot it touched, and its quantity, prices and costs. Each instance stands alone:
 * the keyless mapping means EF neither tracks nor deduplicates rows, and no member computes
 * anything.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels
{
    [Keyless]
    public class V_Movimientos_estoc
    {
        /// <summary>
        /// Id, No_inventariable and Fk_centro are the only non-nullable value properties, so
        /// reading a row where any of them is NULL fails.
        /// </summary>
        public Guid Id { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime? Fecha_hora { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime? Fecha_hora_real { get; set; }

        [StringLength(4)]
        public string SerieTipoDoc { get; set; }

        [StringLength(6)]
        public string Serie_tipo_mov { get; set; }

        public long? Num_movimiento { get; set; }

        public int? Linea { get; set; }

        [StringLength(22)]
        public string Articulo { get; set; }

        [StringLength(15)]
        public string Almacen { get; set; }

        [StringLength(20)]
        public string Lote { get; set; }

        [StringLength(20)]
        public string Lote_etiqueta { get; set; }

        [StringLength(100)]
        public string Articulo_descripcion { get; set; }

        [Column(TypeName = "decimal(16, 6)")]
        public decimal? Precio_coste_articulo { get; set; }

        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Precio { get; set; }

        [Column(TypeName = "decimal(16, 6)")]
        public decimal? Precio_coste_lote { get; set; }

        [Column(TypeName = "decimal(16, 6)")]
        public decimal? Cantidad { get; set; }

        /// <summary>
        /// decimal(38, 13) keeps thirteen decimal places and leaves 25 digits for the integer part,
        /// more precision than any other amount in this class.
        /// </summary>
        [Column(TypeName = "decimal(38, 13)")]
        public decimal? Importe_base { get; set; }

        public bool No_inventariable { get; set; }

        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Pmp { get; set; }

        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Pmp_lote { get; set; }

        [StringLength(15)]
        public string Codigo_persona { get; set; }

        public int Fk_centro { get; set; }

        [StringLength(90)]
        public string FechaMaxId { get; set; }

        /// <summary>
        /// The date column type carries no time of day, so these two DateTime values come back at
        /// midnight.
        /// </summary>
        [Column(TypeName = "date")]
        public DateTime? Fecha_consolidacion_inventario { get; set; }

        [Column(TypeName = "date")]
        public DateTime? Fecha_cierre_inv { get; set; }

        [StringLength(22)]
        [Unicode(false)]
        public string SerieTipoDocDesc { get; set; }

        /// <summary>
        /// StringLength(1) with Unicode(false) holds at most one non-Unicode character, and the
        /// class does not restrict which character it is.
        /// </summary>
        [StringLength(1)]
        [Unicode(false)]
        public string E_S_N { get; set; }

        /// <summary>
        /// Fecha_modificacion uses datetime rather than date, so unlike the two dates above it
        /// keeps the time of day.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_modificacion { get; set; }
    }
}
