/*
 * Holds one document-line row with dates, packages, several quantities, amounts and integer status
 * columns, following the same self-tracking setter pattern. A setter does nothing when the value
 * is unchanged. Otherwise it may hand the old value to ChangeTracker.RecordOriginalValue
 * (Fk_centro, Fk_articulo) or call CheckKeyChange (Id) before assigning, and it always ends with
 * OnPropertyChanged. Compared with V_DocLinEstadosPedCompra in this document, it adds Fecha_hora,
 * Bultos, Cantidad_cargada, two amount fields and Cantidad_pendiente_cargar, and its
 * Cantidad_asociada and Cantidad_pendiente are not nullable.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class V_DocLinEstadosPedVenta : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// The old _fk_centro goes to RecordOriginalValue before the new value replaces it.
        /// DataMember sits on the property, so the private field itself is not a contract member.
        /// </summary>
        [DataMember]
        public int Fk_centro { get { return _fk_centro; } set { if (_fk_centro != value) { ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro); _fk_centro = value; OnPropertyChanged("Fk_centro"); } } }
        private int _fk_centro;
        [DataMember]
        public string Tipo_doc { get { return _tipo_doc; } set { if (_tipo_doc != value) { _tipo_doc = value; OnPropertyChanged("Tipo_doc"); } } }
        private string _tipo_doc;
        /// <summary>
        /// CheckKeyChange is called before _id changes, so it runs while the old key is still in
        /// place. An equal Guid never reaches it.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        [DataMember]
        public string Serie { get { return _serie; } set { if (_serie != value) { _serie = value; OnPropertyChanged("Serie"); } } }
        private string _serie;
        /// <summary>
        /// DateTime equality compares ticks only. Two values with the same ticks but a different
        /// Kind count as equal, so the stored value keeps its old Kind.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_hora { get { return _fecha_hora; } set { if (_fecha_hora != value) { _fecha_hora = value; OnPropertyChanged("Fecha_hora"); } } }
        private DateTime? _fecha_hora;
        [DataMember]
        public long Numero { get { return _numero; } set { if (_numero != value) { _numero = value; OnPropertyChanged("Numero"); } } }
        private long _numero;
        [DataMember]
        public short Linea { get { return _linea; } set { if (_linea != value) { _linea = value; OnPropertyChanged("Linea"); } } }
        private short _linea;
        [DataMember]
        public string Fk_articulo { get { return _fk_articulo; } set { if (_fk_articulo != value) { ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo); _fk_articulo = value; OnPropertyChanged("Fk_articulo"); } } }
        private string _fk_articulo;
        [DataMember]
        public string Articulo_descripcion { get { return _articulo_descripcion; } set { if (_articulo_descripcion != value) { _articulo_descripcion = value; OnPropertyChanged("Articulo_descripcion"); } } }
        private string _articulo_descripcion;
        /// <summary>
        /// Bultos is nullable, so a new instance holds null rather than 0. Setting it from null to
        /// 0 counts as a change and raises OnPropertyChanged.
        /// </summary>
        [DataMember]
        public decimal? Bultos { get { return _bultos; } set { if (_bultos != value) { _bultos = value; OnPropertyChanged("Bultos"); } } }
        private decimal? _bultos;
        [DataMember]
        public decimal Cantidad { get { return _cantidad; } set { if (_cantidad != value) { _cantidad = value; OnPropertyChanged("Cantidad"); } } }
        private decimal _cantidad;
        /// <summary>
        /// Here Cantidad_asociada and Cantidad_pendiente are plain decimals that start at 0 and
        /// cannot hold null, whereas the same names are decimal? in V_DocLinEstadosPedCompra and
        /// V_DocLinEstadosPresVenta.
        /// </summary>
        [DataMember]
        public decimal Cantidad_asociada { get { return _cantidad_asociada; } set { if (_cantidad_asociada != value) { _cantidad_asociada = value; OnPropertyChanged("Cantidad_asociada"); } } }
        private decimal _cantidad_asociada;
        [DataMember]
        public decimal Cantidad_anulada { get { return _cantidad_anulada; } set { if (_cantidad_anulada != value) { _cantidad_anulada = value; OnPropertyChanged("Cantidad_anulada"); } } }
        private decimal _cantidad_anulada;
        [DataMember]
        public decimal Cantidad_pendiente { get { return _cantidad_pendiente; } set { if (_cantidad_pendiente != value) { _cantidad_pendiente = value; OnPropertyChanged("Cantidad_pendiente"); } } }
        private decimal _cantidad_pendiente;
        /// <summary>
        /// Cantidad_cargada is stored as given. Nothing here derives it from the other quantities
        /// or keeps it in step with Cantidad_pendiente_cargar.
        /// </summary>
        [DataMember]
        public decimal Cantidad_cargada { get { return _cantidad_cargada; } set { if (_cantidad_cargada != value) { _cantidad_cargada = value; OnPropertyChanged("Cantidad_cargada"); } } }
        private decimal _cantidad_cargada;
        /// <summary>
        /// Setting Importe_total_linea from 12.50m to 12.5m is no change under decimal equality, so
        /// the earlier scale is kept.
        /// </summary>
        [DataMember]
        public decimal? Importe_total_linea { get { return _importe_total_linea; } set { if (_importe_total_linea != value) { _importe_total_linea = value; OnPropertyChanged("Importe_total_linea"); } } }
        private decimal? _importe_total_linea;
        [DataMember]
        public decimal? Importe_total_pendiente { get { return _importe_total_pendiente; } set { if (_importe_total_pendiente != value) { _importe_total_pendiente = value; OnPropertyChanged("Importe_total_pendiente"); } } }
        private decimal? _importe_total_pendiente;
        /// <summary>
        /// Pendiente through PendienteAnuladoParte are unchecked ints defaulting to 0. The setters
        /// enforce no relation among them.
        /// </summary>
        [DataMember]
        public int Pendiente { get { return _pendiente; } set { if (_pendiente != value) { _pendiente = value; OnPropertyChanged("Pendiente"); } } }
        private int _pendiente;
        [DataMember]
        public int AsociadoTotal { get { return _asociadoTotal; } set { if (_asociadoTotal != value) { _asociadoTotal = value; OnPropertyChanged("AsociadoTotal"); } } }
        private int _asociadoTotal;
        [DataMember]
        public int AsociadoParcial { get { return _asociadoParcial; } set { if (_asociadoParcial != value) { _asociadoParcial = value; OnPropertyChanged("AsociadoParcial"); } } }
        private int _asociadoParcial;
        [DataMember]
        public int AnuladoTotal { get { return _anuladoTotal; } set { if (_anuladoTotal != value) { _anuladoTotal = value; OnPropertyChanged("AnuladoTotal"); } } }
        private int _anuladoTotal;
        [DataMember]
        public int AsociadoAnuladoTotal { get { return _asociadoAnuladoTotal; } set { if (_asociadoAnuladoTotal != value) { _asociadoAnuladoTotal = value; OnPropertyChanged("AsociadoAnuladoTotal"); } } }
        private int _asociadoAnuladoTotal;
        [DataMember]
        public int PendienteAnuladoParte { get { return _pendienteAnuladoParte; } set { if (_pendienteAnuladoParte != value) { _pendienteAnuladoParte = value; OnPropertyChanged("PendienteAnuladoParte"); } } }
        private int _pendienteAnuladoParte;
        /// <summary>
        /// Cantidad_pendiente_cargar is nullable even though Cantidad_pendiente in this class is
        /// not. Null and 0 are therefore distinct values here, and switching between them raises a
        /// change.
        /// </summary>
        [DataMember]
        public decimal? Cantidad_pendiente_cargar { get { return _cantidad_pendiente_cargar; } set { if (_cantidad_pendiente_cargar != value) { _cantidad_pendiente_cargar = value; OnPropertyChanged("Cantidad_pendiente_cargar"); } } }
        private decimal? _cantidad_pendiente_cargar;
        #endregion
    }
}
