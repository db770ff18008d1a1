/*
 * Carries one work centre as the V_Centros view gives it: an address with both code and name for
 * Municipio, Comarca, Provincia and Pais, phones and emails, a document series for each kind of
 * document, a usual warehouse, scale and company, and a set of settings. Most properties are
 * strings or nullable types; the value types that are not nullable always hold a value, even on a
 * fresh instance.
 */
using System;

namespace BelteFen
{
    /// <summary>Row of the view V_Centros over the Centros table.</summary>
    public partial class V_CentrosDto
    {
        /// <summary>
        /// Codigo is a non-null int, so a new instance holds 0 until it is set.
        /// </summary>
        public int Codigo { get; set; }
        public string Descripcion { get; set; }
        public string Via_publica { get; set; }
        public string Direccion { get; set; }
        public string Numero { get; set; }
        public string Puerta { get; set; }
        /// <summary>
        /// Codigo_municipio is a Guid? while the Comarca, Provincia and Pais codes are string,
        /// string and short?, so each location level needs its own key type for lookups.
        /// </summary>
        public Guid? Codigo_municipio { get; set; }
        public string Municipio { get; set; }
        public string Codigo_postal { get; set; }
        public string Codigo_comarca { get; set; }
        public string Comarca { get; set; }
        public string Codigo_provincia { get; set; }
        public string Provincia { get; set; }
        public short? Codigo_pais { get; set; }
        public string Pais { get; set; }
        public string Fk_almacen_habitual { get; set; }
        /// <summary>
        /// Each Fk_serie_* string holds the series for one document kind, such as sales invoice,
        /// quote, order or delivery note, or purchase order or invoice. Any of them may be null, so
        /// code that picks a series for a new document must handle a missing one.
        /// </summary>
        public string Fk_serie_fac_venta { get; set; }
        public string Fk_serie_pres_venta { get; set; }
        public string Fk_serie_ped_venta { get; set; }
        public string Fk_serie_alb_venta { get; set; }
        public string Fk_serie_ped_compra { get; set; }
        public string Fk_serie_alb_compra { get; set; }
        public string Fk_serie_fac_compra { get; set; }
        public string Fk_serie_rec_fac_venta { get; set; }
        public string Fk_serie_op { get; set; }
        public string Telefono_1 { get; set; }
        public string Telefono_2 { get; set; }
        public string Movil { get; set; }
        public string Fax { get; set; }
        public string Email1 { get; set; }
        public string Email2 { get; set; }
        public string Piso { get; set; }
        public string Fk_serie_alb_venta_tpv { get; set; }
        public string Fk_serie_hoja_carga { get; set; }
        /// <summary>
        /// Validar_alb_venta_manual, Tipo_centro and Envio_rvc are not nullable, so an unset
        /// instance reads false or 0 for them, which looks the same as a stored false or 0.
        /// </summary>
        public bool Validar_alb_venta_manual { get; set; }
        /// <summary>
        /// The four gs1_ values are separate properties (three strings and an int? counter);
        /// nothing here combines them, so any code built from them has to join them itself.
        /// </summary>
        public string gs1_indicador_extension { get; set; }
        public string gs1_prefijo { get; set; }
        public string gs1_codigo_empresa { get; set; }
        public int? gs1_contador { get; set; }
        public byte Tipo_centro { get; set; }
        public string Cae { get; set; }
        public string Letra_inicio_lote_automatico { get; set; }
        /// <summary>
        /// Fk_plantilla1 and Fk_plantilla2 are short? keys, the same type as the
        /// Fk_plantilla_reparto_1 and _2 keys in V_ArticulosCostesConfDto.
        /// </summary>
        public short? Fk_plantilla1 { get; set; }
        public short? Fk_plantilla2 { get; set; }
        public string Rvc_punto_descarga { get; set; }
        public string Rvc_usuario { get; set; }
        public string Rvc_password { get; set; }
        public string Fk_serie_alb_liq { get; set; }
        public int? Fk_seccion { get; set; }
        public bool Envio_rvc { get; set; }
        public string Fk_bascula_habitual { get; set; }
        public string Codigo_empresa_solsavik { get; set; }
        public bool? habilitar_alta_componentes_op { get; set; }
        public int? Fk_empresa_habitual { get; set; }
        public string Letra_ref_local_emcs { get; set; }
        public string Nif { get; set; }
        public string Razon_social { get; set; }
        public string Codigo_ropo { get; set; }
        /// <summary>
        /// Fifo_almacen_habitual, Trasp_consumo_otros_centros and Rvc_admite_pgq are bool?, so each
        /// one has three states; reading null as false needs ?? false or GetValueOrDefault().
        /// </summary>
        public bool? Fifo_almacen_habitual { get; set; }
        public string Dav_aut_comp_salida { get; set; }
        public string Dav_autorizado_por { get; set; }
        public bool? Trasp_consumo_otros_centros { get; set; }
        public string Dav_firma_nombre { get; set; }
        public string Codigo_icg { get; set; }
        public bool? Rvc_admite_pgq { get; set; }
        public string Cuenta_articulo_comodines { get; set; }
        public string Codigo_centro_consum { get; set; }
    }
}
