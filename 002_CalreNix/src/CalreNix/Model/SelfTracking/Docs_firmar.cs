/*
 * Entity data contract on SelfTrackingEntityBase with a Guid key, a description, optional seccion,
 * campaña, articulo and persona keys, a report name, a date range and three nullable flags. Each
 * setter does nothing when the value is equal. The Id setter calls CheckKeyChange first, and the
 * four Fk_ setters record the old value with ChangeTracker first. Every change ends with
 * OnPropertyChanged.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Docs_firmar : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Guid is a value type, so an unset Id is Guid.Empty, and setting Guid.Empty on a new
        /// object raises nothing.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        /// <summary>
        /// The old value is recorded before the field is overwritten, so ChangeTracker receives the
        /// value being replaced, such as null when a first seccion is assigned.
        /// </summary>
        [DataMember]
        public int? Fk_seccion { get { return _fk_seccion; } set { if (_fk_seccion != value) { ChangeTracker.RecordOriginalValue("Fk_seccion", _fk_seccion); _fk_seccion = value; OnPropertyChanged("Fk_seccion"); } } }
        private int? _fk_seccion;
        [DataMember]
        public int? Fk_campaña { get { return _fk_campaña; } set { if (_fk_campaña != value) { ChangeTracker.RecordOriginalValue("Fk_campaña", _fk_campaña); _fk_campaña = value; OnPropertyChanged("Fk_campaña"); } } }
        private int? _fk_campaña;
        [DataMember]
        public string Fk_articulo { get { return _fk_articulo; } set { if (_fk_articulo != value) { ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo); _fk_articulo = value; OnPropertyChanged("Fk_articulo"); } } }
        private string _fk_articulo;
        [DataMember]
        public string Nombre_rpt { get { return _nombre_rpt; } set { if (_nombre_rpt != value) { _nombre_rpt = value; OnPropertyChanged("Nombre_rpt"); } } }
        private string _nombre_rpt;
        /// <summary>
        /// Fecha_desde and Fecha_hasta are set independently, and nothing here compares them.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_desde { get { return _fecha_desde; } set { if (_fecha_desde != value) { _fecha_desde = value; OnPropertyChanged("Fecha_desde"); } } }
        private DateTime? _fecha_desde;
        [DataMember]
        public DateTime? Fecha_hasta { get { return _fecha_hasta; } set { if (_fecha_hasta != value) { _fecha_hasta = value; OnPropertyChanged("Fecha_hasta"); } } }
        private DateTime? _fecha_hasta;
        /// <summary>
        /// Each bool? has three states and null, true and false all differ, so changing null to
        /// false notifies.
        /// </summary>
        [DataMember]
        public bool? Cosechas { get { return _cosechas; } set { if (_cosechas != value) { _cosechas = value; OnPropertyChanged("Cosechas"); } } }
        private bool? _cosechas;
        [DataMember]
        public string Fk_persona { get { return _fk_persona; } set { if (_fk_persona != value) { ChangeTracker.RecordOriginalValue("Fk_persona", _fk_persona); _fk_persona = value; OnPropertyChanged("Fk_persona"); } } }
        private string _fk_persona;
        /// <summary>
        /// Socios and No_socios are separate fields and may both be true, both false or both null.
        /// </summary>
        [DataMember]
        public bool? Socios { get { return _socios; } set { if (_socios != value) { _socios = value; OnPropertyChanged("Socios"); } } }
        private bool? _socios;
        [DataMember]
        public bool? No_socios { get { return _no_socios; } set { if (_no_socios != value) { _no_socios = value; OnPropertyChanged("No_socios"); } } }
        private bool? _no_socios;
        #endregion
    }
}
