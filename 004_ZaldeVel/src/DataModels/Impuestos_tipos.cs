/*
 * Maps an Impuestos_tipos row keyed by a short Codigo, with a description, a grouping flag and a
 * byte Tipo.
 */
using System.ComponentModel.DataAnnotations;

namespace ZaldeVel.DataModels;

public class Impuestos_tipos
{
    [Key]
    public short Codigo { get; set; }
    [StringLength(50)]
    public string Descripcion { get; set; }
    public bool? Agrupar_en_documentos { get; set; }
    public byte? Tipo { get; set; }
}
