/*
 * Entity Framework Core entity for one digital signature on a document. It holds a
 * series-and-number reference, the signer's identification and name, the signing time, the
 * signature text, the PDF bytes and their hash. It also holds invalidation fields, plus optional
 * links to the document being signed and to a person.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.AspNetCore.OData.Query;

namespace ZaldeVel.DataModels;

public class Firmas_digitales_docs
{
    [Key]
    public Guid Id { get; set; }

    [StringLength(4)]
    public string SerieTipoDoc { get; set; }

    [StringLength(6)]
    public string Serie { get; set; }

    public long? Numero { get; set; }

    [StringLength(20)]
    public string Identificacion { get; set; }

    [StringLength(400)]
    public string Nombre { get; set; }

    [StringLength(20)]
    public string Usuario { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_hora { get; set; }

    [StringLength(400)]
    public string Observaciones { get; set; }

    /// <summary>
    /// Firma, pdf and Pdf_hash have no length limit, so by convention they map to max-length
    /// columns.
    /// </summary>
    public string Firma { get; set; }

    public byte[] pdf { get; set; }

    public string Pdf_hash { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_invalidacion { get; set; }

    [StringLength(20)]
    public string Usuario_invalidacion { get; set; }

    /// <summary>
    /// Both foreign keys are nullable. When either one is null, its navigation property below stays
    /// null.
    /// </summary>
    public Guid? Fk_doc_firmar { get; set; }

    [StringLength(15)]
    public string Fk_persona { get; set; }

    [ForeignKey("Fk_doc_firmar")]
    [InverseProperty("Firmas_digitales_docs")]
    public virtual Docs_firmar Fk_doc_firmarNavigation { get; set; }

    [ForeignKey("Fk_persona")]
    [InverseProperty("Firmas_digitales_docs")]
    public virtual Personas Fk_personaNavigation { get; set; }
}
