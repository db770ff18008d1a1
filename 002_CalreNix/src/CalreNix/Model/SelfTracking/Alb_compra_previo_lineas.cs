/*
 * Represents an Alb_compra_previo_lineas row as a serializable entity derived from
 * SelfTrackingEntityBase, with scalar properties only. Setters skip equal values and raise
 * OnPropertyChanged. Id calls CheckKeyChange before changing, and each Fk_ property records its
 * old value. No navigation properties or fixups exist here, so no foreign key is derived from a
 * related object.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Alb_compra_previo_lineas : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        /// <summary>
        /// A non-nullable Guid, so an unset row holds Guid.Empty; because no navigation property
        /// fills it, whoever creates the row assigns the parent's Id.
        /// </summary>
        [DataMember]
        public Guid Fk_alb_compra_previo { get { return _fk_alb_compra_previo; } set { if (_fk_alb_compra_previo != value) { ChangeTracker.RecordOriginalValue("Fk_alb_compra_previo", _fk_alb_compra_previo); _fk_alb_compra_previo = value; OnPropertyChanged("Fk_alb_compra_previo"); } } }
        private Guid _fk_alb_compra_previo;
        [DataMember]
        public string Fk_articulo { get { return _fk_articulo; } set { if (_fk_articulo != value) { ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo); _fk_articulo = value; OnPropertyChanged("Fk_articulo"); } } }
        private string _fk_articulo;
        [DataMember]
        public decimal Cantidad { get { return _cantidad; } set { if (_cantidad != value) { _cantidad = value; OnPropertyChanged("Cantidad"); } } }
        private decimal _cantidad;
        [DataMember]
        public string Observaciones { get { return _observaciones; } set { if (_observaciones != value) { _observaciones = value; OnPropertyChanged("Observaciones"); } } }
        private string _observaciones;
        [DataMember]
        public decimal? Precio { get { return _precio; } set { if (_precio != value) { _precio = value; OnPropertyChanged("Precio"); } } }
        private decimal? _precio;
        [DataMember]
        public int? Cajas { get { return _cajas; } set { if (_cajas != value) { _cajas = value; OnPropertyChanged("Cajas"); } } }
        private int? _cajas;
        /// <summary>
        /// Unlike the other two foreign keys, this one is nullable, so a row may have no
        /// Fk_ped_compra_linea at all; null to a Guid, and back, each count as a change.
        /// </summary>
        [DataMember]
        public Guid? Fk_ped_compra_linea { get { return _fk_ped_compra_linea; } set { if (_fk_ped_compra_linea != value) { ChangeTracker.RecordOriginalValue("Fk_ped_compra_linea", _fk_ped_compra_linea); _fk_ped_compra_linea = value; OnPropertyChanged("Fk_ped_compra_linea"); } } }
        private Guid? _fk_ped_compra_linea;
        [DataMember]
        public int? Num_linea { get { return _num_linea; } set { if (_num_linea != value) { _num_linea = value; OnPropertyChanged("Num_linea"); } } }
        private int? _num_linea;
        [DataMember]
        public int? NumPalets { get { return _numPalets; } set { if (_numPalets != value) { _numPalets = value; OnPropertyChanged("NumPalets"); } } }
        private int? _numPalets;
        #endregion
    }
}
