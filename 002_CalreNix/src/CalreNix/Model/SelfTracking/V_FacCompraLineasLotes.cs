/*
 * Holds one record that combines article, warehouse, lot and counterpart fields for a purchase
 * line as a DataContract-serializable object. With IsReference set, DataContractSerializer writes
 * object identity, so an instance reached twice in one graph is written once and read back as a
 * single object. Each setter ignores an equal value and otherwise stores it and raises
 * OnPropertyChanged. Fk_articulo and Fk_empresa first pass their old value to
 * ChangeTracker.RecordOriginalValue. Of all the properties here, only Numero and Serie call
 * CheckKeyChange before assigning. Every other property, including the three Id_ ones, takes the
 * plain compare, store and notify path.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class V_FacCompraLineasLotes : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public string Almacen { get { return _almacen; } set { if (_almacen != value) { _almacen = value; OnPropertyChanged("Almacen"); } } }
        private string _almacen;
        [DataMember]
        public int? Añada { get { return _añada; } set { if (_añada != value) { _añada = value; OnPropertyChanged("Añada"); } } }
        private int? _añada;
        /// <summary>
        /// Decimal equality ignores scale. Changing Cantidad from 5.0 to 5.00 therefore counts as
        /// no change and raises nothing, even though the stored representation differs.
        /// </summary>
        [DataMember]
        public decimal? Cantidad { get { return _cantidad; } set { if (_cantidad != value) { _cantidad = value; OnPropertyChanged("Cantidad"); } } }
        private decimal? _cantidad;
        [DataMember]
        public decimal? Capacidad { get { return _capacidad; } set { if (_capacidad != value) { _capacidad = value; OnPropertyChanged("Capacidad"); } } }
        private decimal? _capacidad;
        [DataMember]
        public string Codigo_persona { get { return _codigo_persona; } set { if (_codigo_persona != value) { _codigo_persona = value; OnPropertyChanged("Codigo_persona"); } } }
        private string _codigo_persona;
        [DataMember]
        public string Desc_almacen { get { return _desc_almacen; } set { if (_desc_almacen != value) { _desc_almacen = value; OnPropertyChanged("Desc_almacen"); } } }
        private string _desc_almacen;
        [DataMember]
        public string Desc_articulo { get { return _desc_articulo; } set { if (_desc_articulo != value) { _desc_articulo = value; OnPropertyChanged("Desc_articulo"); } } }
        private string _desc_articulo;
        [DataMember]
        public string Desc_color { get { return _desc_color; } set { if (_desc_color != value) { _desc_color = value; OnPropertyChanged("Desc_color"); } } }
        private string _desc_color;
        [DataMember]
        public string Desc_marca { get { return _desc_marca; } set { if (_desc_marca != value) { _desc_marca = value; OnPropertyChanged("Desc_marca"); } } }
        private string _desc_marca;
        [DataMember]
        public string Desc_unidad { get { return _desc_unidad; } set { if (_desc_unidad != value) { _desc_unidad = value; OnPropertyChanged("Desc_unidad"); } } }
        private string _desc_unidad;
        /// <summary>
        /// The old string is passed to RecordOriginalValue before assignment. Because string !=
        /// compares content, assigning an equal string from a different instance records nothing.
        /// </summary>
        [DataMember]
        public string Fk_articulo { get { return _fk_articulo; } set { if (_fk_articulo != value) { ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo); _fk_articulo = value; OnPropertyChanged("Fk_articulo"); } } }
        private string _fk_articulo;
        /// <summary>
        /// Nullable int compared with lifted operators: going from null to 3 counts as a change and
        /// records null as the original, while null to null does nothing.
        /// </summary>
        [DataMember]
        public int? Fk_empresa { get { return _fk_empresa; } set { if (_fk_empresa != value) { ChangeTracker.RecordOriginalValue("Fk_empresa", _fk_empresa); _fk_empresa = value; OnPropertyChanged("Fk_empresa"); } } }
        private int? _fk_empresa;
        [DataMember]
        public string Identificacion { get { return _identificacion; } set { if (_identificacion != value) { _identificacion = value; OnPropertyChanged("Identificacion"); } } }
        private string _identificacion;
        [DataMember]
        public string Lote { get { return _lote; } set { if (_lote != value) { _lote = value; OnPropertyChanged("Lote"); } } }
        private string _lote;
        [DataMember]
        public string Lote_etiqueta { get { return _lote_etiqueta; } set { if (_lote_etiqueta != value) { _lote_etiqueta = value; OnPropertyChanged("Lote_etiqueta"); } } }
        private string _lote_etiqueta;
        [DataMember]
        public string NombreCompleto { get { return _nombreCompleto; } set { if (_nombreCompleto != value) { _nombreCompleto = value; OnPropertyChanged("NombreCompleto"); } } }
        private string _nombreCompleto;
        /// <summary>
        /// Numero is one of only two properties here routed through CheckKeyChange. An exception
        /// from that hook leaves both the field and the notification untouched. The default is 0,
        /// so assigning 0 to a new instance skips the hook.
        /// </summary>
        [DataMember]
        public long Numero { get { return _numero; } set { if (_numero != value) { CheckKeyChange("Numero"); _numero = value; OnPropertyChanged("Numero"); } } }
        private long _numero;
        [DataMember]
        public string Representante1 { get { return _representante1; } set { if (_representante1 != value) { _representante1 = value; OnPropertyChanged("Representante1"); } } }
        private string _representante1;
        /// <summary>
        /// The string comparison is ordinal and case-sensitive. "a1" to "A1" therefore counts as a
        /// change and goes through CheckKeyChange, and null to "A1" does too.
        /// </summary>
        [DataMember]
        public string Serie { get { return _serie; } set { if (_serie != value) { CheckKeyChange("Serie"); _serie = value; OnPropertyChanged("Serie"); } } }
        private string _serie;
        [DataMember]
        public string Tipo_identificacion { get { return _tipo_identificacion; } set { if (_tipo_identificacion != value) { _tipo_identificacion = value; OnPropertyChanged("Tipo_identificacion"); } } }
        private string _tipo_identificacion;
        /// <summary>
        /// Despite the Id_ prefix, none of Id_lote_o_linea, Id_lote or Id_linea calls
        /// CheckKeyChange or RecordOriginalValue. Changes to them only raise OnPropertyChanged.
        /// </summary>
        [DataMember]
        public Guid Id_lote_o_linea { get { return _id_lote_o_linea; } set { if (_id_lote_o_linea != value) { _id_lote_o_linea = value; OnPropertyChanged("Id_lote_o_linea"); } } }
        private Guid _id_lote_o_linea;
        [DataMember]
        public DateTime? Fecha { get { return _fecha; } set { if (_fecha != value) { _fecha = value; OnPropertyChanged("Fecha"); } } }
        private DateTime? _fecha;
        /// <summary>
        /// Id_lote is a nullable Guid while Id_linea is a string. They are compared by Guid value
        /// and by string content respectively, and neither is derived from Id_lote_o_linea.
        /// </summary>
        [DataMember]
        public Guid? Id_lote { get { return _id_lote; } set { if (_id_lote != value) { _id_lote = value; OnPropertyChanged("Id_lote"); } } }
        private Guid? _id_lote;
        [DataMember]
        public string Id_linea { get { return _id_linea; } set { if (_id_linea != value) { _id_linea = value; OnPropertyChanged("Id_linea"); } } }
        private string _id_linea;
        [DataMember]
        public DateTime? Fecha_recepcion { get { return _fecha_recepcion; } set { if (_fecha_recepcion != value) { _fecha_recepcion = value; OnPropertyChanged("Fecha_recepcion"); } } }
        private DateTime? _fecha_recepcion;
        #endregion
    }
}
