/*
 * Maps one date of an operator calendar: Fk_cabecera ties it to its Calendarios_operarios header,
 * and Fk_perfil_jornada ties it to the Perfiles_jornadas row for that day.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels
{
    public class Calendarios_operarios_lineas
    {
        [Key]
        public Guid Id { get; set; }
        /// <summary>
        /// Fk_cabecera is a non-nullable Guid, so every line must belong to a header.
        /// </summary>
        public Guid Fk_cabecera { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha { get; set; }
        [StringLength(10)]
        public string Fk_perfil_jornada { get; set; }

        [ForeignKey(nameof(Fk_cabecera))]
        [InverseProperty(nameof(Calendarios_operarios.Calendarios_operarios_lineas))]
        public virtual Calendarios_operarios Fk_cabeceraNavigation { get; set; }
        [ForeignKey(nameof(Fk_perfil_jornada))]
        [InverseProperty("Calendarios_operarios_lineas")]
        public virtual Perfiles_jornadas Fk_perfil_jornadaNavigation { get; set; }
    }
}
