using System;
using System.ComponentModel.DataAnnotations.Schema;
using SolrelorNetCoreData.CustomValidations;
using SolrelorNetCoreData.DTOs;
using Microsoft.EntityFrameworkCore;
using static ZaldeVel.auxiliar.Validations;

namespace ZaldeVel.DataModels;

/// <summary>
/// Lineas de pedidos de venta
/// </summary>
[Index("Fk_articulo", Name = "IX_Ped_venta_lineas_Fk_articulo")]
[Index("Id_doc_asociado", Name = "IX_Ped_venta_lineas_Id_doc_asociado")]
[Index("Serie", "Numero", Name = "IX_Ped_venta_lineas_Serie_Numero")]
public partial class Ped_venta_lineas
{
    /// <summary>
    /// Único
    /// </summary>
    public Guid Id { get; set; }

    /// <summary>
    /// Anular el restante
    /// </summary>
    public bool Anular_restante { get; set; }

    /// <summary>
    /// Aplicado en tarifa venta dto 2
    /// </summary>
    public byte? Aplicacion_dto2 { get; set; }

    /// <summary>
    /// Aplicado en tarifa venta irpf
    /// </summary>
    public byte? Aplicacion_irpf { get; set; }

    /// <summary>
    /// Descriptivo corto de la referencia del articulo
    /// </summary>
    public string? Articulo_descripcion { get; set; }

    /// <summary>
    /// Verdadero, si este registro de pedido se ha creado de forma automática (generación a partir de otro documento)
    /// </summary>
    public bool? Automatica { get; set; }

    /// <summary>
    /// Cantidad bultos en pedido
    /// </summary>
    public decimal? Bultos { get; set; }

    /// <summary>
    /// Cantidad expresada en unidades del articulo
    /// </summary>
    public decimal? Cantidad { get; set; }

    /// <summary>
    /// Cantidad anulada en unidades de pedido
    /// </summary>
    public decimal? Cantidad_anulada { get; set; }

    /// <summary>
    /// Cantidad de articulo por bulto. Valor principal a considerar en el documento
    /// </summary>
    public decimal? Cantidad_por_bulto { get; set; }

    /// <summary>
    /// Centro analítico 1 de la línea de pedido
    /// </summary>
    public int? Centro_analitico1 { get; set; }

    /// <summary>
    /// Centro analítico 2 de la línea de pedido
    /// </summary>
    public int? Centro_analitico2 { get; set; }

    /// <summary>
    /// Código iva del articulo
    /// </summary>
    public short? Codigo_iva { get; set; }

    /// <summary>
    /// Comisiones calculadas manualmente, no hay proceso o importe automático
    /// </summary>
    public bool Comisiones_manual { get; set; }

    /// <summary>
    /// Descriptivo detallado aplicado en el dto 1 en tarifa venta
    /// </summary>
    public string? Descripcion_dto1 { get; set; }

    /// <summary>
    /// Descriptivo aplicado en el dto 2 en tarifa venta
    /// </summary>
    public string? Descripcion_dto2 { get; set; }

    /// <summary>
    /// Identificador del artículo. Puede ser preventa.
    /// </summary>
    public string? Fk_articulo { get; set; }

    /// <summary>
    /// Identificador del artículo del kit. Puede ser preventa.
    /// </summary>
    public string? Fk_articulo_kit { get; set; }

    /// <summary>
    /// número de la cuenta contable
    /// </summary>
    public string? Fk_cuenta_contable { get; set; }

    /// <summary>
    /// Identificador de la info adicional de pedidos para expedientes
    /// </summary>
    public Guid? Fk_expediente { get; set; }

    /// <summary>
    /// Indentificador de la ficha técnica
    /// </summary>
    public string? Fk_ficha_tecnica { get; set; }

    /// <summary>
    /// Identificador del tercero
    /// </summary>
    public string? Fk_tercero { get; set; }

    /// <summary>
    /// Guid del documento asociado, para relacionar con op.originales
    /// </summary>
    public Guid? Id_doc_asociado { get; set; }

    /// <summary>
    /// importe por dto. especial en €. En caso de tener el imp_dto_esp >0 no se aplicarán ped_vta_cabecera.imp_dto_esp ni ped_vta_cabecera.dto_especial
    /// </summary>
    public decimal? Imp_dto_esp { get; set; }

    /// <summary>
    /// importe por dto. pronto pago de la línea
    /// </summary>
    public decimal? Imp_dto_pp { get; set; }

    /// <summary>
    /// Importe de la base de la linea de pedido
    /// </summary>
    public decimal? Importe_base { get; set; }

    /// <summary>
    /// Importe de la base teniendo en cuenta el recargo equivalencia.
    /// </summary>
    public decimal? Importe_base_incrementado { get; set; }

    /// <summary>
    /// Importe bruto
    /// </summary>
    public decimal? Importe_bruto { get; set; }

    /// <summary>
    /// Importe del primer porcentaje de comisión
    /// </summary>
    public decimal? Importe_comision1 { get; set; }

    /// <summary>
    /// Importe del segundo porcentaje de comisión
    /// </summary>
    public decimal? Importe_comision2 { get; set; }

    /// <summary>
    /// Importe del tercer porcentaje de comisión
    /// </summary>
    public decimal? Importe_comision3 { get; set; }

    /// <summary>
    /// Importe del cuarto porcentaje de comisión
    /// </summary>
    public decimal? Importe_comision4 { get; set; }

    /// <summary>
    /// Importe del quinto porcentaje de comisión
    /// </summary>
    public decimal? Importe_comision5 { get; set; }

    /// <summary>
    /// Importe del descuento 1
    /// </summary>
    public decimal? Importe_dto1 { get; set; }

    /// <summary>
    /// Importe del descuento 2
    /// </summary>
    public decimal? Importe_dto2 { get; set; }

    /// <summary>
    /// Total de impuestos indirectos incluidos en el importe de esta linea
    /// </summary>
    public decimal? Importe_impuestos_incluidos { get; set; }

    /// <summary>
    /// Importe de la retención aplicable en esta línea
    /// </summary>
    public decimal? Importe_irpf { get; set; }

    /// <summary>
    /// Importe de iva aplicable en esta línea
    /// </summary>
    public decimal? Importe_iva { get; set; }

    /// <summary>
    /// Importe del neto
    /// </summary>
    public decimal? Importe_neto { get; set; }

    /// <summary>
    /// Importe de otros impuestos
    /// </summary>
    public decimal? Importe_otros_impuestos { get; set; }

    /// <summary>
    /// Importe del recargo de equivalencia
    /// </summary>
    public decimal? Importe_recargo { get; set; }

    /// <summary>
    /// Importe total de la linea, incluye en algunos casos licencias de estranjeros también.
    /// </summary>
    public decimal? Importe_total_linea { get; set; }

    /// <summary>
    /// Número de orden de la línea
    /// </summary>
    public short Linea { get; set; }

    /// <summary>
    /// Número de línea del kit
    /// </summary>
    public short? Linea_kit { get; set; }

    /// <summary>
    /// Verdadero, si el artículo no ha de considerarse en inventarios
    /// </summary>
    public bool No_inventariable { get; set; }

    /// <summary>
    /// Campo libre
    /// </summary>
    public decimal? Num_pales { get; set; }

    /// <summary>
    /// Campo libre
    /// </summary>
    public decimal? Num_pisos_pale { get; set; }

    /// <summary>
    /// Número correlativo automático del pedido
    /// </summary>
    public long Numero { get; set; }

    /// <summary>
    /// Número de documento asociado
    /// </summary>
    public long? Numero_doc_asociado { get; set; }

    /// <summary>
    /// Número de expediente de este pedido
    /// </summary>
    public long? Numero_expediente { get; set; }

    /// <summary>
    /// Observaciones asociadas a la línea en el pedido
    /// </summary>
    public string? Observaciones { get; set; }

    /// <summary>
    /// Observaciones no editables por el cliente
    /// </summary>
    public string? Observaciones_internas { get; set; }

    /// <summary>
    /// Orden de la línea en caso de troceo
    /// </summary>
    public short? Orden { get; set; }

    /// <summary>
    /// Precio tarifa con impuestos
    /// </summary>
    public decimal? PVP { get; set; }

    /// <summary>
    /// Peso bruto del articulo
    /// </summary>
    public decimal? Peso_bruto { get; set; }

    /// <summary>
    /// Peso neto del articulo
    /// </summary>
    public decimal? Peso_neto { get; set; }

    /// <summary>
    /// Precio bruto desde tarifa.
    /// </summary>
    public decimal? Precio_bruto { get; set; }

    /// <summary>
    /// Precio con todos los dtos aplicados en la línea
    /// </summary>
    public decimal? Precio_con_dtos_linea { get; set; }

    /// <summary>
    /// Precio coste del artículo (en unidades del articulo).
    /// </summary>
    public decimal? Precio_coste_articulo { get; set; }

    /// <summary>
    /// Precio neto sin ningún dto aplicado
    /// </summary>
    public decimal? Precio_neto { get; set; }

    /// <summary>
    /// Precio medio de la tarifa de venta aplicada
    /// </summary>
    public decimal? Precio_tarifa { get; set; }

    /// <summary>
    /// Verdadero, si la línea corresponde a un artículo en promoción
    /// </summary>
    public bool Promocion { get; set; }

    /// <summary>
    /// Referencia de la línea del pedido
    /// </summary>
    public string? Referencia { get; set; }

    /// <summary>
    /// Subserie del número del pedido
    /// </summary>
    public string Serie { get; set; } = null!;

    /// <summary>
    /// Subserie del número del doc. asociado
    /// </summary>
    public string? Serie_doc_asociado { get; set; }

    /// <summary>
    /// Serie del número de expediente
    /// </summary>
    public string? Serie_expediente { get; set; }

    /// <summary>
    /// Verdadero, si estpara los artículos que se liquidan con iva excluido. Dejar a 0 salvo casos especiales
    /// </summary>
    public bool Tarifa_iva_incluido { get; set; }

    /// <summary>
    /// Tipo de cálculo de la comisión2
    /// </summary>
    public byte? Tipo_calculo_comision2 { get; set; }

    /// <summary>
    /// Tipo de cálculo de la comisión3
    /// </summary>
    public byte? Tipo_calculo_comision3 { get; set; }

    /// <summary>
    /// Tipo de cálculo de la comisión4
    /// </summary>
    public byte? Tipo_calculo_comision4 { get; set; }

    /// <summary>
    /// Tipo de cálculo de la comisión5
    /// </summary>
    public byte? Tipo_calculo_comision5 { get; set; }

    /// <summary>
    /// Tipo de cálculo de la comisión 1
    /// </summary>
    public byte? Tipo_calculo_comisiones { get; set; }

    /// <summary>
    /// Tipo de cálculo en tarifa venta Desc 1
    /// </summary>
    public byte? Tipo_calculo_dto1 { get; set; }

    /// <summary>
    /// Tipo de cálculo en tarifa venta Desc 2
    /// </summary>
    public byte? Tipo_calculo_dto2 { get; set; }

    /// <summary>
    /// Verdadero, si el documento asociado es PPF o indefinido
    /// </summary>
    public string? Tipo_doc_asociado { get; set; }

    /// <summary>
    /// Tipo de línea a procesar
    /// </summary>
    public byte Tipo_linea { get; set; }

    /// <summary>
    /// Valor del primer porcentaje de comisión
    /// </summary>
    public decimal? Valor_comision1 { get; set; }

    /// <summary>
    /// Valor del segundo porcentaje de comisión
    /// </summary>
    public decimal? Valor_comision2 { get; set; }

    /// <summary>
    /// Valor del tercer porcentaje de comisión
    /// </summary>
    public decimal? Valor_comision3 { get; set; }

    /// <summary>
    /// Valor del cuarto porcentaje de comisión
    /// </summary>
    public decimal? Valor_comision4 { get; set; }

    /// <summary>
    /// Valor del quinto porcentaje de comisión
    /// </summary>
    public decimal? Valor_comision5 { get; set; }

    /// <summary>
    /// Valor del dto 1 de la tarifa de venta
    /// </summary>
    public decimal? Valor_dto1 { get; set; }

    /// <summary>
    /// Valor del dto 2 de la tarifa de venta
    /// </summary>
    public decimal? Valor_dto2 { get; set; }

    /// <summary>
    /// Valor del porcentaje de retención aplicable sobre la base del artículo
    /// </summary>
    public decimal? Valor_irpf { get; set; }

    /// <summary>
    /// Porcentaje del iva aplicable al artículo
    /// </summary>
    public decimal? Valor_iva { get; set; }

    /// <summary>
    /// Porcentaje del recargo de equivalencia asociado al tipo iva
    /// </summary>
    public decimal? Valor_recargo { get; set; }
}
