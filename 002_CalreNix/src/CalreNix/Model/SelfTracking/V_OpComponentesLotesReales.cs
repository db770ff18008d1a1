/*
 * Serializable, change-tracked entity keyed by the Guid Id. The string references
 * Fk_articulo_componente, Fk_almacen and Fk_serie log their old values through
 * ChangeTracker.RecordOriginalValue before changing. Lote, Numero and Id_cierre only raise
 * OnPropertyChanged, and every setter skips values equal to the stored one.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class V_OpComponentesLotesReales : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public string Fk_articulo_componente { get { return _fk_articulo_componente; } set { if (_fk_articulo_componente != value) { ChangeTracker.RecordOriginalValue("Fk_articulo_componente", _fk_articulo_componente); _fk_articulo_componente = value; OnPropertyChanged("Fk_articulo_componente"); } } }
        private string _fk_articulo_componente;
        /// <summary>
        /// Lote is not passed to the change tracker, unlike the string references around it.
        /// </summary>
        [DataMember]
        public string Lote { get { return _lote; } set { if (_lote != value) { _lote = value; OnPropertyChanged("Lote"); } } }
        private string _lote;
        /// <summary>
        /// Declaration order does not set the serialized order: without an Order value,
        /// DataContractSerializer writes these members alphabetically, and Id is the key whatever
        /// its position.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        [DataMember]
        public string Fk_almacen { get { return _fk_almacen; } set { if (_fk_almacen != value) { ChangeTracker.RecordOriginalValue("Fk_almacen", _fk_almacen); _fk_almacen = value; OnPropertyChanged("Fk_almacen"); } } }
        private string _fk_almacen;
        [DataMember]
        public string Fk_serie { get { return _fk_serie; } set { if (_fk_serie != value) { ChangeTracker.RecordOriginalValue("Fk_serie", _fk_serie); _fk_serie = value; OnPropertyChanged("Fk_serie"); } } }
        private string _fk_serie;
        [DataMember]
        public long Numero { get { return _numero; } set { if (_numero != value) { _numero = value; OnPropertyChanged("Numero"); } } }
        private long _numero;
        /// <summary>
        /// Id_cierre is Guid?, so null and Guid.Empty are different values, and switching between
        /// them raises a notification.
        /// </summary>
        [DataMember]
        public Guid? Id_cierre { get { return _id_cierre; } set { if (_id_cierre != value) { _id_cierre = value; OnPropertyChanged("Id_cierre"); } } }
        private Guid? _id_cierre;
        #endregion
    }
}
