/*
 * Asientos_cuentas_contables holds a record's scalar values and nine child collections as a
 * change-notifying entity that DataContract can serialize, built on SelfTrackingEntityBase. Each
 * scalar setter does nothing when the value is unchanged; otherwise it stores the value and calls
 * OnPropertyChanged. Before that, the key is passed to CheckKeyChange and the two short? link
 * values to ChangeTracker.RecordOriginalValue. Each collection is created on first read and wired
 * to a Fixup handler. Outside deserialization, that handler points an added item's matching
 * back-reference at this object, clears it on removal, then calls RecordCollectionChange.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Persona))]
    [KnownType(typeof(Liquidacione))]
    [KnownType(typeof(Movs_inmovilizado))]
    [KnownType(typeof(Previsiones_lineas))]
    [KnownType(typeof(cartera_vencimientos))]
    public partial class Asientos_cuentas_contables : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Codigo is the key, so its name goes to CheckKeyChange before the field is overwritten,
        /// while the old key is still stored. String != compares contents, so assigning an equal
        /// string skips the whole setter, even when it is a different instance.
        /// </summary>
        [DataMember]
        public string Codigo { get { return _codigo; } set { if (_codigo != value) { CheckKeyChange("Codigo"); _codigo = value; OnPropertyChanged("Codigo"); } } }
        private string _codigo;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        /// <summary>
        /// The old field value goes to ChangeTracker.RecordOriginalValue before the assignment;
        /// swapping those two statements would record the new value as the original. With the
        /// lifted short? comparison, null to null does nothing, while null to 5 or 5 to null
        /// records the old value and notifies.
        /// </summary>
        [DataMember]
        public short? fk_plantilla1 { get { return _fk_plantilla1; } set { if (_fk_plantilla1 != value) { ChangeTracker.RecordOriginalValue("fk_plantilla1", _fk_plantilla1); _fk_plantilla1 = value; OnPropertyChanged("fk_plantilla1"); } } }
        private short? _fk_plantilla1;
        /// <summary>
        /// Same pattern as fk_plantilla1, recorded under its own name, so changing one link value
        /// leaves the other's recorded original untouched.
        /// </summary>
        [DataMember]
        public short? fk_plantilla2 { get { return _fk_plantilla2; } set { if (_fk_plantilla2 != value) { ChangeTracker.RecordOriginalValue("fk_plantilla2", _fk_plantilla2); _fk_plantilla2 = value; OnPropertyChanged("fk_plantilla2"); } } }
        private short? _fk_plantilla2;
        /// <summary>
        /// Unlike the two link values, text and flag properties record no original value and only
        /// raise OnPropertyChanged.
        /// </summary>
        [DataMember]
        public string mensaje_aviso { get { return _mensaje_aviso; } set { if (_mensaje_aviso != value) { _mensaje_aviso = value; OnPropertyChanged("mensaje_aviso"); } } }
        private string _mensaje_aviso;
        /// <summary>
        /// decimal equality ignores scale, so assigning 2.0m while 2m is stored counts as no
        /// change: nothing is raised and the stored value keeps the scale of 2m.
        /// </summary>
        [DataMember]
        public decimal? Digitos_ultimo_nivel { get { return _digitos_ultimo_nivel; } set { if (_digitos_ultimo_nivel != value) { _digitos_ultimo_nivel = value; OnPropertyChanged("Digitos_ultimo_nivel"); } } }
        private decimal? _digitos_ultimo_nivel;
        /// <summary>
        /// Each of the bool flags from here on raises a notification only when its value actually
        /// flips.
        /// </summary>
        [DataMember]
        public bool Control_divisa { get { return _control_divisa; } set { if (_control_divisa != value) { _control_divisa = value; OnPropertyChanged("Control_divisa"); } } }
        private bool _control_divisa;
        [DataMember]
        public bool Control_fecha_valor { get { return _control_fecha_valor; } set { if (_control_fecha_valor != value) { _control_fecha_valor = value; OnPropertyChanged("Control_fecha_valor"); } } }
        private bool _control_fecha_valor;
        [DataMember]
        public bool Control_tipo_documento { get { return _control_tipo_documento; } set { if (_control_tipo_documento != value) { _control_tipo_documento = value; OnPropertyChanged("Control_tipo_documento"); } } }
        private bool _control_tipo_documento;
        [DataMember]
        public bool Prevision_cobros_pagos { get { return _prevision_cobros_pagos; } set { if (_prevision_cobros_pagos != value) { _prevision_cobros_pagos = value; OnPropertyChanged("Prevision_cobros_pagos"); } } }
        private bool _prevision_cobros_pagos;
        [DataMember]
        public string Subclase_retencion { get { return _subclase_retencion; } set { if (_subclase_retencion != value) { _subclase_retencion = value; OnPropertyChanged("Subclase_retencion"); } } }
        private string _subclase_retencion;
        [DataMember]
        public bool Es_ultimo_nivel { get { return _es_ultimo_nivel; } set { if (_es_ultimo_nivel != value) { _es_ultimo_nivel = value; OnPropertyChanged("Es_ultimo_nivel"); } } }
        private bool _es_ultimo_nivel;
        [DataMember]
        public bool Efectos_pendientes { get { return _efectos_pendientes; } set { if (_efectos_pendientes != value) { _efectos_pendientes = value; OnPropertyChanged("Efectos_pendientes"); } } }
        private bool _efectos_pendientes;
        [DataMember]
        public bool Reparto_obligatorio { get { return _reparto_obligatorio; } set { if (_reparto_obligatorio != value) { _reparto_obligatorio = value; OnPropertyChanged("Reparto_obligatorio"); } } }
        private bool _reparto_obligatorio;
        [DataMember]
        public bool Control_inmovilizado { get { return _control_inmovilizado; } set { if (_control_inmovilizado != value) { _control_inmovilizado = value; OnPropertyChanged("Control_inmovilizado"); } } }
        private bool _control_inmovilizado;
        [DataMember]
        public bool iniciar_saldo_ejercicio { get { return _iniciar_saldo_ejercicio; } set { if (_iniciar_saldo_ejercicio != value) { _iniciar_saldo_ejercicio = value; OnPropertyChanged("iniciar_saldo_ejercicio"); } } }
        private bool _iniciar_saldo_ejercicio;
        /// <summary>
        /// For this bool?, null and false compare unequal, so going from null to false is a real
        /// change that stores the value and notifies.
        /// </summary>
        [DataMember]
        public bool? Asignar_plantilla_centro { get { return _asignar_plantilla_centro; } set { if (_asignar_plantilla_centro != value) { _asignar_plantilla_centro = value; OnPropertyChanged("Asignar_plantilla_centro"); } } }
        private bool? _asignar_plantilla_centro;
        [DataMember]
        public bool? No_combinar_comodin_personas { get { return _no_combinar_comodin_personas; } set { if (_no_combinar_comodin_personas != value) { _no_combinar_comodin_personas = value; OnPropertyChanged("No_combinar_comodin_personas"); } } }
        private bool? _no_combinar_comodin_personas;
        /// <summary>
        /// byte? holds 0 to 255 or null; assigning the same number again is a no-op.
        /// </summary>
        [DataMember]
        public byte? Tipo_retencion_renta { get { return _tipo_retencion_renta; } set { if (_tipo_retencion_renta != value) { _tipo_retencion_renta = value; OnPropertyChanged("Tipo_retencion_renta"); } } }
        private byte? _tipo_retencion_renta;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// XmlIgnore keeps this collection out of XmlSerializer output, but DataMember still
        /// includes it in DataContract serialization. FixupPersonas6 points each item added here at
        /// this object through its Asientos_cuentas_contables2.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Persona> Personas6
        {
            get
            {
                // The getter never returns null: the first read creates an empty collection.
                if (_personas6 == null)
                {
                    _personas6 = new TrackableCollection<Persona>();
                    // Subscribing right after creation means every later add or remove on this
                    // instance runs FixupPersonas6.
                    _personas6.CollectionChanged += FixupPersonas6;
                }
                return _personas6;
            }
            // SetCollection receives the field by ref, the same fixup handler and the property
            // name, which matches the name FixupPersonas6 passes to RecordCollectionChange.
            set { SetCollection(ref _personas6, value, FixupPersonas6, "Personas6"); }
        }
        private TrackableCollection<Persona> _personas6;

        /// <summary>
        /// Paired with Liquidacione.Asientos_cuentas_contables through FixupLiquidaciones.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Liquidacione> Liquidaciones
        {
            get
            {
                if (_liquidaciones == null)
                {
                    _liquidaciones = new TrackableCollection<Liquidacione>();
                    _liquidaciones.CollectionChanged += FixupLiquidaciones;
                }
                return _liquidaciones;
            }
            set { SetCollection(ref _liquidaciones, value, FixupLiquidaciones, "Liquidaciones"); }
        }
        private TrackableCollection<Liquidacione> _liquidaciones;

        /// <summary>
        /// Movs_inmovilizado, Movs_inmovilizado1 and Movs_inmovilizado2 hold the same item type,
        /// but each maps to a different back-reference on the item: Asientos_cuentas_contables,
        /// Asientos_cuentas_contables1 and Asientos_cuentas_contables2. One item can therefore sit
        /// in more than one of them at once, one per reference pointing here.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Movs_inmovilizado> Movs_inmovilizado
        {
            get
            {
                if (_movs_inmovilizado == null)
                {
                    _movs_inmovilizado = new TrackableCollection<Movs_inmovilizado>();
                    _movs_inmovilizado.CollectionChanged += FixupMovs_inmovilizado;
                }
                return _movs_inmovilizado;
            }
            set { SetCollection(ref _movs_inmovilizado, value, FixupMovs_inmovilizado, "Movs_inmovilizado"); }
        }
        private TrackableCollection<Movs_inmovilizado> _movs_inmovilizado;

        /// <summary>
        /// Paired with Movs_inmovilizado.Asientos_cuentas_contables1.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Movs_inmovilizado> Movs_inmovilizado1
        {
            get
            {
                if (_movs_inmovilizado1 == null)
                {
                    _movs_inmovilizado1 = new TrackableCollection<Movs_inmovilizado>();
                    _movs_inmovilizado1.CollectionChanged += FixupMovs_inmovilizado1;
                }
                return _movs_inmovilizado1;
            }
            set { SetCollection(ref _movs_inmovilizado1, value, FixupMovs_inmovilizado1, "Movs_inmovilizado1"); }
        }
        private TrackableCollection<Movs_inmovilizado> _movs_inmovilizado1;

        /// <summary>
        /// Paired with Movs_inmovilizado.Asientos_cuentas_contables2.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Movs_inmovilizado> Movs_inmovilizado2
        {
            get
            {
                if (_movs_inmovilizado2 == null)
                {
                    _movs_inmovilizado2 = new TrackableCollection<Movs_inmovilizado>();
                    _movs_inmovilizado2.CollectionChanged += FixupMovs_inmovilizado2;
                }
                return _movs_inmovilizado2;
            }
            set { SetCollection(ref _movs_inmovilizado2, value, FixupMovs_inmovilizado2, "Movs_inmovilizado2"); }
        }
        private TrackableCollection<Movs_inmovilizado> _movs_inmovilizado2;

        /// <summary>
        /// Paired with Previsiones_lineas.Asientos_cuentas_contables through
        /// FixupPrevisiones_lineas.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Previsiones_lineas> Previsiones_lineas
        {
            get
            {
                if (_previsiones_lineas == null)
                {
                    _previsiones_lineas = new TrackableCollection<Previsiones_lineas>();
                    _previsiones_lineas.CollectionChanged += FixupPrevisiones_lineas;
                }
                return _previsiones_lineas;
            }
            set { SetCollection(ref _previsiones_lineas, value, FixupPrevisiones_lineas, "Previsiones_lineas"); }
        }
        private TrackableCollection<Previsiones_lineas> _previsiones_lineas;

        /// <summary>
        /// Like the three Movs_inmovilizado collections, cartera_vencimientos,
        /// cartera_vencimientos1 and cartera_vencimientos2 share one item type. They differ only in
        /// which back-reference their handler sets: Asientos_cuentas_contables,
        /// Asientos_cuentas_contables1 or Asientos_cuentas_contables2.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<cartera_vencimientos> cartera_vencimientos
        {
            get
            {
                if (_cartera_vencimientos == null)
                {
                    _cartera_vencimientos = new TrackableCollection<cartera_vencimientos>();
                    _cartera_vencimientos.CollectionChanged += Fixupcartera_vencimientos;
                }
                return _cartera_vencimientos;
            }
            set { SetCollection(ref _cartera_vencimientos, value, Fixupcartera_vencimientos, "cartera_vencimientos"); }
        }
        private TrackableCollection<cartera_vencimientos> _cartera_vencimientos;

        /// <summary>
        /// Paired with cartera_vencimientos.Asientos_cuentas_contables1.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<cartera_vencimientos> cartera_vencimientos1
        {
            get
            {
                if (_cartera_vencimientos1 == null)
                {
                    _cartera_vencimientos1 = new TrackableCollection<cartera_vencimientos>();
                    _cartera_vencimientos1.CollectionChanged += Fixupcartera_vencimientos1;
                }
                return _cartera_vencimientos1;
            }
            set { SetCollection(ref _cartera_vencimientos1, value, Fixupcartera_vencimientos1, "cartera_vencimientos1"); }
        }
        private TrackableCollection<cartera_vencimientos> _cartera_vencimientos1;

        /// <summary>
        /// Paired with cartera_vencimientos.Asientos_cuentas_contables2.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<cartera_vencimientos> cartera_vencimientos2
        {
            get
            {
                if (_cartera_vencimientos2 == null)
                {
                    _cartera_vencimientos2 = new TrackableCollection<cartera_vencimientos>();
                    _cartera_vencimientos2.CollectionChanged += Fixupcartera_vencimientos2;
                }
                return _cartera_vencimientos2;
            }
            set { SetCollection(ref _cartera_vencimientos2, value, Fixupcartera_vencimientos2, "cartera_vencimientos2"); }
        }
        private TrackableCollection<cartera_vencimientos> _cartera_vencimientos2;

        #endregion
        #region Association Fixup

        /// <summary>
        /// Each collection is read through its getter, so one never touched before is created empty
        /// and wired to its handler only to be cleared. All nine collections are covered.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Personas6.Clear();
            Liquidaciones.Clear();
            Movs_inmovilizado.Clear();
            Movs_inmovilizado1.Clear();
            Movs_inmovilizado2.Clear();
            Previsiones_lineas.Clear();
            cartera_vencimientos.Clear();
            cartera_vencimientos1.Clear();
            cartera_vencimientos2.Clear();
        }

        /// <summary>
        /// Keeps both ends of the link in step. Example: adding Persona p sets
        /// p.Asientos_cuentas_contables2 to this. If p is later given entity B as its reference and
        /// then removed from this collection, the ReferenceEquals check fails, so B stays in place
        /// instead of being overwritten with null.
        /// </summary>
        private void FixupPersonas6(object sender, NotifyCollectionChangedEventArgs e)
        {
            // While IsDeserializing is true the handler returns at once, so for items arriving in
            // that phase neither the back-reference nor RecordCollectionChange runs.
            if (IsDeserializing)
            {
                return;
            }
            // NewItems and OldItems are null for event kinds that carry no such list, so each is
            // checked on its own. A Replace event carries both and goes through both loops.
            if (e.NewItems != null)
            {
                foreach (Persona item in e.NewItems)
                {
                    item.Asientos_cuentas_contables2 = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Persona item in e.OldItems)
                {
                    if (ReferenceEquals(item.Asientos_cuentas_contables2, this))
                    {
                        item.Asientos_cuentas_contables2 = null;
                    }
                }
            }
            // The change is recorded only after the back-references are fixed, under the exact
            // property name, for adds and removals alike.
            RecordCollectionChange("Personas6", e);
        }

        /// <summary>
        /// Same steps as FixupPersonas6, applied to Liquidacione.Asientos_cuentas_contables.
        /// </summary>
        private void FixupLiquidaciones(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Liquidacione item in e.NewItems)
                {
                    item.Asientos_cuentas_contables = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Liquidacione item in e.OldItems)
                {
                    if (ReferenceEquals(item.Asientos_cuentas_contables, this))
                    {
                        item.Asientos_cuentas_contables = null;
                    }
                }
            }
            RecordCollectionChange("Liquidaciones", e);
        }

        /// <summary>
        /// Each of the three Movs_inmovilizado handlers touches only its own reference. Removing an
        /// item from Movs_inmovilizado leaves its Asientos_cuentas_contables1 and
        /// Asientos_cuentas_contables2 as they were.
        /// </summary>
        private void FixupMovs_inmovilizado(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Movs_inmovilizado item in e.NewItems)
                {
                    item.Asientos_cuentas_contables = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Movs_inmovilizado item in e.OldItems)
                {
                    if (ReferenceEquals(item.Asientos_cuentas_contables, this))
                    {
                        item.Asientos_cuentas_contables = null;
                    }
                }
            }
            RecordCollectionChange("Movs_inmovilizado", e);
        }

        /// <summary>
        /// Reads and writes only Movs_inmovilizado.Asientos_cuentas_contables1.
        /// </summary>
        private void FixupMovs_inmovilizado1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Movs_inmovilizado item in e.NewItems)
                {
                    item.Asientos_cuentas_contables1 = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Movs_inmovilizado item in e.OldItems)
                {
                    if (ReferenceEquals(item.Asientos_cuentas_contables1, this))
                    {
                        item.Asientos_cuentas_contables1 = null;
                    }
                }
            }
            RecordCollectionChange("Movs_inmovilizado1", e);
        }

        /// <summary>
        /// Reads and writes only Movs_inmovilizado.Asientos_cuentas_contables2.
        /// </summary>
        private void FixupMovs_inmovilizado2(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Movs_inmovilizado item in e.NewItems)
                {
                    item.Asientos_cuentas_contables2 = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Movs_inmovilizado item in e.OldItems)
                {
                    if (ReferenceEquals(item.Asientos_cuentas_contables2, this))
                    {
                        item.Asientos_cuentas_contables2 = null;
                    }
                }
            }
            RecordCollectionChange("Movs_inmovilizado2", e);
        }

        /// <summary>
        /// Same steps applied to Previsiones_lineas.Asientos_cuentas_contables.
        /// </summary>
        private void FixupPrevisiones_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Previsiones_lineas item in e.NewItems)
                {
                    item.Asientos_cuentas_contables = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Previsiones_lineas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Asientos_cuentas_contables, this))
                    {
                        item.Asientos_cuentas_contables = null;
                    }
                }
            }
            RecordCollectionChange("Previsiones_lineas", e);
        }

        /// <summary>
        /// Like the Movs_inmovilizado handlers, this one reads and writes only
        /// cartera_vencimientos.Asientos_cuentas_contables.
        /// </summary>
        private void Fixupcartera_vencimientos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (cartera_vencimientos item in e.NewItems)
                {
                    item.Asientos_cuentas_contables = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (cartera_vencimientos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Asientos_cuentas_contables, this))
                    {
                        item.Asientos_cuentas_contables = null;
                    }
                }
            }
            RecordCollectionChange("cartera_vencimientos", e);
        }

        /// <summary>
        /// Reads and writes only cartera_vencimientos.Asientos_cuentas_contables1.
        /// </summary>
        private void Fixupcartera_vencimientos1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (cartera_vencimientos item in e.NewItems)
                {
                    item.Asientos_cuentas_contables1 = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (cartera_vencimientos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Asientos_cuentas_contables1, this))
                    {
                        item.Asientos_cuentas_contables1 = null;
                    }
                }
            }
            RecordCollectionChange("cartera_vencimientos1", e);
        }

        /// <summary>
        /// Reads and writes only cartera_vencimientos.Asientos_cuentas_contables2.
        /// </summary>
        private void Fixupcartera_vencimientos2(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (cartera_vencimientos item in e.NewItems)
                {
                    item.Asientos_cuentas_contables2 = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (cartera_vencimientos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Asientos_cuentas_contables2, this))
                    {
                        item.Asientos_cuentas_contables2 = null;
                    }
                }
            }
            RecordCollectionChange("cartera_vencimientos2", e);
        }

        #endregion
    }
}
