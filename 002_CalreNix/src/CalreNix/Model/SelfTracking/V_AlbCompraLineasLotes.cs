/*
 * Serializable self-tracking entity holding two Guid values; each setter writes and raises
 * OnPropertyChanged only when the new Guid differs from the stored one.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class V_AlbCompraLineasLotes : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Only this member calls CheckKeyChange, and it does so before the write, so it sees the
        /// old key and, if it throws, the field keeps its value.
        /// </summary>
        [DataMember]
        public Guid Id_alb_compra_lineas_lotes { get { return _id_alb_compra_lineas_lotes; } set { if (_id_alb_compra_lineas_lotes != value) { CheckKeyChange("Id_alb_compra_lineas_lotes"); _id_alb_compra_lineas_lotes = value; OnPropertyChanged("Id_alb_compra_lineas_lotes"); } } }
        private Guid _id_alb_compra_lineas_lotes;
        [DataMember]
        public Guid Id_Alb_compra_lineas { get { return _id_Alb_compra_lineas; } set { if (_id_Alb_compra_lineas != value) { _id_Alb_compra_lineas = value; OnPropertyChanged("Id_Alb_compra_lineas"); } } }
        private Guid _id_Alb_compra_lineas;
        #endregion
    }
}
