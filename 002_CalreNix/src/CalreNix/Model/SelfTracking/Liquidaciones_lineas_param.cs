/*
 * Stores one parameter value for a liquidation line as a self-tracking entity keyed by
 * Fk_liquidacion, Linea and Parametro. It links to its Liquidaciones_lineas and to a
 * Parametros_analisis. A reference setter stores the new object and runs a fixup, which moves this
 * entry between the old and new owner's Liquidaciones_lineas_param collections and copies the
 * owner's key values into the matching key properties; the navigation change is raised after that.
 * Adding this entry to the line's collection fires the line's collection handler, which assigns
 * the same line back, and the reference check in the setter turns that into a no-op.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Liquidaciones_lineas))]
    [KnownType(typeof(Parametros_analisis))]
    public partial class Liquidaciones_lineas_param : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// All three key parts call CheckKeyChange. The fixups copy Fk_liquidacion and Linea from
        /// the line and Parametro from Parametros_analisis.Codigo, and each copy passes through
        /// that check.
        /// </summary>
        [DataMember]
        public long Fk_liquidacion { get { return _fk_liquidacion; } set { if (_fk_liquidacion != value) { CheckKeyChange("Fk_liquidacion"); _fk_liquidacion = value; OnPropertyChanged("Fk_liquidacion"); } } }
        private long _fk_liquidacion;
        [DataMember]
        public int Linea { get { return _linea; } set { if (_linea != value) { CheckKeyChange("Linea"); _linea = value; OnPropertyChanged("Linea"); } } }
        private int _linea;
        [DataMember]
        public int Parametro { get { return _parametro; } set { if (_parametro != value) { CheckKeyChange("Parametro"); _parametro = value; OnPropertyChanged("Parametro"); } } }
        private int _parametro;
        [DataMember]
        public string Valor { get { return _valor; } set { if (_valor != value) { _valor = value; OnPropertyChanged("Valor"); } } }
        private string _valor;
        #endregion
        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public Liquidaciones_lineas Liquidaciones_lineas
        {
            get { return _liquidaciones_lineas; }
            set
            {
                // Setting the same line again does nothing, which is what ends the round trip
                // through the line's collection handler.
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

        [DataMember]
        [XmlIgnore]
        public Parametros_analisis Parametros_analisis
        {
            get { return _parametros_analisis; }
            set
            {
                if (!ReferenceEquals(_parametros_analisis, value))
                {
                    var previousValue = _parametros_analisis;
                    _parametros_analisis = value;
                    FixupParametros_analisis(previousValue);
                    OnNavigationPropertyChanged("Parametros_analisis");
                }
            }
        }
        private Parametros_analisis _parametros_analisis;

        #endregion
        #region Association Fixup

        /// <summary>
        /// Both references go through their setters, so the entry leaves both owners' collections,
        /// while the key values keep their last contents.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Liquidaciones_lineas = null;
            Parametros_analisis = null;
        }

        private void FixupLiquidaciones_lineas(Liquidaciones_lineas previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Contains guards the removal, so an old line that already dropped this entry is left
            // alone.
            if (previousValue != null && previousValue.Liquidaciones_lineas_param.Contains(this))
            {
                previousValue.Liquidaciones_lineas_param.Remove(this);
            }
            if (Liquidaciones_lineas != null)
            {
                Liquidaciones_lineas.Liquidaciones_lineas_param.Add(this);
                // Example: a line with Fk_liquidacion 7 and Linea 3 gives this entry
                // Fk_liquidacion 7 and Linea 3, each going through CheckKeyChange.
                Fk_liquidacion = Liquidaciones_lineas.Fk_liquidacion;
                Linea = Liquidaciones_lineas.Linea;
            }
            RecordReferenceChange("Liquidaciones_lineas", previousValue, Liquidaciones_lineas);
        }

        private void FixupParametros_analisis(Parametros_analisis previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Liquidaciones_lineas_param.Contains(this))
            {
                previousValue.Liquidaciones_lineas_param.Remove(this);
            }
            if (Parametros_analisis != null)
            {
                Parametros_analisis.Liquidaciones_lineas_param.Add(this);
                // Parametro, the third key part, takes the parameter's Codigo; clearing
                // Parametros_analisis leaves it as it was.
                Parametro = Parametros_analisis.Codigo;
            }
            RecordReferenceChange("Parametros_analisis", previousValue, Parametros_analisis);
        }

        #endregion
    }
}
