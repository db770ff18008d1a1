/*
 * Entity data contract on SelfTrackingEntityBase whose string Id goes through CheckKeyChange
 * before it changes. Fk_do records its old value with ChangeTracker before it changes, and every
 * other setter only stores and notifies. A setter given a value equal to the stored one does
 * nothing, so no notification is raised for it.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Do_cualificacion : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public string Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private string _id;
        /// <summary>
        /// The int? comparison is lifted, so null and 0 differ: setting 0 over null stores the
        /// value and notifies.
        /// </summary>
        [DataMember]
        public int? Añada { get { return _añada; } set { if (_añada != value) { _añada = value; OnPropertyChanged("Añada"); } } }
        private int? _añada;
        [DataMember]
        public int? Cantidad_hecto { get { return _cantidad_hecto; } set { if (_cantidad_hecto != value) { _cantidad_hecto = value; OnPropertyChanged("Cantidad_hecto"); } } }
        private int? _cantidad_hecto;
        [DataMember]
        public DateTime? Fecha_solicitud { get { return _fecha_solicitud; } set { if (_fecha_solicitud != value) { _fecha_solicitud = value; OnPropertyChanged("Fecha_solicitud"); } } }
        private DateTime? _fecha_solicitud;
        /// <summary>
        /// The old value is recorded while _fk_do still holds it, so changing 3 to 5 records 3.
        /// </summary>
        [DataMember]
        public short? Fk_do { get { return _fk_do; } set { if (_fk_do != value) { ChangeTracker.RecordOriginalValue("Fk_do", _fk_do); _fk_do = value; OnPropertyChanged("Fk_do"); } } }
        private short? _fk_do;
        [DataMember]
        public string Notas { get { return _notas; } set { if (_notas != value) { _notas = value; OnPropertyChanged("Notas"); } } }
        private string _notas;
        #endregion
    }
}
