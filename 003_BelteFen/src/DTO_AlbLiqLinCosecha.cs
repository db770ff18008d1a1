/*
 * Carries one document line as a flat, mostly nullable record, with up to four farm/plot groups
 * plus descriptive and reporting fields. Only IsChecked notifies listeners through
 * INotifyPropertyChanged. Every other member is a plain auto-property, so code that edits them
 * after binding must refresh the view itself. The class does no validation or calculation, and
 * values are stored exactly as assigned.
 */
using System;
using System.ComponentModel;

namespace BelteFen {
    public class DTO_AlbLiqLinCosecha : INotifyPropertyChanged {
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Protected virtual, so a derived class can intercept or extend notification; the
        /// null-conditional invoke skips raising when there are no subscribers.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        private bool _IsChecked;
        /// <summary>
        /// The only notifying property; its setter raises PropertyChanged on every assignment,
        /// including when the value does not change.
        /// </summary>
        public bool IsChecked {
            get { return _IsChecked; }
            set { _IsChecked = value; OnPropertyChanged(nameof(IsChecked)); }
        }
        public string Serie { get; set; }
        /// <summary>
        /// Numero is a non-nullable Int64, so an unset instance reads 0 rather than null, unlike
        /// most fields here.
        /// </summary>
        public Int64 Numero { get; set; }
        public Int16? Linea { get; set; }
        public string Articulo { get; set; }
        public string Tipo_seccion { get; set; }
        public string C_postal { get; set; }
        public Int32? Envase { get; set; }
        public Int32? Bultos { get; set; }
        /// <summary>
        /// The four quantity fields are stored independently; the class does not derive net or
        /// gross from tare, so any relation between them is kept by whoever fills them.
        /// </summary>
        public decimal? Cantidad_con_tara { get; set; }
        public decimal? Cantidad_tara { get; set; }
        public decimal? Cantidad_bruta { get; set; }
        public decimal? Cantidad_neta { get; set; }
        public decimal? Precio { get; set; }
        /// <summary>
        /// The first farm/plot group has no numeric suffix, while groups 2 to 4 repeat the same
        /// five fields with suffixes 2, 3 and 4, so code looping over all groups must special-case
        /// the first names.
        /// </summary>
        public Int32? Finca { get; set; }
        public decimal? Cantidad_finca_1 { get; set; }
        public string Desc_finca { get; set; }
        public Int32? Parcela { get; set; }
        public string Desc_parcela { get; set; }
        public Int32? Finca2 { get; set; }
        public decimal? Cantidad_finca_2 { get; set; }
        public string Desc_finca2 { get; set; }
        public Int32? Parcela2 { get; set; }
        public string Desc_parcela2 { get; set; }
        public Int32? Finca3 { get; set; }
        public decimal? Cantidad_finca_3 { get; set; }
        public string Desc_finca3 { get; set; }
        public Int32? Parcela3 { get; set; }
        public string Desc_parcela3 { get; set; }
        public Int32? Finca4 { get; set; }
        public decimal? Cantidad_finca_4 { get; set; }
        public string Desc_finca4 { get; set; }
        public Int32? Parcela4 { get; set; }
        public string Desc_parcela4 { get; set; }
        public string Almacen { get; set; }
        public string Lote { get; set; }
        /// <summary>
        /// A nullable bool gives three states: true, false, and null when no value was set.
        /// </summary>
        public bool? Km0 { get; set; }
        public string Observaciones { get; set; }
        public Byte? Destino_uva { get; set; }
        public Int32? Doc_guia { get; set; }
        public Int32? Doc_relacion { get; set; }
        public Int16? Do_1 { get; set; }
        public Int16? Do_2 { get; set; }
        public Int16? Do_3 { get; set; }
        /// <summary>
        /// These two nullable flags are independent; the class does not keep them exclusive, so
        /// both can be true at once.
        /// </summary>
        public bool? Traspasado_rvc { get; set; }
        public bool? No_traspasar_rvc { get; set; }
        public DateTime? Fecha_ult_envio_rvc { get; set; }
        public Int16? Fk_codigo_reparto { get; set; }
        public string Desc_serie { get; set; }
        public string Desc_articulo { get; set; }
        public string Desc_Do1 { get; set; }
        public string Desc_Do2 { get; set; }
        public string Desc_Do3 { get; set; }
        public string Paraje { get; set; }
        public string Desc_almacen { get; set; }
        public string Desc_centro { get; set; }
        public string Desc_envase { get; set; }
        /// <summary>
        /// Id is a nullable Guid, so code that uses it as a key must handle null.
        /// </summary>
        public Guid? Id { get; set; }
        public Int32? Fk_centro { get; set; }
        /// <summary>
        /// Fecha is non-nullable; if never set it holds default(DateTime), which is
        /// DateTime.MinValue, instead of null.
        /// </summary>
        public DateTime Fecha { get; set; }
        public string Tags_articulo { get; set; }
        public decimal? Rendimiento_anterior { get; set; }
        public DateTime? Fecha_cambio_rendimiento { get; set; }
        public Int32? Fk_seccion { get; set; }
        public string Desc_seccion { get; set; }
        /// <summary>
        /// The identifier contains ñ, so any name-based mapping by reflection or column name must
        /// use this exact spelling.
        /// </summary>
        public Int32? Fk_campaña { get; set; }
        public string Desc_campaña { get; set; }
        public string Desc_unidad { get; set; }
        public string Desc_unidad_breve { get; set; }
        public Int16? Fk_unidad_c_neta_corregida { get; set; }
        public string Desc_unidad_c_neta_corregida { get; set; }
        public decimal? Pc_correccion { get; set; }
        public decimal? Pc_correccion_importe { get; set; }
        public byte? Clasificacion_ECO { get; set; }
        public string Desc_clasificacion_Eco { get; set; }
        public Int16? Tipo_liq { get; set; }
        /// <summary>
        /// These string sets run from 1 to 4 in parallel with the farm groups above; nothing in the
        /// class links index n across them, so keeping them aligned is up to the code that fills
        /// them.
        /// </summary>
        public string Poligono1 { get; set; }
        public string Poligono2 { get; set; }
        public string Poligono3 { get; set; }
        public string Poligono4 { get; set; }
        public string Id_finca1 { get; set; }
        public string Id_finca2 { get; set; }
        public string Id_finca3 { get; set; }
        public string Id_finca4 { get; set; }
        public string Parcela_f1 { get; set; }
        public string Parcela_f2 { get; set; }
        public string Parcela_f3 { get; set; }
        public string Parcela_f4 { get; set; }
        public string Recinto_f1 { get; set; }
        public string Recinto_f2 { get; set; }
        public string Recinto_f3 { get; set; }
        public string Recinto_f4 { get; set; }
        public byte? Tipo_agricultura_f1 { get; set; }
        public byte? Tipo_agricultura_f2 { get; set; }
        public byte? Tipo_agricultura_f3 { get; set; }
        public byte? Tipo_agricultura_f4 { get; set; }
        public string Codigo_pv_rvc_f1 { get; set; }
        public string Codigo_pv_rvc_f2 { get; set; }
        public string Codigo_pv_rvc_f3 { get; set; }
        public string Codigo_pv_rvc_f4 { get; set; }
        public string Codigo_pv_rvc_p1 { get; set; }
        public string Codigo_pv_rvc_p2 { get; set; }
        public string Codigo_pv_rvc_p3 { get; set; }
        public string Codigo_pv_rvc_p4 { get; set; }
        public bool? Cava_guarda_superior { get; set; }
        public decimal? Sup_parcela1 { get; set; }
        public decimal? Sup_parcela2 { get; set; }
        public decimal? Sup_parcela3 { get; set; }
        public decimal? Sup_parcela4 { get; set; }
        public byte? Rvc_estado { get; set; }
        public string Rvc_error { get; set; }
        /// <summary>
        /// Postal code and municipality exist only for the first farm; there are no counterparts
        /// for farms 2 to 4.
        /// </summary>
        public string CodigoPostalFinca1 { get; set; }
        public string DescMunicipioFinca1 { get; set; }
        public decimal? Replica_cantidad_original { get; set; }
        public Int64? Rvc_numero_pesada { get; set; }
        public string Desc_aux_finca { get; set; }
        public byte? Estado { get; set; }
        public string Fk_articulo_repartir { get; set; }
        public string Desc_articulo_repartir { get; set; }
        public decimal? Porcent_vitalis { get; set; }
        public decimal? Cantidad_estoc { get; set; }
        public Guid? Fk_alb_liq_lin { get; set; }
        public Int32? Estado_liq_def { get; set; }
        // Uso como campo temporal, no existe en la BD
        public string Codigos_persona { get; set; }
        // Uso como campo temporal, no existe en la BD
        public string Nombres_persona { get; set; }
        // Uso como campo temporal, no existe en la BD
        public string Particiones { get; set; }
        // Uso como campo temporal, no existe en la BD
        public string Volante_eco { get; set; }
        // Uso como campo temporal, no existe en la BD
        public string Volante_otros { get; set; }
    }

}
