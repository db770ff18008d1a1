/*
 * Entity for one option of an action. It has a description of up to 100 characters and nullable
 * links to its parent Accion and to a Motivos_devolucion, so either link may be absent.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels
{
    public class Accion_opciones
    {
        [Key]
        public long Id { get; set; }
        public long? Fk_accion { get; set; }
        [StringLength(100)]
        public string Descripcion { get; set; }
        public bool? Genera_nc { get; set; }
        public short? Fk_mot_devolucion { get; set; }

        [ForeignKey("Fk_accion")]
        [InverseProperty("Accion_opciones")]
        public virtual Accion Fk_accionNavigation { get; set; }
        [ForeignKey("Fk_mot_devolucion")]
        [InverseProperty("Accion_opciones")]
        public virtual Motivos_devolucion Fk_mot_devolucionNavigation { get; set; }
    }
}
