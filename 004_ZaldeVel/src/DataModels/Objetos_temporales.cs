/*
 * Entity Framework Core entity for a standalone row with no relationships, keyed by a Guid. It
 * carries a payload as bytes in Objeto or as text in ObjetoJson, next to descriptive and count
 * fields.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using static System.Net.Mime.MediaTypeNames;
using System.Text.Json.Serialization;
using System.Text.Json;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.Data.SqlClient;
using AutoMapper.Execution;

namespace ZaldeVel.DataModels
{
    public partial class Objetos_temporales
    {
        [Key]
        public Guid Id { get; set; }
        [StringLength(200)]
        public string Descripción { get; set; }
        [StringLength(4)]
        public string SerieTipoDoc { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_hora { get; set; }
        [StringLength(15)]
        public string Fk_persona { get; set; }
        public int? N_lineas { get; set; }
        [Column(TypeName = "decimal(15, 2)")]
        public decimal? Importe { get; set; }
        /// <summary>
        /// Objeto and ObjetoJson have no length limit, so SQL Server maps them to varbinary(max)
        /// and nvarchar(max).
        /// </summary>
        public Byte[]? Objeto { get; set; }
        public string ObjetoJson { get; set; }
        public int? Terminal { get; set; }
        [StringLength(100)]
        public string Nombre_pc { get; set; }
    }

}
