/*
 * Maps a row of settings keyed by a byte code, with an optional incident type, an optional project
 * and a nullable flag.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public class Parametros_app_visitas
{
    [Key]
    public byte Codigo { get; set; }

    [StringLength(4)]
    public string Fk_tipo_incidencia { get; set; }

    [StringLength(20)]
    public string Fk_proyecto { get; set; }

    public bool? Ver_todos_clientes { get; set; }

    /// <summary>
    /// Both navigations are optional because their string foreign keys can be null.
    /// </summary>
    [ForeignKey("Fk_proyecto")]
    [InverseProperty("Parametros_app_visitas")]
    public virtual Proyecto Fk_proyectoNavigation { get; set; }

    [ForeignKey("Fk_tipo_incidencia")]
    [InverseProperty("Parametros_app_visitas")]
    public virtual Tipo_incidencia Fk_tipo_incidenciaNavigation { get; set; }
}
