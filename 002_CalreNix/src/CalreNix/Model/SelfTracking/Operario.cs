/*
 * Serializable self-tracking entity keyed by Codigo that carries many scalar fields plus
 * references to one Centro and one Empresa. Scalar setters store and notify only on real changes;
 * Codigo calls CheckKeyChange and every Fk_ property first hands its old value to
 * ChangeTracker.RecordOriginalValue. Assigning Centro or Empresa stores the new reference, then
 * runs a fixup that moves this Operario between the old and new parent's Operarios collections.
 * The fixup also copies the parent's Codigo into Fk_centro or Fk_empresa, which records the key
 * change. OnNavigationPropertyChanged fires last, and fixups do nothing while IsDeserializing is
 * true.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Centro))]
    [KnownType(typeof(Empresa))]
    public partial class Operario : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public string Codigo { get { return _codigo; } set { if (_codigo != value) { CheckKeyChange("Codigo"); _codigo = value; OnPropertyChanged("Codigo"); } } }
        private string _codigo;
        [DataMember]
        public string Nombre { get { return _nombre; } set { if (_nombre != value) { _nombre = value; OnPropertyChanged("Nombre"); } } }
        private string _nombre;
        [DataMember]
        public string Matricula { get { return _matricula; } set { if (_matricula != value) { _matricula = value; OnPropertyChanged("Matricula"); } } }
        private string _matricula;
        [DataMember]
        public DateTime? Fecha_antiguedad { get { return _fecha_antiguedad; } set { if (_fecha_antiguedad != value) { _fecha_antiguedad = value; OnPropertyChanged("Fecha_antiguedad"); } } }
        private DateTime? _fecha_antiguedad;
        [DataMember]
        public string Identificacion { get { return _identificacion; } set { if (_identificacion != value) { _identificacion = value; OnPropertyChanged("Identificacion"); } } }
        private string _identificacion;
        [DataMember]
        public string Fk_categoria_profesional { get { return _fk_categoria_profesional; } set { if (_fk_categoria_profesional != value) { ChangeTracker.RecordOriginalValue("Fk_categoria_profesional", _fk_categoria_profesional); _fk_categoria_profesional = value; OnPropertyChanged("Fk_categoria_profesional"); } } }
        private string _fk_categoria_profesional;
        [DataMember]
        public string Contrasenya { get { return _contrasenya; } set { if (_contrasenya != value) { _contrasenya = value; OnPropertyChanged("Contrasenya"); } } }
        private string _contrasenya;
        [DataMember]
        public string Direccion { get { return _direccion; } set { if (_direccion != value) { _direccion = value; OnPropertyChanged("Direccion"); } } }
        private string _direccion;
        [DataMember]
        public Guid? Fk_municipio { get { return _fk_municipio; } set { if (_fk_municipio != value) { ChangeTracker.RecordOriginalValue("Fk_municipio", _fk_municipio); _fk_municipio = value; OnPropertyChanged("Fk_municipio"); } } }
        private Guid? _fk_municipio;
        [DataMember]
        public string Codigo_postal { get { return _codigo_postal; } set { if (_codigo_postal != value) { _codigo_postal = value; OnPropertyChanged("Codigo_postal"); } } }
        private string _codigo_postal;
        [DataMember]
        public string Fk_comarca { get { return _fk_comarca; } set { if (_fk_comarca != value) { ChangeTracker.RecordOriginalValue("Fk_comarca", _fk_comarca); _fk_comarca = value; OnPropertyChanged("Fk_comarca"); } } }
        private string _fk_comarca;
        [DataMember]
        public string Fk_provincia { get { return _fk_provincia; } set { if (_fk_provincia != value) { ChangeTracker.RecordOriginalValue("Fk_provincia", _fk_provincia); _fk_provincia = value; OnPropertyChanged("Fk_provincia"); } } }
        private string _fk_provincia;
        [DataMember]
        public short? Fk_pais { get { return _fk_pais; } set { if (_fk_pais != value) { ChangeTracker.RecordOriginalValue("Fk_pais", _fk_pais); _fk_pais = value; OnPropertyChanged("Fk_pais"); } } }
        private short? _fk_pais;
        [DataMember]
        public string Telefono_empresa { get { return _telefono_empresa; } set { if (_telefono_empresa != value) { _telefono_empresa = value; OnPropertyChanged("Telefono_empresa"); } } }
        private string _telefono_empresa;
        [DataMember]
        public string Extension { get { return _extension; } set { if (_extension != value) { _extension = value; OnPropertyChanged("Extension"); } } }
        private string _extension;
        [DataMember]
        public string Telefono_particular { get { return _telefono_particular; } set { if (_telefono_particular != value) { _telefono_particular = value; OnPropertyChanged("Telefono_particular"); } } }
        private string _telefono_particular;
        [DataMember]
        public string Email_empresa { get { return _email_empresa; } set { if (_email_empresa != value) { _email_empresa = value; OnPropertyChanged("Email_empresa"); } } }
        private string _email_empresa;
        [DataMember]
        public string Email_particular { get { return _email_particular; } set { if (_email_particular != value) { _email_particular = value; OnPropertyChanged("Email_particular"); } } }
        private string _email_particular;
        [DataMember]
        public string Notas { get { return _notas; } set { if (_notas != value) { _notas = value; OnPropertyChanged("Notas"); } } }
        private string _notas;
        [DataMember]
        public string Notas_internas { get { return _notas_internas; } set { if (_notas_internas != value) { _notas_internas = value; OnPropertyChanged("Notas_internas"); } } }
        private string _notas_internas;
        [DataMember]
        public int? Fk_centro { get { return _fk_centro; } set { if (_fk_centro != value) { ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro); _fk_centro = value; OnPropertyChanged("Fk_centro"); } } }
        private int? _fk_centro;
        [DataMember]
        public int? Fk_empresa { get { return _fk_empresa; } set { if (_fk_empresa != value) { ChangeTracker.RecordOriginalValue("Fk_empresa", _fk_empresa); _fk_empresa = value; OnPropertyChanged("Fk_empresa"); } } }
        private int? _fk_empresa;
        [DataMember]
        public int? Fk_cargo { get { return _fk_cargo; } set { if (_fk_cargo != value) { ChangeTracker.RecordOriginalValue("Fk_cargo", _fk_cargo); _fk_cargo = value; OnPropertyChanged("Fk_cargo"); } } }
        private int? _fk_cargo;
        [DataMember]
        public decimal? Precio_hora { get { return _precio_hora; } set { if (_precio_hora != value) { _precio_hora = value; OnPropertyChanged("Precio_hora"); } } }
        private decimal? _precio_hora;
        [DataMember]
        public string Num_afiliacion_ss { get { return _num_afiliacion_ss; } set { if (_num_afiliacion_ss != value) { _num_afiliacion_ss = value; OnPropertyChanged("Num_afiliacion_ss"); } } }
        private string _num_afiliacion_ss;
        [DataMember]
        public string Fk_perfil_jornada { get { return _fk_perfil_jornada; } set { if (_fk_perfil_jornada != value) { ChangeTracker.RecordOriginalValue("Fk_perfil_jornada", _fk_perfil_jornada); _fk_perfil_jornada = value; OnPropertyChanged("Fk_perfil_jornada"); } } }
        private string _fk_perfil_jornada;
        [DataMember]
        public string Fk_proyecto { get { return _fk_proyecto; } set { if (_fk_proyecto != value) { ChangeTracker.RecordOriginalValue("Fk_proyecto", _fk_proyecto); _fk_proyecto = value; OnPropertyChanged("Fk_proyecto"); } } }
        private string _fk_proyecto;
        [DataMember]
        public string Fk_tipo_indicencia { get { return _fk_tipo_indicencia; } set { if (_fk_tipo_indicencia != value) { ChangeTracker.RecordOriginalValue("Fk_tipo_indicencia", _fk_tipo_indicencia); _fk_tipo_indicencia = value; OnPropertyChanged("Fk_tipo_indicencia"); } } }
        private string _fk_tipo_indicencia;
        [DataMember]
        public string Id_fichaje { get { return _id_fichaje; } set { if (_id_fichaje != value) { _id_fichaje = value; OnPropertyChanged("Id_fichaje"); } } }
        private string _id_fichaje;
        [DataMember]
        public string Pwd_fichaje { get { return _pwd_fichaje; } set { if (_pwd_fichaje != value) { _pwd_fichaje = value; OnPropertyChanged("Pwd_fichaje"); } } }
        private string _pwd_fichaje;
        [DataMember]
        public string Fk_tipo_contrato { get { return _fk_tipo_contrato; } set { if (_fk_tipo_contrato != value) { ChangeTracker.RecordOriginalValue("Fk_tipo_contrato", _fk_tipo_contrato); _fk_tipo_contrato = value; OnPropertyChanged("Fk_tipo_contrato"); } } }
        private string _fk_tipo_contrato;
        [DataMember]
        public long? Card_id_fichaje { get { return _card_id_fichaje; } set { if (_card_id_fichaje != value) { _card_id_fichaje = value; OnPropertyChanged("Card_id_fichaje"); } } }
        private long? _card_id_fichaje;
        [DataMember]
        public string Fk_departamento { get { return _fk_departamento; } set { if (_fk_departamento != value) { ChangeTracker.RecordOriginalValue("Fk_departamento", _fk_departamento); _fk_departamento = value; OnPropertyChanged("Fk_departamento"); } } }
        private string _fk_departamento;
        [DataMember]
        public DateTime? Fecha_baja { get { return _fecha_baja; } set { if (_fecha_baja != value) { _fecha_baja = value; OnPropertyChanged("Fecha_baja"); } } }
        private DateTime? _fecha_baja;
        [DataMember]
        public short? Grupo_cotizacion { get { return _grupo_cotizacion; } set { if (_grupo_cotizacion != value) { _grupo_cotizacion = value; OnPropertyChanged("Grupo_cotizacion"); } } }
        private short? _grupo_cotizacion;
        [DataMember]
        public decimal? Horas_semanales { get { return _horas_semanales; } set { if (_horas_semanales != value) { _horas_semanales = value; OnPropertyChanged("Horas_semanales"); } } }
        private decimal? _horas_semanales;
        [DataMember]
        public decimal? Horas_complementarias { get { return _horas_complementarias; } set { if (_horas_complementarias != value) { _horas_complementarias = value; OnPropertyChanged("Horas_complementarias"); } } }
        private decimal? _horas_complementarias;
        [DataMember]
        public decimal? Horas_comp_voluntarias { get { return _horas_comp_voluntarias; } set { if (_horas_comp_voluntarias != value) { _horas_comp_voluntarias = value; OnPropertyChanged("Horas_comp_voluntarias"); } } }
        private decimal? _horas_comp_voluntarias;
        [DataMember]
        public string Usuario_beldedex { get { return _usuario_beldedex; } set { if (_usuario_beldedex != value) { _usuario_beldedex = value; OnPropertyChanged("Usuario_beldedex"); } } }
        private string _usuario_beldedex;
        [DataMember]
        public int? Taquilla { get { return _taquilla; } set { if (_taquilla != value) { _taquilla = value; OnPropertyChanged("Taquilla"); } } }
        private int? _taquilla;
        [DataMember]
        public bool? Supervisor { get { return _supervisor; } set { if (_supervisor != value) { _supervisor = value; OnPropertyChanged("Supervisor"); } } }
        private bool? _supervisor;
        [DataMember]
        public DateTime? Fecha_creacion { get { return _fecha_creacion; } set { if (_fecha_creacion != value) { _fecha_creacion = value; OnPropertyChanged("Fecha_creacion"); } } }
        private DateTime? _fecha_creacion;
        [DataMember]
        public string Usuario_creacion { get { return _usuario_creacion; } set { if (_usuario_creacion != value) { _usuario_creacion = value; OnPropertyChanged("Usuario_creacion"); } } }
        private string _usuario_creacion;
        [DataMember]
        public DateTime? Fecha_modificacion { get { return _fecha_modificacion; } set { if (_fecha_modificacion != value) { _fecha_modificacion = value; OnPropertyChanged("Fecha_modificacion"); } } }
        private DateTime? _fecha_modificacion;
        [DataMember]
        public string Usuario_modificacion { get { return _usuario_modificacion; } set { if (_usuario_modificacion != value) { _usuario_modificacion = value; OnPropertyChanged("Usuario_modificacion"); } } }
        private string _usuario_modificacion;
        [DataMember]
        public int? Cp_fraccion_minutos { get { return _cp_fraccion_minutos; } set { if (_cp_fraccion_minutos != value) { _cp_fraccion_minutos = value; OnPropertyChanged("Cp_fraccion_minutos"); } } }
        private int? _cp_fraccion_minutos;
        [DataMember]
        public int? Cp_desprecio_primeros_minutos { get { return _cp_desprecio_primeros_minutos; } set { if (_cp_desprecio_primeros_minutos != value) { _cp_desprecio_primeros_minutos = value; OnPropertyChanged("Cp_desprecio_primeros_minutos"); } } }
        private int? _cp_desprecio_primeros_minutos;
        [DataMember]
        public bool? No_despreciar_minutos { get { return _no_despreciar_minutos; } set { if (_no_despreciar_minutos != value) { _no_despreciar_minutos = value; OnPropertyChanged("No_despreciar_minutos"); } } }
        private bool? _no_despreciar_minutos;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// DataContractSerializer includes the reference and XmlSerializer skips it; IsReference =
        /// true on the contract lets a cycle that leads back to this Operario be written as a
        /// reference instead of a copy.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Centro Centro
        {
            get { return _centro; }
            set
            {
                // Comparing references, not values, means assigning an equal but distinct Centro
                // object still runs the fixup.
                if (!ReferenceEquals(_centro, value))
                {
                    var previousValue = _centro;
                    // The field is updated before FixupCentro runs so the fixup reads the new
                    // Centro through the property, and any nested set to the same object, such as
                    // one triggered while the parent collection adds this Operario, stops at the
                    // ReferenceEquals check.
                    _centro = value;
                    FixupCentro(previousValue);
                    // Raised after the fixup, so listeners see Fk_centro and the collections
                    // already updated.
                    OnNavigationPropertyChanged("Centro");
                }
            }
        }
        private Centro _centro;

        [DataMember]
        [XmlIgnore]
        public Empresa Empresa
        {
            get { return _empresa; }
            set
            {
                // Same sequence as Centro: compare by reference, store, fix up with the previous
                // value, then notify.
                if (!ReferenceEquals(_empresa, value))
                {
                    var previousValue = _empresa;
                    _empresa = value;
                    FixupEmpresa(previousValue);
                    OnNavigationPropertyChanged("Empresa");
                }
            }
        }
        private Empresa _empresa;

        #endregion
        #region Association Fixup

        protected override void ClearNavigationProperties()
        {
            // Assigning null through the properties, not the fields, runs both fixups, so this
            // Operario leaves both parents' Operarios collections and Fk_centro and Fk_empresa
            // become null, each change being recorded, unless IsDeserializing is true.
            Centro = null;
            Empresa = null;
        }

        private void FixupCentro(Centro previousValue)
        {
            // While the graph is being deserialized, collections and foreign keys are left as read
            // and no reference change is recorded.
            if (IsDeserializing)
            {
                return;
            }
            // Contains guards the removal so this Operario is removed only from a collection that
            // actually holds it.
            if (previousValue != null && previousValue.Operarios.Contains(this))
            {
                previousValue.Operarios.Remove(this);
            }
            // Example: moving from a Centro whose Codigo is 1 to one whose Codigo is 2 removes
            // this from the first's Operarios, adds it to the second's, and changes Fk_centro from
            // 1 to 2, with 1 passed to RecordOriginalValue.
            if (Centro != null)
            {
                Centro.Operarios.Add(this);
                Fk_centro = Centro.Codigo;
            }
            else
            {
                // Clearing Centro also clears the key, so this path never leaves a stale Fk_centro
                // behind a null Centro.
                Fk_centro = null;
            }
            // RecordReferenceChange receives both the previous and the new reference after all
            // collection and key updates are done.
            RecordReferenceChange("Centro", previousValue, Centro);
        }

        /// <summary>
        /// Mirrors FixupCentro for Empresa: leaves the previous Empresa's Operarios, joins the new
        /// one's and copies its Codigo into Fk_empresa, or clears Fk_empresa when Empresa is null.
        /// </summary>
        private void FixupEmpresa(Empresa previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Operarios.Contains(this))
            {
                previousValue.Operarios.Remove(this);
            }
            if (Empresa != null)
            {
                Empresa.Operarios.Add(this);
                // Setting Fk_empresa goes through its setter, so an actual change records the old
                // key and raises OnPropertyChanged for Fk_empresa in addition to the navigation
                // notification.
                Fk_empresa = Empresa.Codigo;
            }
            else
            {
                Fk_empresa = null;
            }
            RecordReferenceChange("Empresa", previousValue, Empresa);
        }

        #endregion
    }
}
