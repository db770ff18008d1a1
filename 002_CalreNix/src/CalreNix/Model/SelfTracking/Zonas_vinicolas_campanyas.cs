/*
 * Holds one row linking a wine zone to a campaign, with a minimum grade and a correction factor,
 * as a serializable entity. Id is a Guid and the only member that calls CheckKeyChange. Fk_zona
 * and Fk_campanya pass their old value to ChangeTracker.RecordOriginalValue before being
 * overwritten.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Zonas_vinicolas_campanyas : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        /// <summary>
        /// The old zone code is recorded before the field changes, so the tracker keeps the value
        /// from before the edit.
        /// </summary>
        [DataMember]
        public string Fk_zona { get { return _fk_zona; } set { if (_fk_zona != value) { ChangeTracker.RecordOriginalValue("Fk_zona", _fk_zona); _fk_zona = value; OnPropertyChanged("Fk_zona"); } } }
        private string _fk_zona;
        [DataMember]
        public int? Fk_campanya { get { return _fk_campanya; } set { if (_fk_campanya != value) { ChangeTracker.RecordOriginalValue("Fk_campanya", _fk_campanya); _fk_campanya = value; OnPropertyChanged("Fk_campanya"); } } }
        private int? _fk_campanya;
        /// <summary>
        /// Both grade and factor are nullable, and null over null is no change while 0 over null is
        /// one.
        /// </summary>
        [DataMember]
        public decimal? Grado_minimo { get { return _grado_minimo; } set { if (_grado_minimo != value) { _grado_minimo = value; OnPropertyChanged("Grado_minimo"); } } }
        private decimal? _grado_minimo;
        [DataMember]
        public decimal? Factor_correccion { get { return _factor_correccion; } set { if (_factor_correccion != value) { _factor_correccion = value; OnPropertyChanged("Factor_correccion"); } } }
        private decimal? _factor_correccion;
        #endregion
    }
}
