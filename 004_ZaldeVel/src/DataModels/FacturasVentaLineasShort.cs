/*
 * Describes one flat, read-only row shape that Entity Framework Core fills from a query result,
 * with one property per column. It contains no methods, so values arrive only through
 * materialization and are never computed here. The attributes fix the column's SQL type, precision
 * or maximum length; the nullability of each property decides whether a NULL column can be read
 * into it. Non-nullable value-type properties therefore require the source to always supply a
 * value, while nullable ones accept missing data.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels
{
    /// <summary>
    /// Marking the type keyless stops EF Core from identity-tracking rows or saving changes to
    /// them. Two rows with equal values stay separate objects, and duplicates in the result are all
    /// returned.
    /// </summary>
    [Keyless]
    public class FacturasVentaLineasShort
    {
        /// <summary>
        /// Nullable, so a row without this value reads as null instead of failing materialization.
        /// </summary>
        public int? Fk_empresa { get; set; }

        /// <summary>
        /// Mapped as SQL date, which has no time part, so every value read here has a time of
        /// midnight.
        /// </summary>
        [Column(TypeName = "date")]
        public DateTime? Fecha { get; set; }

        [StringLength(15)]
        public string Codigo_cliente { get; set; }

        /// <summary>
        /// The 403-character limit sets the column facet and validation bound; it does not shorten
        /// values that are read back.
        /// </summary>
        [StringLength(403)]
        public string NombreCompleto { get; set; }

        /// <summary>
        /// This Guid is not a key despite its type, because the class is keyless; being
        /// non-nullable, a NULL in this column makes materialization throw.
        /// </summary>
        public Guid Id { get; set; }

        [StringLength(4)]
        public string Serie { get; set; }

        public int? Fk_centro { get; set; }

        [StringLength(100)]
        public string Desc_centro { get; set; }

        /// <summary>
        /// Non-nullable like Linea below, so the query must always supply both numbers for every
        /// row.
        /// </summary>
        public long Numero { get; set; }

        public short Linea { get; set; }

        [StringLength(22)]
        public string Articulo { get; set; }

        [StringLength(200)]
        public string Articulo_descripcion { get; set; }

        public bool No_inventariable { get; set; }

        [StringLength(22)]
        public string Articulo_kit { get; set; }

        public short? Linea_kit { get; set; }

        /// <summary>
        /// decimal(15, 6) keeps 9 integer and 6 fractional digits, so the largest magnitude is
        /// 999,999,999.999999; the other decimal(15, 6) amounts share this range.
        /// </summary>
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Precio_tarifa { get; set; }

        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Precio_con_dtos_linea { get; set; }

        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Precio_coste_articulo { get; set; }

        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Precio_bruto { get; set; }

        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Precio_neto { get; set; }

        /// <summary>
        /// decimal(15, 2) trades fractional digits for range: 13 integer digits, e.g. 1234.5 is
        /// stored and read as 1234.50.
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
        /// A byte holds 0 to 255; what each value selects is decided by code outside this class.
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

        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_base_incrementado { get; set; }

        /// <summary>
        /// decimal(5, 2) allows at most 999.99, so a rate such as 21 is held as 21.00.
        /// </summary>
        [Column(TypeName = "decimal(5, 2)")]
        public decimal? Valor_iva { get; set; }

        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_iva { get; set; }

        /// <summary>
        /// decimal(6, 3) gives 3 integer and 3 fractional digits, e.g. 5.2 is held as 5.200, with
        /// 999.999 as the ceiling.
        /// </summary>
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

        [StringLength(6)]
        public string Serie_doc_asociado { get; set; }

        public long? Numero_doc_asociado { get; set; }

        public Guid? Id_doc_asociado { get; set; }

        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Cantidad_anulada { get; set; }

        /// <summary>
        /// Non-nullable bool, so unlike the bool? properties further down a NULL here cannot be
        /// read.
        /// </summary>
        public bool Anular_restante { get; set; }

        [StringLength(1000)]
        public string Observaciones { get; set; }

        [StringLength(1000)]
        public string Observaciones_internas { get; set; }

        [StringLength(12)]
        public string Fk_cuenta_contable { get; set; }

        public short? Orden { get; set; }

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

        public long? Numero_expediente { get; set; }

        public bool Tarifa_iva_incluido { get; set; }

        /// <summary>
        /// decimal(5, 1) caps this at 9999.9.
        /// </summary>
        [Column(TypeName = "decimal(5, 1)")]
        public decimal? Num_pales { get; set; }

        /// <summary>
        /// decimal(3, 1) caps this at 99.9, a much narrower range than the neighbouring count.
        /// </summary>
        [Column(TypeName = "decimal(3, 1)")]
        public decimal? Num_pisos_pale { get; set; }

        [StringLength(10)]
        public string Fk_codigo_arancelario { get; set; }

        [StringLength(2)]
        public string Fk_color { get; set; }

        [Column(TypeName = "decimal(5, 2)")]
        public decimal? Grado_alcoholico { get; set; }

        [StringLength(30)]
        public string Aux_codigo { get; set; }

        public short? Fk_articulo_tipo { get; set; }

        [Column(TypeName = "decimal(10, 2)")]
        public decimal? Cantidad_por_bulto { get; set; }

        [StringLength(22)]
        public string Fk_articulo_agrupacion { get; set; }

        [StringLength(50)]
        public string Su_referencia_doc_asociado { get; set; }

        [Column(TypeName = "decimal(12, 4)")]
        public decimal? Capacidad { get; set; }

        /// <summary>
        /// Mapped as datetime rather than date, so unlike Fecha this value keeps its time of day.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_doc_asociado { get; set; }

        [StringLength(40)]
        public string Codigo_secundario { get; set; }

        public short? Fito_categoria { get; set; }

        [StringLength(15)]
        public string Fito_registro { get; set; }

        /// <summary>
        /// Declared int rather than bool, so any integer from the source is kept as is; being
        /// non-nullable, NULL is not accepted.
        /// </summary>
        public int EsFitosanitario { get; set; }

        [StringLength(50)]
        public string Desc_do { get; set; }

        public short? Fk_do { get; set; }

        [StringLength(4)]
        public string Expediente_serie { get; set; }

        /// <summary>
        /// Non-nullable, unlike the nullable Numero_expediente, so rows must always carry a value
        /// here.
        /// </summary>
        public long Expediente_numero { get; set; }

        public bool No_imprimir_caducidad_docs { get; set; }

        /// <summary>
        /// Nullable bool, so three states are possible: true, false, or null when the column has no
        /// value.
        /// </summary>
        public bool? No_mostrar_añada_en_docs { get; set; }

        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Cantidad2 { get; set; }

        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Precio2 { get; set; }

        [StringLength(15)]
        public string Representante1 { get; set; }

        [StringLength(15)]
        public string Representante2 { get; set; }

        [StringLength(100)]
        public string Desc_articulo_original { get; set; }

        public int? Forma_pago { get; set; }

        public bool No_incluir_pesos_listados { get; set; }

        /// <summary>
        /// Also a nullable bool, giving true, false and null as distinct readable states.
        /// </summary>
        public bool? Autoconsumo0_excedido1 { get; set; }

        [StringLength(22)]
        public string Fk_art_agrup_autoconsumo { get; set; }

        [Column(TypeName = "decimal(15, 3)")]
        public decimal? Cantidad_litros { get; set; }

        [Column(TypeName = "decimal(15, 3)")]
        public decimal? Cantidad_Kg { get; set; }

        public Guid? Id_cabecera { get; set; }

        [StringLength(15)]
        public string Id_validacion1 { get; set; }

        [StringLength(15)]
        public string Id_validacion2 { get; set; }

        public int? Fk_campana { get; set; }

        public byte? Clasificacion_ECO { get; set; }

        /// <summary>
        /// Unicode(false) maps this to a non-Unicode string column, for example varchar rather than
        /// nvarchar on SQL Server.
        /// </summary>
        [StringLength(12)]
        [Unicode(false)]
        public string Desc_clasificacion_Eco { get; set; }

        [StringLength(50)]
        public string Su_referencia { get; set; }

        [Column(TypeName = "decimal(15, 3)")]
        public decimal? Articulo_peso_neto { get; set; }

        [StringLength(100)]
        public string Pais { get; set; }

        [StringLength(100)]
        public string Fis_municipio { get; set; }

        [StringLength(100)]
        public string Fis_provincia { get; set; }

        [StringLength(20)]
        public string Persona_telefono1 { get; set; }

        [StringLength(100)]
        public string Persona_email1 { get; set; }

        [StringLength(20)]
        public string Tipo_identificacion_cliente { get; set; }

        [StringLength(20)]
        public string Identificacion_cliente { get; set; }

        /// <summary>
        /// decimal(16, 6) allows 10 integer digits, one more than the decimal(15, 6) amounts, so
        /// its largest magnitude is 9,999,999,999.999999.
        /// </summary>
        [Column(TypeName = "decimal(16, 6)")]
        public decimal? Dif_precio_tarifa { get; set; }

        /// <summary>
        /// With no StringLength this string has no declared maximum, so on SQL Server EF Core maps
        /// it to an nvarchar(max) column by convention.
        /// </summary>
        public string Texto_alb_fac { get; set; }
    }
}
