/*
 * Holds a Guid-keyed row that points to a Personas_terceros row through a nullable Guid and to a
 * string Fk_articulo, with a nullable quantity and dates. Both foreign keys record their previous
 * value through ChangeTracker.RecordOriginalValue before they are overwritten. Id goes through
 * CheckKeyChange.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Personas_terceros_articulos : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        [DataMember]
        public Guid? Fk_personas_terceros { get { return _fk_personas_terceros; } set { if (_fk_personas_terceros != value) { ChangeTracker.RecordOriginalValue("Fk_personas_terceros", _fk_personas_terceros); _fk_personas_terceros = value; OnPropertyChanged("Fk_personas_terceros"); } } }
        private Guid? _fk_personas_terceros;
        [DataMember]
        public string Fk_articulo { get { return _fk_articulo; } set { if (_fk_articulo != value) { ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo); _fk_articulo = value; OnPropertyChanged("Fk_articulo"); } } }
        private string _fk_articulo;
        /// <summary>
        /// Decimal equality ignores scale: with 1.0 stored, assigning 1.00 compares equal, so
        /// nothing is raised and the stored value keeps its single decimal place. No sign or range
        /// check is made.
        /// </summary>
        [DataMember]
        public decimal? Cantidad { get { return _cantidad; } set { if (_cantidad != value) { _cantidad = value; OnPropertyChanged("Cantidad"); } } }
        private decimal? _cantidad;
        [DataMember]
        public DateTime? Fecha_alta { get { return _fecha_alta; } set { if (_fecha_alta != value) { _fecha_alta = value; OnPropertyChanged("Fecha_alta"); } } }
        private DateTime? _fecha_alta;
        [DataMember]
        public DateTime? Fecha_baja { get { return _fecha_baja; } set { if (_fecha_baja != value) { _fecha_baja = value; OnPropertyChanged("Fecha_baja"); } } }
        private DateTime? _fecha_baja;
        #endregion
    }
}
