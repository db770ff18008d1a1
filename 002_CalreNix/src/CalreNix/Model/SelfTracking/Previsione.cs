/*
 * Holds one record with a series and number as its key, dates, client and two representative
 * codes, a centre key, a lock byte array, totals and notes, plus links to a centre, a client, two
 * representatives, a series and a set of lines. Scalar setters do nothing when the value is
 * unchanged and otherwise raise OnPropertyChanged. Serie and Numero call CheckKeyChange first, and
 * the code fields tied to links record their prior value in ChangeTracker. Each link setter swaps
 * its field and then runs a fixup method. The fixup moves this object between the partners'
 * collections, copies the partner's code into the matching scalar and records the reference
 * change. Fixups return early while IsDeserializing is set.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Centro))]
    [KnownType(typeof(Previsiones_lineas))]
    [KnownType(typeof(Persona))]
    [KnownType(typeof(Series_previsiones))]
    public partial class Previsione : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Part of the key: CheckKeyChange runs while _serie still holds the old value, before the
        /// assignment. FixupSeries_previsiones also writes this property, so it passes through the
        /// same check.
        /// </summary>
        [DataMember]
        public string Serie { get { return _serie; } set { if (_serie != value) { CheckKeyChange("Serie"); _serie = value; OnPropertyChanged("Serie"); } } }
        private string _serie;
        [DataMember]
        public long Numero { get { return _numero; } set { if (_numero != value) { CheckKeyChange("Numero"); _numero = value; OnPropertyChanged("Numero"); } } }
        private long _numero;
        [DataMember]
        public DateTime? Fecha_hora { get { return _fecha_hora; } set { if (_fecha_hora != value) { _fecha_hora = value; OnPropertyChanged("Fecha_hora"); } } }
        private DateTime? _fecha_hora;
        [DataMember]
        public DateTime? Fecha_hora_real { get { return _fecha_hora_real; } set { if (_fecha_hora_real != value) { _fecha_hora_real = value; OnPropertyChanged("Fecha_hora_real"); } } }
        private DateTime? _fecha_hora_real;
        /// <summary>
        /// Stores the client code. The original value is recorded before the field is overwritten.
        /// FixupPersona sets this property to Persona.Codigo, or to null when Persona is cleared,
        /// so assigning Persona changes it too.
        /// </summary>
        [DataMember]
        public string Codigo_cliente { get { return _codigo_cliente; } set { if (_codigo_cliente != value) { ChangeTracker.RecordOriginalValue("Codigo_cliente", _codigo_cliente); _codigo_cliente = value; OnPropertyChanged("Codigo_cliente"); } } }
        private string _codigo_cliente;
        [DataMember]
        public string Representante1 { get { return _representante1; } set { if (_representante1 != value) { ChangeTracker.RecordOriginalValue("Representante1", _representante1); _representante1 = value; OnPropertyChanged("Representante1"); } } }
        private string _representante1;
        [DataMember]
        public string Representante2 { get { return _representante2; } set { if (_representante2 != value) { ChangeTracker.RecordOriginalValue("Representante2", _representante2); _representante2 = value; OnPropertyChanged("Representante2"); } } }
        private string _representante2;
        /// <summary>
        /// The != test on byte arrays compares references, so assigning a new array with identical
        /// contents still raises the change notification.
        /// </summary>
        [DataMember]
        public byte[] Bloqueo { get { return _bloqueo; } set { if (_bloqueo != value) { _bloqueo = value; OnPropertyChanged("Bloqueo"); } } }
        private byte[] _bloqueo;
        [DataMember]
        public decimal? Total_factura { get { return _total_factura; } set { if (_total_factura != value) { _total_factura = value; OnPropertyChanged("Total_factura"); } } }
        private decimal? _total_factura;
        [DataMember]
        public byte Compra_venta { get { return _compra_venta; } set { if (_compra_venta != value) { _compra_venta = value; OnPropertyChanged("Compra_venta"); } } }
        private byte _compra_venta;
        /// <summary>
        /// FixupCentro sets this to Centro.Codigo. Because it is an int, it keeps its last value
        /// when Centro is set to null.
        /// </summary>
        [DataMember]
        public int Fk_centro { get { return _fk_centro; } set { if (_fk_centro != value) { ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro); _fk_centro = value; OnPropertyChanged("Fk_centro"); } } }
        private int _fk_centro;
        /// <summary>
        /// Unlike Serie and Numero, Id neither passes through CheckKeyChange nor records an
        /// original value.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        [DataMember]
        public string Usuario_creacion { get { return _usuario_creacion; } set { if (_usuario_creacion != value) { _usuario_creacion = value; OnPropertyChanged("Usuario_creacion"); } } }
        private string _usuario_creacion;
        [DataMember]
        public string Usuario_modificacion { get { return _usuario_modificacion; } set { if (_usuario_modificacion != value) { _usuario_modificacion = value; OnPropertyChanged("Usuario_modificacion"); } } }
        private string _usuario_modificacion;
        [DataMember]
        public DateTime? Fecha_creacion { get { return _fecha_creacion; } set { if (_fecha_creacion != value) { _fecha_creacion = value; OnPropertyChanged("Fecha_creacion"); } } }
        private DateTime? _fecha_creacion;
        [DataMember]
        public string Notas_factura { get { return _notas_factura; } set { if (_notas_factura != value) { _notas_factura = value; OnPropertyChanged("Notas_factura"); } } }
        private string _notas_factura;
        [DataMember]
        public string Campo_filtro { get { return _campo_filtro; } set { if (_campo_filtro != value) { _campo_filtro = value; OnPropertyChanged("Campo_filtro"); } } }
        private string _campo_filtro;
        #endregion
        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public Centro Centro
        {
            get { return _centro; }
            set
            {
                // Assigning the same instance again is a no-op, so the fixup and the navigation
                // notification run only on a real change of reference.
                if (!ReferenceEquals(_centro, value))
                {
                    // The old partner is kept so that FixupCentro can remove this object from that
                    // partner's Previsiones collection.
                    var previousValue = _centro;
                    _centro = value;
                    FixupCentro(previousValue);
                    OnNavigationPropertyChanged("Centro");
                }
            }
        }
        private Centro _centro;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Previsiones_lineas> Previsiones_lineas
        {
            get
            {
                // The collection is created on first read, and FixupPrevisiones_lineas is attached
                // at once, so lines added through the getter get their back-reference set.
                if (_previsiones_lineas == null)
                {
                    _previsiones_lineas = new TrackableCollection<Previsiones_lineas>();
                    _previsiones_lineas.CollectionChanged += FixupPrevisiones_lineas;
                }
                return _previsiones_lineas;
            }
            // SetCollection receives the same fixup handler and the property name for the case
            // where a whole collection is assigned.
            set { SetCollection(ref _previsiones_lineas, value, FixupPrevisiones_lineas, "Previsiones_lineas"); }
        }
        private TrackableCollection<Previsiones_lineas> _previsiones_lineas;

        [DataMember]
        [XmlIgnore]
        public Persona Persona
        {
            get { return _persona; }
            set
            {
                if (!ReferenceEquals(_persona, value))
                {
                    var previousValue = _persona;
                    _persona = value;
                    FixupPersona(previousValue);
                    OnNavigationPropertyChanged("Persona");
                }
            }
        }
        private Persona _persona;

        [DataMember]
        [XmlIgnore]
        public Persona Persona1
        {
            get { return _persona1; }
            set
            {
                if (!ReferenceEquals(_persona1, value))
                {
                    var previousValue = _persona1;
                    _persona1 = value;
                    FixupPersona1(previousValue);
                    OnNavigationPropertyChanged("Persona1");
                }
            }
        }
        private Persona _persona1;

        [DataMember]
        [XmlIgnore]
        public Persona Persona2
        {
            get { return _persona2; }
            set
            {
                if (!ReferenceEquals(_persona2, value))
                {
                    var previousValue = _persona2;
                    _persona2 = value;
                    FixupPersona2(previousValue);
                    OnNavigationPropertyChanged("Persona2");
                }
            }
        }
        private Persona _persona2;

        [DataMember]
        [XmlIgnore]
        public Series_previsiones Series_previsiones
        {
            get { return _series_previsiones; }
            set
            {
                if (!ReferenceEquals(_series_previsiones, value))
                {
                    var previousValue = _series_previsiones;
                    _series_previsiones = value;
                    FixupSeries_previsiones(previousValue);
                    OnNavigationPropertyChanged("Series_previsiones");
                }
            }
        }
        private Series_previsiones _series_previsiones;

        #endregion
        #region Association Fixup

        /// <summary>
        /// Each assignment goes through its setter and so runs the matching fixup. That detaches
        /// this object from the old partner and records the change, and for the three Persona links
        /// it also nulls the copied code. Clearing the lines goes through the collection's change
        /// event.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Centro = null;
            Previsiones_lineas.Clear();
            Persona = null;
            Persona1 = null;
            Persona2 = null;
            Series_previsiones = null;
        }

        private void FixupCentro(Centro previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // The Contains check keeps Remove from being called on a collection that no longer
            // holds this object.
            if (previousValue != null && previousValue.Previsiones.Contains(this))
            {
                previousValue.Previsiones.Remove(this);
            }
            if (Centro != null)
            {
                // Joins the new centre's collection and then copies its key. For example, a centre
                // whose Codigo is 7 leaves Fk_centro at 7, and the old key is recorded through the
                // Fk_centro setter.
                Centro.Previsiones.Add(this);
                Fk_centro = Centro.Codigo;
            }
            // The reference change is recorded after both sides are updated, with the old and new
            // partner, so that ChangeTracker sees the final state.
            RecordReferenceChange("Centro", previousValue, Centro);
        }

        private void FixupPrevisiones_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                // Each added line is pointed back at this object, which keeps both ends of the
                // association consistent.
                foreach (Previsiones_lineas item in e.NewItems)
                {
                    item.Previsione = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Previsiones_lineas item in e.OldItems)
                {
                    // The back-reference is cleared only if it still points here. A line that has
                    // already been given another owner keeps that owner.
                    if (ReferenceEquals(item.Previsione, this))
                    {
                        item.Previsione = null;
                    }
                }
            }
            // Recorded after the back-references are adjusted, with the full event arguments.
            RecordCollectionChange("Previsiones_lineas", e);
        }

        private void FixupPersona(Persona previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Previsiones.Contains(this))
            {
                previousValue.Previsiones.Remove(this);
            }
            // The client link drives Codigo_cliente. Setting a person with Codigo "C1" makes
            // Codigo_cliente "C1", and clearing the link makes it null. Either way the old code is
            // recorded by the setter.
            if (Persona != null)
            {
                Persona.Previsiones.Add(this);
                Codigo_cliente = Persona.Codigo;
            }
            else
            {
                Codigo_cliente = null;
            }
            RecordReferenceChange("Persona", previousValue, Persona);
        }

        private void FixupPersona1(Persona previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Persona1 uses the person's Previsiones1 collection, kept separate from the
            // Previsiones collection that the client link uses. The same person can therefore hold
            // both roles and be tracked in each one.
            if (previousValue != null && previousValue.Previsiones1.Contains(this))
            {
                previousValue.Previsiones1.Remove(this);
            }
            if (Persona1 != null)
            {
                Persona1.Previsiones1.Add(this);
                // Representante1 follows the first representative's code and is nulled when that
                // link is cleared.
                Representante1 = Persona1.Codigo;
            }
            else
            {
                Representante1 = null;
            }
            RecordReferenceChange("Persona1", previousValue, Persona1);
        }

        private void FixupPersona2(Persona previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // The second representative uses Previsiones2 and drives Representante2 in the same
            // way.
            if (previousValue != null && previousValue.Previsiones2.Contains(this))
            {
                previousValue.Previsiones2.Remove(this);
            }
            if (Persona2 != null)
            {
                Persona2.Previsiones2.Add(this);
                Representante2 = Persona2.Codigo;
            }
            else
            {
                Representante2 = null;
            }
            RecordReferenceChange("Persona2", previousValue, Persona2);
        }

        private void FixupSeries_previsiones(Series_previsiones previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Previsiones.Contains(this))
            {
                previousValue.Previsiones.Remove(this);
            }
            // Serie is copied from the series, and it goes through the key setter and its
            // CheckKeyChange call. When the series link is cleared, Serie keeps its value because
            // there is no else branch.
            if (Series_previsiones != null)
            {
                Series_previsiones.Previsiones.Add(this);
                Serie = Series_previsiones.Serie;
            }
            RecordReferenceChange("Series_previsiones", previousValue, Series_previsiones);
        }

        #endregion
    }
}
