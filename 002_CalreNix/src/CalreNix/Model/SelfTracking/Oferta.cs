/*
 * Holds one header record of scalar fields plus a single Empresa reference, and keeps both sides
 * of that link in step. Scalar setters skip equal values and otherwise store the value and notify
 * by name; key fields first record their old value with ChangeTracker. Assigning Empresa runs
 * FixupEmpresa, which takes this object out of the previous Empresa's Ofertas, adds it to the new
 * one, copies Empresa.Codigo into Fk_empresa and records the reference change. All of that is
 * skipped while IsDeserializing is set. ClearNavigationProperties detaches the reference through
 * the same path.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Empresa))]
    public partial class Oferta : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        [DataMember]
        public string Serie { get { return _serie; } set { if (_serie != value) { _serie = value; OnPropertyChanged("Serie"); } } }
        private string _serie;
        /// <summary>
        /// Numero is a nullable long kept apart from Serie; nothing here combines the two or checks
        /// that a number is unique.
        /// </summary>
        [DataMember]
        public long? Numero { get { return _numero; } set { if (_numero != value) { _numero = value; OnPropertyChanged("Numero"); } } }
        private long? _numero;
        [DataMember]
        public DateTime? Fecha_propuesta { get { return _fecha_propuesta; } set { if (_fecha_propuesta != value) { _fecha_propuesta = value; OnPropertyChanged("Fecha_propuesta"); } } }
        private DateTime? _fecha_propuesta;
        [DataMember]
        public DateTime? Fecha_inicio_validez { get { return _fecha_inicio_validez; } set { if (_fecha_inicio_validez != value) { _fecha_inicio_validez = value; OnPropertyChanged("Fecha_inicio_validez"); } } }
        private DateTime? _fecha_inicio_validez;
        [DataMember]
        public DateTime? Fecha_fin_validez { get { return _fecha_fin_validez; } set { if (_fecha_fin_validez != value) { _fecha_fin_validez = value; OnPropertyChanged("Fecha_fin_validez"); } } }
        private DateTime? _fecha_fin_validez;
        [DataMember]
        public DateTime? Fecha_aprobacion { get { return _fecha_aprobacion; } set { if (_fecha_aprobacion != value) { _fecha_aprobacion = value; OnPropertyChanged("Fecha_aprobacion"); } } }
        private DateTime? _fecha_aprobacion;
        [DataMember]
        public string Fk_articulo { get { return _fk_articulo; } set { if (_fk_articulo != value) { ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo); _fk_articulo = value; OnPropertyChanged("Fk_articulo"); } } }
        private string _fk_articulo;
        [DataMember]
        public string Fk_cliente { get { return _fk_cliente; } set { if (_fk_cliente != value) { ChangeTracker.RecordOriginalValue("Fk_cliente", _fk_cliente); _fk_cliente = value; OnPropertyChanged("Fk_cliente"); } } }
        private string _fk_cliente;
        [DataMember]
        public decimal? Cantidad_por_entrega_minima { get { return _cantidad_por_entrega_minima; } set { if (_cantidad_por_entrega_minima != value) { _cantidad_por_entrega_minima = value; OnPropertyChanged("Cantidad_por_entrega_minima"); } } }
        private decimal? _cantidad_por_entrega_minima;
        [DataMember]
        public decimal? Cantidad_consumo_anual_minimo { get { return _cantidad_consumo_anual_minimo; } set { if (_cantidad_consumo_anual_minimo != value) { _cantidad_consumo_anual_minimo = value; OnPropertyChanged("Cantidad_consumo_anual_minimo"); } } }
        private decimal? _cantidad_consumo_anual_minimo;
        /// <summary>
        /// Estado is a nullable byte; any value from 0 to 255 is stored without validation.
        /// </summary>
        [DataMember]
        public byte? Estado { get { return _estado; } set { if (_estado != value) { _estado = value; OnPropertyChanged("Estado"); } } }
        private byte? _estado;
        [DataMember]
        public string Notas { get { return _notas; } set { if (_notas != value) { _notas = value; OnPropertyChanged("Notas"); } } }
        private string _notas;
        [DataMember]
        public DateTime? Fecha_creacion { get { return _fecha_creacion; } set { if (_fecha_creacion != value) { _fecha_creacion = value; OnPropertyChanged("Fecha_creacion"); } } }
        private DateTime? _fecha_creacion;
        [DataMember]
        public string Usuario_Creacion { get { return _usuario_Creacion; } set { if (_usuario_Creacion != value) { _usuario_Creacion = value; OnPropertyChanged("Usuario_Creacion"); } } }
        private string _usuario_Creacion;
        [DataMember]
        public DateTime? Fecha_modificacion { get { return _fecha_modificacion; } set { if (_fecha_modificacion != value) { _fecha_modificacion = value; OnPropertyChanged("Fecha_modificacion"); } } }
        private DateTime? _fecha_modificacion;
        [DataMember]
        public string Usuario_modificacion { get { return _usuario_modificacion; } set { if (_usuario_modificacion != value) { _usuario_modificacion = value; OnPropertyChanged("Usuario_modificacion"); } } }
        private string _usuario_modificacion;
        /// <summary>
        /// Fk_empresa is written both directly and by FixupEmpresa. A direct assignment records the
        /// old key but leaves the Empresa reference untouched, so the two can disagree until
        /// Empresa is assigned again.
        /// </summary>
        [DataMember]
        public int? Fk_empresa { get { return _fk_empresa; } set { if (_fk_empresa != value) { ChangeTracker.RecordOriginalValue("Fk_empresa", _fk_empresa); _fk_empresa = value; OnPropertyChanged("Fk_empresa"); } } }
        private int? _fk_empresa;
        [DataMember]
        public decimal? Importe_final { get { return _importe_final; } set { if (_importe_final != value) { _importe_final = value; OnPropertyChanged("Importe_final"); } } }
        private decimal? _importe_final;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// DataMember keeps the reference in data-contract serialization, while XmlIgnore leaves it
        /// out of XmlSerializer output. IsReference on the class lets an object reached twice in a
        /// graph be written once and referenced afterwards.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Empresa Empresa
        {
            get { return _empresa; }
            set
            {
                // Reference equality, not Equals, decides whether anything happens. If adding to
                // Empresa.Ofertas assigns the same Empresa back to this property, this check ends
                // the loop there.
                if (!ReferenceEquals(_empresa, value))
                {
                    var previousValue = _empresa;
                    // The field is set before the fixup, so FixupEmpresa reads the new Empresa
                    // through the property while the old one arrives as previousValue.
                    _empresa = value;
                    FixupEmpresa(previousValue);
                    // The notification comes after the fixup, so listeners already see the updated
                    // Fk_empresa.
                    OnNavigationPropertyChanged("Empresa");
                }
            }
        }
        private Empresa _empresa;

        #endregion
        #region Association Fixup

        /// <summary>
        /// Going through the setter rather than clearing _empresa makes the old Empresa drop this
        /// offer from its Ofertas and sets Fk_empresa to null.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Empresa = null;
        }

        private void FixupEmpresa(Empresa previousValue)
        {
            // While IsDeserializing is set, the method returns before touching either Ofertas
            // collection, Fk_empresa or the change record.
            if (IsDeserializing)
            {
                return;
            }
            // The Contains check means an Oferta missing from the previous Empresa's list is
            // simply skipped.
            if (previousValue != null && previousValue.Ofertas.Contains(this))
            {
                previousValue.Ofertas.Remove(this);
            }
            if (Empresa != null)
            {
                Empresa.Ofertas.Add(this);
                // Copying the code through the Fk_empresa setter records the old key: moving from
                // an Empresa with Codigo 3 to one with Codigo 7 records 3 and stores 7.
                Fk_empresa = Empresa.Codigo;
            }
            else
            {
                // With no Empresa, the nullable key is cleared as well, so key and reference agree
                // on null.
                Fk_empresa = null;
            }
            // Recording happens last, once the collections and key are already in their new state,
            // and receives both the old and the new reference.
            RecordReferenceChange("Empresa", previousValue, Empresa);
        }

        #endregion
    }
}
