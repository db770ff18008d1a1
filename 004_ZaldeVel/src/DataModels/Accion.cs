/*
 * Entity for an action record, keyed by a long id. It holds descriptive texts, answer labels for
 * yes, no and not-applicable, guidance texts, an optional usual expediente section and three child
 * collections. The constructor starts every collection as an empty list, so children can be added
 * to a new instance without null checks. The InverseProperty attributes pair each navigation with
 * the matching property on the other entity, so EF Core maps each relation unambiguously.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels
{
    public class Accion
    {
        public Accion()
        {
            Accion_opciones = new List<Accion_opciones>();
            Denom_origen_acciones = new List<Denom_origen_acciones>();
            Tipo_expediente_accion = new List<Tipo_expediente_accion>();
        }

        [Key]
        public long Id { get; set; }
        public string Descripcion { get; set; }
        public byte Formato_datos_accion { get; set; }
        [StringLength(50)]
        public string Desc_corta { get; set; }
        public short? Fk_expediente_seccion_habitual { get; set; }
        public int? Orden { get; set; }
        public int? Fk_expediente_tareas_generales { get; set; }
        public string Respuesta_si { get; set; }
        public string Respuesta_no { get; set; }
        public string Respuesta_na { get; set; }
        public string Info_valoracion { get; set; }
        public string Info_tipificacion { get; set; }
        public string Info_accion_correctora { get; set; }
        public string Info_analisis_desviacion { get; set; }

        /// <summary>
        /// Fk_expediente_seccion_habitual is nullable, so an action may have no usual section and
        /// this navigation may then be null.
        /// </summary>
        [ForeignKey("Fk_expediente_seccion_habitual")]
        [InverseProperty("Accion")]
        public virtual Expediente_seccion Fk_expediente_seccion_habitualNavigation { get; set; }
        [InverseProperty("Fk_accionNavigation")]
        public virtual ICollection<Accion_opciones> Accion_opciones { get; set; }
        [InverseProperty("Fk_accionNavigation")]
        public virtual ICollection<Denom_origen_acciones> Denom_origen_acciones { get; set; }
        [InverseProperty("Fk_accionNavigation")]
        public virtual ICollection<Tipo_expediente_accion> Tipo_expediente_accion { get; set; }
    }
}
