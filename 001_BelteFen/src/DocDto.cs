/*
 * Holds one document header and its dependent records as a plain data object whose only behaviour
 * is in its constructor. The constructor gives each of the seven child collections an empty
 * HashSet, so code reading a freshly built instance can enumerate or add to them without a null
 * check, though the public setters can still replace them later. Every other member is an
 * auto-property with no validation, derivation or cross-field rule, so totals, dates and codes
 * hold exactly what the caller writes. The nullable value types let an unset value be told apart
 * from zero or false, while the non-nullable ones start at their type's default.
 */
using System;
using System.Collections.Generic;

namespace BelteFen
{
    public class DocDto
    {
        /// <summary>
        /// Creating the sets here means a caller can Add to any collection of a new DocDto without
        /// first checking for null; the setters can still put null or a List in their place. A
        /// HashSet keeps only one copy of the same instance added twice, but Doc_lineasDto does not
        /// override Equals, so two separate line objects with identical values are both kept.
        /// </summary>
        public DocDto()
        {
            Docs_lineas = new HashSet<Doc_lineasDto>();
            Docs_ivas = new HashSet<Doc_ivasDto>();
            Docs_impuestos = new HashSet<Doc_impuestosDto>();
            Docs_vencimientos = new HashSet<Doc_vencimientosDto>();
            Docs_formaspago = new HashSet<Doc_FormasPagoDto>();
            Docs_ListFacturasAvanzadas = new HashSet<FacturaMinificadaDTO>();
            Docs_ListFactSimplCab = new HashSet<SerieNumeroDTO>();
        }
        /// <summary>
        /// Each Doc_lineasDto carries its own Serie and Numero. Adding a line here does not copy
        /// the header's Serie or Numero into it, so the two match only if the caller sets both.
        /// </summary>
        public virtual ICollection<Doc_lineasDto> Docs_lineas { get; set; }
        public virtual ICollection<Doc_ivasDto> Docs_ivas { get; set; }
        public virtual ICollection<Doc_impuestosDto> Docs_impuestos { get; set; }
        public virtual ICollection<Doc_vencimientosDto> Docs_vencimientos { get; set; }
        public virtual ICollection<Doc_FormasPagoDto> Docs_formaspago { get; set; }
        public virtual ICollection<FacturaMinificadaDTO> Docs_ListFacturasAvanzadas { get; set; }
        public virtual ICollection<SerieNumeroDTO> Docs_ListFactSimplCab { get; set; }
        public virtual bool Aux_no_validar_ropo { get; set; }
        public virtual Nullable<System.Guid> Aux_Id_temporal { get; set; }
        public virtual bool MODIFICACION { get; set; }
        public virtual TipoDoc Tipo { get; set; }
        public virtual string Serie { get; set; }
        /// <summary>
        /// Numero is a plain long, unlike Numero_link or Numero_factura_final, so it can never be
        /// reported as missing; an instance that was never assigned one simply reads the default of
        /// long.
        /// </summary>
        public virtual long Numero { get; set; }
        /// <summary>
        /// Fecha_hora always holds a DateTime, which is the type's default until it is assigned,
        /// while Fecha_hora_real can be null. Code that compares the two has to handle the null
        /// case first.
        /// </summary>
        public virtual DateTime Fecha_hora { get; set; }
        public virtual Nullable<DateTime> Fecha_hora_real { get; set; }
        public virtual string Codigo_persona { get; set; }
        public virtual Nullable<short> Divisa { get; set; }
        public virtual Nullable<int> Forma_pago { get; set; }
        public virtual Nullable<int> Forma_envio { get; set; }
        /// <summary>
        /// The three Dia_pago values are byte?, so each holds null or a number from 0 to 255.
        /// Nothing here narrows that range further: 40 is accepted as readily as 15.
        /// </summary>
        public virtual Nullable<byte> Dia_pago1 { get; set; }
        public virtual Nullable<byte> Dia_pago2 { get; set; }
        public virtual Nullable<byte> Dia_pago3 { get; set; }
        public virtual string Codigo_transportista { get; set; }
        public virtual string Matricula { get; set; }
        public virtual string Representante1 { get; set; }
        public virtual string Representante2 { get; set; }
        public virtual string Representante3 { get; set; }
        public virtual string Representante4 { get; set; }
        public virtual string Representante5 { get; set; }
        /// <summary>
        /// These are stored as given. The line fields Imp_dto_pp and Imp_dto_esp are separate
        /// properties, and they are not recomputed when Dto_pp or Dto_esp change.
        /// </summary>
        public virtual Nullable<decimal> Dto_pp { get; set; }
        public virtual Nullable<decimal> Dto_esp { get; set; }
        public virtual string Su_referencia { get; set; }
        public virtual string Notas_internas { get; set; }
        public virtual string Notas_factura { get; set; }
        /// <summary>
        /// The setter keeps the array reference it is handed, so later writes to that array through
        /// another reference show up in Bloqueo as well.
        /// </summary>
        public virtual byte[] Bloqueo { get; set; }
        public virtual string Porte { get; set; }
        /// <summary>
        /// These are plain flags with no link to Docs_ivas or Docs_impuestos. Adding to or clearing
        /// those collections does not set them.
        /// </summary>
        public virtual bool Ivas_modificados { get; set; }
        public virtual bool Impuestos_modificados { get; set; }
        /// <summary>
        /// Neither total is worked out from Docs_lineas, Docs_ivas or Docs_impuestos. A null value
        /// means nothing has been stored, which is distinct from a total of 0.
        /// </summary>
        public virtual Nullable<decimal> Total_factura { get; set; }
        public virtual Nullable<decimal> Total_cobrar_pagar { get; set; }
        public virtual Nullable<System.Guid> Codigo_direccion_fiscal { get; set; }
        public virtual Nullable<System.Guid> Codigo_direccion_envio { get; set; }
        public virtual Nullable<DateTime> Ultima_fecha_impresion { get; set; }
        public virtual int Fk_centro { get; set; }
        public virtual string Dev_serie { get; set; }
        public virtual string Dev_numero { get; set; }
        public virtual string Dev_descripcion { get; set; }
        public virtual Nullable<short> Fk_mot_devolucion { get; set; }
        public virtual Nullable<DateTime> Fecha_cierre_inv { get; set; }
        public virtual Nullable<System.Guid> Fk_hoja_carga_cabecera { get; set; }
        /// <summary>
        /// The constructor does not assign Id. Unlike the many Nullable&lt;Guid&gt; references
        /// below, it cannot be null.
        /// </summary>
        public virtual System.Guid Id { get; set; }
        public virtual string Cae { get; set; }
        public virtual string Usuario_creacion { get; set; }
        public virtual string Usuario_modificacion { get; set; }
        public virtual Nullable<DateTime> Fecha_creacion { get; set; }
        public virtual string Fk_incoterm { get; set; }
        public virtual Nullable<decimal> Peso_bruto { get; set; }
        public virtual Nullable<decimal> Peso_neto { get; set; }
        public virtual Nullable<bool> Validado { get; set; }
        public virtual string Fk_destinatario { get; set; }
        public virtual Nullable<System.Guid> Fk_direccion_destinatario { get; set; }
        public virtual string Cae_destinatario { get; set; }
        public virtual Nullable<byte> Tarifa { get; set; }
        public virtual string Fk_cuenta_banco_empresa { get; set; }
        public virtual string Fk_cc_contrapartida { get; set; }
        public virtual Nullable<decimal> Importe_entregado_a_cuenta { get; set; }
        /// <summary>
        /// Estado_facturacion, Estado and Tipo_factura are plain bytes, so unlike Estado_contrato
        /// they can never be null. Any value from 0 to 255 is accepted.
        /// </summary>
        public virtual byte Estado_facturacion { get; set; }
        public virtual Nullable<bool> Valorado { get; set; }
        public virtual Nullable<byte> Destino_salida_aceite { get; set; }
        public virtual Nullable<byte> Origen_aceite { get; set; }
        public virtual bool Tarifa_iva_incluido { get; set; }
        public virtual Nullable<DateTime> Fecha_consolidacion_inventario { get; set; }
        public virtual string Horario_entrega { get; set; }
        public virtual Nullable<DateTime> Fecha_recogida { get; set; }
        public virtual Nullable<DateTime> Fecha_limite_entrega { get; set; }
        public virtual Nullable<DateTime> Fecha_entrega_concreta { get; set; }
        public virtual Nullable<int> Dias_entrega { get; set; }
        public virtual Nullable<int> Fk_empresa { get; set; }
        public virtual string Desc_incoterm_extension { get; set; }
        public virtual string Contenedores { get; set; }
        public virtual string Precintos { get; set; }
        /// <summary>
        /// These totals are stored apart from the lines and are not summed from them. Their types
        /// also differ from the line fields: Total_pales is int? while each line's Num_pales is
        /// decimal?, so lines with 1.5 and 2 pales add up to 3.5, which would need rounding to fit
        /// here.
        /// </summary>
        public virtual Nullable<int> Total_pales { get; set; }
        public virtual Nullable<int> Total_bultos { get; set; }
        public virtual Nullable<decimal> Total_cantidad { get; set; }
        public virtual string num_carnet_aplicador { get; set; }
        public virtual string Dni_propietario_carnet_aplicador { get; set; }
        public virtual string Nombre_cliente { get; set; }
        public virtual string Identificacion_cliente { get; set; }
        public virtual string Direccion_completa { get; set; }
        public virtual string Municipio { get; set; }
        public virtual string Codigo_postal { get; set; }
        public virtual string Provincia { get; set; }
        public virtual string Pais { get; set; }
        public virtual string Numero_EMCS { get; set; }
        public virtual Nullable<bool> Autoconsumo { get; set; }
        public virtual Nullable<DateTime> Fecha_modificacion { get; set; }
        public virtual Nullable<System.Guid> Fk_calidad { get; set; }
        /// <summary>
        /// Both the key Fk_calidad and the Doc_Calidad object are kept. Setting one does not update
        /// the other.
        /// </summary>
        public virtual Doc_CalidadDto Doc_Calidad { get; set; }
        public virtual Nullable<short> Terminal { get; set; }
        public virtual string Acta_m_observaciones { get; set; }
        public virtual string Acta_m_rep_vendedor { get; set; }
        public virtual string Acta_m_rep_comprador { get; set; }
        public virtual Nullable<System.DateTime> Acta_m_fecha { get; set; }
        public virtual string Conductor_nombre { get; set; }
        public virtual string Conductor_dni { get; set; }
        public virtual string Numero_tarjeta { get; set; }
        public virtual Nullable<bool> Tpv { get; set; }
        public virtual Nullable<System.Guid> Fk_carga_descarga { get; set; }
        public virtual string Persona_contacto { get; set; }
        public virtual Nullable<bool> Remesado_bbva { get; set; }
        public virtual Nullable<System.DateTime> Fecha_control { get; set; }
        public virtual Nullable<System.DateTime> Fecha_presentacion_EMCS { get; set; }
        public virtual Nullable<bool> Bascula { get; set; }
        public virtual string Id_filtro { get; set; }
        public virtual Nullable<bool> Provisional { get; set; }
        public virtual Nullable<System.Guid> Fk_cierre_caja { get; set; }
        public virtual Nullable<long> Fk_doc_transporte { get; set; }
        public virtual string Emcs_aduana { get; set; }
        public virtual Nullable<decimal> Peso_bruto_arc { get; set; }
        public virtual string Pais_emcs { get; set; }
        public virtual Nullable<System.DateTime> Fecha_prevista_entrega { get; set; }
        public virtual string Codigo_ropo { get; set; }
        public virtual Nullable<System.DateTime> Aux_Fecha_caducidad_codigo_ropo { get; set; }
        public virtual Nullable<System.DateTime> Fecha_reto { get; set; }
        public virtual string Telefono { get; set; }
        public virtual Nullable<System.DateTime> Fecha_integracion { get; set; }
        public virtual Nullable<System.DateTime> Fecha_produccion { get; set; }
        public virtual Nullable<bool> Recogida_cliente { get; set; }
        public virtual bool Leido { get; set; }
        public virtual Nullable<System.Guid> Fk_prepedido { get; set; }
        public virtual Nullable<int> Prioridad { get; set; }
        public virtual string Fk_zona_reparto { get; set; }
        public virtual string Fk_canal { get; set; }
        public virtual bool Es_proforma { get; set; }
        public virtual byte Estado { get; set; }
        public virtual Nullable<System.DateTime> Fecha_inicio { get; set; }
        public virtual Nullable<System.DateTime> Fecha_fin { get; set; }
        public virtual string Fk_c_contable_integrada { get; set; }
        public virtual Nullable<short> Contador { get; set; }
        public virtual Nullable<System.DateTime> Dev_fecha { get; set; }
        public virtual string Serie_factura_final { get; set; }
        public virtual Nullable<long> Numero_factura_final { get; set; }
        public virtual bool Factura_cobro_anticipado { get; set; }
        public virtual string Ref_alternativa { get; set; }
        public virtual Nullable<decimal> Contenido_neto { get; set; }
        public virtual Nullable<System.DateTime> Fecha_operacion { get; set; }
        public virtual Nullable<System.DateTime> Fecha_registro { get; set; }
        public virtual Nullable<System.DateTime> Fecha_ultimo_envio { get; set; }
        public virtual Nullable<bool> Iva_criterio_caja { get; set; }
        public virtual Nullable<int> Fk_buzon_documentos { get; set; }
        /// <summary>
        /// SerieTipoDoc_link, Serie_link and Numero_link are three independent fields. Nothing
        /// requires them to be set together or checks them against each other.
        /// </summary>
        public virtual string SerieTipoDoc_link { get; set; }
        public virtual string Serie_link { get; set; }
        public virtual Nullable<long> Numero_link { get; set; }
        public virtual Nullable<int> Fk_campana { get; set; }
        public virtual Nullable<long> Numero_remesa { get; set; }
        public virtual Nullable<System.DateTime> Fecha_validar_integracion { get; set; }
        public virtual Nullable<bool> Gen_otra_empresa { get; set; }
        public virtual Nullable<int> Fk_seccion { get; set; }
        public virtual Nullable<short> Fk_divisa_cliente { get; set; }
        public virtual Nullable<decimal> Cambio_divisa_cliente { get; set; }
        public virtual Nullable<decimal> Tipo_cambio_local { get; set; }
        public virtual Nullable<byte> Tipo_precio { get; set; }
        public virtual Nullable<byte> Tipo_contrato { get; set; }
        public virtual Nullable<byte> Estado_contrato { get; set; }
        public virtual Nullable<System.DateTime> Fecha_confirm_prov { get; set; }
        public virtual Nullable<System.Guid> Fk_alb_compra_previo { get; set; }
        public virtual Nullable<System.DateTime> Fecha_alb_proveedor { get; set; }
        public virtual string Asociacion_cosecha { get; set; }
        public virtual byte Tipo_factura { get; set; }
        public virtual string Serie_fac_proveedor { get; set; }
        public virtual Nullable<long> Numero_fac_proveedor { get; set; }
        public virtual string Observaciones { get; set; }
        public virtual string Observaciones_internas { get; set; }
        public virtual Nullable<long> Numero_autofactura_persona { get; set; }
        public virtual Nullable<byte> Regimen_ss { get; set; }
        public virtual string Serie_numero_factura_sii { get; set; }
        public virtual Nullable<System.DateTime> Fecha_recepcion { get; set; }
        public virtual Nullable<long> Remesa_pre_pedido { get; set; }
        public virtual Nullable<bool> Cerrado_tpv { get; set; }
        public virtual string Fk_persona_tpv { get; set; }
        public virtual Nullable<decimal> Importe_total_entregado { get; set; }
        public virtual Nullable<decimal> Cambio_entregar { get; set; }
        public virtual string Fk_serie_relacionada { get; set; }
        public virtual Nullable<long> Fk_numero_relacionada { get; set; }
        public virtual Nullable<bool> Con_fitosanitarios { get; set; }
        public virtual string Codigo_postal_ticket { get; set; }
        public virtual string Email_ticket { get; set; }
        public virtual string Notas { get; set; }
        public virtual Nullable<bool> Facturado { get; set; }
        /// <summary>
        /// No order is enforced between Vales_desde and Vales_hasta, so a desde of 50 with a hasta
        /// of 10 is stored as given.
        /// </summary>
        public virtual Nullable<int> Vales_desde { get; set; }
        public virtual Nullable<int> Vales_hasta { get; set; }
        public virtual string Telefono_ticket { get; set; }
        public virtual string Otros { get; set; }
        public virtual Nullable<bool> Pendiente_firma_web { get; set; }
        public virtual Nullable<DateTime> Fecha_firma_web { get; set; }
        public virtual Nullable<DateTime> Fecha_exp_anawin { get; set; }
        public virtual string Email { get; set; }
        public virtual Nullable<DateTime> SII_Fecha { get; set; }
        public virtual string SII_CSV { get; set; }
        public virtual Nullable<byte> SII_Estado { get; set; }
    }
}
