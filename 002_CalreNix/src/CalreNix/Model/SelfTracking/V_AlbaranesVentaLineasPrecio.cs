/*
 * A serializable record with a Guid Id passed to CheckKeyChange, holding prices, codes, flags and
 * series values. Fk_centro and Fk_articulo record their old values with
 * ChangeTracker.RecordOriginalValue before assignment. All other setters compare, assign and raise
 * OnPropertyChanged. Nothing here computes a price from the stored values.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class V_AlbaranesVentaLineasPrecio : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// CheckKeyChange sees the previous Id because it runs before the field is written.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        [DataMember]
        public string Serie { get { return _serie; } set { if (_serie != value) { _serie = value; OnPropertyChanged("Serie"); } } }
        private string _serie;
        [DataMember]
        public DateTime? Fecha { get { return _fecha; } set { if (_fecha != value) { _fecha = value; OnPropertyChanged("Fecha"); } } }
        private DateTime? _fecha;
        /// <summary>
        /// A tracked member: changing null to 12 passes null as the original, then stores 12 and
        /// notifies.
        /// </summary>
        [DataMember]
        public int? Fk_centro { get { return _fk_centro; } set { if (_fk_centro != value) { ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro); _fk_centro = value; OnPropertyChanged("Fk_centro"); } } }
        private int? _fk_centro;
        [DataMember]
        public string Codigo_cliente { get { return _codigo_cliente; } set { if (_codigo_cliente != value) { _codigo_cliente = value; OnPropertyChanged("Codigo_cliente"); } } }
        private string _codigo_cliente;
        [DataMember]
        public string Fk_articulo { get { return _fk_articulo; } set { if (_fk_articulo != value) { ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo); _fk_articulo = value; OnPropertyChanged("Fk_articulo"); } } }
        private string _fk_articulo;
        /// <summary>
        /// Precio_bruto and PVP are separate nullable decimals, so setting one leaves the other
        /// alone. Assigning 10.0m over 10m is not a change.
        /// </summary>
        [DataMember]
        public decimal? Precio_bruto { get { return _precio_bruto; } set { if (_precio_bruto != value) { _precio_bruto = value; OnPropertyChanged("Precio_bruto"); } } }
        private decimal? _precio_bruto;
        [DataMember]
        public decimal? PVP { get { return _pVP; } set { if (_pVP != value) { _pVP = value; OnPropertyChanged("PVP"); } } }
        private decimal? _pVP;
        /// <summary>
        /// A short? compared by value: null and 0 differ, so assigning 0 over null notifies.
        /// </summary>
        [DataMember]
        public short? Codigo_iva { get { return _codigo_iva; } set { if (_codigo_iva != value) { _codigo_iva = value; OnPropertyChanged("Codigo_iva"); } } }
        private short? _codigo_iva;
        /// <summary>
        /// Each Tipo_calculo and Valor member is set separately. No setter checks the byte against
        /// the decimal, so any combination can be stored.
        /// </summary>
        [DataMember]
        public byte? Tipo_calculo_dto1 { get { return _tipo_calculo_dto1; } set { if (_tipo_calculo_dto1 != value) { _tipo_calculo_dto1 = value; OnPropertyChanged("Tipo_calculo_dto1"); } } }
        private byte? _tipo_calculo_dto1;
        [DataMember]
        public decimal? Valor_dto1 { get { return _valor_dto1; } set { if (_valor_dto1 != value) { _valor_dto1 = value; OnPropertyChanged("Valor_dto1"); } } }
        private decimal? _valor_dto1;
        [DataMember]
        public byte? Tipo_calculo_dto2 { get { return _tipo_calculo_dto2; } set { if (_tipo_calculo_dto2 != value) { _tipo_calculo_dto2 = value; OnPropertyChanged("Tipo_calculo_dto2"); } } }
        private byte? _tipo_calculo_dto2;
        [DataMember]
        public decimal? Valor_dto2 { get { return _valor_dto2; } set { if (_valor_dto2 != value) { _valor_dto2 = value; OnPropertyChanged("Valor_dto2"); } } }
        private decimal? _valor_dto2;
        /// <summary>
        /// Forma_pago and Forma_envio are plain int? members, compared by value and only notified.
        /// </summary>
        [DataMember]
        public int? Forma_pago { get { return _forma_pago; } set { if (_forma_pago != value) { _forma_pago = value; OnPropertyChanged("Forma_pago"); } } }
        private int? _forma_pago;
        [DataMember]
        public int? Forma_envio { get { return _forma_envio; } set { if (_forma_envio != value) { _forma_envio = value; OnPropertyChanged("Forma_envio"); } } }
        private int? _forma_envio;
        /// <summary>
        /// SerieFactura is independent of Serie, so changing Serie does not update it.
        /// </summary>
        [DataMember]
        public string SerieFactura { get { return _serieFactura; } set { if (_serieFactura != value) { _serieFactura = value; OnPropertyChanged("SerieFactura"); } } }
        private string _serieFactura;
        /// <summary>
        /// A nullable flag with three states: null to false counts as a change and notifies.
        /// </summary>
        [DataMember]
        public bool? Tpv { get { return _tpv; } set { if (_tpv != value) { _tpv = value; OnPropertyChanged("Tpv"); } } }
        private bool? _tpv;
        #endregion
    }
}
