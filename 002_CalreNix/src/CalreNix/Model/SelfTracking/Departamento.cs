/*
 * Serializable entity keyed by a string Id, with a description, two optional int margins and an
 * optional flag; Id runs CheckKeyChange first, and every setter stores and notifies only when the
 * value really changes.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Departamento : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public string Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private string _id;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        /// <summary>
        /// The two margins are separate int? values: the setters do not check that the upper one
        /// exceeds the lower, and both accept null.
        /// </summary>
        [DataMember]
        public int? Margen_superior_horas_extras { get { return _margen_superior_horas_extras; } set { if (_margen_superior_horas_extras != value) { _margen_superior_horas_extras = value; OnPropertyChanged("Margen_superior_horas_extras"); } } }
        private int? _margen_superior_horas_extras;
        [DataMember]
        public int? Margen_inferior_horas_extras { get { return _margen_inferior_horas_extras; } set { if (_margen_inferior_horas_extras != value) { _margen_inferior_horas_extras = value; OnPropertyChanged("Margen_inferior_horas_extras"); } } }
        private int? _margen_inferior_horas_extras;
        [DataMember]
        public bool? Enable_tiquets { get { return _enable_tiquets; } set { if (_enable_tiquets != value) { _enable_tiquets = value; OnPropertyChanged("Enable_tiquets"); } } }
        private bool? _enable_tiquets;
        #endregion
    }
}
