/*
 * A data-contract entity with a Guid key, many nullable stock and price values and one reference
 * to a Centro, which it keeps in step with that Centro's Movimientos collection and the Fk_centro
 * number. Plain setters skip equal values and otherwise store the value and call
 * OnPropertyChanged. The setters of the Fk_ properties also pass the old value to
 * ChangeTracker.RecordOriginalValue before overwriting it. Assigning Centro stores the new
 * reference, runs FixupCentro with the previous one, and then calls OnNavigationPropertyChanged.
 * Of the Fk_ properties, only Fk_centro has a reference property in this class; the others are
 * kept as bare values.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Centro))]
    public partial class Movimiento : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// The key setter calls CheckKeyChange while _id still holds the old value; no other
        /// property in the class does.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        [DataMember]
        public string Almacen { get { return _almacen; } set { if (_almacen != value) { _almacen = value; OnPropertyChanged("Almacen"); } } }
        private string _almacen;
        [DataMember]
        public string Articulo { get { return _articulo; } set { if (_articulo != value) { _articulo = value; OnPropertyChanged("Articulo"); } } }
        private string _articulo;
        [DataMember]
        public string Articulo_descripcion { get { return _articulo_descripcion; } set { if (_articulo_descripcion != value) { _articulo_descripcion = value; OnPropertyChanged("Articulo_descripcion"); } } }
        private string _articulo_descripcion;
        [DataMember]
        public string Aux_codigo { get { return _aux_codigo; } set { if (_aux_codigo != value) { _aux_codigo = value; OnPropertyChanged("Aux_codigo"); } } }
        private string _aux_codigo;
        [DataMember]
        public int? Bultos { get { return _bultos; } set { if (_bultos != value) { _bultos = value; OnPropertyChanged("Bultos"); } } }
        private int? _bultos;
        /// <summary>
        /// decimal? compares by numeric value, not by scale. Changing Cantidad from 1.0 to 1.00 is
        /// treated as equal, so the stored 1.0 stays and no notification is raised. The same holds
        /// for every price and amount field below.
        /// </summary>
        [DataMember]
        public decimal? Cantidad { get { return _cantidad; } set { if (_cantidad != value) { _cantidad = value; OnPropertyChanged("Cantidad"); } } }
        private decimal? _cantidad;
        [DataMember]
        public string E_S_N { get { return _e_S_N; } set { if (_e_S_N != value) { _e_S_N = value; OnPropertyChanged("E_S_N"); } } }
        private string _e_S_N;
        [DataMember]
        public DateTime? Fecha_cierre_inv { get { return _fecha_cierre_inv; } set { if (_fecha_cierre_inv != value) { _fecha_cierre_inv = value; OnPropertyChanged("Fecha_cierre_inv"); } } }
        private DateTime? _fecha_cierre_inv;
        [DataMember]
        public DateTime? Fecha_consolidacion_inventario { get { return _fecha_consolidacion_inventario; } set { if (_fecha_consolidacion_inventario != value) { _fecha_consolidacion_inventario = value; OnPropertyChanged("Fecha_consolidacion_inventario"); } } }
        private DateTime? _fecha_consolidacion_inventario;
        /// <summary>
        /// Fecha_hora is a non-nullable DateTime, unlike the other dates here, so a new instance
        /// holds DateTime.MinValue until it is assigned.
        /// </summary>
        [DataMember]
        public DateTime Fecha_hora { get { return _fecha_hora; } set { if (_fecha_hora != value) { _fecha_hora = value; OnPropertyChanged("Fecha_hora"); } } }
        private DateTime _fecha_hora;
        [DataMember]
        public DateTime? Fecha_hora_real { get { return _fecha_hora_real; } set { if (_fecha_hora_real != value) { _fecha_hora_real = value; OnPropertyChanged("Fecha_hora_real"); } } }
        private DateTime? _fecha_hora_real;
        /// <summary>
        /// RecordOriginalValue is called only when the value really differs, and always before the
        /// field changes. For example, changing 5 to 7 and then 7 to 9 calls it with 5 and then
        /// with 7; a first change from null passes null.
        /// </summary>
        [DataMember]
        public int? Fk_campaña { get { return _fk_campaña; } set { if (_fk_campaña != value) { ChangeTracker.RecordOriginalValue("Fk_campaña", _fk_campaña); _fk_campaña = value; OnPropertyChanged("Fk_campaña"); } } }
        private int? _fk_campaña;
        /// <summary>
        /// Fk_centro is also written by FixupCentro, so assigning Centro changes this number and
        /// records its old value too. Setting Fk_centro directly does not change Centro.
        /// </summary>
        [DataMember]
        public int Fk_centro { get { return _fk_centro; } set { if (_fk_centro != value) { ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro); _fk_centro = value; OnPropertyChanged("Fk_centro"); } } }
        private int _fk_centro;
        [DataMember]
        public Guid? Fk_op_cierre { get { return _fk_op_cierre; } set { if (_fk_op_cierre != value) { ChangeTracker.RecordOriginalValue("Fk_op_cierre", _fk_op_cierre); _fk_op_cierre = value; OnPropertyChanged("Fk_op_cierre"); } } }
        private Guid? _fk_op_cierre;
        [DataMember]
        public short? Fk_pais_destino_origen { get { return _fk_pais_destino_origen; } set { if (_fk_pais_destino_origen != value) { ChangeTracker.RecordOriginalValue("Fk_pais_destino_origen", _fk_pais_destino_origen); _fk_pais_destino_origen = value; OnPropertyChanged("Fk_pais_destino_origen"); } } }
        private short? _fk_pais_destino_origen;
        [DataMember]
        public string Fk_persona { get { return _fk_persona; } set { if (_fk_persona != value) { ChangeTracker.RecordOriginalValue("Fk_persona", _fk_persona); _fk_persona = value; OnPropertyChanged("Fk_persona"); } } }
        private string _fk_persona;
        [DataMember]
        public bool? Forzar_precio { get { return _forzar_precio; } set { if (_forzar_precio != value) { _forzar_precio = value; OnPropertyChanged("Forzar_precio"); } } }
        private bool? _forzar_precio;
        [DataMember]
        public decimal? Importe_base { get { return _importe_base; } set { if (_importe_base != value) { _importe_base = value; OnPropertyChanged("Importe_base"); } } }
        private decimal? _importe_base;
        [DataMember]
        public int? Linea { get { return _linea; } set { if (_linea != value) { _linea = value; OnPropertyChanged("Linea"); } } }
        private int? _linea;
        [DataMember]
        public string Lote { get { return _lote; } set { if (_lote != value) { _lote = value; OnPropertyChanged("Lote"); } } }
        private string _lote;
        [DataMember]
        public string Lote_etiqueta { get { return _lote_etiqueta; } set { if (_lote_etiqueta != value) { _lote_etiqueta = value; OnPropertyChanged("Lote_etiqueta"); } } }
        private string _lote_etiqueta;
        [DataMember]
        public long? Movimiento1 { get { return _movimiento1; } set { if (_movimiento1 != value) { _movimiento1 = value; OnPropertyChanged("Movimiento1"); } } }
        private long? _movimiento1;
        [DataMember]
        public bool No_inventariable { get { return _no_inventariable; } set { if (_no_inventariable != value) { _no_inventariable = value; OnPropertyChanged("No_inventariable"); } } }
        private bool _no_inventariable;
        [DataMember]
        public long? Num_eti_desde { get { return _num_eti_desde; } set { if (_num_eti_desde != value) { _num_eti_desde = value; OnPropertyChanged("Num_eti_desde"); } } }
        private long? _num_eti_desde;
        [DataMember]
        public long? Num_eti_hasta { get { return _num_eti_hasta; } set { if (_num_eti_hasta != value) { _num_eti_hasta = value; OnPropertyChanged("Num_eti_hasta"); } } }
        private long? _num_eti_hasta;
        [DataMember]
        public decimal? Pmp { get { return _pmp; } set { if (_pmp != value) { _pmp = value; OnPropertyChanged("Pmp"); } } }
        private decimal? _pmp;
        [DataMember]
        public decimal? Pmp_lote { get { return _pmp_lote; } set { if (_pmp_lote != value) { _pmp_lote = value; OnPropertyChanged("Pmp_lote"); } } }
        private decimal? _pmp_lote;
        [DataMember]
        public decimal? Precio { get { return _precio; } set { if (_precio != value) { _precio = value; OnPropertyChanged("Precio"); } } }
        private decimal? _precio;
        [DataMember]
        public decimal? Precio_coste_articulo { get { return _precio_coste_articulo; } set { if (_precio_coste_articulo != value) { _precio_coste_articulo = value; OnPropertyChanged("Precio_coste_articulo"); } } }
        private decimal? _precio_coste_articulo;
        [DataMember]
        public decimal? Precio_coste_lote { get { return _precio_coste_lote; } set { if (_precio_coste_lote != value) { _precio_coste_lote = value; OnPropertyChanged("Precio_coste_lote"); } } }
        private decimal? _precio_coste_lote;
        [DataMember]
        public decimal? Precio_original { get { return _precio_original; } set { if (_precio_original != value) { _precio_original = value; OnPropertyChanged("Precio_original"); } } }
        private decimal? _precio_original;
        [DataMember]
        public string SerieTipoDoc { get { return _serieTipoDoc; } set { if (_serieTipoDoc != value) { _serieTipoDoc = value; OnPropertyChanged("SerieTipoDoc"); } } }
        private string _serieTipoDoc;
        [DataMember]
        public string Tipo_movimiento { get { return _tipo_movimiento; } set { if (_tipo_movimiento != value) { _tipo_movimiento = value; OnPropertyChanged("Tipo_movimiento"); } } }
        private string _tipo_movimiento;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// Centro is a DataMember but is skipped by XmlSerializer because of XmlIgnore. The
        /// ReferenceEquals guard makes reassigning the same instance a no-op, which also ends the
        /// round trip if the Centro side sets this property back after the Add in FixupCentro.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Centro Centro
        {
            get { return _centro; }
            set
            {
                if (!ReferenceEquals(_centro, value))
                {
                    var previousValue = _centro;
                    // The field is updated before FixupCentro runs because the fixup reads the new
                    // value through the Centro property and gets the old one only as its argument.
                    _centro = value;
                    FixupCentro(previousValue);
                    // The navigation change is announced only after the fixup has moved the
                    // collection membership and the key.
                    OnNavigationPropertyChanged("Centro");
                }
            }
        }
        private Centro _centro;

        #endregion
        #region Association Fixup

        /// <summary>
        /// Clearing goes through the Centro setter rather than the field, so it also removes this
        /// entity from the old Centro's Movimientos and records the reference change.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Centro = null;
        }

        private void FixupCentro(Centro previousValue)
        {
            // During deserialization nothing is fixed up: the collections, Fk_centro and the
            // change record all stay as they were read.
            if (IsDeserializing)
            {
                return;
            }
            // Contains is checked first so Remove runs only for a Centro that still lists this
            // entity.
            if (previousValue != null && previousValue.Movimientos.Contains(this))
            {
                previousValue.Movimientos.Remove(this);
            }
            if (Centro != null)
            {
                // As an example, moving from a Centro with Codigo 3 to one with Codigo 8 removes
                // this entity from the first list and adds it to the second. It also changes
                // Fk_centro from 3 to 8, with 3 passed to RecordOriginalValue.
                Centro.Movimientos.Add(this);
                Fk_centro = Centro.Codigo;
            }
            // When Centro becomes null there is no else branch, so the non-nullable Fk_centro
            // keeps its last number. RecordReferenceChange still receives both the old and the new
            // reference.
            RecordReferenceChange("Centro", previousValue, Centro);
        }

        #endregion
    }
}
