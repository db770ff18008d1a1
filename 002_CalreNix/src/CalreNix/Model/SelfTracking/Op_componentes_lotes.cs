/*
 * Keeps one Op_componentes_lotes row as a self-tracking entity with two references, Articulo and
 * Op, and no child collection. Scalar setters ignore equal values and raise OnPropertyChanged; the
 * Id setter first calls CheckKeyChange, and the Fk_ setters first pass the old value to
 * ChangeTracker. Setting Articulo only copies its Codigo into Fk_articulo_componente, because
 * nothing on the Articulo side is updated. Setting Op also moves this entity between the parents'
 * Op_componentes_lotes lists and copies the Op Id into Fk_op. Each fixup ends by recording the
 * reference change and returns at once while IsDeserializing is set.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Articulo))]
    [KnownType(typeof(Op))]
    public partial class Op_componentes_lotes : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// CheckKeyChange is called with the old key still stored, and an equal Guid skips it
        /// altogether.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        /// <summary>
        /// Fk_op_componentes and Fk_almacen record original values like the other keys, but no
        /// fixup in this class writes them, so only callers set them.
        /// </summary>
        [DataMember]
        public Guid Fk_op_componentes { get { return _fk_op_componentes; } set { if (_fk_op_componentes != value) { ChangeTracker.RecordOriginalValue("Fk_op_componentes", _fk_op_componentes); _fk_op_componentes = value; OnPropertyChanged("Fk_op_componentes"); } } }
        private Guid _fk_op_componentes;
        [DataMember]
        public string Fk_articulo_componente { get { return _fk_articulo_componente; } set { if (_fk_articulo_componente != value) { ChangeTracker.RecordOriginalValue("Fk_articulo_componente", _fk_articulo_componente); _fk_articulo_componente = value; OnPropertyChanged("Fk_articulo_componente"); } } }
        private string _fk_articulo_componente;
        [DataMember]
        public string Fk_almacen { get { return _fk_almacen; } set { if (_fk_almacen != value) { ChangeTracker.RecordOriginalValue("Fk_almacen", _fk_almacen); _fk_almacen = value; OnPropertyChanged("Fk_almacen"); } } }
        private string _fk_almacen;
        [DataMember]
        public string Lote { get { return _lote; } set { if (_lote != value) { _lote = value; OnPropertyChanged("Lote"); } } }
        private string _lote;
        [DataMember]
        public DateTime? Fecha { get { return _fecha; } set { if (_fecha != value) { _fecha = value; OnPropertyChanged("Fecha"); } } }
        private DateTime? _fecha;
        /// <summary>
        /// Cantidad is a non-nullable decimal that starts at 0, so only a non-zero assignment on a
        /// new instance raises OnPropertyChanged.
        /// </summary>
        [DataMember]
        public decimal Cantidad { get { return _cantidad; } set { if (_cantidad != value) { _cantidad = value; OnPropertyChanged("Cantidad"); } } }
        private decimal _cantidad;
        [DataMember]
        public decimal? Precio { get { return _precio; } set { if (_precio != value) { _precio = value; OnPropertyChanged("Precio"); } } }
        private decimal? _precio;
        [DataMember]
        public short? Orden { get { return _orden; } set { if (_orden != value) { _orden = value; OnPropertyChanged("Orden"); } } }
        private short? _orden;
        [DataMember]
        public Guid Fk_op { get { return _fk_op; } set { if (_fk_op != value) { ChangeTracker.RecordOriginalValue("Fk_op", _fk_op); _fk_op = value; OnPropertyChanged("Fk_op"); } } }
        private Guid _fk_op;
        /// <summary>
        /// Num_eti_desde and Num_eti_hasta are set independently; nothing here checks how they
        /// relate to each other.
        /// </summary>
        [DataMember]
        public long? Num_eti_desde { get { return _num_eti_desde; } set { if (_num_eti_desde != value) { _num_eti_desde = value; OnPropertyChanged("Num_eti_desde"); } } }
        private long? _num_eti_desde;
        [DataMember]
        public long? Num_eti_hasta { get { return _num_eti_hasta; } set { if (_num_eti_hasta != value) { _num_eti_hasta = value; OnPropertyChanged("Num_eti_hasta"); } } }
        private long? _num_eti_hasta;
        [DataMember]
        public string Lote_etiqueta { get { return _lote_etiqueta; } set { if (_lote_etiqueta != value) { _lote_etiqueta = value; OnPropertyChanged("Lote_etiqueta"); } } }
        private string _lote_etiqueta;
        [DataMember]
        public bool? Fuera_escandallo { get { return _fuera_escandallo; } set { if (_fuera_escandallo != value) { _fuera_escandallo = value; OnPropertyChanged("Fuera_escandallo"); } } }
        private bool? _fuera_escandallo;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// XmlIgnore keeps XmlSerializer off both references; the data contract path still
        /// serializes them as members.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Articulo Articulo
        {
            get { return _articulo; }
            set
            {
                // The reference test means that reassigning the same Articulo runs no fixup and
                // records nothing.
                if (!ReferenceEquals(_articulo, value))
                {
                    var previousValue = _articulo;
                    _articulo = value;
                    FixupArticulo(previousValue);
                    OnNavigationPropertyChanged("Articulo");
                }
            }
        }
        private Articulo _articulo;

        [DataMember]
        [XmlIgnore]
        public Op Op
        {
            get { return _op; }
            set
            {
                // Assigning the same Op again is a no-op, which ends the loop when the Op's list
                // hands this entity back; the field is set before FixupOp so the fixup can read
                // the new value through Op.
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

        #endregion
        #region Association Fixup

        /// <summary>
        /// Both references go through their setters, so Fk_articulo_componente becomes null, this
        /// entity leaves its Op's list and two reference changes are recorded.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Articulo = null;
            Op = null;
        }

        private void FixupArticulo(Articulo previousValue)
        {
            // While IsDeserializing is set, the key copy and the change record are skipped, so the
            // values stay as they were read.
            if (IsDeserializing)
            {
                return;
            }
            if (Articulo != null)
            {
                // No list is updated here. If the linked Articulo's Codigo is "X",
                // Fk_articulo_componente becomes "X", and its setter records the string it
                // replaced.
                Fk_articulo_componente = Articulo.Codigo;
            }
            else
            {
                // Because the key is a string, clearing Articulo also clears
                // Fk_articulo_componente, which FixupOp cannot do for its Guid key.
                Fk_articulo_componente = null;
            }
            RecordReferenceChange("Articulo", previousValue, Articulo);
        }

        private void FixupOp(Op previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Contains guards the Remove, so a previous Op that no longer lists this entity is not
            // changed.
            if (previousValue != null && previousValue.Op_componentes_lotes.Contains(this))
            {
                previousValue.Op_componentes_lotes.Remove(this);
            }
            if (Op != null)
            {
                Op.Op_componentes_lotes.Add(this);
                // Fk_op takes the new Op's Id through the tracked setter; a null Op leaves the
                // last Guid in place.
                Fk_op = Op.Id;
            }
            // The old and new Op are both passed, so the change record holds the link as it was
            // before and after.
            RecordReferenceChange("Op", previousValue, Op);
        }

        #endregion
    }
}
