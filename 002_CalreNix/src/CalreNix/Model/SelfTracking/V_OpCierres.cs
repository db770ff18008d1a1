/*
 * Serializable, change-tracked entity keyed by Id_cierre. Each setter ignores equal values, and
 * the key passes through CheckKeyChange first. Fk_serie and Fk_articulo hand their old values to
 * ChangeTracker.RecordOriginalValue before being replaced.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class V_OpCierres : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id_cierre { get { return _id_cierre; } set { if (_id_cierre != value) { CheckKeyChange("Id_cierre"); _id_cierre = value; OnPropertyChanged("Id_cierre"); } } }
        private Guid _id_cierre;
        [DataMember]
        public string Fk_serie { get { return _fk_serie; } set { if (_fk_serie != value) { ChangeTracker.RecordOriginalValue("Fk_serie", _fk_serie); _fk_serie = value; OnPropertyChanged("Fk_serie"); } } }
        private string _fk_serie;
        /// <summary>
        /// Numero is not recorded as an original value, unlike Fk_serie beside it; its edits
        /// surface only through OnPropertyChanged.
        /// </summary>
        [DataMember]
        public long Numero { get { return _numero; } set { if (_numero != value) { _numero = value; OnPropertyChanged("Numero"); } } }
        private long _numero;
        [DataMember]
        public string Fk_articulo { get { return _fk_articulo; } set { if (_fk_articulo != value) { ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo); _fk_articulo = value; OnPropertyChanged("Fk_articulo"); } } }
        private string _fk_articulo;
        #endregion
    }
}
