/*
 * Stores a Pres_venta_doc record as a change-tracked data contract. It has a Guid key checked by
 * CheckKeyChange and three Fk_ values whose setters give the old value to
 * ChangeTracker.RecordOriginalValue before storing the new one.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Pres_venta_doc : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        /// <summary>
        /// Fk_serie and Fk_numero have the same string and long types as Pres_venta's Serie and
        /// Numero. No navigation property or fixup sets them in this class.
        /// </summary>
        [DataMember]
        public string Fk_serie { get { return _fk_serie; } set { if (_fk_serie != value) { ChangeTracker.RecordOriginalValue("Fk_serie", _fk_serie); _fk_serie = value; OnPropertyChanged("Fk_serie"); } } }
        private string _fk_serie;
        [DataMember]
        public long Fk_numero { get { return _fk_numero; } set { if (_fk_numero != value) { ChangeTracker.RecordOriginalValue("Fk_numero", _fk_numero); _fk_numero = value; OnPropertyChanged("Fk_numero"); } } }
        private long _fk_numero;
        [DataMember]
        public long Fk_id_doc { get { return _fk_id_doc; } set { if (_fk_id_doc != value) { ChangeTracker.RecordOriginalValue("Fk_id_doc", _fk_id_doc); _fk_id_doc = value; OnPropertyChanged("Fk_id_doc"); } } }
        private long _fk_id_doc;
        #endregion
    }
}
