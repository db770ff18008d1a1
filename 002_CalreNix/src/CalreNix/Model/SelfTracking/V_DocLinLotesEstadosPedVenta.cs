/*
 * Holds one row with a series, number, article, warehouse, lot and quantities as a self-tracking
 * entity. Setters skip equal values, pass the old Fk_articulo to ChangeTracker.RecordOriginalValue
 * before replacing it, and raise OnPropertyChanged after each real change.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class V_DocLinLotesEstadosPedVenta : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Serie and Numero both call CheckKeyChange before assignment, so together they form a
        /// two-part key. No Id property exists in this class.
        /// </summary>
        [DataMember]
        public string Serie { get { return _serie; } set { if (_serie != value) { CheckKeyChange("Serie"); _serie = value; OnPropertyChanged("Serie"); } } }
        private string _serie;
        [DataMember]
        public long Numero { get { return _numero; } set { if (_numero != value) { CheckKeyChange("Numero"); _numero = value; OnPropertyChanged("Numero"); } } }
        private long _numero;
        [DataMember]
        public string Fk_articulo { get { return _fk_articulo; } set { if (_fk_articulo != value) { ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo); _fk_articulo = value; OnPropertyChanged("Fk_articulo"); } } }
        private string _fk_articulo;
        [DataMember]
        public string Almacen { get { return _almacen; } set { if (_almacen != value) { _almacen = value; OnPropertyChanged("Almacen"); } } }
        private string _almacen;
        [DataMember]
        public string Lote { get { return _lote; } set { if (_lote != value) { _lote = value; OnPropertyChanged("Lote"); } } }
        private string _lote;
        /// <summary>
        /// Cantidad and Cantidad_asociada are nullable and start at null. Going from null to 0
        /// counts as a change.
        /// </summary>
        [DataMember]
        public decimal? Cantidad { get { return _cantidad; } set { if (_cantidad != value) { _cantidad = value; OnPropertyChanged("Cantidad"); } } }
        private decimal? _cantidad;
        [DataMember]
        public decimal? Cantidad_asociada { get { return _cantidad_asociada; } set { if (_cantidad_asociada != value) { _cantidad_asociada = value; OnPropertyChanged("Cantidad_asociada"); } } }
        private decimal? _cantidad_asociada;
        #endregion
    }
}
