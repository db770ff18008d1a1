/*
 * A data-contract entity keyed by the string Codigo, holding short and long descriptions, a set of
 * document and operation flags, and an optional Fk_empresa key, plus a reference to an Empresa.
 * Each flag is a nullable bool except Pres_venta, which is a plain bool and so defaults to false
 * and cannot be null. Setting Empresa runs FixupEmpresa, which moves this entity from the old
 * Empresa's Mensajes collection to the new one's and copies the new Empresa's Codigo into
 * Fk_empresa. Setters skip equal values and report changes through OnPropertyChanged or
 * OnNavigationPropertyChanged.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Empresa))]
    public partial class Mensaje : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Codigo is a string key: != compares contents, and CheckKeyChange sees the old value
        /// before it is replaced.
        /// </summary>
        [DataMember]
        public string Codigo { get { return _codigo; } set { if (_codigo != value) { CheckKeyChange("Codigo"); _codigo = value; OnPropertyChanged("Codigo"); } } }
        private string _codigo;
        [DataMember]
        public string Descripcion_corta { get { return _descripcion_corta; } set { if (_descripcion_corta != value) { _descripcion_corta = value; OnPropertyChanged("Descripcion_corta"); } } }
        private string _descripcion_corta;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        /// <summary>
        /// Each nullable flag has three states, null, false and true; changing from null to false
        /// counts as a change and raises a notification.
        /// </summary>
        [DataMember]
        public bool? Ped_venta { get { return _ped_venta; } set { if (_ped_venta != value) { _ped_venta = value; OnPropertyChanged("Ped_venta"); } } }
        private bool? _ped_venta;
        [DataMember]
        public bool? Alb_venta { get { return _alb_venta; } set { if (_alb_venta != value) { _alb_venta = value; OnPropertyChanged("Alb_venta"); } } }
        private bool? _alb_venta;
        [DataMember]
        public bool? Alb_venta_iiee_vino { get { return _alb_venta_iiee_vino; } set { if (_alb_venta_iiee_vino != value) { _alb_venta_iiee_vino = value; OnPropertyChanged("Alb_venta_iiee_vino"); } } }
        private bool? _alb_venta_iiee_vino;
        [DataMember]
        public bool? Alb_venta_fito { get { return _alb_venta_fito; } set { if (_alb_venta_fito != value) { _alb_venta_fito = value; OnPropertyChanged("Alb_venta_fito"); } } }
        private bool? _alb_venta_fito;
        [DataMember]
        public bool? Fac_venta { get { return _fac_venta; } set { if (_fac_venta != value) { _fac_venta = value; OnPropertyChanged("Fac_venta"); } } }
        private bool? _fac_venta;
        [DataMember]
        public bool? Fac_venta_iiee_vino { get { return _fac_venta_iiee_vino; } set { if (_fac_venta_iiee_vino != value) { _fac_venta_iiee_vino = value; OnPropertyChanged("Fac_venta_iiee_vino"); } } }
        private bool? _fac_venta_iiee_vino;
        [DataMember]
        public bool? Fac_venta_fito { get { return _fac_venta_fito; } set { if (_fac_venta_fito != value) { _fac_venta_fito = value; OnPropertyChanged("Fac_venta_fito"); } } }
        private bool? _fac_venta_fito;
        [DataMember]
        public bool? Op_lanzada { get { return _op_lanzada; } set { if (_op_lanzada != value) { _op_lanzada = value; OnPropertyChanged("Op_lanzada"); } } }
        private bool? _op_lanzada;
        [DataMember]
        public bool? Op_cerrada { get { return _op_cerrada; } set { if (_op_cerrada != value) { _op_cerrada = value; OnPropertyChanged("Op_cerrada"); } } }
        private bool? _op_cerrada;
        [DataMember]
        public bool? Traspaso_entre_centros { get { return _traspaso_entre_centros; } set { if (_traspaso_entre_centros != value) { _traspaso_entre_centros = value; OnPropertyChanged("Traspaso_entre_centros"); } } }
        private bool? _traspaso_entre_centros;
        [DataMember]
        public bool? Pie_documento { get { return _pie_documento; } set { if (_pie_documento != value) { _pie_documento = value; OnPropertyChanged("Pie_documento"); } } }
        private bool? _pie_documento;
        [DataMember]
        public bool? Lateral_documento { get { return _lateral_documento; } set { if (_lateral_documento != value) { _lateral_documento = value; OnPropertyChanged("Lateral_documento"); } } }
        private bool? _lateral_documento;
        /// <summary>
        /// Non-nullable, so a newly created entity has Pres_venta false rather than null, and the
        /// comparison here never sees null.
        /// </summary>
        [DataMember]
        public bool Pres_venta { get { return _pres_venta; } set { if (_pres_venta != value) { _pres_venta = value; OnPropertyChanged("Pres_venta"); } } }
        private bool _pres_venta;
        [DataMember]
        public bool? Fact_simpl { get { return _fact_simpl; } set { if (_fact_simpl != value) { _fact_simpl = value; OnPropertyChanged("Fact_simpl"); } } }
        private bool? _fact_simpl;
        [DataMember]
        public bool? Liquidacion { get { return _liquidacion; } set { if (_liquidacion != value) { _liquidacion = value; OnPropertyChanged("Liquidacion"); } } }
        private bool? _liquidacion;
        [DataMember]
        public bool? Fac_compra { get { return _fac_compra; } set { if (_fac_compra != value) { _fac_compra = value; OnPropertyChanged("Fac_compra"); } } }
        private bool? _fac_compra;
        [DataMember]
        public bool? Hoja_carga { get { return _hoja_carga; } set { if (_hoja_carga != value) { _hoja_carga = value; OnPropertyChanged("Hoja_carga"); } } }
        private bool? _hoja_carga;
        [DataMember]
        public bool? Ped_compra { get { return _ped_compra; } set { if (_ped_compra != value) { _ped_compra = value; OnPropertyChanged("Ped_compra"); } } }
        private bool? _ped_compra;
        [DataMember]
        public bool? Alb_compra { get { return _alb_compra; } set { if (_alb_compra != value) { _alb_compra = value; OnPropertyChanged("Alb_compra"); } } }
        private bool? _alb_compra;
        [DataMember]
        public bool? Mensaje_impeditivo { get { return _mensaje_impeditivo; } set { if (_mensaje_impeditivo != value) { _mensaje_impeditivo = value; OnPropertyChanged("Mensaje_impeditivo"); } } }
        private bool? _mensaje_impeditivo;
        [DataMember]
        public bool? Ps_calidad { get { return _ps_calidad; } set { if (_ps_calidad != value) { _ps_calidad = value; OnPropertyChanged("Ps_calidad"); } } }
        private bool? _ps_calidad;
        /// <summary>
        /// The old key goes to RecordOriginalValue before assignment. FixupEmpresa also writes this
        /// property, so a reference change records the prior Fk_empresa here too.
        /// </summary>
        [DataMember]
        public int? Fk_empresa { get { return _fk_empresa; } set { if (_fk_empresa != value) { ChangeTracker.RecordOriginalValue("Fk_empresa", _fk_empresa); _fk_empresa = value; OnPropertyChanged("Fk_empresa"); } } }
        private int? _fk_empresa;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// Serialized by the data contract serializer but skipped by XmlSerializer; with
        /// IsReference = true, an Empresa shared by several messages is read back as one object.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Empresa Empresa
        {
            get { return _empresa; }
            set
            {
                // Identity comparison: the same instance is a no-op, while a distinct but equal
                // object triggers the full fixup.
                if (!ReferenceEquals(_empresa, value))
                {
                    var previousValue = _empresa;
                    // Stored before FixupEmpresa runs, so the fixup reads the new value through
                    // Empresa and gets the old one only from previousValue.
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
        /// Going through the setter makes the fixup remove this entity from the current Empresa's
        /// Mensajes and set Fk_empresa to null, unless IsDeserializing is true.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Empresa = null;
        }

        private void FixupEmpresa(Empresa previousValue)
        {
            // During deserialization, collections and keys are left as they were read, and no
            // reference change is recorded.
            if (IsDeserializing)
            {
                return;
            }
            // The removal is skipped when previousValue is null or its collection does not contain
            // this entity.
            if (previousValue != null && previousValue.Mensajes.Contains(this))
            {
                previousValue.Mensajes.Remove(this);
            }
            if (Empresa != null)
            {
                // Example: moving from an Empresa with Codigo 1 to one with Codigo 2 removes this
                // entity from the first's Mensajes and adds it to the second's. It also changes
                // Fk_empresa from 1 to 2, passing 1 to RecordOriginalValue.
                Empresa.Mensajes.Add(this);
                Fk_empresa = Empresa.Codigo;
            }
            else
            {
                // With no Empresa the key is cleared, so after this fixup Fk_empresa either
                // matches Empresa's Codigo or is null.
                Fk_empresa = null;
            }
            // Recorded last, after the collections and the key already reflect the new reference.
            RecordReferenceChange("Empresa", previousValue, Empresa);
        }

        #endregion
    }
}
