/*
 * Holds one Contacto row as settable properties with no behaviour, so any checking of the phone,
 * email and date values happens wherever the object is filled or read. Codigo is the only
 * non-nullable column; every other value type is nullable and every string starts as null.
 */
using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Contacto entity: its scalar columns, same names and types.</summary>
    public partial class ContactoDto
    {
        /// <summary>
        /// Being a plain int, Codigo reads 0 on a freshly created object until it is set, so 0
        /// cannot be told apart from an unassigned key.
        /// </summary>
        public int Codigo { get; set; }
        public string Nombre_apellidos { get; set; }
        public string Direccion { get; set; }
        public string Telefono_profesional { get; set; }
        public string Telefono_movil { get; set; }
        public string Telefono_particular { get; set; }
        public string Email1 { get; set; }
        public string Email2 { get; set; }
        public string Url_twitter { get; set; }
        public string Url_facebook { get; set; }
        public string Notas { get; set; }
        public DateTime? Fecha_modificacion { get; set; }
        public string Usuario_modificacion { get; set; }
        public DateTime? Fecha_nacimiento { get; set; }
        /// <summary>
        /// Sexo_codigo is a nullable byte: any value from 0 to 255 fits, and no set of allowed
        /// codes is enforced at this level.
        /// </summary>
        public byte? Sexo_codigo { get; set; }
        public int? MailJetID { get; set; }
        public string Provincia { get; set; }
        public short? Fk_pais { get; set; }
        /// <summary>
        /// These two slots, like the Hora_preferente_preventa_telf pair, are independent nullable
        /// bytes; nothing here limits their range or ties one to the other.
        /// </summary>
        public byte? Hora_preferente_visita_comercial_1 { get; set; }
        public byte? Hora_preferente_visita_comercial_2 { get; set; }
        public string Ampliacion_horario_visita_comercial { get; set; }
        public byte? Hora_preferente_preventa_telf_1 { get; set; }
        public byte? Hora_preferente_preventa_telf_2 { get; set; }
        public string Ampliacion_horario_preventa_telf { get; set; }
        public string Num_carnet_aplicador { get; set; }
        public string Codigo_ropo { get; set; }
        public string Dni_propietario_carnet_aplicador { get; set; }
        public DateTime? Fecha_caducidad_carnet_aplicador { get; set; }
        public string Ropo_propietario_razon_fiscal { get; set; }
        public string Ropo_propietario_direccion { get; set; }
        public string Ropo_propietario_email { get; set; }
        public string Ropo_propietario_telefono { get; set; }
        public string Ropo_propietario_codigo_postal { get; set; }
        public string Ropo_propietario_municipio { get; set; }
        public string Ropo_propietario_pais { get; set; }
        public string Tipo_contacto { get; set; }
        public string Status_lead { get; set; }
        public int? Fk_origen { get; set; }
        public int? Fk_cualificacion { get; set; }
        public int? Fk_motivo_descarte { get; set; }
        public string Observaciones_descarte { get; set; }
        public DateTime? Fecha_lead { get; set; }
        public DateTime? Fecha_calificacion { get; set; }
        public string Empresa_lead { get; set; }
        public string Cargo_lead { get; set; }
        /// <summary>
        /// Unlike the other Fk_ columns, which are nullable numbers, Fk_representante is a string,
        /// so code joining it to another table must compare text.
        /// </summary>
        public string Fk_representante { get; set; }
        public int? Fk_detalle_origen { get; set; }
        public string Url_linkedin { get; set; }
        public string Url_web { get; set; }
    }
}
