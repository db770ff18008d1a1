/*
 * Maps a database entity keyed by a short code, holding two nullable date-only columns and a
 * nullable short. It exposes inverse collections of Asientos_cabecera and Previsiones_versiones
 * rows whose foreign keys reference that code.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels
{
    public class Asientos_ejercicio_contable
    {
        /// <summary>
        /// By EF Core convention a short key is generated by the database unless configuration
        /// elsewhere says otherwise.
        /// </summary>
        [Key]
        public short codigo { get; set; }
        [Column(TypeName = "date")]
        public DateTime? fecha_inicio { get; set; }
        [Column(TypeName = "date")]
        public DateTime? fecha_fin { get; set; }
        public short? ultimo_asiento { get; set; }

        [InverseProperty("fk_ejercicio_contableNavigation")]
        public virtual ICollection<Asientos_cabecera> Asientos_cabecera { get; set; } = new List<Asientos_cabecera>();
        [InverseProperty("Fk_ejercicioNavigation")]
        public virtual ICollection<Previsiones_versiones> Previsiones_versiones { get; set; } = new List<Previsiones_versiones>();
    }
}
