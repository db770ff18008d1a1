/*
 * Keyless EF Core row shape for read-only entry records. Each row has an id, an optional
 * Fk_visitante, entry and exit timestamps, contact, reason, centre, observations, incident flags
 * and concept. It also carries the Nombre, Empresa, Identificacion and Telefono columns.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels
{
    [Keyless]
    public class V_Visitas
    {
        public Guid id { get; set; }
        public Guid? Fk_visitante { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_entrada { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_salida { get; set; }
        /// <summary>
        /// Salida_obligada and Origen_huella are bool?, so they carry a null state besides true and
        /// false.
        /// </summary>
        public bool? Salida_obligada { get; set; }
        [StringLength(200)]
        public string? Contacto { get; set; }
        [StringLength(300)]
        public string? Motivo { get; set; }
        public int? Fk_centro { get; set; }
        [StringLength(500)]
        public string? Observaciones { get; set; }
        public bool Incidencia { get; set; }
        /// <summary>
        /// Tipo_incidencia is byte?, holding 0 to 255 or null, next to the always-set Incidencia
        /// flag.
        /// </summary>
        public byte? Tipo_incidencia { get; set; }
        public bool Es_visita { get; set; }
        public bool? Origen_huella { get; set; }
        [StringLength(5)]
        public string? Fk_concepto { get; set; }
        [StringLength(200)]
        public string? Nombre { get; set; }
        /// <summary>
        /// Empresa is declared without ?, unlike Nombre, so it is modelled as required.
        /// </summary>
        [StringLength(200)]
        public string Empresa { get; set; }
        [StringLength(20)]
        public string? Identificacion { get; set; }
        [StringLength(20)]
        public string? Telefono { get; set; }
    }
}
