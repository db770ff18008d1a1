/*
 * Carries one document line together with its Doc_lineas_impuestosDto, Doc_lineas_lotesDto and
 * Doc_repartosDto records. The constructor starts the three child collections as empty HashSets so
 * they can be added to at once. EsTexto is the only member that is computed rather than stored,
 * and it reads Tipo_linea on every call. Every amount, quantity, discount and commission is an
 * independent auto-property: nothing here works out Importe_total_linea, Importe_base or any other
 * Importe_ field from prices, quantities or percentages, so whoever fills the object has to keep
 * them consistent.
 */
using System;
using System.Collections.Generic;

namespace BelteFen
{
    public class Doc_lineasDto
    {
        /// <summary>
        /// Child records are linked by reference only, and their fk_Id_linea is not set from this
        /// line's Id when they are added. The tax and lot DTOs do not override Equals, so two
        /// separate records with the same values both stay in the set.
        /// </summary>
        public Doc_lineasDto()
        {
            Docs_lineas_impuestos = new HashSet<Doc_lineas_impuestosDto>();
            Docs_lineas_lotes = new HashSet<Doc_lineas_lotesDto>();
            Docs_repartos = new HashSet<Doc_repartosDto>();
        }
        public virtual ICollection<Doc_lineas_impuestosDto> Docs_lineas_impuestos { get; set; }
        public virtual ICollection<Doc_lineas_lotesDto> Docs_lineas_lotes { get; set; }
        public virtual ICollection<Doc_repartosDto> Docs_repartos { get; set; }

        /// <summary>
        /// The constructor does not assign Id. Child records point back to a line through a Guid
        /// fk_Id_linea of the same type.
        /// </summary>
        public virtual System.Guid Id { get; set; }
        public virtual string Serie { get; set; }
        public virtual long Numero { get; set; }
        public virtual short Linea { get; set; }
        /// <summary>Kind of line as the line tables store it; 1 is a text line, with no article or amounts.</summary>
        public virtual byte Tipo_linea { get; set; }
        /// <summary>
        /// This is evaluated on every read, so changing Tipo_linea from 1 to 0 turns it from true
        /// to false at once, and any other value such as 2 also gives false. It has no setter, so
        /// it cannot be set apart from Tipo_linea.
        /// </summary>
        public virtual bool EsTexto { get { return Tipo_linea == 1; } }
        public virtual string Fk_articulo { get; set; }
        public virtual string Articulo_descripcion { get; set; }
        public virtual bool No_inventariable { get; set; }
        public virtual string Fk_articulo_kit { get; set; }
        public virtual Nullable<short> Linea_kit { get; set; }
        public virtual Nullable<decimal> Precio_coste_articulo { get; set; }
        public virtual Nullable<decimal> Precio_bruto { get; set; }
        public virtual Nullable<decimal> Precio_neto { get; set; }
        public virtual Nullable<decimal> Bultos { get; set; }
        public virtual Nullable<decimal> Cantidad { get; set; }
        public virtual Nullable<decimal> Importe_bruto { get; set; }
        public virtual Nullable<decimal> Imp_dto_pp { get; set; }
        public virtual Nullable<decimal> Imp_dto_esp { get; set; }
        /// <summary>
        /// The calculation type and the value are stored next to the resulting Importe_dto1 and
        /// Importe_dto2, but nothing here applies one to the other. Changing Valor_dto1 leaves
        /// Importe_dto1 as it was.
        /// </summary>
        public virtual Nullable<byte> Tipo_calculo_dto1 { get; set; }
        public virtual Nullable<decimal> Valor_dto1 { get; set; }
        public virtual Nullable<decimal> Importe_dto1 { get; set; }
        public virtual Nullable<byte> Tipo_calculo_dto2 { get; set; }
        public virtual Nullable<byte> Aplicacion_dto2 { get; set; }
        public virtual Nullable<decimal> Valor_dto2 { get; set; }
        public virtual Nullable<decimal> Importe_dto2 { get; set; }
        /// <summary>
        /// There are five commission slots, each made of a byte? calculation type, a value and an
        /// amount. The first type is named Tipo_calculo_comisiones and the rest
        /// Tipo_calculo_comision2 to Tipo_calculo_comision5. No member ties a slot's value to its
        /// amount.
        /// </summary>
        public virtual Nullable<byte> Tipo_calculo_comisiones { get; set; }
        public virtual Nullable<byte> Tipo_calculo_comision2 { get; set; }
        public virtual Nullable<byte> Tipo_calculo_comision3 { get; set; }
        public virtual Nullable<byte> Tipo_calculo_comision4 { get; set; }
        public virtual Nullable<byte> Tipo_calculo_comision5 { get; set; }
        public virtual Nullable<decimal> Valor_comision1 { get; set; }
        public virtual Nullable<decimal> Importe_comision1 { get; set; }
        public virtual Nullable<decimal> Valor_comision2 { get; set; }
        public virtual Nullable<decimal> Importe_comision2 { get; set; }
        public virtual Nullable<decimal> Valor_comision3 { get; set; }
        public virtual Nullable<decimal> Importe_comision3 { get; set; }
        public virtual Nullable<decimal> Valor_comision4 { get; set; }
        public virtual Nullable<decimal> Importe_comision4 { get; set; }
        public virtual Nullable<decimal> Valor_comision5 { get; set; }
        public virtual Nullable<decimal> Importe_comision5 { get; set; }
        public virtual Nullable<decimal> Importe_base { get; set; }
        /// <summary>
        /// Unlike the properties around it, this one is not virtual, so a derived type cannot
        /// override it.
        /// </summary>
        public bool Comisiones_manual { get; set; }
        public virtual Nullable<decimal> Valor_iva { get; set; }
        public virtual Nullable<decimal> Importe_iva { get; set; }
        public virtual Nullable<decimal> Valor_recargo { get; set; }
        public virtual Nullable<decimal> Importe_recargo { get; set; }
        public virtual Nullable<decimal> Valor_irpf { get; set; }
        public virtual Nullable<decimal> Importe_irpf { get; set; }
        public virtual Nullable<decimal> Importe_otros_impuestos { get; set; }
        /// <summary>
        /// This is stored, not summed from Importe_base, Importe_iva, Importe_recargo, Importe_irpf
        /// or Importe_otros_impuestos.
        /// </summary>
        public virtual Nullable<decimal> Importe_total_linea { get; set; }
        public virtual Nullable<int> Centro_analitico1 { get; set; }
        public virtual Nullable<int> Centro_analitico2 { get; set; }
        /// <summary>
        /// This has the same short? type as Codigo_iva on each Doc_lineas_impuestosDto, but the two
        /// are not kept in step.
        /// </summary>
        public virtual Nullable<short> Codigo_iva { get; set; }
        public virtual Nullable<byte> Aplicacion_irpf { get; set; }
        /// <summary>
        /// An associated document can be recorded by type, series and number, by Id_doc_asociado,
        /// or both. Nothing here checks that these fields point at the same document.
        /// </summary>
        public virtual string Tipo_doc_asociado { get; set; }
        public virtual string Serie_doc_asociado { get; set; }
        public virtual Nullable<long> Numero_doc_asociado { get; set; }
        public virtual Nullable<System.Guid> Id_doc_asociado { get; set; }
        public virtual Nullable<decimal> Cantidad_anulada { get; set; }
        public virtual bool Anular_restante { get; set; }
        public virtual string Observaciones { get; set; }
        public virtual Nullable<byte> Orden { get; set; }
        public virtual string Fk_cuenta_contable { get; set; }
        public virtual Nullable<decimal> Peso_bruto { get; set; }
        public virtual Nullable<decimal> Peso_neto { get; set; }
        public virtual string Descripcion_dto1 { get; set; }
        public virtual string Descripcion_dto2 { get; set; }
        public virtual bool Promocion { get; set; }
        public virtual Nullable<decimal> PVP { get; set; }
        public virtual Nullable<decimal> PVTarifa { get; set; }
        public virtual Nullable<decimal> Importe_impuestos_incluidos { get; set; }
        public virtual Nullable<decimal> Importe_neto { get; set; }
        public virtual Nullable<System.Guid> Fk_expediente { get; set; }
        public virtual string Serie_expediente { get; set; }
        public virtual Nullable<long> Numero_expediente { get; set; }
        public virtual bool Tarifa_iva_incluido { get; set; }
        public virtual Nullable<decimal> Num_pales { get; set; }
        public virtual Nullable<decimal> Num_pisos_pale { get; set; }
        public virtual Nullable<decimal> Precio_tarifa { get; set; }
        public virtual Nullable<decimal> Precio_con_dtos_linea { get; set; }
        public virtual Nullable<decimal> Cantidad_por_bulto { get; set; }
        public virtual Nullable<decimal> Cantidad2 { get; set; }
        public virtual Nullable<decimal> Precio2 { get; set; }
        public virtual Nullable<long> Remesa_gasoil { get; set; }
        public virtual Nullable<decimal> Cantidad_con_Tara { get; set; }
        public virtual Nullable<decimal> Cantidad_tara { get; set; }
        public virtual string Observaciones_internas { get; set; }
        public virtual string SSCCs { get; set; }
        public virtual Nullable<bool> Automatica { get; set; }
        public virtual Nullable<decimal> Importe_base_incrementado { get; set; }
        public virtual string Fk_ficha_tecnica { get; set; }
        public virtual string Referencia { get; set; }
        public virtual Nullable<decimal> Grado { get; set; }
        /// <summary>
        /// The identifier uses a non-ASCII letter, which is legal in C#; every reference to it must
        /// use the same spelling.
        /// </summary>
        public virtual Nullable<int> Añada { get; set; }
        public virtual Nullable<System.DateTime> Fecha_entrega { get; set; }
        public virtual Nullable<bool> Autoconsumo0_excedido1 { get; set; }
        public virtual string Id_validacion1 { get; set; }
        public virtual string Id_validacion2 { get; set; }
        public virtual Nullable<decimal> Grado_oficial { get; set; }
        public virtual string TinaAlmacenaje { get; set; }
        public virtual string NumCualificacion { get; set; }
        public virtual Nullable<byte> SistemaExtraccion { get; set; }
        public virtual Nullable<byte> Procedencia { get; set; }
        public virtual Nullable<bool> OtrosBaixos { get; set; }
        public virtual Nullable<bool> OtrosOlivaMorta { get; set; }
        public virtual Nullable<bool> OtrosCorrecte { get; set; }
        public virtual string Fk_articulo2 { get; set; }
        /// <summary>
        /// The date and the time of day are held in two separate fields, Fecha_entrega and
        /// Hora_entrega. Combining them is left to whoever reads the object.
        /// </summary>
        public virtual Nullable<System.TimeSpan> Hora_entrega { get; set; }
        public virtual Nullable<System.DateTime> Fecha_confirmacion { get; set; }
        public virtual Nullable<System.TimeSpan> Hora_confirmacion { get; set; }
        public virtual Nullable<short> Fk_do { get; set; }
        public virtual Nullable<long> Num_eti_desde { get; set; }
        public virtual Nullable<long> Num_eti_hasta { get; set; }
        public virtual string Fk_persona_tercero { get; set; }
        public virtual Nullable<System.DateTime> Anexo_x_listado { get; set; }
        public virtual Nullable<decimal> Precio_fac_venta { get; set; }
        public virtual Nullable<decimal> Margen_fac_venta { get; set; }
        /// <summary>
        /// No member derives any of these three quantities from another, or from Cantidad.
        /// </summary>
        public virtual Nullable<decimal> Aux_cantidad_asociada_lin { get; set; }
        public virtual Nullable<decimal> Aux_cantidad_anulada_lin { get; set; }
        public virtual Nullable<decimal> Aux_cantidad_pendiente_lin { get; set; }
        public virtual string Id_finca { get; set; }
        public virtual Nullable<decimal> Lectura_anterior { get; set; }
        public virtual Nullable<decimal> Lectura_actual { get; set; }

        /// <summary>
        /// The FS_ fields hold single values that a line can also hold as Doc_lineas_lotesDto
        /// records (Lote, Lote_etiqueta, Almacen, Pmp, Pmp_lote, Precio_coste_lote). The two are
        /// not kept in step here, so a line with several entries in Docs_lineas_lotes still has
        /// only one FS_Lote.
        /// </summary>
        public virtual string FS_Lote { get; set; }
        public virtual string FS_Lote_etiqueta { get; set; }
        public virtual string FS_Fk_almacen { get; set; }
        public virtual Nullable<int> FS_Fk_envase { get; set; }
        public virtual Nullable<int> FS_Numero_envases { get; set; }
        public virtual Nullable<decimal> FS_Pmp { get; set; }
        public virtual Nullable<decimal> FS_Pmp_lote { get; set; }
        public virtual Nullable<decimal> FS_Precio_coste_lote { get; set; }
        public virtual Nullable<decimal> FS_Valor_dto_esp { get; set; }
        public virtual Nullable<bool> FS_Lote_manual { get; set; }
        public virtual Nullable<decimal> FS_Valor_dto_monedero { get; set; }
        public virtual Nullable<decimal> FS_Importe_dto_monedero { get; set; }
    }
}
