/*
 * Serializable entity for one Traspasos_lineas line, keyed by a Guid Id, with scalar fields and a
 * single Traspaso reference. Setting Traspaso stores the object, and FixupTraspaso then moves this
 * line out of the previous owner's Traspasos_lineas and into the new owner's. It also copies the
 * owner's Id into Fk_traspaso, or sets Fk_traspaso to null when the reference is cleared. The
 * owner's collection handler assigns the same reference from the other side, and the
 * ReferenceEquals guard in the setter turns that second assignment into a no-op.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Traspaso))]
    public partial class Traspasos_lineas : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        /// <summary>
        /// FixupTraspaso writes this whenever the Traspaso reference changes, so a value set here
        /// is replaced on the next reference change; setting it directly does not change the
        /// Traspaso reference.
        /// </summary>
        [DataMember]
        public Guid? Fk_traspaso { get { return _fk_traspaso; } set { if (_fk_traspaso != value) { ChangeTracker.RecordOriginalValue("Fk_traspaso", _fk_traspaso); _fk_traspaso = value; OnPropertyChanged("Fk_traspaso"); } } }
        private Guid? _fk_traspaso;
        /// <summary>
        /// Like the other Fk_ setters, this one hands the old value to
        /// ChangeTracker.RecordOriginalValue before replacing it.
        /// </summary>
        [DataMember]
        public string Fk_articulo { get { return _fk_articulo; } set { if (_fk_articulo != value) { ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo); _fk_articulo = value; OnPropertyChanged("Fk_articulo"); } } }
        private string _fk_articulo;
        [DataMember]
        public string Fk_almacen { get { return _fk_almacen; } set { if (_fk_almacen != value) { ChangeTracker.RecordOriginalValue("Fk_almacen", _fk_almacen); _fk_almacen = value; OnPropertyChanged("Fk_almacen"); } } }
        private string _fk_almacen;
        [DataMember]
        public string Fk_lote { get { return _fk_lote; } set { if (_fk_lote != value) { ChangeTracker.RecordOriginalValue("Fk_lote", _fk_lote); _fk_lote = value; OnPropertyChanged("Fk_lote"); } } }
        private string _fk_lote;
        [DataMember]
        public decimal? Cantidad { get { return _cantidad; } set { if (_cantidad != value) { _cantidad = value; OnPropertyChanged("Cantidad"); } } }
        private decimal? _cantidad;
        [DataMember]
        public string Observaciones { get { return _observaciones; } set { if (_observaciones != value) { _observaciones = value; OnPropertyChanged("Observaciones"); } } }
        private string _observaciones;
        /// <summary>
        /// Nullable short: null means no value, and no ordering or uniqueness among lines is
        /// checked here.
        /// </summary>
        [DataMember]
        public short? Linea { get { return _linea; } set { if (_linea != value) { _linea = value; OnPropertyChanged("Linea"); } } }
        private short? _linea;
        [DataMember]
        public Guid? Fk_movimiento { get { return _fk_movimiento; } set { if (_fk_movimiento != value) { ChangeTracker.RecordOriginalValue("Fk_movimiento", _fk_movimiento); _fk_movimiento = value; OnPropertyChanged("Fk_movimiento"); } } }
        private Guid? _fk_movimiento;
        [DataMember]
        public string Fk_almacen_destino { get { return _fk_almacen_destino; } set { if (_fk_almacen_destino != value) { ChangeTracker.RecordOriginalValue("Fk_almacen_destino", _fk_almacen_destino); _fk_almacen_destino = value; OnPropertyChanged("Fk_almacen_destino"); } } }
        private string _fk_almacen_destino;
        [DataMember]
        public string Lote_etiqueta { get { return _lote_etiqueta; } set { if (_lote_etiqueta != value) { _lote_etiqueta = value; OnPropertyChanged("Lote_etiqueta"); } } }
        private string _lote_etiqueta;
        [DataMember]
        public decimal? Peso_bruto { get { return _peso_bruto; } set { if (_peso_bruto != value) { _peso_bruto = value; OnPropertyChanged("Peso_bruto"); } } }
        private decimal? _peso_bruto;
        [DataMember]
        public decimal? Peso_neto { get { return _peso_neto; } set { if (_peso_neto != value) { _peso_neto = value; OnPropertyChanged("Peso_neto"); } } }
        private decimal? _peso_neto;
        /// <summary>
        /// Precio_origen and Precio_destino, like the two weights, are independent nullable
        /// decimals with no computed relation.
        /// </summary>
        [DataMember]
        public decimal? Precio_origen { get { return _precio_origen; } set { if (_precio_origen != value) { _precio_origen = value; OnPropertyChanged("Precio_origen"); } } }
        private decimal? _precio_origen;
        [DataMember]
        public decimal? Precio_destino { get { return _precio_destino; } set { if (_precio_destino != value) { _precio_destino = value; OnPropertyChanged("Precio_destino"); } } }
        private decimal? _precio_destino;
        [DataMember]
        public string Lote_destino { get { return _lote_destino; } set { if (_lote_destino != value) { _lote_destino = value; OnPropertyChanged("Lote_destino"); } } }
        private string _lote_destino;
        [DataMember]
        public string Lote_etiqueta_destino { get { return _lote_etiqueta_destino; } set { if (_lote_etiqueta_destino != value) { _lote_etiqueta_destino = value; OnPropertyChanged("Lote_etiqueta_destino"); } } }
        private string _lote_etiqueta_destino;
        [DataMember]
        public string Fk_cc { get { return _fk_cc; } set { if (_fk_cc != value) { ChangeTracker.RecordOriginalValue("Fk_cc", _fk_cc); _fk_cc = value; OnPropertyChanged("Fk_cc"); } } }
        private string _fk_cc;
        [DataMember]
        public short? Fk_codigo_reparto { get { return _fk_codigo_reparto; } set { if (_fk_codigo_reparto != value) { ChangeTracker.RecordOriginalValue("Fk_codigo_reparto", _fk_codigo_reparto); _fk_codigo_reparto = value; OnPropertyChanged("Fk_codigo_reparto"); } } }
        private short? _fk_codigo_reparto;
        #endregion
        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public Traspaso Traspaso
        {
            get { return _traspaso; }
            set
            {
                // The field is checked and set before FixupTraspaso runs; when the owner's handler
                // later assigns this same Traspaso, this check makes the setter return at once.
                if (!ReferenceEquals(_traspaso, value))
                {
                    var previousValue = _traspaso;
                    _traspaso = value;
                    FixupTraspaso(previousValue);
                    OnNavigationPropertyChanged("Traspaso");
                }
            }
        }
        private Traspaso _traspaso;

        #endregion
        #region Association Fixup

        protected override void ClearNavigationProperties()
        {
            // Outside deserialization, this runs FixupTraspaso with a null value, which removes
            // the line from its owner's list and sets Fk_traspaso to null.
            Traspaso = null;
        }

        private void FixupTraspaso(Traspaso previousValue)
        {
            // While deserializing, Fk_traspaso and the owner's list stay as received.
            if (IsDeserializing)
            {
                return;
            }
            // Trace: moving a line from A to B removes it from A.Traspasos_lineas here; if that
            // removal runs A's handler, the handler finds the line already pointing to B and
            // leaves it.
            if (previousValue != null && previousValue.Traspasos_lineas.Contains(this))
            {
                previousValue.Traspasos_lineas.Remove(this);
            }
            if (Traspaso != null)
            {
                Traspaso.Traspasos_lineas.Add(this);
                // Copied from the new owner's Id at the moment of linking; a later change to that
                // Id is not carried over here.
                Fk_traspaso = Traspaso.Id;
            }
            else
            {
                Fk_traspaso = null;
            }
            // Recorded last, with both the previous and the new Traspaso.
            RecordReferenceChange("Traspaso", previousValue, Traspaso);
        }

        #endregion
    }
}
