/*
 * Declares a keyless Entity Framework Core entity that carries one wide row as plain
 * auto-properties, each mapped by name to a column whose SQL type, precision or maximum length is
 * set by data annotations. Because the class has no key, EF Core can materialize it from queries
 * but does not track changes to it, and SaveChanges cannot insert, update or delete it. The class
 * holds no logic, so filling and reading these rows is left to the queries that return it.
 * Properties declared with ? accept NULL columns, while non-nullable value types such as Id,
 * Numero and Linea need a value in every row returned.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using System;

namespace ZaldeVel.DataModels
{
    /// <summary>
    /// Keyless is needed here: without it, EF Core's convention would choose the Guid property
    /// named Id as the primary key, and every row would then need a unique Id.
    /// </summary>
    [Keyless]
    public class AlbaranesVentaLineas
    {
        /// <summary>
        /// Nullable int, so a NULL column arrives as null instead of failing materialization; the
        /// same holds for every value-type property declared with ?.
        /// </summary>
        public int? Fk_centro { get; set; }
        /// <summary>
        /// StringLength sets the maximum length in the EF model and for validation, and becomes the
        /// column size, for example nvarchar(100) on SQL Server, when EF creates the schema; it
        /// does not cut values on read.
        /// </summary>
        [StringLength(100)]
        public string? Desc_centro { get; set; }
        /// <summary>
        /// Not a key despite its name and type, since the class is keyless; being a non-nullable
        /// Guid, a NULL here makes EF Core throw while reading the row.
        /// </summary>
        public Guid Id { get; set; }
        [StringLength(4)]
        public string? Serie { get; set; }
        /// <summary>
        /// Like Id, Linea and the bool properties without ?, this must never be NULL in query
        /// results, or materialization fails.
        /// </summary>
        public long Numero { get; set; }
        public bool? Bascula { get; set; }
        /// <summary>
        /// The SQL date type has no time part, so Fecha comes back with its time at 00:00:00; the
        /// time of day is held separately as text in Hora.
        /// </summary>
        [Column(TypeName = "date")]
        public DateTime? Fecha { get; set; }
        /// <summary>
        /// Unicode(false) maps to a non-Unicode column, varchar rather than nvarchar on SQL Server;
        /// the value stays a string, so any use as a time needs parsing.
        /// </summary>
        [StringLength(30)]
        [Unicode(false)]
        public string? Hora { get; set; }
        [StringLength(15)]
        public string? Codigo_cliente { get; set; }
        [StringLength(403)]
        public string? NombreCompleto { get; set; }
        public short Linea { get; set; }
        [StringLength(22)]
        public string? Fk_articulo { get; set; }
        [StringLength(200)]
        public string? Articulo_descripcion { get; set; }
        /// <summary>
        /// decimal(15, 6) keeps 15 digits with 6 after the point, so the largest magnitude is
        /// 999,999,999.999999; a value needing a tenth integer digit does not fit.
        /// </summary>
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Precio_tarifa { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Precio_con_dtos_linea { get; set; }
        public bool No_inventariable { get; set; }
        [StringLength(22)]
        public string? Fk_articulo_kit { get; set; }
        public short? Linea_kit { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Precio_coste_articulo { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Precio_bruto { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Precio_neto { get; set; }
        /// <summary>
        /// Scale 2 rather than 6: values read back carry at most two decimals, for example 12.50,
        /// with up to 13 integer digits.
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
        /// byte? maps to tinyint on SQL Server, range 0 to 255 or null; this class attaches no
        /// meaning to the values.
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
        /// Five commission slots follow one pattern, each a type byte plus a Valor_/Importe_ pair
        /// numbered 1 to 5; only the first type property breaks the numbering, being named
        /// Tipo_calculo_comisiones.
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
        /// decimal(5, 2) caps the magnitude at 999.99, much narrower than the amount columns around
        /// it.
        /// </summary>
        [Column(TypeName = "decimal(5, 2)")]
        public decimal? Valor_iva { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_iva { get; set; }
        /// <summary>
        /// decimal(6, 3) allows three decimals and at most 999.999, as does Valor_irpf below.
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
        public string? Tipo_doc_asociado { get; set; }
        [StringLength(4)]
        public string? Serie_doc_asociado { get; set; }
        public long? Numero_doc_asociado { get; set; }
        public Guid? Id_doc_asociado { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Cantidad_anulada { get; set; }
        public bool Anular_restante { get; set; }
        [StringLength(1000)]
        public string? Observaciones { get; set; }
        [StringLength(1000)]
        public string? Observaciones_internas { get; set; }
        public short? Orden { get; set; }
        [StringLength(12)]
        public string? Fk_cuenta_contable { get; set; }
        /// <summary>
        /// decimal(15, 3) allows up to 12 integer digits and three decimals, the same type used by
        /// Peso_neto, Articulo_peso_neto, Cantidad_Kg, ContenidoNeto and the two Lectura_ columns.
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
        public byte? Tipo_articulo_libros { get; set; }
        public long? Numero_expediente { get; set; }
        public bool Tarifa_iva_incluido { get; set; }
        [StringLength(30)]
        public string? Aux_codigo { get; set; }
        public short? Fk_articulo_tipo { get; set; }
        [StringLength(22)]
        public string? Fk_articulo_agrupacion { get; set; }
        /// <summary>
        /// decimal(12, 4) keeps four decimals, so the largest value is 99,999,999.9999.
        /// </summary>
        [Column(TypeName = "decimal(12, 4)")]
        public decimal? Capacidad { get; set; }
        [StringLength(100)]
        public string? Desc_art_agrupacion { get; set; }
        [StringLength(50)]
        public string? Su_referencia_doc_asociado { get; set; }
        /// <summary>
        /// Unlike Fecha, the datetime type keeps the time of day, so this value can carry hours,
        /// minutes and seconds.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_doc_asociado { get; set; }
        public short? Fito_categoria { get; set; }
        [StringLength(15)]
        public string? Fito_registro { get; set; }
        [StringLength(10)]
        public string? Fk_codigo_arancelario { get; set; }
        [StringLength(200)]
        public string? Desc_codigo_arancelario { get; set; }
        [StringLength(2)]
        public string? Fk_color { get; set; }
        [StringLength(100)]
        public string? Desc_color { get; set; }
        [Column(TypeName = "decimal(5, 2)")]
        public decimal? Grado_alcoholico { get; set; }
        [StringLength(100)]
        public string? Desc_articulo_traduccion { get; set; }
        [StringLength(30)]
        public string? Ref_articulo_persona { get; set; }
        [StringLength(100)]
        public string? Desc_ref_articulo_persona { get; set; }
        [StringLength(10)]
        public string? Desc_unidad_breve { get; set; }
        /// <summary>
        /// Declared as a non-nullable int, unlike the bool flags around it, so the column must
        /// supply an integer in every row; Estado_asociado follows the same rule.
        /// </summary>
        public int EsFitosanitario { get; set; }
        [StringLength(50)]
        public string? Desc_do { get; set; }
        public short? fk_do { get; set; }
        [Column(TypeName = "decimal(15, 3)")]
        public decimal? Articulo_peso_neto { get; set; }
        /// <summary>
        /// No StringLength, so the model sets no maximum and a schema created by EF on SQL Server
        /// would use nvarchar(max); Texto_alb_fac below is the same.
        /// </summary>
        public string? Tags_articulo { get; set; }
        public bool? Cliente_interno { get; set; }
        public byte? Tipo_formato { get; set; }
        public bool? Remesado_bbva { get; set; }
        /// <summary>
        /// decimal(10, 2) holds at most 99,999,999.99.
        /// </summary>
        [Column(TypeName = "decimal(10, 2)")]
        public decimal? Cantidad_por_bulto { get; set; }
        public bool No_imprimir_caducidad_docs { get; set; }
        /// <summary>
        /// The identifier contains ñ, which C# allows; by convention the mapped column name is
        /// spelled the same way, so renaming the property also changes the column EF looks for.
        /// </summary>
        public bool? No_mostrar_añada_en_docs { get; set; }
        [StringLength(4)]
        public string? Libro_tipo_mov { get; set; }
        public long? Libro_num_mov { get; set; }
        public short? Libro_linea_mov { get; set; }
        public Guid? Libro_Id { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Cantidad2 { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Precio2 { get; set; }
        public bool? Tpv { get; set; }
        /// <summary>
        /// Representante1 to Representante5 are declared without ?, so with nullable reference
        /// types enabled EF Core marks their columns required in its model; when reading, a NULL
        /// still arrives as null because string is a reference type.
        /// </summary>
        [StringLength(15)]
        public string Representante1 { get; set; }
        [StringLength(15)]
        public string Representante2 { get; set; }
        [StringLength(15)]
        public string Representante3 { get; set; }
        [StringLength(15)]
        public string Representante4 { get; set; }
        [StringLength(15)]
        public string Representante5 { get; set; }
        public int? Forma_pago { get; set; }
        [StringLength(100)]
        public string? Desc_articulo_original { get; set; }
        public bool No_incluir_pesos_listados { get; set; }
        public long? Remesa_gasoil { get; set; }
        [StringLength(50)]
        public string? Su_ref_cabecera { get; set; }
        public int Estado_asociado { get; set; }
        public bool? Autoconsumo { get; set; }
        [StringLength(22)]
        public string? Fk_art_agrup_autoconsumo { get; set; }
        [StringLength(100)]
        public string? Desc_art_agrup_autoconsumo { get; set; }
        [Column(TypeName = "decimal(15, 2)")]
        public decimal? Cantidad_litros { get; set; }
        [Column(TypeName = "decimal(15, 3)")]
        public decimal? Cantidad_Kg { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_control { get; set; }
        [StringLength(20)]
        public string? Codigo_chep { get; set; }
        public byte? Clasificacion_ECO { get; set; }
        /// <summary>
        /// Unicode(false) with length 12 gives varchar(12) on SQL Server; this and Hora are the
        /// only non-Unicode strings in the class.
        /// </summary>
        [StringLength(12)]
        [Unicode(false)]
        public string? Desc_clasificacion_Eco { get; set; }
        public bool? No_imprimir_cant_precios_componentes { get; set; }
        public bool? No_imprimir_componentes { get; set; }
        [StringLength(40)]
        public string? Matricula { get; set; }
        [StringLength(15)]
        public string? Codigo_transportista { get; set; }
        [StringLength(403)]
        public string? Nombre_transportista { get; set; }
        [StringLength(100)]
        public string? PaisEnv { get; set; }
        [StringLength(100)]
        public string? Pais { get; set; }
        [StringLength(50)]
        public string? GTIN13 { get; set; }
        [StringLength(50)]
        public string? GTIN14 { get; set; }
        public int? Dias_pedido_albaran { get; set; }
        public bool? No_incluir_packing_list { get; set; }
        /// <summary>
        /// The only decimal(16, 6) column, one integer digit wider than the decimal(15, 6) amounts,
        /// so it holds up to 9,999,999,999.999999.
        /// </summary>
        [Column(TypeName = "decimal(16, 6)")]
        public decimal? Dif_precio_tarifa { get; set; }
        [Column(TypeName = "decimal(15, 3)")]
        public decimal? ContenidoNeto { get; set; }
        public string? Texto_alb_fac { get; set; }
        [StringLength(15)]
        public string? Fk_proveedor_habitual { get; set; }
        [StringLength(403)]
        public string? NomProveedorHabitual { get; set; }
        [StringLength(30)]
        public string? Ref_articulo_proveedor { get; set; }
        [StringLength(100)]
        public string? Desc_ref_articulo_proveedor { get; set; }
        [StringLength(20)]
        public string? Alb_Identificacion_cliente { get; set; }
        [StringLength(20)]
        public string? Id_finca { get; set; }
        /// <summary>
        /// Lectura_anterior and Lectura_actual share decimal(15, 3); the class derives nothing from
        /// them, so any difference between the two must be computed by the caller.
        /// </summary>
        [Column(TypeName = "decimal(15, 3)")]
        public decimal? Lectura_anterior { get; set; }
        [Column(TypeName = "decimal(15, 3)")]
        public decimal? Lectura_actual { get; set; }
    }

}
