/*
 * Holds one temporarily stored object as plain settable properties with no logic: descriptive
 * fields, plus the object itself as bytes and as a JSON string.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace BelteFen
{
    public class Objetos_temporalesDto
    {

        public Guid Id { get; set; }
        public string Descripción { get; set; }
        public string SerieTipoDoc { get; set; }
        /// <summary>
        /// Nullable, so a record may lack a timestamp, like N_lineas, Importe and Terminal.
        /// </summary>
        public DateTime? Fecha_hora { get; set; }
        public string Fk_persona { get; set; }
        public int? N_lineas { get; set; }
        public decimal? Importe { get; set; }
       
        public byte[] Objeto { get; set; }
        public string ObjetoJson { get; set; }
        public int? Terminal { get; set; }
        public string Nombre_pc { get; set; }
    }
}
