/*
 * Holds one operation row with its order, dates, operation, centre, article and person, each
 * reference paired with a description string. Every setter skips equal values. Otherwise Id goes
 * through CheckKeyChange, and Fk_serie, Fk_operacion, Fk_centro, Fk_articulo and Fk_persona record
 * their old values with ChangeTracker.RecordOriginalValue. Every property then writes its field
 * and raises OnPropertyChanged. The description strings are independent fields, so changing a
 * reference does not refresh its description.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class V_OpOperacionesPendientes : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public string Fk_serie { get { return _fk_serie; } set { if (_fk_serie != value) { ChangeTracker.RecordOriginalValue("Fk_serie", _fk_serie); _fk_serie = value; OnPropertyChanged("Fk_serie"); } } }
        private string _fk_serie;
        [DataMember]
        public long Numero { get { return _numero; } set { if (_numero != value) { _numero = value; OnPropertyChanged("Numero"); } } }
        private long _numero;
        /// <summary>
        /// Orden is short?, so null and 0 are distinct states, and moving between them counts as a
        /// change.
        /// </summary>
        [DataMember]
        public short? Orden { get { return _orden; } set { if (_orden != value) { _orden = value; OnPropertyChanged("Orden"); } } }
        private short? _orden;
        /// <summary>
        /// Fecha_inicio, Fecha_fin and Fecha_cerrada are stored separately, and these setters
        /// enforce no ordering between them.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_inicio { get { return _fecha_inicio; } set { if (_fecha_inicio != value) { _fecha_inicio = value; OnPropertyChanged("Fecha_inicio"); } } }
        private DateTime? _fecha_inicio;
        [DataMember]
        public DateTime? Fecha_fin { get { return _fecha_fin; } set { if (_fecha_fin != value) { _fecha_fin = value; OnPropertyChanged("Fecha_fin"); } } }
        private DateTime? _fecha_fin;
        [DataMember]
        public string Fk_operacion { get { return _fk_operacion; } set { if (_fk_operacion != value) { ChangeTracker.RecordOriginalValue("Fk_operacion", _fk_operacion); _fk_operacion = value; OnPropertyChanged("Fk_operacion"); } } }
        private string _fk_operacion;
        [DataMember]
        public string DescOperacion { get { return _descOperacion; } set { if (_descOperacion != value) { _descOperacion = value; OnPropertyChanged("DescOperacion"); } } }
        private string _descOperacion;
        [DataMember]
        public DateTime? Fecha_cerrada { get { return _fecha_cerrada; } set { if (_fecha_cerrada != value) { _fecha_cerrada = value; OnPropertyChanged("Fecha_cerrada"); } } }
        private DateTime? _fecha_cerrada;
        /// <summary>
        /// Id is the key despite its position among other columns; with no Order value set,
        /// DataContractSerializer writes members alphabetically, so declaration order does not
        /// affect the serialized form.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        /// <summary>
        /// Fk_centro is a non-nullable int that starts at 0, so assigning 0 to a fresh instance
        /// records no original value.
        /// </summary>
        [DataMember]
        public int Fk_centro { get { return _fk_centro; } set { if (_fk_centro != value) { ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro); _fk_centro = value; OnPropertyChanged("Fk_centro"); } } }
        private int _fk_centro;
        [DataMember]
        public string DescCentro { get { return _descCentro; } set { if (_descCentro != value) { _descCentro = value; OnPropertyChanged("DescCentro"); } } }
        private string _descCentro;
        /// <summary>
        /// Assigning Fk_articulo leaves DescArticulo untouched; the description has to be set
        /// separately to stay consistent.
        /// </summary>
        [DataMember]
        public string Fk_articulo { get { return _fk_articulo; } set { if (_fk_articulo != value) { ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo); _fk_articulo = value; OnPropertyChanged("Fk_articulo"); } } }
        private string _fk_articulo;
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
        public string Id_auxiliar { get { return _id_auxiliar; } set { if (_id_auxiliar != value) { _id_auxiliar = value; OnPropertyChanged("Id_auxiliar"); } } }
        private string _id_auxiliar;
        #endregion
    }
}
