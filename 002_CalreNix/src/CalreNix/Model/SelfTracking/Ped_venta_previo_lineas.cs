/*
 * Holds one line row as a serializable, change-tracked entity whose state lives in the private
 * backing field paired with each property. Every setter first compares the incoming value with the
 * stored field and does nothing when they are equal. Otherwise it writes the field and calls
 * OnPropertyChanged with the property's own name. Id also calls CheckKeyChange before the write.
 * The Fk_ setters pass the value they are about to replace to ChangeTracker.RecordOriginalValue
 * before overwriting it, so the tracker receives the old value rather than the new one.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Ped_venta_previo_lineas : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Id is the only setter here that calls CheckKeyChange, and it does so while _id still
        /// holds the old key. Guid compares by value, so assigning an identical Guid skips both the
        /// check and the notification.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        /// <summary>
        /// The previous _fk_ped_venta_previo goes to RecordOriginalValue before the assignment;
        /// swapping those statements would record the new value as the original. Every Fk_ setter
        /// in this class repeats this record-then-assign order.
        /// </summary>
        [DataMember]
        public Guid Fk_ped_venta_previo { get { return _fk_ped_venta_previo; } set { if (_fk_ped_venta_previo != value) { ChangeTracker.RecordOriginalValue("Fk_ped_venta_previo", _fk_ped_venta_previo); _fk_ped_venta_previo = value; OnPropertyChanged("Fk_ped_venta_previo"); } } }
        private Guid _fk_ped_venta_previo;
        /// <summary>
        /// String != compares contents, so an equal string from another instance is ignored. Null
        /// and an empty string count as different, so moving between them records the old value and
        /// notifies.
        /// </summary>
        [DataMember]
        public string Fk_articulo { get { return _fk_articulo; } set { if (_fk_articulo != value) { ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo); _fk_articulo = value; OnPropertyChanged("Fk_articulo"); } } }
        private string _fk_articulo;
        /// <summary>
        /// Cantidad is a non-nullable decimal, so a new instance starts at 0 and assigning 0 does
        /// nothing. Decimal equality ignores scale: with 2.5 stored, assigning 2.50 compares equal,
        /// so the field keeps 2.5 and no change is raised.
        /// </summary>
        [DataMember]
        public decimal Cantidad { get { return _cantidad; } set { if (_cantidad != value) { _cantidad = value; OnPropertyChanged("Cantidad"); } } }
        private decimal _cantidad;
        /// <summary>
        /// The lifted != on nullable members treats null as distinct from zero. Moving Dto from
        /// null to 0 stores 0 and notifies, and assigning 0 again is a no-op. Precio, Dto_adic1,
        /// Dto_adic2, Precio_neto and Cantidad_original behave the same way.
        /// </summary>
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
        /// Promocion has three states (null, false and true), and any move between them counts as a
        /// change.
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
        [DataMember]
        public decimal? Precio_neto { get { return _precio_neto; } set { if (_precio_neto != value) { _precio_neto = value; OnPropertyChanged("Precio_neto"); } } }
        private decimal? _precio_neto;
        /// <summary>
        /// The four Fk_finca setters are independent: each records its own original under its own
        /// name, so changing Fk_finca1 leaves the recorded originals of the other three alone.
        /// </summary>
        [DataMember]
        public int? Fk_finca1 { get { return _fk_finca1; } set { if (_fk_finca1 != value) { ChangeTracker.RecordOriginalValue("Fk_finca1", _fk_finca1); _fk_finca1 = value; OnPropertyChanged("Fk_finca1"); } } }
        private int? _fk_finca1;
        [DataMember]
        public int? Fk_finca2 { get { return _fk_finca2; } set { if (_fk_finca2 != value) { ChangeTracker.RecordOriginalValue("Fk_finca2", _fk_finca2); _fk_finca2 = value; OnPropertyChanged("Fk_finca2"); } } }
        private int? _fk_finca2;
        [DataMember]
        public int? Fk_finca3 { get { return _fk_finca3; } set { if (_fk_finca3 != value) { ChangeTracker.RecordOriginalValue("Fk_finca3", _fk_finca3); _fk_finca3 = value; OnPropertyChanged("Fk_finca3"); } } }
        private int? _fk_finca3;
        [DataMember]
        public int? Fk_finca4 { get { return _fk_finca4; } set { if (_fk_finca4 != value) { ChangeTracker.RecordOriginalValue("Fk_finca4", _fk_finca4); _fk_finca4 = value; OnPropertyChanged("Fk_finca4"); } } }
        private int? _fk_finca4;
        [DataMember]
        public string Pol_parcela { get { return _pol_parcela; } set { if (_pol_parcela != value) { _pol_parcela = value; OnPropertyChanged("Pol_parcela"); } } }
        private string _pol_parcela;
        [DataMember]
        public string C_postal { get { return _c_postal; } set { if (_c_postal != value) { _c_postal = value; OnPropertyChanged("C_postal"); } } }
        private string _c_postal;
        [DataMember]
        public int? Fk_envase { get { return _fk_envase; } set { if (_fk_envase != value) { ChangeTracker.RecordOriginalValue("Fk_envase", _fk_envase); _fk_envase = value; OnPropertyChanged("Fk_envase"); } } }
        private int? _fk_envase;
        /// <summary>
        /// Fk_unidad is a short?, holding -32768 to 32767 or null, so an int must be cast
        /// explicitly before it is assigned.
        /// </summary>
        [DataMember]
        public short? Fk_unidad { get { return _fk_unidad; } set { if (_fk_unidad != value) { ChangeTracker.RecordOriginalValue("Fk_unidad", _fk_unidad); _fk_unidad = value; OnPropertyChanged("Fk_unidad"); } } }
        private short? _fk_unidad;
        /// <summary>
        /// Cantidad_original sits beside Cantidad, but neither setter reads or updates the other,
        /// so keeping them consistent is up to the caller.
        /// </summary>
        [DataMember]
        public decimal? Cantidad_original { get { return _cantidad_original; } set { if (_cantidad_original != value) { _cantidad_original = value; OnPropertyChanged("Cantidad_original"); } } }
        private decimal? _cantidad_original;
        #endregion
    }
}
