/*
 * Holds a row linked to a Fac_compra_lineas parent and to an Almacene, kept as a self-tracking
 * entity. Each reference has its own setter and fixup method with the same shape. The fixup skips
 * during deserialization, leaves the old owner's Fac_compra_lineas_lotes collection and joins the
 * new owner's. It then copies the owner's key into fk_Id_linea or Almacen and records the
 * reference change. Those two key properties send their old values to the change tracker; the
 * remaining values only notify.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Fac_compra_lineas))]
    [KnownType(typeof(Almacene))]
    public partial class Fac_compra_lineas_lotes : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        /// <summary>
        /// Written directly or by FixupFac_compra_lineas. Either way the previous Guid is recorded
        /// before the overwrite, and clearing the parent sets it to null.
        /// </summary>
        [DataMember]
        public Guid? fk_Id_linea { get { return _fk_Id_linea; } set { if (_fk_Id_linea != value) { ChangeTracker.RecordOriginalValue("fk_Id_linea", _fk_Id_linea); _fk_Id_linea = value; OnPropertyChanged("fk_Id_linea"); } } }
        private Guid? _fk_Id_linea;
        /// <summary>
        /// String key copied from Almacene.Codigo by FixupAlmacene, or set to null when that
        /// reference is cleared. Its previous value is recorded first, so a change from either side
        /// leaves a tracked original.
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
        /// Unlike Precio_coste_lote and the Pmp values, this amount is not nullable and can never
        /// be cleared to null. 3 and 3.000 compare equal, so that assignment raises nothing.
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
        #endregion
        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public Fac_compra_lineas Fac_compra_lineas
        {
            get { return _fac_compra_lineas; }
            set
            {
                if (!ReferenceEquals(_fac_compra_lineas, value))
                {
                    var previousValue = _fac_compra_lineas;
                    _fac_compra_lineas = value;
                    FixupFac_compra_lineas(previousValue);
                    OnNavigationPropertyChanged("Fac_compra_lineas");
                }
            }
        }
        private Fac_compra_lineas _fac_compra_lineas;

        /// <summary>
        /// Follows the same order as Fac_compra_lineas: capture, assign, fix up, notify. The fixup
        /// reads the new Almacene through this property, so the field has to be set first.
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
        /// Clears both references through their setters. Unless deserialization is in progress,
        /// this removes the row from both owners' collections and nulls both fk_Id_linea and
        /// Almacen.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Fac_compra_lineas = null;
            Almacene = null;
        }

        private void FixupFac_compra_lineas(Fac_compra_lineas previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Fac_compra_lineas_lotes.Contains(this))
            {
                previousValue.Fac_compra_lineas_lotes.Remove(this);
            }
            if (Fac_compra_lineas != null)
            {
                Fac_compra_lineas.Fac_compra_lineas_lotes.Add(this);
                fk_Id_linea = Fac_compra_lineas.Id;
            }
            else
            {
                fk_Id_linea = null;
            }
            RecordReferenceChange("Fac_compra_lineas", previousValue, Fac_compra_lineas);
        }

        /// <summary>
        /// Mirrors FixupFac_compra_lineas on the Almacene side. The row is removed from the
        /// previous Almacene's Fac_compra_lineas_lotes only if it is there, added to the new one's,
        /// and its key is taken from Codigo.
        /// </summary>
        private void FixupAlmacene(Almacene previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Fac_compra_lineas_lotes.Contains(this))
            {
                previousValue.Fac_compra_lineas_lotes.Remove(this);
            }
            if (Almacene != null)
            {
                Almacene.Fac_compra_lineas_lotes.Add(this);
                // The string key follows the object. An Almacene whose Codigo is "A1" sets Almacen
                // to "A1", and the old Almacen value is recorded along the way.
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
