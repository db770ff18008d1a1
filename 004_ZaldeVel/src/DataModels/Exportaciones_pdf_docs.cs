/*
 * Records, for each document, the time of its last PDF export; the document is identified by the
 * pair of series plus a number.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

/// <summary>
/// The composite key follows this column order, so a document appears at most once for each
/// combination of Serie_tipo_doc, Serie_doc and Numero_doc.
/// </summary>
[PrimaryKey("Serie_tipo_doc", "Serie_doc", "Numero_doc")]
public class Exportaciones_pdf_docs
{
    [Key]
    [StringLength(4)]
    public string Serie_tipo_doc { get; set; }

    [Key]
    [StringLength(4)]
    public string Serie_doc { get; set; }

    [Key]
    public long Numero_doc { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime Fecha_ultima_exp { get; set; }
}
