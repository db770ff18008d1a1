/*
 * Maps a yearly work calendar header for one operator (Fk_operario and Anyo), with theoretical
 * working and holiday hours, notes and audit fields. Its Calendarios_operarios_lineas rows hold
 * the individual dates, and each one links back through Fk_cabecera.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels
{
    public class Calendarios_operarios
    {
        /// <summary>
        /// Starts the line collection empty, so days can be added to a new calendar without a null
        /// check.
        /// </summary>
        public Calendarios_operarios()
        {
            Calendarios_operarios_lineas = new List<Calendarios_operarios_lineas>();
        }

        [Key]
        public Guid Id { get; set; }
        [StringLength(10)]
        public string Fk_operario { get; set; }
        public int? Anyo { get; set; }
        [StringLength(20)]
        public string Usuario_creacion { get; set; }
        [StringLength(20)]
        public string Usuario_modificacion { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_creacion { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_modificacion { get; set; }
        public int? Horas_laborables_teoricas { get; set; }
        public int? Horas_vacaciones_teoricas { get; set; }
        [StringLength(1000)]
        public string Notas { get; set; }

        [InverseProperty("Fk_cabeceraNavigation")]
        public virtual ICollection<Calendarios_operarios_lineas> Calendarios_operarios_lineas { get; set; }
    }
}
