/*
 * Stores one translated text for an article in one language. The Guid Id goes through
 * CheckKeyChange, Fk_idioma and Fk_articulo hand their previous value to
 * ChangeTracker.RecordOriginalValue before being overwritten, and Traduccion only raises
 * OnPropertyChanged.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Articulos_desc_idioma : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        /// <summary>
        /// The old value is passed before the field is replaced; swapping those two steps would
        /// hand over the new value instead of the original.
        /// </summary>
        [DataMember]
        public string Fk_idioma { get { return _fk_idioma; } set { if (_fk_idioma != value) { ChangeTracker.RecordOriginalValue("Fk_idioma", _fk_idioma); _fk_idioma = value; OnPropertyChanged("Fk_idioma"); } } }
        private string _fk_idioma;
        [DataMember]
        public string Fk_articulo { get { return _fk_articulo; } set { if (_fk_articulo != value) { ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo); _fk_articulo = value; OnPropertyChanged("Fk_articulo"); } } }
        private string _fk_articulo;
        [DataMember]
        public string Traduccion { get { return _traduccion; } set { if (_traduccion != value) { _traduccion = value; OnPropertyChanged("Traduccion"); } } }
        private string _traduccion;
        #endregion
    }
}
