/*
 * Holds one tax entry under a Guid Id, with optional amounts and codes, that belongs to at most
 * one Patron_lineas through fk_Id_linea and the Patron_lineas reference. Primitive setters ignore
 * equal values and otherwise store and announce the change, and Id and fk_Id_linea also call into
 * the base tracking. Setting Patron_lineas stores the reference, then FixupPatron_lineas moves
 * this entry between the lines' Patron_lineas_impuestos collections, sets fk_Id_linea to the
 * line's Id or to null, and records the change. The line's collection handler then sets the
 * reference back, which the same-instance check turns into a no-op.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Patron_lineas))]
    public partial class Patron_lineas_impuestos : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        /// <summary>
        /// The key is nullable here, so it can be cleared along with the link; its old value is
        /// recorded before each change.
        /// </summary>
        [DataMember]
        public Guid? fk_Id_linea { get { return _fk_Id_linea; } set { if (_fk_Id_linea != value) { ChangeTracker.RecordOriginalValue("fk_Id_linea", _fk_Id_linea); _fk_Id_linea = value; OnPropertyChanged("fk_Id_linea"); } } }
        private Guid? _fk_Id_linea;
        [DataMember]
        public short Codigo_impuesto { get { return _codigo_impuesto; } set { if (_codigo_impuesto != value) { _codigo_impuesto = value; OnPropertyChanged("Codigo_impuesto"); } } }
        private short _codigo_impuesto;
        [DataMember]
        public decimal? Cantidad { get { return _cantidad; } set { if (_cantidad != value) { _cantidad = value; OnPropertyChanged("Cantidad"); } } }
        private decimal? _cantidad;
        /// <summary>
        /// A byte?, so null or 0 through 255.
        /// </summary>
        [DataMember]
        public byte? Tipo_valor { get { return _tipo_valor; } set { if (_tipo_valor != value) { _tipo_valor = value; OnPropertyChanged("Tipo_valor"); } } }
        private byte? _tipo_valor;
        [DataMember]
        public decimal? Valor_impuesto { get { return _valor_impuesto; } set { if (_valor_impuesto != value) { _valor_impuesto = value; OnPropertyChanged("Valor_impuesto"); } } }
        private decimal? _valor_impuesto;
        [DataMember]
        public decimal? Importe_base { get { return _importe_base; } set { if (_importe_base != value) { _importe_base = value; OnPropertyChanged("Importe_base"); } } }
        private decimal? _importe_base;
        [DataMember]
        public short? Codigo_iva { get { return _codigo_iva; } set { if (_codigo_iva != value) { _codigo_iva = value; OnPropertyChanged("Codigo_iva"); } } }
        private short? _codigo_iva;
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
        public byte? Aplicacion_irpf { get { return _aplicacion_irpf; } set { if (_aplicacion_irpf != value) { _aplicacion_irpf = value; OnPropertyChanged("Aplicacion_irpf"); } } }
        private byte? _aplicacion_irpf;
        [DataMember]
        public decimal? Importe_total { get { return _importe_total; } set { if (_importe_total != value) { _importe_total = value; OnPropertyChanged("Importe_total"); } } }
        private decimal? _importe_total;
        [DataMember]
        public string Fk_cuenta_contable { get { return _fk_cuenta_contable; } set { if (_fk_cuenta_contable != value) { _fk_cuenta_contable = value; OnPropertyChanged("Fk_cuenta_contable"); } } }
        private string _fk_cuenta_contable;
        #endregion
        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public Patron_lineas Patron_lineas
        {
            get { return _patron_lineas; }
            set
            {
                // When the line's collection handler assigns this entry back to the line it was
                // just added to, this check stops a second round of fixup.
                if (!ReferenceEquals(_patron_lineas, value))
                {
                    var previousValue = _patron_lineas;
                    // Stored first so that FixupPatron_lineas, and the line's handler it triggers,
                    // already see the new line.
                    _patron_lineas = value;
                    FixupPatron_lineas(previousValue);
                    OnNavigationPropertyChanged("Patron_lineas");
                }
            }
        }
        private Patron_lineas _patron_lineas;

        #endregion
        #region Association Fixup

        protected override void ClearNavigationProperties()
        {
            // Uses the setter so the fixup removes this entry from the line's collection and sets
            // fk_Id_linea to null.
            Patron_lineas = null;
        }

        private void FixupPatron_lineas(Patron_lineas previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Removing from the old line's collection fires its handler, which finds this entry
            // already points elsewhere or to null and leaves the reference alone.
            if (previousValue != null && previousValue.Patron_lineas_impuestos.Contains(this))
            {
                previousValue.Patron_lineas_impuestos.Remove(this);
            }
            if (Patron_lineas != null)
            {
                // Adding to the new line's collection fires FixupPatron_lineas_impuestos, which
                // sets Patron_lineas to that same line and so does nothing further.
                Patron_lineas.Patron_lineas_impuestos.Add(this);
                fk_Id_linea = Patron_lineas.Id;
            }
            else
            {
                // Unlike Fk_patron on the line classes, this key is cleared when the link is
                // removed, so an unlinked entry has fk_Id_linea null.
                fk_Id_linea = null;
            }
            // Recorded after the collections and the key are updated.
            RecordReferenceChange("Patron_lineas", previousValue, Patron_lineas);
        }

        #endregion
    }
}
