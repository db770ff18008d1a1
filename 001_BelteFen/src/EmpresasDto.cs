/*
 * Carries one Empresas row: address and contact text, four images as byte arrays, a long run of
 * identifier and code columns, and a few flags. As a partial class it may gain members in other
 * declarations. Codigo, Sistema_recuperacion_cebe_ceco_SAP and Activo are its only non-nullable
 * value types, so a new instance holds 0, 0 and false in them and null in every other member.
 */
using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Empresas entity: its scalar columns, same names and types.</summary>
    public partial class EmpresasDto
    {
        public int Codigo { get; set; }
        public string Descripcion { get; set; }
        public string Via_publica { get; set; }
        public string Direccion { get; set; }
        public string Numero { get; set; }
        public string Puerta { get; set; }
        /// <summary>
        /// Each location key keeps its own type: Codigo_municipio is a Guid?, Codigo_comarca and
        /// Codigo_provincia are strings and Codigo_pais a short?. The Municipio, Comarca, Provincia
        /// and Pais texts are stored beside them as plain properties.
        /// </summary>
        public Guid? Codigo_municipio { get; set; }
        public string Municipio { get; set; }
        public string Codigo_postal { get; set; }
        public string Codigo_comarca { get; set; }
        public string Comarca { get; set; }
        public string Codigo_provincia { get; set; }
        public string Provincia { get; set; }
        public short? Codigo_pais { get; set; }
        public string Pais { get; set; }
        public string Telefono_1 { get; set; }
        public string Telefono_2 { get; set; }
        public string Movil { get; set; }
        public string Fax { get; set; }
        public string Email1 { get; set; }
        public string Email2 { get; set; }
        public string Piso { get; set; }
        /// <summary>
        /// The logos are byte arrays, so a shallow copy of this object shares the same arrays, and
        /// changing the bytes through one copy changes them in the other.
        /// </summary>
        public byte[] Logo { get; set; }
        public byte[] Logo_largo { get; set; }
        public byte[] Logo_pie_largo { get; set; }
        public string Datos_registro { get; set; }
        public string Aragones_num_empresa { get; set; }
        public string Aragones_codigo_remitente { get; set; }
        public string Cif { get; set; }
        public string FDA { get; set; }
        public string Registro_oficial_materia_vegetal { get; set; }
        public string Redur_codigo_remitente { get; set; }
        public string Codigo_autorizacion_eco { get; set; }
        public string CCPAE { get; set; }
        public byte[] Logo_etiqueta_palet { get; set; }
        public string alralia_codigo_empresa { get; set; }
        public string Num_serie_cert_aeat { get; set; }
        public string Emcs_autoridad_fiscal { get; set; }
        public string Sepa_id_acreedor { get; set; }
        public short? Codigo_sage { get; set; }
        public string Registro_productores_producto { get; set; }
        public string Codigo_sociedad_SAP { get; set; }
        public string CIF_SII { get; set; }
        public string Razon_social_SII { get; set; }
        public Guid? Verifactu_empresa_id { get; set; }
        public string Verifactu_nombre_certificado_predeterminado { get; set; }
        public string Verifactu_nombre_certificado1 { get; set; }
        public string Punto_operacional { get; set; }
        public string Seres_ftp_host { get; set; }
        public string Seres_ftp_usuario { get; set; }
        public string Seres_ftp_password { get; set; }
        /// <summary>
        /// Seres_ftp_port is int?, so an unset port reads as null rather than 0.
        /// </summary>
        public int? Seres_ftp_port { get; set; }
        public bool? No_calcular_otros_impuestos_pv { get; set; }
        public string Fk_cuenta_banco_empresa { get; set; }
        /// <summary>
        /// A plain byte holds 0 to 255 and starts at 0, so a stored 0 cannot be told apart from one
        /// never set.
        /// </summary>
        public byte Sistema_recuperacion_cebe_ceco_SAP { get; set; }
        public int? Odoo_id_empresa { get; set; }
        /// <summary>
        /// Activo starts false, so an instance built in code reads as inactive until it is set.
        /// </summary>
        public bool Activo { get; set; }
        public string Cuenta_contable_liquidaciones_generica { get; set; }
        public string Face_nombre_certificado { get; set; }
        public bool? Face_entorno_pruebas { get; set; }
        public string Face_email_notificaciones { get; set; }
        public string Face_ruta_ficheros { get; set; }
        public bool? Efact_entorno_pruebas { get; set; }
    }
}
