using System;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels
{
    /// <summary>
    /// Keyless entity. EF Core keeps no change tracking or identity map for it, so rows only come
    /// back from queries and cannot be saved through SaveChanges. Two rows with the same Id come
    /// back as two separate instances. The non-nullable members Numero, Fk_centro and Id throw on
    /// materialization if the source column returns NULL, so any query or view that feeds this type
    /// must always supply them.
    /// </summary>
    [Keyless]
    public class FacturasVenta
    {
        /// <summary>
        /// Serie de la factura
        /// </summary>
        [StringLength(4)]
        public string Serie { get; set; }

        /// <summary>
        /// Número de la factura
        /// </summary>
        public long Numero { get; set; }

        /// <summary>
        /// Fk a empresa
        /// </summary>
        public int? Fk_empresa { get; set; }

        /// <summary>
        /// Fecha/hora factura
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_hora { get; set; }

        /// <summary>
        /// Fecha/hora real factura
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_hora_real { get; set; }

        /// <summary>
        /// Fecha factura
        /// </summary>
        [Column(TypeName = "date")]
        public DateTime? Fecha { get; set; }

        /// <summary>
        /// Hora factura
        /// </summary>
        [StringLength(30)]
        [Unicode(false)]
        public string Hora { get; set; }

        /// <summary>
        /// Codigo cliente
        /// </summary>
        [StringLength(15)]
        public string Codigo_cliente { get; set; }

        /// <summary>
        /// Fk a divisa
        /// </summary>
        public short? Divisa { get; set; }

        /// <summary>
        /// Fk a forma pago
        /// </summary>
        public int? Forma_pago { get; set; }

        /// <summary>
        /// Fk a forma envio
        /// </summary>
        public int? Forma_envio { get; set; }

        /// <summary>
        /// Dias de pago 1
        /// </summary>
        public byte? Dia_pago1 { get; set; }

        /// <summary>
        /// Dias de pago 2
        /// </summary>
        public byte? Dia_pago2 { get; set; }

        /// <summary>
        /// Dias de pago 3
        /// </summary>
        public byte? Dia_pago3 { get; set; }

        /// <summary>
        /// Fk a dirección cliente, Direcc. Fiscal
        /// </summary>
        public Guid? Codigo_direccion_fiscal { get; set; }

        /// <summary>
        /// Fk a dirección de envio
        /// </summary>
        public Guid? Codigo_direccion_envio { get; set; }

        /// <summary>
        /// CODIGO TRANSPORTISTA
        /// </summary>
        [StringLength(15)]
        public string Codigo_transportista { get; set; }

        /// <summary>
        /// Fk a representante 1
        /// </summary>
        [StringLength(15)]
        public string Representante1 { get; set; }

        /// <summary>
        /// Fk a representante 2
        /// </summary>
        [StringLength(15)]
        public string Representante2 { get; set; }

        /// <summary>
        /// Fk a representante 3
        /// </summary>
        [StringLength(15)]
        public string Representante3 { get; set; }

        /// <summary>
        /// Fk a representante 4
        /// </summary>
        [StringLength(15)]
        public string Representante4 { get; set; }

        /// <summary>
        /// Fk a representante 5
        /// </summary>
        [StringLength(15)]
        public string Representante5 { get; set; }

        /// <summary>
        /// Descuento pronto pago
        /// </summary>
        [Column(TypeName = "decimal(5, 2)")]
        public decimal? Dto_pp { get; set; }

        /// <summary>
        /// Descuento especial
        /// </summary>
        [Column(TypeName = "decimal(5, 2)")]
        public decimal? Dto_esp { get; set; }

        /// <summary>
        /// Su referencia
        /// </summary>
        [StringLength(50)]
        public string Su_referencia { get; set; }

        /// <summary>
        /// Notas internas, no visibles por el cliente
        /// </summary>
        public string Notas_internas { get; set; }

        /// <summary>
        /// Notas de venta vista partime por cliente
        /// </summary>
        [StringLength(1000)]
        public string Notas_factura { get; set; }

        /// <summary>
        /// Campo para controlar la modificación en modo multipuesto
        /// </summary>
        public byte[] Bloqueo { get; set; }

        /// <summary>
        /// Horario de entrega
        /// </summary>
        [StringLength(50)]
        public string Horario_entrega { get; set; }

        /// <summary>
        /// Fecha de recogida
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_recogida { get; set; }

        /// <summary>
        /// Fecha límite de entrega
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_limite_entrega { get; set; }

        /// <summary>
        /// Fecha de entrega
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_entrega_concreta { get; set; }

        /// <summary>
        /// Referencia alternativa
        /// </summary>
        [StringLength(30)]
        public string Ref_alternativa { get; set; }

        /// <summary>
        /// Dias hasta la entrega
        /// </summary>
        public int? Dias_entrega { get; set; }

        /// <summary>
        /// Free-text extension to the incoterm, capped at 50 characters. The attribute only sets
        /// the mapped column size and validation metadata; it does not truncate values that are
        /// read.
        /// </summary>
        [StringLength(50)]
        public string Desc_incoterm_extension { get; set; }

        /// <summary>
        /// Contenedores abajo, cuando precio cliente por área
        /// </summary>
        [StringLength(30)]
        public string Contenedores { get; set; }

        /// <summary>
        /// Precintos de la mercancia
        /// </summary>
        [StringLength(100)]
        public string Precintos { get; set; }

        /// <summary>
        /// Numero carnet aplicador
        /// </summary>
        [StringLength(20)]
        public string Num_carnet_aplicador_ficha_persona { get; set; }

        /// <summary>
        /// Codigo ropo
        /// </summary>
        [StringLength(20)]
        public string Codigo_ropo_ficha_persona { get; set; }

        /// <summary>
        /// Descripcion factura
        /// </summary>
        [StringLength(200)]
        public string Dir_fiscal_desc { get; set; }

        /// <summary>
        /// Clave via
        /// </summary>
        [StringLength(5)]
        public string Dir_fiscal_via { get; set; }

        /// <summary>
        /// Direccion factura
        /// </summary>
        [StringLength(100)]
        public string Dir_fiscal_direccion { get; set; }

        /// <summary>
        /// Direccion factura 2
        /// </summary>
        [StringLength(100)]
        public string Dir_fiscal_direccion2 { get; set; }

        /// <summary>
        /// Numero factura
        /// </summary>
        [StringLength(10)]
        public string Dir_fiscal_numero { get; set; }

        /// <summary>
        /// Piso factura
        /// </summary>
        [StringLength(10)]
        public string Dir_fiscal_piso { get; set; }

        /// <summary>
        /// Puerta factura
        /// </summary>
        [StringLength(10)]
        public string Dir_fiscal_puerta { get; set; }

        /// <summary>
        /// Municipio factura
        /// </summary>
        [StringLength(100)]
        public string Dir_fiscal_municipio { get; set; }

        /// <summary>
        /// Codigo postal factura
        /// </summary>
        [StringLength(10)]
        public string Dir_fiscal_cp { get; set; }

        /// <summary>
        /// Comarca factura
        /// </summary>
        [StringLength(100)]
        public string Dir_fiscal_comarca { get; set; }

        /// <summary>
        /// Provincia factura
        /// </summary>
        [StringLength(100)]
        public string Dir_fiscal_provincia { get; set; }

        /// <summary>
        /// Pais factura
        /// </summary>
        [StringLength(100)]
        public string Dir_fiscal_pais { get; set; }

        /// <summary>
        /// Identificador 1 de la empresa
        /// </summary>
        [StringLength(50)]
        public string Dir_fiscal_id_empresa1 { get; set; }

        /// <summary>
        /// Identificador 2 de la empresa
        /// </summary>
        [StringLength(50)]
        public string Dir_fiscal_id_empresa2 { get; set; }

        /// <summary>
        /// Cae factura
        /// </summary>
        [StringLength(15)]
        public string Dir_fiscal_cae { get; set; }

        /// <summary>
        /// Warehouse factura
        /// </summary>
        [StringLength(25)]
        public string Dir_fiscal_warehouse { get; set; }

        /// <summary>
        /// Registro comercial factura
        /// </summary>
        [StringLength(25)]
        public string Dir_fiscal_rc { get; set; }

        /// <summary>
        /// VAT factura
        /// </summary>
        [StringLength(20)]
        public string Dir_fiscal_vat { get; set; }

        /// <summary>
        /// Descripcion de la forma de pago
        /// </summary>
        [StringLength(4000)]
        public string Desc_forma_pago { get; set; }

        /// <summary>
        /// Divisa del documento
        /// </summary>
        [StringLength(5)]
        public string Desc_divisa { get; set; }

        /// <summary>
        /// Forma de envio
        /// </summary>
        [StringLength(100)]
        public string Desc_forma_envio { get; set; }

        /// <summary>
        /// Matrícula del vehiculo del transportista
        /// </summary>
        [StringLength(40)]
        public string Matricula { get; set; }

        /// <summary>
        /// Cliente
        /// </summary>
        [StringLength(403)]
        public string Nombre_cliente { get; set; }

        /// <summary>
        /// Transportista
        /// </summary>
        [StringLength(403)]
        public string Nombre_transportista { get; set; }

        /// <summary>
        /// Representante 1
        /// </summary>
        [StringLength(403)]
        public string Nombre_representante1 { get; set; }

        /// <summary>
        /// Representante 2
        /// </summary>
        [StringLength(403)]
        public string Nombre_representante2 { get; set; }

        /// <summary>
        /// Representante 3
        /// </summary>
        [StringLength(403)]
        public string Nombre_representante3 { get; set; }

        /// <summary>
        /// Representante 4
        /// </summary>
        [StringLength(403)]
        public string Nombre_representante4 { get; set; }

        /// <summary>
        /// Representante 5
        /// </summary>
        [StringLength(403)]
        public string Nombre_representante5 { get; set; }

        /// <summary>
        /// Total factura
        /// </summary>
        [Column(TypeName = "decimal(20, 6)")]
        public decimal? Total_factura { get; set; }

        /// <summary>
        /// Tipo identificación cliente
        /// </summary>
        [StringLength(20)]
        public string Tipo_identificacion_cliente { get; set; }

        /// <summary>
        /// Numero identificación cliente
        /// </summary>
        [StringLength(20)]
        public string Identificacion_cliente { get; set; }

        /// <summary>
        /// Si hay que imprimir o no documentos asociados en el documento
        /// </summary>
        public byte? Tipo_impresion_documentos { get; set; }

        /// <summary>
        /// Descripcion envio
        /// </summary>
        [StringLength(200)]
        public string Dir_envio_desc { get; set; }

        /// <summary>
        /// Via envio
        /// </summary>
        [StringLength(5)]
        public string Dir_envio_via { get; set; }

        /// <summary>
        /// Direccion envio
        /// </summary>
        [StringLength(100)]
        public string Direccion_envio { get; set; }

        /// <summary>
        /// Direccion2 envio
        /// </summary>
        [StringLength(100)]
        public string Direccion_envio2 { get; set; }

        /// <summary>
        /// Numero envio
        /// </summary>
        [StringLength(10)]
        public string Dir_envio_numero { get; set; }

        /// <summary>
        /// Piso envio
        /// </summary>
        [StringLength(10)]
        public string Dir_envio_piso { get; set; }

        /// <summary>
        /// Puerta envio
        /// </summary>
        [StringLength(10)]
        public string Dir_envio_puerta { get; set; }

        /// <summary>
        /// Codigo postal envio
        /// </summary>
        [StringLength(10)]
        public string Dir_envio_cp { get; set; }

        /// <summary>
        /// Municipio envio
        /// </summary>
        [StringLength(100)]
        public string Dir_envio_municipio { get; set; }

        /// <summary>
        /// Comarca envio
        /// </summary>
        [StringLength(100)]
        public string Dir_envio_comarca { get; set; }

        /// <summary>
        /// Provincia envio
        /// </summary>
        [StringLength(100)]
        public string Dir_envio_provincia { get; set; }

        /// <summary>
        /// Pais envio
        /// </summary>
        [StringLength(100)]
        public string Dir_envio_pais { get; set; }

        /// <summary>
        /// Warehouse envio
        /// </summary>
        [StringLength(25)]
        public string Dir_envio_warehouse { get; set; }

        /// <summary>
        /// Telefono envio
        /// </summary>
        [StringLength(30)]
        public string Dir_envio_telefono { get; set; }

        /// <summary>
        /// Registro comercial envio
        /// </summary>
        [StringLength(25)]
        public string Dir_envio_rc { get; set; }

        /// <summary>
        /// Cae envio
        /// </summary>
        [StringLength(15)]
        public string Dir_envio_cae { get; set; }

        /// <summary>
        /// Latitud del país envio
        /// </summary>
        [Column(TypeName = "decimal(18, 15)")]
        public decimal? Latitud_pais_envio { get; set; }

        /// <summary>
        /// Longitud del país envio
        /// </summary>
        [Column(TypeName = "decimal(18, 15)")]
        public decimal? Longitud_pais_envio { get; set; }

        /// <summary>
        /// Nuestro código cliente
        /// </summary>
        [StringLength(20)]
        public string Nuestro_cod_cliente { get; set; }

        /// <summary>
        /// Nuestro código proveedor
        /// </summary>
        [StringLength(20)]
        public string Nuestro_cod_proveedor { get; set; }

        /// <summary>
        /// Descripción del país
        /// </summary>
        [StringLength(100)]
        public string Desc_pais { get; set; }

        /// <summary>
        /// tags clientes
        /// </summary>
        public string Tags_cliente { get; set; }

        /// <summary>
        /// Descripción centros
        /// </summary>
        [StringLength(100)]
        public string Desc_centro { get; set; }

        /// <summary>
        /// Descripción de la serie
        /// </summary>
        [StringLength(100)]
        public string Desc_serie { get; set; }

        /// <summary>
        /// Fk a tabla de centros
        /// </summary>
        public int Fk_centro { get; set; }

        /// <summary>
        /// Serie asignada
        /// </summary>
        [StringLength(10)]
        public string Dev_serie { get; set; }

        /// <summary>
        /// Número asignado
        /// </summary>
        [StringLength(20)]
        public string Dev_numero { get; set; }

        /// <summary>
        /// Fecha de vigencia de la devolución
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime? Dev_fecha { get; set; }

        /// <summary>
        /// Descripción devolución
        /// </summary>
        [StringLength(300)]
        public string Dev_descripcion { get; set; }

        /// <summary>
        /// FK Motivo de devolución
        /// </summary>
        public short? Fk_mot_devolucion { get; set; }

        /// <summary>
        /// Fecha de la integración que procesa el documento
        /// </summary>
        [Column(TypeName = "date")]
        public DateTime? Fecha_integracion { get; set; }

        /// <summary>
        /// Contador de integración que procesa el documento
        /// </summary>
        public short? Contador_integracion { get; set; }

        /// <summary>
        /// Total
        /// </summary>
        [Column(TypeName = "decimal(20, 6)")]
        public decimal? Total_cobrar_pagar { get; set; }

        /// <summary>
        /// Última fecha de impresión
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime? Ultima_fecha_impresion { get; set; }

        /// <summary>
        /// Descripción del portes
        /// </summary>
        [StringLength(100)]
        public string Desc_portes { get; set; }

        /// <summary>
        /// Descripción del incoterm
        /// </summary>
        [StringLength(300)]
        public string Desc_incoterm { get; set; }

        /// <summary>
        /// Fk al incoterm
        /// </summary>
        [StringLength(10)]
        public string Fk_incoterm { get; set; }

        /// <summary>
        /// CAE factura
        /// </summary>
        [StringLength(15)]
        public string Cae { get; set; }

        /// <summary>
        /// Portes
        /// </summary>
        [StringLength(8)]
        public string Porte { get; set; }

        /// <summary>
        /// Peso bruto
        /// </summary>
        [Column(TypeName = "decimal(15, 3)")]
        public decimal? Peso_bruto { get; set; }

        /// <summary>
        /// Peso bruto arc
        /// </summary>
        [Column(TypeName = "decimal(15, 3)")]
        public decimal? Peso_bruto_arc { get; set; }

        /// <summary>
        /// Peso neto
        /// </summary>
        [Column(TypeName = "decimal(15, 3)")]
        public decimal? Peso_neto { get; set; }

        /// <summary>
        /// Iban de la empresa
        /// </summary>
        [StringLength(34)]
        public string Iban_empresa { get; set; }

        /// <summary>
        /// Importe de entrega a cuenta
        /// </summary>
        [Column(TypeName = "decimal(15, 2)")]
        public decimal? Importe_entrega_cuenta { get; set; }

        /// <summary>
        /// Cantidad en unidad de medida inventario
        /// </summary>
        [Column(TypeName = "decimal(38, 6)")]
        public decimal? Cantidad { get; set; }

        /// <summary>
        /// Precio medio venta, promedio cantidad por importe sin iva
        /// </summary>
        [Column(TypeName = "decimal(38, 6)")]
        public decimal? Precio_medio { get; set; }

        /// <summary>
        /// Número de lineas del documento sin la subtotales de grupo
        /// </summary>
        public int? Numero_lineas { get; set; }

        /// <summary>
        /// Importe bruto, sumatorio de (ln.Cantidad * ln. Precio_unitario)
        /// </summary>
        [Column(TypeName = "decimal(38, 6)")]
        public decimal? Importe_bruto { get; set; }

        /// <summary>
        /// Importe dto 1
        /// </summary>
        [Column(TypeName = "decimal(38, 6)")]
        public decimal? Importe_dto1 { get; set; }

        /// <summary>
        /// Importe dto 2
        /// </summary>
        [Column(TypeName = "decimal(38, 6)")]
        public decimal? Importe_dto2 { get; set; }

        /// <summary>
        /// Importe comisión 1
        /// </summary>
        [Column(TypeName = "decimal(38, 6)")]
        public decimal? Importe_comision1 { get; set; }

        /// <summary>
        /// Importe comisión 2
        /// </summary>
        [Column(TypeName = "decimal(38, 6)")]
        public decimal? Importe_comision2 { get; set; }

        /// <summary>
        /// Importe comisión 3
        /// </summary>
        [Column(TypeName = "decimal(38, 6)")]
        public decimal? Importe_comision3 { get; set; }

        /// <summary>
        /// Importe comisión 4
        /// </summary>
        [Column(TypeName = "decimal(38, 6)")]
        public decimal? Importe_comision4 { get; set; }

        /// <summary>
        /// Importe comisión 5
        /// </summary>
        [Column(TypeName = "decimal(38, 6)")]
        public decimal? Importe_comision5 { get; set; }

        /// <summary>
        /// Totales por grupos impositivos
        /// </summary>
        [Column(TypeName = "decimal(38, 6)")]
        public decimal? Importe_base { get; set; }

        /// <summary>
        /// Tax amount, stored with the same decimal(38, 6) scale as Importe_base above. Mixing the
        /// two with the 15,2 amounts such as Importe_entrega_cuenta needs rounding, using the
        /// Decimales_* fields for the printed precision.
        /// </summary>
        [Column(TypeName = "decimal(38, 6)")]
        public decimal? Importe_iva { get; set; }

        /// <summary>
        /// Surcharge amount, decimal(38, 6) like the other tax totals. A null value means no value
        /// was supplied, which is not the same as zero, so sums over it must handle null
        /// explicitly.
        /// </summary>
        [Column(TypeName = "decimal(38, 6)")]
        public decimal? Importe_recargo { get; set; }

        /// <summary>
        /// Withholding amount, decimal(38, 6). It is kept apart from Importe_iva and
        /// Importe_recargo, so any total built from these fields has to combine them itself.
        /// </summary>
        [Column(TypeName = "decimal(38, 6)")]
        public decimal? Importe_irpf { get; set; }

        /// <summary>
        /// Nullable flag. Null is kept distinct from false, so a check like "== true" treats an
        /// unset value as off.
        /// </summary>
        public bool? Recoger_banco_cliente { get; set; }

        /// <summary>
        /// Nullable flag, the company-side counterpart of Recoger_banco_cliente. Null is likewise
        /// distinct from false.
        /// </summary>
        public bool? Recoger_banco_empresa { get; set; }

        /// <summary>
        /// Decimales del precio de la linea
        /// </summary>
        public byte? Decimales_precio { get; set; }

        /// <summary>
        /// Decimales de los importes de la linea
        /// </summary>
        public byte? Decimales_importes { get; set; }

        /// <summary>
        /// Decimales totales de documento
        /// </summary>
        public byte? Decimales_total_doc { get; set; }

        /// <summary>
        /// Codigo secundario
        /// </summary>
        [StringLength(15)]
        public string Codigo_secundario { get; set; }

        /// <summary>
        /// Descriioción del banco de la empresa
        /// </summary>
        [StringLength(100)]
        public string Desc_banco_empresa { get; set; }

        /// <summary>
        /// Descripción entidad del banco de la empresa
        /// </summary>
        [StringLength(100)]
        public string Desc_entidad_banco_empresa { get; set; }

        /// <summary>
        /// Bic/Swift banco de la empresa
        /// </summary>
        [StringLength(11)]
        public string Bic_swift_banco_empresa { get; set; }

        /// <summary>
        /// Descripción del motivo de devolución
        /// </summary>
        [StringLength(100)]
        public string Desc_motivo_devolucion { get; set; }

        /// <summary>
        /// Para mostrar o no mostrar la dirección fiscal en la factura en el momento de impresión o envío
        /// </summary>
        public bool? Mostrar_dir_fiscal_facturas { get; set; }

        /// <summary>
        /// Indica si está cobrado (C), pagado (P) o pendiente (S)
        /// </summary>
        [StringLength(1)]
        [Unicode(false)]
        public string Estado { get; set; }

        /// <summary>
        /// Iban del cliente
        /// </summary>
        [StringLength(34)]
        public string Iban_cliente { get; set; }

        /// <summary>
        /// Entidad del banco del cliente
        /// </summary>
        [StringLength(4)]
        public string Entidad_bh_cliente { get; set; }

        /// <summary>
        /// Descripción entidad del banco del cliente
        /// </summary>
        [StringLength(100)]
        public string Desc_entidad_bh_cliente { get; set; }

        /// <summary>
        /// Dirección entidad del banco cliente
        /// </summary>
        [StringLength(100)]
        public string Dir_entidad_bh_cliente { get; set; }

        /// <summary>
        /// Marca el check de mostrar el grado en la impresión de los documentos asociados
        /// </summary>
        public bool? Mostrar_grado_documentos { get; set; }

        /// <summary>
        /// Marca el check de mostrar añada en la impresión documentos asociados
        /// </summary>
        public bool? Mostrar_añada_documentos { get; set; }

        /// <summary>
        /// Total de pales
        /// </summary>
        public int? Total_pales { get; set; }

        /// <summary>
        /// Total de bultos
        /// </summary>
        public int? Total_bultos { get; set; }

        /// <summary>
        /// Totales de cantidad en unidades de medida de inventario
        /// </summary>
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Total_cantidad { get; set; }

        /// <summary>
        /// Nombre del consignatario
        /// </summary>
        [StringLength(403)]
        public string Nombre_consignatario { get; set; }

        /// <summary>
        /// Descripción de alternativa de consignatario
        /// </summary>
        [StringLength(200)]
        public string Dir_consig_desc { get; set; }

        /// <summary>
        /// Clave via del consignatario
        /// </summary>
        [StringLength(5)]
        public string Dir_consig_via { get; set; }

        /// <summary>
        /// Dirección del consignatario
        /// </summary>
        [StringLength(100)]
        public string Dir_consig_envio { get; set; }

        /// <summary>
        /// Código postal del consignatario
        /// </summary>
        [StringLength(10)]
        public string Dir_consig_cp { get; set; }

        /// <summary>
        /// Municipio del consignatario
        /// </summary>
        [StringLength(100)]
        public string Dir_consig_municipio { get; set; }

        /// <summary>
        /// Comarca del consignatario
        /// </summary>
        [StringLength(100)]
        public string Dir_consig_comarca { get; set; }

        /// <summary>
        /// Provincia del consignatario
        /// </summary>
        [StringLength(100)]
        public string Dir_consig_provincia { get; set; }

        /// <summary>
        /// País del consignatario
        /// </summary>
        [StringLength(100)]
        public string Dir_consig_pais { get; set; }

        /// <summary>
        /// CAE del consignatario
        /// </summary>
        [StringLength(15)]
        public string Dir_consig_cae { get; set; }

        /// <summary>
        /// Warehouse del consignatario
        /// </summary>
        [StringLength(25)]
        public string Dir_consig_warehouse { get; set; }

        /// <summary>
        /// Registro comercial del consignatario
        /// </summary>
        [StringLength(25)]
        public string Dir_consig_rc { get; set; }

        /// <summary>
        /// DNI/Pasaporte del propietario del carnet de aplicador de la maquina en el campo
        /// </summary>
        [StringLength(20)]
        public string Dni_propietario_carnet_aplicador { get; set; }

        /// <summary>
        /// Numero de carnet de aplicador
        /// </summary>
        [StringLength(20)]
        public string num_carnet_aplicador { get; set; }

        /// <summary>
        /// Codigo de Ropo
        /// </summary>
        [StringLength(20)]
        public string Codigo_ropo { get; set; }

        /// <summary>
        /// Nullable flag for the presence of phytosanitary products. Null and false read
        /// differently, so filters must state which one they mean.
        /// </summary>
        public bool? HayFitosanitarios { get; set; }

        /// <summary>
        /// Nullable flag. It sits beside the applicator-card fields (num_carnet_aplicador,
        /// Dni_propietario_carnet_aplicador, Codigo_ropo). Those fields are plain strings with no
        /// rule here that ties them to this flag.
        /// </summary>
        public bool? NecesitaCarnetFito { get; set; }

        /// <summary>
        /// Texto editable visible en la vista preparado
        /// </summary>
        public string Texto_factura { get; set; }

        /// <summary>
        /// Número de EMCS en los incoterms Eztanda
        /// </summary>
        [StringLength(30)]
        public string Numero_EMCS { get; set; }

        /// <summary>
        /// Cantidad de contenido neto
        /// </summary>
        [Column(TypeName = "decimal(20, 3)")]
        public decimal? Contenido_neto { get; set; }

        /// <summary>
        /// Número de FDA de las líneas Cod.Barras(FDA) &lt;FDA&gt;
        /// </summary>
        [StringLength(30)]
        public string FDA { get; set; }

        /// <summary>
        /// Código iso2 del país, usado en la generación del documento electrónico factura
        /// </summary>
        [StringLength(2)]
        public string Id_iso2 { get; set; }

        /// <summary>
        /// Marcar CHECK para que no aparezca la tabla de vencimientos en el informe
        /// </summary>
        public bool? No_mostrar_vencimientos { get; set; }

        /// <summary>
        /// En caso de que el cliente del documento o el proveedor del documento tenga idioma, se le asigna para saber en que idioma sacar el informe
        /// </summary>
        public byte? Idioma_reportes { get; set; }

        /// <summary>
        /// Fecha de operación facturación compra/venta servicio SERES
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_operacion { get; set; }

        /// <summary>
        /// Fecha del último envio electrónico
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_ultimo_envio { get; set; }

        /// <summary>
        /// Not a key: the class is Keyless, so EF does not use Id for uniqueness or tracking, and
        /// duplicate values are not merged. It is a non-nullable Guid, so a NULL in the source
        /// fails the read instead of yielding Guid.Empty.
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Filtro de concatenación de otros campos
        /// </summary>
        [StringLength(12)]
        public string Id_filtro { get; set; }

        /// <summary>
        /// Marque para indicar si tiene criterio de caja o no
        /// </summary>
        public bool? Iva_criterio_caja { get; set; }

        /// <summary>
        /// Indica cuál es la ruta y el número del transporte
        /// </summary>
        [StringLength(50)]
        public string Ruta_transporte { get; set; }

        /// <summary>
        /// Nullable print option in the same style as No_mostrar_vencimientos. Null is neither true
        /// nor false, so callers decide what the default means.
        /// </summary>
        public bool? No_mostrar_lotes { get; set; }

        /// <summary>
        /// Persona contacto
        /// </summary>
        [StringLength(200)]
        public string Persona_contacto { get; set; }

        /// <summary>
        /// Serie CAE
        /// </summary>
        [StringLength(15)]
        public string Cae_serie { get; set; }

        /// <summary>
        /// Centro fabricante CAE
        /// </summary>
        [StringLength(15)]
        public string Cae_centro { get; set; }

        /// <summary>
        /// Fecha de modificación
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_modificacion { get; set; }

        /// <summary>
        /// Usuario que ha creado el documento
        /// </summary>
        [StringLength(30)]
        public string Usuario_creacion { get; set; }

        /// <summary>
        /// Usuario que ha modificado el documento
        /// </summary>
        [StringLength(30)]
        public string Usuario_modificacion { get; set; }

        /// <summary>
        /// Fecha de creación
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_creacion { get; set; }

        /// <summary>
        /// Fk al buzón de documentos
        /// </summary>
        public int? Fk_buzon_documentos { get; set; }

        /// <summary>
        /// Descripción de la dirección postal
        /// </summary>
        [StringLength(200)]
        public string Dir_postal_desc { get; set; }

        /// <summary>
        /// Clave via de la dirección postal
        /// </summary>
        [StringLength(5)]
        public string Dir_postal_via { get; set; }

        /// <summary>
        /// Dirección postal
        /// </summary>
        [StringLength(100)]
        public string Dir_postal_direccion { get; set; }

        /// <summary>
        /// Dirección postal 2
        /// </summary>
        [StringLength(100)]
        public string Dir_postal_direccion2 { get; set; }

        /// <summary>
        /// Número dirección postal
        /// </summary>
        [StringLength(10)]
        public string Dir_postal_numero { get; set; }

        /// <summary>
        /// Piso dirección postal
        /// </summary>
        [StringLength(10)]
        public string Dir_postal_piso { get; set; }

        /// <summary>
        /// Puerta dirección postal
        /// </summary>
        [StringLength(10)]
        public string Dir_postal_puerta { get; set; }

        /// <summary>
        /// Municipio de la dirección postal
        /// </summary>
        [StringLength(100)]
        public string Dir_postal_municipio { get; set; }

        /// <summary>
        /// Codigo postal de la direccion postal
        /// </summary>
        [StringLength(10)]
        public string Dir_postal_cp { get; set; }

        /// <summary>
        /// Comarca de la dirección postal
        /// </summary>
        [StringLength(100)]
        public string Dir_postal_comarca { get; set; }

        /// <summary>
        /// Provincia de la dirección postal
        /// </summary>
        [StringLength(100)]
        public string Dir_postal_provincia { get; set; }

        /// <summary>
        /// Pais de la dirección postal
        /// </summary>
        [StringLength(100)]
        public string Dir_postal_pais { get; set; }

        /// <summary>
        /// SerieTipoDoc del documento en el que se causó
        /// </summary>
        [StringLength(4)]
        public string SerieTipoDoc_link { get; set; }

        /// <summary>
        /// Número de serie del documento en el que se causó
        /// </summary>
        [StringLength(4)]
        public string Serie_link { get; set; }

        /// <summary>
        /// Número de documento en el que se causó
        /// </summary>
        public long? Numero_link { get; set; }

        /// <summary>
        /// Fk a campaña
        /// </summary>
        public int? Fk_campana { get; set; }

        /// <summary>
        /// Descripción de la campaña
        /// </summary>
        [StringLength(50)]
        public string Desc_campaña { get; set; }

        /// <summary>
        /// Número de remesa
        /// </summary>
        public long? Numero_remesa { get; set; }

        /// <summary>
        /// Nullable print option alongside Mostrar_grado_documentos and Mostrar_añada_documentos.
        /// An unset value is null, not false.
        /// </summary>
        public bool? Mostrar_fecha_cad_documentos { get; set; }

        /// <summary>
        /// Se marca en ventas a cliente cuando hay que generar un documento en otra empresa
        /// </summary>
        public bool? Gen_otra_empresa { get; set; }

        /// <summary>
        /// Numero de telefono de la persona de contacto 1
        /// </summary>
        [StringLength(20)]
        public string Persona_telefono1 { get; set; }

        /// <summary>
        /// Email de la persona de contacto 1
        /// </summary>
        [StringLength(100)]
        public string Persona_email1 { get; set; }

        /// <summary>
        /// Id de la sección del informe
        /// </summary>
        public int? Fk_seccion { get; set; }

        /// <summary>
        /// Descripción de la sección del informe
        /// </summary>
        [StringLength(50)]
        public string Desc_seccion { get; set; }

        /// <summary>
        /// La divisa del cliente cogida de la ficha de cliente u otra cesion modificada, cuando el documento no tiene divisa
        /// </summary>
        public short? Fk_divisa_cliente { get; set; }

        /// <summary>
        /// Id de la divisa del cliente cogida de la ficha de cliente u otra cesion modificada, cuando el documento no tiene divisa
        /// </summary>
        [StringLength(50)]
        public string Desc_divisa_cliente { get; set; }

        /// <summary>
        /// Decripcion breve de la divisa del cliente cogida de la ficha de cliente u otra cesion modificada, cuando el documento no tiene divisa
        /// </summary>
        [StringLength(5)]
        public string Desc_breve_divisa_cliente { get; set; }

        /// <summary>
        /// Cambio de la divisa del cliente cogida de la ficha de cliente u otra cesion modificada, cuando el documento no tiene divisa
        /// </summary>
        [Column(TypeName = "decimal(14, 5)")]
        public decimal? Cambio_divisa_cliente { get; set; }

        /// <summary>
        /// Fecha del envio a la AEAT
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime? SII_Fecha { get; set; }

        /// <summary>
        /// CSV que envia la aeat
        /// </summary>
        [StringLength(50)]
        public string SII_CSV { get; set; }

        /// <summary>
        /// Estado de la factura en la aeat
        /// </summary>
        public byte? SII_Estado { get; set; }

        /// <summary>
        /// CIF SII
        /// </summary>
        [StringLength(20)]
        public string CIF_SII { get; set; }

        /// <summary>
        /// Fecha de envío a Seres de albarán / Fecha de comprobante de Seres
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_envio_seres { get; set; }

        /// <summary>
        /// Tipo de cambio a divisa local de la empresa
        /// </summary>
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Tipo_cambio_local { get; set; }

        /// <summary>
        /// Serie de la siguiente factura
        /// </summary>
        [StringLength(4)]
        public string Serie_fs { get; set; }

        /// <summary>
        /// Numeración de la factura siguiente, desde
        /// </summary>
        public long? Numero_fs_desde { get; set; }

        /// <summary>
        /// Numeración de la factura siguiente, hasta
        /// </summary>
        public long? Numero_fs_hasta { get; set; }
    }
}
