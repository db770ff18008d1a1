/*
 * Holds a serializable self-tracking entity with a string key, SerieTipoDoc, and an optional byte
 * count, Numero_firmas. Each setter raises OnPropertyChanged only when the value differs, and the
 * key setter calls CheckKeyChange before storing.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class SerieTipoDoc_param : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public string SerieTipoDoc { get { return _serieTipoDoc; } set { if (_serieTipoDoc != value) { CheckKeyChange("SerieTipoDoc"); _serieTipoDoc = value; OnPropertyChanged("SerieTipoDoc"); } } }
        private string _serieTipoDoc;
        [DataMember]
        public byte? Numero_firmas { get { return _numero_firmas; } set { if (_numero_firmas != value) { _numero_firmas = value; OnPropertyChanged("Numero_firmas"); } } }
        private byte? _numero_firmas;
        #endregion
    }
}
