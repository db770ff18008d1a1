/*
 * Maps one table row per Linea of a Facturas_venta header, keyed by its own Guid and tied to the
 * header through Serie and Numero. It carries quantities, prices, discounts, commissions and tax
 * amounts as nullable decimals whose column types fix their range. Several optional references
 * link it to Articulos, Centros_analiticos, Ivas, Asientos_cuentas_contables and Expediente. Four
 * collections hold child rows (Facturas_venta_lineas_impuestos, Facturas_venta_lineas_lotes,
 * Facturas_venta_repartos, Hoja_carga_linea) that point back through their own foreign key to this
 * Id. EF Core builds columns, indexes and relationships from the attributes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels
{
    /// <summary>
    /// Two non-unique indexes: one serves lookups by Id_doc_asociado, the other fetches every line
    /// of one Serie and Numero.
    /// </summary>
    [Index("Id_doc_asociado", Name = "IX_Facturas_venta_lineas_Id_doc_asociado")]
    [Index("Serie", "Numero", Name = "IX_Facturas_venta_lineas_Serie_Numero")]
    public class Facturas_venta_lineas
    {
        [Key]
        public Guid Id { get; set; }
        [StringLength(4)]
        public string Serie { get; set; }
        public long Numero { get; set; }
        /// <summary>
        /// The position within the document is a short, so it ranges up to 32767. Nothing here
        /// makes Serie, Numero and Linea unique together.
        /// </summary>
        public short Linea { get; set; }
        [StringLength(22)]
        public string? Articulo { get; set; }
        [StringLength(200)]
        public string? Articulo_descripcion { get; set; }
        public bool No_inventariable { get; set; }
        [StringLength(22)]
        public string? Articulo_kit { get; set; }
        /// <summary>
        /// Linea_kit and Articulo_kit are nullable; a row without them has no kit reference, and
        /// Articulo_kitNavigation stays unset.
        /// </summary>
        public short? Linea_kit { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Precio_coste_articulo { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Precio_bruto { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Precio_neto { get; set; }
        /// <summary>
        /// decimal(15, 2) keeps only two decimals, unlike the six used by Cantidad.
        /// </summary>
        [Column(TypeName = "decimal(15, 2)")]
        public decimal? Bultos { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Cantidad { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_bruto { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Imp_dto_pp { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Imp_dto_esp { get; set; }
        /// <summary>
        /// These byte codes select how the matching Valor and Importe pairs are read. Their meaning
        /// is not defined in this class, and null is allowed.
        /// </summary>
        public byte? Tipo_calculo_dto1 { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Valor_dto1 { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_dto1 { get; set; }
        public byte? Tipo_calculo_dto2 { get; set; }
        public byte? Aplicacion_dto2 { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Valor_dto2 { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_dto2 { get; set; }
        public byte? Tipo_calculo_comisiones { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Valor_comision1 { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_comision1 { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Valor_comision2 { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_comision2 { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_base { get; set; }
        [Column(TypeName = "decimal(5, 2)")]
        public decimal? Valor_iva { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_iva { get; set; }
        [Column(TypeName = "decimal(6, 3)")]
        public decimal? Valor_recargo { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_recargo { get; set; }
        /// <summary>
        /// Here Valor_irpf is decimal(6, 3), up to 999.999, while Valor_iva is decimal(5, 2), up to
        /// 999.99.
        /// </summary>
        [Column(TypeName = "decimal(6, 3)")]
        public decimal? Valor_irpf { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_irpf { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_otros_impuestos { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_total_linea { get; set; }
        public int? Centro_analitico1 { get; set; }
        public int? Centro_analitico2 { get; set; }
        public short? Codigo_iva { get; set; }
        public byte? Aplicacion_irpf { get; set; }
        /// <summary>
        /// Tipo_doc_asociado, Serie_doc_asociado, Numero_doc_asociado and Id_doc_asociado are plain
        /// columns with no ForeignKey attribute, so no navigation is built from them.
        /// Serie_doc_asociado allows 6 characters, while Serie allows 4.
        /// </summary>
        [StringLength(3)]
        public string? Tipo_doc_asociado { get; set; }
        [StringLength(6)]
        public string? Serie_doc_asociado { get; set; }
        public long? Numero_doc_asociado { get; set; }
        public Guid? Id_doc_asociado { get; set; }
        /// <summary>
        /// Cantidad_anulada is nullable, but Anular_restante is a non-null bool that defaults to
        /// false on a new instance.
        /// </summary>
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Cantidad_anulada { get; set; }
        public bool Anular_restante { get; set; }
        [StringLength(1000)]
        public string? Observaciones { get; set; }
        [StringLength(12)]
        public string? Fk_cuenta_contable { get; set; }
        public short? Orden { get; set; }
        /// <summary>
        /// decimal(15, 3) keeps three decimals, for example 12.500.
        /// </summary>
        [Column(TypeName = "decimal(15, 3)")]
        public decimal? Peso_bruto { get; set; }
        [Column(TypeName = "decimal(15, 3)")]
        public decimal? Peso_neto { get; set; }
        [StringLength(150)]
        public string? Descripcion_dto1 { get; set; }
        [StringLength(150)]
        public string? Descripcion_dto2 { get; set; }
        public bool Promocion { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? PVP { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_impuestos_incluidos { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_neto { get; set; }
        public Guid? Fk_expediente { get; set; }
        [StringLength(4)]
        public string? Serie_expediente { get; set; }
        public long? Numero_expediente { get; set; }
        public bool Tarifa_iva_incluido { get; set; }
        /// <summary>
        /// decimal(5, 1) allows up to 9999.9, and decimal(3, 1) below allows only up to 99.9, for
        /// example 12.5.
        /// </summary>
        [Column(TypeName = "decimal(5, 1)")]
        public decimal? Num_pales { get; set; }
        [Column(TypeName = "decimal(3, 1)")]
        public decimal? Num_pisos_pale { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Precio_tarifa { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Precio_con_dtos_linea { get; set; }
        /// <summary>
        /// decimal(10, 2) allows up to 99999999.99.
        /// </summary>
        [Column(TypeName = "decimal(10, 2)")]
        public decimal? Cantidad_por_bulto { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Cantidad2 { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Precio2 { get; set; }
        /// <summary>
        /// A nullable bool has three states: null, false and true.
        /// </summary>
        public bool? Autoconsumo0_excedido1 { get; set; }
        [StringLength(15)]
        public string? Id_validacion1 { get; set; }
        [StringLength(15)]
        public string? Id_validacion2 { get; set; }
        [StringLength(1000)]
        public string? Observaciones_internas { get; set; }
        public bool? Automatica { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_base_incrementado { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Valor_comision3 { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_comision3 { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Valor_comision4 { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_comision4 { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Valor_comision5 { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_comision5 { get; set; }
        public byte? Tipo_calculo_comision2 { get; set; }
        public byte? Tipo_calculo_comision3 { get; set; }
        public byte? Tipo_calculo_comision4 { get; set; }
        public byte? Tipo_calculo_comision5 { get; set; }
        public bool Comisiones_manual { get; set; }
        [StringLength(50)]
        public string? Num_serie { get; set; }
        /// <summary>
        /// A non-null byte, so every row stores a value, and 0 is the default on a new instance.
        /// </summary>
        public byte Tipo_linea { get; set; }

        /// <summary>
        /// Articulo and Articulo_kit both point at Articulos. The two distinct InverseProperty
        /// names pair each foreign key with its own collection on Articulos; without them EF Core
        /// could not tell the two relationships apart.
        /// </summary>
        [ForeignKey("Articulo")]
        [InverseProperty("Facturas_venta_lineasArticuloNavigation")]
        public virtual Articulos ArticuloNavigation { get; set; }
        [ForeignKey("Articulo_kit")]
        [InverseProperty("Facturas_venta_lineasArticulo_kitNavigation")]
        public virtual Articulos Articulo_kitNavigation { get; set; }
        /// <summary>
        /// As with the two Articulos references, the 1 and 2 columns both target
        /// Centros_analiticos, so each needs its own inverse collection.
        /// </summary>
        [ForeignKey("Centro_analitico1")]
        [InverseProperty("Facturas_venta_lineasCentro_analitico1Navigation")]
        public virtual Centros_analiticos? Centro_analitico1Navigation { get; set; }
        [ForeignKey("Centro_analitico2")]
        [InverseProperty("Facturas_venta_lineasCentro_analitico2Navigation")]
        public virtual Centros_analiticos? Centro_analitico2Navigation { get; set; }
        [ForeignKey("Codigo_iva")]
        [InverseProperty("Facturas_venta_lineas")]
        public virtual Ivas? Codigo_ivaNavigation { get; set; }
        /// <summary>
        /// A composite key of Serie then Numero links to the header. The order of names must match
        /// the order of the key it references.
        /// </summary>
        [ForeignKey("Serie, Numero")]
        [InverseProperty("Facturas_venta_lineas")]
        public virtual Facturas_venta Facturas_venta { get; set; }
        /// <summary>
        /// A string foreign key of up to 12 characters. A null value leaves the line without an
        /// account row.
        /// </summary>
        [ForeignKey("Fk_cuenta_contable")]
        [InverseProperty("Facturas_venta_lineas")]
        public virtual Asientos_cuentas_contables? Fk_cuenta_contableNavigation { get; set; }
        [ForeignKey("Fk_expediente")]
        [InverseProperty("Facturas_venta_lineas")]
        public virtual Expediente? Fk_expedienteNavigation { get; set; }
        /// <summary>
        /// Each collection starts as an empty List, so a new line can have children added before it
        /// is saved, without a null check. The InverseProperty names the reference property on the
        /// child class that points back here.
        /// </summary>
        [InverseProperty("fk_Id_lineaNavigation")]
        public virtual ICollection<Facturas_venta_lineas_impuestos> Facturas_venta_lineas_impuestos { get; set; } = new List<Facturas_venta_lineas_impuestos>();
        [InverseProperty("fk_Id_lineaNavigation")]
        public virtual ICollection<Facturas_venta_lineas_lotes> Facturas_venta_lineas_lotes { get; set; } = new List<Facturas_venta_lineas_lotes>();
        [InverseProperty("fk_lineaNavigation")]
        public virtual ICollection<Facturas_venta_repartos> Facturas_venta_repartos { get; set; } = new List<Facturas_venta_repartos>();
        /// <summary>
        /// Hoja_carga_linea rows link back through Fk_linea_fac_asociadoNavigation, not through a
        /// field named after this class.
        /// </summary>
        [InverseProperty("Fk_linea_fac_asociadoNavigation")]
        public virtual ICollection<Hoja_carga_linea> Hoja_carga_linea { get; set; } = new List<Hoja_carga_linea>();
    }
}
