using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

/// <summary>
/// Transacciones realizadas sobre RTST
/// </summary>
public partial class Reto_transacciones
{
    /// <summary>
    /// Each call to the registry is stored as its own row; nothing here links repeated operations
    /// on one document.
    /// </summary>
    [Key]
    public Guid Id { get; set; }

    /// <summary>
    /// Cuando se envia ofertas, ofertas-ventas o cuotas de venta este campo sera la fecha de envio del documento 
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime Fecha_envio { get; set; }

    /// <summary>
    /// User who ran the operation, limited to 30 characters.
    /// </summary>
    [StringLength(30)]
    public string? Usuario { get; set; }

    /// <summary>
    /// Si se pone identificador, este es el que utiiza para reson, sino utilizar codigo ropo empresa
    /// </summary>
    public int? Identificador_reto { get; set; }

    /// <summary>
    /// Codigo ropo de empresa donde se realiza la gestion, sino se indica identificador utiliza esta empresa
    /// </summary>
    [StringLength(20)]
    public string? Codigo_ropo_empresa { get; set; }

    /// <summary>
    /// Operacion realizada
    /// FH-Alta ficha hortofrutícola
    /// BH-Baja ficha hortofrutícola
    /// AA-Alta adhesiones
    /// BA-Baja adhesiones
    /// AM-Alta maestro
    /// BM-Baja maestro
    /// CM-Consultar maestro
    /// OP-Oferta de producto
    /// BO-Baja de oferta
    /// FO-Firma de ofertas
    /// ET-Envío de ticket
    /// EF-Envío de factura
    /// OV-Oferta-venta
    /// BV-Baja de oferta venta
    /// FV-Firma de ofertas venta
    /// CV-Consultar ofertasventa
    /// EL-Envío de listado
    /// EV-Envío de listado venta
    /// CO-Consultar ofertas
    /// ED-Enviar devolución factura
    /// AC-Alta cuota de venta
    /// BC-Baja cuota de venta
    /// </summary>
    [StringLength(2)]
    public string? Operacion { get; set; }

    /// <summary>
    /// Fecha de las ofertas o ofertas de venta o la fecha del vencimiento que se envia o fecha de la adhesión
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? Fecha_transaccion { get; set; }

    /// <summary>
    /// Nif de la empresa destino de la gestion
    /// </summary>
    [StringLength(20)]
    public string? Nif_destino { get; set; }

    /// <summary>
    /// Codigo ropo de la empresa destino
    /// </summary>
    [StringLength(20)]
    public string? Codigo_ropo_destino { get; set; }

    /// <summary>
    /// Destination name is stored with no descriptive comment, next to the NIF and ROPO code above.
    /// </summary>
    [StringLength(200)]
    public string? Nombre_destino { get; set; }

    /// <summary>
    /// 0-Sin enviar
    /// 1-Enviado
    /// 2-Aceptado
    /// 3-Rechazado
    /// </summary>
    public byte Estado { get; set; }

    /// <summary>
    /// Documentos, Datos_enviados and Respuesta are unbounded text, so full payloads can be kept
    /// without truncation.
    /// </summary>
    public string? Documentos { get; set; }

    public string? Datos_enviados { get; set; }

    /// <summary>
    /// Error code is stored separately from Estado, so a rejected row can be found by code.
    /// </summary>
    [StringLength(30)]
    public string? Codigo_error { get; set; }

    [StringLength(1000)]
    public string? Observaciones { get; set; }

    public string? Respuesta { get; set; }
}
