using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

/// <summary>
/// Numbering series for purchase orders.
/// </summary>
public class Series_pedidos_compra
{
    [Key]
    [StringLength(4)]
    public string Serie { get; set; }

    [StringLength(100)]
    public string Descripcion { get; set; }

    public long? Ultimo_numero { get; set; }

    public bool? Cerrada { get; set; }

    [StringLength(100)]
    public string Report_habitual { get; set; }

    /// <summary>
    /// The three _emp_aux fields name the sales order series, company and centre used for the
    /// auxiliary company.
    /// </summary>
    [StringLength(4)]
    public string Serie_ped_venta_emp_aux { get; set; }

    public int? Auto_empresa_emp_aux { get; set; }

    public int? Auto_centro_emp_aux { get; set; }

    /// <summary>
    /// Valor en blanco aqui:&lt;br/&gt;  Si la serie es de las que NO hay generación de pedidos automático, glb_personas.codigo&lt;br/&gt;Si no es una seriede las que no hay generación de pedidos de forma automática, nuestro glb_datos_contacto_personas.codigo&lt;br/&gt;&lt;br/&gt;Cuando se genere el pedido automático su cliente será el definido en glb_datos_contacto_personas.codigo.
    /// </summary>
    [StringLength(15)]
    public string Nuestro_cod_cliente_emp_aux { get; set; }

    public int? Fk_empresa_habitual { get; set; }

    [ForeignKey("Fk_empresa_habitual")]
    [InverseProperty("Series_pedidos_compra")]
    public virtual Empresas Fk_empresa_habitualNavigation { get; set; }

    /// <summary>
    /// Navigation collections follow from foreign keys held in the other tables.
    /// </summary>
    [InverseProperty("Fk_serie_ped_compraNavigation")]
    public virtual ICollection<Centros> Centros { get; set; } = new List<Centros>();

    [InverseProperty("Serie_ped_compraNavigation")]
    public virtual ICollection<Parametros> Parametros { get; set; } = new List<Parametros>();

    [InverseProperty("SerieNavigation")]
    public virtual ICollection<Ped_compra> Ped_compra { get; set; } = new List<Ped_compra>();

    [InverseProperty("Fk_serie_ped_compraNavigation")]
    public virtual ICollection<Personas> Personas { get; set; } = new List<Personas>();
}
