/*
 * Entity Framework Core entity for a Cargas_descargas record, identified by a Guid and kept unique
 * by its Serie and Numero pair. It stores entry and exit weights and times, vehicle and driver
 * details, and three separate links to Personas. It may also link to a purchase order line or a
 * sales order line. Alb_compra and Alb_venta rows reference it back through
 * Fk_carga_descargaNavigation.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels
{
    /// <summary>
    /// Unique index, so no two rows may share the same Serie and Numero.
    /// </summary>
    [Index("Serie", "Numero", Name = "IX_Cargas_descargas", IsUnique = true)]
    public class Cargas_descargas
    {
        [Key]
		public Guid Id { get; set; }
		[StringLength(4)]
		public string? Serie { get; set; }

		/// <summary>
		/// This is not nullable, so an unassigned number is saved as 0 and counts toward the unique
		/// pair.
		/// </summary>
		public long Numero { get; set; }


		/// <summary>
		/// The weight columns all keep two decimals and up to 14 integer digits. No net weight is
		/// stored, so any such figure has to be derived by the reader.
		/// </summary>
		[Column(TypeName = "decimal(16, 2)")]
		public decimal? Tara { get; set; }
		
		[Column(TypeName = "decimal(16, 2)")]
		public decimal? Peso_bruto_entrada { get; set; }
		
		[Column(TypeName = "datetime")]
		public DateTime? Fecha_entrada { get; set; }

		[Column(TypeName = "datetime")]
		public DateTime? Fecha_salida { get; set; }

		[StringLength(22)]
		public string? Fk_articulo { get; set; }

		[StringLength(10)]
		public string? Fk_maquina { get; set; }

		public byte? Tipo { get; set; }

		[StringLength(15)]
		public string? Fk_persona { get; set; }

		[StringLength(15)]
		public string? Fk_transportista { get; set; }

		[StringLength(50)]
		public string? Precinto { get; set; }

		[Column(TypeName = "decimal(16, 2)")]
		public decimal? Peso_contenedor_entrada { get; set; }

		[StringLength(50)]
		public string? DNI_conductor { get; set; }

		[StringLength(150)]
		public string? Nombre_conductor { get; set; }

		[Column(TypeName = "decimal(16, 2)")]
		public decimal? Peso_bruto_salida { get; set; }
		
		[Column(TypeName = "decimal(16, 2)")]
		public decimal? Peso_contenedor_salida { get; set; }

		[StringLength(50)]
		public string? Matricula_contendor { get; set; }

		[StringLength(50)]
		public string? Matricula { get; set; }

		[StringLength(15)]
		public string? Usuario { get; set; }

		[Column(TypeName = "datetime")]
		public DateTime? Fecha_modificacion { get; set; }

		[StringLength(500)]
		public string? Comentario { get; set; }

		public int? Fk_centro { get; set; }

		[StringLength(500)]
		public string? Comentario_interno { get; set; }

		/// <summary>
		/// This is a nullable bool, so there are three states: null, false and true. Code that
		/// reads it must decide how null counts.
		/// </summary>
		public bool? Cerrada { get; set; }

		[StringLength(15)]
		public string? Fk_consignatario { get; set; }

		[StringLength(100)]
		public string? Nombre_cliente { get; set; }

		[StringLength(100)]
		public string? Nombre_consignatario { get; set; }

		/// <summary>
		/// Both order-line keys are optional and independent. Nothing here stops a row from having
		/// both set or neither.
		/// </summary>
		public Guid? Fk_ped_compra_lineas { get; set; }

		public Guid? Fk_ped_venta_lineas { get; set; }

		[StringLength(1000)]
		public string? Acta_m_observaciones { get; set; }

		[StringLength(200)]
		public string? Acta_m_rep_vendedor { get; set; }

		[StringLength(200)]
		public string? Acta_m_rep_comprador { get; set; }

		[Column(TypeName = "datetime")]
		public DateTime? Acta_m_fecha { get; set; }

		[StringLength(15)]
		public string? Fk_almacen { get; set; }

		[StringLength(15)]
		public string? Usuario_modificacion { get; set; }


        [ForeignKey("Fk_almacen")]
        [InverseProperty("Cargas_descargas")]
        public virtual Almacenes? Fk_almacenNavigation { get; set; }

        [ForeignKey("Fk_articulo")]
        [InverseProperty("Cargas_descargas")]
        public virtual Articulos? Fk_articuloNavigation { get; set; }

        [ForeignKey("Fk_centro")]
        [InverseProperty("Cargas_descargas")]
        public virtual Centros? Fk_centroNavigation { get; set; }

        /// <summary>
        /// Fk_consignatario, Fk_persona and Fk_transportista all point at Personas. Each names its
        /// own collection there through InverseProperty so EF Core can tell the three relationships
        /// apart.
        /// </summary>
        [ForeignKey("Fk_consignatario")]
        [InverseProperty("Cargas_descargasFk_consignatarioNavigation")]
        public virtual Personas? Fk_consignatarioNavigation { get; set; }

        [ForeignKey("Fk_maquina")]
        [InverseProperty("Cargas_descargas")]
        public virtual Maquinas? Fk_maquinaNavigation { get; set; }

        [ForeignKey("Fk_ped_compra_lineas")]
        [InverseProperty("Cargas_descargas")]
        public virtual Ped_compra_lineas? Fk_ped_compra_lineasNavigation { get; set; }

        [ForeignKey("Fk_ped_venta_lineas")]
        [InverseProperty("Cargas_descargas")]
        public virtual Ped_venta_lineas? Fk_ped_venta_lineasNavigation { get; set; }

        [ForeignKey("Fk_persona")]
        [InverseProperty("Cargas_descargasFk_personaNavigation")]
        public virtual Personas? Fk_personaNavigation { get; set; }

        [ForeignKey("Fk_transportista")]
        [InverseProperty("Cargas_descargasFk_transportistaNavigation")]
        public virtual Personas? Fk_transportistaNavigation { get; set; }

        /// <summary>
        /// These start as empty lists, so they are never null on a new instance.
        /// </summary>
        [InverseProperty("Fk_carga_descargaNavigation")]
        public virtual ICollection<Alb_compra> Alb_compra { get; set; } = new List<Alb_compra>();

        [InverseProperty("Fk_carga_descargaNavigation")]
        public virtual ICollection<Alb_venta> Alb_venta { get; set; } = new List<Alb_venta>();
    }

}
