/*
 * Carries a machine's settings as auto-properties with no logic. Every value-type member is
 * nullable, so a default instance reports null rather than 0 or false for each of them. Code
 * reading it has to choose its own fallback for every setting it uses.
 */
using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Maquinas entity: its scalar columns, same names and types.</summary>
    public partial class MaquinasDto
    {
        /// <summary>
        /// No Guid Id here, unlike most DTOs alongside; Codigo is a string, and nothing in the
        /// class marks it or any other member as the key.
        /// </summary>
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
        /// <summary>
        /// A short, so it holds at most 32767; nothing here checks that it is positive.
        /// </summary>
        public short? Num_muestras_minimo { get; set; }
        public byte? Tipo { get; set; }
        /// <summary>
        /// Held as a plain string. Nothing in the class compiles or validates it, so a malformed
        /// pattern only shows up where some other code uses it.
        /// </summary>
        public string Regexp { get; set; }
        public int? Baudios { get; set; }
        public int? Bits_datos { get; set; }
        /// <summary>
        /// A raw byte with no enum attached, so the meaning of each number lies outside this class.
        /// </summary>
        public byte? Paridad { get; set; }
        /// <summary>
        /// Decimal rather than integer, so a fractional value such as 1.5 can be stored; nothing
        /// here limits the range.
        /// </summary>
        public decimal? Bits_parada { get; set; }
        public string Comentarios { get; set; }
        public string Marca { get; set; }
        public string Modelo { get; set; }
        public string Num_serie { get; set; }
        public string Num_certificado_verif_periodica { get; set; }
        public string Num_certificado_ENAC { get; set; }
        public int? Fk_centro { get; set; }
        public string Ip { get; set; }
        public decimal? Valor_s_control_pesos { get; set; }
        public bool? Enviar_peticion_peso { get; set; }
        public string Texto_peticion_peso { get; set; }
        public string Codigo_programacion_especifica { get; set; }
        public bool? Sistema_inicio_y_fin { get; set; }
        public string Texto_peticion_inicio { get; set; }
        public string Texto_peticion_fin { get; set; }
        public int? Numero_terminal { get; set; }
        /// <summary>
        /// A byte, so only 0 to 255 fit; a larger port number can't be carried by this property.
        /// </summary>
        public byte? Puerto_COM { get; set; }
        public int? Umbral_recepcion_datos { get; set; }
        public bool? Confirmacion_peso { get; set; }
        public bool? Bascula_readline { get; set; }
        public bool? Bascula_discardBuffer { get; set; }
        public DateTime? Fecha_alta { get; set; }
        public DateTime? Fecha_baja { get; set; }
        public string Codigo_alternativo { get; set; }
        public string Observaciones { get; set; }
        public string Fk_departamento { get; set; }
        public string Texto_peticion_peso_parcial { get; set; }
        /// <summary>
        /// An int of milliseconds going by its name, for example 500 for half a second; null and
        /// negative values are not ruled out here.
        /// </summary>
        public int? Timer_peticion_peso_ms { get; set; }
        public bool? Valor_en_hexadecimal { get; set; }
        public string Regexp_peso_parcial { get; set; }
        public bool? Bascula_Acumular { get; set; }
        /// <summary>
        /// Both this byte and Opciones_actualizacion are bare numbers; the class gives no list of
        /// their allowed values.
        /// </summary>
        public byte? Opciones_trama { get; set; }
        public byte? Opciones_actualizacion { get; set; }
        public int? Orden_cuaderno_carga { get; set; }
        public string Usuario { get; set; }
        public string Password { get; set; }
        public decimal? Produccion_por_hora { get; set; }
        public string Path_archivo { get; set; }
        public bool? DtrEnable { get; set; }
        public bool? RtsEnable { get; set; }
        public bool? Guardar_archivo_analizador { get; set; }
        public string Api_key { get; set; }
        public bool? Imprimir_recibo { get; set; }
        public byte? Modo_lectura { get; set; }
        public string Url_api { get; set; }
    }
}
