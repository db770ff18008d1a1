/*
 * Holds two serializable values: Fk_articulo, whose setter calls CheckKeyChange before assigning,
 * and the nullable Año, which only assigns and notifies on a real change.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class V_SalidasEntradasMesAño : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public string Fk_articulo { get { return _fk_articulo; } set { if (_fk_articulo != value) { CheckKeyChange("Fk_articulo"); _fk_articulo = value; OnPropertyChanged("Fk_articulo"); } } }
        private string _fk_articulo;
        /// <summary>
        /// The comparison is lifted, so null to 0 counts as a change.
        /// </summary>
        [DataMember]
        public int? Año { get { return _año; } set { if (_año != value) { _año = value; OnPropertyChanged("Año"); } } }
        private int? _año;
        #endregion
    }
}
