/*
 * Maps a keyless row to EF Core as flat columns: an Id, a series and reference number, creation
 * and modification stamps, and a long run of text columns whose lengths the attributes fix. Rows
 * are never tracked, so changing a property never reaches the database through SaveChanges. Only
 * Id and Numero_referencia are non-nullable value types, so every other column may come back null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;


namespace ZaldeVel.DataModels
{
    [Keyless]
    public partial class V_Dav
    {
        public Guid Id { get; set; }
        [StringLength(4)]
        public string Serie { get; set; }
        /// <summary>
        /// A null in Numero_referencia makes materialization throw. The optional number column,
        /// Numero_documento, is declared long? instead.
        /// </summary>
        public long Numero_referencia { get; set; }
        [StringLength(20)]
        public string Usuario_creacion { get; set; }
        [StringLength(20)]
        public string Usuario_modificacion { get; set; }
        /// <summary>
        /// All four datetime columns here are nullable (Fecha_creacion, Fecha_modificacion,
        /// Fecha_expedicion and Firma_fecha), so any date comparison has to handle a missing value
        /// first.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_creacion { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_modificacion { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_expedicion { get; set; }
        /// <summary>
        /// Fk_centro_salida and Fk_empresa are int?, while Fk_destinatario and Fk_transportista are
        /// strings of up to 15 characters. The reference columns in this row therefore do not share
        /// one type.
        /// </summary>
        public int? Fk_centro_salida { get; set; }
        [StringLength(15)]
        public string Fk_destinatario { get; set; }
        [StringLength(15)]
        public string Fk_transportista { get; set; }
        [StringLength(500)]
        public string Indicaciones_transportista { get; set; }
        [StringLength(500)]
        public string Lugar_de_entrega { get; set; }
        /// <summary>
        /// Four free-text columns allow up to 1000 characters: this one, Datos_complementarios_ac,
        /// Controles_ac and Autorizado_por.
        /// </summary>
        [StringLength(1000)]
        public string Autoridad_competente_lugar_salida { get; set; }
        [StringLength(1000)]
        public string Datos_complementarios_ac { get; set; }
        [StringLength(500)]
        public string Certificados { get; set; }
        [StringLength(1000)]
        public string Controles_ac { get; set; }
        public int? Fk_empresa { get; set; }
        [StringLength(100)]
        public string Firma_nombre { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Firma_fecha { get; set; }
        [StringLength(100)]
        public string Firma_localidad { get; set; }
        [StringLength(1000)]
        public string Autorizado_por { get; set; }
        [StringLength(100)]
        public string Numero_autorizacion { get; set; }
        [StringLength(100)]
        public string Empresa_descripcion { get; set; }
        [StringLength(20)]
        public string Empresa_telefono { get; set; }
        [StringLength(20)]
        public string Empresa_cif { get; set; }
        /// <summary>
        /// Nombre_transportista and Dest_nombre use the same 403-character limit as NombreCompleto
        /// in V_CopagesLineas.
        /// </summary>
        [StringLength(403)]
        public string Nombre_transportista { get; set; }
        [StringLength(20)]
        public string Transportista_nif { get; set; }
        [StringLength(100)]
        public string Desc_centro { get; set; }
        [StringLength(15)]
        public string Centro_cae { get; set; }
        [StringLength(50)]
        public string Centro_direccion { get; set; }
        [StringLength(100)]
        public string Centro_municipio { get; set; }
        [StringLength(10)]
        public string Centro_cp { get; set; }
        [StringLength(20)]
        public string Dest_nif { get; set; }
        [StringLength(403)]
        public string Dest_nombre { get; set; }
        [StringLength(15)]
        public string Dest_cae { get; set; }
        [StringLength(100)]
        public string Dest_dir { get; set; }
        [StringLength(100)]
        public string Dest_municipio { get; set; }
        [StringLength(10)]
        public string Dest_cp { get; set; }
        [StringLength(100)]
        public string Medio_transporte { get; set; }
        [StringLength(50)]
        public string Matricula { get; set; }
        /// <summary>
        /// SerieTipoDoc and Serie_documento are both 4 characters wide, the same as Serie.
        /// </summary>
        [StringLength(4)]
        public string SerieTipoDoc { get; set; }
        [StringLength(4)]
        public string Serie_documento { get; set; }
        /// <summary>
        /// Unlike Numero_referencia, this is nullable, so check HasValue before using it.
        /// </summary>
        public long? Numero_documento { get; set; }
    }
}
