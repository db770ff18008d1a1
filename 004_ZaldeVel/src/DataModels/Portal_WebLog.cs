/*
 * Maps one log row with a user, nullable start and end datetimes, an IP string and a nullable byte
 * Origen.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels
{
    public class Portal_WebLog
    {
        [Key]
        public long Id { get; set; }
        [StringLength(20)]
        public string Usuario { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_inicio { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_fin { get; set; }
        /// <summary>
        /// Fifteen non-Unicode characters fit the longest dotted IPv4 text, such as
        /// 255.255.255.255.
        /// </summary>
        [StringLength(15)]
        [Unicode(false)]
        public string IP { get; set; }
        public byte? Origen { get; set; }
    }
}
