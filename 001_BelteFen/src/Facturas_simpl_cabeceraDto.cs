/*
 * Carries one Facturas_simpl_cabecera row: series and number, dates, customer and ticket contact
 * data, representatives, discounts and totals, return and related-document references, transport
 * and driver data, and SII columns. Numero, Iva_incluido, Terminal, Ivas_modificados,
 * Impuestos_modificados, Fk_centro, Cerrado_tpv and Id are its non-nullable value types and start
 * at their type's default; every other member starts null. Being partial, the class may gain
 * members elsewhere.
 */
using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Facturas_simpl_cabecera entity: its scalar columns, same names and types.</summary>
    public partial class Facturas_simpl_cabeceraDto
    {
        public string Serie { get; set; }
        public long Numero { get; set; }
        public string Usuario { get; set; }
        public DateTime? Fecha_hora { get; set; }
        public DateTime? Fecha_operacion { get; set; }
        public byte? Tarifa { get; set; }
        public bool Iva_incluido { get; set; }
        /// <summary>
        /// Terminal is a non-nullable short, so each header carries a value from -32768 to 32767,
        /// and 0 until set.
        /// </summary>
        public short Terminal { get; set; }
        public string Fk_cliente { get; set; }
        public short? Fk_divisa { get; set; }
        public string Fk_representante1 { get; set; }
        public string Fk_representante2 { get; set; }
        /// <summary>
        /// Dto_pp and Dto_esp are decimal?, and Extensores.Valida reads a null discount as 0.
        /// </summary>
        public decimal? Dto_pp { get; set; }
        public decimal? Dto_esp { get; set; }
        public string Su_referencia { get; set; }
        public string Notas_internas { get; set; }
        public string Notas_factura { get; set; }
        /// <summary>
        /// Bloqueo is a byte array, so == between two headers' Bloqueo compares references, not
        /// bytes.
        /// </summary>
        public byte[] Bloqueo { get; set; }
        public bool Ivas_modificados { get; set; }
        public bool Impuestos_modificados { get; set; }
        /// <summary>
        /// Total_factura is decimal?; the Round extension rounds it half away from zero, 12.345 at
        /// 2 decimals giving 12.35, and leaves null as null.
        /// </summary>
        public decimal? Total_factura { get; set; }
        public DateTime? Ultima_fecha_impresion { get; set; }
        public int Fk_centro { get; set; }
        /// <summary>
        /// Dev_numero is a string while Numero and Fk_numero_relacionada are long, so a
        /// returned-document number is kept as text here.
        /// </summary>
        public string Dev_serie { get; set; }
        public string Dev_numero { get; set; }
        public string Dev_descripcion { get; set; }
        public short? Fk_mot_devolucion { get; set; }
        public bool Cerrado_tpv { get; set; }
        public Guid? Fk_cierre_caja { get; set; }
        public string Fk_persona_tpv { get; set; }
        public decimal? Importe_total_entregado { get; set; }
        public decimal? Cambio_entregar { get; set; }
        public DateTime? Fecha_cierre_inv { get; set; }
        public DateTime? Fecha_consolidacion_inventario { get; set; }
        public string num_carnet_aplicador { get; set; }
        public string Dni_propietario_carnet_aplicador { get; set; }
        public string Fk_serie_relacionada { get; set; }
        public long? Fk_numero_relacionada { get; set; }
        public DateTime? Fecha_modificacion { get; set; }
        public string Usuario_modificacion { get; set; }
        /// <summary>
        /// The customer name, identification and address are text stored on the header itself,
        /// beside Fk_cliente, and are not read through it.
        /// </summary>
        public string Nombre_cliente { get; set; }
        public string Identificacion_cliente { get; set; }
        public string Direccion_completa { get; set; }
        public string Municipio { get; set; }
        public string Codigo_postal { get; set; }
        public string Provincia { get; set; }
        public string Pais { get; set; }
        /// <summary>
        /// Serie_factura with Numero_factura, like Fk_serie_relacionada with Fk_numero_relacionada,
        /// pair a string series with a nullable long number in the same way as Serie and Numero.
        /// </summary>
        public string Serie_factura { get; set; }
        public long? Numero_factura { get; set; }
        public int? Fk_empresa { get; set; }
        public bool? Con_fitosanitarios { get; set; }
        public bool? Autoconsumo { get; set; }
        public string Codigo_postal_ticket { get; set; }
        public string Email_ticket { get; set; }
        public string Notas { get; set; }
        public bool? Facturado { get; set; }
        /// <summary>
        /// Vales_desde and Vales_hasta are separate int? values.
        /// </summary>
        public int? Vales_desde { get; set; }
        public int? Vales_hasta { get; set; }
        public string Telefono_ticket { get; set; }
        public string Otros { get; set; }
        public string Codigo_ropo { get; set; }
        public DateTime? Fecha_reto { get; set; }
        public string Telefono { get; set; }
        public DateTime? Fecha_exp_anawin { get; set; }
        /// <summary>
        /// Id is a non-nullable Guid and keeps its type default until one is assigned.
        /// </summary>
        public Guid Id { get; set; }
        public string Email { get; set; }
        public string Codigo_transportista { get; set; }
        public string Matricula { get; set; }
        public string Conductor_nombre { get; set; }
        public string Conductor_dni { get; set; }
        public DateTime? SII_Fecha { get; set; }
        public string SII_CSV { get; set; }
        /// <summary>
        /// SII_Estado is a byte?, holding 0 to 255 or null, next to SII_Fecha and SII_CSV.
        /// </summary>
        public byte? SII_Estado { get; set; }
        public string Fk_representante3 { get; set; }
        public string Fk_representante4 { get; set; }
        public string Fk_representante5 { get; set; }
        public DateTime? Dev_fecha { get; set; }
        public DateTime? Fecha_caducidad_carnet_aplicador { get; set; }
    }
}
