/*
 * Holds one line record with nullable quantities, dates, prices and lot data, plus a single link
 * to its parent Copage, and reports every real change to the self-tracking base class. Scalar
 * setters compare old and new values first, so assigning an equal value raises nothing.
 * Foreign-key setters also hand the outgoing value to ChangeTracker before overwriting it. Setting
 * Copage runs FixupCopage, which moves this line between the parents' Copages_lineas collections,
 * copies the parent's Id into Fk_cabecera and records the reference change, unless IsDeserializing
 * is set.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Copage))]
    public partial class Copages_lineas : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Key property: CheckKeyChange runs before the field is overwritten, and only when the
        /// Guid actually differs, so reassigning the same Id never reaches it.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        /// <summary>
        /// Plain data properties follow one pattern: lifted nullable comparison, assign, then
        /// OnPropertyChanged with the property name. Nothing goes to ChangeTracker. Going from null
        /// to 2020 raises the event, and setting 2020 again raises nothing.
        /// </summary>
        [DataMember]
        public int? Añada { get { return _añada; } set { if (_añada != value) { _añada = value; OnPropertyChanged("Añada"); } } }
        private int? _añada;
        [DataMember]
        public int? Bultos { get { return _bultos; } set { if (_bultos != value) { _bultos = value; OnPropertyChanged("Bultos"); } } }
        private int? _bultos;
        [DataMember]
        public decimal? Cantidad { get { return _cantidad; } set { if (_cantidad != value) { _cantidad = value; OnPropertyChanged("Cantidad"); } } }
        private decimal? _cantidad;
        /// <summary>
        /// The string != operator compares by value, ordinally, so "E" and "e" count as a change
        /// while a new string instance with the same text does not.
        /// </summary>
        [DataMember]
        public string E_S { get { return _e_S; } set { if (_e_S != value) { _e_S = value; OnPropertyChanged("E_S"); } } }
        private string _e_S;
        [DataMember]
        public DateTime? Fecha_hora { get { return _fecha_hora; } set { if (_fecha_hora != value) { _fecha_hora = value; OnPropertyChanged("Fecha_hora"); } } }
        private DateTime? _fecha_hora;
        /// <summary>
        /// Foreign-key setters pass the current field value to ChangeTracker.RecordOriginalValue
        /// before assigning, so the tracker receives the value being replaced, not the new one.
        /// </summary>
        [DataMember]
        public Guid? Fk_alb_liq_lin { get { return _fk_alb_liq_lin; } set { if (_fk_alb_liq_lin != value) { ChangeTracker.RecordOriginalValue("Fk_alb_liq_lin", _fk_alb_liq_lin); _fk_alb_liq_lin = value; OnPropertyChanged("Fk_alb_liq_lin"); } } }
        private Guid? _fk_alb_liq_lin;
        [DataMember]
        public string Fk_almacen { get { return _fk_almacen; } set { if (_fk_almacen != value) { ChangeTracker.RecordOriginalValue("Fk_almacen", _fk_almacen); _fk_almacen = value; OnPropertyChanged("Fk_almacen"); } } }
        private string _fk_almacen;
        [DataMember]
        public string Fk_articulo { get { return _fk_articulo; } set { if (_fk_articulo != value) { ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo); _fk_articulo = value; OnPropertyChanged("Fk_articulo"); } } }
        private string _fk_articulo;
        /// <summary>
        /// FixupCopage also writes this key through this setter, so linking a parent records the
        /// old key as well. Setting Fk_cabecera directly changes only the key and leaves the Copage
        /// reference as it is.
        /// </summary>
        [DataMember]
        public Guid? Fk_cabecera { get { return _fk_cabecera; } set { if (_fk_cabecera != value) { ChangeTracker.RecordOriginalValue("Fk_cabecera", _fk_cabecera); _fk_cabecera = value; OnPropertyChanged("Fk_cabecera"); } } }
        private Guid? _fk_cabecera;
        [DataMember]
        public string Fk_cc { get { return _fk_cc; } set { if (_fk_cc != value) { ChangeTracker.RecordOriginalValue("Fk_cc", _fk_cc); _fk_cc = value; OnPropertyChanged("Fk_cc"); } } }
        private string _fk_cc;
        [DataMember]
        public short? Fk_motivo { get { return _fk_motivo; } set { if (_fk_motivo != value) { ChangeTracker.RecordOriginalValue("Fk_motivo", _fk_motivo); _fk_motivo = value; OnPropertyChanged("Fk_motivo"); } } }
        private short? _fk_motivo;
        [DataMember]
        public Guid? Fk_movimiento { get { return _fk_movimiento; } set { if (_fk_movimiento != value) { ChangeTracker.RecordOriginalValue("Fk_movimiento", _fk_movimiento); _fk_movimiento = value; OnPropertyChanged("Fk_movimiento"); } } }
        private Guid? _fk_movimiento;
        [DataMember]
        public bool? Forzar_precio { get { return _forzar_precio; } set { if (_forzar_precio != value) { _forzar_precio = value; OnPropertyChanged("Forzar_precio"); } } }
        private bool? _forzar_precio;
        [DataMember]
        public decimal? Grado { get { return _grado; } set { if (_grado != value) { _grado = value; OnPropertyChanged("Grado"); } } }
        private decimal? _grado;
        [DataMember]
        public decimal? Grado_oficial { get { return _grado_oficial; } set { if (_grado_oficial != value) { _grado_oficial = value; OnPropertyChanged("Grado_oficial"); } } }
        private decimal? _grado_oficial;
        [DataMember]
        public string Lote { get { return _lote; } set { if (_lote != value) { _lote = value; OnPropertyChanged("Lote"); } } }
        private string _lote;
        [DataMember]
        public string Lote_etiqueta { get { return _lote_etiqueta; } set { if (_lote_etiqueta != value) { _lote_etiqueta = value; OnPropertyChanged("Lote_etiqueta"); } } }
        private string _lote_etiqueta;
        [DataMember]
        public string Lote_ref_salida { get { return _lote_ref_salida; } set { if (_lote_ref_salida != value) { _lote_ref_salida = value; OnPropertyChanged("Lote_ref_salida"); } } }
        private string _lote_ref_salida;
        [DataMember]
        public long? Num_eti_desde { get { return _num_eti_desde; } set { if (_num_eti_desde != value) { _num_eti_desde = value; OnPropertyChanged("Num_eti_desde"); } } }
        private long? _num_eti_desde;
        [DataMember]
        public long? Num_eti_hasta { get { return _num_eti_hasta; } set { if (_num_eti_hasta != value) { _num_eti_hasta = value; OnPropertyChanged("Num_eti_hasta"); } } }
        private long? _num_eti_hasta;
        [DataMember]
        public short? Numero_linea { get { return _numero_linea; } set { if (_numero_linea != value) { _numero_linea = value; OnPropertyChanged("Numero_linea"); } } }
        private short? _numero_linea;
        [DataMember]
        public string Observaciones { get { return _observaciones; } set { if (_observaciones != value) { _observaciones = value; OnPropertyChanged("Observaciones"); } } }
        private string _observaciones;
        [DataMember]
        public string Observaciones_mov { get { return _observaciones_mov; } set { if (_observaciones_mov != value) { _observaciones_mov = value; OnPropertyChanged("Observaciones_mov"); } } }
        private string _observaciones_mov;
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
        public decimal? Rendimiento { get { return _rendimiento; } set { if (_rendimiento != value) { _rendimiento = value; OnPropertyChanged("Rendimiento"); } } }
        private decimal? _rendimiento;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// The check is by reference, so an equal but distinct Copage instance still counts as a
        /// change. The field is updated before FixupCopage runs because the fixup reads the new
        /// parent through the Copage getter and receives only the old one as its argument.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Copage Copage
        {
            get { return _copage; }
            set
            {
                if (!ReferenceEquals(_copage, value))
                {
                    var previousValue = _copage;
                    _copage = value;
                    FixupCopage(previousValue);
                    OnNavigationPropertyChanged("Copage");
                }
            }
        }
        private Copage _copage;

        #endregion
        #region Association Fixup

        /// <summary>
        /// Assigning null goes through the Copage setter, so the fixup detaches this line from its
        /// parent and clears Fk_cabecera, unless deserialization is in progress.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Copage = null;
        }

        private void FixupCopage(Copage previousValue)
        {
            // While deserializing, the fixup returns at once: parent collections, Fk_cabecera and
            // the reference log are left alone. The setter has already stored the field and will
            // still raise the navigation change.
            if (IsDeserializing)
            {
                return;
            }
            // The line is removed only if the old parent still lists it, so an old parent whose
            // collection already dropped it is not touched again.
            if (previousValue != null && previousValue.Copages_lineas.Contains(this))
            {
                previousValue.Copages_lineas.Remove(this);
            }
            if (Copage != null)
            {
                // Moving from parent A to parent B removes this line from A's list, adds it to B's
                // list and sets Fk_cabecera to B.Id. If adding to B's collection leads back to
                // this setter with the same instance, the ReferenceEquals check ends the round
                // trip.
                Copage.Copages_lineas.Add(this);
                Fk_cabecera = Copage.Id;
            }
            else
            {
                Fk_cabecera = null;
            }
            // This runs only after both the collections and the key have been updated, and it
            // receives both the old and the new parent, either of which may be null.
            RecordReferenceChange("Copage", previousValue, Copage);
        }

        #endregion
    }
}
