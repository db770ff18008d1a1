/*
 * Links an Fk_codigo_FT string code to an optional long Fk_documentacion id under a Guid key. Both
 * links pass the value being replaced to RecordOriginalValue before the field changes.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class FT_articulo_foto_NP : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        [DataMember]
        public string Fk_codigo_FT { get { return _fk_codigo_FT; } set { if (_fk_codigo_FT != value) { ChangeTracker.RecordOriginalValue("Fk_codigo_FT", _fk_codigo_FT); _fk_codigo_FT = value; OnPropertyChanged("Fk_codigo_FT"); } } }
        private string _fk_codigo_FT;
        /// <summary>
        /// A long? link, so it can be cleared to null; null over null is skipped and records
        /// nothing.
        /// </summary>
        [DataMember]
        public long? Fk_documentacion { get { return _fk_documentacion; } set { if (_fk_documentacion != value) { ChangeTracker.RecordOriginalValue("Fk_documentacion", _fk_documentacion); _fk_documentacion = value; OnPropertyChanged("Fk_documentacion"); } } }
        private long? _fk_documentacion;
        #endregion
    }
}
