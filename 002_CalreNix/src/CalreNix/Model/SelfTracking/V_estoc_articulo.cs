/*
 * Holds stock figures for one article at one centre as a serializable entity: current, available
 * and future quantities plus minimum and maximum stock levels. Only Fk_centro calls
 * CheckKeyChange, so it is the sole key member here. Each setter compares the incoming value with
 * the stored one and returns early when they match, so OnPropertyChanged is called only for real
 * changes.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class V_estoc_articulo : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// With lifted nullable comparison, null over null is no change, but 0 over null is a
        /// change and calls OnPropertyChanged.
        /// </summary>
        [DataMember]
        public decimal? Cantidad_virtual_futura { get { return _cantidad_virtual_futura; } set { if (_cantidad_virtual_futura != value) { _cantidad_virtual_futura = value; OnPropertyChanged("Cantidad_virtual_futura"); } } }
        private decimal? _cantidad_virtual_futura;
        [DataMember]
        public decimal? Estoc_minimo { get { return _estoc_minimo; } set { if (_estoc_minimo != value) { _estoc_minimo = value; OnPropertyChanged("Estoc_minimo"); } } }
        private decimal? _estoc_minimo;
        [DataMember]
        public string Articulo { get { return _articulo; } set { if (_articulo != value) { _articulo = value; OnPropertyChanged("Articulo"); } } }
        private string _articulo;
        [DataMember]
        public decimal? Cantidad { get { return _cantidad; } set { if (_cantidad != value) { _cantidad = value; OnPropertyChanged("Cantidad"); } } }
        private decimal? _cantidad;
        /// <summary>
        /// The reserved, ordered and planned quantities in this group are strings, unlike the
        /// decimal? quantities around them, so arithmetic on them needs parsing first.
        /// </summary>
        [DataMember]
        public string C_reservada_venta { get { return _c_reservada_venta; } set { if (_c_reservada_venta != value) { _c_reservada_venta = value; OnPropertyChanged("C_reservada_venta"); } } }
        private string _c_reservada_venta;
        [DataMember]
        public string C_pedida_a_prov { get { return _c_pedida_a_prov; } set { if (_c_pedida_a_prov != value) { _c_pedida_a_prov = value; OnPropertyChanged("C_pedida_a_prov"); } } }
        private string _c_pedida_a_prov;
        [DataMember]
        public string C_reservada_produccion { get { return _c_reservada_produccion; } set { if (_c_reservada_produccion != value) { _c_reservada_produccion = value; OnPropertyChanged("C_reservada_produccion"); } } }
        private string _c_reservada_produccion;
        [DataMember]
        public string C_prevista_prod { get { return _c_prevista_prod; } set { if (_c_prevista_prod != value) { _c_prevista_prod = value; OnPropertyChanged("C_prevista_prod"); } } }
        private string _c_prevista_prod;
        /// <summary>
        /// This is an independent nullable field; no setter in this class derives it from Cantidad
        /// or the reserved quantities, so each must be set on its own.
        /// </summary>
        [DataMember]
        public decimal? Cantidad_disponible { get { return _cantidad_disponible; } set { if (_cantidad_disponible != value) { _cantidad_disponible = value; OnPropertyChanged("Cantidad_disponible"); } } }
        private decimal? _cantidad_disponible;
        [DataMember]
        public decimal? Estoc_maximo { get { return _estoc_maximo; } set { if (_estoc_maximo != value) { _estoc_maximo = value; OnPropertyChanged("Estoc_maximo"); } } }
        private decimal? _estoc_maximo;
        /// <summary>
        /// Unlike the other members, Fk_centro is a non-nullable int that defaults to 0, and it
        /// calls CheckKeyChange before the field is overwritten.
        /// </summary>
        [DataMember]
        public int Fk_centro { get { return _fk_centro; } set { if (_fk_centro != value) { CheckKeyChange("Fk_centro"); _fk_centro = value; OnPropertyChanged("Fk_centro"); } } }
        private int _fk_centro;
        #endregion
    }
}
