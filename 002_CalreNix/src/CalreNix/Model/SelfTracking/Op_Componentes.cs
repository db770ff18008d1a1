/*
 * Keeps one Op_Componentes row as a self-tracking entity whose Op reference, Fk_op key and
 * Op_componentes_lotes_real child collection are held in step with one another. Each scalar setter
 * does nothing when the value is equal; otherwise it raises OnPropertyChanged, and the key setters
 * first pass the old value to CheckKeyChange or ChangeTracker. Setting Op runs FixupOp, which
 * moves this entity from the previous parent's Op_Componentes list to the new one, copies the
 * parent Id into Fk_op and records the reference change. Changes to the child collection go
 * through FixupOp_componentes_lotes_real, which points each added child back here. Both fixups
 * return at once while IsDeserializing is set.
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
    public partial class Op_Componentes : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// CheckKeyChange is called while _id still holds the old key, and the equality test means
        /// assigning the same Guid again neither checks nor notifies.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        /// <summary>
        /// Only the Fk_ setters pass the outgoing value to ChangeTracker.RecordOriginalValue, and
        /// they do so before the field is overwritten; FixupOp also writes Fk_op, so linking a
        /// different Op goes through this same recording.
        /// </summary>
        [DataMember]
        public Guid Fk_op { get { return _fk_op; } set { if (_fk_op != value) { ChangeTracker.RecordOriginalValue("Fk_op", _fk_op); _fk_op = value; OnPropertyChanged("Fk_op"); } } }
        private Guid _fk_op;
        [DataMember]
        public string Fk_articulo_componente { get { return _fk_articulo_componente; } set { if (_fk_articulo_componente != value) { ChangeTracker.RecordOriginalValue("Fk_articulo_componente", _fk_articulo_componente); _fk_articulo_componente = value; OnPropertyChanged("Fk_articulo_componente"); } } }
        private string _fk_articulo_componente;
        /// <summary>
        /// The nullable decimal setters use lifted !=, so null to null is no change but null to 0
        /// is: setting Precio from null to 0 raises OnPropertyChanged once, and setting 0 again
        /// raises nothing; no original value is recorded for these fields.
        /// </summary>
        [DataMember]
        public decimal? Precio { get { return _precio; } set { if (_precio != value) { _precio = value; OnPropertyChanged("Precio"); } } }
        private decimal? _precio;
        [DataMember]
        public decimal? Cantidad_unitaria { get { return _cantidad_unitaria; } set { if (_cantidad_unitaria != value) { _cantidad_unitaria = value; OnPropertyChanged("Cantidad_unitaria"); } } }
        private decimal? _cantidad_unitaria;
        [DataMember]
        public decimal? Cantidad { get { return _cantidad; } set { if (_cantidad != value) { _cantidad = value; OnPropertyChanged("Cantidad"); } } }
        private decimal? _cantidad;
        [DataMember]
        public decimal? Cantidad_real { get { return _cantidad_real; } set { if (_cantidad_real != value) { _cantidad_real = value; OnPropertyChanged("Cantidad_real"); } } }
        private decimal? _cantidad_real;
        [DataMember]
        public decimal? Importe { get { return _importe; } set { if (_importe != value) { _importe = value; OnPropertyChanged("Importe"); } } }
        private decimal? _importe;
        [DataMember]
        public byte? Tipo_producto { get { return _tipo_producto; } set { if (_tipo_producto != value) { _tipo_producto = value; OnPropertyChanged("Tipo_producto"); } } }
        private byte? _tipo_producto;
        [DataMember]
        public short? Orden { get { return _orden; } set { if (_orden != value) { _orden = value; OnPropertyChanged("Orden"); } } }
        private short? _orden;
        [DataMember]
        public bool? Fuera_escandallo { get { return _fuera_escandallo; } set { if (_fuera_escandallo != value) { _fuera_escandallo = value; OnPropertyChanged("Fuera_escandallo"); } } }
        private bool? _fuera_escandallo;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// XmlIgnore keeps XmlSerializer off the navigation members, whose links back to this
        /// entity form cycles; the DataMember attribute still includes them in data contract
        /// serialization.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Op Op
        {
            get { return _op; }
            set
            {
                // The reference test ends the round trip: when a collection handler assigns this
                // same Op back, the setter returns without running FixupOp again. _op is set
                // before FixupOp so the fixup reads the new parent through Op and gets the old one
                // as previousValue.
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
                // The collection is created on first read, and FixupOp_componentes_lotes_real is
                // subscribed when it is created, so any list returned by this getter sends its
                // changes through the fixup.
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

        protected override void ClearNavigationProperties()
        {
            Op = null;
            // Reading the property here first creates and wires the collection if it was never
            // used, then Clear empties it.
            Op_componentes_lotes_real.Clear();
        }

        private void FixupOp(Op previousValue)
        {
            // While IsDeserializing is set, this returns before touching the parents' lists, Fk_op
            // or the change record, so the links stay exactly as they were read.
            if (IsDeserializing)
            {
                return;
            }
            // Contains is checked first, so a previous parent that no longer lists this entity is
            // left as it is.
            if (previousValue != null && previousValue.Op_Componentes.Contains(this))
            {
                previousValue.Op_Componentes.Remove(this);
            }
            if (Op != null)
            {
                Op.Op_Componentes.Add(this);
                // Only a non-null parent overwrites Fk_op; when Op becomes null, Fk_op keeps its
                // last Guid.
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
                    // Assigning the back-reference runs the child's own fixup, which takes the
                    // child out of its previous Op_Componentes and copies this Id into its
                    // Fk_op_componentes.
                    item.Op_Componentes = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Op_componentes_lotes_real item in e.OldItems)
                {
                    // Only children that still point here are detached, so a child that has
                    // already been moved to another Op_Componentes is not reset to null.
                    if (ReferenceEquals(item.Op_Componentes, this))
                    {
                        item.Op_Componentes = null;
                    }
                }
            }
            // The event args are passed unchanged to RecordCollectionChange, after the
            // back-references have been adjusted.
            RecordCollectionChange("Op_componentes_lotes_real", e);
        }

        #endregion
    }
}
