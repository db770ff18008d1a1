/*
 * Entity Framework Core entity for a Calidad header row, keyed by a Guid Id and kept unique by its
 * Fk_serie and Numero pair. A second, non-unique index finds rows by the movement reference
 * SerieTipoDoc, SerieTipoMov and NumeroMov. Scalar Fk_ columns pair with navigation properties
 * through [ForeignKey], and the detail rows in Calidad_lineas hang off it through their
 * Fk_cabecera. Several document tables point back here through their own Fk_calidadNavigation.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels
{
    /// <summary>
    /// The three-column index is not unique, so several rows may reference the same movement. The
    /// next attribute rejects a second row with the same Fk_serie and Numero.
    /// </summary>
    [Index("SerieTipoDoc", "SerieTipoMov", "NumeroMov", Name = "IX_Calidad_SerieTipoDoc_SerieTipoMov_NumeroMov")]
    [Index("Fk_serie", "Numero", Name = "IX_Calidad_Serie_Numero", IsUnique = true)]
    public class Calidad
    {
        
		[Key]
		public Guid Id { get; set; }


		/// <summary>
		/// At most 4 characters. It is both the foreign key to Series_calidad and the first half of
		/// the unique series and number pair.
		/// </summary>
		[StringLength(4)]
		public string? Fk_serie { get; set; }

		/// <summary>
		/// This is not nullable, so an unassigned number is stored as 0. Two new rows in one series
		/// that both leave it unset collide on the unique index.
		/// </summary>
		public long Numero { get; set; }

		/// <summary>
		/// The SQL Server datetime type rounds the time to about 3 ms, so a value read back may not
		/// equal the DateTime that was saved.
		/// </summary>
		[Column(TypeName = "datetime")]
		public DateTime? Fecha_hora { get; set; }

		/// <summary>
		/// SerieTipoDoc, SerieTipoMov and NumeroMov form the indexed movement reference. No
		/// navigation property is declared for it, so EF Core does not enforce it as a
		/// relationship.
		/// </summary>
		[StringLength(4)]
		public string? SerieTipoDoc { get; set; }

		[StringLength(5)]
		public string? SerieTipoMov { get; set; }

		public long? NumeroMov { get; set; }

		[StringLength(22)]
		public string? Fk_articulo { get; set; }

		[StringLength(15)]
		public string? Fk_almacen { get; set; }

		[StringLength(15)]
		public string? Fk_persona { get; set; }

		[StringLength(50)]
		public string? Usuario { get; set; }

		[Column(TypeName = "datetime")]
		public DateTime? Fecha_modif { get; set; }

		/// <summary>
		/// Stored with two decimals and up to 18 integer digits. Extra decimals are rounded or cut
		/// by the column.
		/// </summary>
		[Column(TypeName = "decimal(20, 2)")]
		public decimal? Cantidad { get; set; }

		[StringLength(20)]
		public string? Lote { get; set; }

		public int? Fk_seccion { get; set; }

		[StringLength(15)]
		public string? Fk_tercero { get; set; }

		public int? Fk_centro { get; set; }

		[StringLength(400)]
		public string? Observaciones { get; set; }

		/// <summary>
		/// Id_lin_mov and Num_lin_mov have no navigation property here, so no relationship is
		/// mapped for them.
		/// </summary>
		public Guid? Id_lin_mov { get; set; }

		public Int16? Num_lin_mov { get; set; }

		public int? Fk_campaña { get; set; }

		public int? Fk_marca { get; set; }

		[StringLength(50)]
		public string? Id_referencia { get; set; }

		[StringLength(10)]
		public string? Serie_doc_ext { get; set; }

		public long? Numero_doc_ext { get; set; }

		[Column(TypeName = "datetime")]
		public DateTime? Fecha_doc_ext { get; set; }

		[StringLength(10)]
		public string? Codigo_persona_doc_ext { get; set; }

        [ForeignKey("Fk_almacen")]
        [InverseProperty("Calidad")]
        public virtual Almacenes? Fk_almacenNavigation { get; set; }

        [ForeignKey("Fk_articulo")]
        [InverseProperty("Calidad")]
        public virtual Articulos? Fk_articuloNavigation { get; set; }

        [ForeignKey("Fk_campaña")]
        [InverseProperty("Calidad")]
        public virtual Campañas? Fk_campañaNavigation { get; set; }

        [ForeignKey("Fk_centro")]
        [InverseProperty("Calidad")]
        public virtual Centros? Fk_centroNavigation { get; set; }

        [ForeignKey("Fk_marca")]
        [InverseProperty("Calidad")]
        public virtual Marca? Fk_marcaNavigation { get; set; }

        /// <summary>
        /// Both Fk_persona and Fk_tercero point at Personas. Each InverseProperty names a different
        /// collection there so EF Core can pair each key with its own side.
        /// </summary>
        [ForeignKey("Fk_persona")]
        [InverseProperty("CalidadFk_personaNavigation")]
        public virtual Personas? Fk_personaNavigation { get; set; }

        [ForeignKey("Fk_seccion")]
        [InverseProperty("Calidad")]
        public virtual Secciones? Fk_seccionNavigation { get; set; }

        [ForeignKey("Fk_serie")]
        [InverseProperty("Calidad")]
        public virtual Series_calidad? Fk_serieNavigation { get; set; }

        [ForeignKey("Fk_tercero")]
        [InverseProperty("CalidadFk_terceroNavigation")]
        public virtual Personas? Fk_terceroNavigation { get; set; }

        /// <summary>
        /// Each collection starts as an empty list, so it is never null on a new instance. Marking
        /// it virtual allows lazy-loading proxies when they are enabled.
        /// </summary>
        [InverseProperty("Fk_calidadNavigation")]
        public virtual ICollection<Alb_compra> Alb_compra { get; set; } = new List<Alb_compra>();

        [InverseProperty("Fk_calidadNavigation")]
        public virtual ICollection<Alb_venta> Alb_venta { get; set; } = new List<Alb_venta>();

        [InverseProperty("Fk_cabeceraNavigation")]
        public virtual ICollection<Calidad_lineas> Calidad_lineas { get; set; } = new List<Calidad_lineas>();

        [InverseProperty("Fk_calidadNavigation")]
        public virtual ICollection<Contratos_compra> Contratos_compra { get; set; } = new List<Contratos_compra>();

        [InverseProperty("Fk_calidadNavigation")]
        public virtual ICollection<Copages> Copages { get; set; } = new List<Copages>();

        [InverseProperty("Fk_calidadNavigation")]
        public virtual ICollection<Op> Op { get; set; } = new List<Op>();

        [InverseProperty("Fk_calidadNavigation")]
        public virtual ICollection<Ped_compra> Ped_compra { get; set; } = new List<Ped_compra>();

        [InverseProperty("Fk_calidadNavigation")]
        public virtual ICollection<Ped_venta> Ped_venta { get; set; } = new List<Ped_venta>();
    }
}
