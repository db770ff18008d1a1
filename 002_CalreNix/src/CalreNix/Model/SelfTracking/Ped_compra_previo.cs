/*
 * Holds a header record tied to one Empresa through both a scalar key and a navigation property.
 * Setting Empresa runs FixupEmpresa, which keeps three things consistent: the company's
 * Ped_compra_previo collection, Fk_empresa, and the recorded reference change. The reverse does
 * not happen, because assigning Fk_empresa directly leaves Empresa untouched. DataContract
 * reference tracking and KnownType let the serializer carry the related Empresa object graph.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Empresa))]
    public partial class Ped_compra_previo : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        [DataMember]
        public DateTime Fecha_hora { get { return _fecha_hora; } set { if (_fecha_hora != value) { _fecha_hora = value; OnPropertyChanged("Fecha_hora"); } } }
        private DateTime _fecha_hora;
        [DataMember]
        public string Fk_persona { get { return _fk_persona; } set { if (_fk_persona != value) { ChangeTracker.RecordOriginalValue("Fk_persona", _fk_persona); _fk_persona = value; OnPropertyChanged("Fk_persona"); } } }
        private string _fk_persona;
        [DataMember]
        public string Observaciones { get { return _observaciones; } set { if (_observaciones != value) { _observaciones = value; OnPropertyChanged("Observaciones"); } } }
        private string _observaciones;
        [DataMember]
        public short Estado { get { return _estado; } set { if (_estado != value) { _estado = value; OnPropertyChanged("Estado"); } } }
        private short _estado;
        [DataMember]
        public bool Tramitar { get { return _tramitar; } set { if (_tramitar != value) { _tramitar = value; OnPropertyChanged("Tramitar"); } } }
        private bool _tramitar;
        [DataMember]
        public string Pedido_proveedor { get { return _pedido_proveedor; } set { if (_pedido_proveedor != value) { _pedido_proveedor = value; OnPropertyChanged("Pedido_proveedor"); } } }
        private string _pedido_proveedor;
        /// <summary>
        /// This foreign key records its old value through the change tracker. FixupEmpresa also
        /// writes it, so that write is recorded too.
        /// </summary>
        [DataMember]
        public int? Fk_empresa { get { return _fk_empresa; } set { if (_fk_empresa != value) { ChangeTracker.RecordOriginalValue("Fk_empresa", _fk_empresa); _fk_empresa = value; OnPropertyChanged("Fk_empresa"); } } }
        private int? _fk_empresa;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// The property is serialized by the data contract serializer but skipped by XmlSerializer.
        /// The setter compares by reference, so assigning an equal but distinct Empresa still
        /// triggers fixup.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Empresa Empresa
        {
            get { return _empresa; }
            set
            {
                if (!ReferenceEquals(_empresa, value))
                {
                    var previousValue = _empresa;
                    // The field must be assigned before FixupEmpresa runs, because the fixup reads
                    // the new value through Empresa.
                    _empresa = value;
                    FixupEmpresa(previousValue);
                    OnNavigationPropertyChanged("Empresa");
                }
            }
        }
        private Empresa _empresa;

        #endregion
        #region Association Fixup

        /// <summary>
        /// Going through the setter instead of clearing the field makes the fixup run. This removes
        /// the entity from the old company's collection and sets Fk_empresa to null.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Empresa = null;
        }

        private void FixupEmpresa(Empresa previousValue)
        {
            // While deserializing, no collection, key or change-record updates happen.
            if (IsDeserializing)
            {
                return;
            }
            // Example: moving from company A to company B, whose Codigo is 7, removes this entity
            // from A's collection. It then adds it to B's collection, sets Fk_empresa to 7, and
            // records the change from A to B.
            if (previousValue != null && previousValue.Ped_compra_previo.Contains(this))
            {
                previousValue.Ped_compra_previo.Remove(this);
            }
            if (Empresa != null)
            {
                Empresa.Ped_compra_previo.Add(this);
                Fk_empresa = Empresa.Codigo;
            }
            else
            {
                Fk_empresa = null;
            }
            RecordReferenceChange("Empresa", previousValue, Empresa);
        }

        #endregion
    }
}
