/*
 * Serializable payment header holding amounts, dates, codes and foreign-key columns, plus
 * references and collections to related entities. Scalar setters notify only on a real change, and
 * the foreign-key setters also hand the old value to ChangeTracker.RecordOriginalValue. Assigning
 * a reference runs a private Fixup that copies the related object's key into its Fk_ column and
 * reports the swap through RecordReferenceChange. Collections report their edits through
 * RecordCollectionChange. Fixups do nothing while IsDeserializing is true, so serialized Fk_
 * values are kept as received. IsReference lets the serializer preserve shared and cyclic
 * references, and the KnownType list admits the related types.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Asientos_cuentas_contables))]
    [KnownType(typeof(Campañas))]
    [KnownType(typeof(Divisa))]
    [KnownType(typeof(Pagos_cuenta_lineas))]
    [KnownType(typeof(Persona))]
    [KnownType(typeof(Seccione))]
    [KnownType(typeof(Series_documentos_pago))]
    [KnownType(typeof(buzon_documento))]
    public partial class Pagos_cuenta : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Id is the only property here that calls CheckKeyChange before changing, and no Fixup
        /// writes to it.
        /// </summary>
        [DataMember]
        public long Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private long _id;
        /// <summary>
        /// FixupSeries_documentos_pago writes this from Series_documentos_pago.Serie, so setting
        /// that reference also records the previous serie here. Assigning Fk_serie directly leaves
        /// the Series_documentos_pago reference as it was.
        /// </summary>
        [DataMember]
        public string Fk_serie { get { return _fk_serie; } set { if (_fk_serie != value) { ChangeTracker.RecordOriginalValue("Fk_serie", _fk_serie); _fk_serie = value; OnPropertyChanged("Fk_serie"); } } }
        private string _fk_serie;
        /// <summary>
        /// Numero is a plain long with no original-value recording, unlike the Fk_ columns. A new
        /// instance starts at 0.
        /// </summary>
        [DataMember]
        public long Numero { get { return _numero; } set { if (_numero != value) { _numero = value; OnPropertyChanged("Numero"); } } }
        private long _numero;
        /// <summary>
        /// FixupPersona fills this from Persona.Codigo and clears it to null when Persona is set to
        /// null.
        /// </summary>
        [DataMember]
        public string Fk_persona { get { return _fk_persona; } set { if (_fk_persona != value) { ChangeTracker.RecordOriginalValue("Fk_persona", _fk_persona); _fk_persona = value; OnPropertyChanged("Fk_persona"); } } }
        private string _fk_persona;
        /// <summary>
        /// Nullable comparison: null against null is equal and does nothing, while null to any
        /// date, or a date to null, counts as a change and notifies.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_pago { get { return _fecha_pago; } set { if (_fecha_pago != value) { _fecha_pago = value; OnPropertyChanged("Fecha_pago"); } } }
        private DateTime? _fecha_pago;
        /// <summary>
        /// Decimal equality ignores scale, so replacing 10.5m with 10.50m is treated as no change:
        /// no notification is raised and the field keeps 10.5m.
        /// </summary>
        [DataMember]
        public decimal Importe_base { get { return _importe_base; } set { if (_importe_base != value) { _importe_base = value; OnPropertyChanged("Importe_base"); } } }
        private decimal _importe_base;
        [DataMember]
        public decimal Importe_irpf { get { return _importe_irpf; } set { if (_importe_irpf != value) { _importe_irpf = value; OnPropertyChanged("Importe_irpf"); } } }
        private decimal _importe_irpf;
        [DataMember]
        public decimal Importe_total { get { return _importe_total; } set { if (_importe_total != value) { _importe_total = value; OnPropertyChanged("Importe_total"); } } }
        private decimal _importe_total;
        [DataMember]
        public string Texto { get { return _texto; } set { if (_texto != value) { _texto = value; OnPropertyChanged("Texto"); } } }
        private string _texto;
        /// <summary>
        /// Importe_pagar is independent of the other amounts, and nothing in this class derives it
        /// from Importe_base, Importe_irpf or Importe_total.
        /// </summary>
        [DataMember]
        public decimal Importe_pagar { get { return _importe_pagar; } set { if (_importe_pagar != value) { _importe_pagar = value; OnPropertyChanged("Importe_pagar"); } } }
        private decimal _importe_pagar;
        [DataMember]
        public DateTime? Fecha_integracion { get { return _fecha_integracion; } set { if (_fecha_integracion != value) { _fecha_integracion = value; OnPropertyChanged("Fecha_integracion"); } } }
        private DateTime? _fecha_integracion;
        /// <summary>
        /// Fk_c_contable_integrada records its original value like the other Fk_ columns, but no
        /// reference property in this class sets it, so it changes only by direct assignment.
        /// </summary>
        [DataMember]
        public string Fk_c_contable_integrada { get { return _fk_c_contable_integrada; } set { if (_fk_c_contable_integrada != value) { ChangeTracker.RecordOriginalValue("Fk_c_contable_integrada", _fk_c_contable_integrada); _fk_c_contable_integrada = value; OnPropertyChanged("Fk_c_contable_integrada"); } } }
        private string _fk_c_contable_integrada;
        [DataMember]
        public short? Contador { get { return _contador; } set { if (_contador != value) { _contador = value; OnPropertyChanged("Contador"); } } }
        private short? _contador;
        [DataMember]
        public byte? Aplicacion_irpf { get { return _aplicacion_irpf; } set { if (_aplicacion_irpf != value) { _aplicacion_irpf = value; OnPropertyChanged("Aplicacion_irpf"); } } }
        private byte? _aplicacion_irpf;
        [DataMember]
        public decimal? Valor_irpf { get { return _valor_irpf; } set { if (_valor_irpf != value) { _valor_irpf = value; OnPropertyChanged("Valor_irpf"); } } }
        private decimal? _valor_irpf;
        [DataMember]
        public decimal? Importe_iva { get { return _importe_iva; } set { if (_importe_iva != value) { _importe_iva = value; OnPropertyChanged("Importe_iva"); } } }
        private decimal? _importe_iva;
        [DataMember]
        public byte? Regimen_ss { get { return _regimen_ss; } set { if (_regimen_ss != value) { _regimen_ss = value; OnPropertyChanged("Regimen_ss"); } } }
        private byte? _regimen_ss;
        [DataMember]
        public decimal? Pc_pago { get { return _pc_pago; } set { if (_pc_pago != value) { _pc_pago = value; OnPropertyChanged("Pc_pago"); } } }
        private decimal? _pc_pago;
        [DataMember]
        public short? Num_pagos_dividir { get { return _num_pagos_dividir; } set { if (_num_pagos_dividir != value) { _num_pagos_dividir = value; OnPropertyChanged("Num_pagos_dividir"); } } }
        private short? _num_pagos_dividir;
        [DataMember]
        public decimal? Importe_base_irpf { get { return _importe_base_irpf; } set { if (_importe_base_irpf != value) { _importe_base_irpf = value; OnPropertyChanged("Importe_base_irpf"); } } }
        private decimal? _importe_base_irpf;
        /// <summary>
        /// Fixupbuzon_documento sets this from buzon_documento.id. The int? type lets a cleared
        /// reference map to null.
        /// </summary>
        [DataMember]
        public int? Fk_buzon_documentos { get { return _fk_buzon_documentos; } set { if (_fk_buzon_documentos != value) { ChangeTracker.RecordOriginalValue("Fk_buzon_documentos", _fk_buzon_documentos); _fk_buzon_documentos = value; OnPropertyChanged("Fk_buzon_documentos"); } } }
        private int? _fk_buzon_documentos;
        [DataMember]
        public string Usuario_creacion { get { return _usuario_creacion; } set { if (_usuario_creacion != value) { _usuario_creacion = value; OnPropertyChanged("Usuario_creacion"); } } }
        private string _usuario_creacion;
        [DataMember]
        public DateTime? Fecha_creacion { get { return _fecha_creacion; } set { if (_fecha_creacion != value) { _fecha_creacion = value; OnPropertyChanged("Fecha_creacion"); } } }
        private DateTime? _fecha_creacion;
        [DataMember]
        public decimal? Importe_ret_despues_imp { get { return _importe_ret_despues_imp; } set { if (_importe_ret_despues_imp != value) { _importe_ret_despues_imp = value; OnPropertyChanged("Importe_ret_despues_imp"); } } }
        private decimal? _importe_ret_despues_imp;
        /// <summary>
        /// FixupSeccione keeps this in step with Seccione.Codigo.
        /// </summary>
        [DataMember]
        public int? Fk_seccion { get { return _fk_seccion; } set { if (_fk_seccion != value) { ChangeTracker.RecordOriginalValue("Fk_seccion", _fk_seccion); _fk_seccion = value; OnPropertyChanged("Fk_seccion"); } } }
        private int? _fk_seccion;
        /// <summary>
        /// Fk_campanya changes only by direct assignment; the Campañas collection below does not
        /// write to it.
        /// </summary>
        [DataMember]
        public int? Fk_campanya { get { return _fk_campanya; } set { if (_fk_campanya != value) { ChangeTracker.RecordOriginalValue("Fk_campanya", _fk_campanya); _fk_campanya = value; OnPropertyChanged("Fk_campanya"); } } }
        private int? _fk_campanya;
        [DataMember]
        public DateTime? Fecha_ultima_liq_prov { get { return _fecha_ultima_liq_prov; } set { if (_fecha_ultima_liq_prov != value) { _fecha_ultima_liq_prov = value; OnPropertyChanged("Fecha_ultima_liq_prov"); } } }
        private DateTime? _fecha_ultima_liq_prov;
        [DataMember]
        public decimal? Imp_total_liq_prov { get { return _imp_total_liq_prov; } set { if (_imp_total_liq_prov != value) { _imp_total_liq_prov = value; OnPropertyChanged("Imp_total_liq_prov"); } } }
        private decimal? _imp_total_liq_prov;
        [DataMember]
        public decimal? Imp_pagos_anteriores { get { return _imp_pagos_anteriores; } set { if (_imp_pagos_anteriores != value) { _imp_pagos_anteriores = value; OnPropertyChanged("Imp_pagos_anteriores"); } } }
        private decimal? _imp_pagos_anteriores;
        [DataMember]
        public DateTime? Fecha_modificacion { get { return _fecha_modificacion; } set { if (_fecha_modificacion != value) { _fecha_modificacion = value; OnPropertyChanged("Fecha_modificacion"); } } }
        private DateTime? _fecha_modificacion;
        [DataMember]
        public string Usuario_modificacion { get { return _usuario_modificacion; } set { if (_usuario_modificacion != value) { _usuario_modificacion = value; OnPropertyChanged("Usuario_modificacion"); } } }
        private string _usuario_modificacion;
        /// <summary>
        /// Tipo is a raw byte code with no range check here, so any value from 0 to 255, or null,
        /// is accepted.
        /// </summary>
        [DataMember]
        public byte? Tipo { get { return _tipo; } set { if (_tipo != value) { _tipo = value; OnPropertyChanged("Tipo"); } } }
        private byte? _tipo;
        /// <summary>
        /// FixupDivisa keeps this equal to Divisa.Codigo.
        /// </summary>
        [DataMember]
        public short? Fk_divisa { get { return _fk_divisa; } set { if (_fk_divisa != value) { ChangeTracker.RecordOriginalValue("Fk_divisa", _fk_divisa); _fk_divisa = value; OnPropertyChanged("Fk_divisa"); } } }
        private short? _fk_divisa;
        [DataMember]
        public short? Tipo_liquidacion { get { return _tipo_liquidacion; } set { if (_tipo_liquidacion != value) { _tipo_liquidacion = value; OnPropertyChanged("Tipo_liquidacion"); } } }
        private short? _tipo_liquidacion;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// Reading the collection never returns null. The first get creates it and subscribes
        /// FixupAsientos_cuentas_contables, so edits made through this property are reported even
        /// on a new entity.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Asientos_cuentas_contables> Asientos_cuentas_contables
        {
            get
            {
                if (_asientos_cuentas_contables == null)
                {
                    _asientos_cuentas_contables = new TrackableCollection<Asientos_cuentas_contables>();
                    _asientos_cuentas_contables.CollectionChanged += FixupAsientos_cuentas_contables;
                }
                return _asientos_cuentas_contables;
            }
            // A replacement collection is not stored in the field directly. It goes to
            // SetCollection together with the fixup handler and the property name.
            set { SetCollection(ref _asientos_cuentas_contables, value, FixupAsientos_cuentas_contables, "Asientos_cuentas_contables"); }
        }
        private TrackableCollection<Asientos_cuentas_contables> _asientos_cuentas_contables;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Campañas> Campañas
        {
            get
            {
                if (_campañas == null)
                {
                    _campañas = new TrackableCollection<Campañas>();
                    _campañas.CollectionChanged += FixupCampañas;
                }
                return _campañas;
            }
            set { SetCollection(ref _campañas, value, FixupCampañas, "Campañas"); }
        }
        private TrackableCollection<Campañas> _campañas;

        [DataMember]
        [XmlIgnore]
        public Divisa Divisa
        {
            get { return _divisa; }
            set
            {
                // Identity, not value, decides whether this is a change. Assigning a different
                // Divisa object with the same Codigo still runs FixupDivisa and raises
                // OnNavigationPropertyChanged, while assigning the same instance again does
                // nothing.
                if (!ReferenceEquals(_divisa, value))
                {
                    var previousValue = _divisa;
                    _divisa = value;
                    // The field is updated before FixupDivisa runs, because the fixup reads the
                    // new value through the Divisa getter and uses previousValue only to report
                    // what was replaced.
                    FixupDivisa(previousValue);
                    // The notification comes after the fixup, so when listeners see it, Fk_divisa
                    // already holds the new code.
                    OnNavigationPropertyChanged("Divisa");
                }
            }
        }
        private Divisa _divisa;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Pagos_cuenta_lineas> Pagos_cuenta_lineas
        {
            get
            {
                if (_pagos_cuenta_lineas == null)
                {
                    _pagos_cuenta_lineas = new TrackableCollection<Pagos_cuenta_lineas>();
                    _pagos_cuenta_lineas.CollectionChanged += FixupPagos_cuenta_lineas;
                }
                return _pagos_cuenta_lineas;
            }
            // Lines added here are only passed to RecordCollectionChange. FixupPagos_cuenta_lineas
            // does not set Fk_pago on the added line.
            set { SetCollection(ref _pagos_cuenta_lineas, value, FixupPagos_cuenta_lineas, "Pagos_cuenta_lineas"); }
        }
        private TrackableCollection<Pagos_cuenta_lineas> _pagos_cuenta_lineas;

        [DataMember]
        [XmlIgnore]
        public Persona Persona
        {
            get { return _persona; }
            set
            {
                // Same order as Divisa: store the new value, let FixupPersona update Fk_persona,
                // then notify.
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
        public Seccione Seccione
        {
            get { return _seccione; }
            set
            {
                if (!ReferenceEquals(_seccione, value))
                {
                    var previousValue = _seccione;
                    _seccione = value;
                    FixupSeccione(previousValue);
                    OnNavigationPropertyChanged("Seccione");
                }
            }
        }
        private Seccione _seccione;

        [DataMember]
        [XmlIgnore]
        public Series_documentos_pago Series_documentos_pago
        {
            get { return _series_documentos_pago; }
            set
            {
                if (!ReferenceEquals(_series_documentos_pago, value))
                {
                    var previousValue = _series_documentos_pago;
                    _series_documentos_pago = value;
                    FixupSeries_documentos_pago(previousValue);
                    OnNavigationPropertyChanged("Series_documentos_pago");
                }
            }
        }
        private Series_documentos_pago _series_documentos_pago;

        [DataMember]
        [XmlIgnore]
        public buzon_documento buzon_documento
        {
            get { return _buzon_documento; }
            set
            {
                if (!ReferenceEquals(_buzon_documento, value))
                {
                    var previousValue = _buzon_documento;
                    _buzon_documento = value;
                    Fixupbuzon_documento(previousValue);
                    OnNavigationPropertyChanged("buzon_documento");
                }
            }
        }
        private buzon_documento _buzon_documento;

        #endregion
        #region Association Fixup

        /// <summary>
        /// Empties every relationship. Each collection is cleared through its getter, which first
        /// creates it if it was never read. Each reference is set to null through its setter, so
        /// its fixup nulls the matching Fk_ column and records the change, unless IsDeserializing
        /// is true.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Asientos_cuentas_contables.Clear();
            Campañas.Clear();
            Divisa = null;
            Pagos_cuenta_lineas.Clear();
            Persona = null;
            Seccione = null;
            Series_documentos_pago = null;
            buzon_documento = null;
        }

        /// <summary>
        /// Collection fixups only forward the change event, and they set no Fk_ column on either
        /// side.
        /// </summary>
        private void FixupAsientos_cuentas_contables(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Returning early during deserialization means that filling the collection from
            // serialized data is not passed to RecordCollectionChange.
            if (IsDeserializing)
            {
                return;
            }
            RecordCollectionChange("Asientos_cuentas_contables", e);
        }

        private void FixupCampañas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            RecordCollectionChange("Campañas", e);
        }

        /// <summary>
        /// Runs after _divisa has been replaced. It derives Fk_divisa from the new reference and
        /// reports the old and new objects together.
        /// </summary>
        private void FixupDivisa(Divisa previousValue)
        {
            // During deserialization the early return keeps Fk_divisa at its serialized value
            // instead of overwriting it from the reference.
            if (IsDeserializing)
            {
                return;
            }
            if (Divisa != null)
            {
                // Example: assigning a Divisa whose Codigo is 3 over one whose Codigo was 1 sets
                // Fk_divisa to 3. The Fk_divisa setter passes 1 to RecordOriginalValue, and then
                // RecordReferenceChange receives both objects.
                Fk_divisa = Divisa.Codigo;
            }
            else
            {
                // A null reference clears the column too, so Divisa = null leaves Fk_divisa null
                // rather than pointing at the old code.
                Fk_divisa = null;
            }
            RecordReferenceChange("Divisa", previousValue, Divisa);
        }

        private void FixupPagos_cuenta_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            RecordCollectionChange("Pagos_cuenta_lineas", e);
        }

        private void FixupPersona(Persona previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (Persona != null)
            {
                // Fk_persona takes Persona.Codigo. If the new Persona has the same Codigo as the
                // old one, the Fk_persona setter does nothing, but RecordReferenceChange still
                // sees the swap.
                Fk_persona = Persona.Codigo;
            }
            else
            {
                Fk_persona = null;
            }
            RecordReferenceChange("Persona", previousValue, Persona);
        }

        private void FixupSeccione(Seccione previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (Seccione != null)
            {
                Fk_seccion = Seccione.Codigo;
            }
            else
            {
                Fk_seccion = null;
            }
            RecordReferenceChange("Seccione", previousValue, Seccione);
        }

        private void FixupSeries_documentos_pago(Series_documentos_pago previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (Series_documentos_pago != null)
            {
                // The serie key comes from the Serie member of the related series, not from a
                // Codigo.
                Fk_serie = Series_documentos_pago.Serie;
            }
            else
            {
                Fk_serie = null;
            }
            RecordReferenceChange("Series_documentos_pago", previousValue, Series_documentos_pago);
        }

        private void Fixupbuzon_documento(buzon_documento previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (buzon_documento != null)
            {
                // Uses the lowercase id member. A null buzon_documento sets Fk_buzon_documentos to
                // null.
                Fk_buzon_documentos = buzon_documento.id;
            }
            else
            {
                Fk_buzon_documentos = null;
            }
            RecordReferenceChange("buzon_documento", previousValue, buzon_documento);
        }

        #endregion
    }
}
