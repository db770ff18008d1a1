/*
 * Serializable self-tracking entity keyed by an integer Campanya, carrying counts, totals, an
 * average and a surface figure. Campanya passes through CheckKeyChange. Every other setter only
 * compares, assigns and raises OnPropertyChanged, so the change tracker records no original values
 * for them.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class V_MO30_agrup_campanya : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Campanya is a non-nullable int, so it always holds a number; the setter compares by
        /// value and does nothing when the value is equal.
        /// </summary>
        [DataMember]
        public int Campanya { get { return _campanya; } set { if (_campanya != value) { CheckKeyChange("Campanya"); _campanya = value; OnPropertyChanged("Campanya"); } } }
        private int _campanya;
        [DataMember]
        public int? Entidades_adscritas { get { return _entidades_adscritas; } set { if (_entidades_adscritas != value) { _entidades_adscritas = value; OnPropertyChanged("Entidades_adscritas"); } } }
        private int? _entidades_adscritas;
        [DataMember]
        public decimal? Total_olives_rebudes { get { return _total_olives_rebudes; } set { if (_total_olives_rebudes != value) { _total_olives_rebudes = value; OnPropertyChanged("Total_olives_rebudes"); } } }
        private decimal? _total_olives_rebudes;
        [DataMember]
        public decimal? Produccio_total_oli { get { return _produccio_total_oli; } set { if (_produccio_total_oli != value) { _produccio_total_oli = value; OnPropertyChanged("Produccio_total_oli"); } } }
        private decimal? _produccio_total_oli;
        [DataMember]
        public decimal? Produccio_total_oli_certificada { get { return _produccio_total_oli_certificada; } set { if (_produccio_total_oli_certificada != value) { _produccio_total_oli_certificada = value; OnPropertyChanged("Produccio_total_oli_certificada"); } } }
        private decimal? _produccio_total_oli_certificada;
        /// <summary>
        /// Rendimiento_medio is stored as given, not computed from Produccio_total_oli or
        /// Total_olives_rebudes, so updating either total leaves it unchanged.
        /// </summary>
        [DataMember]
        public decimal? Rendimiento_medio { get { return _rendimiento_medio; } set { if (_rendimiento_medio != value) { _rendimiento_medio = value; OnPropertyChanged("Rendimiento_medio"); } } }
        private decimal? _rendimiento_medio;
        [DataMember]
        public decimal? Sup_total { get { return _sup_total; } set { if (_sup_total != value) { _sup_total = value; OnPropertyChanged("Sup_total"); } } }
        private decimal? _sup_total;
        /// <summary>
        /// Null and zero differ for these nullable counts, so setting 0 over null raises a
        /// notification.
        /// </summary>
        [DataMember]
        public int? Productores_declarados { get { return _productores_declarados; } set { if (_productores_declarados != value) { _productores_declarados = value; OnPropertyChanged("Productores_declarados"); } } }
        private int? _productores_declarados;
        #endregion
    }
}
