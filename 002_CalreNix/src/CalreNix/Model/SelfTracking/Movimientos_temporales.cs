/*
 * A data-contract entity with a Guid key and nullable movement, price and quantity values, linked
 * to one Centro. Plain setters skip equal values and otherwise store the value and notify;
 * Fk_centro also passes its old value to ChangeTracker.RecordOriginalValue. Assigning Centro
 * stores the reference and runs FixupCentro, which moves this entity between the Centro objects'
 * Movimientos_temporales collections and copies the Codigo into Fk_centro. Only then is
 * OnNavigationPropertyChanged raised.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Centro))]
    public partial class Movimientos_temporales : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// The key setter calls CheckKeyChange while _id still holds the old value; no other
        /// property here does.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        /// <summary>
        /// Fecha_hora is nullable in this class, so a new instance starts with null and assigning
        /// null again raises nothing.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_hora { get { return _fecha_hora; } set { if (_fecha_hora != value) { _fecha_hora = value; OnPropertyChanged("Fecha_hora"); } } }
        private DateTime? _fecha_hora;
        [DataMember]
        public DateTime? Fecha_hora_real { get { return _fecha_hora_real; } set { if (_fecha_hora_real != value) { _fecha_hora_real = value; OnPropertyChanged("Fecha_hora_real"); } } }
        private DateTime? _fecha_hora_real;
        [DataMember]
        public string SerieTipoDoc { get { return _serieTipoDoc; } set { if (_serieTipoDoc != value) { _serieTipoDoc = value; OnPropertyChanged("SerieTipoDoc"); } } }
        private string _serieTipoDoc;
        [DataMember]
        public string Tipo_movimiento { get { return _tipo_movimiento; } set { if (_tipo_movimiento != value) { _tipo_movimiento = value; OnPropertyChanged("Tipo_movimiento"); } } }
        private string _tipo_movimiento;
        [DataMember]
        public long? Movimiento { get { return _movimiento; } set { if (_movimiento != value) { _movimiento = value; OnPropertyChanged("Movimiento"); } } }
        private long? _movimiento;
        [DataMember]
        public int? Linea { get { return _linea; } set { if (_linea != value) { _linea = value; OnPropertyChanged("Linea"); } } }
        private int? _linea;
        [DataMember]
        public string Articulo { get { return _articulo; } set { if (_articulo != value) { _articulo = value; OnPropertyChanged("Articulo"); } } }
        private string _articulo;
        [DataMember]
        public string Almacen { get { return _almacen; } set { if (_almacen != value) { _almacen = value; OnPropertyChanged("Almacen"); } } }
        private string _almacen;
        [DataMember]
        public string Lote { get { return _lote; } set { if (_lote != value) { _lote = value; OnPropertyChanged("Lote"); } } }
        private string _lote;
        [DataMember]
        public string Articulo_descripcion { get { return _articulo_descripcion; } set { if (_articulo_descripcion != value) { _articulo_descripcion = value; OnPropertyChanged("Articulo_descripcion"); } } }
        private string _articulo_descripcion;
        [DataMember]
        public decimal? Precio_coste_articulo { get { return _precio_coste_articulo; } set { if (_precio_coste_articulo != value) { _precio_coste_articulo = value; OnPropertyChanged("Precio_coste_articulo"); } } }
        private decimal? _precio_coste_articulo;
        [DataMember]
        public decimal? Precio { get { return _precio; } set { if (_precio != value) { _precio = value; OnPropertyChanged("Precio"); } } }
        private decimal? _precio;
        [DataMember]
        public decimal? Precio_coste_lote { get { return _precio_coste_lote; } set { if (_precio_coste_lote != value) { _precio_coste_lote = value; OnPropertyChanged("Precio_coste_lote"); } } }
        private decimal? _precio_coste_lote;
        [DataMember]
        public decimal? Cantidad { get { return _cantidad; } set { if (_cantidad != value) { _cantidad = value; OnPropertyChanged("Cantidad"); } } }
        private decimal? _cantidad;
        [DataMember]
        public decimal? Importe_base { get { return _importe_base; } set { if (_importe_base != value) { _importe_base = value; OnPropertyChanged("Importe_base"); } } }
        private decimal? _importe_base;
        [DataMember]
        public string Usuario { get { return _usuario; } set { if (_usuario != value) { _usuario = value; OnPropertyChanged("Usuario"); } } }
        private string _usuario;
        /// <summary>
        /// No_inventariable is bool? here, so it can stay null rather than defaulting to false.
        /// </summary>
        [DataMember]
        public bool? No_inventariable { get { return _no_inventariable; } set { if (_no_inventariable != value) { _no_inventariable = value; OnPropertyChanged("No_inventariable"); } } }
        private bool? _no_inventariable;
        [DataMember]
        public string E_S_N { get { return _e_S_N; } set { if (_e_S_N != value) { _e_S_N = value; OnPropertyChanged("E_S_N"); } } }
        private string _e_S_N;
        /// <summary>
        /// Fk_centro is changed by FixupCentro when a Centro is assigned. Because it is a
        /// non-nullable int, a new entity holds 0 until a Centro or a number is set.
        /// </summary>
        [DataMember]
        public int Fk_centro { get { return _fk_centro; } set { if (_fk_centro != value) { ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro); _fk_centro = value; OnPropertyChanged("Fk_centro"); } } }
        private int _fk_centro;
        /// <summary>
        /// Bultos is a decimal? in this class and compares by value, so 2 and 2.0 are equal and no
        /// change is raised.
        /// </summary>
        [DataMember]
        public decimal? Bultos { get { return _bultos; } set { if (_bultos != value) { _bultos = value; OnPropertyChanged("Bultos"); } } }
        private decimal? _bultos;
        [DataMember]
        public string Lote_etiqueta { get { return _lote_etiqueta; } set { if (_lote_etiqueta != value) { _lote_etiqueta = value; OnPropertyChanged("Lote_etiqueta"); } } }
        private string _lote_etiqueta;
        #endregion
        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public Centro Centro
        {
            get { return _centro; }
            set
            {
                // Reassigning the same Centro is a no-op: neither the collections nor the key are
                // touched and no navigation change is raised.
                if (!ReferenceEquals(_centro, value))
                {
                    var previousValue = _centro;
                    // The field is stored before the fixup so FixupCentro reads the new Centro
                    // through the property and the old one from its argument.
                    _centro = value;
                    FixupCentro(previousValue);
                    OnNavigationPropertyChanged("Centro");
                }
            }
        }
        private Centro _centro;

        #endregion
        #region Association Fixup

        protected override void ClearNavigationProperties()
        {
            // Clearing goes through the setter, so the old Centro loses this entity from its
            // Movimientos_temporales list.
            Centro = null;
        }

        private void FixupCentro(Centro previousValue)
        {
            // While deserializing, collections, key and change record are left as read.
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Movimientos_temporales.Contains(this))
            {
                previousValue.Movimientos_temporales.Remove(this);
            }
            if (Centro != null)
            {
                // As an example, moving from a Centro with Codigo 4 to one with Codigo 9 removes
                // this entity from the first list and adds it to the second. It also changes
                // Fk_centro from 4 to 9.
                Centro.Movimientos_temporales.Add(this);
                Fk_centro = Centro.Codigo;
            }
            // With a null Centro there is no else branch, so Fk_centro keeps its last number while
            // the reference change is still recorded.
            RecordReferenceChange("Centro", previousValue, Centro);
        }

        #endregion
    }
}
