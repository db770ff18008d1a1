/*
 * Describes, for Entity Framework Core, one row of a keyless query result that carries line
 * figures (prices, quantities, discounts, commissions, taxes, weights) alongside header, customer,
 * representative, article and associated-document fields. Because the class is keyless, EF Core
 * only materializes rows from queries: it tracks no identity and cannot save them back through
 * SaveChanges. The attributes only shape the model: StringLength caps text lengths for validation
 * and column sizing, and Column(TypeName) pins the database types for dates and fixed-precision
 * decimals. No member holds logic, so every value is whatever the query returns.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels
{
    /// <summary>
    /// Keyless means EF Core needs no primary key and performs no identity resolution, so two
    /// result rows with the same Id stay separate objects, and edits to them are never persisted.
    /// </summary>
    [Keyless]
    public class PedidosVentaLineas
    {
        /// <summary>
        /// Nullable value types like this one accept NULL from the query; the non-nullable ones
        /// further down (Id, Numero, Linea, the plain bool flags, Expediente_numero,
        /// Estado_asociado) make materialization throw when their column comes back NULL.
        /// </summary>
        public int? Fk_empresa { get; set; }

        public int? Fk_centro { get; set; }

        [StringLength(100)]
        public string Desc_centro { get; set; }

        /// <summary>
        /// The date column type keeps only the calendar day, so any time of day is dropped, unlike
        /// the datetime columns such as Fecha_creacion.
        /// </summary>
        [Column(TypeName = "date")]
        public DateTime? Fecha { get; set; }

        [StringLength(15)]
        public string Codigo_cliente { get; set; }

        [StringLength(403)]
        public string NombreCompleto { get; set; }

        /// <summary>
        /// Representante1 to Representante5 form five slots, each a code of at most 15 characters
        /// followed directly by its Nombre_representanteN of at most 403 characters.
        /// </summary>
        [StringLength(15)]
        public string Representante1 { get; set; }

        [StringLength(403)]
        public string Nombre_representante1 { get; set; }

        [StringLength(15)]
        public string Representante2 { get; set; }

        [StringLength(403)]
        public string Nombre_representante2 { get; set; }

        [StringLength(15)]
        public string Representante3 { get; set; }

        [StringLength(403)]
        public string Nombre_representante3 { get; set; }

        [StringLength(15)]
        public string Representante4 { get; set; }

        [StringLength(403)]
        public string Nombre_representante4 { get; set; }

        [StringLength(15)]
        public string Representante5 { get; set; }

        [StringLength(403)]
        public string Nombre_representante5 { get; set; }

        /// <summary>
        /// Although named Id, this Guid is not a key for EF Core, because the class is keyless; it
        /// is an ordinary non-nullable column.
        /// </summary>
        public Guid Id { get; set; }

        [StringLength(20)]
        public string Fk_ficha_tecnica { get; set; }

        [StringLength(4)]
        public string Serie { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime? Fecha_creacion { get; set; }

        public long Numero { get; set; }

        public short Linea { get; set; }

        [StringLength(22)]
        public string Fk_articulo { get; set; }

        [StringLength(200)]
        public string Articulo_descripcion { get; set; }

        /// <summary>
        /// decimal(15, 6) holds 15 digits with 6 after the point, so the largest value is
        /// 999999999.999999; a figure with ten or more integer digits does not fit the declared
        /// column type.
        /// </summary>
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Precio_tarifa { get; set; }

        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Precio_con_dtos_linea { get; set; }

        public bool No_inventariable { get; set; }

        [StringLength(22)]
        public string Fk_articulo_kit { get; set; }

        public short? Linea_kit { get; set; }

        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Precio_coste_articulo { get; set; }

        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Precio_bruto { get; set; }

        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Precio_neto { get; set; }

        /// <summary>
        /// Bultos keeps only two decimal places, while Cantidad right after it keeps six.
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
        /// The Tipo_calculo and Aplicacion fields are nullable single-byte codes, limited to 0
        /// through 255; no meaning is attached to their values in this class.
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
        /// Tipo_calculo_comisiones is the first of five commission calculation codes, followed by
        /// Tipo_calculo_comision2 to 5, and the Valor and Importe pairs below use the same 1 to 5
        /// numbering.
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

        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_base_incrementado { get; set; }

        /// <summary>
        /// decimal(5, 2) caps Valor_iva at 999.99, while Valor_recargo and Valor_irpf use
        /// decimal(6, 3), which also reaches 999.999 but with three decimals.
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

        [StringLength(3)]
        public string Tipo_doc_asociado { get; set; }

        [StringLength(4)]
        public string Serie_doc_asociado { get; set; }

        public long? Numero_doc_asociado { get; set; }

        public Guid? Id_doc_asociado { get; set; }

        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Cantidad_anulada { get; set; }

        public bool Anular_restante { get; set; }

        [StringLength(1000)]
        public string Observaciones { get; set; }

        [StringLength(1000)]
        public string Observaciones_internas { get; set; }

        public short? Orden { get; set; }

        /// <summary>
        /// Weights use decimal(15, 3), leaving 12 integer digits and 3 decimals, for example
        /// 123456789012.345.
        /// </summary>
        [Column(TypeName = "decimal(15, 3)")]
        public decimal? Peso_bruto { get; set; }

        [Column(TypeName = "decimal(15, 3)")]
        public decimal? Peso_neto { get; set; }

        [StringLength(150)]
        public string Descripcion_dto1 { get; set; }

        [StringLength(150)]
        public string Descripcion_dto2 { get; set; }

        public bool Promocion { get; set; }

        [Column(TypeName = "decimal(15, 6)")]
        public decimal? PVP { get; set; }

        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_impuestos_incluidos { get; set; }

        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_neto { get; set; }

        public Guid? Fk_expediente { get; set; }

        [StringLength(4)]
        public string Serie_expediente { get; set; }

        /// <summary>
        /// decimal(12, 4) allows up to 8 integer digits and 4 decimals, for example 12345678.1234.
        /// </summary>
        [Column(TypeName = "decimal(12, 4)")]
        public decimal? Capacidad { get; set; }

        public long? Numero_expediente { get; set; }

        public bool Tarifa_iva_incluido { get; set; }

        /// <summary>
        /// Num_pales, as decimal(5, 1), reaches 9999.9, while Num_pisos_pale, as decimal(3, 1),
        /// reaches only 99.9.
        /// </summary>
        [Column(TypeName = "decimal(5, 1)")]
        public decimal? Num_pales { get; set; }

        [Column(TypeName = "decimal(3, 1)")]
        public decimal? Num_pisos_pale { get; set; }

        [StringLength(10)]
        public string Fk_codigo_arancelario { get; set; }

        [StringLength(200)]
        public string Desc_codigo_arancelario { get; set; }

        [StringLength(2)]
        public string Fk_color { get; set; }

        [StringLength(100)]
        public string Desc_color { get; set; }

        [Column(TypeName = "decimal(5, 2)")]
        public decimal? Grado_alcoholico { get; set; }

        [StringLength(30)]
        public string Aux_codigo { get; set; }

        public short? Fk_articulo_tipo { get; set; }

        [StringLength(22)]
        public string Fk_articulo_agrupacion { get; set; }

        [StringLength(100)]
        public string Desc_art_agrupacion { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime? Fecha_doc_asociado { get; set; }

        [StringLength(100)]
        public string Desc_articulo_traduccion { get; set; }

        [StringLength(30)]
        public string Ref_articulo_persona { get; set; }

        [StringLength(100)]
        public string Desc_ref_articulo_persona { get; set; }

        [StringLength(10)]
        public string Desc_unidad_breve { get; set; }

        [StringLength(50)]
        public string Desc_do { get; set; }

        public short? Fk_do { get; set; }

        [StringLength(150)]
        public string Referencia { get; set; }

        [StringLength(150)]
        public string Descripcion_FT { get; set; }

        [StringLength(4)]
        public string Expediente_serie { get; set; }

        /// <summary>
        /// Unlike the nullable Numero_expediente above, Expediente_numero is a plain long, so every
        /// result row must supply a non-NULL value for it.
        /// </summary>
        public long Expediente_numero { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime? Fecha_prevista_entrega { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime? Fecha_produccion { get; set; }

        [StringLength(1000)]
        public string Obs_cabecera { get; set; }

        /// <summary>
        /// Unlike the other strings, Op_relacionada has no StringLength, so the model sets no
        /// length limit on it.
        /// </summary>
        public string Op_relacionada { get; set; }

        public bool No_imprimir_caducidad_docs { get; set; }

        /// <summary>
        /// The identifier contains ñ, and by EF Core convention it maps to a column of exactly that
        /// name; it is also the only nullable bool in the class.
        /// </summary>
        public bool? No_mostrar_añada_en_docs { get; set; }

        public int Estado_asociado { get; set; }

        [StringLength(15)]
        public string Fk_tercero { get; set; }

        /// <summary>
        /// Nombre_tercero uses the same 403-character limit as the other name fields paired with a
        /// 15-character code.
        /// </summary>
        [StringLength(403)]
        public string Nombre_tercero { get; set; }
    }
}
