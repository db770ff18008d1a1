/*
 * Both members, Codigo_articulo and Codigo_impuesto, call CheckKeyChange before writing and notify
 * afterward, but only when the value differs.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class V_ArticulosOtrosImpuestos : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public string Codigo_articulo { get { return _codigo_articulo; } set { if (_codigo_articulo != value) { CheckKeyChange("Codigo_articulo"); _codigo_articulo = value; OnPropertyChanged("Codigo_articulo"); } } }
        private string _codigo_articulo;
        /// <summary>
        /// The short starts at 0, so assigning 0 on a fresh instance never reaches CheckKeyChange.
        /// </summary>
        [DataMember]
        public short Codigo_impuesto { get { return _codigo_impuesto; } set { if (_codigo_impuesto != value) { CheckKeyChange("Codigo_impuesto"); _codigo_impuesto = value; OnPropertyChanged("Codigo_impuesto"); } } }
        private short _codigo_impuesto;
        #endregion
    }
}
