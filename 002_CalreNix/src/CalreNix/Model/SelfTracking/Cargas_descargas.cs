/*
 * Holds a serializable record of many scalar values plus one Centro reference, and keeps that
 * reference, the Centro's Cargas_descargas collection and Fk_centro in agreement. Assigning Centro
 * calls FixupCentro, which moves this record from the old Centro's collection to the new one's. It
 * then copies the new Centro's Codigo into Fk_centro, or null, and calls RecordReferenceChange.
 * While IsDeserializing is set, that fixup is skipped. Scalar setters ignore equal values, the Id
 * key goes through CheckKeyChange, and each Fk_ value is passed to
 * ChangeTracker.RecordOriginalValue before it is replaced.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Centro))]
    public partial class Cargas_descargas : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// CheckKeyChange is called while the old Guid is still stored, and an identical Guid is
        /// ignored entirely.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        [DataMember]
        public string Serie { get { return _serie; } set { if (_serie != value) { _serie = value; OnPropertyChanged("Serie"); } } }
        private string _serie;
        [DataMember]
        public long Numero { get { return _numero; } set { if (_numero != value) { _numero = value; OnPropertyChanged("Numero"); } } }
        private long _numero;
        /// <summary>
        /// The weights are nullable decimals, and the lifted != treats null and 0 as different.
        /// Setting null to 0, or 0 to null, therefore raises the notification, while null to null
        /// does not.
        /// </summary>
        [DataMember]
        public decimal? Tara { get { return _tara; } set { if (_tara != value) { _tara = value; OnPropertyChanged("Tara"); } } }
        private decimal? _tara;
        [DataMember]
        public decimal? Peso_bruto_entrada { get { return _peso_bruto_entrada; } set { if (_peso_bruto_entrada != value) { _peso_bruto_entrada = value; OnPropertyChanged("Peso_bruto_entrada"); } } }
        private decimal? _peso_bruto_entrada;
        /// <summary>
        /// DateTime equality compares ticks only, so a new value that differs only in Kind counts
        /// as equal and is not stored. A move between null and a date is a change.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_entrada { get { return _fecha_entrada; } set { if (_fecha_entrada != value) { _fecha_entrada = value; OnPropertyChanged("Fecha_entrada"); } } }
        private DateTime? _fecha_entrada;
        [DataMember]
        public DateTime? Fecha_salida { get { return _fecha_salida; } set { if (_fecha_salida != value) { _fecha_salida = value; OnPropertyChanged("Fecha_salida"); } } }
        private DateTime? _fecha_salida;
        /// <summary>
        /// Like every Fk_ property here, Fk_articulo hands its previous value to
        /// ChangeTracker.RecordOriginalValue before overwriting it. Strings compare by content, so
        /// the same text in a new string instance is no change, while null and an empty string are
        /// different.
        /// </summary>
        [DataMember]
        public string Fk_articulo { get { return _fk_articulo; } set { if (_fk_articulo != value) { ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo); _fk_articulo = value; OnPropertyChanged("Fk_articulo"); } } }
        private string _fk_articulo;
        [DataMember]
        public string Fk_maquina { get { return _fk_maquina; } set { if (_fk_maquina != value) { ChangeTracker.RecordOriginalValue("Fk_maquina", _fk_maquina); _fk_maquina = value; OnPropertyChanged("Fk_maquina"); } } }
        private string _fk_maquina;
        /// <summary>
        /// Tipo is a nullable byte with 257 states, null and 0 through 255. Moving between null and
        /// 0 is a change.
        /// </summary>
        [DataMember]
        public byte? Tipo { get { return _tipo; } set { if (_tipo != value) { _tipo = value; OnPropertyChanged("Tipo"); } } }
        private byte? _tipo;
        [DataMember]
        public string Fk_persona { get { return _fk_persona; } set { if (_fk_persona != value) { ChangeTracker.RecordOriginalValue("Fk_persona", _fk_persona); _fk_persona = value; OnPropertyChanged("Fk_persona"); } } }
        private string _fk_persona;
        [DataMember]
        public string Fk_transportista { get { return _fk_transportista; } set { if (_fk_transportista != value) { ChangeTracker.RecordOriginalValue("Fk_transportista", _fk_transportista); _fk_transportista = value; OnPropertyChanged("Fk_transportista"); } } }
        private string _fk_transportista;
        [DataMember]
        public string Precinto { get { return _precinto; } set { if (_precinto != value) { _precinto = value; OnPropertyChanged("Precinto"); } } }
        private string _precinto;
        [DataMember]
        public decimal? Peso_contenedor_entrada { get { return _peso_contenedor_entrada; } set { if (_peso_contenedor_entrada != value) { _peso_contenedor_entrada = value; OnPropertyChanged("Peso_contenedor_entrada"); } } }
        private decimal? _peso_contenedor_entrada;
        [DataMember]
        public string DNI_conductor { get { return _dNI_conductor; } set { if (_dNI_conductor != value) { _dNI_conductor = value; OnPropertyChanged("DNI_conductor"); } } }
        private string _dNI_conductor;
        [DataMember]
        public string Nombre_conductor { get { return _nombre_conductor; } set { if (_nombre_conductor != value) { _nombre_conductor = value; OnPropertyChanged("Nombre_conductor"); } } }
        private string _nombre_conductor;
        [DataMember]
        public decimal? Peso_bruto_salida { get { return _peso_bruto_salida; } set { if (_peso_bruto_salida != value) { _peso_bruto_salida = value; OnPropertyChanged("Peso_bruto_salida"); } } }
        private decimal? _peso_bruto_salida;
        [DataMember]
        public decimal? Peso_contenedor_salida { get { return _peso_contenedor_salida; } set { if (_peso_contenedor_salida != value) { _peso_contenedor_salida = value; OnPropertyChanged("Peso_contenedor_salida"); } } }
        private decimal? _peso_contenedor_salida;
        [DataMember]
        public string Matricula_contendor { get { return _matricula_contendor; } set { if (_matricula_contendor != value) { _matricula_contendor = value; OnPropertyChanged("Matricula_contendor"); } } }
        private string _matricula_contendor;
        [DataMember]
        public string Matricula { get { return _matricula; } set { if (_matricula != value) { _matricula = value; OnPropertyChanged("Matricula"); } } }
        private string _matricula;
        [DataMember]
        public string Usuario { get { return _usuario; } set { if (_usuario != value) { _usuario = value; OnPropertyChanged("Usuario"); } } }
        private string _usuario;
        /// <summary>
        /// Fecha_modificacion and Usuario_modificacion are stored only as assigned; no setter here
        /// stamps them when other values change.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_modificacion { get { return _fecha_modificacion; } set { if (_fecha_modificacion != value) { _fecha_modificacion = value; OnPropertyChanged("Fecha_modificacion"); } } }
        private DateTime? _fecha_modificacion;
        [DataMember]
        public string Comentario { get { return _comentario; } set { if (_comentario != value) { _comentario = value; OnPropertyChanged("Comentario"); } } }
        private string _comentario;
        /// <summary>
        /// FixupCentro normally writes Fk_centro from Centro.Codigo. When set directly, this setter
        /// records the original value but does not itself touch the Centro reference, so the two
        /// can disagree until Centro is assigned again.
        /// </summary>
        [DataMember]
        public int? Fk_centro { get { return _fk_centro; } set { if (_fk_centro != value) { ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro); _fk_centro = value; OnPropertyChanged("Fk_centro"); } } }
        private int? _fk_centro;
        [DataMember]
        public string Comentario_interno { get { return _comentario_interno; } set { if (_comentario_interno != value) { _comentario_interno = value; OnPropertyChanged("Comentario_interno"); } } }
        private string _comentario_interno;
        /// <summary>
        /// Cerrada has three states: null, false and true. Moving between null and false raises a
        /// change.
        /// </summary>
        [DataMember]
        public bool? Cerrada { get { return _cerrada; } set { if (_cerrada != value) { _cerrada = value; OnPropertyChanged("Cerrada"); } } }
        private bool? _cerrada;
        [DataMember]
        public string Fk_consignatario { get { return _fk_consignatario; } set { if (_fk_consignatario != value) { ChangeTracker.RecordOriginalValue("Fk_consignatario", _fk_consignatario); _fk_consignatario = value; OnPropertyChanged("Fk_consignatario"); } } }
        private string _fk_consignatario;
        [DataMember]
        public string Nombre_cliente { get { return _nombre_cliente; } set { if (_nombre_cliente != value) { _nombre_cliente = value; OnPropertyChanged("Nombre_cliente"); } } }
        private string _nombre_cliente;
        [DataMember]
        public string Nombre_consignatario { get { return _nombre_consignatario; } set { if (_nombre_consignatario != value) { _nombre_consignatario = value; OnPropertyChanged("Nombre_consignatario"); } } }
        private string _nombre_consignatario;
        /// <summary>
        /// Fk_ped_compra_lineas and Fk_ped_venta_lineas are nullable Guids recorded like the other
        /// foreign keys. Their setters change only the Guid and move no related object.
        /// </summary>
        [DataMember]
        public Guid? Fk_ped_compra_lineas { get { return _fk_ped_compra_lineas; } set { if (_fk_ped_compra_lineas != value) { ChangeTracker.RecordOriginalValue("Fk_ped_compra_lineas", _fk_ped_compra_lineas); _fk_ped_compra_lineas = value; OnPropertyChanged("Fk_ped_compra_lineas"); } } }
        private Guid? _fk_ped_compra_lineas;
        [DataMember]
        public Guid? Fk_ped_venta_lineas { get { return _fk_ped_venta_lineas; } set { if (_fk_ped_venta_lineas != value) { ChangeTracker.RecordOriginalValue("Fk_ped_venta_lineas", _fk_ped_venta_lineas); _fk_ped_venta_lineas = value; OnPropertyChanged("Fk_ped_venta_lineas"); } } }
        private Guid? _fk_ped_venta_lineas;
        [DataMember]
        public string Acta_m_observaciones { get { return _acta_m_observaciones; } set { if (_acta_m_observaciones != value) { _acta_m_observaciones = value; OnPropertyChanged("Acta_m_observaciones"); } } }
        private string _acta_m_observaciones;
        [DataMember]
        public string Acta_m_rep_vendedor { get { return _acta_m_rep_vendedor; } set { if (_acta_m_rep_vendedor != value) { _acta_m_rep_vendedor = value; OnPropertyChanged("Acta_m_rep_vendedor"); } } }
        private string _acta_m_rep_vendedor;
        [DataMember]
        public string Acta_m_rep_comprador { get { return _acta_m_rep_comprador; } set { if (_acta_m_rep_comprador != value) { _acta_m_rep_comprador = value; OnPropertyChanged("Acta_m_rep_comprador"); } } }
        private string _acta_m_rep_comprador;
        [DataMember]
        public DateTime? Acta_m_fecha { get { return _acta_m_fecha; } set { if (_acta_m_fecha != value) { _acta_m_fecha = value; OnPropertyChanged("Acta_m_fecha"); } } }
        private DateTime? _acta_m_fecha;
        /// <summary>
        /// Fk_almacen is a string key, so it follows the same content comparison as Fk_articulo
        /// before its original value is recorded.
        /// </summary>
        [DataMember]
        public string Fk_almacen { get { return _fk_almacen; } set { if (_fk_almacen != value) { ChangeTracker.RecordOriginalValue("Fk_almacen", _fk_almacen); _fk_almacen = value; OnPropertyChanged("Fk_almacen"); } } }
        private string _fk_almacen;
        [DataMember]
        public string Usuario_modificacion { get { return _usuario_modificacion; } set { if (_usuario_modificacion != value) { _usuario_modificacion = value; OnPropertyChanged("Usuario_modificacion"); } } }
        private string _usuario_modificacion;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// XmlIgnore keeps Centro out of XmlSerializer output, while DataMember keeps it in the
        /// data contract, where a Centro shared by several records is written once.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Centro Centro
        {
            get { return _centro; }
            set
            {
                // Comparing by reference makes a repeat assignment of the same instance a no-op.
                // That also stops the recursion if the Centro side assigns this property back
                // while FixupCentro adds to its collection.
                if (!ReferenceEquals(_centro, value))
                {
                    // The old reference is kept because FixupCentro must still reach the previous
                    // Centro's collection after the field already holds the new one.
                    var previousValue = _centro;
                    _centro = value;
                    // The fixup runs before OnNavigationPropertyChanged, so listeners see
                    // Fk_centro and both collections already updated.
                    FixupCentro(previousValue);
                    OnNavigationPropertyChanged("Centro");
                }
            }
        }
        private Centro _centro;

        #endregion
        #region Association Fixup

        /// <summary>
        /// Setting Centro to null goes through the setter and FixupCentro, so this record leaves
        /// its current Centro's Cargas_descargas and Fk_centro becomes null, unless IsDeserializing
        /// is set.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Centro = null;
        }

        private void FixupCentro(Centro previousValue)
        {
            // Returning early leaves Fk_centro and the Centro's collection exactly as read and
            // skips RecordReferenceChange.
            if (IsDeserializing)
            {
                return;
            }
            // The Contains check removes the record only where it is actually listed, so a
            // previous Centro that never held it is left unchanged.
            if (previousValue != null && previousValue.Cargas_descargas.Contains(this))
            {
                previousValue.Cargas_descargas.Remove(this);
            }
            if (Centro != null)
            {
                // For example, moving from Centro A with Codigo 1 to Centro B with Codigo 2
                // removes this record from A.Cargas_descargas and adds it to B.Cargas_descargas.
                // Fk_centro then goes from 1 to 2, which records 1 as the original value.
                Centro.Cargas_descargas.Add(this);
                Fk_centro = Centro.Codigo;
            }
            else
            {
                // With no Centro, the key is cleared to null rather than left holding the old
                // Codigo.
                Fk_centro = null;
            }
            // The change is recorded last, with both the old and new references, once the key and
            // collections match.
            RecordReferenceChange("Centro", previousValue, Centro);
        }

        #endregion
    }
}
