/*
 * Param_analisi_automatismos is a serializable entity keyed by a Guid Id. It holds Fk_seccion,
 * Fk_campaña and Fk_articulo keys, a Fecha_desde and Fecha_hasta pair, and a Fk_param_buscar with
 * a Valor_desde and Valor_hasta range or Valor_texto_opcion. It also holds a Fk_param_actualizar
 * with a Valor_actualizar string. Its five Fk_ properties pass their previous value to
 * ChangeTracker.RecordOriginalValue before changing. The rest only raise OnPropertyChanged, and
 * there are no navigation properties to keep in sync.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Param_analisi_automatismos : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        [DataMember]
        public int? Fk_seccion { get { return _fk_seccion; } set { if (_fk_seccion != value) { ChangeTracker.RecordOriginalValue("Fk_seccion", _fk_seccion); _fk_seccion = value; OnPropertyChanged("Fk_seccion"); } } }
        private int? _fk_seccion;
        /// <summary>
        /// Fk_campaña contains a non-ASCII letter in both the member name and the string passed to
        /// RecordOriginalValue and OnPropertyChanged. Any code that looks the property up by name
        /// must use exactly the same spelling.
        /// </summary>
        [DataMember]
        public int? Fk_campaña { get { return _fk_campaña; } set { if (_fk_campaña != value) { ChangeTracker.RecordOriginalValue("Fk_campaña", _fk_campaña); _fk_campaña = value; OnPropertyChanged("Fk_campaña"); } } }
        private int? _fk_campaña;
        [DataMember]
        public string Fk_articulo { get { return _fk_articulo; } set { if (_fk_articulo != value) { ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo); _fk_articulo = value; OnPropertyChanged("Fk_articulo"); } } }
        private string _fk_articulo;
        /// <summary>
        /// Fecha_desde and Fecha_hasta are set independently, and neither setter compares them, so
        /// a start later than the end is stored unchanged. The same holds for Valor_desde and
        /// Valor_hasta.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_desde { get { return _fecha_desde; } set { if (_fecha_desde != value) { _fecha_desde = value; OnPropertyChanged("Fecha_desde"); } } }
        private DateTime? _fecha_desde;
        [DataMember]
        public DateTime? Fecha_hasta { get { return _fecha_hasta; } set { if (_fecha_hasta != value) { _fecha_hasta = value; OnPropertyChanged("Fecha_hasta"); } } }
        private DateTime? _fecha_hasta;
        [DataMember]
        public int? Fk_param_buscar { get { return _fk_param_buscar; } set { if (_fk_param_buscar != value) { ChangeTracker.RecordOriginalValue("Fk_param_buscar", _fk_param_buscar); _fk_param_buscar = value; OnPropertyChanged("Fk_param_buscar"); } } }
        private int? _fk_param_buscar;
        [DataMember]
        public decimal? Valor_desde { get { return _valor_desde; } set { if (_valor_desde != value) { _valor_desde = value; OnPropertyChanged("Valor_desde"); } } }
        private decimal? _valor_desde;
        [DataMember]
        public decimal? Valor_hasta { get { return _valor_hasta; } set { if (_valor_hasta != value) { _valor_hasta = value; OnPropertyChanged("Valor_hasta"); } } }
        private decimal? _valor_hasta;
        [DataMember]
        public string Valor_texto_opcion { get { return _valor_texto_opcion; } set { if (_valor_texto_opcion != value) { _valor_texto_opcion = value; OnPropertyChanged("Valor_texto_opcion"); } } }
        private string _valor_texto_opcion;
        [DataMember]
        public int? Fk_param_actualizar { get { return _fk_param_actualizar; } set { if (_fk_param_actualizar != value) { ChangeTracker.RecordOriginalValue("Fk_param_actualizar", _fk_param_actualizar); _fk_param_actualizar = value; OnPropertyChanged("Fk_param_actualizar"); } } }
        private int? _fk_param_actualizar;
        /// <summary>
        /// Valor_actualizar is a string even though Fk_param_actualizar is an int key, and no
        /// conversion happens here.
        /// </summary>
        [DataMember]
        public string Valor_actualizar { get { return _valor_actualizar; } set { if (_valor_actualizar != value) { _valor_actualizar = value; OnPropertyChanged("Valor_actualizar"); } } }
        private string _valor_actualizar;
        #endregion
    }
}
