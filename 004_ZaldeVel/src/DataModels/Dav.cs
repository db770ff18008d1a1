using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

/// <summary>
/// Cabecera del DAV (Documento de Acompañamiento de Vehículos).
/// </summary>
[Index("Serie", "Numero_referencia", Name = "IX_Dav", IsUnique = true)]
public class Dav
{
    /// <summary>
    /// Número de referencia.
    /// </summary>
    public long Numero_referencia { get; set; }

    /// <summary>
    /// Alta de registro. El usuario añadir registro. Si es mayor de 5 caracteres debe consutar en usuarios.id_user
    /// </summary>
    [StringLength(20)]
    public string Usuario_creacion { get; set; }

    /// <summary>
    /// Modificación de registro. El usuario que modifica el registro. Si es mayor de 5 caracteres debe consutar en usuarios.id_user
    /// </summary>
    [StringLength(20)]
    public string Usuario_modificacion { get; set; }

    /// <summary>
    /// Fecha de creación del registro
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? Fecha_creacion { get; set; }

    /// <summary>
    /// Fecha de modificación del registro
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? Fecha_modificacion { get; set; }

    /// <summary>
    /// Fecha de expedición de la identificación del DAV (Documento de Acompañamiento de Vehículos).
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? Fecha_expedicion { get; set; }

    /// <summary>
    /// Fk_centros (Nº Registro) del centro de salida donde se expiden los productos y se expide el DAV (Documento de Acompañamiento de Vehículos).
    /// </summary>
    public int? Fk_centro_salida { get; set; }

    /// <summary>
    /// Destinatario del DAV (Documento de Acompañamiento de Vehículos).
    /// </summary>
    [StringLength(15)]
    public string Fk_destinatario { get; set; }

    /// <summary>
    /// Codigo de la persona transportista.
    /// </summary>
    [StringLength(15)]
    public string Fk_transportista { get; set; }

    /// <summary>
    /// Nota o instrucción para el transportista.
    /// </summary>
    [StringLength(500)]
    public string Indicaciones_transportista { get; set; }

    /// <summary>
    /// Lugar donde se desea entreguen los productos.
    /// </summary>
    [StringLength(500)]
    public string Lugar_de_entrega { get; set; }

    /// <summary>
    /// Autoridad Competente del lugar de expedido el DAV (Documento de Acompañamiento de Vehículos).
    /// </summary>
    [StringLength(1000)]
    public string Autoridad_competente_lugar_salida { get; set; }

    /// <summary>
    /// Datos complementarios para la Autoridad Competente.
    /// </summary>
    [StringLength(1000)]
    public string Datos_complementarios_ac { get; set; }

    /// <summary>
    /// Certificados.
    /// </summary>
    [StringLength(500)]
    public string Certificados { get; set; }

    /// <summary>
    /// Controles de la Autoridad Competente.
    /// </summary>
    [StringLength(1000)]
    public string Controles_ac { get; set; }

    /// <summary>
    /// Fk_empresas de la empresa.
    /// </summary>
    public int? Fk_empresa { get; set; }

    /// <summary>
    /// Firma del DAV (Documento de Acompañamiento de Vehículos). Nombre de la persona (apellido, nombre)
    /// </summary>
    [StringLength(100)]
    public string Firma_nombre { get; set; }

    /// <summary>
    /// Firma del DAV (Documento de Acompañamiento de Vehículos). Fecha de firma.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? Firma_fecha { get; set; }

    /// <summary>
    /// Firma del DAV (Documento de Acompañamiento de Vehículos). Ciudad donde se firma.
    /// </summary>
    [StringLength(100)]
    public string Firma_localidad { get; set; }

    /// <summary>
    /// Autoridad Competente que da el permiso para realizar el transporte.
    /// </summary>
    [StringLength(1000)]
    public string Autorizado_por { get; set; }

    /// <summary>
    /// Autoridad Competente. Número de autorización para realizar el transporte.
    /// </summary>
    [StringLength(100)]
    public string Numero_autorizacion { get; set; }

    /// <summary>
    /// Medio de trasnpoprte que se emplea para realizar el envío.
    /// </summary>
    [StringLength(100)]
    public string Medio_transporte { get; set; }

    /// <summary>
    /// Matrícula del medio de transporte.
    /// </summary>
    [StringLength(50)]
    public string Matricula { get; set; }

    /// <summary>
    /// Serie del TipoDoc del Packing List.
    /// </summary>
    [StringLength(4)]
    public string SerieTipoDoc { get; set; }

    /// <summary>
    /// Si el Packing List es un borrador, y por tanto se relaciona en pcktemporales (set_Id), (Concat con '_')
    /// </summary>
    [StringLength(4)]
    public string Serie_documento { get; set; }

    /// <summary>
    /// Permite crear varios documentos de packing lista
    /// </summary>
    public long? Numero_documento { get; set; }

    /// <summary>
    /// Serie física en el centro (código de la zona sobre la que se crean documentos de este tipo)
    /// </summary>
    [StringLength(4)]
    public string Serie { get; set; }

    /// <summary>
    /// Establece la relación con la tabla pcktemporales
    /// </summary>
    [Key]
    public Guid Id { get; set; }

    /// <summary>
    /// The primary key is the Guid Id. Serie + Numero_referencia is a separate unique business
    /// numbering, so two DAVs can never share the same number within a series.
    /// </summary>
    [ForeignKey("Fk_centro_salida")]
    [InverseProperty("Dav")]
    public virtual Centros Fk_centro_salidaNavigation { get; set; }

    /// <summary>
    /// The recipient and the carrier both point to Personas through different foreign keys, so each
    /// has its own inverse collection on Personas.
    /// </summary>
    [ForeignKey("Fk_destinatario")]
    [InverseProperty("DavFk_destinatarioNavigation")]
    public virtual Personas Fk_destinatarioNavigation { get; set; }

    /// <summary>
    /// The company and the exit centre are nullable, so a header can be saved before they are
    /// assigned.
    /// </summary>
    [ForeignKey("Fk_empresa")]
    [InverseProperty("Dav")]
    public virtual Empresas Fk_empresaNavigation { get; set; }

    [ForeignKey("Fk_transportista")]
    [InverseProperty("DavFk_transportistaNavigation")]
    public virtual Personas Fk_transportistaNavigation { get; set; }

    /// <summary>
    /// These are the lines that link to this header through Fk_cabecera.
    /// </summary>
    [InverseProperty("Fk_cabeceraNavigation")]
    public virtual ICollection<Dav_lineas> Dav_lineas { get; set; } = new List<Dav_lineas>();
}
