/*
 * Row pairing a long Id with a long Fk_expediente_tarea_general, a document type and a document
 * path. It has no navigation properties, so the foreign key is written only through its setter,
 * which hands the replaced value to ChangeTracker.RecordOriginalValue.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Expediente_tarea_general_plantilla : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Key: CheckKeyChange precedes the store. Like the other setters, an equal value changes
        /// nothing and raises no event.
        /// </summary>
        [DataMember]
        public long Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private long _id;
        [DataMember]
        public long Fk_expediente_tarea_general { get { return _fk_expediente_tarea_general; } set { if (_fk_expediente_tarea_general != value) { ChangeTracker.RecordOriginalValue("Fk_expediente_tarea_general", _fk_expediente_tarea_general); _fk_expediente_tarea_general = value; OnPropertyChanged("Fk_expediente_tarea_general"); } } }
        private long _fk_expediente_tarea_general;
        [DataMember]
        public string Tipo_documento { get { return _tipo_documento; } set { if (_tipo_documento != value) { _tipo_documento = value; OnPropertyChanged("Tipo_documento"); } } }
        private string _tipo_documento;
        [DataMember]
        public string Ruta_documento { get { return _ruta_documento; } set { if (_ruta_documento != value) { _ruta_documento = value; OnPropertyChanged("Ruta_documento"); } } }
        private string _ruta_documento;
        #endregion
    }
}
