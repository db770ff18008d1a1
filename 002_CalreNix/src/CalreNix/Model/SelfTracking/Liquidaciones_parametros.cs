/*
 * Holds one parameter row with two parents. The first is a Liquidaciones_lineas, linked through
 * two non-nullable fields, Fk_liquidacion and Linea; the second is a Parametros_analisis, linked
 * through Fk_parametro. Setting Liquidaciones_lineas moves this object between the lines'
 * Liquidaciones_parametros collections and copies both parts of the line's key. Setting
 * Parametros_analisis only copies its Codigo. Neither fixup changes a key when the reference
 * becomes null, and both do nothing while IsDeserializing is true.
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
    public partial class Liquidaciones_parametros : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Id is the key, so its setter calls CheckKeyChange first. Every setter returns without
        /// effect when the value is unchanged.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        /// <summary>
        /// Fk_liquidacion and Linea together match the parent line, and FixupLiquidaciones_lineas
        /// overwrites both from it. Fk_liquidacion records its old value before the write, while
        /// the Linea setter stores without calling RecordOriginalValue.
        /// </summary>
        [DataMember]
        public long Fk_liquidacion { get { return _fk_liquidacion; } set { if (_fk_liquidacion != value) { ChangeTracker.RecordOriginalValue("Fk_liquidacion", _fk_liquidacion); _fk_liquidacion = value; OnPropertyChanged("Fk_liquidacion"); } } }
        private long _fk_liquidacion;
        [DataMember]
        public int Linea { get { return _linea; } set { if (_linea != value) { _linea = value; OnPropertyChanged("Linea"); } } }
        private int _linea;
        /// <summary>
        /// FixupParametros_analisis fills Fk_parametro from Parametros_analisis.Codigo. The old
        /// value is recorded before each write.
        /// </summary>
        [DataMember]
        public int Fk_parametro { get { return _fk_parametro; } set { if (_fk_parametro != value) { ChangeTracker.RecordOriginalValue("Fk_parametro", _fk_parametro); _fk_parametro = value; OnPropertyChanged("Fk_parametro"); } } }
        private int _fk_parametro;
        [DataMember]
        public decimal Valor_precio { get { return _valor_precio; } set { if (_valor_precio != value) { _valor_precio = value; OnPropertyChanged("Valor_precio"); } } }
        private decimal _valor_precio;
        [DataMember]
        public decimal Valor { get { return _valor; } set { if (_valor != value) { _valor = value; OnPropertyChanged("Valor"); } } }
        private decimal _valor;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        [DataMember]
        public byte? Penal_bonif { get { return _penal_bonif; } set { if (_penal_bonif != value) { _penal_bonif = value; OnPropertyChanged("Penal_bonif"); } } }
        private byte? _penal_bonif;
        [DataMember]
        public byte? Quilos_importe { get { return _quilos_importe; } set { if (_quilos_importe != value) { _quilos_importe = value; OnPropertyChanged("Quilos_importe"); } } }
        private byte? _quilos_importe;
        [DataMember]
        public byte? Tipo_valor { get { return _tipo_valor; } set { if (_tipo_valor != value) { _tipo_valor = value; OnPropertyChanged("Tipo_valor"); } } }
        private byte? _tipo_valor;
        [DataMember]
        public byte? Tipo_aplicacion { get { return _tipo_aplicacion; } set { if (_tipo_aplicacion != value) { _tipo_aplicacion = value; OnPropertyChanged("Tipo_aplicacion"); } } }
        private byte? _tipo_aplicacion;
        [DataMember]
        public decimal? Param_desde { get { return _param_desde; } set { if (_param_desde != value) { _param_desde = value; OnPropertyChanged("Param_desde"); } } }
        private decimal? _param_desde;
        [DataMember]
        public decimal? Param_hasta { get { return _param_hasta; } set { if (_param_hasta != value) { _param_hasta = value; OnPropertyChanged("Param_hasta"); } } }
        private decimal? _param_hasta;
        [DataMember]
        public decimal? Quilos_importe_penal_bonif { get { return _quilos_importe_penal_bonif; } set { if (_quilos_importe_penal_bonif != value) { _quilos_importe_penal_bonif = value; OnPropertyChanged("Quilos_importe_penal_bonif"); } } }
        private decimal? _quilos_importe_penal_bonif;
        [DataMember]
        public decimal? Valor_penal_bonif { get { return _valor_penal_bonif; } set { if (_valor_penal_bonif != value) { _valor_penal_bonif = value; OnPropertyChanged("Valor_penal_bonif"); } } }
        private decimal? _valor_penal_bonif;
        [DataMember]
        public decimal? Limite { get { return _limite; } set { if (_limite != value) { _limite = value; OnPropertyChanged("Limite"); } } }
        private decimal? _limite;
        [DataMember]
        public decimal? Coef_corrector { get { return _coef_corrector; } set { if (_coef_corrector != value) { _coef_corrector = value; OnPropertyChanged("Coef_corrector"); } } }
        private decimal? _coef_corrector;
        [DataMember]
        public string Param_texto { get { return _param_texto; } set { if (_param_texto != value) { _param_texto = value; OnPropertyChanged("Param_texto"); } } }
        private string _param_texto;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// The setter uses a reference comparison, stores the field, runs the fixup with the old
        /// line, and only then announces the change, so listeners see keys that are already
        /// updated.
        /// </summary>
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

        /// <summary>
        /// Uses the same order as the other reference: store, fix up with the old value, then
        /// notify.
        /// </summary>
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
        /// Nulling Liquidaciones_lineas removes this object from that line's collection.
        /// Fk_liquidacion, Linea and Fk_parametro keep their last values, because neither fixup has
        /// a null branch.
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
            // The Contains check avoids a Remove on a collection that no longer holds this object.
            if (previousValue != null && previousValue.Liquidaciones_parametros.Contains(this))
            {
                previousValue.Liquidaciones_parametros.Remove(this);
            }
            if (Liquidaciones_lineas != null)
            {
                // Example: attaching to a line whose Fk_liquidacion is 120 and Linea is 3 adds
                // this object to its collection and sets this object's keys to 120 and 3. Each key
                // goes through its own setter, so a notice fires only for a part that actually
                // changes.
                Liquidaciones_lineas.Liquidaciones_parametros.Add(this);
                Fk_liquidacion = Liquidaciones_lineas.Fk_liquidacion;
                Linea = Liquidaciones_lineas.Linea;
            }
            // There is no else branch, so a null parent leaves both key parts as they were before
            // the reference is recorded.
            RecordReferenceChange("Liquidaciones_lineas", previousValue, Liquidaciones_lineas);
        }

        private void FixupParametros_analisis(Parametros_analisis previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Unlike the line fixup, this one neither removes this object from the previous
            // parameter nor adds it to any collection on the new one. It only copies the key, and
            // a null reference keeps the old Fk_parametro.
            if (Parametros_analisis != null)
            {
                Fk_parametro = Parametros_analisis.Codigo;
            }
            // The reference change is still recorded with both the old and new values, even though
            // no key moved when the new value is null.
            RecordReferenceChange("Parametros_analisis", previousValue, Parametros_analisis);
        }

        #endregion
    }
}
