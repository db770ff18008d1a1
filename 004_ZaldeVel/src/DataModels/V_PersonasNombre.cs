/*
 * Read-only EF Core row with a person's wide profile. It covers names, role flags, identification
 * and contacts, five representatives, invoicing and POS settings, discounts, payment terms,
 * accounting accounts, applicator card data, address references and transport defaults. [Keyless]
 * rows come only from queries and are never tracked or saved. Cliente, Socio, Proveedor,
 * Transportista, Representante, Usar_serie_habitual_factura_aut, SSCC_propio_cliente,
 * ventas_habitual_emcs, Estado_codigo and Estado_tpv are non-nullable, so a NULL in any of them
 * throws during materialization. Every other value-type member here is nullable.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

[Keyless]
public class V_PersonasNombre
{
    [StringLength(15)]
    public string Codigo { get; set; }
    /// <summary>
    /// Length 402 here against 403 for NombreCompleto in the other person shapes. StringLength is
    /// mapping and validation metadata and does not cut values read from the database.
    /// </summary>
    [StringLength(402)]
    public string NombreCompleto { get; set; }
    [StringLength(200)]
    public string Nombre { get; set; }
    /// <summary>
    /// Lowercase apellido1 and apellido2 differ in case from Apellido1 and Apellido2 in
    /// V_PersonasSoloNombre, so code copying between the shapes must use each spelling as declared.
    /// </summary>
    [StringLength(100)]
    public string apellido1 { get; set; }
    [StringLength(100)]
    public string apellido2 { get; set; }
    public byte? sexo_codigo { get; set; }
    public bool? Persona_juridica { get; set; }
    /// <summary>
    /// The flags mix bool and bool?. Readers of Es_acreedor, Tercero or Entidad must handle null,
    /// e.g. by treating only Tercero == true as true, whereas the plain bool flags are always true
    /// or false.
    /// </summary>
    public bool Cliente { get; set; }
    public bool Socio { get; set; }
    public bool Proveedor { get; set; }
    public bool? Es_acreedor { get; set; }
    public bool? No_confidencial { get; set; }
    public bool? No_efectuar_liq_inmediata { get; set; }
    public bool Transportista { get; set; }
    public bool Representante { get; set; }
    public bool? Tercero { get; set; }
    public bool? Entidad { get; set; }
    /// <summary>
    /// Typed long, wider than the int references such as Fk_empresa and the payment-method codes.
    /// </summary>
    public long? Fk_cuenta_cliente { get; set; }
    [StringLength(20)]
    public string Tipo_identificacion { get; set; }
    [StringLength(20)]
    public string Identificacion { get; set; }
    [StringLength(100)]
    public string Email1 { get; set; }
    [StringLength(100)]
    public string Email2 { get; set; }
    [StringLength(20)]
    public string Telefono_particular { get; set; }
    [StringLength(20)]
    public string Telefono_trabajo { get; set; }
    [StringLength(20)]
    public string Movil { get; set; }
    [StringLength(50)]
    public string Codigo_barras { get; set; }
    public byte? Tarifa_autoconsumo { get; set; }
    public bool Usar_serie_habitual_factura_aut { get; set; }
    /// <summary>
    /// The five representative slots are flat columns, not a collection. An empty slot reads as a
    /// null string.
    /// </summary>
    [StringLength(15)]
    public string Fk_representante1 { get; set; }
    [StringLength(15)]
    public string Fk_representante2 { get; set; }
    [StringLength(15)]
    public string Fk_representante3 { get; set; }
    [StringLength(15)]
    public string Fk_representante4 { get; set; }
    [StringLength(15)]
    public string Fk_representante5 { get; set; }
    public bool? Cliente_generico_tpv { get; set; }
    public bool SSCC_propio_cliente { get; set; }
    public bool ventas_habitual_emcs { get; set; }
    /// <summary>
    /// These byte codes hold 0–255. This type does not define what the numbers mean.
    /// </summary>
    public byte Estado_codigo { get; set; }
    public byte Estado_tpv { get; set; }
    [StringLength(4)]
    public string Fk_serie_fac_venta { get; set; }
    public byte? Tipo_facturacion { get; set; }
    public byte? Tipo_facturacion_compras { get; set; }
    public short? Fk_grupo_dto_proveedor { get; set; }
    public short? Fk_grupo_dto_cliente { get; set; }
    public short? Grupo_iva_recibido { get; set; }
    public short? Grupo_iva_emitido { get; set; }
    public int? Forma_pago_TPV { get; set; }
    /// <summary>
    /// decimal(5, 2) allows at most 999.99, and two decimals are kept, e.g. 12.5 reads as 12.50.
    /// </summary>
    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Descuento_pp { get; set; }
    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Descuento_esp { get; set; }
    public byte? Tarifa_tpv { get; set; }
    /// <summary>
    /// SQL Server datetime, valid from 1753 with about 3 ms precision.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? Fecha_caducidad_carnet_aplicador { get; set; }
    [StringLength(20)]
    public string Num_carnet_aplicador { get; set; }
    [StringLength(20)]
    public string Dni_propietario_carnet_aplicador { get; set; }
    /// <summary>
    /// Both Guids are nullable, so a NULL column gives null rather than Guid.Empty.
    /// </summary>
    public Guid? Env_codigo { get; set; }
    public Guid? Fis_codigo { get; set; }
    [StringLength(100)]
    public string Desc_pais { get; set; }
    public int? Fk_empresa { get; set; }
    [StringLength(100)]
    public string Municipio { get; set; }
    [StringLength(12)]
    public string Cuenta_contable_proveedor { get; set; }
    public int? Fk_forma_pago_cliente { get; set; }
    public int? Fk_forma_pago_proveedor { get; set; }
    [StringLength(12)]
    public string Cuenta_contable_cliente { get; set; }
    /// <summary>
    /// Three customer and three supplier payment-day slots, each a nullable byte of 0–255.
    /// </summary>
    public byte? Dia_pago1 { get; set; }
    public byte? Dia_pago2 { get; set; }
    public byte? Dia_pago3 { get; set; }
    public byte? Dia_pago_prov1 { get; set; }
    public byte? Dia_pago_prov2 { get; set; }
    public byte? Dia_pago_prov3 { get; set; }
    [StringLength(12)]
    public string Fk_cc_efectos_pendientes_cliente { get; set; }
    [StringLength(12)]
    public string Fk_cc_efectos_pendientes_proveedor { get; set; }
    [StringLength(12)]
    public string Fk_banco_habitual_proveedor { get; set; }
    [StringLength(12)]
    public string Fk_banco_habitual_cliente { get; set; }
    public short? Fk_grupo_comision_proveedor { get; set; }
    public short? Fk_grupo_comision_cliente { get; set; }
    [StringLength(20)]
    public string Codigo_ropo { get; set; }
    [StringLength(200)]
    public string Codigos_ean { get; set; }
    [StringLength(20)]
    public string Codigo_externo { get; set; }
    [StringLength(15)]
    public string Codigo_secundario { get; set; }
    [StringLength(10)]
    public string Codigo_postal { get; set; }
    public bool? No_facturar { get; set; }
    [StringLength(9)]
    public string Color_codigo_persona { get; set; }
    [StringLength(15)]
    public string Fk_transportista_habitual { get; set; }
    [StringLength(15)]
    public string Matricula_habitual { get; set; }
    [StringLength(200)]
    public string Conductor_nombre_habitual { get; set; }
    [StringLength(20)]
    public string Conductor_dni_habitual { get; set; }
    [StringLength(30)]
    public string Punto_operacional { get; set; }
    /// <summary>
    /// Capitalised Gln_Destino_mensaje here, unlike Gln_destino_mensaje in V_PersonasEmpresas; each
    /// must be used as declared.
    /// </summary>
    [StringLength(30)]
    public string Gln_Destino_mensaje { get; set; }
}
