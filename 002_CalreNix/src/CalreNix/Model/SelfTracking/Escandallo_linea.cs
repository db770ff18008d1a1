/*
 * Holds one Escandallo_linea record as a serializable entity that belongs to an
 * Escandallo_cabecera and may point to an Articulo. Scalar setters raise OnPropertyChanged only on
 * a real change, with CheckKeyChange for Id and ChangeTracker.RecordOriginalValue before each Fk_
 * overwrite. Setting Articulo or Escandallo_cabecera stores the new reference first and then runs
 * FixupArticulo or FixupEscandallo_cabecera. That method moves the line between the other side's
 * Escandallo_linea collections, copies the other side's key into the matching Fk_ value and
 * records the change. Together with FixupEscandallo_linea on the header, this keeps a line and its
 * header linked from either side.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Articulo))]
    [KnownType(typeof(Escandallo_cabecera))]
    public partial class Escandallo_linea : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        /// <summary>
        /// A non-nullable Guid that FixupEscandallo_cabecera overwrites with the header's Id
        /// whenever a header is assigned. It cannot be set to null.
        /// </summary>
        [DataMember]
        public Guid Fk_escandallo_cabecera { get { return _fk_escandallo_cabecera; } set { if (_fk_escandallo_cabecera != value) { ChangeTracker.RecordOriginalValue("Fk_escandallo_cabecera", _fk_escandallo_cabecera); _fk_escandallo_cabecera = value; OnPropertyChanged("Fk_escandallo_cabecera"); } } }
        private Guid _fk_escandallo_cabecera;
        /// <summary>
        /// This is the key that the Articulo reference writes. Fk_articulo_cambio below has no
        /// reference property in this class and changes only through its own setter.
        /// </summary>
        [DataMember]
        public string Fk_articulo_inferior { get { return _fk_articulo_inferior; } set { if (_fk_articulo_inferior != value) { ChangeTracker.RecordOriginalValue("Fk_articulo_inferior", _fk_articulo_inferior); _fk_articulo_inferior = value; OnPropertyChanged("Fk_articulo_inferior"); } } }
        private string _fk_articulo_inferior;
        [DataMember]
        public decimal? Cantidad { get { return _cantidad; } set { if (_cantidad != value) { _cantidad = value; OnPropertyChanged("Cantidad"); } } }
        private decimal? _cantidad;
        [DataMember]
        public short? Orden { get { return _orden; } set { if (_orden != value) { _orden = value; OnPropertyChanged("Orden"); } } }
        private short? _orden;
        [DataMember]
        public string Observaciones_linea { get { return _observaciones_linea; } set { if (_observaciones_linea != value) { _observaciones_linea = value; OnPropertyChanged("Observaciones_linea"); } } }
        private string _observaciones_linea;
        /// <summary>
        /// Redondeo, No_usar_en_ops_si_ficha_tecnica and Tipo_valor are non-nullable, so a new line
        /// holds 0 or false for them until they are set.
        /// </summary>
        [DataMember]
        public byte Redondeo { get { return _redondeo; } set { if (_redondeo != value) { _redondeo = value; OnPropertyChanged("Redondeo"); } } }
        private byte _redondeo;
        [DataMember]
        public DateTime? fecha_modificacion { get { return _fecha_modificacion; } set { if (_fecha_modificacion != value) { _fecha_modificacion = value; OnPropertyChanged("fecha_modificacion"); } } }
        private DateTime? _fecha_modificacion;
        [DataMember]
        public string usuario_modificacion { get { return _usuario_modificacion; } set { if (_usuario_modificacion != value) { _usuario_modificacion = value; OnPropertyChanged("usuario_modificacion"); } } }
        private string _usuario_modificacion;
        [DataMember]
        public decimal? Precio_optimo { get { return _precio_optimo; } set { if (_precio_optimo != value) { _precio_optimo = value; OnPropertyChanged("Precio_optimo"); } } }
        private decimal? _precio_optimo;
        [DataMember]
        public bool No_usar_en_ops_si_ficha_tecnica { get { return _no_usar_en_ops_si_ficha_tecnica; } set { if (_no_usar_en_ops_si_ficha_tecnica != value) { _no_usar_en_ops_si_ficha_tecnica = value; OnPropertyChanged("No_usar_en_ops_si_ficha_tecnica"); } } }
        private bool _no_usar_en_ops_si_ficha_tecnica;
        [DataMember]
        public byte Tipo_valor { get { return _tipo_valor; } set { if (_tipo_valor != value) { _tipo_valor = value; OnPropertyChanged("Tipo_valor"); } } }
        private byte _tipo_valor;
        [DataMember]
        public decimal? Grado { get { return _grado; } set { if (_grado != value) { _grado = value; OnPropertyChanged("Grado"); } } }
        private decimal? _grado;
        /// <summary>
        /// E_S is a plain string with no tracker call; assigning an equal string raises nothing.
        /// </summary>
        [DataMember]
        public string E_S { get { return _e_S; } set { if (_e_S != value) { _e_S = value; OnPropertyChanged("E_S"); } } }
        private string _e_S;
        [DataMember]
        public string Fk_articulo_cambio { get { return _fk_articulo_cambio; } set { if (_fk_articulo_cambio != value) { ChangeTracker.RecordOriginalValue("Fk_articulo_cambio", _fk_articulo_cambio); _fk_articulo_cambio = value; OnPropertyChanged("Fk_articulo_cambio"); } } }
        private string _fk_articulo_cambio;
        [DataMember]
        public decimal? Cantidad_base { get { return _cantidad_base; } set { if (_cantidad_base != value) { _cantidad_base = value; OnPropertyChanged("Cantidad_base"); } } }
        private decimal? _cantidad_base;
        /// <summary>
        /// Both unit keys are nullable shorts. Like the other Fk_ setters, each one records its
        /// replaced value before the overwrite.
        /// </summary>
        [DataMember]
        public short? Fk_unidad_cantidad { get { return _fk_unidad_cantidad; } set { if (_fk_unidad_cantidad != value) { ChangeTracker.RecordOriginalValue("Fk_unidad_cantidad", _fk_unidad_cantidad); _fk_unidad_cantidad = value; OnPropertyChanged("Fk_unidad_cantidad"); } } }
        private short? _fk_unidad_cantidad;
        [DataMember]
        public short? Fk_unidad_cantidad_base { get { return _fk_unidad_cantidad_base; } set { if (_fk_unidad_cantidad_base != value) { ChangeTracker.RecordOriginalValue("Fk_unidad_cantidad_base", _fk_unidad_cantidad_base); _fk_unidad_cantidad_base = value; OnPropertyChanged("Fk_unidad_cantidad_base"); } } }
        private short? _fk_unidad_cantidad_base;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// Serialized by DataContractSerializer but skipped by XmlSerializer. The reference check
        /// makes assigning the instance already held a no-op.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Articulo Articulo
        {
            get { return _articulo; }
            set
            {
                if (!ReferenceEquals(_articulo, value))
                {
                    var previousValue = _articulo;
                    _articulo = value;
                    FixupArticulo(previousValue);
                    OnNavigationPropertyChanged("Articulo");
                }
            }
        }
        private Articulo _articulo;

        [DataMember]
        [XmlIgnore]
        public Escandallo_cabecera Escandallo_cabecera
        {
            get { return _escandallo_cabecera; }
            set
            {
                if (!ReferenceEquals(_escandallo_cabecera, value))
                {
                    var previousValue = _escandallo_cabecera;
                    // Assigning the field before FixupEscandallo_cabecera is what ends the round
                    // trip. The fixup adds this line to the header's collection, and when that Add
                    // raises CollectionChanged, the header's handler sets this property back to
                    // the same header. The ReferenceEquals test then returns at once.
                    _escandallo_cabecera = value;
                    FixupEscandallo_cabecera(previousValue);
                    OnNavigationPropertyChanged("Escandallo_cabecera");
                }
            }
        }
        private Escandallo_cabecera _escandallo_cabecera;

        #endregion
        #region Association Fixup

        /// <summary>
        /// Nulls both references through their setters so that each Fixup method runs, unless
        /// IsDeserializing is set. Fk_articulo_inferior becomes null, while Fk_escandallo_cabecera
        /// keeps its last Guid.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Articulo = null;
            Escandallo_cabecera = null;
        }

        private void FixupArticulo(Articulo previousValue)
        {
            // While IsDeserializing is true, the collections, Fk_articulo_inferior and the change
            // record are all left untouched.
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Escandallo_linea.Contains(this))
            {
                previousValue.Escandallo_linea.Remove(this);
            }
            if (Articulo != null)
            {
                Articulo.Escandallo_linea.Add(this);
                // Example: an Articulo whose Codigo is "A1" lists this line in its
                // Escandallo_linea collection and sets Fk_articulo_inferior to "A1".
                Fk_articulo_inferior = Articulo.Codigo;
            }
            else
            {
                Fk_articulo_inferior = null;
            }
            RecordReferenceChange("Articulo", previousValue, Articulo);
        }

        private void FixupEscandallo_cabecera(Escandallo_cabecera previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Removing the line from the previous header raises that header's collection handler.
            // The handler leaves this line alone because the reference already names the new
            // header.
            if (previousValue != null && previousValue.Escandallo_linea.Contains(this))
            {
                previousValue.Escandallo_linea.Remove(this);
            }
            // There is no else branch. The key is a Guid and cannot be null, so clearing the
            // header leaves Fk_escandallo_cabecera unchanged.
            if (Escandallo_cabecera != null)
            {
                Escandallo_cabecera.Escandallo_linea.Add(this);
                Fk_escandallo_cabecera = Escandallo_cabecera.Id;
            }
            // Recorded last, and given both the previous and the new header.
            RecordReferenceChange("Escandallo_cabecera", previousValue, Escandallo_cabecera);
        }

        #endregion
    }
}
