/*
 * Maps a template row for bulletin values, keyed by a Guid. It can be tied to a person, an
 * article, an analysis parameter, a parameter type and a parameter group, each through its own
 * foreign key and navigation. It supplies a default value, a range, a specification and a display
 * setting.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels
{
    public class Boletines_plantillas
    {
        [Key]
        public Guid Id { get; set; }
        [StringLength(15)]
        public string Fk_persona { get; set; }
        [StringLength(22)]
        public string Fk_articulo { get; set; }
        /// <summary>
        /// Fk_parametro and Tipo_parametro are nullable, so a template row does not have to name a
        /// parameter or a parameter type.
        /// </summary>
        public int? Fk_parametro { get; set; }
        public byte? Tipo_parametro { get; set; }
        [StringLength(10)]
        public string Fk_grupo { get; set; }
        /// <summary>
        /// These values are double, while Boletines_lin keeps its values as decimal(15, 6). Copying
        /// between the two therefore needs an explicit conversion.
        /// </summary>
        public double? Valor { get; set; }
        public double? Valor_min { get; set; }
        public double? Valor_max { get; set; }
        [StringLength(250)]
        public string Especificacion { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_modificacion { get; set; }
        public int? Visualizacion { get; set; }

        [ForeignKey(nameof(Fk_articulo))]
        [InverseProperty("Boletines_plantillas")]
        public virtual Articulos Fk_articuloNavigation { get; set; }
        [ForeignKey(nameof(Fk_grupo))]
        [InverseProperty("Boletines_plantillas")]
        public virtual Param_analisis_grupos Fk_grupoNavigation { get; set; }
        [ForeignKey(nameof(Fk_parametro))]
        [InverseProperty("Boletines_plantillas")]
        public virtual Parametros_analisis Fk_parametroNavigation { get; set; }
        [ForeignKey(nameof(Fk_persona))]
        [InverseProperty("Boletines_plantillas")]
        public virtual Personas Fk_personaNavigation { get; set; }
        [ForeignKey(nameof(Tipo_parametro))]
        [InverseProperty(nameof(Param_analisis_tipos.Boletines_plantillas))]
        public virtual Param_analisis_tipos Tipo_parametroNavigation { get; set; }
    }
}
