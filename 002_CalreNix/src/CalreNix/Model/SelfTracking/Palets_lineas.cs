/*
 * Palets_lineas is a serializable line entity keyed by a Guid Id. It stores product, lot, quantity
 * and packing values against the string in Fk_palet. It has no navigation properties, so Fk_palet
 * and Fk_articulo are plain values whose setters hand their previous value to
 * ChangeTracker.RecordOriginalValue. Nothing here adds the line to a Palet or reads that Palet's
 * fields.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Palets_lineas : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Id is the key, so CheckKeyChange sees the current Guid before it is replaced. An equal
        /// Guid skips both the check and the notification.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        /// <summary>
        /// Fk_palet is the only link to a pallet. Changing it records the old value, but no
        /// collection on any Palet is updated here.
        /// </summary>
        [DataMember]
        public string Fk_palet { get { return _fk_palet; } set { if (_fk_palet != value) { ChangeTracker.RecordOriginalValue("Fk_palet", _fk_palet); _fk_palet = value; OnPropertyChanged("Fk_palet"); } } }
        private string _fk_palet;
        [DataMember]
        public string GTIN14 { get { return _gTIN14; } set { if (_gTIN14 != value) { _gTIN14 = value; OnPropertyChanged("GTIN14"); } } }
        private string _gTIN14;
        [DataMember]
        public string Fk_articulo { get { return _fk_articulo; } set { if (_fk_articulo != value) { ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo); _fk_articulo = value; OnPropertyChanged("Fk_articulo"); } } }
        private string _fk_articulo;
        /// <summary>
        /// Cantidad, Bultos and the per-box and per-palet counts are stored as given, and no setter
        /// derives one from the others.
        /// </summary>
        [DataMember]
        public decimal? Cantidad { get { return _cantidad; } set { if (_cantidad != value) { _cantidad = value; OnPropertyChanged("Cantidad"); } } }
        private decimal? _cantidad;
        [DataMember]
        public string Lote { get { return _lote; } set { if (_lote != value) { _lote = value; OnPropertyChanged("Lote"); } } }
        private string _lote;
        [DataMember]
        public string GTIN13 { get { return _gTIN13; } set { if (_gTIN13 != value) { _gTIN13 = value; OnPropertyChanged("GTIN13"); } } }
        private string _gTIN13;
        [DataMember]
        public int? Unidades_por_caja { get { return _unidades_por_caja; } set { if (_unidades_por_caja != value) { _unidades_por_caja = value; OnPropertyChanged("Unidades_por_caja"); } } }
        private int? _unidades_por_caja;
        [DataMember]
        public int? Cajas_por_palet { get { return _cajas_por_palet; } set { if (_cajas_por_palet != value) { _cajas_por_palet = value; OnPropertyChanged("Cajas_por_palet"); } } }
        private int? _cajas_por_palet;
        [DataMember]
        public decimal? Bultos { get { return _bultos; } set { if (_bultos != value) { _bultos = value; OnPropertyChanged("Bultos"); } } }
        private decimal? _bultos;
        [DataMember]
        public DateTime? Fecha_caducidad { get { return _fecha_caducidad; } set { if (_fecha_caducidad != value) { _fecha_caducidad = value; OnPropertyChanged("Fecha_caducidad"); } } }
        private DateTime? _fecha_caducidad;
        #endregion
    }
}
