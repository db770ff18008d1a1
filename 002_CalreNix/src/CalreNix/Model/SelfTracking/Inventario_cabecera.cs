/*
 * Stores an inventory header as a self-tracking entity tied to one Centro. Each scalar setter
 * stores the value and raises OnPropertyChanged only when it differs; the key Id first calls
 * CheckKeyChange, and Fk_centro first records its original value with the ChangeTracker. Assigning
 * Centro swaps the field and runs FixupCentro, which moves the header between the old and new
 * Centro's Inventario_cabecera collections, copies Centro.Codigo into Fk_centro and records the
 * reference change. The navigation notification is raised after that.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Centro))]
    public partial class Inventario_cabecera : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// A Guid is compared by value with !=. Assigning an equal Guid therefore skips both
        /// CheckKeyChange and the notification.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        [DataMember]
        public string Serie { get { return _serie; } set { if (_serie != value) { _serie = value; OnPropertyChanged("Serie"); } } }
        private string _serie;
        [DataMember]
        public long? Numero { get { return _numero; } set { if (_numero != value) { _numero = value; OnPropertyChanged("Numero"); } } }
        private long? _numero;
        [DataMember]
        public DateTime? Fecha { get { return _fecha; } set { if (_fecha != value) { _fecha = value; OnPropertyChanged("Fecha"); } } }
        private DateTime? _fecha;
        [DataMember]
        public string Observaciones { get { return _observaciones; } set { if (_observaciones != value) { _observaciones = value; OnPropertyChanged("Observaciones"); } } }
        private string _observaciones;
        /// <summary>
        /// Fk_centro is a non-nullable int, so a header without a Centro still carries a number
        /// here (0 on a new instance). The previous value is recorded before each change so the
        /// tracker keeps the original foreign key.
        /// </summary>
        [DataMember]
        public int Fk_centro { get { return _fk_centro; } set { if (_fk_centro != value) { ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro); _fk_centro = value; OnPropertyChanged("Fk_centro"); } } }
        private int _fk_centro;
        [DataMember]
        public string Usuario_actualizacion_definitiva { get { return _usuario_actualizacion_definitiva; } set { if (_usuario_actualizacion_definitiva != value) { _usuario_actualizacion_definitiva = value; OnPropertyChanged("Usuario_actualizacion_definitiva"); } } }
        private string _usuario_actualizacion_definitiva;
        [DataMember]
        public DateTime? Fecha_actualizacion_definitiva { get { return _fecha_actualizacion_definitiva; } set { if (_fecha_actualizacion_definitiva != value) { _fecha_actualizacion_definitiva = value; OnPropertyChanged("Fecha_actualizacion_definitiva"); } } }
        private DateTime? _fecha_actualizacion_definitiva;
        /// <summary>
        /// These plain bool flags start as false on a new instance. ValidadoWeb further down is
        /// nullable and can also be null.
        /// </summary>
        [DataMember]
        public bool Inventario_completo { get { return _inventario_completo; } set { if (_inventario_completo != value) { _inventario_completo = value; OnPropertyChanged("Inventario_completo"); } } }
        private bool _inventario_completo;
        [DataMember]
        public bool Inventario_completo_negativos { get { return _inventario_completo_negativos; } set { if (_inventario_completo_negativos != value) { _inventario_completo_negativos = value; OnPropertyChanged("Inventario_completo_negativos"); } } }
        private bool _inventario_completo_negativos;
        [DataMember]
        public string Articulos_inicializar { get { return _articulos_inicializar; } set { if (_articulos_inicializar != value) { _articulos_inicializar = value; OnPropertyChanged("Articulos_inicializar"); } } }
        private string _articulos_inicializar;
        [DataMember]
        public string Usuario_borre { get { return _usuario_borre; } set { if (_usuario_borre != value) { _usuario_borre = value; OnPropertyChanged("Usuario_borre"); } } }
        private string _usuario_borre;
        [DataMember]
        public DateTime? Fecha_borre { get { return _fecha_borre; } set { if (_fecha_borre != value) { _fecha_borre = value; OnPropertyChanged("Fecha_borre"); } } }
        private DateTime? _fecha_borre;
        /// <summary>
        /// The lifted != on nullable decimals treats null to 0 as a change. It treats 5.0 to 5.00
        /// as no change, because decimal equality ignores scale, so the stored value keeps the
        /// scale 5.0.
        /// </summary>
        [DataMember]
        public decimal? Cantidad_inventario_completo { get { return _cantidad_inventario_completo; } set { if (_cantidad_inventario_completo != value) { _cantidad_inventario_completo = value; OnPropertyChanged("Cantidad_inventario_completo"); } } }
        private decimal? _cantidad_inventario_completo;
        [DataMember]
        public string Lote_inventario_completo { get { return _lote_inventario_completo; } set { if (_lote_inventario_completo != value) { _lote_inventario_completo = value; OnPropertyChanged("Lote_inventario_completo"); } } }
        private string _lote_inventario_completo;
        [DataMember]
        public string Id_filtro { get { return _id_filtro; } set { if (_id_filtro != value) { _id_filtro = value; OnPropertyChanged("Id_filtro"); } } }
        private string _id_filtro;
        [DataMember]
        public bool? ValidadoWeb { get { return _validadoWeb; } set { if (_validadoWeb != value) { _validadoWeb = value; OnPropertyChanged("ValidadoWeb"); } } }
        private bool? _validadoWeb;
        [DataMember]
        public string Inventario_completo_almacen { get { return _inventario_completo_almacen; } set { if (_inventario_completo_almacen != value) { _inventario_completo_almacen = value; OnPropertyChanged("Inventario_completo_almacen"); } } }
        private string _inventario_completo_almacen;
        [DataMember]
        public DateTime? Fecha_modificacion { get { return _fecha_modificacion; } set { if (_fecha_modificacion != value) { _fecha_modificacion = value; OnPropertyChanged("Fecha_modificacion"); } } }
        private DateTime? _fecha_modificacion;
        [DataMember]
        public string Usuario_modificacion { get { return _usuario_modificacion; } set { if (_usuario_modificacion != value) { _usuario_modificacion = value; OnPropertyChanged("Usuario_modificacion"); } } }
        private string _usuario_modificacion;
        /// <summary>
        /// Hora is held apart from Fecha as a nullable TimeSpan. Two nulls compare equal, so
        /// assigning null over null raises nothing.
        /// </summary>
        [DataMember]
        public TimeSpan? Hora { get { return _hora; } set { if (_hora != value) { _hora = value; OnPropertyChanged("Hora"); } } }
        private TimeSpan? _hora;
        [DataMember]
        public byte? Tipo_inventario { get { return _tipo_inventario; } set { if (_tipo_inventario != value) { _tipo_inventario = value; OnPropertyChanged("Tipo_inventario"); } } }
        private byte? _tipo_inventario;
        #endregion
        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public Centro Centro
        {
            get { return _centro; }
            set
            {
                // ReferenceEquals means only a different object triggers the fixup. A second
                // Centro instance with the same Codigo still counts as a change.
                if (!ReferenceEquals(_centro, value))
                {
                    // The new reference is stored before FixupCentro runs, because the fixup reads
                    // Centro for the new side and previousValue for the old side. The notification
                    // comes last, so listeners see the finished state.
                    var previousValue = _centro;
                    _centro = value;
                    FixupCentro(previousValue);
                    OnNavigationPropertyChanged("Centro");
                }
            }
        }
        private Centro _centro;

        #endregion
        #region Association Fixup

        /// <summary>
        /// Assigning null goes through the Centro property. The header is therefore also taken out
        /// of its Centro's collection, and the change is recorded unless deserializing.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Centro = null;
        }

        private void FixupCentro(Centro previousValue)
        {
            // While IsDeserializing is set the method returns at once. No collection is touched,
            // Fk_centro is not overwritten and no reference change is recorded.
            if (IsDeserializing)
            {
                return;
            }
            // The Contains check limits removal to the case where the old Centro actually lists
            // this header.
            if (previousValue != null && previousValue.Inventario_cabecera.Contains(this))
            {
                previousValue.Inventario_cabecera.Remove(this);
            }
            // There is no else branch because Fk_centro cannot hold null. Clearing Centro leaves
            // the last code in Fk_centro.
            if (Centro != null)
            {
                Centro.Inventario_cabecera.Add(this);
                // For example, assigning a Centro whose Codigo is 7 sets Fk_centro to 7 through
                // its setter, which records the previous number first.
                Fk_centro = Centro.Codigo;
            }
            // The change is recorded with both the old reference and the new one, whether the new
            // one is a Centro or null.
            RecordReferenceChange("Centro", previousValue, Centro);
        }

        #endregion
    }
}
