/*
 * Plain data class for one sales invoice row of the CalreNix context: every member is an
 * auto-property with no logic, and most value types are Nullable, so a database NULL reads back as
 * null rather than zero. Text fields sit beside the codes they describe, for example
 * Codigo_cliente and Nombre_cliente, so a loaded row can be shown without further lookups. The
 * class is partial, so other declarations can add members, and FacturasVentaViewModel pairs one
 * instance with its lines and rectified invoices.
 */
namespace SistemaTPVLibreriaEF6
{
    using System;
    
    public partial class FacturasVenta
    {
        /// <summary>
        /// Serie and Numero are strings, so ordering and comparison are textual: "10" sorts before
        /// "9" unless the text is padded or parsed.
        /// </summary>
        public string Serie { get; set; }
        public string Numero { get; set; }
        public Nullable<int> Fk_empresa { get; set; }
        /// <summary>
        /// Date and time are kept both combined (Fecha_hora, Fecha_hora_real) and split into Fecha
        /// plus a TimeSpan Hora; nothing in this class keeps the forms in step, so code that writes
        /// one must set the others.
        /// </summary>
        public Nullable<System.DateTime> Fecha_hora { get; set; }
        public Nullable<System.DateTime> Fecha_hora_real { get; set; }
        public Nullable<System.DateTime> Fecha { get; set; }
        public Nullable<System.TimeSpan> Hora { get; set; }
        public Nullable<System.DateTime> Fecha_creacion { get; set; }
        public string Codigo_cliente { get; set; }
        public string Divisa { get; set; }
        /// <summary>
        /// Forma_pago and Forma_envio hold numeric codes, and their text is in Desc_forma_pago and
        /// Desc_forma_envio; the class does not link them, so changing a code leaves the
        /// description as it was.
        /// </summary>
        public Nullable<int> Forma_pago { get; set; }
        public Nullable<int> Forma_envio { get; set; }
        /// <summary>
        /// Each of the three day fields is a nullable byte, so values range from 0 to 255 and null
        /// means unset.
        /// </summary>
        public Nullable<byte> Dia_pago1 { get; set; }
        public Nullable<byte> Dia_pago2 { get; set; }
        public Nullable<byte> Dia_pago3 { get; set; }
        public Nullable<short> Codigo_direccion_fiscal { get; set; }
        public Nullable<short> Codigo_direccion_envio { get; set; }
        public Nullable<short> Codigo_transportista { get; set; }
        /// <summary>
        /// The five Representante slots match Nombre_representante1 to 5 by their number; the
        /// pairing rests on the naming only, so code must keep the index the same on both sides.
        /// </summary>
        public string Representante1 { get; set; }
        public string Representante2 { get; set; }
        public string Representante3 { get; set; }
        public string Representante4 { get; set; }
        public string Representante5 { get; set; }
        /// <summary>
        /// Null and 0 differ for these nullable decimals; arithmetic on a null operand yields null,
        /// so sums must use GetValueOrDefault or check HasValue first.
        /// </summary>
        public Nullable<decimal> Dto_pp { get; set; }
        public Nullable<decimal> Dto_esp { get; set; }
        public string Su_referencia { get; set; }
        public string Notas_internas { get; set; }
        public string Notas_factura { get; set; }
        /// <summary>
        /// Bloqueo holds a single char or null, not a string, so comparisons need char literals.
        /// </summary>
        public Nullable<char> Bloqueo { get; set; }
        public string Horario_entrega { get; set; }
        /// <summary>
        /// These date-like fields are strings, not DateTime, so they are stored and compared as
        /// text and need parsing before any date arithmetic.
        /// </summary>
        public string Fecha_recogida { get; set; }
        public string Fecha_limite_entrega { get; set; }
        public string Fecha_entrega_concreta { get; set; }
        public string Ref_alternativa { get; set; }
        public Nullable<byte> Dias_entrega { get; set; }
        public string Serie_link { get; set; }
        public string Numero_link { get; set; }
        public string Desc_incoterm_extension { get; set; }
        public string Contenedores { get; set; }
        public string Precintos { get; set; }
        public string Num_carnet_aplicador_ficha_persona { get; set; }
        public string Codigo_ropo_ficha_persona { get; set; }
        /// <summary>
        /// The fiscal address block; the Dir_envio_, Dir_consig_ and Dir_postal_ groups below
        /// repeat the same shape, with provincia and pais as short codes and comarca as int.
        /// </summary>
        public string Dir_fiscal_desc { get; set; }
        public string Dir_fiscal_via { get; set; }
        public string Dir_fiscal_direccion { get; set; }
        public string Dir_fiscal_direccion2 { get; set; }
        public string Dir_fiscal_numero { get; set; }
        public string Dir_fiscal_piso { get; set; }
        public string Dir_fiscal_puerta { get; set; }
        public string Dir_fiscal_municipio { get; set; }
        public string Dir_fiscal_cp { get; set; }
        public Nullable<int> Dir_fiscal_comarca { get; set; }
        public Nullable<short> Dir_fiscal_provincia { get; set; }
        public Nullable<short> Dir_fiscal_pais { get; set; }
        public string Dir_fiscal_id_empresa1 { get; set; }
        public string Dir_fiscal_id_empresa2 { get; set; }
        public string Dir_fiscal_cae { get; set; }
        public Nullable<byte> Dir_fiscal_warehouse { get; set; }
        public string Dir_fiscal_rc { get; set; }
        public string Desc_forma_pago { get; set; }
        public string Desc_divisa { get; set; }
        public string Desc_forma_envio { get; set; }
        public string Matricula { get; set; }
        public string Nombre_cliente { get; set; }
        public string Nombre_transportista { get; set; }
        public string Nombre_representante1 { get; set; }
        public string Nombre_representante2 { get; set; }
        public string Nombre_representante3 { get; set; }
        public string Nombre_representante4 { get; set; }
        public string Nombre_representante5 { get; set; }
        /// <summary>
        /// Total_factura and Total_cobrar_pagar are separate stored values; nothing here derives
        /// one from the other.
        /// </summary>
        public Nullable<decimal> Total_factura { get; set; }
        public Nullable<int> Tipo_identificacion_cliente { get; set; }
        public string Identificacion_cliente { get; set; }
        public Nullable<byte> Tipo_impresion_documentos { get; set; }
        public string Dir_envio_desc { get; set; }
        public string Dir_envio_via { get; set; }
        public string Direccion_envio { get; set; }
        public string Direccion_envio2 { get; set; }
        public string Dir_envio_numero { get; set; }
        public string Dir_envio_piso { get; set; }
        public string Dir_envio_puerta { get; set; }
        public string Dir_envio_cp { get; set; }
        public string Dir_envio_municipio { get; set; }
        public Nullable<int> Dir_envio_comarca { get; set; }
        public Nullable<short> Dir_envio_provincia { get; set; }
        public Nullable<short> Dir_envio_pais { get; set; }
        public Nullable<byte> Dir_envio_warehouse { get; set; }
        public string Dir_envio_telefono { get; set; }
        public string Dir_envio_rc { get; set; }
        public string Dir_envio_cae { get; set; }
        /// <summary>
        /// Latitude and longitude are strings, so any numeric use needs parsing first.
        /// </summary>
        public string Latitud_pais_envio { get; set; }
        public string Longitud_pais_envio { get; set; }
        public string Nuestro_cod_cliente { get; set; }
        public string Nuestro_cod_proveedor { get; set; }
        public string Desc_pais { get; set; }
        public string Tags_cliente { get; set; }
        public string Desc_centro { get; set; }
        public string Desc_serie { get; set; }
        public Nullable<int> Fk_centro { get; set; }
        public string Dev_serie { get; set; }
        public string Dev_numero { get; set; }
        public Nullable<System.DateTime> Dev_fecha { get; set; }
        public string Dev_descripcion { get; set; }
        public Nullable<int> Fk_mot_devolucion { get; set; }
        public Nullable<System.DateTime> Fecha_integracion { get; set; }
        public Nullable<int> Contador_integracion { get; set; }
        public Nullable<decimal> Total_cobrar_pagar { get; set; }
        public Nullable<System.DateTime> Ultima_fecha_impresion { get; set; }
        public string Desc_portes { get; set; }
        public string Desc_incoterm { get; set; }
        public Nullable<int> Fk_incoterm { get; set; }
        public string Cae { get; set; }
        public string Porte { get; set; }
        /// <summary>
        /// Weights and Cantidad are strings while Total_cantidad further down is a decimal, so
        /// totals built from them must parse the text first.
        /// </summary>
        public string Peso_bruto { get; set; }
        public string Peso_bruto_arc { get; set; }
        public string Peso_neto { get; set; }
        public string Iban_empresa { get; set; }
        public Nullable<decimal> Importe_entrega_cuenta { get; set; }
        public string Cantidad { get; set; }
        public Nullable<decimal> Precio_medio { get; set; }
        public Nullable<short> Numero_lineas { get; set; }
        /// <summary>
        /// The Importe_ amounts are stored as given: nothing in this class recomputes Importe_base
        /// or Importe_iva from Importe_bruto and the discounts, so editing one leaves the others
        /// unchanged.
        /// </summary>
        public Nullable<decimal> Importe_bruto { get; set; }
        public Nullable<decimal> Importe_dto1 { get; set; }
        public Nullable<decimal> Importe_dto2 { get; set; }
        public Nullable<decimal> Importe_comision1 { get; set; }
        public Nullable<decimal> Importe_comision2 { get; set; }
        public Nullable<decimal> Importe_comision3 { get; set; }
        public Nullable<decimal> Importe_comision4 { get; set; }
        public Nullable<decimal> Importe_comision5 { get; set; }
        public Nullable<decimal> Importe_base { get; set; }
        public Nullable<decimal> Importe_iva { get; set; }
        public Nullable<decimal> Importe_recargo { get; set; }
        public Nullable<decimal> Importe_irpf { get; set; }
        public string Recoger_banco_cliente { get; set; }
        public string Recoger_banco_empresa { get; set; }
        /// <summary>
        /// These are digit counts held as bytes; the class applies none of them itself, so code
        /// that rounds or formats amounts has to read them.
        /// </summary>
        public Nullable<byte> Decimales_precio { get; set; }
        public Nullable<byte> Decimales_importes { get; set; }
        public Nullable<byte> Decimales_total_doc { get; set; }
        public string Codigo_secundario { get; set; }
        public string Desc_banco_empresa { get; set; }
        public string Desc_entidad_banco_empresa { get; set; }
        public string Bic_swift_banco_empresa { get; set; }
        public string Desc_motivo_devolucion { get; set; }
        /// <summary>
        /// Mostrar_ and No_mostrar_ flags are nullable bools with three states; a test written as
        /// == true treats null as false.
        /// </summary>
        public Nullable<bool> Mostrar_dir_fiscal_facturas { get; set; }
        public Nullable<int> Estado { get; set; }
        public string Iban_cliente { get; set; }
        public string Entidad_bh_cliente { get; set; }
        public string Desc_entidad_bh_cliente { get; set; }
        public string Dir_entidad_bh_cliente { get; set; }
        public Nullable<bool> Mostrar_grado_documentos { get; set; }
        /// <summary>
        /// The identifier contains ñ, which C# allows; any lookup by property name as a string, for
        /// example through reflection, must use the same spelling.
        /// </summary>
        public Nullable<bool> Mostrar_añada_documentos { get; set; }
        public Nullable<int> Total_pales { get; set; }
        public Nullable<int> Total_bultos { get; set; }
        public Nullable<decimal> Total_cantidad { get; set; }
        public string Nombre_consignatario { get; set; }
        public string Dir_consig_desc { get; set; }
        public string Dir_consig_via { get; set; }
        public string Dir_consig_envio { get; set; }
        public string Dir_consig_cp { get; set; }
        public string Dir_consig_municipio { get; set; }
        public Nullable<int> Dir_consig_comarca { get; set; }
        public Nullable<short> Dir_consig_provincia { get; set; }
        public Nullable<short> Dir_consig_pais { get; set; }
        public string Dir_consig_cae { get; set; }
        public Nullable<byte> Dir_consig_warehouse { get; set; }
        public string Dir_consig_rc { get; set; }
        public string Dni_propietario_carnet_aplicador { get; set; }
        /// <summary>
        /// num_carnet_aplicador is an int while Num_carnet_aplicador_ficha_persona above is a
        /// string, so moving a value between them needs parsing.
        /// </summary>
        public Nullable<int> num_carnet_aplicador { get; set; }
        public string Codigo_ropo { get; set; }
        public Nullable<bool> HayFitosanitarios { get; set; }
        public Nullable<bool> NecesitaCarnetFito { get; set; }
        public string Texto_factura { get; set; }
        public string Numero_EMCS { get; set; }
        public Nullable<int> Contenido_neto { get; set; }
        public Nullable<bool> FDA { get; set; }
        public string Id_iso2 { get; set; }
        public Nullable<bool> No_mostrar_vencimientos { get; set; }
        public string Idioma_reportes { get; set; }
        public Nullable<System.DateTime> Fecha_operacion { get; set; }
        public Nullable<System.DateTime> Fecha_ultimo_envio { get; set; }
        /// <summary>
        /// Id is a nullable int, so code reading it must allow for null.
        /// </summary>
        public Nullable<int> Id { get; set; }
        public Nullable<int> Id_filtro { get; set; }
        public string Iva_criterio_caja { get; set; }
        public string Ruta_transporte { get; set; }
        public Nullable<bool> No_mostrar_lotes { get; set; }
        public string Persona_contacto { get; set; }
        public string Cae_serie { get; set; }
        public string Cae_centro { get; set; }
        /// <summary>
        /// Fecha_modificacion and the Usuario_ strings are plain properties; nothing in this class
        /// fills them when a row is saved.
        /// </summary>
        public Nullable<System.DateTime> Fecha_modificacion { get; set; }
        public string Usuario_creacion { get; set; }
        public string Usuario_modificacion { get; set; }
        public Nullable<int> Fk_buzon_documentos { get; set; }
        public string Dir_postal_desc { get; set; }
        public string Dir_postal_via { get; set; }
        public string Dir_postal_direccion { get; set; }
        public string Dir_postal_direccion2 { get; set; }
        public string Dir_postal_numero { get; set; }
        public string Dir_postal_piso { get; set; }
        public string Dir_postal_puerta { get; set; }
        public string Dir_postal_municipio { get; set; }
        public string Dir_postal_cp { get; set; }
        public Nullable<int> Dir_postal_comarca { get; set; }
        public Nullable<short> Dir_postal_provincia { get; set; }
        public Nullable<short> Dir_postal_pais { get; set; }
        public string SerieTipoDoc_link { get; set; }
        public Nullable<int> Fk_campana { get; set; }
        /// <summary>
        /// Like Mostrar_añada_documentos, this name contains ñ, so string-based access must match
        /// it exactly.
        /// </summary>
        public string Desc_campaña { get; set; }
        public string Numero_remesa { get; set; }
        public Nullable<bool> Mostrar_fecha_cad_documentos { get; set; }
        public Nullable<bool> Gen_otra_empresa { get; set; }
        public string Persona_telefono1 { get; set; }
        public string Persona_email1 { get; set; }
        public Nullable<int> Fk_seccion { get; set; }
        public string Desc_seccion { get; set; }
        public Nullable<int> Fk_divisa_cliente { get; set; }
        public string Desc_divisa_cliente { get; set; }
        public string Desc_breve_divisa_cliente { get; set; }
        /// <summary>
        /// Cambio_divisa_cliente and Tipo_cambio_local are separate nullable decimals; no
        /// conversion between them is done here.
        /// </summary>
        public Nullable<decimal> Cambio_divisa_cliente { get; set; }
        public Nullable<System.DateTime> SII_Fecha { get; set; }
        public string SII_CSV { get; set; }
        public string SII_Estado { get; set; }
        public string CIF_SII { get; set; }
        public Nullable<System.DateTime> Fecha_envio_seres { get; set; }
        public Nullable<decimal> Tipo_cambio_local { get; set; }
    }
}
