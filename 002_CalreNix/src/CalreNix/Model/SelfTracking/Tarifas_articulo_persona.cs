/*
 * Holds one price row keyed by a Guid Id and tied to an article, a person and a representative
 * through three string foreign keys, with validity dates, a price, a byte type, a VAT-included
 * flag, update metadata, a GTIN and a quantity threshold. Every setter ignores an equal value. A
 * changed value is stored and announced through OnPropertyChanged. Changes to the three Fk_
 * properties first give the old value to ChangeTracker.RecordOriginalValue, and a change to Id
 * first goes through CheckKeyChange. There are no navigation properties, so the foreign keys are
 * the only links to the related rows.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Tarifas_articulo_persona : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Guid comparison is by value, so assigning an equal Guid raises nothing. A new instance
        /// starts with Guid.Empty.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        /// <summary>
        /// String inequality compares contents, so an equal string from a different instance
        /// records no original value and raises no change.
        /// </summary>
        [DataMember]
        public string Fk_articulo { get { return _fk_articulo; } set { if (_fk_articulo != value) { ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo); _fk_articulo = value; OnPropertyChanged("Fk_articulo"); } } }
        private string _fk_articulo;
        [DataMember]
        public string Fk_persona { get { return _fk_persona; } set { if (_fk_persona != value) { ChangeTracker.RecordOriginalValue("Fk_persona", _fk_persona); _fk_persona = value; OnPropertyChanged("Fk_persona"); } } }
        private string _fk_persona;
        [DataMember]
        public string Fk_representante { get { return _fk_representante; } set { if (_fk_representante != value) { ChangeTracker.RecordOriginalValue("Fk_representante", _fk_representante); _fk_representante = value; OnPropertyChanged("Fk_representante"); } } }
        private string _fk_representante;
        /// <summary>
        /// With nullable dates, null and null count as equal, while null against any date counts as
        /// a change, so clearing a set date or setting a cleared one always notifies.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_desde { get { return _fecha_desde; } set { if (_fecha_desde != value) { _fecha_desde = value; OnPropertyChanged("Fecha_desde"); } } }
        private DateTime? _fecha_desde;
        [DataMember]
        public DateTime? Fecha_hasta { get { return _fecha_hasta; } set { if (_fecha_hasta != value) { _fecha_hasta = value; OnPropertyChanged("Fecha_hasta"); } } }
        private DateTime? _fecha_hasta;
        [DataMember]
        public decimal? Precio { get { return _precio; } set { if (_precio != value) { _precio = value; OnPropertyChanged("Precio"); } } }
        private decimal? _precio;
        /// <summary>
        /// The value is a non-nullable byte, so it is limited to 0 to 255 and defaults to 0.
        /// </summary>
        [DataMember]
        public byte Tipo_tarifa { get { return _tipo_tarifa; } set { if (_tipo_tarifa != value) { _tipo_tarifa = value; OnPropertyChanged("Tipo_tarifa"); } } }
        private byte _tipo_tarifa;
        /// <summary>
        /// As a non-nullable bool this flag defaults to false, and assigning false to a new
        /// instance raises no change.
        /// </summary>
        [DataMember]
        public bool Tarifa_iva_incluido { get { return _tarifa_iva_incluido; } set { if (_tarifa_iva_incluido != value) { _tarifa_iva_incluido = value; OnPropertyChanged("Tarifa_iva_incluido"); } } }
        private bool _tarifa_iva_incluido;
        [DataMember]
        public string Usuario { get { return _usuario; } set { if (_usuario != value) { _usuario = value; OnPropertyChanged("Usuario"); } } }
        private string _usuario;
        [DataMember]
        public DateTime? Fecha_actualizacion { get { return _fecha_actualizacion; } set { if (_fecha_actualizacion != value) { _fecha_actualizacion = value; OnPropertyChanged("Fecha_actualizacion"); } } }
        private DateTime? _fecha_actualizacion;
        [DataMember]
        public int? Num_actualizacion { get { return _num_actualizacion; } set { if (_num_actualizacion != value) { _num_actualizacion = value; OnPropertyChanged("Num_actualizacion"); } } }
        private int? _num_actualizacion;
        [DataMember]
        public string Gtin { get { return _gtin; } set { if (_gtin != value) { _gtin = value; OnPropertyChanged("Gtin"); } } }
        private string _gtin;
        /// <summary>
        /// The value is a nullable long, so null stays distinct from 0 both when stored and when
        /// compared in the setter.
        /// </summary>
        [DataMember]
        public long? Q_mayor_igual { get { return _q_mayor_igual; } set { if (_q_mayor_igual != value) { _q_mayor_igual = value; OnPropertyChanged("Q_mayor_igual"); } } }
        private long? _q_mayor_igual;
        #endregion
    }
}
