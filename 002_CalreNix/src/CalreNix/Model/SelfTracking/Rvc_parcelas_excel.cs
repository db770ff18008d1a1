/*
 * Holds one row of this record's string, decimal and integer fields as a serializable entity whose
 * setters raise OnPropertyChanged only when the value actually changes. Codigo_pv is the key
 * property and is checked with CheckKeyChange before it is replaced. Fk_productor is the only
 * property that hands its old value to ChangeTracker.RecordOriginalValue; every other setter just
 * assigns and notifies.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Rvc_parcelas_excel : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// The key here is a string, so CheckKeyChange runs before _codigo_pv is replaced. String
        /// comparison is ordinal and case-sensitive, so changing "A1" to "a1" counts as a key
        /// change.
        /// </summary>
        [DataMember]
        public string Codigo_pv { get { return _codigo_pv; } set { if (_codigo_pv != value) { CheckKeyChange("Codigo_pv"); _codigo_pv = value; OnPropertyChanged("Codigo_pv"); } } }
        private string _codigo_pv;
        /// <summary>
        /// The previous value is passed to ChangeTracker.RecordOriginalValue before the assignment;
        /// setting null to null, or to an equal string, skips both the recording and the
        /// notification.
        /// </summary>
        [DataMember]
        public string Fk_productor { get { return _fk_productor; } set { if (_fk_productor != value) { ChangeTracker.RecordOriginalValue("Fk_productor", _fk_productor); _fk_productor = value; OnPropertyChanged("Fk_productor"); } } }
        private string _fk_productor;
        [DataMember]
        public string Nif_productor { get { return _nif_productor; } set { if (_nif_productor != value) { _nif_productor = value; OnPropertyChanged("Nif_productor"); } } }
        private string _nif_productor;
        [DataMember]
        public string Nombre_productor { get { return _nombre_productor; } set { if (_nombre_productor != value) { _nombre_productor = value; OnPropertyChanged("Nombre_productor"); } } }
        private string _nombre_productor;
        /// <summary>
        /// For decimal? values, null differs from 0, but 12.5m and 12.50m are equal. In the
        /// sequence null, then 0, then 0.00, only the first change raises a notification.
        /// </summary>
        [DataMember]
        public decimal? Pc_productor { get { return _pc_productor; } set { if (_pc_productor != value) { _pc_productor = value; OnPropertyChanged("Pc_productor"); } } }
        private decimal? _pc_productor;
        [DataMember]
        public string Codigo_ine { get { return _codigo_ine; } set { if (_codigo_ine != value) { _codigo_ine = value; OnPropertyChanged("Codigo_ine"); } } }
        private string _codigo_ine;
        [DataMember]
        public string Nombre_municipio { get { return _nombre_municipio; } set { if (_nombre_municipio != value) { _nombre_municipio = value; OnPropertyChanged("Nombre_municipio"); } } }
        private string _nombre_municipio;
        [DataMember]
        public string Poligono { get { return _poligono; } set { if (_poligono != value) { _poligono = value; OnPropertyChanged("Poligono"); } } }
        private string _poligono;
        [DataMember]
        public string Parcela { get { return _parcela; } set { if (_parcela != value) { _parcela = value; OnPropertyChanged("Parcela"); } } }
        private string _parcela;
        [DataMember]
        public decimal? Sup_grafica { get { return _sup_grafica; } set { if (_sup_grafica != value) { _sup_grafica = value; OnPropertyChanged("Sup_grafica"); } } }
        private decimal? _sup_grafica;
        [DataMember]
        public decimal? Sup_vit_registrada { get { return _sup_vit_registrada; } set { if (_sup_vit_registrada != value) { _sup_vit_registrada = value; OnPropertyChanged("Sup_vit_registrada"); } } }
        private decimal? _sup_vit_registrada;
        [DataMember]
        public string Variedad_rvc { get { return _variedad_rvc; } set { if (_variedad_rvc != value) { _variedad_rvc = value; OnPropertyChanged("Variedad_rvc"); } } }
        private string _variedad_rvc;
        /// <summary>
        /// The property name passed to OnPropertyChanged contains ñ, so any listener matching by
        /// name must use the identical string, including the non-ASCII letter.
        /// </summary>
        [DataMember]
        public int? Año_plantacion { get { return _año_plantacion; } set { if (_año_plantacion != value) { _año_plantacion = value; OnPropertyChanged("Año_plantacion"); } } }
        private int? _año_plantacion;
        [DataMember]
        public string Porta_empelt { get { return _porta_empelt; } set { if (_porta_empelt != value) { _porta_empelt = value; OnPropertyChanged("Porta_empelt"); } } }
        private string _porta_empelt;
        [DataMember]
        public decimal? Marc_H { get { return _marc_H; } set { if (_marc_H != value) { _marc_H = value; OnPropertyChanged("Marc_H"); } } }
        private decimal? _marc_H;
        [DataMember]
        public decimal? Marc_V { get { return _marc_V; } set { if (_marc_V != value) { _marc_V = value; OnPropertyChanged("Marc_V"); } } }
        private decimal? _marc_V;
        /// <summary>
        /// As with Año_plantacion, the notified name carries an accented letter and must match
        /// exactly.
        /// </summary>
        [DataMember]
        public string Formación { get { return _formación; } set { if (_formación != value) { _formación = value; OnPropertyChanged("Formación"); } } }
        private string _formación;
        /// <summary>
        /// Numero_cepas is int?, so null and 0 are distinct states, and switching between them
        /// raises a notification.
        /// </summary>
        [DataMember]
        public int? Numero_cepas { get { return _numero_cepas; } set { if (_numero_cepas != value) { _numero_cepas = value; OnPropertyChanged("Numero_cepas"); } } }
        private int? _numero_cepas;
        [DataMember]
        public string Tipo_riego { get { return _tipo_riego; } set { if (_tipo_riego != value) { _tipo_riego = value; OnPropertyChanged("Tipo_riego"); } } }
        private string _tipo_riego;
        [DataMember]
        public string Titulares { get { return _titulares; } set { if (_titulares != value) { _titulares = value; OnPropertyChanged("Titulares"); } } }
        private string _titulares;
        [DataMember]
        public string Do_texto { get { return _do_texto; } set { if (_do_texto != value) { _do_texto = value; OnPropertyChanged("Do_texto"); } } }
        private string _do_texto;
        /// <summary>
        /// Do_1 through Do_3 are independent plain strings; setting one raises a notification only
        /// under its own name, and none of them records an original value.
        /// </summary>
        [DataMember]
        public string Do_1 { get { return _do_1; } set { if (_do_1 != value) { _do_1 = value; OnPropertyChanged("Do_1"); } } }
        private string _do_1;
        [DataMember]
        public string Do_2 { get { return _do_2; } set { if (_do_2 != value) { _do_2 = value; OnPropertyChanged("Do_2"); } } }
        private string _do_2;
        [DataMember]
        public string Do_3 { get { return _do_3; } set { if (_do_3 != value) { _do_3 = value; OnPropertyChanged("Do_3"); } } }
        private string _do_3;
        [DataMember]
        public string Estado { get { return _estado; } set { if (_estado != value) { _estado = value; OnPropertyChanged("Estado"); } } }
        private string _estado;
        /// <summary>
        /// Productores, like the other unkeyed properties without the Fk_ prefix, only notifies, so
        /// no original value is kept for it.
        /// </summary>
        [DataMember]
        public string Productores { get { return _productores; } set { if (_productores != value) { _productores = value; OnPropertyChanged("Productores"); } } }
        private string _productores;
        #endregion
    }
}
