/*
 * Links two person codes, Fk_persona1 and Fk_persona2, with a partition percentage and a numeric
 * relation type under a long Id. Both foreign keys pass their old value to ChangeTracker before
 * changing. The setters place no rule on the pair, so the same code may appear on both sides.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Relacion_personas : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public long Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private long _id;
        [DataMember]
        public string Fk_persona1 { get { return _fk_persona1; } set { if (_fk_persona1 != value) { ChangeTracker.RecordOriginalValue("Fk_persona1", _fk_persona1); _fk_persona1 = value; OnPropertyChanged("Fk_persona1"); } } }
        private string _fk_persona1;
        [DataMember]
        public string Fk_persona2 { get { return _fk_persona2; } set { if (_fk_persona2 != value) { ChangeTracker.RecordOriginalValue("Fk_persona2", _fk_persona2); _fk_persona2 = value; OnPropertyChanged("Fk_persona2"); } } }
        private string _fk_persona2;
        /// <summary>
        /// Stored with no range check. 50 and 50.00 compare equal as decimals, so switching between
        /// them raises no notification.
        /// </summary>
        [DataMember]
        public decimal? Porcentaje_particion { get { return _porcentaje_particion; } set { if (_porcentaje_particion != value) { _porcentaje_particion = value; OnPropertyChanged("Porcentaje_particion"); } } }
        private decimal? _porcentaje_particion;
        [DataMember]
        public int? Tipo_relacion { get { return _tipo_relacion; } set { if (_tipo_relacion != value) { _tipo_relacion = value; OnPropertyChanged("Tipo_relacion"); } } }
        private int? _tipo_relacion;
        #endregion
    }
}
