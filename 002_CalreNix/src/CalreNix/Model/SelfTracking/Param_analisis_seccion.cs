/*
 * Param_analisis_seccion is a serializable entity keyed by an int Id. It holds flags and a default
 * value and links to one Parametros_analisis object. Assigning Parametros_analisis removes this
 * row from the previous owner's Param_analisis_seccion collection and adds it to the new owner's.
 * It also copies the owner's Codigo into Codigo_parametro and records the reference change. No
 * fixup runs while IsDeserializing is true.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Parametros_analisis))]
    public partial class Param_analisis_seccion : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public string Tipo_seccion { get { return _tipo_seccion; } set { if (_tipo_seccion != value) { _tipo_seccion = value; OnPropertyChanged("Tipo_seccion"); } } }
        private string _tipo_seccion;
        /// <summary>
        /// Codigo_parametro is a plain int with no original-value recording and no CheckKeyChange,
        /// even though FixupParametros_analisis writes into it.
        /// </summary>
        [DataMember]
        public int Codigo_parametro { get { return _codigo_parametro; } set { if (_codigo_parametro != value) { _codigo_parametro = value; OnPropertyChanged("Codigo_parametro"); } } }
        private int _codigo_parametro;
        /// <summary>
        /// Obligatorio, Obligatorio_liquidacion and Ver_en_cosechas are non-nullable bools that
        /// start false. The later flags are bool? and can stay null, which compares unequal to both
        /// true and false.
        /// </summary>
        [DataMember]
        public bool Obligatorio { get { return _obligatorio; } set { if (_obligatorio != value) { _obligatorio = value; OnPropertyChanged("Obligatorio"); } } }
        private bool _obligatorio;
        [DataMember]
        public bool Obligatorio_liquidacion { get { return _obligatorio_liquidacion; } set { if (_obligatorio_liquidacion != value) { _obligatorio_liquidacion = value; OnPropertyChanged("Obligatorio_liquidacion"); } } }
        private bool _obligatorio_liquidacion;
        [DataMember]
        public string Valor_por_defecto { get { return _valor_por_defecto; } set { if (_valor_por_defecto != value) { _valor_por_defecto = value; OnPropertyChanged("Valor_por_defecto"); } } }
        private string _valor_por_defecto;
        [DataMember]
        public bool Ver_en_cosechas { get { return _ver_en_cosechas; } set { if (_ver_en_cosechas != value) { _ver_en_cosechas = value; OnPropertyChanged("Ver_en_cosechas"); } } }
        private bool _ver_en_cosechas;
        [DataMember]
        public bool? No_imprimir_en_liquidaciones { get { return _no_imprimir_en_liquidaciones; } set { if (_no_imprimir_en_liquidaciones != value) { _no_imprimir_en_liquidaciones = value; OnPropertyChanged("No_imprimir_en_liquidaciones"); } } }
        private bool? _no_imprimir_en_liquidaciones;
        [DataMember]
        public bool? Ver_en_bascula { get { return _ver_en_bascula; } set { if (_ver_en_bascula != value) { _ver_en_bascula = value; OnPropertyChanged("Ver_en_bascula"); } } }
        private bool? _ver_en_bascula;
        [DataMember]
        public bool? Obligatorio_en_bascula { get { return _obligatorio_en_bascula; } set { if (_obligatorio_en_bascula != value) { _obligatorio_en_bascula = value; OnPropertyChanged("Obligatorio_en_bascula"); } } }
        private bool? _obligatorio_en_bascula;
        [DataMember]
        public bool? No_imprimir_en_albaran { get { return _no_imprimir_en_albaran; } set { if (_no_imprimir_en_albaran != value) { _no_imprimir_en_albaran = value; OnPropertyChanged("No_imprimir_en_albaran"); } } }
        private bool? _no_imprimir_en_albaran;
        /// <summary>
        /// Id is the key even though it sits after the other fields. CheckKeyChange runs before the
        /// old value is replaced.
        /// </summary>
        [DataMember]
        public int Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private int _id;
        /// <summary>
        /// Fk_seccion records its original value but is not tied to any navigation property here,
        /// so no fixup changes it.
        /// </summary>
        [DataMember]
        public int? Fk_seccion { get { return _fk_seccion; } set { if (_fk_seccion != value) { ChangeTracker.RecordOriginalValue("Fk_seccion", _fk_seccion); _fk_seccion = value; OnPropertyChanged("Fk_seccion"); } } }
        private int? _fk_seccion;
        #endregion
        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public Parametros_analisis Parametros_analisis
        {
            get { return _parametros_analisis; }
            // The new reference is stored before the fixup runs, so the fixup reads it through the
            // property and receives the old one as its argument. Notification fires last.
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

        protected override void ClearNavigationProperties()
        {
            Parametros_analisis = null;
        }

        private void FixupParametros_analisis(Parametros_analisis previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Param_analisis_seccion.Contains(this))
            {
                previousValue.Param_analisis_seccion.Remove(this);
            }
            // Example: attaching a Parametros_analisis with Codigo 12 sets Codigo_parametro to 12.
            // There is no else branch, so after setting null Codigo_parametro keeps 12, since an
            // int cannot hold null.
            if (Parametros_analisis != null)
            {
                Parametros_analisis.Param_analisis_seccion.Add(this);
                Codigo_parametro = Parametros_analisis.Codigo;
            }
            RecordReferenceChange("Parametros_analisis", previousValue, Parametros_analisis);
        }

        #endregion
    }
}
