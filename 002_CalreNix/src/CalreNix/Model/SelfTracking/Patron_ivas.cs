/*
 * Holds a set of nullable decimal amounts under a Guid Id, tied to one Patron, and keeps that
 * link, Fk_patron and the Patron's Patron_ivas collection in agreement. Primitive setters ignore a
 * value equal to the stored one; otherwise they store it and announce it through
 * OnPropertyChanged, and Id and Fk_patron first call CheckKeyChange or ChangeTracker. Setting
 * Patron stores the reference, then FixupPatron moves this object between Patron_ivas collections,
 * copies Codigo into Fk_patron and records the change, unless the object is being deserialized.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Patron))]
    public partial class Patron_ivas : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// CheckKeyChange runs while _id still holds the old key, so whatever it checks sees the
        /// value being replaced; assigning the same Guid again skips the call entirely.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        /// <summary>
        /// The only property in this class whose prior value goes to
        /// ChangeTracker.RecordOriginalValue, and that happens before the field changes;
        /// FixupPatron also writes it from Patron.Codigo.
        /// </summary>
        [DataMember]
        public long Fk_patron { get { return _fk_patron; } set { if (_fk_patron != value) { ChangeTracker.RecordOriginalValue("Fk_patron", _fk_patron); _fk_patron = value; OnPropertyChanged("Fk_patron"); } } }
        private long _fk_patron;
        [DataMember]
        public string Serie { get { return _serie; } set { if (_serie != value) { _serie = value; OnPropertyChanged("Serie"); } } }
        private string _serie;
        [DataMember]
        public long Numero { get { return _numero; } set { if (_numero != value) { _numero = value; OnPropertyChanged("Numero"); } } }
        private long _numero;
        [DataMember]
        public short Codigo_iva { get { return _codigo_iva; } set { if (_codigo_iva != value) { _codigo_iva = value; OnPropertyChanged("Codigo_iva"); } } }
        private short _codigo_iva;
        /// <summary>
        /// The test uses decimal value equality, so assigning 10.00m over a stored 10.0m is ignored
        /// and the old scale stays, while going from null to 0 counts as a change.
        /// </summary>
        [DataMember]
        public decimal? Importe_bruto { get { return _importe_bruto; } set { if (_importe_bruto != value) { _importe_bruto = value; OnPropertyChanged("Importe_bruto"); } } }
        private decimal? _importe_bruto;
        [DataMember]
        public decimal? Imp_dto_pp { get { return _imp_dto_pp; } set { if (_imp_dto_pp != value) { _imp_dto_pp = value; OnPropertyChanged("Imp_dto_pp"); } } }
        private decimal? _imp_dto_pp;
        [DataMember]
        public decimal? Imp_dto_esp { get { return _imp_dto_esp; } set { if (_imp_dto_esp != value) { _imp_dto_esp = value; OnPropertyChanged("Imp_dto_esp"); } } }
        private decimal? _imp_dto_esp;
        [DataMember]
        public decimal? Importe_base { get { return _importe_base; } set { if (_importe_base != value) { _importe_base = value; OnPropertyChanged("Importe_base"); } } }
        private decimal? _importe_base;
        [DataMember]
        public decimal? Valor_iva { get { return _valor_iva; } set { if (_valor_iva != value) { _valor_iva = value; OnPropertyChanged("Valor_iva"); } } }
        private decimal? _valor_iva;
        [DataMember]
        public decimal? Importe_iva { get { return _importe_iva; } set { if (_importe_iva != value) { _importe_iva = value; OnPropertyChanged("Importe_iva"); } } }
        private decimal? _importe_iva;
        [DataMember]
        public decimal? Valor_recar { get { return _valor_recar; } set { if (_valor_recar != value) { _valor_recar = value; OnPropertyChanged("Valor_recar"); } } }
        private decimal? _valor_recar;
        [DataMember]
        public decimal? Importe_recar { get { return _importe_recar; } set { if (_importe_recar != value) { _importe_recar = value; OnPropertyChanged("Importe_recar"); } } }
        private decimal? _importe_recar;
        [DataMember]
        public decimal? Valor_irpf { get { return _valor_irpf; } set { if (_valor_irpf != value) { _valor_irpf = value; OnPropertyChanged("Valor_irpf"); } } }
        private decimal? _valor_irpf;
        [DataMember]
        public decimal? Importe_irpf { get { return _importe_irpf; } set { if (_importe_irpf != value) { _importe_irpf = value; OnPropertyChanged("Importe_irpf"); } } }
        private decimal? _importe_irpf;
        [DataMember]
        public decimal? Importe_total { get { return _importe_total; } set { if (_importe_total != value) { _importe_total = value; OnPropertyChanged("Importe_total"); } } }
        private decimal? _importe_total;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// With IsReference on the class, DataContractSerializer carries this link as a reference,
        /// so this object and its Patron can point at each other; XmlIgnore keeps XmlSerializer
        /// from following it.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Patron Patron
        {
            get { return _patron; }
            set
            {
                if (!ReferenceEquals(_patron, value))
                {
                    var previousValue = _patron;
                    // The field is set before FixupPatron runs because the fixup reads the new
                    // value through the Patron property and receives only the old one as its
                    // argument.
                    _patron = value;
                    FixupPatron(previousValue);
                    OnNavigationPropertyChanged("Patron");
                }
            }
        }
        private Patron _patron;

        #endregion
        #region Association Fixup

        protected override void ClearNavigationProperties()
        {
            Patron = null;
        }

        private void FixupPatron(Patron previousValue)
        {
            // While IsDeserializing is true nothing below runs: no collection edits, no Fk_patron
            // copy and no recorded reference change.
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Patron_ivas.Contains(this))
            {
                previousValue.Patron_ivas.Remove(this);
            }
            if (Patron != null)
            {
                Patron.Patron_ivas.Add(this);
                // Fk_patron follows the new Patron's Codigo, for example 42; there is no else
                // branch, so setting Patron to null leaves Fk_patron at 42.
                Fk_patron = Patron.Codigo;
            }
            RecordReferenceChange("Patron", previousValue, Patron);
        }

        #endregion
    }
}
