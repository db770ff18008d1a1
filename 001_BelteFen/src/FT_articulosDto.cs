/*
 * Carries one FT_articulos row: Codigo_FT and Fk_articulo, the article codes of each packaging
 * part, label and box texts, marking flags with their Fk_..._com_on codes and descriptions, box
 * and pallet figures, dates and status. Every member is either nullable or a reference type, so a
 * new instance holds only nulls. Being partial, the class may gain members in other declarations.
 */
using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the FT_articulos entity: its scalar columns, same names and types.</summary>
    public partial class FT_articulosDto
    {
        public string Codigo_FT { get; set; }
        public string Fk_articulo { get; set; }
        /// <summary>
        /// Fk_DO is a short?, so it holds a code from -32768 to 32767 or null, while the
        /// Fk_articulo_* parts are string codes.
        /// </summary>
        public short? Fk_DO { get; set; }
        public string Fk_articulo_envase { get; set; }
        public string Fk_articulo_tapon { get; set; }
        public string Fk_articulo_etiqueta { get; set; }
        public string Fk_articulo_palet { get; set; }
        public string Fk_articulo_capsula { get; set; }
        public string Fk_articulo_contra { get; set; }
        public string Fk_articulo_caja { get; set; }
        public string Fk_articulo_malla { get; set; }
        public string Fk_articulo_separador { get; set; }
        public string Descripcion_etiqueta { get; set; }
        public string Descripcion_contra { get; set; }
        public string Etiqueta_caja { get; set; }
        public string Descripcion_caja { get; set; }
        /// <summary>
        /// The *_marca flags are bool?, so each is true, false or null, and a reader has to choose
        /// what null means, for example with ?? false.
        /// </summary>
        public bool? Sello_DO { get; set; }
        public bool? Fecha_collita_marca { get; set; }
        public bool? Lote_marca { get; set; }
        public bool? Fecha_envase_marca { get; set; }
        public bool? Fecha_juliana_marca { get; set; }
        public bool? Fecha_caducidad_marca { get; set; }
        /// <summary>
        /// Each Fk_*_com_on code matches by name a *_com_on_desc text further down; the class keeps
        /// the two as separate strings and fills neither from the other.
        /// </summary>
        public string Fk_lote_com_on { get; set; }
        public string Fk_fecha_collita_com_on { get; set; }
        public string Fk_fecha_envase_com_on { get; set; }
        public string Fk_fecha_juliana_com_on { get; set; }
        public string Fk_fecha_caducidad_com_on { get; set; }
        /// <summary>
        /// Cajas_piso, Cajas_palet and Pisos_palet are short?, so a count above 32767 does not fit.
        /// </summary>
        public short? Cajas_piso { get; set; }
        public short? Cajas_palet { get; set; }
        public short? Pisos_palet { get; set; }
        public string Prevision_mensual { get; set; }
        public string Estacionalidad { get; set; }
        public string Info_relevante_comercial { get; set; }
        /// <summary>
        /// Status is a byte?, holding 0 to 255 or null.
        /// </summary>
        public byte? Status { get; set; }
        public DateTime? Fecha_definitiva { get; set; }
        public DateTime? Fecha_alta { get; set; }
        public DateTime? Fecha_baja { get; set; }
        /// <summary>
        /// Edicion has no initializer, so a new instance has null here rather than 0.
        /// </summary>
        public short? Edicion { get; set; }
        public string Observaciones_CustServ { get; set; }
        public string Descripcion { get; set; }
        public string Clientes { get; set; }
        public bool? Articulo_continuidad { get; set; }
        public string Info_relevante_produccion { get; set; }
        public string Lote_com_on_desc { get; set; }
        public string Fecha_collita_com_on_desc { get; set; }
        public string Fecha_envase_com_on_desc { get; set; }
        public string Fecha_juliana_com_on_desc { get; set; }
        public string Fecha_caducidad_com_on_desc { get; set; }
        public string Fk_FT_descripcion { get; set; }
        /// <summary>
        /// The box and pallet sizes and weights are decimal? values; this class fixes no unit or
        /// scale for them.
        /// </summary>
        public decimal? Altura_caja { get; set; }
        public decimal? Longitud_caja { get; set; }
        public decimal? Anchura_caja { get; set; }
        public decimal? Peso_bruto_caja { get; set; }
        public decimal? Altura_palet { get; set; }
        public decimal? Longitud_palet { get; set; }
        public decimal? Anchura_palet { get; set; }
        public decimal? Peso_bruto_palet { get; set; }
        public decimal? Cantidad_por_bulto { get; set; }
        /// <summary>
        /// Malla and Separador are bool? flags kept apart from Fk_articulo_malla and
        /// Fk_articulo_separador, and setting one does not set the other.
        /// </summary>
        public bool? Malla { get; set; }
        public bool? Separador { get; set; }
        public string Observaciones_nueva_presentacion { get; set; }
        public bool? Ok_nueva_presentacion { get; set; }
        public string Fk_GTIN13 { get; set; }
        public string Fk_GTIN14 { get; set; }
        public string Fk_cliente { get; set; }
        public bool? Capsula { get; set; }
        public bool? Etiqueta { get; set; }
        public bool? Contra { get; set; }
        /// <summary>
        /// Both day counts are int?, so null stays distinct from 0 days.
        /// </summary>
        public int? Dias_caducidad { get; set; }
        public int? Dias_consumo_preferente { get; set; }
        public int? Fk_centro_habitual { get; set; }
        public string Aux1 { get; set; }
        public string Aux2 { get; set; }
        public string Fk_articulo_bozal { get; set; }
        public bool? Bozal { get; set; }
        public string configuracion_palet { get; set; }
        /// <summary>
        /// These three heights are int?, while the box and pallet heights above are decimal?.
        /// </summary>
        public int? Altura_eti_frontal { get; set; }
        public int? Altura_sello_do { get; set; }
        public int? Altura_contraetiqueta { get; set; }
        public string Formato_label_caducidad { get; set; }
    }
}
