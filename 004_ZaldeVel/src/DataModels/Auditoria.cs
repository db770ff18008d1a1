/*
 * Maps one audit record as an Entity Framework Core entity keyed by a long Id. It records when an
 * action happened, who did it, on which object, and which process and action type were involved,
 * plus free text and a JSON copy of the object in ObjetoJson.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels
{
    /// <summary>
    /// Declares a descending index on Fecha_hora named IX_Auditoria_Fecha_hora, which suits queries
    /// that read the newest records first.
    /// </summary>
    [Index(nameof(Fecha_hora), AllDescending = true, Name = "IX_Auditoria_Fecha_hora")]
    public class Auditoria
    {
        [Key]
        public long Id { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_hora { get; set; }
        public byte? Tipo_proceso { get; set; }
        [StringLength(100)]
        public string Tipo_objeto { get; set; }
        public byte? Tipo_accion { get; set; }
        [StringLength(50)]
        public string Usuario { get; set; }
        [StringLength(500)]
        public string Descripcion { get; set; }
        [StringLength(22)]
        public string Articulo { get; set; }
        [StringLength(15)]
        public string Persona { get; set; }
        [StringLength(4)]
        public string SerieTipoDoc { get; set; }
        [StringLength(10)]
        public string Serie { get; set; }
        public long? Numero { get; set; }
        public string Observaciones { get; set; }
        [StringLength(50)]
        public string Programa { get; set; }
        public string ObjetoJson { get; set; }
    }
}
