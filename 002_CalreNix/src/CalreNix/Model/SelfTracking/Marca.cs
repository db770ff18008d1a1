/*
 * A data-contract entity keyed by the integer Codigo, with text, date, decimal and flag values,
 * string or short foreign-key fields, and one reference to a Denom_origen object. IsReference =
 * true makes DataContractSerializer keep object identity across the graph, and KnownType lets it
 * accept Denom_origen instances. Assigning the Denom_origen reference runs FixupDenom_origen,
 * which copies the referenced Codigo into Fk_do through its tracked setter and then records the
 * reference change. The Fk_ setters hand the old value to ChangeTracker.RecordOriginalValue before
 * overwriting it, and every setter skips equal values.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Denom_origen))]
    public partial class Marca : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// CheckKeyChange sees the name while the old key is still stored; the key changes only if
        /// that call returns normally.
        /// </summary>
        [DataMember]
        public int Codigo { get { return _codigo; } set { if (_codigo != value) { CheckKeyChange("Codigo"); _codigo = value; OnPropertyChanged("Codigo"); } } }
        private int _codigo;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        [DataMember]
        public string Num_registro_marca { get { return _num_registro_marca; } set { if (_num_registro_marca != value) { _num_registro_marca = value; OnPropertyChanged("Num_registro_marca"); } } }
        private string _num_registro_marca;
        [DataMember]
        public DateTime? Fecha_alta { get { return _fecha_alta; } set { if (_fecha_alta != value) { _fecha_alta = value; OnPropertyChanged("Fecha_alta"); } } }
        private DateTime? _fecha_alta;
        /// <summary>
        /// Fk_do is also written by FixupDenom_origen, so reassigning Denom_origen records the
        /// prior Fk_do here as well.
        /// </summary>
        [DataMember]
        public short? Fk_do { get { return _fk_do; } set { if (_fk_do != value) { ChangeTracker.RecordOriginalValue("Fk_do", _fk_do); _fk_do = value; OnPropertyChanged("Fk_do"); } } }
        private short? _fk_do;
        [DataMember]
        public string Notas { get { return _notas; } set { if (_notas != value) { _notas = value; OnPropertyChanged("Notas"); } } }
        private string _notas;
        [DataMember]
        public string Fk_color { get { return _fk_color; } set { if (_fk_color != value) { ChangeTracker.RecordOriginalValue("Fk_color", _fk_color); _fk_color = value; OnPropertyChanged("Fk_color"); } } }
        private string _fk_color;
        [DataMember]
        public string Variedad { get { return _variedad; } set { if (_variedad != value) { _variedad = value; OnPropertyChanged("Variedad"); } } }
        private string _variedad;
        [DataMember]
        public string Envejecimiento { get { return _envejecimiento; } set { if (_envejecimiento != value) { _envejecimiento = value; OnPropertyChanged("Envejecimiento"); } } }
        private string _envejecimiento;
        [DataMember]
        public decimal? Volumen { get { return _volumen; } set { if (_volumen != value) { _volumen = value; OnPropertyChanged("Volumen"); } } }
        private decimal? _volumen;
        [DataMember]
        public string Fk_tipo_producto { get { return _fk_tipo_producto; } set { if (_fk_tipo_producto != value) { ChangeTracker.RecordOriginalValue("Fk_tipo_producto", _fk_tipo_producto); _fk_tipo_producto = value; OnPropertyChanged("Fk_tipo_producto"); } } }
        private string _fk_tipo_producto;
        [DataMember]
        public string Titular { get { return _titular; } set { if (_titular != value) { _titular = value; OnPropertyChanged("Titular"); } } }
        private string _titular;
        [DataMember]
        public string Persona_envasadora { get { return _persona_envasadora; } set { if (_persona_envasadora != value) { _persona_envasadora = value; OnPropertyChanged("Persona_envasadora"); } } }
        private string _persona_envasadora;
        [DataMember]
        public string Persona_propietaria { get { return _persona_propietaria; } set { if (_persona_propietaria != value) { _persona_propietaria = value; OnPropertyChanged("Persona_propietaria"); } } }
        private string _persona_propietaria;
        [DataMember]
        public bool? Marca_propia { get { return _marca_propia; } set { if (_marca_propia != value) { _marca_propia = value; OnPropertyChanged("Marca_propia"); } } }
        private bool? _marca_propia;
        [DataMember]
        public DateTime? Fecha_baja { get { return _fecha_baja; } set { if (_fecha_baja != value) { _fecha_baja = value; OnPropertyChanged("Fecha_baja"); } } }
        private DateTime? _fecha_baja;
        [DataMember]
        public string Fk_categoria_producto { get { return _fk_categoria_producto; } set { if (_fk_categoria_producto != value) { ChangeTracker.RecordOriginalValue("Fk_categoria_producto", _fk_categoria_producto); _fk_categoria_producto = value; OnPropertyChanged("Fk_categoria_producto"); } } }
        private string _fk_categoria_producto;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// XmlIgnore keeps XmlSerializer from writing this reference, while DataMember still
        /// includes it for the data contract serializer.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Denom_origen Denom_origen
        {
            get { return _denom_origen; }
            set
            {
                // ReferenceEquals compares identity, so assigning the same instance does nothing,
                // while a different object with equal contents still counts as a change.
                if (!ReferenceEquals(_denom_origen, value))
                {
                    var previousValue = _denom_origen;
                    // The field is set before the fixup so that FixupDenom_origen, reading
                    // Denom_origen, sees the new object while previousValue keeps the old one.
                    _denom_origen = value;
                    FixupDenom_origen(previousValue);
                    OnNavigationPropertyChanged("Denom_origen");
                }
            }
        }
        private Denom_origen _denom_origen;

        #endregion
        #region Association Fixup

        /// <summary>
        /// Clearing goes through the property setter rather than the field, so the fixup runs and
        /// Fk_do becomes null unless IsDeserializing is set.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Denom_origen = null;
        }

        private void FixupDenom_origen(Denom_origen previousValue)
        {
            // While IsDeserializing is true, Fk_do is left as it was read, and no reference change
            // is recorded for the assignment.
            if (IsDeserializing)
            {
                return;
            }
            if (Denom_origen != null)
            {
                // Example: assigning a Denom_origen whose Codigo is 7 sets Fk_do to 7 and passes
                // the old Fk_do to RecordOriginalValue; assigning null sets Fk_do to null. Only
                // the key is synced here, and no collection on Denom_origen is changed.
                Fk_do = Denom_origen.Codigo;
            }
            else
            {
                Fk_do = null;
            }
            // Called last with both the old and the new object, after the key already matches the
            // new reference.
            RecordReferenceChange("Denom_origen", previousValue, Denom_origen);
        }

        #endregion
    }
}
