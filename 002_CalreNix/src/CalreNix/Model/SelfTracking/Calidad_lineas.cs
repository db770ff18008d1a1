/*
 * A single quality line under a Calidad header, holding a parameter key and its text value,
 * ordering, template and mandatory flags, article, warehouse and document-line references, a
 * conformity code and notes. Calidad is two-way: it moves this line between headers'
 * Calidad_lineas collections and copies the header Id into Fk_cabecera. Parametros_analisis only
 * copies its Codigo into Fk_parametro, or null. Each navigation setter assigns the field, runs its
 * fixup and then raises OnNavigationPropertyChanged, and the fixups do nothing while
 * IsDeserializing.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Calidad))]
    [KnownType(typeof(Parametros_analisis))]
    public partial class Calidad_lineas : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        [DataMember]
        public Guid Fk_cabecera { get { return _fk_cabecera; } set { if (_fk_cabecera != value) { ChangeTracker.RecordOriginalValue("Fk_cabecera", _fk_cabecera); _fk_cabecera = value; OnPropertyChanged("Fk_cabecera"); } } }
        private Guid _fk_cabecera;
        [DataMember]
        public int? Fk_parametro { get { return _fk_parametro; } set { if (_fk_parametro != value) { ChangeTracker.RecordOriginalValue("Fk_parametro", _fk_parametro); _fk_parametro = value; OnPropertyChanged("Fk_parametro"); } } }
        private int? _fk_parametro;
        [DataMember]
        public string Valor { get { return _valor; } set { if (_valor != value) { _valor = value; OnPropertyChanged("Valor"); } } }
        private string _valor;
        [DataMember]
        public short? Orden { get { return _orden; } set { if (_orden != value) { _orden = value; OnPropertyChanged("Orden"); } } }
        private short? _orden;
        [DataMember]
        public byte? Tipo_plantilla { get { return _tipo_plantilla; } set { if (_tipo_plantilla != value) { _tipo_plantilla = value; OnPropertyChanged("Tipo_plantilla"); } } }
        private byte? _tipo_plantilla;
        [DataMember]
        public string Fk_plantilla { get { return _fk_plantilla; } set { if (_fk_plantilla != value) { ChangeTracker.RecordOriginalValue("Fk_plantilla", _fk_plantilla); _fk_plantilla = value; OnPropertyChanged("Fk_plantilla"); } } }
        private string _fk_plantilla;
        [DataMember]
        public bool? Obligatorio { get { return _obligatorio; } set { if (_obligatorio != value) { _obligatorio = value; OnPropertyChanged("Obligatorio"); } } }
        private bool? _obligatorio;
        [DataMember]
        public byte? Tipo_obligatorio { get { return _tipo_obligatorio; } set { if (_tipo_obligatorio != value) { _tipo_obligatorio = value; OnPropertyChanged("Tipo_obligatorio"); } } }
        private byte? _tipo_obligatorio;
        [DataMember]
        public Guid? Fk_id_plantilla_calidad_lineas { get { return _fk_id_plantilla_calidad_lineas; } set { if (_fk_id_plantilla_calidad_lineas != value) { ChangeTracker.RecordOriginalValue("Fk_id_plantilla_calidad_lineas", _fk_id_plantilla_calidad_lineas); _fk_id_plantilla_calidad_lineas = value; OnPropertyChanged("Fk_id_plantilla_calidad_lineas"); } } }
        private Guid? _fk_id_plantilla_calidad_lineas;
        [DataMember]
        public string Fk_articulo { get { return _fk_articulo; } set { if (_fk_articulo != value) { ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo); _fk_articulo = value; OnPropertyChanged("Fk_articulo"); } } }
        private string _fk_articulo;
        [DataMember]
        public string Fk_almacen { get { return _fk_almacen; } set { if (_fk_almacen != value) { ChangeTracker.RecordOriginalValue("Fk_almacen", _fk_almacen); _fk_almacen = value; OnPropertyChanged("Fk_almacen"); } } }
        private string _fk_almacen;
        [DataMember]
        public Guid? id_linea_doc { get { return _id_linea_doc; } set { if (_id_linea_doc != value) { _id_linea_doc = value; OnPropertyChanged("id_linea_doc"); } } }
        private Guid? _id_linea_doc;
        [DataMember]
        public short? num_linea_doc { get { return _num_linea_doc; } set { if (_num_linea_doc != value) { _num_linea_doc = value; OnPropertyChanged("num_linea_doc"); } } }
        private short? _num_linea_doc;
        [DataMember]
        public byte? Conformidad { get { return _conformidad; } set { if (_conformidad != value) { _conformidad = value; OnPropertyChanged("Conformidad"); } } }
        private byte? _conformidad;
        [DataMember]
        public string Observaciones { get { return _observaciones; } set { if (_observaciones != value) { _observaciones = value; OnPropertyChanged("Observaciones"); } } }
        private string _observaciones;
        #endregion
        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public Calidad Calidad
        {
            get { return _calidad; }
            set
            {
                // Assigning the same instance is ignored. This ends the round trip when the
                // header's FixupCalidad_lineas sets this property back to the header the line was
                // just added to.
                if (!ReferenceEquals(_calidad, value))
                {
                    var previousValue = _calidad;
                    // The field is assigned before FixupCalidad, so the fixup and any re-entrant
                    // call from Calidad.Calidad_lineas see the new header.
                    _calidad = value;
                    FixupCalidad(previousValue);
                    OnNavigationPropertyChanged("Calidad");
                }
            }
        }
        private Calidad _calidad;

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

        protected override void ClearNavigationProperties()
        {
            // Both setters run, so, unless deserializing, this line leaves its header's collection
            // and Fk_parametro becomes null.
            Calidad = null;
            Parametros_analisis = null;
        }

        private void FixupCalidad(Calidad previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Removal from the old header happens only while the line is still listed there.
            if (previousValue != null && previousValue.Calidad_lineas.Contains(this))
            {
                previousValue.Calidad_lineas.Remove(this);
            }
            if (Calidad != null)
            {
                // Any change event this Add raises reaches the header's FixupCalidad_lineas, which
                // assigns the same header and stops at the setter's reference check.
                Calidad.Calidad_lineas.Add(this);
                // Example: a header Id H gives Fk_cabecera H. Detaching writes nothing here, so
                // Fk_cabecera, a non-nullable Guid, keeps H.
                Fk_cabecera = Calidad.Id;
            }
            RecordReferenceChange("Calidad", previousValue, Calidad);
        }

        private void FixupParametros_analisis(Parametros_analisis previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (Parametros_analisis != null)
            {
                // Example: a parameter with Codigo 5 sets Fk_parametro to 5, and removing the
                // parameter sets it to null.
                Fk_parametro = Parametros_analisis.Codigo;
            }
            else
            {
                Fk_parametro = null;
            }
            RecordReferenceChange("Parametros_analisis", previousValue, Parametros_analisis);
        }

        #endregion
    }
}
