/*
 * Represents one row of seal-series data as a serializable self-tracking entity whose setters
 * notify listeners by property name. A setter writes and calls OnPropertyChanged only when the new
 * value differs from the stored one. Before overwriting, Fk_Do also hands its previous value to
 * ChangeTracker.RecordOriginalValue, and Id calls CheckKeyChange first; the remaining members just
 * notify. DataMember sits on the properties, so deserialization with DataContractSerializer goes
 * through these setters and runs the same checks and events.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class V_Denom_origen_sellos : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        /// <summary>
        /// The old value is captured before _fk_Do is replaced. For example, changing 4 to 7 passes
        /// 4 to RecordOriginalValue, stores 7 and raises "Fk_Do". As a short, it holds at most
        /// 32767.
        /// </summary>
        [DataMember]
        public short Fk_Do { get { return _fk_Do; } set { if (_fk_Do != value) { ChangeTracker.RecordOriginalValue("Fk_Do", _fk_Do); _fk_Do = value; OnPropertyChanged("Fk_Do"); } } }
        private short _fk_Do;
        [DataMember]
        public string Desc_do { get { return _desc_do; } set { if (_desc_do != value) { _desc_do = value; OnPropertyChanged("Desc_do"); } } }
        private string _desc_do;
        [DataMember]
        public string Serie { get { return _serie; } set { if (_serie != value) { _serie = value; OnPropertyChanged("Serie"); } } }
        private string _serie;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        /// <summary>
        /// DateTime equality compares ticks and ignores Kind. Assigning the same instant with a
        /// different Kind therefore counts as no change, and the stored Kind is kept.
        /// </summary>
        [DataMember]
        public DateTime? Fecha { get { return _fecha; } set { if (_fecha != value) { _fecha = value; OnPropertyChanged("Fecha"); } } }
        private DateTime? _fecha;
        /// <summary>
        /// Nothing here ties Numero_desde, Numero_hasta and Ultimo_numero together; each setter
        /// accepts any int or null on its own.
        /// </summary>
        [DataMember]
        public int? Numero_desde { get { return _numero_desde; } set { if (_numero_desde != value) { _numero_desde = value; OnPropertyChanged("Numero_desde"); } } }
        private int? _numero_desde;
        [DataMember]
        public int? Numero_hasta { get { return _numero_hasta; } set { if (_numero_hasta != value) { _numero_hasta = value; OnPropertyChanged("Numero_hasta"); } } }
        private int? _numero_hasta;
        [DataMember]
        public int? Ultimo_numero { get { return _ultimo_numero; } set { if (_ultimo_numero != value) { _ultimo_numero = value; OnPropertyChanged("Ultimo_numero"); } } }
        private int? _ultimo_numero;
        [DataMember]
        public string Tipo_seccion { get { return _tipo_seccion; } set { if (_tipo_seccion != value) { _tipo_seccion = value; OnPropertyChanged("Tipo_seccion"); } } }
        private string _tipo_seccion;
        [DataMember]
        public string Desc_tipo_seccion { get { return _desc_tipo_seccion; } set { if (_desc_tipo_seccion != value) { _desc_tipo_seccion = value; OnPropertyChanged("Desc_tipo_seccion"); } } }
        private string _desc_tipo_seccion;
        [DataMember]
        public string Codigo_rvc { get { return _codigo_rvc; } set { if (_codigo_rvc != value) { _codigo_rvc = value; OnPropertyChanged("Codigo_rvc"); } } }
        private string _codigo_rvc;
        #endregion
    }
}
