/*
 * Serializable entity keyed by a Guid Id that holds a nullable int range from
 * Cantidad_nominal_desde to Cantidad_nominal_hasta, and two nullable decimals, Porcentaje and
 * Gramos.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Tolerancias_control_pesos : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Key property: CheckKeyChange runs before a different Guid is stored.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        /// <summary>
        /// The setters never compare the two bounds, so nothing here stops desde from exceeding
        /// hasta, and either bound may be null.
        /// </summary>
        [DataMember]
        public int? Cantidad_nominal_desde { get { return _cantidad_nominal_desde; } set { if (_cantidad_nominal_desde != value) { _cantidad_nominal_desde = value; OnPropertyChanged("Cantidad_nominal_desde"); } } }
        private int? _cantidad_nominal_desde;
        [DataMember]
        public int? Cantidad_nominal_hasta { get { return _cantidad_nominal_hasta; } set { if (_cantidad_nominal_hasta != value) { _cantidad_nominal_hasta = value; OnPropertyChanged("Cantidad_nominal_hasta"); } } }
        private int? _cantidad_nominal_hasta;
        /// <summary>
        /// Porcentaje and Gramos are independent nullable decimals; both, one or neither can be
        /// set.
        /// </summary>
        [DataMember]
        public decimal? Porcentaje { get { return _porcentaje; } set { if (_porcentaje != value) { _porcentaje = value; OnPropertyChanged("Porcentaje"); } } }
        private decimal? _porcentaje;
        [DataMember]
        public decimal? Gramos { get { return _gramos; } set { if (_gramos != value) { _gramos = value; OnPropertyChanged("Gramos"); } } }
        private decimal? _gramos;
        #endregion
    }
}
