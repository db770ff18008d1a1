/*
 * Type entity with a short Codigo sent through CheckKeyChange, a Descripcion, a
 * Tipos_op_permitidos string, and two rpt_FT_Articulos fields: a bool flag and an optional int
 * position. Only the key setter differs; every other setter just compares the value and raises a
 * notification.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Articulos_tipos : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public short Codigo { get { return _codigo; } set { if (_codigo != value) { CheckKeyChange("Codigo"); _codigo = value; OnPropertyChanged("Codigo"); } } }
        private short _codigo;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        /// <summary>
        /// Kept as a single string; nothing here parses or checks its contents.
        /// </summary>
        [DataMember]
        public string Tipos_op_permitidos { get { return _tipos_op_permitidos; } set { if (_tipos_op_permitidos != value) { _tipos_op_permitidos = value; OnPropertyChanged("Tipos_op_permitidos"); } } }
        private string _tipos_op_permitidos;
        [DataMember]
        public bool mostrar_en_rpt_FT_Articulos { get { return _mostrar_en_rpt_FT_Articulos; } set { if (_mostrar_en_rpt_FT_Articulos != value) { _mostrar_en_rpt_FT_Articulos = value; OnPropertyChanged("mostrar_en_rpt_FT_Articulos"); } } }
        private bool _mostrar_en_rpt_FT_Articulos;
        /// <summary>
        /// Nullable, so null and 0 are different values and switching between them raises a
        /// notification.
        /// </summary>
        [DataMember]
        public int? orden_rpt_FT_Articulos { get { return _orden_rpt_FT_Articulos; } set { if (_orden_rpt_FT_Articulos != value) { _orden_rpt_FT_Articulos = value; OnPropertyChanged("orden_rpt_FT_Articulos"); } } }
        private int? _orden_rpt_FT_Articulos;
        #endregion
    }
}
