/*
 * Holds an inventory line as a self-tracking entity with two foreign keys. Fk_cabecera passes
 * through CheckKeyChange before storing, while Fk_almacen records its original value with the
 * ChangeTracker. Both raise OnPropertyChanged only when the value actually differs.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Inventario_linea : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public Guid? Fk_cabecera { get { return _fk_cabecera; } set { if (_fk_cabecera != value) { CheckKeyChange("Fk_cabecera"); _fk_cabecera = value; OnPropertyChanged("Fk_cabecera"); } } }
        private Guid? _fk_cabecera;
        [DataMember]
        public string Fk_almacen { get { return _fk_almacen; } set { if (_fk_almacen != value) { ChangeTracker.RecordOriginalValue("Fk_almacen", _fk_almacen); _fk_almacen = value; OnPropertyChanged("Fk_almacen"); } } }
        private string _fk_almacen;
        #endregion
    }
}
