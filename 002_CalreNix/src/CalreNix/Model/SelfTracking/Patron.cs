/*
 * Holds one Patron record as a serializable self-tracking entity with three child collections:
 * Patron_impuestos, Patron_ivas and Patron_lineas. A scalar setter does nothing when the new value
 * equals the stored one; otherwise it assigns the value and raises OnPropertyChanged. The key
 * Codigo first passes CheckKeyChange, and the Fk_ fields first hand their old value to
 * ChangeTracker.RecordOriginalValue. Each collection is created on first read and wired to a fixup
 * handler that points each added child back at this object, detaches removed children and reports
 * the change through RecordCollectionChange. Patron_impuestos' own Patron setter calls back into
 * its collection, so the link stays consistent whichever side is changed.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Patron_impuestos))]
    [KnownType(typeof(Patron_ivas))]
    [KnownType(typeof(Patron_lineas))]
    public partial class Patron : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Key of the record and the only scalar here that runs CheckKeyChange before assigning. A
        /// Patron_impuestos row copies this value into its Fk_patron only at the moment it is
        /// attached, so changing Codigo afterwards leaves already attached rows holding the old
        /// number.
        /// </summary>
        [DataMember]
        public long Codigo { get { return _codigo; } set { if (_codigo != value) { CheckKeyChange("Codigo"); _codigo = value; OnPropertyChanged("Codigo"); } } }
        private long _codigo;
        [DataMember]
        public string Serie { get { return _serie; } set { if (_serie != value) { _serie = value; OnPropertyChanged("Serie"); } } }
        private string _serie;
        /// <summary>
        /// For every nullable setter in this class the lifted != counts null and a value as
        /// different: setting Numero from null to 0 raises OnPropertyChanged, and setting 0 a
        /// second time raises nothing.
        /// </summary>
        [DataMember]
        public long? Numero { get { return _numero; } set { if (_numero != value) { _numero = value; OnPropertyChanged("Numero"); } } }
        private long? _numero;
        [DataMember]
        public DateTime? Fecha_hora { get { return _fecha_hora; } set { if (_fecha_hora != value) { _fecha_hora = value; OnPropertyChanged("Fecha_hora"); } } }
        private DateTime? _fecha_hora;
        [DataMember]
        public DateTime? Fecha_hora_real { get { return _fecha_hora_real; } set { if (_fecha_hora_real != value) { _fecha_hora_real = value; OnPropertyChanged("Fecha_hora_real"); } } }
        private DateTime? _fecha_hora_real;
        [DataMember]
        public string Codigo_cliente { get { return _codigo_cliente; } set { if (_codigo_cliente != value) { _codigo_cliente = value; OnPropertyChanged("Codigo_cliente"); } } }
        private string _codigo_cliente;
        [DataMember]
        public short? Divisa { get { return _divisa; } set { if (_divisa != value) { _divisa = value; OnPropertyChanged("Divisa"); } } }
        private short? _divisa;
        [DataMember]
        public int? Forma_pago { get { return _forma_pago; } set { if (_forma_pago != value) { _forma_pago = value; OnPropertyChanged("Forma_pago"); } } }
        private int? _forma_pago;
        [DataMember]
        public int? Forma_envio { get { return _forma_envio; } set { if (_forma_envio != value) { _forma_envio = value; OnPropertyChanged("Forma_envio"); } } }
        private int? _forma_envio;
        [DataMember]
        public byte? Dia_pago1 { get { return _dia_pago1; } set { if (_dia_pago1 != value) { _dia_pago1 = value; OnPropertyChanged("Dia_pago1"); } } }
        private byte? _dia_pago1;
        [DataMember]
        public byte? Dia_pago2 { get { return _dia_pago2; } set { if (_dia_pago2 != value) { _dia_pago2 = value; OnPropertyChanged("Dia_pago2"); } } }
        private byte? _dia_pago2;
        [DataMember]
        public byte? Dia_pago3 { get { return _dia_pago3; } set { if (_dia_pago3 != value) { _dia_pago3 = value; OnPropertyChanged("Dia_pago3"); } } }
        private byte? _dia_pago3;
        [DataMember]
        public string Codigo_transportista { get { return _codigo_transportista; } set { if (_codigo_transportista != value) { _codigo_transportista = value; OnPropertyChanged("Codigo_transportista"); } } }
        private string _codigo_transportista;
        [DataMember]
        public string Matricula { get { return _matricula; } set { if (_matricula != value) { _matricula = value; OnPropertyChanged("Matricula"); } } }
        private string _matricula;
        [DataMember]
        public string Representante1 { get { return _representante1; } set { if (_representante1 != value) { _representante1 = value; OnPropertyChanged("Representante1"); } } }
        private string _representante1;
        [DataMember]
        public string Representante2 { get { return _representante2; } set { if (_representante2 != value) { _representante2 = value; OnPropertyChanged("Representante2"); } } }
        private string _representante2;
        [DataMember]
        public decimal? Dto_pp { get { return _dto_pp; } set { if (_dto_pp != value) { _dto_pp = value; OnPropertyChanged("Dto_pp"); } } }
        private decimal? _dto_pp;
        [DataMember]
        public decimal? Dto_esp { get { return _dto_esp; } set { if (_dto_esp != value) { _dto_esp = value; OnPropertyChanged("Dto_esp"); } } }
        private decimal? _dto_esp;
        [DataMember]
        public string Su_referencia { get { return _su_referencia; } set { if (_su_referencia != value) { _su_referencia = value; OnPropertyChanged("Su_referencia"); } } }
        private string _su_referencia;
        [DataMember]
        public string Notas_internas { get { return _notas_internas; } set { if (_notas_internas != value) { _notas_internas = value; OnPropertyChanged("Notas_internas"); } } }
        private string _notas_internas;
        [DataMember]
        public string Notas_factura { get { return _notas_factura; } set { if (_notas_factura != value) { _notas_factura = value; OnPropertyChanged("Notas_factura"); } } }
        private string _notas_factura;
        /// <summary>
        /// For an array the != compares references, not contents. Assigning a new array with
        /// identical bytes still counts as a change and raises OnPropertyChanged. Changing bytes
        /// inside the stored array raises nothing, because the setter is never called.
        /// </summary>
        [DataMember]
        public byte[] Bloqueo { get { return _bloqueo; } set { if (_bloqueo != value) { _bloqueo = value; OnPropertyChanged("Bloqueo"); } } }
        private byte[] _bloqueo;
        [DataMember]
        public string Porte { get { return _porte; } set { if (_porte != value) { _porte = value; OnPropertyChanged("Porte"); } } }
        private string _porte;
        /// <summary>
        /// Ivas_modificados and Impuestos_modificados are plain bool, so a new object starts with
        /// both false and neither can hold null, unlike the nullable fields around them.
        /// </summary>
        [DataMember]
        public bool Ivas_modificados { get { return _ivas_modificados; } set { if (_ivas_modificados != value) { _ivas_modificados = value; OnPropertyChanged("Ivas_modificados"); } } }
        private bool _ivas_modificados;
        [DataMember]
        public bool Impuestos_modificados { get { return _impuestos_modificados; } set { if (_impuestos_modificados != value) { _impuestos_modificados = value; OnPropertyChanged("Impuestos_modificados"); } } }
        private bool _impuestos_modificados;
        [DataMember]
        public decimal? Total_factura { get { return _total_factura; } set { if (_total_factura != value) { _total_factura = value; OnPropertyChanged("Total_factura"); } } }
        private decimal? _total_factura;
        [DataMember]
        public decimal? Total_cobrar_pagar { get { return _total_cobrar_pagar; } set { if (_total_cobrar_pagar != value) { _total_cobrar_pagar = value; OnPropertyChanged("Total_cobrar_pagar"); } } }
        private decimal? _total_cobrar_pagar;
        [DataMember]
        public Guid? Codigo_direccion_fiscal { get { return _codigo_direccion_fiscal; } set { if (_codigo_direccion_fiscal != value) { _codigo_direccion_fiscal = value; OnPropertyChanged("Codigo_direccion_fiscal"); } } }
        private Guid? _codigo_direccion_fiscal;
        [DataMember]
        public Guid? Codigo_direccion_envio { get { return _codigo_direccion_envio; } set { if (_codigo_direccion_envio != value) { _codigo_direccion_envio = value; OnPropertyChanged("Codigo_direccion_envio"); } } }
        private Guid? _codigo_direccion_envio;
        [DataMember]
        public DateTime? Ultima_fecha_impresion { get { return _ultima_fecha_impresion; } set { if (_ultima_fecha_impresion != value) { _ultima_fecha_impresion = value; OnPropertyChanged("Ultima_fecha_impresion"); } } }
        private DateTime? _ultima_fecha_impresion;
        /// <summary>
        /// Like Fk_mot_devolucion, Fk_c_contable_integrada and Fk_cuenta_banco_empresa below, this
        /// setter calls ChangeTracker.RecordOriginalValue with the current value before overwriting
        /// it. The other scalars skip that step and only notify.
        /// </summary>
        [DataMember]
        public int Fk_centro { get { return _fk_centro; } set { if (_fk_centro != value) { ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro); _fk_centro = value; OnPropertyChanged("Fk_centro"); } } }
        private int _fk_centro;
        [DataMember]
        public string Dev_serie { get { return _dev_serie; } set { if (_dev_serie != value) { _dev_serie = value; OnPropertyChanged("Dev_serie"); } } }
        private string _dev_serie;
        [DataMember]
        public string Dev_numero { get { return _dev_numero; } set { if (_dev_numero != value) { _dev_numero = value; OnPropertyChanged("Dev_numero"); } } }
        private string _dev_numero;
        [DataMember]
        public string Dev_descripcion { get { return _dev_descripcion; } set { if (_dev_descripcion != value) { _dev_descripcion = value; OnPropertyChanged("Dev_descripcion"); } } }
        private string _dev_descripcion;
        [DataMember]
        public short? Fk_mot_devolucion { get { return _fk_mot_devolucion; } set { if (_fk_mot_devolucion != value) { ChangeTracker.RecordOriginalValue("Fk_mot_devolucion", _fk_mot_devolucion); _fk_mot_devolucion = value; OnPropertyChanged("Fk_mot_devolucion"); } } }
        private short? _fk_mot_devolucion;
        [DataMember]
        public DateTime? Fecha_integracion { get { return _fecha_integracion; } set { if (_fecha_integracion != value) { _fecha_integracion = value; OnPropertyChanged("Fecha_integracion"); } } }
        private DateTime? _fecha_integracion;
        [DataMember]
        public string Fk_c_contable_integrada { get { return _fk_c_contable_integrada; } set { if (_fk_c_contable_integrada != value) { ChangeTracker.RecordOriginalValue("Fk_c_contable_integrada", _fk_c_contable_integrada); _fk_c_contable_integrada = value; OnPropertyChanged("Fk_c_contable_integrada"); } } }
        private string _fk_c_contable_integrada;
        [DataMember]
        public short? Contador { get { return _contador; } set { if (_contador != value) { _contador = value; OnPropertyChanged("Contador"); } } }
        private short? _contador;
        [DataMember]
        public DateTime? Dev_fecha { get { return _dev_fecha; } set { if (_dev_fecha != value) { _dev_fecha = value; OnPropertyChanged("Dev_fecha"); } } }
        private DateTime? _dev_fecha;
        [DataMember]
        public string Fk_cuenta_banco_empresa { get { return _fk_cuenta_banco_empresa; } set { if (_fk_cuenta_banco_empresa != value) { ChangeTracker.RecordOriginalValue("Fk_cuenta_banco_empresa", _fk_cuenta_banco_empresa); _fk_cuenta_banco_empresa = value; OnPropertyChanged("Fk_cuenta_banco_empresa"); } } }
        private string _fk_cuenta_banco_empresa;
        [DataMember]
        public DateTime? Fecha_inicio_periodo { get { return _fecha_inicio_periodo; } set { if (_fecha_inicio_periodo != value) { _fecha_inicio_periodo = value; OnPropertyChanged("Fecha_inicio_periodo"); } } }
        private DateTime? _fecha_inicio_periodo;
        [DataMember]
        public DateTime? Fecha_fin_periodo { get { return _fecha_fin_periodo; } set { if (_fecha_fin_periodo != value) { _fecha_fin_periodo = value; OnPropertyChanged("Fecha_fin_periodo"); } } }
        private DateTime? _fecha_fin_periodo;
        [DataMember]
        public DateTime? Fecha_ultima_factura { get { return _fecha_ultima_factura; } set { if (_fecha_ultima_factura != value) { _fecha_ultima_factura = value; OnPropertyChanged("Fecha_ultima_factura"); } } }
        private DateTime? _fecha_ultima_factura;
        [DataMember]
        public short? Periodicidad { get { return _periodicidad; } set { if (_periodicidad != value) { _periodicidad = value; OnPropertyChanged("Periodicidad"); } } }
        private short? _periodicidad;
        [DataMember]
        public string Tipo_documento { get { return _tipo_documento; } set { if (_tipo_documento != value) { _tipo_documento = value; OnPropertyChanged("Tipo_documento"); } } }
        private string _tipo_documento;
        [DataMember]
        public string Representante3 { get { return _representante3; } set { if (_representante3 != value) { _representante3 = value; OnPropertyChanged("Representante3"); } } }
        private string _representante3;
        [DataMember]
        public string Representante4 { get { return _representante4; } set { if (_representante4 != value) { _representante4 = value; OnPropertyChanged("Representante4"); } } }
        private string _representante4;
        [DataMember]
        public string Representante5 { get { return _representante5; } set { if (_representante5 != value) { _representante5 = value; OnPropertyChanged("Representante5"); } } }
        private string _representante5;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// [XmlIgnore] keeps the collection out of XmlSerializer output, while [DataMember] keeps
        /// it in the data contract. There, IsReference = true on both classes lets each child's
        /// reference back to this Patron serialize as a reference instead of nesting the parent
        /// again.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Patron_impuestos> Patron_impuestos
        {
            get
            {
                // Created lazily on first read, so the getter never returns null. The handler is
                // attached once, when the collection is created, and later changes to that
                // instance raise FixupPatron_impuestos.
                if (_patron_impuestos == null)
                {
                    _patron_impuestos = new TrackableCollection<Patron_impuestos>();
                    _patron_impuestos.CollectionChanged += FixupPatron_impuestos;
                }
                return _patron_impuestos;
            }
            // A replacement collection is handed to SetCollection together with the same fixup
            // handler and the property name. The field is passed by ref so that SetCollection can
            // store the new instance.
            set { SetCollection(ref _patron_impuestos, value, FixupPatron_impuestos, "Patron_impuestos"); }
        }
        private TrackableCollection<Patron_impuestos> _patron_impuestos;

        /// <summary>
        /// Same lazy creation, serialization attributes and fixup wiring as Patron_impuestos, here
        /// for Patron_ivas items handled by FixupPatron_ivas.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Patron_ivas> Patron_ivas
        {
            get
            {
                if (_patron_ivas == null)
                {
                    _patron_ivas = new TrackableCollection<Patron_ivas>();
                    _patron_ivas.CollectionChanged += FixupPatron_ivas;
                }
                return _patron_ivas;
            }
            set { SetCollection(ref _patron_ivas, value, FixupPatron_ivas, "Patron_ivas"); }
        }
        private TrackableCollection<Patron_ivas> _patron_ivas;

        /// <summary>
        /// Same lazy creation, serialization attributes and fixup wiring as Patron_impuestos, here
        /// for Patron_lineas items handled by FixupPatron_lineas.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Patron_lineas> Patron_lineas
        {
            get
            {
                if (_patron_lineas == null)
                {
                    _patron_lineas = new TrackableCollection<Patron_lineas>();
                    _patron_lineas.CollectionChanged += FixupPatron_lineas;
                }
                return _patron_lineas;
            }
            set { SetCollection(ref _patron_lineas, value, FixupPatron_lineas, "Patron_lineas"); }
        }
        private TrackableCollection<Patron_lineas> _patron_lineas;

        #endregion
        #region Association Fixup

        /// <summary>
        /// Reads the collections through their properties instead of the fields. A collection that
        /// was never created is therefore created and then cleared, not dereferenced as null.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Patron_impuestos.Clear();
            Patron_ivas.Clear();
            Patron_lineas.Clear();
        }

        /// <summary>
        /// Runs on each change to Patron_impuestos and mirrors it on the child side, so the
        /// collection and each row's Patron reference agree.
        /// </summary>
        private void FixupPatron_impuestos(object sender, NotifyCollectionChangedEventArgs e)
        {
            // During deserialization the handler returns at once. Filling the collection then
            // neither reassigns the rows' Patron references nor records a collection change.
            if (IsDeserializing)
            {
                return;
            }
            // Each added row gets this Patron as its parent. In Patron_impuestos that setter also
            // copies Codigo into the row's Fk_patron. If the row already points here, its setter
            // sees the same reference and does nothing, which stops the call from bouncing back.
            if (e.NewItems != null)
            {
                foreach (Patron_impuestos item in e.NewItems)
                {
                    item.Patron = this;
                }
            }
            // A row leaving the collection is detached only if it still points at this Patron.
            // Example: setting x.Patron = P2 on a row x held by P1 stores P2 first, then removes x
            // from P1's list. When P1's handler sees x in OldItems, x.Patron is already P2, so the
            // check fails and x stays attached to P2.
            if (e.OldItems != null)
            {
                foreach (Patron_impuestos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Patron, this))
                    {
                        item.Patron = null;
                    }
                }
            }
            // Runs last, after the references on the added and removed rows have been adjusted,
            // and passes the event arguments on under the collection's property name.
            RecordCollectionChange("Patron_impuestos", e);
        }

        /// <summary>
        /// Same steps as FixupPatron_impuestos: skip during deserialization, point added
        /// Patron_ivas items at this object, detach removed ones still pointing here, then record
        /// the change.
        /// </summary>
        private void FixupPatron_ivas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Patron_ivas item in e.NewItems)
                {
                    item.Patron = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Patron_ivas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Patron, this))
                    {
                        item.Patron = null;
                    }
                }
            }
            RecordCollectionChange("Patron_ivas", e);
        }

        /// <summary>
        /// Same steps as FixupPatron_impuestos, applied to Patron_lineas items and their Patron
        /// reference before recording the change under "Patron_lineas".
        /// </summary>
        private void FixupPatron_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Patron_lineas item in e.NewItems)
                {
                    item.Patron = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Patron_lineas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Patron, this))
                    {
                        item.Patron = null;
                    }
                }
            }
            RecordCollectionChange("Patron_lineas", e);
        }

        #endregion
    }
}
