/*
 * Holds one line of a Previsione as a serializable, change-tracked entity. Scalar setters raise
 * OnPropertyChanged only when the value really changes, and foreign-key setters pass the value
 * being replaced to ChangeTracker.RecordOriginalValue first. The three reference navigations
 * (Previsione, Articulo, Asientos_cuentas_contables) store the new object, run their Fixup method
 * and then raise OnNavigationPropertyChanged, keeping the other side's Previsiones_lineas
 * collection and the matching key in step. The Previsiones_repartos collection handler mirrors
 * Previsiones_repartos.FixupPrevisiones_lineas, so editing either the collection or a child's
 * reference updates both sides; all fixups are skipped while IsDeserializing is set.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Previsione))]
    [KnownType(typeof(Articulo))]
    [KnownType(typeof(Asientos_cuentas_contables))]
    [KnownType(typeof(Previsiones_repartos))]
    public partial class Previsiones_lineas : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Id is the key: CheckKeyChange runs while the old Guid is still in place, and assigning
        /// an equal Guid skips both the check and the notification.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        /// <summary>
        /// Serie and Numero are overwritten by FixupPrevisione from the parent whenever a
        /// Previsione is assigned, so values set here directly are replaced on the next parent
        /// assignment.
        /// </summary>
        [DataMember]
        public string Serie { get { return _serie; } set { if (_serie != value) { _serie = value; OnPropertyChanged("Serie"); } } }
        private string _serie;
        [DataMember]
        public long Numero { get { return _numero; } set { if (_numero != value) { _numero = value; OnPropertyChanged("Numero"); } } }
        private long _numero;
        [DataMember]
        public short Linea { get { return _linea; } set { if (_linea != value) { _linea = value; OnPropertyChanged("Linea"); } } }
        private short _linea;
        /// <summary>
        /// FixupArticulo sets this from Articulo.Codigo, or to null when Articulo is cleared.
        /// Strings compare by value, so assigning an equal code records nothing.
        /// </summary>
        [DataMember]
        public string Fk_articulo { get { return _fk_articulo; } set { if (_fk_articulo != value) { ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo); _fk_articulo = value; OnPropertyChanged("Fk_articulo"); } } }
        private string _fk_articulo;
        [DataMember]
        public string Articulo_descripcion { get { return _articulo_descripcion; } set { if (_articulo_descripcion != value) { _articulo_descripcion = value; OnPropertyChanged("Articulo_descripcion"); } } }
        private string _articulo_descripcion;
        /// <summary>
        /// Nullable decimals compare with lifted operators: null to null is equal and raises
        /// nothing, while null to 0 counts as a change.
        /// </summary>
        [DataMember]
        public decimal? Precio_coste_articulo { get { return _precio_coste_articulo; } set { if (_precio_coste_articulo != value) { _precio_coste_articulo = value; OnPropertyChanged("Precio_coste_articulo"); } } }
        private decimal? _precio_coste_articulo;
        [DataMember]
        public decimal? Precio_bruto { get { return _precio_bruto; } set { if (_precio_bruto != value) { _precio_bruto = value; OnPropertyChanged("Precio_bruto"); } } }
        private decimal? _precio_bruto;
        [DataMember]
        public decimal? Precio_neto { get { return _precio_neto; } set { if (_precio_neto != value) { _precio_neto = value; OnPropertyChanged("Precio_neto"); } } }
        private decimal? _precio_neto;
        [DataMember]
        public int? Bultos { get { return _bultos; } set { if (_bultos != value) { _bultos = value; OnPropertyChanged("Bultos"); } } }
        private int? _bultos;
        [DataMember]
        public decimal? Cantidad { get { return _cantidad; } set { if (_cantidad != value) { _cantidad = value; OnPropertyChanged("Cantidad"); } } }
        private decimal? _cantidad;
        [DataMember]
        public decimal? Importe_bruto { get { return _importe_bruto; } set { if (_importe_bruto != value) { _importe_bruto = value; OnPropertyChanged("Importe_bruto"); } } }
        private decimal? _importe_bruto;
        [DataMember]
        public decimal? Importe_base { get { return _importe_base; } set { if (_importe_base != value) { _importe_base = value; OnPropertyChanged("Importe_base"); } } }
        private decimal? _importe_base;
        [DataMember]
        public string Observaciones { get { return _observaciones; } set { if (_observaciones != value) { _observaciones = value; OnPropertyChanged("Observaciones"); } } }
        private string _observaciones;
        [DataMember]
        public byte? Orden { get { return _orden; } set { if (_orden != value) { _orden = value; OnPropertyChanged("Orden"); } } }
        private byte? _orden;
        [DataMember]
        public decimal? PVP { get { return _pVP; } set { if (_pVP != value) { _pVP = value; OnPropertyChanged("PVP"); } } }
        private decimal? _pVP;
        [DataMember]
        public decimal? Importe_neto { get { return _importe_neto; } set { if (_importe_neto != value) { _importe_neto = value; OnPropertyChanged("Importe_neto"); } } }
        private decimal? _importe_neto;
        /// <summary>
        /// Kept equal to Asientos_cuentas_contables.Codigo by FixupAsientos_cuentas_contables, and
        /// set to null when that navigation is cleared.
        /// </summary>
        [DataMember]
        public string Fk_cuenta_contable { get { return _fk_cuenta_contable; } set { if (_fk_cuenta_contable != value) { ChangeTracker.RecordOriginalValue("Fk_cuenta_contable", _fk_cuenta_contable); _fk_cuenta_contable = value; OnPropertyChanged("Fk_cuenta_contable"); } } }
        private string _fk_cuenta_contable;
        [DataMember]
        public int? Añada { get { return _añada; } set { if (_añada != value) { _añada = value; OnPropertyChanged("Añada"); } } }
        private int? _añada;
        /// <summary>
        /// Records its original value like the other keys, but no navigation property in this class
        /// sets it.
        /// </summary>
        [DataMember]
        public string Fk_persona { get { return _fk_persona; } set { if (_fk_persona != value) { ChangeTracker.RecordOriginalValue("Fk_persona", _fk_persona); _fk_persona = value; OnPropertyChanged("Fk_persona"); } } }
        private string _fk_persona;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// DataContractSerializer carries this reference while XmlSerializer skips it; IsReference
        /// on the class lets the line and its parent, which point at each other, serialize once
        /// each.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Previsione Previsione
        {
            get { return _previsione; }
            set
            {
                // Reference equality ends the setter when the same object is assigned again, which
                // stops any round trip that sets the same parent back during the fixup. The field
                // is stored before FixupPrevisione because the fixup reads the new value through
                // the property.
                if (!ReferenceEquals(_previsione, value))
                {
                    var previousValue = _previsione;
                    _previsione = value;
                    FixupPrevisione(previousValue);
                    OnNavigationPropertyChanged("Previsione");
                }
            }
        }
        private Previsione _previsione;

        [DataMember]
        [XmlIgnore]
        public Articulo Articulo
        {
            get { return _articulo; }
            set
            {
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
        public Asientos_cuentas_contables Asientos_cuentas_contables
        {
            get { return _asientos_cuentas_contables; }
            set
            {
                if (!ReferenceEquals(_asientos_cuentas_contables, value))
                {
                    var previousValue = _asientos_cuentas_contables;
                    _asientos_cuentas_contables = value;
                    FixupAsientos_cuentas_contables(previousValue);
                    OnNavigationPropertyChanged("Asientos_cuentas_contables");
                }
            }
        }
        private Asientos_cuentas_contables _asientos_cuentas_contables;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Previsiones_repartos> Previsiones_repartos
        {
            get
            {
                // Created on first read and subscribed to FixupPrevisiones_repartos before any
                // item can be added; ClearNavigationProperties reads it, so it creates the
                // collection if it was null.
                if (_previsiones_repartos == null)
                {
                    _previsiones_repartos = new TrackableCollection<Previsiones_repartos>();
                    _previsiones_repartos.CollectionChanged += FixupPrevisiones_repartos;
                }
                return _previsiones_repartos;
            }
            // A replacement collection goes through SetCollection with the same handler.
            set { SetCollection(ref _previsiones_repartos, value, FixupPrevisiones_repartos, "Previsiones_repartos"); }
        }
        private TrackableCollection<Previsiones_repartos> _previsiones_repartos;

        #endregion
        #region Association Fixup

        /// <summary>
        /// Assigning null to each reference runs its fixup, which removes this line from the old
        /// parent's collection and, for Articulo and Asientos_cuentas_contables, nulls the matching
        /// key; the children are removed through Clear.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Previsione = null;
            Articulo = null;
            Asientos_cuentas_contables = null;
            Previsiones_repartos.Clear();
        }

        private void FixupPrevisione(Previsione previousValue)
        {
            // Returns without touching collections, keys or recorded reference changes, leaving
            // the relationship as it was read.
            if (IsDeserializing)
            {
                return;
            }
            // Contains guards the removal, so detaching from a parent that no longer lists this
            // line does nothing.
            if (previousValue != null && previousValue.Previsiones_lineas.Contains(this))
            {
                previousValue.Previsiones_lineas.Remove(this);
            }
            if (Previsione != null)
            {
                Previsione.Previsiones_lineas.Add(this);
                // Serie and Numero are copied from the new parent; when Previsione is set to null
                // they keep their last values, unlike Fk_articulo and Fk_cuenta_contable.
                Serie = Previsione.Serie;
                Numero = Previsione.Numero;
            }
            RecordReferenceChange("Previsione", previousValue, Previsione);
        }

        private void FixupArticulo(Articulo previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Previsiones_lineas.Contains(this))
            {
                previousValue.Previsiones_lineas.Remove(this);
            }
            if (Articulo != null)
            {
                Articulo.Previsiones_lineas.Add(this);
                // Example: assigning an Articulo whose Codigo is "A1" adds this line to its
                // Previsiones_lineas, then sets Fk_articulo to "A1", recording the previous code
                // first.
                Fk_articulo = Articulo.Codigo;
            }
            else
            {
                Fk_articulo = null;
            }
            RecordReferenceChange("Articulo", previousValue, Articulo);
        }

        private void FixupAsientos_cuentas_contables(Asientos_cuentas_contables previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Previsiones_lineas.Contains(this))
            {
                previousValue.Previsiones_lineas.Remove(this);
            }
            if (Asientos_cuentas_contables != null)
            {
                Asientos_cuentas_contables.Previsiones_lineas.Add(this);
                Fk_cuenta_contable = Asientos_cuentas_contables.Codigo;
            }
            else
            {
                Fk_cuenta_contable = null;
            }
            RecordReferenceChange("Asientos_cuentas_contables", previousValue, Asientos_cuentas_contables);
        }

        private void FixupPrevisiones_repartos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            // New children are pointed at this line; each child's own fixup then sets its fk_linea
            // to this Id.
            if (e.NewItems != null)
            {
                foreach (Previsiones_repartos item in e.NewItems)
                {
                    item.Previsiones_lineas = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Previsiones_repartos item in e.OldItems)
                {
                    // Only children still pointing here are detached. Example: moving a reparto
                    // from line L1 to L2 sets its Previsiones_lineas to L2 first, which removes it
                    // from L1's collection; this handler on L1 then finds it points to L2 and
                    // leaves it.
                    if (ReferenceEquals(item.Previsiones_lineas, this))
                    {
                        item.Previsiones_lineas = null;
                    }
                }
            }
            // Recorded after the child references are adjusted, with the original event arguments.
            RecordCollectionChange("Previsiones_repartos", e);
        }

        #endregion
    }
}
