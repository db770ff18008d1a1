/*
 * Keeps one Op_cierres row as a self-tracking entity that pairs scalar fields with one Op
 * reference and an Op_componentes_lotes_real child collection. Every setter ignores an equal
 * value. The Id setter calls CheckKeyChange and the Fk_op setter passes its outgoing value to
 * ChangeTracker before assignment, while the other fields only raise OnPropertyChanged. Assigning
 * Op calls FixupOp, which moves this entity from the old parent's Op_cierres list to the new one,
 * copies the parent Id into Fk_op and records the reference change. FixupOp_componentes_lotes_real
 * points children added to the collection at this entity and detaches removed children, and every
 * fixup is skipped while IsDeserializing is set.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Op))]
    [KnownType(typeof(Op_componentes_lotes_real))]
    public partial class Op_cierres : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// CheckKeyChange sees the key before it changes, and writing an equal Guid skips both the
        /// check and the notification.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        /// <summary>
        /// Fecha and Aux_fecha are non-nullable, so a new instance starts at default(DateTime);
        /// assigning DateTime.MinValue to it counts as equal and raises no change.
        /// </summary>
        [DataMember]
        public DateTime Fecha { get { return _fecha; } set { if (_fecha != value) { _fecha = value; OnPropertyChanged("Fecha"); } } }
        private DateTime _fecha;
        /// <summary>
        /// Cantidad is a plain decimal that starts at 0, unlike the nullable Precio and
        /// Coste_minimo, so it never holds null.
        /// </summary>
        [DataMember]
        public decimal Cantidad { get { return _cantidad; } set { if (_cantidad != value) { _cantidad = value; OnPropertyChanged("Cantidad"); } } }
        private decimal _cantidad;
        /// <summary>
        /// This is the only scalar here whose old value goes to ChangeTracker, and FixupOp writes
        /// it whenever a non-null Op is linked.
        /// </summary>
        [DataMember]
        public Guid Fk_op { get { return _fk_op; } set { if (_fk_op != value) { ChangeTracker.RecordOriginalValue("Fk_op", _fk_op); _fk_op = value; OnPropertyChanged("Fk_op"); } } }
        private Guid _fk_op;
        [DataMember]
        public decimal? Coste_minimo { get { return _coste_minimo; } set { if (_coste_minimo != value) { _coste_minimo = value; OnPropertyChanged("Coste_minimo"); } } }
        private decimal? _coste_minimo;
        /// <summary>
        /// Añada is an int?, and the lifted comparison treats null and 0 as different, so clearing
        /// it from 0 to null raises OnPropertyChanged.
        /// </summary>
        [DataMember]
        public int? Añada { get { return _añada; } set { if (_añada != value) { _añada = value; OnPropertyChanged("Añada"); } } }
        private int? _añada;
        [DataMember]
        public decimal? Precio { get { return _precio; } set { if (_precio != value) { _precio = value; OnPropertyChanged("Precio"); } } }
        private decimal? _precio;
        /// <summary>
        /// The string setters compare with !=, which compares by value, so assigning an equal but
        /// separate string instance does nothing.
        /// </summary>
        [DataMember]
        public string Observaciones { get { return _observaciones; } set { if (_observaciones != value) { _observaciones = value; OnPropertyChanged("Observaciones"); } } }
        private string _observaciones;
        [DataMember]
        public decimal? Numero_personas { get { return _numero_personas; } set { if (_numero_personas != value) { _numero_personas = value; OnPropertyChanged("Numero_personas"); } } }
        private decimal? _numero_personas;
        [DataMember]
        public DateTime? Fecha_inicio { get { return _fecha_inicio; } set { if (_fecha_inicio != value) { _fecha_inicio = value; OnPropertyChanged("Fecha_inicio"); } } }
        private DateTime? _fecha_inicio;
        [DataMember]
        public string Lote { get { return _lote; } set { if (_lote != value) { _lote = value; OnPropertyChanged("Lote"); } } }
        private string _lote;
        /// <summary>
        /// Hora_inicio and Hora_fin are independent TimeSpan? values; no setter checks them against
        /// each other or against Fecha_inicio.
        /// </summary>
        [DataMember]
        public TimeSpan? Hora_inicio { get { return _hora_inicio; } set { if (_hora_inicio != value) { _hora_inicio = value; OnPropertyChanged("Hora_inicio"); } } }
        private TimeSpan? _hora_inicio;
        [DataMember]
        public TimeSpan? Hora_fin { get { return _hora_fin; } set { if (_hora_fin != value) { _hora_fin = value; OnPropertyChanged("Hora_fin"); } } }
        private TimeSpan? _hora_fin;
        [DataMember]
        public DateTime Aux_fecha { get { return _aux_fecha; } set { if (_aux_fecha != value) { _aux_fecha = value; OnPropertyChanged("Aux_fecha"); } } }
        private DateTime _aux_fecha;
        [DataMember]
        public string Lote_etiqueta { get { return _lote_etiqueta; } set { if (_lote_etiqueta != value) { _lote_etiqueta = value; OnPropertyChanged("Lote_etiqueta"); } } }
        private string _lote_etiqueta;
        [DataMember]
        public string Aux_str1 { get { return _aux_str1; } set { if (_aux_str1 != value) { _aux_str1 = value; OnPropertyChanged("Aux_str1"); } } }
        private string _aux_str1;
        [DataMember]
        public string Aux_str2 { get { return _aux_str2; } set { if (_aux_str2 != value) { _aux_str2 = value; OnPropertyChanged("Aux_str2"); } } }
        private string _aux_str2;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// XmlIgnore hides the reference from XmlSerializer, whose graph would otherwise loop back
        /// here through the Op's Op_cierres list; data contract serialization still carries it.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Op Op
        {
            get { return _op; }
            set
            {
                // Comparing by reference makes a repeated assignment of the same Op do nothing,
                // which stops the fixup from running twice when the link is set from the parent's
                // side.
                if (!ReferenceEquals(_op, value))
                {
                    var previousValue = _op;
                    _op = value;
                    FixupOp(previousValue);
                    OnNavigationPropertyChanged("Op");
                }
            }
        }
        private Op _op;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Op_componentes_lotes_real> Op_componentes_lotes_real
        {
            get
            {
                // The collection is built lazily on first access, and the fixup handler is
                // attached at the moment of creation.
                if (_op_componentes_lotes_real == null)
                {
                    _op_componentes_lotes_real = new TrackableCollection<Op_componentes_lotes_real>();
                    _op_componentes_lotes_real.CollectionChanged += FixupOp_componentes_lotes_real;
                }
                return _op_componentes_lotes_real;
            }
            set { SetCollection(ref _op_componentes_lotes_real, value, FixupOp_componentes_lotes_real, "Op_componentes_lotes_real"); }
        }
        private TrackableCollection<Op_componentes_lotes_real> _op_componentes_lotes_real;

        #endregion
        #region Association Fixup

        /// <summary>
        /// Setting Op to null goes through the setter and FixupOp, so this entity leaves the Op's
        /// Op_cierres list and the change is recorded; Clear then runs through the getter, which
        /// builds the list if it is absent.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Op = null;
            Op_componentes_lotes_real.Clear();
        }

        private void FixupOp(Op previousValue)
        {
            // Returning early while IsDeserializing is set leaves both sides of the link and Fk_op
            // exactly as they were read.
            if (IsDeserializing)
            {
                return;
            }
            // Checking Contains before Remove avoids removing from a parent that no longer lists
            // this entity.
            if (previousValue != null && previousValue.Op_cierres.Contains(this))
            {
                previousValue.Op_cierres.Remove(this);
            }
            if (Op != null)
            {
                Op.Op_cierres.Add(this);
                // Fk_op follows the new parent's Id; if Op becomes null this branch is skipped and
                // Fk_op keeps its old Guid.
                Fk_op = Op.Id;
            }
            RecordReferenceChange("Op", previousValue, Op);
        }

        private void FixupOp_componentes_lotes_real(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Op_componentes_lotes_real item in e.NewItems)
                {
                    // Each new child's Op_cierres setter runs the child's fixup, which moves it
                    // out of any former Op_cierres list and sets its Fk_cierre to this Id.
                    item.Op_cierres = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Op_componentes_lotes_real item in e.OldItems)
                {
                    // A removed child is cleared only if it still points here, so a child already
                    // moved to another Op_cierres keeps its new link.
                    if (ReferenceEquals(item.Op_cierres, this))
                    {
                        item.Op_cierres = null;
                    }
                }
            }
            // The change is recorded after the back-references have been set, and the event args
            // are passed on unchanged.
            RecordCollectionChange("Op_componentes_lotes_real", e);
        }

        #endregion
    }
}
