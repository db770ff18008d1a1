/*
 * Holds one message tied to an Fk_FT_articulo code. It has a long key, a string link recorded as a
 * foreign key, optional creation and expiry dates, and the message text. Each setter compares
 * before writing and notifies only on change.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class FT_Articulo_mensaje : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// CheckKeyChange is called before overwriting, so the old key is still in place when the
        /// base class checks the edit.
        /// </summary>
        [DataMember]
        public long Codigo { get { return _codigo; } set { if (_codigo != value) { CheckKeyChange("Codigo"); _codigo = value; OnPropertyChanged("Codigo"); } } }
        private long _codigo;
        [DataMember]
        public string Fk_FT_articulo { get { return _fk_FT_articulo; } set { if (_fk_FT_articulo != value) { ChangeTracker.RecordOriginalValue("Fk_FT_articulo", _fk_FT_articulo); _fk_FT_articulo = value; OnPropertyChanged("Fk_FT_articulo"); } } }
        private string _fk_FT_articulo;
        [DataMember]
        public DateTime? Fecha_creacion { get { return _fecha_creacion; } set { if (_fecha_creacion != value) { _fecha_creacion = value; OnPropertyChanged("Fecha_creacion"); } } }
        private DateTime? _fecha_creacion;
        /// <summary>
        /// Nothing here checks that Fecha_caducidad falls after Fecha_creacion, and either one may
        /// be null.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_caducidad { get { return _fecha_caducidad; } set { if (_fecha_caducidad != value) { _fecha_caducidad = value; OnPropertyChanged("Fecha_caducidad"); } } }
        private DateTime? _fecha_caducidad;
        [DataMember]
        public string Mensaje { get { return _mensaje; } set { if (_mensaje != value) { _mensaje = value; OnPropertyChanged("Mensaje"); } } }
        private string _mensaje;
        #endregion
    }
}
