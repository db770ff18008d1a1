/*
 * Holds one serializable, self-tracking row that ties the code in Fk_codigo_FT to an identifier
 * and a Fk_com_on value, keyed by the Guid Id. Each setter returns early when the new value equals
 * the stored one, and raises OnPropertyChanged only after the field has been written.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class FT_articulos_identificadores : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// CheckKeyChange runs before the new Guid is stored, so the base class sees the key change
        /// while the old key is still in place.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        /// <summary>
        /// The old value goes to ChangeTracker.RecordOriginalValue before the field is overwritten,
        /// so the tracker gets the value from before this edit. The other two Fk_ setters do the
        /// same; Observaciones skips this step.
        /// </summary>
        [DataMember]
        public string Fk_codigo_FT { get { return _fk_codigo_FT; } set { if (_fk_codigo_FT != value) { ChangeTracker.RecordOriginalValue("Fk_codigo_FT", _fk_codigo_FT); _fk_codigo_FT = value; OnPropertyChanged("Fk_codigo_FT"); } } }
        private string _fk_codigo_FT;
        [DataMember]
        public string Fk_identificador { get { return _fk_identificador; } set { if (_fk_identificador != value) { ChangeTracker.RecordOriginalValue("Fk_identificador", _fk_identificador); _fk_identificador = value; OnPropertyChanged("Fk_identificador"); } } }
        private string _fk_identificador;
        [DataMember]
        public string Fk_com_on { get { return _fk_com_on; } set { if (_fk_com_on != value) { ChangeTracker.RecordOriginalValue("Fk_com_on", _fk_com_on); _fk_com_on = value; OnPropertyChanged("Fk_com_on"); } } }
        private string _fk_com_on;
        [DataMember]
        public string Observaciones { get { return _observaciones; } set { if (_observaciones != value) { _observaciones = value; OnPropertyChanged("Observaciones"); } } }
        private string _observaciones;
        #endregion
    }
}
