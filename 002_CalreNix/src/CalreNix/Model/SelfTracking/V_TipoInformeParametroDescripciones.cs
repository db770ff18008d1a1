/*
 * Holds one serializable record with an int Codigo, a short Fk_tipo_informe, a byte count, a
 * nullable date and text. Codigo calls CheckKeyChange and Fk_tipo_informe calls
 * ChangeTracker.RecordOriginalValue with its old value, both before the write, and every setter
 * notifies only on a real change.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class V_TipoInformeParametroDescripciones : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public int Codigo { get { return _codigo; } set { if (_codigo != value) { CheckKeyChange("Codigo"); _codigo = value; OnPropertyChanged("Codigo"); } } }
        private int _codigo;
        [DataMember]
        public short Fk_tipo_informe { get { return _fk_tipo_informe; } set { if (_fk_tipo_informe != value) { ChangeTracker.RecordOriginalValue("Fk_tipo_informe", _fk_tipo_informe); _fk_tipo_informe = value; OnPropertyChanged("Fk_tipo_informe"); } } }
        private short _fk_tipo_informe;
        /// <summary>
        /// byte bounds Cada_x_dias to 0–255 and it starts at 0; the setter accepts 0 like any other
        /// value.
        /// </summary>
        [DataMember]
        public byte Cada_x_dias { get { return _cada_x_dias; } set { if (_cada_x_dias != value) { _cada_x_dias = value; OnPropertyChanged("Cada_x_dias"); } } }
        private byte _cada_x_dias;
        /// <summary>
        /// Assigning null over a date is a change and notifies.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_ultima_impresion { get { return _fecha_ultima_impresion; } set { if (_fecha_ultima_impresion != value) { _fecha_ultima_impresion = value; OnPropertyChanged("Fecha_ultima_impresion"); } } }
        private DateTime? _fecha_ultima_impresion;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        #endregion
    }
}
