/*
 * Holds a per-Persona row attached to an Alb_liq_lin line, keyed by Serie, Numero, Linea and
 * Persona. Alongside the key it carries nullable quantities, a Liquidat flag and an optional
 * Fk_buzon_documentos value. Setters act only on a real change and then notify, and key setters
 * call CheckKeyChange first. The Alb_liq_lin setter stores the new line and runs FixupAlb_liq_lin.
 * That fixup moves this row between the lines' Alb_liq_lin_part collections, copies the line's key
 * into Serie, Numero and Linea, and records the reference change.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Alb_liq_lin))]
    public partial class Alb_liq_lin_part : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Serie, Numero and Linea are filled from the owning line by the fixup. Persona is the
        /// fourth key part, and no code here derives it.
        /// </summary>
        [DataMember]
        public string Serie { get { return _serie; } set { if (_serie != value) { CheckKeyChange("Serie"); _serie = value; OnPropertyChanged("Serie"); } } }
        private string _serie;
        [DataMember]
        public long Numero { get { return _numero; } set { if (_numero != value) { CheckKeyChange("Numero"); _numero = value; OnPropertyChanged("Numero"); } } }
        private long _numero;
        [DataMember]
        public short Linea { get { return _linea; } set { if (_linea != value) { CheckKeyChange("Linea"); _linea = value; OnPropertyChanged("Linea"); } } }
        private short _linea;
        [DataMember]
        public string Persona { get { return _persona; } set { if (_persona != value) { CheckKeyChange("Persona"); _persona = value; OnPropertyChanged("Persona"); } } }
        private string _persona;
        /// <summary>
        /// The nullable decimals use the lifted != operator, so null and 0 count as different
        /// values and switching between them notifies. A null quantity stays null rather than
        /// defaulting to zero.
        /// </summary>
        [DataMember]
        public decimal? Particion { get { return _particion; } set { if (_particion != value) { _particion = value; OnPropertyChanged("Particion"); } } }
        private decimal? _particion;
        [DataMember]
        public decimal? Cantidad_bruta { get { return _cantidad_bruta; } set { if (_cantidad_bruta != value) { _cantidad_bruta = value; OnPropertyChanged("Cantidad_bruta"); } } }
        private decimal? _cantidad_bruta;
        [DataMember]
        public decimal? Cantidad_neta { get { return _cantidad_neta; } set { if (_cantidad_neta != value) { _cantidad_neta = value; OnPropertyChanged("Cantidad_neta"); } } }
        private decimal? _cantidad_neta;
        /// <summary>
        /// Liquidat is a plain bool and is false on a new instance.
        /// </summary>
        [DataMember]
        public bool Liquidat { get { return _liquidat; } set { if (_liquidat != value) { _liquidat = value; OnPropertyChanged("Liquidat"); } } }
        private bool _liquidat;
        [DataMember]
        public decimal? Cantidad_bruta_corregida { get { return _cantidad_bruta_corregida; } set { if (_cantidad_bruta_corregida != value) { _cantidad_bruta_corregida = value; OnPropertyChanged("Cantidad_bruta_corregida"); } } }
        private decimal? _cantidad_bruta_corregida;
        [DataMember]
        public decimal? Cantidad_neta_corregida { get { return _cantidad_neta_corregida; } set { if (_cantidad_neta_corregida != value) { _cantidad_neta_corregida = value; OnPropertyChanged("Cantidad_neta_corregida"); } } }
        private decimal? _cantidad_neta_corregida;
        /// <summary>
        /// The old value is handed to ChangeTracker.RecordOriginalValue before the new one is
        /// stored, so the tracker sees the value being replaced. No navigation property in this
        /// class writes this field.
        /// </summary>
        [DataMember]
        public int? Fk_buzon_documentos { get { return _fk_buzon_documentos; } set { if (_fk_buzon_documentos != value) { ChangeTracker.RecordOriginalValue("Fk_buzon_documentos", _fk_buzon_documentos); _fk_buzon_documentos = value; OnPropertyChanged("Fk_buzon_documentos"); } } }
        private int? _fk_buzon_documentos;
        #endregion
        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public Alb_liq_lin Alb_liq_lin
        {
            get { return _alb_liq_lin; }
            set
            {
                // Reassigning the same line is a no-op. Otherwise the field changes first and the
                // fixup gets the old line as previousValue.
                if (!ReferenceEquals(_alb_liq_lin, value))
                {
                    var previousValue = _alb_liq_lin;
                    _alb_liq_lin = value;
                    FixupAlb_liq_lin(previousValue);
                    OnNavigationPropertyChanged("Alb_liq_lin");
                }
            }
        }
        private Alb_liq_lin _alb_liq_lin;

        #endregion
        #region Association Fixup

        protected override void ClearNavigationProperties()
        {
            Alb_liq_lin = null;
        }

        private void FixupAlb_liq_lin(Alb_liq_lin previousValue)
        {
            // Skipped during deserialization, so the serialized link and key stay as received.
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Alb_liq_lin_part.Contains(this))
            {
                // The row is removed only if the old line still lists it.
                previousValue.Alb_liq_lin_part.Remove(this);
            }
            if (Alb_liq_lin != null)
            {
                Alb_liq_lin.Alb_liq_lin_part.Add(this);
                // Example: moving this row to a line with Serie "B", Numero 40, Linea 2 overwrites
                // those three fields, each through CheckKeyChange, while Persona keeps its value.
                // Clearing the line leaves all four key parts unchanged.
                Serie = Alb_liq_lin.Serie;
                Numero = Alb_liq_lin.Numero;
                Linea = Alb_liq_lin.Linea;
            }
            RecordReferenceChange("Alb_liq_lin", previousValue, Alb_liq_lin);
        }

        #endregion
    }
}
