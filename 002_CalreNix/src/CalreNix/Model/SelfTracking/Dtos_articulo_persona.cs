/*
 * Entity data contract holding a date range, string keys to articulo and persona, two decimal
 * values with byte type codes, and a byte application code for the second. Fecha_desde calls
 * CheckKeyChange before storing. Fk_articulo and Fk_persona record their old values with
 * ChangeTracker. The rest only store and notify, and every setter does nothing when the value is
 * equal.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Dtos_articulo_persona : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Fecha_desde is nullable yet still passes through CheckKeyChange, so a null start is
        /// stored like any other value once that check returns.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_desde { get { return _fecha_desde; } set { if (_fecha_desde != value) { CheckKeyChange("Fecha_desde"); _fecha_desde = value; OnPropertyChanged("Fecha_desde"); } } }
        private DateTime? _fecha_desde;
        [DataMember]
        public DateTime? Fecha_hasta { get { return _fecha_hasta; } set { if (_fecha_hasta != value) { _fecha_hasta = value; OnPropertyChanged("Fecha_hasta"); } } }
        private DateTime? _fecha_hasta;
        /// <summary>
        /// The old key is recorded before the field is replaced, so ChangeTracker gets the prior
        /// Fk_articulo.
        /// </summary>
        [DataMember]
        public string Fk_articulo { get { return _fk_articulo; } set { if (_fk_articulo != value) { ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo); _fk_articulo = value; OnPropertyChanged("Fk_articulo"); } } }
        private string _fk_articulo;
        [DataMember]
        public string Fk_persona { get { return _fk_persona; } set { if (_fk_persona != value) { ChangeTracker.RecordOriginalValue("Fk_persona", _fk_persona); _fk_persona = value; OnPropertyChanged("Fk_persona"); } } }
        private string _fk_persona;
        /// <summary>
        /// Valor_dto1 pairs with Tipo_dto1 and Valor_dto2 with Tipo_dto2 by name only, and no
        /// setter here links or validates them.
        /// </summary>
        [DataMember]
        public decimal? Valor_dto1 { get { return _valor_dto1; } set { if (_valor_dto1 != value) { _valor_dto1 = value; OnPropertyChanged("Valor_dto1"); } } }
        private decimal? _valor_dto1;
        [DataMember]
        public decimal? Valor_dto2 { get { return _valor_dto2; } set { if (_valor_dto2 != value) { _valor_dto2 = value; OnPropertyChanged("Valor_dto2"); } } }
        private decimal? _valor_dto2;
        [DataMember]
        public byte? Tipo_dto1 { get { return _tipo_dto1; } set { if (_tipo_dto1 != value) { _tipo_dto1 = value; OnPropertyChanged("Tipo_dto1"); } } }
        private byte? _tipo_dto1;
        [DataMember]
        public byte? Tipo_dto2 { get { return _tipo_dto2; } set { if (_tipo_dto2 != value) { _tipo_dto2 = value; OnPropertyChanged("Tipo_dto2"); } } }
        private byte? _tipo_dto2;
        [DataMember]
        public byte? Aplicacion_dto2 { get { return _aplicacion_dto2; } set { if (_aplicacion_dto2 != value) { _aplicacion_dto2 = value; OnPropertyChanged("Aplicacion_dto2"); } } }
        private byte? _aplicacion_dto2;
        #endregion
    }
}
