/*
 * Maps one contact row for Entity Framework Core. It holds scalar columns with their length and
 * SQL type limits, six optional many-to-one links to other entities and five one-to-many child
 * collections. Each link pairs a nullable Fk_ value with a navigation property through ForeignKey.
 * InverseProperty names the matching property on the other class, so EF Core builds one
 * relationship per pair instead of inferring extra ones. The constructor fills the child
 * collections, so a new contact can take children before it is saved.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

#nullable disable

namespace ZaldeVel.DataModels
{
    /// <summary>
    /// Contactos y prospectos
    /// </summary>
    public class Contacto
    {
        /// <summary>
        /// Starts every child collection empty, so code can call Add on a new Contacto without a
        /// null check. When EF Core loads related rows it adds them to these instances.
        /// </summary>
        public Contacto()
        {
            CRM_Oportunidades = new List<CRM_Oportunidades>();
            Contacto_Intereses = new List<Contacto_Intereses>();
            Contacto_Sectores = new List<Contacto_Sectores>();
            Incidencia = new List<Incidencia>();
            Personas_contactos = new List<Personas_contactos>();
        }

        /// <summary>
        /// Single primary key. Each child row's Fk_contacto points to it through the
        /// InverseProperty links at the end of the class.
        /// </summary>
        [Key]
        public int Codigo { get; set; }
        /// <summary>
        /// Under #nullable disable and without [Required], each string property here maps to an
        /// optional column. StringLength sets the column size, so saving a longer value (over 200
        /// characters here) fails in the database.
        /// </summary>
        [StringLength(200)]
        public string Nombre_apellidos { get; set; }
        [StringLength(250)]
        public string Direccion { get; set; }
        [StringLength(20)]
        public string Telefono_profesional { get; set; }
        [StringLength(20)]
        public string Telefono_movil { get; set; }
        [StringLength(20)]
        public string Telefono_particular { get; set; }
        [StringLength(100)]
        public string Email1 { get; set; }
        [StringLength(100)]
        public string Email2 { get; set; }
        [StringLength(200)]
        public string Url_twitter { get; set; }
        [StringLength(200)]
        public string Url_facebook { get; set; }
        [StringLength(500)]
        public string Notas { get; set; }
        /// <summary>
        /// The datetime column type has a range starting in 1753 and stores time in steps of about
        /// 3 ms. A value of 10:00:00.001 comes back as 10:00:00.000, and an earlier year cannot be
        /// saved.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_modificacion { get; set; }
        [StringLength(50)]
        public string Usuario_modificacion { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_nacimiento { get; set; }
        public byte? Sexo_codigo { get; set; }
        public int? MailJetID { get; set; }
        [StringLength(100)]
        public string Provincia { get; set; }
        /// <summary>
        /// The type of this nullable key has to match the key type of the class reached through
        /// Fk_paisNavigation for the ForeignKey mapping to be valid.
        /// </summary>
        public short? Fk_pais { get; set; }
        public byte? Hora_preferente_visita_comercial_1 { get; set; }
        public byte? Hora_preferente_visita_comercial_2 { get; set; }
        [StringLength(300)]
        public string Ampliacion_horario_visita_comercial { get; set; }
        public byte? Hora_preferente_preventa_telf_1 { get; set; }
        public byte? Hora_preferente_preventa_telf_2 { get; set; }
        [StringLength(300)]
        public string Ampliacion_horario_preventa_telf { get; set; }
        [StringLength(20)]
        public string Num_carnet_aplicador { get; set; }
        [StringLength(20)]
        public string Codigo_ropo { get; set; }
        [StringLength(20)]
        public string Dni_propietario_carnet_aplicador { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_caducidad_carnet_aplicador { get; set; }
        [StringLength(200)]
        public string Ropo_propietario_razon_fiscal { get; set; }
        [StringLength(100)]
        public string Ropo_propietario_direccion { get; set; }
        [StringLength(100)]
        public string Ropo_propietario_email { get; set; }
        [StringLength(30)]
        public string Ropo_propietario_telefono { get; set; }
        [StringLength(10)]
        public string Ropo_propietario_codigo_postal { get; set; }
        [StringLength(100)]
        public string Ropo_propietario_municipio { get; set; }
        [StringLength(100)]
        public string Ropo_propietario_pais { get; set; }
        /// <summary>
        /// Unicode(false) makes this a non-Unicode (varchar) column, so characters outside the
        /// column's code page are not kept as entered. The same applies to Status_lead.
        /// </summary>
        [StringLength(20)]
        [Unicode(false)]
        public string Tipo_contacto { get; set; }
        [StringLength(20)]
        [Unicode(false)]
        public string Status_lead { get; set; }
        /// <summary>
        /// Each of these nullable keys makes its relationship optional. A null value means no
        /// linked row, and the matching Navigation property stays null.
        /// </summary>
        public int? Fk_origen { get; set; }
        public int? Fk_cualificacion { get; set; }
        public int? Fk_motivo_descarte { get; set; }
        [StringLength(500)]
        public string Observaciones_descarte { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_lead { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_calificacion { get; set; }
        [StringLength(200)]
        public string Empresa_lead { get; set; }
        [StringLength(100)]
        public string Cargo_lead { get; set; }
        /// <summary>
        /// Unlike the other Fk_ fields, this key is a string of up to 15 characters. It pairs with
        /// Fk_representanteNavigation below.
        /// </summary>
        [StringLength(15)]
        public string Fk_representante { get; set; }
        public int? Fk_detalle_origen { get; set; }
        [StringLength(200)]
        public string Url_linkedin { get; set; }
        [StringLength(200)]
        public string Url_web { get; set; }

        /// <summary>
        /// ForeignKey ties each navigation to the scalar key above it. InverseProperty names the
        /// Contacto collection on the other class, so both ends describe a single relationship.
        /// </summary>
        [ForeignKey("Fk_cualificacion")]
        [InverseProperty("Contacto")]
        public virtual CRM_Cualificaciones Fk_cualificacionNavigation { get; set; }
        [ForeignKey("Fk_detalle_origen")]
        [InverseProperty("Contacto")]
        public virtual CRM_Origenes_Detalle Fk_detalle_origenNavigation { get; set; }
        [ForeignKey("Fk_motivo_descarte")]
        [InverseProperty("Contacto")]
        public virtual CRM_Motivos_Descarte Fk_motivo_descarteNavigation { get; set; }
        [ForeignKey("Fk_origen")]
        [InverseProperty("Contacto")]
        public virtual CRM_Origenes Fk_origenNavigation { get; set; }
        [ForeignKey("Fk_pais")]
        [InverseProperty("Contacto")]
        public virtual Paises Fk_paisNavigation { get; set; }
        [ForeignKey("Fk_representante")]
        [InverseProperty("Contacto")]
        public virtual Personas Fk_representanteNavigation { get; set; }
        /// <summary>
        /// These are the collection side of one-to-many links. InverseProperty points to each
        /// child's Fk_contactoNavigation, whose ForeignKey holds the Fk_contacto value, as in
        /// Contacto_Intereses and Contacto_Sectores.
        /// </summary>
        [InverseProperty("Fk_contactoNavigation")]
        public virtual ICollection<CRM_Oportunidades> CRM_Oportunidades { get; set; }
        [InverseProperty("Fk_contactoNavigation")]
        public virtual ICollection<Contacto_Intereses> Contacto_Intereses { get; set; }
        [InverseProperty("Fk_contactoNavigation")]
        public virtual ICollection<Contacto_Sectores> Contacto_Sectores { get; set; }
        [InverseProperty("Fk_contactoNavigation")]
        public virtual ICollection<Incidencia> Incidencia { get; set; }
        [InverseProperty("Fk_contactoNavigation")]
        public virtual ICollection<Personas_contactos> Personas_contactos { get; set; }
    }
}
