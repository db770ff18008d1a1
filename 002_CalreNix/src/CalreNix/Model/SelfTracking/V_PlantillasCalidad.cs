/*
 * Carries a serializable record of string, byte and bool fields whose setters fall into three
 * groups. Codigo runs CheckKeyChange before assignment, the Fk_ values pass their old value to
 * ChangeTracker.RecordOriginalValue, and the rest only raise OnPropertyChanged. Every setter does
 * nothing when the value is unchanged. Data read by DataContractSerializer is written through
 * these same setters.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class V_PlantillasCalidad : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// CheckKeyChange runs before the field is overwritten, so if it throws, _codigo keeps its
        /// previous value and no notification is raised.
        /// </summary>
        [DataMember]
        public string Codigo { get { return _codigo; } set { if (_codigo != value) { CheckKeyChange("Codigo"); _codigo = value; OnPropertyChanged("Codigo"); } } }
        private string _codigo;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        /// <summary>
        /// The old value must be recorded before the assignment; swapping the two statements would
        /// store the new value as the original. Setting "A1" over null records null.
        /// </summary>
        [DataMember]
        public string Fk_articulo { get { return _fk_articulo; } set { if (_fk_articulo != value) { ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo); _fk_articulo = value; OnPropertyChanged("Fk_articulo"); } } }
        private string _fk_articulo;
        /// <summary>
        /// Unlike Fk_articulo, this setter records no original value, so a change here leaves no
        /// prior contents with ChangeTracker.
        /// </summary>
        [DataMember]
        public string DescArticulo { get { return _descArticulo; } set { if (_descArticulo != value) { _descArticulo = value; OnPropertyChanged("DescArticulo"); } } }
        private string _descArticulo;
        [DataMember]
        public string Fk_persona { get { return _fk_persona; } set { if (_fk_persona != value) { ChangeTracker.RecordOriginalValue("Fk_persona", _fk_persona); _fk_persona = value; OnPropertyChanged("Fk_persona"); } } }
        private string _fk_persona;
        [DataMember]
        public string DescPersona { get { return _descPersona; } set { if (_descPersona != value) { _descPersona = value; OnPropertyChanged("DescPersona"); } } }
        private string _descPersona;
        [DataMember]
        public string Serie_tipo_doc { get { return _serie_tipo_doc; } set { if (_serie_tipo_doc != value) { _serie_tipo_doc = value; OnPropertyChanged("Serie_tipo_doc"); } } }
        private string _serie_tipo_doc;
        [DataMember]
        public string Fk_almacen { get { return _fk_almacen; } set { if (_fk_almacen != value) { ChangeTracker.RecordOriginalValue("Fk_almacen", _fk_almacen); _fk_almacen = value; OnPropertyChanged("Fk_almacen"); } } }
        private string _fk_almacen;
        [DataMember]
        public string DescAlmacen { get { return _descAlmacen; } set { if (_descAlmacen != value) { _descAlmacen = value; OnPropertyChanged("DescAlmacen"); } } }
        private string _descAlmacen;
        [DataMember]
        public byte? Tipo_plantilla { get { return _tipo_plantilla; } set { if (_tipo_plantilla != value) { _tipo_plantilla = value; OnPropertyChanged("Tipo_plantilla"); } } }
        private byte? _tipo_plantilla;
        [DataMember]
        public string Serie { get { return _serie; } set { if (_serie != value) { _serie = value; OnPropertyChanged("Serie"); } } }
        private string _serie;
        /// <summary>
        /// Nullable bool comparison treats null as distinct from false, so going from null to false
        /// still counts as a change and raises the notification.
        /// </summary>
        [DataMember]
        public bool? Imprimir_junto_a_docs { get { return _imprimir_junto_a_docs; } set { if (_imprimir_junto_a_docs != value) { _imprimir_junto_a_docs = value; OnPropertyChanged("Imprimir_junto_a_docs"); } } }
        private bool? _imprimir_junto_a_docs;
        #endregion
    }
}
