/*
 * Entity Framework Core entity for an Ofertas row linked to Articulos, Personas, Empresas and
 * Series_otros_documentos rows, with validity dates, minimum quantities, an Estado byte and
 * creation and modification stamps. The class-level unique index IX_Ofertas allows each Serie and
 * Numero pair only once, so a new row needs a number not yet used within its series. Nothing here
 * assigns that number.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using static System.Net.Mime.MediaTypeNames;

namespace ZaldeVel.DataModels
{
    [Index("Serie", "Numero", Name = "IX_Ofertas", IsUnique = true)]
    public partial class Ofertas
    {
        [Key]
        public Guid Id { get; set; }
        [StringLength(4)]
        public string Serie { get; set; }
        public long? Numero { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_propuesta { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_inicio_validez { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_fin_validez { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_aprobacion { get; set; }
        [StringLength(22)]
        public string Fk_articulo { get; set; }
        [StringLength(15)]
        public string Fk_cliente { get; set; }
        [Column(TypeName = "decimal(15, 2)")]
        public decimal? Cantidad_por_entrega_minima { get; set; }
        [Column(TypeName = "decimal(15, 2)")]
        public decimal? Cantidad_consumo_anual_minimo { get; set; }
        public byte? Estado { get; set; }
        [StringLength(1000)]
        public string Notas { get; set; }
        /// <summary>
        /// The creation and modification stamps are plain columns with no logic behind their
        /// setters, so whoever saves the row must fill them.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_creacion { get; set; }
        [StringLength(20)]
        public string Usuario_Creacion { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_modificacion { get; set; }
        [StringLength(20)]
        public string Usuario_modificacion { get; set; }
        public int? Fk_empresa { get; set; }
        [Column(TypeName = "decimal(15, 2)")]
        public decimal? Importe_final { get; set; }

        [ForeignKey("Fk_articulo")]
        [InverseProperty("Ofertas")]
        public virtual Articulos Fk_articuloNavigation { get; set; }
        [ForeignKey("Fk_cliente")]
        [InverseProperty("Ofertas")]
        public virtual Personas Fk_clienteNavigation { get; set; }
        [ForeignKey("Fk_empresa")]
        [InverseProperty("Ofertas")]
        public virtual Empresas Fk_empresaNavigation { get; set; }
        /// <summary>
        /// Serie is both half of the unique index and the foreign key to Series_otros_documentos,
        /// so changing it moves the row into another series and another numbering scope.
        /// </summary>
        [ForeignKey("Serie")]
        [InverseProperty("Ofertas")]
        public virtual Series_otros_documentos SerieNavigation { get; set; }
    }
}
