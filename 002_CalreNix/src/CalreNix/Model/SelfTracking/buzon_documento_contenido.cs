/*
 * Stores the raw bytes of one document under the key fk_documento. Equal values are ignored, and
 * fk_documento calls CheckKeyChange before it changes.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class buzon_documento_contenido : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public int fk_documento { get { return _fk_documento; } set { if (_fk_documento != value) { CheckKeyChange("fk_documento"); _fk_documento = value; OnPropertyChanged("fk_documento"); } } }
        private int _fk_documento;
        /// <summary>
        /// Arrays compare by reference here, so a new array holding the same bytes still counts as
        /// a change and notifies.
        /// </summary>
        [DataMember]
        public byte[] contenido { get { return _contenido; } set { if (_contenido != value) { _contenido = value; OnPropertyChanged("contenido"); } } }
        private byte[] _contenido;
        #endregion
    }
}
