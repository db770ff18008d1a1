/*
 * Holds one lot row of an Alb_compra_lineas, stored in an Almacene, as a serializable entity
 * derived from SelfTrackingEntityBase. Scalar setters skip equal values and raise
 * OnPropertyChanged. Id also calls CheckKeyChange first, and fk_Id_linea and Almacen record their
 * original value first. The two navigation properties each run a fixup that moves this row between
 * the parents' Alb_compra_lineas_lotes collections, copies the parent's key into the matching
 * foreign key and records the reference change, doing nothing while IsDeserializing is set.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Alb_compra_lineas))]
    [KnownType(typeof(Almacene))]
    public partial class Alb_compra_lineas_lotes : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        [DataMember]
        public Guid fk_Id_linea { get { return _fk_Id_linea; } set { if (_fk_Id_linea != value) { ChangeTracker.RecordOriginalValue("fk_Id_linea", _fk_Id_linea); _fk_Id_linea = value; OnPropertyChanged("fk_Id_linea"); } } }
        private Guid _fk_Id_linea;
        /// <summary>
        /// Almacen is the string key that FixupAlmacene copies from Almacene.Codigo; string !=
        /// compares by value, so reassigning the same code records nothing. Setting it directly
        /// does not change the Almacene reference.
        /// </summary>
        [DataMember]
        public string Almacen { get { return _almacen; } set { if (_almacen != value) { ChangeTracker.RecordOriginalValue("Almacen", _almacen); _almacen = value; OnPropertyChanged("Almacen"); } } }
        private string _almacen;
        [DataMember]
        public string Lote { get { return _lote; } set { if (_lote != value) { _lote = value; OnPropertyChanged("Lote"); } } }
        private string _lote;
        [DataMember]
        public string Lote_etiqueta { get { return _lote_etiqueta; } set { if (_lote_etiqueta != value) { _lote_etiqueta = value; OnPropertyChanged("Lote_etiqueta"); } } }
        private string _lote_etiqueta;
        [DataMember]
        public decimal? Precio_coste_lote { get { return _precio_coste_lote; } set { if (_precio_coste_lote != value) { _precio_coste_lote = value; OnPropertyChanged("Precio_coste_lote"); } } }
        private decimal? _precio_coste_lote;
        /// <summary>
        /// Cantidad is non-nullable, unlike the other decimals here, so a fresh instance holds 0m
        /// and assigning 0m raises nothing.
        /// </summary>
        [DataMember]
        public decimal Cantidad { get { return _cantidad; } set { if (_cantidad != value) { _cantidad = value; OnPropertyChanged("Cantidad"); } } }
        private decimal _cantidad;
        [DataMember]
        public decimal? Pmp { get { return _pmp; } set { if (_pmp != value) { _pmp = value; OnPropertyChanged("Pmp"); } } }
        private decimal? _pmp;
        [DataMember]
        public int? Añada { get { return _añada; } set { if (_añada != value) { _añada = value; OnPropertyChanged("Añada"); } } }
        private int? _añada;
        [DataMember]
        public decimal? Pmp_lote { get { return _pmp_lote; } set { if (_pmp_lote != value) { _pmp_lote = value; OnPropertyChanged("Pmp_lote"); } } }
        private decimal? _pmp_lote;
        [DataMember]
        public decimal? Grado { get { return _grado; } set { if (_grado != value) { _grado = value; OnPropertyChanged("Grado"); } } }
        private decimal? _grado;
        /// <summary>
        /// Nothing here relates the three nullable dates to each other; any combination, including
        /// all null, is accepted.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_caducidad { get { return _fecha_caducidad; } set { if (_fecha_caducidad != value) { _fecha_caducidad = value; OnPropertyChanged("Fecha_caducidad"); } } }
        private DateTime? _fecha_caducidad;
        [DataMember]
        public DateTime? Fecha_consumo_preferente { get { return _fecha_consumo_preferente; } set { if (_fecha_consumo_preferente != value) { _fecha_consumo_preferente = value; OnPropertyChanged("Fecha_consumo_preferente"); } } }
        private DateTime? _fecha_consumo_preferente;
        [DataMember]
        public DateTime? Fecha_lote { get { return _fecha_lote; } set { if (_fecha_lote != value) { _fecha_lote = value; OnPropertyChanged("Fecha_lote"); } } }
        private DateTime? _fecha_lote;
        [DataMember]
        public decimal? Grado_oficial { get { return _grado_oficial; } set { if (_grado_oficial != value) { _grado_oficial = value; OnPropertyChanged("Grado_oficial"); } } }
        private decimal? _grado_oficial;
        [DataMember]
        public string Obs_lote { get { return _obs_lote; } set { if (_obs_lote != value) { _obs_lote = value; OnPropertyChanged("Obs_lote"); } } }
        private string _obs_lote;
        [DataMember]
        public bool? Km0 { get { return _km0; } set { if (_km0 != value) { _km0 = value; OnPropertyChanged("Km0"); } } }
        private bool? _km0;
        #endregion
        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public Alb_compra_lineas Alb_compra_lineas
        {
            get { return _alb_compra_lineas; }
            set
            {
                if (!ReferenceEquals(_alb_compra_lineas, value))
                {
                    var previousValue = _alb_compra_lineas;
                    _alb_compra_lineas = value;
                    FixupAlb_compra_lineas(previousValue);
                    OnNavigationPropertyChanged("Alb_compra_lineas");
                }
            }
        }
        private Alb_compra_lineas _alb_compra_lineas;

        /// <summary>
        /// A second parent reference with its own fixup; it is independent of Alb_compra_lineas, so
        /// a lot can hold a line, a warehouse, both or neither.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Almacene Almacene
        {
            get { return _almacene; }
            set
            {
                if (!ReferenceEquals(_almacene, value))
                {
                    var previousValue = _almacene;
                    _almacene = value;
                    FixupAlmacene(previousValue);
                    OnNavigationPropertyChanged("Almacene");
                }
            }
        }
        private Almacene _almacene;

        #endregion
        #region Association Fixup

        /// <summary>
        /// Both references are cleared through their setters, so each fixup detaches this row from
        /// its parent's collection and records the change; Almacen ends as null, while fk_Id_linea
        /// keeps its last Guid.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Alb_compra_lineas = null;
            Almacene = null;
        }

        private void FixupAlb_compra_lineas(Alb_compra_lineas previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Alb_compra_lineas_lotes.Contains(this))
            {
                previousValue.Alb_compra_lineas_lotes.Remove(this);
            }
            // A null parent has no else branch here, so fk_Id_linea keeps the previous line's Id
            // after the reference is cleared.
            if (Alb_compra_lineas != null)
            {
                Alb_compra_lineas.Alb_compra_lineas_lotes.Add(this);
                fk_Id_linea = Alb_compra_lineas.Id;
            }
            RecordReferenceChange("Alb_compra_lineas", previousValue, Alb_compra_lineas);
        }

        /// <summary>
        /// Same steps as FixupAlb_compra_lineas, against Almacene's Alb_compra_lineas_lotes
        /// collection, plus the else branch below.
        /// </summary>
        private void FixupAlmacene(Almacene previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Alb_compra_lineas_lotes.Contains(this))
            {
                previousValue.Alb_compra_lineas_lotes.Remove(this);
            }
            // Example: assigning a warehouse with Codigo "A1" adds this row to its collection and
            // sets Almacen to "A1"; assigning null instead sets Almacen to null, which the string
            // key allows, and the setter records "A1" as the original.
            if (Almacene != null)
            {
                Almacene.Alb_compra_lineas_lotes.Add(this);
                Almacen = Almacene.Codigo;
            }
            else
            {
                Almacen = null;
            }
            RecordReferenceChange("Almacene", previousValue, Almacene);
        }

        #endregion
    }
}
