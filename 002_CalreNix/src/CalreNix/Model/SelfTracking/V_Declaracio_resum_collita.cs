/*
 * Holds one row of summary figures as a serializable, change-notifying entity built on
 * SelfTrackingEntityBase. Each setter compares the incoming value with its backing field. When
 * they differ, it stores the value and raises OnPropertyChanged with the property's own name; an
 * equal value causes no write and no event. Id differs from the rest by calling CheckKeyChange
 * before its field is overwritten. No member in this class passes original values to the change
 * tracker.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class V_Declaracio_resum_collita : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// CheckKeyChange runs before _id is assigned, so if it throws, the key keeps its old value
        /// and no notification is raised.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        [DataMember]
        public string Entitat { get { return _entitat; } set { if (_entitat != value) { _entitat = value; OnPropertyChanged("Entitat"); } } }
        private string _entitat;
        [DataMember]
        public string NomEntitat { get { return _nomEntitat; } set { if (_nomEntitat != value) { _nomEntitat = value; OnPropertyChanged("NomEntitat"); } } }
        private string _nomEntitat;
        /// <summary>
        /// The literal "Campaña" passed to OnPropertyChanged must stay identical to the property
        /// name, including the ñ, or listeners matching on the name will not see the change.
        /// </summary>
        [DataMember]
        public int? Campaña { get { return _campaña; } set { if (_campaña != value) { _campaña = value; OnPropertyChanged("Campaña"); } } }
        private int? _campaña;
        [DataMember]
        public string Desc_campanya { get { return _desc_campanya; } set { if (_desc_campanya != value) { _desc_campanya = value; OnPropertyChanged("Desc_campanya"); } } }
        private string _desc_campanya;
        [DataMember]
        public decimal? Total_kg_entrats_moli { get { return _total_kg_entrats_moli; } set { if (_total_kg_entrats_moli != value) { _total_kg_entrats_moli = value; OnPropertyChanged("Total_kg_entrats_moli"); } } }
        private decimal? _total_kg_entrats_moli;
        [DataMember]
        public decimal? Produccio_total_oli { get { return _produccio_total_oli; } set { if (_produccio_total_oli != value) { _produccio_total_oli = value; OnPropertyChanged("Produccio_total_oli"); } } }
        private decimal? _produccio_total_oli;
        #endregion
    }
}
