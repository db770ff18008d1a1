/*
 * Describes one postal address of a person, keyed by a Guid and indexed by Codigo_persona so that
 * a person's addresses are read together. Location parts are held twice: as free text (Municipio,
 * Comarca, Provincia, Pais) and as foreign keys into the municipality, comarca, province and
 * country tables, with the street type looked up through Via_publica. Many documents and settings
 * point back at an address, often in several different roles, and each role gets its own inverse
 * collection here.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

[Index("Codigo_persona", Name = "IX_Personas_direcciones_Codigo_persona")]
public class Personas_direcciones
{
    /// <summary>
    /// Because the key is a Guid, two rows with identical address text are still distinct
    /// addresses.
    /// </summary>
    [Key]
    public Guid Codigo { get; set; }

    [StringLength(15)]
    public string Codigo_persona { get; set; }

    [StringLength(200)]
    public string Descripcion { get; set; }

    /// <summary>
    /// Via_publica is both a stored code and the foreign key to vias_publicas, so a non-null value
    /// must match one of its keys.
    /// </summary>
    [StringLength(5)]
    public string Via_publica { get; set; }

    [StringLength(100)]
    public string Direccion { get; set; }

    [StringLength(10)]
    public string Numero { get; set; }

    [StringLength(10)]
    public string Piso { get; set; }

    [StringLength(10)]
    public string Puerta { get; set; }

    /// <summary>
    /// Municipio, Comarca, Provincia and Pais are plain text. The fk_ columns below hold the keyed
    /// versions, and nothing in this type keeps the two in step.
    /// </summary>
    [StringLength(100)]
    public string Municipio { get; set; }

    [StringLength(10)]
    public string Codigo_postal { get; set; }

    [StringLength(100)]
    public string Comarca { get; set; }

    [StringLength(100)]
    public string Provincia { get; set; }

    [StringLength(100)]
    public string Pais { get; set; }

    /// <summary>
    /// These three flags are per-address booleans, and this type does not limit any of them to one
    /// address per person. They are separate from the Parametros navigations named
    /// Envio_habitualNavigation and Fiscal_habitualNavigation further down, which are keyed by
    /// columns on Parametros.
    /// </summary>
    public bool Fiscal_habitual { get; set; }

    public bool Envio_habitual { get; set; }

    public bool Predeterminada { get; set; }

    [StringLength(4)]
    public string fk_comarca { get; set; }

    [StringLength(4)]
    public string fk_provincia { get; set; }

    /// <summary>
    /// The key types follow the referenced tables: short for Paises, Guid for Municipios, and
    /// 4-character strings for Comarcas and Provincias.
    /// </summary>
    public short? fk_pais { get; set; }

    public Guid? fk_municipio { get; set; }

    [StringLength(15)]
    public string Cae { get; set; }

    [StringLength(30)]
    public string Telefono { get; set; }

    [StringLength(100)]
    public string email { get; set; }

    [StringLength(1000)]
    public string Notas { get; set; }

    [StringLength(100)]
    public string Direccion2 { get; set; }

    [StringLength(200)]
    public string Descripcion2 { get; set; }

    [StringLength(25)]
    public string Warehouse { get; set; }

    [StringLength(25)]
    public string Rc { get; set; }

    public byte? Tipo_direccion { get; set; }

    [StringLength(20)]
    public string Vat { get; set; }

    /// <summary>
    /// Inactiva is a required true/false, while Dir_postal_facturas is nullable and so has a third,
    /// unset state.
    /// </summary>
    public bool Inactiva { get; set; }

    public bool? Dir_postal_facturas { get; set; }

    [StringLength(4)]
    public string Id_auxiliar { get; set; }

    [StringLength(20)]
    public string Codigo_chep { get; set; }

    public int? Id_numero { get; set; }

    [StringLength(200)]
    public string Codigos_ean { get; set; }

    /// <summary>
    /// Estado, Fecha_estado and Usuario_estado are independent columns; setting Estado here does
    /// not fill in the date or the user.
    /// </summary>
    public byte? Estado { get; set; }

    /// <summary>
    /// The datetime column type has a narrower range and coarser precision than .NET DateTime, so
    /// DateTime.MinValue cannot be saved.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? Fecha_estado { get; set; }

    [StringLength(20)]
    public string Usuario_estado { get; set; }

    [StringLength(30)]
    public string Gln_receptor_mercancia { get; set; }

    [StringLength(10)]
    public string Bloque { get; set; }

    [StringLength(10)]
    public string Escalera { get; set; }

    [StringLength(200)]
    public string Horario_entrega { get; set; }

    /// <summary>
    /// Each reference navigation below loads the row its foreign key points at. InverseProperty
    /// names the collection on the other side that lists this address.
    /// </summary>
    [ForeignKey("Codigo_persona")]
    [InverseProperty("Personas_direcciones")]
    public virtual Personas Codigo_personaNavigation { get; set; }

    [ForeignKey("Via_publica")]
    [InverseProperty("Personas_direcciones")]
    public virtual vias_publicas Via_publicaNavigation { get; set; }

    [ForeignKey("fk_comarca")]
    [InverseProperty("Personas_direcciones")]
    public virtual Comarcas fk_comarcaNavigation { get; set; }

    [ForeignKey("fk_municipio")]
    [InverseProperty("Personas_direcciones")]
    public virtual Municipios fk_municipioNavigation { get; set; }

    [ForeignKey("fk_pais")]
    [InverseProperty("Personas_direcciones")]
    public virtual Paises fk_paisNavigation { get; set; }

    [ForeignKey("fk_provincia")]
    [InverseProperty("Personas_direcciones")]
    public virtual Provincias fk_provinciaNavigation { get; set; }

    /// <summary>
    /// Alb_compra refers to an address in three roles, so EF Core cannot pair these navigations by
    /// convention, and each InverseProperty ties one collection to one Alb_compra navigation. An
    /// Alb_compra that uses this address for both envio and fiscal appears in both collections. The
    /// collections start as empty lists, so new rows can be added without a null check; EF Core
    /// fills them only when they are loaded.
    /// </summary>
    [InverseProperty("Codigo_direccion_destinoNavigation")]
    public virtual ICollection<Alb_compra> Alb_compraCodigo_direccion_destinoNavigation { get; set; } = new List<Alb_compra>();

    [InverseProperty("Codigo_direccion_envioNavigation")]
    public virtual ICollection<Alb_compra> Alb_compraCodigo_direccion_envioNavigation { get; set; } = new List<Alb_compra>();

    [InverseProperty("Codigo_direccion_fiscalNavigation")]
    public virtual ICollection<Alb_compra> Alb_compraCodigo_direccion_fiscalNavigation { get; set; } = new List<Alb_compra>();

    /// <summary>
    /// Alb_venta follows the same pattern, with one collection per role: envio, fiscal and
    /// destinatario.
    /// </summary>
    [InverseProperty("Codigo_direccion_envioNavigation")]
    public virtual ICollection<Alb_venta> Alb_ventaCodigo_direccion_envioNavigation { get; set; } = new List<Alb_venta>();

    [InverseProperty("Codigo_direccion_fiscalNavigation")]
    public virtual ICollection<Alb_venta> Alb_ventaCodigo_direccion_fiscalNavigation { get; set; } = new List<Alb_venta>();

    [InverseProperty("Fk_direccion_destinatarioNavigation")]
    public virtual ICollection<Alb_venta> Alb_ventaFk_direccion_destinatarioNavigation { get; set; } = new List<Alb_venta>();

    /// <summary>
    /// Contratos_compra takes the three roles of Alb_compra, while Contratos_venta has only envio
    /// and fiscal.
    /// </summary>
    [InverseProperty("Codigo_direccion_destinoNavigation")]
    public virtual ICollection<Contratos_compra> Contratos_compraCodigo_direccion_destinoNavigation { get; set; } = new List<Contratos_compra>();

    [InverseProperty("Codigo_direccion_envioNavigation")]
    public virtual ICollection<Contratos_compra> Contratos_compraCodigo_direccion_envioNavigation { get; set; } = new List<Contratos_compra>();

    [InverseProperty("Codigo_direccion_fiscalNavigation")]
    public virtual ICollection<Contratos_compra> Contratos_compraCodigo_direccion_fiscalNavigation { get; set; } = new List<Contratos_compra>();

    [InverseProperty("Codigo_direccion_envioNavigation")]
    public virtual ICollection<Contratos_venta> Contratos_ventaCodigo_direccion_envioNavigation { get; set; } = new List<Contratos_venta>();

    [InverseProperty("Codigo_direccion_fiscalNavigation")]
    public virtual ICollection<Contratos_venta> Contratos_ventaCodigo_direccion_fiscalNavigation { get; set; } = new List<Contratos_venta>();

    /// <summary>
    /// Expediente and Expedientes_direcciones each have a single address navigation,
    /// Fk_direccionNavigation, so each needs only one collection.
    /// </summary>
    [InverseProperty("Fk_direccionNavigation")]
    public virtual ICollection<Expediente> Expediente { get; set; } = new List<Expediente>();

    [InverseProperty("Fk_direccionNavigation")]
    public virtual ICollection<Expedientes_direcciones> Expedientes_direcciones { get; set; } = new List<Expedientes_direcciones>();

    /// <summary>
    /// Purchase and sales invoices repeat the role split: envio and fiscal for Fac_compra, plus
    /// destinatario for Facturas_venta.
    /// </summary>
    [InverseProperty("Codigo_direccion_envioNavigation")]
    public virtual ICollection<Fac_compra> Fac_compraCodigo_direccion_envioNavigation { get; set; } = new List<Fac_compra>();

    [InverseProperty("Codigo_direccion_fiscalNavigation")]
    public virtual ICollection<Fac_compra> Fac_compraCodigo_direccion_fiscalNavigation { get; set; } = new List<Fac_compra>();

    [InverseProperty("Codigo_direccion_envioNavigation")]
    public virtual ICollection<Facturas_venta> Facturas_ventaCodigo_direccion_envioNavigation { get; set; } = new List<Facturas_venta>();

    [InverseProperty("Codigo_direccion_fiscalNavigation")]
    public virtual ICollection<Facturas_venta> Facturas_ventaCodigo_direccion_fiscalNavigation { get; set; } = new List<Facturas_venta>();

    [InverseProperty("Fk_direccion_destinatarioNavigation")]
    public virtual ICollection<Facturas_venta> Facturas_ventaFk_direccion_destinatarioNavigation { get; set; } = new List<Facturas_venta>();

    /// <summary>
    /// Loading sheets link by destinatario on the header, and by both destinatario and envio on the
    /// line. A line holds its own keys, so it can name a different address from its header.
    /// </summary>
    [InverseProperty("Fk_direccion_destinatarioNavigation")]
    public virtual ICollection<Hoja_carga_cabecera> Hoja_carga_cabecera { get; set; } = new List<Hoja_carga_cabecera>();

    [InverseProperty("Fk_direccion_destinatarioNavigation")]
    public virtual ICollection<Hoja_carga_linea> Hoja_carga_lineaFk_direccion_destinatarioNavigation { get; set; } = new List<Hoja_carga_linea>();

    [InverseProperty("Fk_direccion_envioNavigation")]
    public virtual ICollection<Hoja_carga_linea> Hoja_carga_lineaFk_direccion_envioNavigation { get; set; } = new List<Hoja_carga_linea>();

    /// <summary>
    /// Liquidaciones reaches this address through envio and fiscal, and reaches Personas_cuentas
    /// separately through its own bank account navigation.
    /// </summary>
    [InverseProperty("Fk_direccion_envioNavigation")]
    public virtual ICollection<Liquidaciones> LiquidacionesFk_direccion_envioNavigation { get; set; } = new List<Liquidaciones>();

    [InverseProperty("Fk_direccion_fiscalNavigation")]
    public virtual ICollection<Liquidaciones> LiquidacionesFk_direccion_fiscalNavigation { get; set; } = new List<Liquidaciones>();

    /// <summary>
    /// Parametros points at addresses for habitual envio and fiscal use. These are Parametros' own
    /// keys, not the Envio_habitual and Fiscal_habitual flags above.
    /// </summary>
    [InverseProperty("Envio_habitualNavigation")]
    public virtual ICollection<Parametros> ParametrosEnvio_habitualNavigation { get; set; } = new List<Parametros>();

    [InverseProperty("Fiscal_habitualNavigation")]
    public virtual ICollection<Parametros> ParametrosFiscal_habitualNavigation { get; set; } = new List<Parametros>();

    [InverseProperty("Codigo_direccion_envioNavigation")]
    public virtual ICollection<Patron> PatronCodigo_direccion_envioNavigation { get; set; } = new List<Patron>();

    [InverseProperty("Codigo_direccion_fiscalNavigation")]
    public virtual ICollection<Patron> PatronCodigo_direccion_fiscalNavigation { get; set; } = new List<Patron>();

    /// <summary>
    /// Ped_compra and Ped_venta take the same roles as Alb_compra and Alb_venta.
    /// </summary>
    [InverseProperty("Codigo_direccion_destinoNavigation")]
    public virtual ICollection<Ped_compra> Ped_compraCodigo_direccion_destinoNavigation { get; set; } = new List<Ped_compra>();

    [InverseProperty("Codigo_direccion_envioNavigation")]
    public virtual ICollection<Ped_compra> Ped_compraCodigo_direccion_envioNavigation { get; set; } = new List<Ped_compra>();

    [InverseProperty("Codigo_direccion_fiscalNavigation")]
    public virtual ICollection<Ped_compra> Ped_compraCodigo_direccion_fiscalNavigation { get; set; } = new List<Ped_compra>();

    [InverseProperty("Codigo_direccion_envioNavigation")]
    public virtual ICollection<Ped_venta> Ped_ventaCodigo_direccion_envioNavigation { get; set; } = new List<Ped_venta>();

    [InverseProperty("Codigo_direccion_fiscalNavigation")]
    public virtual ICollection<Ped_venta> Ped_ventaCodigo_direccion_fiscalNavigation { get; set; } = new List<Ped_venta>();

    [InverseProperty("Fk_direccion_destinatarioNavigation")]
    public virtual ICollection<Ped_venta> Ped_ventaFk_direccion_destinatarioNavigation { get; set; } = new List<Ped_venta>();

    /// <summary>
    /// Personas_direcciones_DOs and Personas_direcciones_actividades rows are children of this
    /// address through their Fk_personas_direcciones column.
    /// </summary>
    [InverseProperty("Fk_personas_direccionesNavigation")]
    public virtual ICollection<Personas_direcciones_DOs> Personas_direcciones_DOs { get; set; } = new List<Personas_direcciones_DOs>();

    [InverseProperty("Fk_personas_direccionesNavigation")]
    public virtual ICollection<Personas_direcciones_actividades> Personas_direcciones_actividades { get; set; } = new List<Personas_direcciones_actividades>();

    /// <summary>
    /// Pres_venta has only envio and fiscal roles.
    /// </summary>
    [InverseProperty("Codigo_direccion_envioNavigation")]
    public virtual ICollection<Pres_venta> Pres_ventaCodigo_direccion_envioNavigation { get; set; } = new List<Pres_venta>();

    [InverseProperty("Codigo_direccion_fiscalNavigation")]
    public virtual ICollection<Pres_venta> Pres_ventaCodigo_direccion_fiscalNavigation { get; set; } = new List<Pres_venta>();
}
