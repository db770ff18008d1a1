/*
 * Serializable entity for one row with a Guid key, a nullable Guid Declaracio_resum_collita, a
 * month number, two decimal entry amounts and several text columns for outputs, stock and lot.
 * Every setter stores and notifies only when the new value differs from the current one, and only
 * Id runs CheckKeyChange first. No setter here calls ChangeTracker.RecordOriginalValue, so
 * Declaracio_resum_collita changes like any plain field even though it holds a Guid.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Declaracio_resum_collita_ES : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        [DataMember]
        public Guid? Declaracio_resum_collita { get { return _declaracio_resum_collita; } set { if (_declaracio_resum_collita != value) { _declaracio_resum_collita = value; OnPropertyChanged("Declaracio_resum_collita"); } } }
        private Guid? _declaracio_resum_collita;
        /// <summary>
        /// Mes is a byte?, so it accepts null or any value from 0 to 255; the setter applies no
        /// narrower range.
        /// </summary>
        [DataMember]
        public byte? Mes { get { return _mes; } set { if (_mes != value) { _mes = value; OnPropertyChanged("Mes"); } } }
        private byte? _mes;
        /// <summary>
        /// Entrada_socis and Entrada_altres are decimals, but the Sortida_ and Existencies_ columns
        /// below are strings, so any sum or balance across them has to parse the text first, and a
        /// null or non-numeric string would fail at that parse.
        /// </summary>
        [DataMember]
        public decimal? Entrada_socis { get { return _entrada_socis; } set { if (_entrada_socis != value) { _entrada_socis = value; OnPropertyChanged("Entrada_socis"); } } }
        private decimal? _entrada_socis;
        [DataMember]
        public decimal? Entrada_altres { get { return _entrada_altres; } set { if (_entrada_altres != value) { _entrada_altres = value; OnPropertyChanged("Entrada_altres"); } } }
        private decimal? _entrada_altres;
        [DataMember]
        public string Sortida_cisternes { get { return _sortida_cisternes; } set { if (_sortida_cisternes != value) { _sortida_cisternes = value; OnPropertyChanged("Sortida_cisternes"); } } }
        private string _sortida_cisternes;
        [DataMember]
        public string Sortida_cisternes_aux { get { return _sortida_cisternes_aux; } set { if (_sortida_cisternes_aux != value) { _sortida_cisternes_aux = value; OnPropertyChanged("Sortida_cisternes_aux"); } } }
        private string _sortida_cisternes_aux;
        [DataMember]
        public string Sortida_cisternes_DOP { get { return _sortida_cisternes_DOP; } set { if (_sortida_cisternes_DOP != value) { _sortida_cisternes_DOP = value; OnPropertyChanged("Sortida_cisternes_DOP"); } } }
        private string _sortida_cisternes_DOP;
        [DataMember]
        public string Sortida_comerc { get { return _sortida_comerc; } set { if (_sortida_comerc != value) { _sortida_comerc = value; OnPropertyChanged("Sortida_comerc"); } } }
        private string _sortida_comerc;
        [DataMember]
        public string Sortida_altres { get { return _sortida_altres; } set { if (_sortida_altres != value) { _sortida_altres = value; OnPropertyChanged("Sortida_altres"); } } }
        private string _sortida_altres;
        [DataMember]
        public string Existencies_inici_mes { get { return _existencies_inici_mes; } set { if (_existencies_inici_mes != value) { _existencies_inici_mes = value; OnPropertyChanged("Existencies_inici_mes"); } } }
        private string _existencies_inici_mes;
        /// <summary>
        /// Lot has no link to the Existencies_ columns around it in this class; as with every
        /// string property here, reassigning equal text raises no notification.
        /// </summary>
        [DataMember]
        public string Lot { get { return _lot; } set { if (_lot != value) { _lot = value; OnPropertyChanged("Lot"); } } }
        private string _lot;
        [DataMember]
        public string Existencies_fi_mes { get { return _existencies_fi_mes; } set { if (_existencies_fi_mes != value) { _existencies_fi_mes = value; OnPropertyChanged("Existencies_fi_mes"); } } }
        private string _existencies_fi_mes;
        #endregion
    }
}
