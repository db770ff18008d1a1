/*
 * Keyless EF Core row shape for a read-only listing. Each row joins a series and number with
 * origin and destination codes and their descriptions. It also carries the send, arrival and
 * internal dates, state, weights, the users and times for creation, sending and receiving, and
 * transport data. Because no key is defined, EF Core returns these rows untracked and cannot save
 * them back through this type.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels
{
    [Keyless]
    public class V_Traspasos
    {
        public Guid Id { get; set; }
        /// <summary>
        /// Declared without ?, unlike most text members here, so with nullable reference types on,
        /// EF Core models Fk_serie as a required 4-character column.
        /// </summary>
        [StringLength(4)]
        public string Fk_serie { get; set; }
        [StringLength(100)]
        public string? Desc_serie { get; set; }
        /// <summary>
        /// Numero is a long, which maps to a bigint column.
        /// </summary>
        public long Numero { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_salida { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_llegada { get; set; }
        [StringLength(1000)]
        public string? Observaciones { get; set; }
        public int Fk_centro_origen { get; set; }
        [StringLength(100)]
        public string? Desc_centro_origen { get; set; }
        public int Fk_centro_destino { get; set; }
        [StringLength(100)]
        public string? Desc_centro_destino { get; set; }
        /// <summary>
        /// A single byte, so Estado can hold values 0 to 255.
        /// </summary>
        public Byte Estado { get; set; }
        /// <summary>
        /// decimal(15, 3) keeps three decimals and twelve integer digits, so the largest weight
        /// that fits is 999999999999.999.
        /// </summary>
        [Column(TypeName = "decimal(15, 3)")]
        public decimal? Peso_bruto { get; set; }
        [Column(TypeName = "decimal(15, 3)")]
        public decimal? Peso_neto { get; set; }
        [StringLength(30)]
        public string? Usuario_creacion { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_creacion { get; set; }
        [StringLength(30)]
        public string? Usuario_envio { get; set; }
        /// <summary>
        /// Unicode(false) stores Hora_envio as varchar text of up to 30 characters rather than as a
        /// time type; Hora_recepcion below is stored the same way.
        /// </summary>
        [StringLength(30)]
        [Unicode(false)]
        public string? Hora_envio { get; set; }
        [StringLength(30)]
        public string? Usuario_recepcion { get; set; }
        [StringLength(30)]
        [Unicode(false)]
        public string? Hora_recepcion { get; set; }
        [StringLength(30)]
        public string? Numero_EMCS { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_presentacion_EMCS { get; set; }
        [StringLength(15)]
        public string Fk_transportista { get; set; }
        [StringLength(40)]
        public string? Matricula1 { get; set; }
        [StringLength(40)]
        public string? Matricula2 { get; set; }
        [StringLength(403)]
        public string? Nombre_transportista { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_interna_envio { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_interna_recepcion { get; set; }
    }
}
