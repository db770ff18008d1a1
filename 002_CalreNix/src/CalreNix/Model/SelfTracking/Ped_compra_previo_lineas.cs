/*
 * Holds one line of a Ped_compra_previo as a self-tracking entity whose serializable primitive
 * properties notify only on actual change. The Id key calls CheckKeyChange before being replaced.
 * The two foreign keys record their previous values with ChangeTracker.RecordOriginalValue.
 * Quantities, prices, discounts and flags only store and notify. The class has no navigation
 * properties, so nothing here links a line object to its header object.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Ped_compra_previo_lineas : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// CheckKeyChange runs before the stored key is overwritten.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        /// <summary>
        /// This Guid is non-nullable, so a new line starts with Guid.Empty until it is assigned. It
        /// records its original value before each change.
        /// </summary>
        [DataMember]
        public Guid Fk_ped_compra_previo { get { return _fk_ped_compra_previo; } set { if (_fk_ped_compra_previo != value) { ChangeTracker.RecordOriginalValue("Fk_ped_compra_previo", _fk_ped_compra_previo); _fk_ped_compra_previo = value; OnPropertyChanged("Fk_ped_compra_previo"); } } }
        private Guid _fk_ped_compra_previo;
        [DataMember]
        public string Fk_articulo { get { return _fk_articulo; } set { if (_fk_articulo != value) { ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo); _fk_articulo = value; OnPropertyChanged("Fk_articulo"); } } }
        private string _fk_articulo;
        /// <summary>
        /// Cantidad is the only non-nullable decimal here. It defaults to 0, while the other
        /// amounts may be null.
        /// </summary>
        [DataMember]
        public decimal Cantidad { get { return _cantidad; } set { if (_cantidad != value) { _cantidad = value; OnPropertyChanged("Cantidad"); } } }
        private decimal _cantidad;
        [DataMember]
        public decimal? Dto { get { return _dto; } set { if (_dto != value) { _dto = value; OnPropertyChanged("Dto"); } } }
        private decimal? _dto;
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
        /// As a nullable bool, this has three states: null, true and false. Moving from null to
        /// false counts as a change.
        /// </summary>
        [DataMember]
        public bool? Promocion { get { return _promocion; } set { if (_promocion != value) { _promocion = value; OnPropertyChanged("Promocion"); } } }
        private bool? _promocion;
        [DataMember]
        public decimal? Dto_adic1 { get { return _dto_adic1; } set { if (_dto_adic1 != value) { _dto_adic1 = value; OnPropertyChanged("Dto_adic1"); } } }
        private decimal? _dto_adic1;
        [DataMember]
        public decimal? Dto_adic2 { get { return _dto_adic2; } set { if (_dto_adic2 != value) { _dto_adic2 = value; OnPropertyChanged("Dto_adic2"); } } }
        private decimal? _dto_adic2;
        [DataMember]
        public int? Num_linea { get { return _num_linea; } set { if (_num_linea != value) { _num_linea = value; OnPropertyChanged("Num_linea"); } } }
        private int? _num_linea;
        #endregion
    }
}
