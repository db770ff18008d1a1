/*
 * Holds one record's plain values as a serializable entity with no related objects, so no fixup
 * runs when a value changes. Every setter ignores an assignment equal to the current value;
 * otherwise it stores the value and raises OnPropertyChanged with the property's name. Codigo is
 * the key, and its setter calls CheckKeyChange before the new Guid is stored.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Campos_usuario : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// CheckKeyChange runs while _codigo still holds the old key. Assigning an identical Guid
        /// skips both the check and the notification. With IsReference on the contract, an instance
        /// reached twice during serialization is written once and referenced afterwards.
        /// </summary>
        [DataMember]
        public Guid Codigo { get { return _codigo; } set { if (_codigo != value) { CheckKeyChange("Codigo"); _codigo = value; OnPropertyChanged("Codigo"); } } }
        private Guid _codigo;
        [DataMember]
        public string Etiqueta { get { return _etiqueta; } set { if (_etiqueta != value) { _etiqueta = value; OnPropertyChanged("Etiqueta"); } } }
        private string _etiqueta;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        /// <summary>
        /// Tipo_valor is a plain byte, so it accepts any value from 0 to 255 and starts at 0.
        /// </summary>
        [DataMember]
        public byte Tipo_valor { get { return _tipo_valor; } set { if (_tipo_valor != value) { _tipo_valor = value; OnPropertyChanged("Tipo_valor"); } } }
        private byte _tipo_valor;
        [DataMember]
        public bool Obligatorio { get { return _obligatorio; } set { if (_obligatorio != value) { _obligatorio = value; OnPropertyChanged("Obligatorio"); } } }
        private bool _obligatorio;
        /// <summary>
        /// Valor_minimo and Valor_maximo compare as nullable decimals: null to null is no change,
        /// while null to 0 is a change and raises the notification.
        /// </summary>
        [DataMember]
        public decimal? Valor_minimo { get { return _valor_minimo; } set { if (_valor_minimo != value) { _valor_minimo = value; OnPropertyChanged("Valor_minimo"); } } }
        private decimal? _valor_minimo;
        [DataMember]
        public decimal? Valor_maximo { get { return _valor_maximo; } set { if (_valor_maximo != value) { _valor_maximo = value; OnPropertyChanged("Valor_maximo"); } } }
        private decimal? _valor_maximo;
        [DataMember]
        public byte Cliente_articulo { get { return _cliente_articulo; } set { if (_cliente_articulo != value) { _cliente_articulo = value; OnPropertyChanged("Cliente_articulo"); } } }
        private byte _cliente_articulo;
        #endregion
    }
}
