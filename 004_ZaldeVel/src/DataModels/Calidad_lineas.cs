/*
 * Entity Framework Core entity for one detail line of a Calidad header. It is tied by the required
 * Guid Fk_cabecera, which is indexed for loading all lines of one header. The other references to
 * parameter, template, template line, article and warehouse are optional.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels
{
    [Index("Fk_cabecera", Name = "IX_Calidad_lineas_Fk_cabecera")]
    public class Calidad_lineas
    { 
        [Key]
		public Guid Id { get; set; }

		/// <summary>
		/// This is non-nullable, so every line must belong to a header. By EF Core convention a
		/// required relationship cascades deletes unless it is configured otherwise.
		/// </summary>
		public Guid Fk_cabecera { get; set; }

		public int? Fk_parametro { get; set; }

		[StringLength(500)]
		public string? Valor { get; set; }

		public Int16? Orden { get; set; }

		public byte? Tipo_plantilla { get; set; }

		[StringLength(15)]
		public string? Fk_plantilla { get; set; }

		public bool? Obligatorio { get; set; }

		public byte? Tipo_obligatorio { get; set; }

		public Guid? Fk_id_plantilla_calidad_lineas { get; set; }

		[StringLength(22)]
		public string? Fk_articulo { get; set; }

		[StringLength(15)]
		public string? Fk_almacen { get; set; }

		/// <summary>
		/// id_linea_doc and num_linea_doc carry no navigation property, so they are plain values
		/// with no mapped relationship.
		/// </summary>
		public Guid? id_linea_doc { get; set; }

		public Int16? num_linea_doc { get; set; }

		public byte? Conformidad { get; set; }

		[StringLength(500)]
		public string? Observaciones { get; set; }

        [ForeignKey("Fk_almacen")]
        [InverseProperty("Calidad_lineas")]
        public virtual Almacenes? Fk_almacenNavigation { get; set; }

        [ForeignKey("Fk_articulo")]
        [InverseProperty("Calidad_lineas")]
        public virtual Articulos? Fk_articuloNavigation { get; set; }

        /// <summary>
        /// The null! initializer only silences the nullable warning. The property stays null on a
        /// new instance until it is set or EF Core loads it.
        /// </summary>
        [ForeignKey("Fk_cabecera")]
        [InverseProperty("Calidad_lineas")]
        public virtual Calidad Fk_cabeceraNavigation { get; set; } = null!;

        [ForeignKey("Fk_id_plantilla_calidad_lineas")]
        [InverseProperty("Calidad_lineas")]
        public virtual Plantillas_calidad_lineas? Fk_id_plantilla_calidad_lineasNavigation { get; set; }

        [ForeignKey("Fk_parametro")]
        [InverseProperty("Calidad_lineas")]
        public virtual Parametros_analisis? Fk_parametroNavigation { get; set; }

        [ForeignKey("Fk_plantilla")]
        [InverseProperty("Calidad_lineas")]
        public virtual Plantillas_calidad? Fk_plantillaNavigation { get; set; }
    }

}
