/*
 * Keyless EF Core row shape for a read-only source that pairs a numbered entry with a day
 * interval, a last-print timestamp and a description.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels
{
    [Keyless]
    public class V_TipoInformeParametroDescripciones
    {
        public int Codigo { get; set; }
        public short Fk_tipo_informe { get; set; }
        /// <summary>
        /// Byte holds only 0 to 255.
        /// </summary>
        public Byte Cada_x_dias { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_ultima_impresion { get; set; }
        [StringLength(50)]
        public string? Descripcion { get; set; }
    }
}
