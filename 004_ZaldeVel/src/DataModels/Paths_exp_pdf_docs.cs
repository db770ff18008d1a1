/*
 * Maps a standalone table keyed by a series/type code of up to 4 characters, each holding one
 * location of up to 260.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public class Paths_exp_pdf_docs
{
    [Key]
    [StringLength(4)]
    public string Serie_tipo_doc { get; set; }

    [StringLength(260)]
    public string Ubicacion { get; set; }
}
