/*
 * Holds one Parametros_app_visitas record as a serializable self-tracking entity with four scalar
 * fields and no links to other entities. A setter does nothing when the new value equals the
 * stored one. Otherwise it stores the value and calls OnPropertyChanged. The byte key Codigo first
 * goes through CheckKeyChange. The two Fk_ strings first pass their previous value to
 * ChangeTracker.RecordOriginalValue.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Parametros_app_visitas : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public byte Codigo { get { return _codigo; } set { if (_codigo != value) { CheckKeyChange("Codigo"); _codigo = value; OnPropertyChanged("Codigo"); } } }
        private byte _codigo;
        [DataMember]
        public string Fk_tipo_incidencia { get { return _fk_tipo_incidencia; } set { if (_fk_tipo_incidencia != value) { ChangeTracker.RecordOriginalValue("Fk_tipo_incidencia", _fk_tipo_incidencia); _fk_tipo_incidencia = value; OnPropertyChanged("Fk_tipo_incidencia"); } } }
        private string _fk_tipo_incidencia;
        [DataMember]
        public string Fk_proyecto { get { return _fk_proyecto; } set { if (_fk_proyecto != value) { ChangeTracker.RecordOriginalValue("Fk_proyecto", _fk_proyecto); _fk_proyecto = value; OnPropertyChanged("Fk_proyecto"); } } }
        private string _fk_proyecto;
        /// <summary>
        /// Nullable, so the lifted != treats null and false as different: going from null to false
        /// raises a notification, while setting false again does not.
        /// </summary>
        [DataMember]
        public bool? Ver_todos_clientes { get { return _ver_todos_clientes; } set { if (_ver_todos_clientes != value) { _ver_todos_clientes = value; OnPropertyChanged("Ver_todos_clientes"); } } }
        private bool? _ver_todos_clientes;
        #endregion
    }
}
