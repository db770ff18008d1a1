using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

/// <summary>
/// Controls of a screen (form), stored as a list and as JSON data.
/// </summary>
public partial class Controles_pantallas
{
    [Key]
    public Guid Id { get; set; }

    public string Datos_json { get; set; }

    [Required]
    [StringLength(100)]
    public string Descripcion { get; set; }

    public byte[] Lista_controles { get; set; }

    [Required]
    [StringLength(100)]
    public string Nombre_form { get; set; }
}
