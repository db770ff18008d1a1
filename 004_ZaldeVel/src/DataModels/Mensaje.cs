/*
 * Maps a Mensaje row as an EF Core entity keyed by a code of up to four characters. It holds short
 * and long text, a set of flags named after document types, an optional company link and the
 * Parametros rows that reference the message.
 */
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public class Mensaje
{
    [Key]
    [StringLength(4)]
    public string Codigo { get; set; }

    [StringLength(100)]
    public string Descripcion_corta { get; set; }

    public string Descripcion { get; set; }

    public bool? Ped_venta { get; set; }

    public bool? Alb_venta { get; set; }

    public bool? Alb_venta_iiee_vino { get; set; }

    public bool? Alb_venta_fito { get; set; }

    public bool? Fac_venta { get; set; }

    public bool? Fac_venta_iiee_vino { get; set; }

    public bool? Fac_venta_fito { get; set; }

    public bool? Op_lanzada { get; set; }

    public bool? Op_cerrada { get; set; }

    public bool? Traspaso_entre_centros { get; set; }

    public bool? Pie_documento { get; set; }

    public bool? Lateral_documento { get; set; }

    /// <summary>
    /// Pres_venta is the only non-nullable flag, so it is always true or false and saves as false
    /// when unset. The other flags can also be null, so tests on them should compare with true
    /// rather than assume a value.
    /// </summary>
    public bool Pres_venta { get; set; }

    public bool? Fact_simpl { get; set; }

    public bool? Liquidacion { get; set; }

    public bool? Fac_compra { get; set; }

    public bool? Hoja_carga { get; set; }

    public bool? Ped_compra { get; set; }

    public bool? Alb_compra { get; set; }

    public bool? Mensaje_impeditivo { get; set; }

    public bool? Ps_calidad { get; set; }

    public int? Fk_empresa { get; set; }

    [ForeignKey("Fk_empresa")]
    [InverseProperty("Mensaje")]
    public virtual Empresas Fk_empresaNavigation { get; set; }

    /// <summary>
    /// Parametros rows reach this message through their
    /// Codigo_mensaje_factura_electronicaNavigation, so renaming that navigation means updating
    /// this string.
    /// </summary>
    [InverseProperty("Codigo_mensaje_factura_electronicaNavigation")]
    public virtual ICollection<Parametros> Parametros { get; set; } = new List<Parametros>();
}
