/*
 * Maps one flat, read-only row shape for Entity Framework Core. Each instance holds a line's
 * header fields, item, prices, quantities, discounts, five commission slots, taxes, totals, a
 * reference to an associated document and a few extra codes. The class has no behaviour: the
 * attributes fix the SQL column types and string lengths that query results bind to. Because the
 * type is keyless, EF Core only materializes it from queries and never tracks, inserts or updates
 * it through SaveChanges.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace ZaldeVel.DataModels
{
    /// <summary>
    /// With no key, EF Core does not treat Id as an identity, so rows that share the same Id each
    /// come back as separate objects instead of being merged into one.
    /// </summary>
    [Keyless]
    public class ContratosCompraLineas
    {
        /// <summary>
        /// A date column carries no time of day, so a non-null Fecha always comes back with its
        /// time at midnight.
        /// </summary>
        [Column(TypeName = "date")]
        public System.DateTime? Fecha { get; set; }

        [StringLength(15)]
        public string Codigo_persona { get; set; }

        [StringLength(403)]
        public string NombreCompleto { get; set; }
        /// <summary>
        /// Id, Numero and Linea are non-nullable, so a NULL in any of those columns makes
        /// materialization fail instead of yielding a default value.
        /// </summary>
        public System.Guid Id { get; set; }

        [StringLength(4)]
        public string Serie { get; set; }

        /// <summary>
        /// decimal(5, 2) allows three integer digits and two decimals, so values range from -999.99
        /// to 999.99.
        /// </summary>
        [Column(TypeName = "decimal(5, 2)")]
        public decimal? Grado_oficial { get; set; }

        [Column(TypeName = "decimal(5, 2)")]
        public decimal? Grado { get; set; }
        public long Numero { get; set; }
        public short Linea { get; set; }

        [StringLength(22)]
        public string Fk_articulo { get; set; }

        [StringLength(200)]
        public string Articulo_descripcion { get; set; }
        public bool No_inventariable { get; set; }

        [StringLength(22)]
        public string Fk_articulo_kit { get; set; }
        public short? Linea_kit { get; set; }

        /// <summary>
        /// The price, quantity and amount columns use decimal(15, 6): nine integer digits and six
        /// decimals, so the largest magnitude is 999999999.999999.
        /// </summary>
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Precio_coste_articulo { get; set; }

        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Precio_bruto { get; set; }

        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Precio_neto { get; set; }

        /// <summary>
        /// Bultos is the only quantity kept at two decimals; decimal(15, 2) leaves thirteen integer
        /// digits.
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
        /// The Tipo_calculo_* and Aplicacion_* members are nullable bytes holding 0 to 255, and
        /// this class attaches no meaning to their codes.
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
        /// <summary>
        /// Commissions come in five numbered slots, each with a calculation-type byte, a value and
        /// an amount; the first slot's type is named Tipo_calculo_comisiones rather than
        /// Tipo_calculo_comision1.
        /// </summary>
        public byte? Tipo_calculo_comisiones { get; set; }
        public byte? Tipo_calculo_comision2 { get; set; }
        public byte? Tipo_calculo_comision3 { get; set; }
        public byte? Tipo_calculo_comision4 { get; set; }
        public byte? Tipo_calculo_comision5 { get; set; }

        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Valor_comision1 { get; set; }

        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_comision1 { get; set; }

        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Valor_comision2 { get; set; }

        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_comision2 { get; set; }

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

        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_base { get; set; }

        /// <summary>
        /// Valor_iva uses decimal(5, 2), while Valor_recargo and Valor_irpf use decimal(6, 3) and
        /// keep a third decimal, for example 1.750, within -999.999 to 999.999.
        /// </summary>
        [Column(TypeName = "decimal(5, 2)")]
        public decimal? Valor_iva { get; set; }

        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_iva { get; set; }

        [Column(TypeName = "decimal(6, 3)")]
        public decimal? Valor_recargo { get; set; }

        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_recargo { get; set; }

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
        /// All four associated-document fields are nullable, so a line with no associated document
        /// reads as nulls here.
        /// </summary>
        [StringLength(3)]
        public string Tipo_doc_asociado { get; set; }

        [StringLength(4)]
        public string Serie_doc_asociado { get; set; }
        public long? Numero_doc_asociado { get; set; }
        public System.Guid? Id_doc_asociado { get; set; }

        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Cantidad_anulada { get; set; }
        /// <summary>
        /// Anular_restante is a non-nullable bool, unlike the nullable Cantidad_anulada above it,
        /// so its column must never be NULL.
        /// </summary>
        public bool Anular_restante { get; set; }

        [StringLength(1000)]
        public string Observaciones { get; set; }

        [StringLength(1000)]
        public string Observaciones_internas { get; set; }
        public short? Orden { get; set; }
        public bool Promocion { get; set; }

        [Column(TypeName = "decimal(15, 6)")]
        public decimal? PVP { get; set; }

        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_impuestos_incluidos { get; set; }

        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_neto { get; set; }
        public bool Tarifa_iva_incluido { get; set; }

        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Precio_tarifa { get; set; }

        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Precio_con_dtos_linea { get; set; }

        [StringLength(30)]
        public string Aux_codigo { get; set; }

        [StringLength(22)]
        public string Fk_articulo_agrupacion { get; set; }

        [StringLength(100)]
        public string Desc_articulo_agrupacion { get; set; }

        [StringLength(15)]
        public string TinaAlmacenaje { get; set; }

        [StringLength(15)]
        public string NumCualificacion { get; set; }
        /// <summary>
        /// SistemaExtraccion and Procedencia are nullable byte codes. OtrosBaixos is a nullable
        /// bool, so unlike the other flags in this class it can be unknown.
        /// </summary>
        public byte? SistemaExtraccion { get; set; }
        public byte? Procedencia { get; set; }
        public bool? OtrosBaixos { get; set; }
        /// <summary>
        /// Estado_asociado is a non-nullable int and must be present in every row, while Fk_empresa
        /// may be NULL.
        /// </summary>
        public int Estado_asociado { get; set; }
        public int? Fk_empresa { get; set; }
    }
}
