/*
 * Holds one parameter value attached to an Alb_liq_lin line, keyed by Serie, Numero, Linea and
 * Parametro. Scalar setters act only on a real change and then raise OnPropertyChanged. The
 * Alb_liq_lin setter stores the new line and calls FixupAlb_liq_lin. That fixup moves this row
 * between the lines' Alb_liq_lin_param collections, copies the line's three key values here and
 * records the reference change.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Alb_liq_lin))]
    public partial class Alb_liq_lin_param : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Serie, Numero, Linea and Parametro form the key. Each of their setters calls
        /// CheckKeyChange while the old value is still in the field, and only then overwrites it.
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
        public int Parametro { get { return _parametro; } set { if (_parametro != value) { CheckKeyChange("Parametro"); _parametro = value; OnPropertyChanged("Parametro"); } } }
        private int _parametro;
        /// <summary>
        /// Non-key fields skip CheckKeyChange and only notify.
        /// </summary>
        [DataMember]
        public string Valor { get { return _valor; } set { if (_valor != value) { _valor = value; OnPropertyChanged("Valor"); } } }
        private string _valor;
        [DataMember]
        public DateTime? Fecha_modif { get { return _fecha_modif; } set { if (_fecha_modif != value) { _fecha_modif = value; OnPropertyChanged("Fecha_modif"); } } }
        private DateTime? _fecha_modif;
        [DataMember]
        public string Usuario_modif { get { return _usuario_modif; } set { if (_usuario_modif != value) { _usuario_modif = value; OnPropertyChanged("Usuario_modif"); } } }
        private string _usuario_modif;
        [DataMember]
        public string Valor_old { get { return _valor_old; } set { if (_valor_old != value) { _valor_old = value; OnPropertyChanged("Valor_old"); } } }
        private string _valor_old;
        #endregion
        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public Alb_liq_lin Alb_liq_lin
        {
            get { return _alb_liq_lin; }
            // ReferenceEquals makes reassigning the same line a no-op. The field is written before
            // the fixup, so the fixup reads the new line through the property and receives the old
            // one as its argument.
            set
            {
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
            // While deserializing, the link is kept as it arrived: no collection changes, no key
            // is copied and no change is recorded.
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Alb_liq_lin_param.Contains(this))
            {
                previousValue.Alb_liq_lin_param.Remove(this);
            }
            if (Alb_liq_lin != null)
            {
                Alb_liq_lin.Alb_liq_lin_param.Add(this);
                // Copying goes through the key setters. Attaching to a line with Serie "A", Numero
                // 15, Linea 3 rewrites whichever of those differ here, and each rewrite passes
                // CheckKeyChange. Setting the line to null copies nothing and leaves the key
                // unchanged.
                Serie = Alb_liq_lin.Serie;
                Numero = Alb_liq_lin.Numero;
                Linea = Alb_liq_lin.Linea;
            }
            RecordReferenceChange("Alb_liq_lin", previousValue, Alb_liq_lin);
        }

        #endregion
    }
}
