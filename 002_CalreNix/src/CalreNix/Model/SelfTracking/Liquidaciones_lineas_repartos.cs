/*
 * Holds one share of a liquidation line's amount as a self-tracking entity keyed by its own Guid
 * id, with a reparto code, an amount and an optional percentage. Its only reference is
 * Liquidaciones_lineas. Setting it stores the new line and runs FixupLiquidaciones_lineas, which
 * moves this entry between the old and new line's Liquidaciones_lineas_repartos and copies the
 * line's Fk_liquidacion and Linea into Fk_liquidacion and fk_linea; OnNavigationPropertyChanged is
 * raised after that.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Liquidaciones_lineas))]
    public partial class Liquidaciones_lineas_repartos : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// id is the only key part here. The line references are ordinary properties that pass
        /// their previous value to RecordOriginalValue.
        /// </summary>
        [DataMember]
        public Guid id { get { return _id; } set { if (_id != value) { CheckKeyChange("id"); _id = value; OnPropertyChanged("id"); } } }
        private Guid _id;
        [DataMember]
        public short fk_codigo_reparto { get { return _fk_codigo_reparto; } set { if (_fk_codigo_reparto != value) { ChangeTracker.RecordOriginalValue("fk_codigo_reparto", _fk_codigo_reparto); _fk_codigo_reparto = value; OnPropertyChanged("fk_codigo_reparto"); } } }
        private short _fk_codigo_reparto;
        [DataMember]
        public decimal importe { get { return _importe; } set { if (_importe != value) { _importe = value; OnPropertyChanged("importe"); } } }
        private decimal _importe;
        [DataMember]
        public long Fk_liquidacion { get { return _fk_liquidacion; } set { if (_fk_liquidacion != value) { ChangeTracker.RecordOriginalValue("Fk_liquidacion", _fk_liquidacion); _fk_liquidacion = value; OnPropertyChanged("Fk_liquidacion"); } } }
        private long _fk_liquidacion;
        /// <summary>
        /// The fixup fills fk_linea from the line's Linea; setting it by hand does not change
        /// Liquidaciones_lineas.
        /// </summary>
        [DataMember]
        public int fk_linea { get { return _fk_linea; } set { if (_fk_linea != value) { ChangeTracker.RecordOriginalValue("fk_linea", _fk_linea); _fk_linea = value; OnPropertyChanged("fk_linea"); } } }
        private int _fk_linea;
        /// <summary>
        /// Nothing in this class derives Porcentaje from importe or the other way round.
        /// </summary>
        [DataMember]
        public decimal? Porcentaje { get { return _porcentaje; } set { if (_porcentaje != value) { _porcentaje = value; OnPropertyChanged("Porcentaje"); } } }
        private decimal? _porcentaje;
        #endregion
        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public Liquidaciones_lineas Liquidaciones_lineas
        {
            get { return _liquidaciones_lineas; }
            set
            {
                if (!ReferenceEquals(_liquidaciones_lineas, value))
                {
                    var previousValue = _liquidaciones_lineas;
                    _liquidaciones_lineas = value;
                    FixupLiquidaciones_lineas(previousValue);
                    OnNavigationPropertyChanged("Liquidaciones_lineas");
                }
            }
        }
        private Liquidaciones_lineas _liquidaciones_lineas;

        #endregion
        #region Association Fixup

        /// <summary>
        /// Setting the line to null takes this entry out of the line's collection, while
        /// Fk_liquidacion and fk_linea keep their values.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Liquidaciones_lineas = null;
        }

        private void FixupLiquidaciones_lineas(Liquidaciones_lineas previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Liquidaciones_lineas_repartos.Contains(this))
            {
                previousValue.Liquidaciones_lineas_repartos.Remove(this);
            }
            if (Liquidaciones_lineas != null)
            {
                Liquidaciones_lineas.Liquidaciones_lineas_repartos.Add(this);
                // Example: a line with Fk_liquidacion 7 and Linea 3 sets Fk_liquidacion to 7 and
                // fk_linea to 3, each recording its previous value first.
                Fk_liquidacion = Liquidaciones_lineas.Fk_liquidacion;
                fk_linea = Liquidaciones_lineas.Linea;
            }
            RecordReferenceChange("Liquidaciones_lineas", previousValue, Liquidaciones_lineas);
        }

        #endregion
    }
}
