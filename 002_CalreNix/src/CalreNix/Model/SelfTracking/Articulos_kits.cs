/*
 * Represents one component line of a kit. Articulo_kit and Articulo_hijo are the fields sent
 * through CheckKeyChange, while the optional Porcentaje, Precio and Unidades only raise
 * OnPropertyChanged. No navigation or fixup logic is attached.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Articulos_kits : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public string Articulo_kit { get { return _articulo_kit; } set { if (_articulo_kit != value) { CheckKeyChange("Articulo_kit"); _articulo_kit = value; OnPropertyChanged("Articulo_kit"); } } }
        private string _articulo_kit;
        [DataMember]
        public string Articulo_hijo { get { return _articulo_hijo; } set { if (_articulo_hijo != value) { CheckKeyChange("Articulo_hijo"); _articulo_hijo = value; OnPropertyChanged("Articulo_hijo"); } } }
        private string _articulo_hijo;
        /// <summary>
        /// These decimal? setters compare with lifted !=: null to null is no change, null to 0 is a
        /// change, and 5.0 to 5.00 is no change because decimal equality ignores scale.
        /// </summary>
        [DataMember]
        public decimal? Porcentaje { get { return _porcentaje; } set { if (_porcentaje != value) { _porcentaje = value; OnPropertyChanged("Porcentaje"); } } }
        private decimal? _porcentaje;
        [DataMember]
        public decimal? Precio { get { return _precio; } set { if (_precio != value) { _precio = value; OnPropertyChanged("Precio"); } } }
        private decimal? _precio;
        [DataMember]
        public decimal? Unidades { get { return _unidades; } set { if (_unidades != value) { _unidades = value; OnPropertyChanged("Unidades"); } } }
        private decimal? _unidades;
        #endregion
    }
}
