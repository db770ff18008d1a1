/*
 * Holds one read-only row that links an Id_lotes value to one variety, with the variety's
 * proportion and quantity alongside the lot's dates, grades, owner and technical-sheet data, as
 * materialized by Entity Framework Core. The type has no behaviour. Values arrive column by column
 * and, being keyless, are neither tracked nor saved back.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels
{
    [Keyless]
    public class V_LotesVariedades
    {
        /// <summary>
        /// Id and Id_lotes_variedades are nullable, so rows lacking them still load. Id_lotes is a
        /// non-nullable Guid and must be present for the row to materialize.
        /// </summary>
        public Guid? Id { get; set; }

        public Guid? Id_lotes_variedades { get; set; }

        public Guid Id_lotes { get; set; }

        [StringLength(22)]
        public string Art_variedad { get; set; }

        [StringLength(100)]
        public string Desc_variedad { get; set; }

        /// <summary>
        /// decimal(5, 2) caps Proporcion at 999.99 with two decimals, and nothing here checks that
        /// the proportions for one Id_lotes add up to any total.
        /// </summary>
        [Column(TypeName = "decimal(5, 2)")]
        public decimal? Proporcion { get; set; }

        /// <summary>
        /// Cantidad keeps six decimal places, four more than Proporcion.
        /// </summary>
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Cantidad { get; set; }

        [StringLength(22)]
        public string Articulo_lote { get; set; }

        [StringLength(100)]
        public string Desc_articulo_lote { get; set; }

        [StringLength(20)]
        public string Lote { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime? Fecha_lote { get; set; }

        [StringLength(20)]
        public string Lote_etiqueta { get; set; }

        public int? Anada { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime? Fecha_caducidad { get; set; }

        [Column(TypeName = "decimal(5, 2)")]
        public decimal? Grado { get; set; }

        [Column(TypeName = "decimal(5, 2)")]
        public decimal? Grado_oficial { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime? Fecha_consumo_preferente { get; set; }

        [StringLength(50)]
        public string Lote_granel { get; set; }

        public byte? Tipo_lote { get; set; }

        [StringLength(15)]
        public string Fk_persona { get; set; }

        [StringLength(403)]
        public string NombreCompleto { get; set; }

        [StringLength(20)]
        public string Fk_ficha_tecnica { get; set; }

        [StringLength(150)]
        public string Desc_ficha_tecnica { get; set; }

        [StringLength(1000)]
        public string Observaciones { get; set; }

        /// <summary>
        /// As a nullable bool, this flag has three states: true, false, or unset when the column is
        /// NULL.
        /// </summary>
        public bool? Desglose_salida_copage_con_entrada { get; set; }

        /// <summary>
        /// The label range is a pair of nullable 64-bit values, and the class does not require
        /// Num_eti_desde to be at most Num_eti_hasta.
        /// </summary>
        public long? Num_eti_desde { get; set; }

        public long? Num_eti_hasta { get; set; }
    }
}
