/*
 * Serializable, change-tracked entity keyed by the Guid Id_op_operaciones, which passes through
 * CheckKeyChange before each write, with a string Id_auxiliar that raises OnPropertyChanged only
 * when its content changes.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class V_OpOperacionesEstado : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id_op_operaciones { get { return _id_op_operaciones; } set { if (_id_op_operaciones != value) { CheckKeyChange("Id_op_operaciones"); _id_op_operaciones = value; OnPropertyChanged("Id_op_operaciones"); } } }
        private Guid _id_op_operaciones;
        /// <summary>
        /// Id_auxiliar is not part of the key, and no original value is kept for it.
        /// </summary>
        [DataMember]
        public string Id_auxiliar { get { return _id_auxiliar; } set { if (_id_auxiliar != value) { _id_auxiliar = value; OnPropertyChanged("Id_auxiliar"); } } }
        private string _id_auxiliar;
        #endregion
    }
}
