/*
 * Holds one lot row of a Contratos_compra_lineas entity, using the same change-reporting pattern.
 * Guarded setters call OnPropertyChanged only on a real change, Id passes through CheckKeyChange
 * first, and fk_Id_linea records its old value with ChangeTracker before it is replaced. Setting
 * Contratos_compra_lineas triggers FixupContratos_compra_lineas, which keeps the parent's
 * Contratos_compra_lineas_lotes collection and fk_Id_linea in step and ends by calling
 * RecordReferenceChange.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Contratos_compra_lineas))]
    public partial class Contratos_compra_lineas_lotes : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        /// <summary>
        /// The old value is recorded first, then replaced; setting an equal Guid, or null over
        /// null, records and raises nothing.
        /// </summary>
        [DataMember]
        public Guid? fk_Id_linea { get { return _fk_Id_linea; } set { if (_fk_Id_linea != value) { ChangeTracker.RecordOriginalValue("fk_Id_linea", _fk_Id_linea); _fk_Id_linea = value; OnPropertyChanged("fk_Id_linea"); } } }
        private Guid? _fk_Id_linea;
        [DataMember]
        public string Almacen { get { return _almacen; } set { if (_almacen != value) { _almacen = value; OnPropertyChanged("Almacen"); } } }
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
        /// Unlike the nullable decimals around it, Cantidad is a plain decimal, so a new row starts
        /// at 0 and the value can never be null.
        /// </summary>
        [DataMember]
        public decimal Cantidad { get { return _cantidad; } set { if (_cantidad != value) { _cantidad = value; OnPropertyChanged("Cantidad"); } } }
        private decimal _cantidad;
        [DataMember]
        public decimal? Pmp { get { return _pmp; } set { if (_pmp != value) { _pmp = value; OnPropertyChanged("Pmp"); } } }
        private decimal? _pmp;
        [DataMember]
        public decimal? Pmp_lote { get { return _pmp_lote; } set { if (_pmp_lote != value) { _pmp_lote = value; OnPropertyChanged("Pmp_lote"); } } }
        private decimal? _pmp_lote;
        [DataMember]
        public int? Añada { get { return _añada; } set { if (_añada != value) { _añada = value; OnPropertyChanged("Añada"); } } }
        private int? _añada;
        [DataMember]
        public decimal? Grado { get { return _grado; } set { if (_grado != value) { _grado = value; OnPropertyChanged("Grado"); } } }
        private decimal? _grado;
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
        #endregion
        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public Contratos_compra_lineas Contratos_compra_lineas
        {
            // Marked XmlIgnore, so only the DataContractSerializer carries the parent link;
            // IsReference on the class lets the parent and this row refer to each other.
            get { return _contratos_compra_lineas; }
            set
            {
                // Only a different instance triggers the fixup; assigning the current parent again
                // does nothing.
                if (!ReferenceEquals(_contratos_compra_lineas, value))
                {
                    var previousValue = _contratos_compra_lineas;
                    _contratos_compra_lineas = value;
                    FixupContratos_compra_lineas(previousValue);
                    OnNavigationPropertyChanged("Contratos_compra_lineas");
                }
            }
        }
        private Contratos_compra_lineas _contratos_compra_lineas;

        #endregion
        #region Association Fixup

        protected override void ClearNavigationProperties()
        {
            // Using the setter instead of the field makes the fixup detach this row from its
            // parent's collection and null fk_Id_linea.
            Contratos_compra_lineas = null;
        }

        private void FixupContratos_compra_lineas(Contratos_compra_lineas previousValue)
        {
            // Skipped during deserialization, so the incoming collections and key are kept as they
            // were written.
            if (IsDeserializing)
            {
                return;
            }
            // Removes this row from the old parent only if it is still listed there.
            if (previousValue != null && previousValue.Contratos_compra_lineas_lotes.Contains(this))
            {
                previousValue.Contratos_compra_lineas_lotes.Remove(this);
            }
            if (Contratos_compra_lineas != null)
            {
                Contratos_compra_lineas.Contratos_compra_lineas_lotes.Add(this);
                // The key follows the new parent's Id and goes through its setter, so the previous
                // key is recorded as the original.
                fk_Id_linea = Contratos_compra_lineas.Id;
            }
            else
            {
                // With no parent left, the key is cleared as well, so fk_Id_linea never points at
                // a line the row is not attached to.
                fk_Id_linea = null;
            }
            // Reports the swap from the old parent to the new one after the key and collections
            // are already consistent.
            RecordReferenceChange("Contratos_compra_lineas", previousValue, Contratos_compra_lineas);
        }

        #endregion
    }
}
