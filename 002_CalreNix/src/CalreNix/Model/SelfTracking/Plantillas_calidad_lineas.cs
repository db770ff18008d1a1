/*
 * Defines one line of a quality template: which analysis parameter it asks for, whether it is
 * required, the allowed minimum and maximum, display order, usual value, group and method. Its
 * Parametros_analisis reference is tied to Fk_parametro. Assigning the reference moves this line
 * between the old and new parameter's Plantillas_calidad_lineas collections and copies the
 * parameter's Codigo into the key, or sets the key to null when the reference is cleared.
 * Fk_cabecera has no navigation counterpart here and changes only when set directly.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Parametros_analisis))]
    public partial class Plantillas_calidad_lineas : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        /// <summary>
        /// Fk_cabecera is a string foreign key whose old value is recorded on every real change.
        /// </summary>
        [DataMember]
        public string Fk_cabecera { get { return _fk_cabecera; } set { if (_fk_cabecera != value) { ChangeTracker.RecordOriginalValue("Fk_cabecera", _fk_cabecera); _fk_cabecera = value; OnPropertyChanged("Fk_cabecera"); } } }
        private string _fk_cabecera;
        /// <summary>
        /// Fk_parametro can be set directly, but assigning Parametros_analisis overwrites it with
        /// that parameter's Codigo.
        /// </summary>
        [DataMember]
        public int? Fk_parametro { get { return _fk_parametro; } set { if (_fk_parametro != value) { ChangeTracker.RecordOriginalValue("Fk_parametro", _fk_parametro); _fk_parametro = value; OnPropertyChanged("Fk_parametro"); } } }
        private int? _fk_parametro;
        [DataMember]
        public string Desc_ampliada { get { return _desc_ampliada; } set { if (_desc_ampliada != value) { _desc_ampliada = value; OnPropertyChanged("Desc_ampliada"); } } }
        private string _desc_ampliada;
        [DataMember]
        public bool? Obligatorio { get { return _obligatorio; } set { if (_obligatorio != value) { _obligatorio = value; OnPropertyChanged("Obligatorio"); } } }
        private bool? _obligatorio;
        [DataMember]
        public byte? Tipo_obligatorio { get { return _tipo_obligatorio; } set { if (_tipo_obligatorio != value) { _tipo_obligatorio = value; OnPropertyChanged("Tipo_obligatorio"); } } }
        private byte? _tipo_obligatorio;
        /// <summary>
        /// Valor_min and Valor_max are independent nullable decimals; nothing in this class
        /// compares them with each other.
        /// </summary>
        [DataMember]
        public decimal? Valor_min { get { return _valor_min; } set { if (_valor_min != value) { _valor_min = value; OnPropertyChanged("Valor_min"); } } }
        private decimal? _valor_min;
        [DataMember]
        public decimal? Valor_max { get { return _valor_max; } set { if (_valor_max != value) { _valor_max = value; OnPropertyChanged("Valor_max"); } } }
        private decimal? _valor_max;
        /// <summary>
        /// Orden is nullable, so a line without an order value holds null rather than 0.
        /// </summary>
        [DataMember]
        public int? Orden { get { return _orden; } set { if (_orden != value) { _orden = value; OnPropertyChanged("Orden"); } } }
        private int? _orden;
        [DataMember]
        public string Valor_habitual { get { return _valor_habitual; } set { if (_valor_habitual != value) { _valor_habitual = value; OnPropertyChanged("Valor_habitual"); } } }
        private string _valor_habitual;
        [DataMember]
        public string Nombre_grupo { get { return _nombre_grupo; } set { if (_nombre_grupo != value) { _nombre_grupo = value; OnPropertyChanged("Nombre_grupo"); } } }
        private string _nombre_grupo;
        [DataMember]
        public string Metodo { get { return _metodo; } set { if (_metodo != value) { _metodo = value; OnPropertyChanged("Metodo"); } } }
        private string _metodo;
        #endregion
        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public Parametros_analisis Parametros_analisis
        {
            get { return _parametros_analisis; }
            set
            {
                // Setting the same instance again is a no-op, which stops this reference fixup and
                // the collection fixup on the other side from calling each other without end.
                if (!ReferenceEquals(_parametros_analisis, value))
                {
                    var previousValue = _parametros_analisis;
                    // The new value is stored before fixup, so FixupParametros_analisis reads the
                    // new parameter through the property and receives the old one as an argument.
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
            // This goes through the setter, so fixup removes the line from its parameter's
            // collection and sets Fk_parametro to null.
            Parametros_analisis = null;
        }

        private void FixupParametros_analisis(Parametros_analisis previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // The Contains check skips the Remove call when the old parameter's collection no
            // longer holds this line.
            if (previousValue != null && previousValue.Plantillas_calidad_lineas.Contains(this))
            {
                previousValue.Plantillas_calidad_lineas.Remove(this);
            }
            if (Parametros_analisis != null)
            {
                Parametros_analisis.Plantillas_calidad_lineas.Add(this);
                // Example: assigning a parameter whose Codigo is 12 sets Fk_parametro to 12, which
                // records the previous key as its original value.
                Fk_parametro = Parametros_analisis.Codigo;
            }
            else
            {
                // Because Fk_parametro is nullable, it can follow a cleared reference down to
                // null.
                Fk_parametro = null;
            }
            // This is recorded last, with both the old and new references, after collection
            // membership and the key are already consistent.
            RecordReferenceChange("Parametros_analisis", previousValue, Parametros_analisis);
        }

        #endregion
    }
}
