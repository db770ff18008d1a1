/*
 * Describes one read-only row that pairs a lot with a Centro and Almacen, carrying its stock
 * quantity, average costs, weights, volume and storage-format data for Entity Framework Core to
 * materialize from query results. The class computes nothing: each property is filled from the
 * column of the same name. The attributes only shape column types, lengths and encoding in the EF
 * model.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels
{
    /// <summary>
    /// Because the type is keyless, EF Core does not track its instances. Changes made to them are
    /// not written back by SaveChanges, and identical rows come back as separate objects.
    /// </summary>
    [Keyless]
    public class V_LotesCentroAlmacen
    {
        /// <summary>
        /// IdLoteCentroAlmacen is nullable, so a row without it still loads, whereas the
        /// non-nullable Id further down must be present in every row.
        /// </summary>
        public Guid? IdLoteCentroAlmacen { get; set; }

        public int? Centro { get; set; }

        [StringLength(15)]
        public string Almacen { get; set; }

        [StringLength(22)]
        public string Fk_articulo { get; set; }

        /// <summary>
        /// The datetime column type covers years from 1753 onward with roughly 3 ms precision, so
        /// values read here never carry finer ticks than that.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_lote { get; set; }

        [StringLength(20)]
        public string Lote_etiqueta { get; set; }

        public int? Anada { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime? Fecha_caducidad { get; set; }

        /// <summary>
        /// decimal(5, 2) bounds Grado and Grado_oficial to the range -999.99 to 999.99, with two
        /// decimal places.
        /// </summary>
        [Column(TypeName = "decimal(5, 2)")]
        public decimal? Grado { get; set; }

        [Column(TypeName = "decimal(5, 2)")]
        public decimal? Grado_oficial { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime? Fecha_consumo_preferente { get; set; }

        /// <summary>
        /// decimal(38, 6) keeps six decimal places and leaves up to 32 digits for the integer part
        /// of the stock figure.
        /// </summary>
        [Column(TypeName = "decimal(38, 6)")]
        public decimal? Estoc { get; set; }

        [StringLength(20)]
        public string Lote { get; set; }

        /// <summary>
        /// Despite its name, Id is not a key under the keyless mapping, and as a non-nullable Guid
        /// a NULL in this column makes the row fail to materialize.
        /// </summary>
        public Guid Id { get; set; }

        [StringLength(100)]
        public string Desc_articulo { get; set; }

        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Pmp { get; set; }

        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Pmp_lote { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime? Fecha_ultimo_mov { get; set; }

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

        [Column(TypeName = "decimal(38, 6)")]
        public decimal? KgBruto { get; set; }

        [Column(TypeName = "decimal(38, 6)")]
        public decimal? KgNeto { get; set; }

        [Column(TypeName = "decimal(38, 6)")]
        public decimal? Litros { get; set; }

        public byte? formato_almacen { get; set; }

        /// <summary>
        /// Unicode(false) maps this column to non-Unicode text, unlike the other string properties,
        /// which keep the Unicode default.
        /// </summary>
        [StringLength(15)]
        [Unicode(false)]
        public string DescFormatoAlmacen { get; set; }

        [Column(TypeName = "decimal(15, 3)")]
        public decimal? Capacidad { get; set; }

        [Column(TypeName = "decimal(38, 6)")]
        public decimal? Porcentaje { get; set; }

        [StringLength(22)]
        public string Fk_articulo_agrupacion { get; set; }

        [StringLength(100)]
        public string Desc_articulo_agrupacion { get; set; }

        [StringLength(15)]
        public string Fk_almacen_habitual { get; set; }

        public string Observaciones_mov { get; set; }
    }
}
