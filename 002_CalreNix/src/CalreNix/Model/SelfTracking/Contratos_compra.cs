/*
 * Defines a serializable, change-tracked record with many scalar fields and one child collection
 * of Contratos_compra_lineas. Every property setter does nothing when the new value equals the
 * current one; otherwise it stores the value and calls OnPropertyChanged with the property's name.
 * Serie and Numero first call CheckKeyChange. The Fk_ properties first pass their old value to
 * ChangeTracker.RecordOriginalValue. When line items are added to or removed from the child
 * collection, FixupContratos_compra_lineas sets or clears each item's Contratos_compra
 * back-reference and then reports the change through RecordCollectionChange.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Contratos_compra_lineas))]
    public partial class Contratos_compra : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Serie and Numero are the only members of this class whose setters call CheckKeyChange,
        /// and they call it before the field is overwritten, so the base-class check runs while the
        /// old value is still stored. Id is assigned without that call.
        /// </summary>
        [DataMember]
        public string Serie { get { return _serie; } set { if (_serie != value) { CheckKeyChange("Serie"); _serie = value; OnPropertyChanged("Serie"); } } }
        private string _serie;
        [DataMember]
        public long Numero { get { return _numero; } set { if (_numero != value) { CheckKeyChange("Numero"); _numero = value; OnPropertyChanged("Numero"); } } }
        private long _numero;
        /// <summary>
        /// DateTime? uses lifted equality. Setting null over null is a no-op, while null versus any
        /// date counts as a change and raises the notification.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_hora { get { return _fecha_hora; } set { if (_fecha_hora != value) { _fecha_hora = value; OnPropertyChanged("Fecha_hora"); } } }
        private DateTime? _fecha_hora;
        [DataMember]
        public DateTime? Fecha_hora_real { get { return _fecha_hora_real; } set { if (_fecha_hora_real != value) { _fecha_hora_real = value; OnPropertyChanged("Fecha_hora_real"); } } }
        private DateTime? _fecha_hora_real;
        [DataMember]
        public string Codigo_persona { get { return _codigo_persona; } set { if (_codigo_persona != value) { _codigo_persona = value; OnPropertyChanged("Codigo_persona"); } } }
        private string _codigo_persona;
        [DataMember]
        public short? Divisa { get { return _divisa; } set { if (_divisa != value) { _divisa = value; OnPropertyChanged("Divisa"); } } }
        private short? _divisa;
        [DataMember]
        public int? Forma_pago { get { return _forma_pago; } set { if (_forma_pago != value) { _forma_pago = value; OnPropertyChanged("Forma_pago"); } } }
        private int? _forma_pago;
        [DataMember]
        public int? Forma_envio { get { return _forma_envio; } set { if (_forma_envio != value) { _forma_envio = value; OnPropertyChanged("Forma_envio"); } } }
        private int? _forma_envio;
        /// <summary>
        /// The three payment-day fields accept any byte value from 0 to 255, or null. Nothing in
        /// these setters limits the range.
        /// </summary>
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
        /// <summary>
        /// Decimal equality ignores scale, so assigning 5.00m when the field holds 5.0m compares
        /// equal and raises no PropertyChanged.
        /// </summary>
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
        /// For an array, != compares references. Assigning a new array with identical bytes still
        /// raises PropertyChanged, while changing bytes inside the current array raises nothing and
        /// is not seen by this setter.
        /// </summary>
        [DataMember]
        public byte[] Bloqueo { get { return _bloqueo; } set { if (_bloqueo != value) { _bloqueo = value; OnPropertyChanged("Bloqueo"); } } }
        private byte[] _bloqueo;
        [DataMember]
        public string Porte { get { return _porte; } set { if (_porte != value) { _porte = value; OnPropertyChanged("Porte"); } } }
        private string _porte;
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
        /// <summary>
        /// Like every Fk_ property here, this setter passes the value it is about to replace to
        /// RecordOriginalValue on each real change. For example, changing 3 to 5 records 3. Equal
        /// assignments record nothing.
        /// </summary>
        [DataMember]
        public int Fk_centro { get { return _fk_centro; } set { if (_fk_centro != value) { ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro); _fk_centro = value; OnPropertyChanged("Fk_centro"); } } }
        private int _fk_centro;
        /// <summary>
        /// Unlike Serie and Numero, Id neither goes through CheckKeyChange nor records an original
        /// value. In Contratos_compra_impuestos, by contrast, Id is the member that calls
        /// CheckKeyChange.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        [DataMember]
        public string Cae { get { return _cae; } set { if (_cae != value) { _cae = value; OnPropertyChanged("Cae"); } } }
        private string _cae;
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
        public byte? Tarifa { get { return _tarifa; } set { if (_tarifa != value) { _tarifa = value; OnPropertyChanged("Tarifa"); } } }
        private byte? _tarifa;
        [DataMember]
        public DateTime? Fecha_prevista_entrega { get { return _fecha_prevista_entrega; } set { if (_fecha_prevista_entrega != value) { _fecha_prevista_entrega = value; OnPropertyChanged("Fecha_prevista_entrega"); } } }
        private DateTime? _fecha_prevista_entrega;
        [DataMember]
        public bool? Valorado { get { return _valorado; } set { if (_valorado != value) { _valorado = value; OnPropertyChanged("Valorado"); } } }
        private bool? _valorado;
        [DataMember]
        public bool Tarifa_iva_incluido { get { return _tarifa_iva_incluido; } set { if (_tarifa_iva_incluido != value) { _tarifa_iva_incluido = value; OnPropertyChanged("Tarifa_iva_incluido"); } } }
        private bool _tarifa_iva_incluido;
        [DataMember]
        public string Codigo_persona_destino { get { return _codigo_persona_destino; } set { if (_codigo_persona_destino != value) { _codigo_persona_destino = value; OnPropertyChanged("Codigo_persona_destino"); } } }
        private string _codigo_persona_destino;
        [DataMember]
        public byte? Tipo_precio { get { return _tipo_precio; } set { if (_tipo_precio != value) { _tipo_precio = value; OnPropertyChanged("Tipo_precio"); } } }
        private byte? _tipo_precio;
        [DataMember]
        public Guid? Codigo_direccion_destino { get { return _codigo_direccion_destino; } set { if (_codigo_direccion_destino != value) { _codigo_direccion_destino = value; OnPropertyChanged("Codigo_direccion_destino"); } } }
        private Guid? _codigo_direccion_destino;
        /// <summary>
        /// The recorded original can be null. The first assignment over an unset string passes null
        /// as the old value.
        /// </summary>
        [DataMember]
        public string Fk_incoterm { get { return _fk_incoterm; } set { if (_fk_incoterm != value) { ChangeTracker.RecordOriginalValue("Fk_incoterm", _fk_incoterm); _fk_incoterm = value; OnPropertyChanged("Fk_incoterm"); } } }
        private string _fk_incoterm;
        [DataMember]
        public string Desc_incoterm_extension { get { return _desc_incoterm_extension; } set { if (_desc_incoterm_extension != value) { _desc_incoterm_extension = value; OnPropertyChanged("Desc_incoterm_extension"); } } }
        private string _desc_incoterm_extension;
        [DataMember]
        public DateTime? Fecha_inicio { get { return _fecha_inicio; } set { if (_fecha_inicio != value) { _fecha_inicio = value; OnPropertyChanged("Fecha_inicio"); } } }
        private DateTime? _fecha_inicio;
        [DataMember]
        public DateTime? Fecha_fin { get { return _fecha_fin; } set { if (_fecha_fin != value) { _fecha_fin = value; OnPropertyChanged("Fecha_fin"); } } }
        private DateTime? _fecha_fin;
        [DataMember]
        public string Persona_contacto { get { return _persona_contacto; } set { if (_persona_contacto != value) { _persona_contacto = value; OnPropertyChanged("Persona_contacto"); } } }
        private string _persona_contacto;
        [DataMember]
        public DateTime? Fecha_modificacion { get { return _fecha_modificacion; } set { if (_fecha_modificacion != value) { _fecha_modificacion = value; OnPropertyChanged("Fecha_modificacion"); } } }
        private DateTime? _fecha_modificacion;
        /// <summary>
        /// Nullable foreign key. Moving from a value to null is a change and records the previous
        /// number, and null to null is skipped.
        /// </summary>
        [DataMember]
        public int? Fk_empresa { get { return _fk_empresa; } set { if (_fk_empresa != value) { ChangeTracker.RecordOriginalValue("Fk_empresa", _fk_empresa); _fk_empresa = value; OnPropertyChanged("Fk_empresa"); } } }
        private int? _fk_empresa;
        [DataMember]
        public byte? Tipo_contrato { get { return _tipo_contrato; } set { if (_tipo_contrato != value) { _tipo_contrato = value; OnPropertyChanged("Tipo_contrato"); } } }
        private byte? _tipo_contrato;
        [DataMember]
        public byte? Estado_contrato { get { return _estado_contrato; } set { if (_estado_contrato != value) { _estado_contrato = value; OnPropertyChanged("Estado_contrato"); } } }
        private byte? _estado_contrato;
        [DataMember]
        public Guid? Fk_calidad { get { return _fk_calidad; } set { if (_fk_calidad != value) { ChangeTracker.RecordOriginalValue("Fk_calidad", _fk_calidad); _fk_calidad = value; OnPropertyChanged("Fk_calidad"); } } }
        private Guid? _fk_calidad;
        [DataMember]
        public int? Fk_seccion { get { return _fk_seccion; } set { if (_fk_seccion != value) { ChangeTracker.RecordOriginalValue("Fk_seccion", _fk_seccion); _fk_seccion = value; OnPropertyChanged("Fk_seccion"); } } }
        private int? _fk_seccion;
        [DataMember]
        public int? Fk_campanya { get { return _fk_campanya; } set { if (_fk_campanya != value) { ChangeTracker.RecordOriginalValue("Fk_campanya", _fk_campanya); _fk_campanya = value; OnPropertyChanged("Fk_campanya"); } } }
        private int? _fk_campanya;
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
        /// Marked for data-contract serialization but skipped by XmlSerializer. Because the class
        /// is declared with IsReference = true, a graph that reaches this object a second time,
        /// such as through a line's back-reference, can be written as a reference instead of being
        /// repeated.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Contratos_compra_lineas> Contratos_compra_lineas
        {
            // Reading this property never returns null. The first read creates an empty
            // collection, so code can add lines without creating it.
            get
            {
                if (_contratos_compra_lineas == null)
                {
                    _contratos_compra_lineas = new TrackableCollection<Contratos_compra_lineas>();
                    // The handler is attached when the collection is created. Lines added
                    // afterwards get their back-reference and are passed to
                    // RecordCollectionChange; without this subscription they would get neither.
                    _contratos_compra_lineas.CollectionChanged += FixupContratos_compra_lineas;
                }
                return _contratos_compra_lineas;
            }
            // Replacement is delegated to SetCollection, which receives the field by reference,
            // the same fixup handler and the property name used for recording.
            set { SetCollection(ref _contratos_compra_lineas, value, FixupContratos_compra_lineas, "Contratos_compra_lineas"); }
        }
        private TrackableCollection<Contratos_compra_lineas> _contratos_compra_lineas;

        #endregion
        #region Association Fixup

        /// <summary>
        /// Goes through the property getter rather than the field, so a collection that was never
        /// read is first created with its handler attached and then cleared.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Contratos_compra_lineas.Clear();
        }

        private void FixupContratos_compra_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            // While the object is being deserialized, the handler returns at once. Items the
            // serializer adds then get no back-reference from here, and no collection change is
            // recorded.
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Contratos_compra_lineas item in e.NewItems)
                {
                    // Each added line is pointed back at this contract, which keeps both sides of
                    // the association consistent after an Add.
                    item.Contratos_compra = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Contratos_compra_lineas item in e.OldItems)
                {
                    // The back-reference is cleared only if it still points here. If a line was
                    // already reassigned to another contract before this removal is handled, its
                    // link to that other contract is kept.
                    if (ReferenceEquals(item.Contratos_compra, this))
                    {
                        item.Contratos_compra = null;
                    }
                }
            }
            // Runs after the back-references are updated, for additions and removals alike, and
            // receives the unmodified event arguments under the collection's name.
            RecordCollectionChange("Contratos_compra_lineas", e);
        }

        #endregion
    }
}
