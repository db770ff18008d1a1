/*
 * Holds one batch of an article in a given warehouse and centre as a serializable entity:
 * quantity, label, vintage year, grade, several dates and a few flags. Id is the only member that
 * calls CheckKeyChange, while Articulo, Almacen, Lote and Centro are plain values here. Every
 * setter returns early when the new value equals the stored one and otherwise stores it and calls
 * OnPropertyChanged.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class V_estoc_lote : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public string Articulo { get { return _articulo; } set { if (_articulo != value) { _articulo = value; OnPropertyChanged("Articulo"); } } }
        private string _articulo;
        [DataMember]
        public string Almacen { get { return _almacen; } set { if (_almacen != value) { _almacen = value; OnPropertyChanged("Almacen"); } } }
        private string _almacen;
        [DataMember]
        public string Lote { get { return _lote; } set { if (_lote != value) { _lote = value; OnPropertyChanged("Lote"); } } }
        private string _lote;
        [DataMember]
        public int Centro { get { return _centro; } set { if (_centro != value) { _centro = value; OnPropertyChanged("Centro"); } } }
        private int _centro;
        [DataMember]
        public decimal? Cantidad { get { return _cantidad; } set { if (_cantidad != value) { _cantidad = value; OnPropertyChanged("Cantidad"); } } }
        private decimal? _cantidad;
        [DataMember]
        public string Lote_etiqueta { get { return _lote_etiqueta; } set { if (_lote_etiqueta != value) { _lote_etiqueta = value; OnPropertyChanged("Lote_etiqueta"); } } }
        private string _lote_etiqueta;
        /// <summary>
        /// Nullable int comparison means null over null is no change, while 0 over null is a
        /// change.
        /// </summary>
        [DataMember]
        public int? Añada { get { return _añada; } set { if (_añada != value) { _añada = value; OnPropertyChanged("Añada"); } } }
        private int? _añada;
        [DataMember]
        public decimal? Grado { get { return _grado; } set { if (_grado != value) { _grado = value; OnPropertyChanged("Grado"); } } }
        private decimal? _grado;
        /// <summary>
        /// DateTime equality compares ticks only and ignores Kind, so the same instant tagged Local
        /// instead of Unspecified is treated as unchanged and raises nothing.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_lote { get { return _fecha_lote; } set { if (_fecha_lote != value) { _fecha_lote = value; OnPropertyChanged("Fecha_lote"); } } }
        private DateTime? _fecha_lote;
        [DataMember]
        public DateTime? Fecha_caducidad { get { return _fecha_caducidad; } set { if (_fecha_caducidad != value) { _fecha_caducidad = value; OnPropertyChanged("Fecha_caducidad"); } } }
        private DateTime? _fecha_caducidad;
        [DataMember]
        public DateTime? Fecha_consumo_preferente { get { return _fecha_consumo_preferente; } set { if (_fecha_consumo_preferente != value) { _fecha_consumo_preferente = value; OnPropertyChanged("Fecha_consumo_preferente"); } } }
        private DateTime? _fecha_consumo_preferente;
        [DataMember]
        public DateTime? Fecha_hora { get { return _fecha_hora; } set { if (_fecha_hora != value) { _fecha_hora = value; OnPropertyChanged("Fecha_hora"); } } }
        private DateTime? _fecha_hora;
        [DataMember]
        public DateTime? Fecha_ultimo_mov { get { return _fecha_ultimo_mov; } set { if (_fecha_ultimo_mov != value) { _fecha_ultimo_mov = value; OnPropertyChanged("Fecha_ultimo_mov"); } } }
        private DateTime? _fecha_ultimo_mov;
        /// <summary>
        /// Id is a string key checked by CheckKeyChange before assignment, while Id_lote below is a
        /// separate Guid? with no key check.
        /// </summary>
        [DataMember]
        public string Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private string _id;
        /// <summary>
        /// A nullable bool has three states, and moving between null and false counts as a change.
        /// </summary>
        [DataMember]
        public bool? Km0 { get { return _km0; } set { if (_km0 != value) { _km0 = value; OnPropertyChanged("Km0"); } } }
        private bool? _km0;
        /// <summary>
        /// Guid? comparison is by value, so assigning an equal Guid copy does nothing.
        /// </summary>
        [DataMember]
        public Guid? Id_lote { get { return _id_lote; } set { if (_id_lote != value) { _id_lote = value; OnPropertyChanged("Id_lote"); } } }
        private Guid? _id_lote;
        #endregion
    }
}
