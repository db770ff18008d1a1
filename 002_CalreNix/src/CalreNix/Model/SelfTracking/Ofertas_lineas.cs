/*
 * Holds one line record of scalar fields as a serializable entity, linked to a header and to an
 * article only through key values. Each setter ignores an equal value and otherwise stores it and
 * calls OnPropertyChanged. Before being overwritten, Id goes through CheckKeyChange and the two
 * key fields record their previous value with ChangeTracker. No setter derives one field from
 * another, so prices, percentages and amounts change only when each is assigned.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Ofertas_lineas : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Because CheckKeyChange is called before _id is replaced, it sees the key that is being
        /// changed away from.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        /// <summary>
        /// The header link is a nullable Guid; setting null when already null records nothing,
        /// while null to a Guid records null as the original.
        /// </summary>
        [DataMember]
        public Guid? Fk_id_cabecera { get { return _fk_id_cabecera; } set { if (_fk_id_cabecera != value) { ChangeTracker.RecordOriginalValue("Fk_id_cabecera", _fk_id_cabecera); _fk_id_cabecera = value; OnPropertyChanged("Fk_id_cabecera"); } } }
        private Guid? _fk_id_cabecera;
        /// <summary>
        /// Orden and Grupo are nullable shorts (-32768 to 32767). No setter here keeps Orden unique
        /// or in sequence among lines, and Desc_grupo is not filled from Grupo.
        /// </summary>
        [DataMember]
        public short? Orden { get { return _orden; } set { if (_orden != value) { _orden = value; OnPropertyChanged("Orden"); } } }
        private short? _orden;
        [DataMember]
        public short? Grupo { get { return _grupo; } set { if (_grupo != value) { _grupo = value; OnPropertyChanged("Grupo"); } } }
        private short? _grupo;
        [DataMember]
        public string Desc_grupo { get { return _desc_grupo; } set { if (_desc_grupo != value) { _desc_grupo = value; OnPropertyChanged("Desc_grupo"); } } }
        private string _desc_grupo;
        /// <summary>
        /// The article key is stored as a string. != compares ordinally, so a value differing only
        /// in case counts as a change and its old value is recorded. Articulo_descripcion and
        /// Desc_unidad are not refreshed when this key changes.
        /// </summary>
        [DataMember]
        public string Fk_articulo_linea { get { return _fk_articulo_linea; } set { if (_fk_articulo_linea != value) { ChangeTracker.RecordOriginalValue("Fk_articulo_linea", _fk_articulo_linea); _fk_articulo_linea = value; OnPropertyChanged("Fk_articulo_linea"); } } }
        private string _fk_articulo_linea;
        [DataMember]
        public string Articulo_descripcion { get { return _articulo_descripcion; } set { if (_articulo_descripcion != value) { _articulo_descripcion = value; OnPropertyChanged("Articulo_descripcion"); } } }
        private string _articulo_descripcion;
        [DataMember]
        public string Desc_unidad { get { return _desc_unidad; } set { if (_desc_unidad != value) { _desc_unidad = value; OnPropertyChanged("Desc_unidad"); } } }
        private string _desc_unidad;
        [DataMember]
        public decimal? Cantidad { get { return _cantidad; } set { if (_cantidad != value) { _cantidad = value; OnPropertyChanged("Cantidad"); } } }
        private decimal? _cantidad;
        /// <summary>
        /// The modification date and user are plain fields; no setter in this class stamps them
        /// when other fields change.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_modificacion { get { return _fecha_modificacion; } set { if (_fecha_modificacion != value) { _fecha_modificacion = value; OnPropertyChanged("Fecha_modificacion"); } } }
        private DateTime? _fecha_modificacion;
        [DataMember]
        public string Usuario_modificacion { get { return _usuario_modificacion; } set { if (_usuario_modificacion != value) { _usuario_modificacion = value; OnPropertyChanged("Usuario_modificacion"); } } }
        private string _usuario_modificacion;
        /// <summary>
        /// Pmp, Precio_ultima_entrada, Precio_oferta, Pc_incremento, Pc_merma, Importe and
        /// Precio_Base are stored independently. Changing a price or percentage leaves Importe as
        /// it was, since none of these setters computes one from the others.
        /// </summary>
        [DataMember]
        public decimal? Pmp { get { return _pmp; } set { if (_pmp != value) { _pmp = value; OnPropertyChanged("Pmp"); } } }
        private decimal? _pmp;
        [DataMember]
        public decimal? Precio_ultima_entrada { get { return _precio_ultima_entrada; } set { if (_precio_ultima_entrada != value) { _precio_ultima_entrada = value; OnPropertyChanged("Precio_ultima_entrada"); } } }
        private decimal? _precio_ultima_entrada;
        [DataMember]
        public decimal? Precio_oferta { get { return _precio_oferta; } set { if (_precio_oferta != value) { _precio_oferta = value; OnPropertyChanged("Precio_oferta"); } } }
        private decimal? _precio_oferta;
        [DataMember]
        public decimal? Pc_incremento { get { return _pc_incremento; } set { if (_pc_incremento != value) { _pc_incremento = value; OnPropertyChanged("Pc_incremento"); } } }
        private decimal? _pc_incremento;
        [DataMember]
        public decimal? Pc_merma { get { return _pc_merma; } set { if (_pc_merma != value) { _pc_merma = value; OnPropertyChanged("Pc_merma"); } } }
        private decimal? _pc_merma;
        [DataMember]
        public decimal? Importe { get { return _importe; } set { if (_importe != value) { _importe = value; OnPropertyChanged("Importe"); } } }
        private decimal? _importe;
        [DataMember]
        public string Observaciones { get { return _observaciones; } set { if (_observaciones != value) { _observaciones = value; OnPropertyChanged("Observaciones"); } } }
        private string _observaciones;
        [DataMember]
        public decimal? Precio_Base { get { return _precio_Base; } set { if (_precio_Base != value) { _precio_Base = value; OnPropertyChanged("Precio_Base"); } } }
        private decimal? _precio_Base;
        #endregion
    }
}
