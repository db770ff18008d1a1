/*
 * Declares a keyless EF Core entity whose rows combine project columns with a linked person
 * (Fk_persona, NombreCompleto, emails, phones) and a contact (Fk_contacto with Contacto* fields).
 * Each row also carries a cargo for the contact and an assigned percentage and amount. EF Core
 * reads these objects without tracking, so they serve only as query results.
 */
using System;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels
{
    [Keyless]
    public class V_ProyectosPersonasContactos
    {
        /// <summary>
        /// Id is a nullable Guid and the class is keyless, so no property identifies a row, and
        /// duplicate rows stay separate objects.
        /// </summary>
        public Guid? Id { get; set; }
        [StringLength(20)]
        public string Codigo { get; set; }
        [StringLength(200)]
        public string Descripcion { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_inicio { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_fin { get; set; }
        public bool? Cerrado { get; set; }
        [StringLength(10)]
        public string Fk_estado { get; set; }
        [StringLength(100)]
        public string Desc_estado { get; set; }
        /// <summary>
        /// By name, Fk_cargo_habitual pairs with Desc_cargo_proyecto, while Fk_cargo below pairs
        /// with Desc_cargo_contacto.
        /// </summary>
        public short? Fk_cargo_habitual { get; set; }
        [StringLength(100)]
        public string Desc_cargo_proyecto { get; set; }
        [StringLength(1000)]
        public string Notas { get; set; }
        [Column(TypeName = "decimal(38, 8)")]
        public decimal? Importe { get; set; }
        [StringLength(15)]
        public string Fk_persona { get; set; }
        [StringLength(1000)]
        public string Notas_persona_proyecto { get; set; }
        [StringLength(403)]
        public string NombreCompleto { get; set; }
        public int? Fk_cargo { get; set; }
        [StringLength(100)]
        public string Desc_cargo_contacto { get; set; }
        /// <summary>
        /// The person's email columns hold at most 100 characters and the phone columns at most 20.
        /// The Contacto* columns repeat the same limits for the contact.
        /// </summary>
        [StringLength(100)]
        public string Email1 { get; set; }
        [StringLength(100)]
        public string Email2 { get; set; }
        [StringLength(20)]
        public string Telefono_particular { get; set; }
        [StringLength(20)]
        public string Telefono_trabajo { get; set; }
        [StringLength(200)]
        public string ContactoNombreCompleto { get; set; }
        [StringLength(100)]
        public string ContactoEmail1 { get; set; }
        [StringLength(100)]
        public string ContactoEmail2 { get; set; }
        [StringLength(20)]
        public string ContactoTelefono_movil { get; set; }
        [StringLength(20)]
        public string ContactoTelefono_particular { get; set; }
        [StringLength(20)]
        public string ContactoTelefono_profesional { get; set; }
        /// <summary>
        /// ContactoDireccion allows 250 characters and ContactoNotas 500, both shorter than the
        /// 1000 allowed for Notas.
        /// </summary>
        [StringLength(250)]
        public string ContactoDireccion { get; set; }
        [StringLength(500)]
        public string ContactoNotas { get; set; }
        [StringLength(20)]
        public string Desc_corta { get; set; }
        public int? Fk_contacto { get; set; }
        /// <summary>
        /// Pc_asignado is decimal(5, 2), so 999.99 is the largest value it can hold.
        /// </summary>
        [Column(TypeName = "decimal(5, 2)")]
        public decimal? Pc_asignado { get; set; }
        [Column(TypeName = "decimal(15, 2)")]
        public decimal? Importe_asignado { get; set; }
        [Column(TypeName = "decimal(15, 2)")]
        public decimal? Valoracion_total { get; set; }
        /// <summary>
        /// Clase_proyecto is the only non-nullable value-type column, so a NULL in it throws when
        /// read.
        /// </summary>
        public byte Clase_proyecto { get; set; }
        [StringLength(17)]
        [Unicode(false)]
        public string Desc_clase_proyecto { get; set; }
    }
}
