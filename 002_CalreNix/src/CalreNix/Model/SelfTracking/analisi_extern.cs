/*
 * Holds one external analysis record as a serializable entity: supplier, delivery-note number and
 * date, plot, member, variety, quantity, operator, totals for two measured amounts and an export
 * flag. comptador is the only member that calls CheckKeyChange. Every setter compares before
 * writing and calls OnPropertyChanged only when the value changes. The quantity and totals are
 * double? rather than decimal.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class analisi_extern : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// The key is a non-nullable int, so a new instance starts at 0 until it is assigned.
        /// </summary>
        [DataMember]
        public int comptador { get { return _comptador; } set { if (_comptador != value) { CheckKeyChange("comptador"); _comptador = value; OnPropertyChanged("comptador"); } } }
        private int _comptador;
        [DataMember]
        public string Proveidor { get { return _proveidor; } set { if (_proveidor != value) { _proveidor = value; OnPropertyChanged("Proveidor"); } } }
        private string _proveidor;
        /// <summary>
        /// Being a non-nullable int, a missing delivery-note number cannot be stored as null and
        /// reads as 0 by default.
        /// </summary>
        [DataMember]
        public int numero_albara { get { return _numero_albara; } set { if (_numero_albara != value) { _numero_albara = value; OnPropertyChanged("numero_albara"); } } }
        private int _numero_albara;
        [DataMember]
        public DateTime? Data_albara { get { return _data_albara; } set { if (_data_albara != value) { _data_albara = value; OnPropertyChanged("Data_albara"); } } }
        private DateTime? _data_albara;
        [DataMember]
        public string Finca { get { return _finca; } set { if (_finca != value) { _finca = value; OnPropertyChanged("Finca"); } } }
        private string _finca;
        [DataMember]
        public string soci { get { return _soci; } set { if (_soci != value) { _soci = value; OnPropertyChanged("soci"); } } }
        private string _soci;
        [DataMember]
        public string varietat { get { return _varietat; } set { if (_varietat != value) { _varietat = value; OnPropertyChanged("varietat"); } } }
        private string _varietat;
        /// <summary>
        /// With double, NaN != NaN is true, so assigning NaN over NaN counts as a change and calls
        /// OnPropertyChanged each time.
        /// </summary>
        [DataMember]
        public double? Quantitat { get { return _quantitat; } set { if (_quantitat != value) { _quantitat = value; OnPropertyChanged("Quantitat"); } } }
        private double? _quantitat;
        [DataMember]
        public string observacions { get { return _observacions; } set { if (_observacions != value) { _observacions = value; OnPropertyChanged("observacions"); } } }
        private string _observacions;
        [DataMember]
        public string codi_operari { get { return _codi_operari; } set { if (_codi_operari != value) { _codi_operari = value; OnPropertyChanged("codi_operari"); } } }
        private string _codi_operari;
        [DataMember]
        public DateTime? data_hora { get { return _data_hora; } set { if (_data_hora != value) { _data_hora = value; OnPropertyChanged("data_hora"); } } }
        private DateTime? _data_hora;
        /// <summary>
        /// Both totals are stored as given; no setter here derives them from Quantitat or checks
        /// their range.
        /// </summary>
        [DataMember]
        public double? total_podrit { get { return _total_podrit; } set { if (_total_podrit != value) { _total_podrit = value; OnPropertyChanged("total_podrit"); } } }
        private double? _total_podrit;
        [DataMember]
        public double? total_mat_estranyes { get { return _total_mat_estranyes; } set { if (_total_mat_estranyes != value) { _total_mat_estranyes = value; OnPropertyChanged("total_mat_estranyes"); } } }
        private double? _total_mat_estranyes;
        /// <summary>
        /// Exportat defaults to false on a new instance, and setting it to false again does
        /// nothing.
        /// </summary>
        [DataMember]
        public bool Exportat { get { return _exportat; } set { if (_exportat != value) { _exportat = value; OnPropertyChanged("Exportat"); } } }
        private bool _exportat;
        [DataMember]
        public string seccio { get { return _seccio; } set { if (_seccio != value) { _seccio = value; OnPropertyChanged("seccio"); } } }
        private string _seccio;
        #endregion
    }
}
