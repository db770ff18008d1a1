/*
 * Describes one line of a conversion template as a serializable self-tracking entity: a long key,
 * the owning template's key, and three text codes. Setters skip equal values. The key setter calls
 * CheckKeyChange first, and the foreign-key setter records its old value before overwriting it.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Plantilla_conversion_linea : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public long Codigo { get { return _codigo; } set { if (_codigo != value) { CheckKeyChange("Codigo"); _codigo = value; OnPropertyChanged("Codigo"); } } }
        private long _codigo;
        /// <summary>
        /// Fk_plantilla is the only property here whose previous value is passed to
        /// ChangeTracker.RecordOriginalValue. The call comes before the assignment, so the value
        /// handed over is the one from before the change.
        /// </summary>
        [DataMember]
        public int Fk_plantilla { get { return _fk_plantilla; } set { if (_fk_plantilla != value) { ChangeTracker.RecordOriginalValue("Fk_plantilla", _fk_plantilla); _fk_plantilla = value; OnPropertyChanged("Fk_plantilla"); } } }
        private int _fk_plantilla;
        /// <summary>
        /// String != compares text, so assigning an equal string raises no change notification.
        /// </summary>
        [DataMember]
        public string Codigo_origen { get { return _codigo_origen; } set { if (_codigo_origen != value) { _codigo_origen = value; OnPropertyChanged("Codigo_origen"); } } }
        private string _codigo_origen;
        [DataMember]
        public string Codigo_destino { get { return _codigo_destino; } set { if (_codigo_destino != value) { _codigo_destino = value; OnPropertyChanged("Codigo_destino"); } } }
        private string _codigo_destino;
        [DataMember]
        public string Codigo_extra { get { return _codigo_extra; } set { if (_codigo_extra != value) { _codigo_extra = value; OnPropertyChanged("Codigo_extra"); } } }
        private string _codigo_extra;
        #endregion
    }
}
