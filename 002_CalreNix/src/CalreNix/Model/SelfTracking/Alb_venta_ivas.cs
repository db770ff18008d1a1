/*
 * Models one VAT breakdown row of an Alb_venta, keyed by a Guid. It carries the parent's Serie and
 * Numero, a short VAT code, and nullable amounts: net, two discounts, base, IVA, recargo, IRPF
 * base and amount, and a total. Every primitive setter writes its field and raises
 * OnPropertyChanged only when the new value differs. Only the Id setter also calls CheckKeyChange
 * first. The Alb_venta navigation property drives FixupAlb_venta, which moves the row between
 * parents' Alb_venta_ivas collections, copies Serie and Numero from the new parent, and records
 * the reference change. Both steps are skipped while deserializing.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Alb_venta))]
    public partial class Alb_venta_ivas : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// CheckKeyChange is called before _id changes, so any check it makes sees the old key.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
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
        /// Because the field is nullable, "no amount" (null) and zero are different values. Going
        /// from 0 to null counts as a change and raises a notification.
        /// </summary>
        [DataMember]
        public decimal? Importe_neto { get { return _importe_neto; } set { if (_importe_neto != value) { _importe_neto = value; OnPropertyChanged("Importe_neto"); } } }
        private decimal? _importe_neto;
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
        public decimal? Valor_recargo { get { return _valor_recargo; } set { if (_valor_recargo != value) { _valor_recargo = value; OnPropertyChanged("Valor_recargo"); } } }
        private decimal? _valor_recargo;
        [DataMember]
        public decimal? Importe_recargo { get { return _importe_recargo; } set { if (_importe_recargo != value) { _importe_recargo = value; OnPropertyChanged("Importe_recargo"); } } }
        private decimal? _importe_recargo;
        [DataMember]
        public decimal? Valor_irpf { get { return _valor_irpf; } set { if (_valor_irpf != value) { _valor_irpf = value; OnPropertyChanged("Valor_irpf"); } } }
        private decimal? _valor_irpf;
        [DataMember]
        public decimal? Importe_irpf { get { return _importe_irpf; } set { if (_importe_irpf != value) { _importe_irpf = value; OnPropertyChanged("Importe_irpf"); } } }
        private decimal? _importe_irpf;
        [DataMember]
        public decimal? Importe_total { get { return _importe_total; } set { if (_importe_total != value) { _importe_total = value; OnPropertyChanged("Importe_total"); } } }
        private decimal? _importe_total;
        /// <summary>
        /// The IRPF base sits apart from Importe_base, so the two can hold different nullable
        /// values.
        /// </summary>
        [DataMember]
        public decimal? Importe_base_irpf { get { return _importe_base_irpf; } set { if (_importe_base_irpf != value) { _importe_base_irpf = value; OnPropertyChanged("Importe_base_irpf"); } } }
        private decimal? _importe_base_irpf;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// DataMember without XmlIgnore's effect: it takes part in DataContract serialization,
        /// where IsReference on the class lets a shared parent be written once, but XmlSerializer
        /// skips it.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Alb_venta Alb_venta
        {
            get { return _alb_venta; }
            set
            {
                // Only a different object reference triggers the fixup. Assigning the current
                // parent again does nothing, which stops repeated adds to the collection.
                if (!ReferenceEquals(_alb_venta, value))
                {
                    var previousValue = _alb_venta;
                    // The new value is stored before FixupAlb_venta, which needs both the old
                    // parent (as previousValue) and the new one (through the property).
                    _alb_venta = value;
                    FixupAlb_venta(previousValue);
                    OnNavigationPropertyChanged("Alb_venta");
                }
            }
        }
        private Alb_venta _alb_venta;

        #endregion
        #region Association Fixup

        protected override void ClearNavigationProperties()
        {
            // Clearing runs through the setter, so the row is also taken out of its parent's
            // Alb_venta_ivas collection and a reference change is recorded.
            Alb_venta = null;
        }

        private void FixupAlb_venta(Alb_venta previousValue)
        {
            // Returning early here leaves collections and the copied Serie/Numero alone while the
            // object graph is being rebuilt from serialized data.
            if (IsDeserializing)
            {
                return;
            }
            // Remove is guarded by Contains, so a row that is already absent from the old parent's
            // collection is left alone.
            if (previousValue != null && previousValue.Alb_venta_ivas.Contains(this))
            {
                previousValue.Alb_venta_ivas.Remove(this);
            }
            if (Alb_venta != null)
            {
                // After joining the new parent's collection, the row takes that parent's Serie and
                // Numero. Each assignment raises its own notification only when the value changes.
                // With a null parent these fields keep their previous values.
                Alb_venta.Alb_venta_ivas.Add(this);
                Serie = Alb_venta.Serie;
                Numero = Alb_venta.Numero;
            }
            // The change is recorded with both the old and new parent, including when either one
            // is null.
            RecordReferenceChange("Alb_venta", previousValue, Alb_venta);
        }

        #endregion
    }
}
