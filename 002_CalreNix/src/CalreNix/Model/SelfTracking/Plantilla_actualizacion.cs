/*
 * Holds a short-keyed template row: a date, two description strings, nullable short and int
 * settings, column values, a default series string, a file path string and two foreign keys. Each
 * setter returns without effect when the value is unchanged. The key and foreign-key setters also
 * call into change tracking before the write, and every setter ends by raising OnPropertyChanged.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Plantilla_actualizacion : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// CheckKeyChange runs before the field is written, so if it throws, Codigo keeps its old
        /// value and no notification is raised.
        /// </summary>
        [DataMember]
        public short Codigo { get { return _codigo; } set { if (_codigo != value) { CheckKeyChange("Codigo"); _codigo = value; OnPropertyChanged("Codigo"); } } }
        private short _codigo;
        [DataMember]
        public DateTime? Fecha { get { return _fecha; } set { if (_fecha != value) { _fecha = value; OnPropertyChanged("Fecha"); } } }
        private DateTime? _fecha;
        [DataMember]
        public string Desc_corta { get { return _desc_corta; } set { if (_desc_corta != value) { _desc_corta = value; OnPropertyChanged("Desc_corta"); } } }
        private string _desc_corta;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        [DataMember]
        public short? Tipo_plantilla { get { return _tipo_plantilla; } set { if (_tipo_plantilla != value) { _tipo_plantilla = value; OnPropertyChanged("Tipo_plantilla"); } } }
        private short? _tipo_plantilla;
        /// <summary>
        /// Columna_serie and Columna_documento are nullable shorts with no range check.
        /// Columna_articulo is a string instead, so it is compared by content.
        /// </summary>
        [DataMember]
        public short? Columna_serie { get { return _columna_serie; } set { if (_columna_serie != value) { _columna_serie = value; OnPropertyChanged("Columna_serie"); } } }
        private short? _columna_serie;
        [DataMember]
        public short? Columna_documento { get { return _columna_documento; } set { if (_columna_documento != value) { _columna_documento = value; OnPropertyChanged("Columna_documento"); } } }
        private short? _columna_documento;
        [DataMember]
        public string Serie_defecto { get { return _serie_defecto; } set { if (_serie_defecto != value) { _serie_defecto = value; OnPropertyChanged("Serie_defecto"); } } }
        private string _serie_defecto;
        /// <summary>
        /// This is a nullable int, and the setter applies no bounds.
        /// </summary>
        [DataMember]
        public int? Formateo_num_documento { get { return _formateo_num_documento; } set { if (_formateo_num_documento != value) { _formateo_num_documento = value; OnPropertyChanged("Formateo_num_documento"); } } }
        private int? _formateo_num_documento;
        /// <summary>
        /// Fk_seccion and Fk_tipo_seccion are the only fields here whose old values go to
        /// RecordOriginalValue. Changes to the other fields only raise OnPropertyChanged.
        /// </summary>
        [DataMember]
        public int? Fk_seccion { get { return _fk_seccion; } set { if (_fk_seccion != value) { ChangeTracker.RecordOriginalValue("Fk_seccion", _fk_seccion); _fk_seccion = value; OnPropertyChanged("Fk_seccion"); } } }
        private int? _fk_seccion;
        [DataMember]
        public string Columna_articulo { get { return _columna_articulo; } set { if (_columna_articulo != value) { _columna_articulo = value; OnPropertyChanged("Columna_articulo"); } } }
        private string _columna_articulo;
        [DataMember]
        public string Ruta_archivo { get { return _ruta_archivo; } set { if (_ruta_archivo != value) { _ruta_archivo = value; OnPropertyChanged("Ruta_archivo"); } } }
        private string _ruta_archivo;
        [DataMember]
        public string Fk_tipo_seccion { get { return _fk_tipo_seccion; } set { if (_fk_tipo_seccion != value) { ChangeTracker.RecordOriginalValue("Fk_tipo_seccion", _fk_tipo_seccion); _fk_tipo_seccion = value; OnPropertyChanged("Fk_tipo_seccion"); } } }
        private string _fk_tipo_seccion;
        #endregion
    }
}
