/*
 * Serializable entity with a Guid key, a short Fk_denom_origen, a string Fk_denom_origen_variedad
 * and a nullable int Fk_campanya, plus three nullable decimal values. Id runs CheckKeyChange, and
 * the three Fk_ setters record their old value before storing; the decimal setters only store and
 * notify.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Denom_origen_variedad_limites : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        [DataMember]
        public short Fk_denom_origen { get { return _fk_denom_origen; } set { if (_fk_denom_origen != value) { ChangeTracker.RecordOriginalValue("Fk_denom_origen", _fk_denom_origen); _fk_denom_origen = value; OnPropertyChanged("Fk_denom_origen"); } } }
        private short _fk_denom_origen;
        [DataMember]
        public string Fk_denom_origen_variedad { get { return _fk_denom_origen_variedad; } set { if (_fk_denom_origen_variedad != value) { ChangeTracker.RecordOriginalValue("Fk_denom_origen_variedad", _fk_denom_origen_variedad); _fk_denom_origen_variedad = value; OnPropertyChanged("Fk_denom_origen_variedad"); } } }
        private string _fk_denom_origen_variedad;
        [DataMember]
        public decimal? Quilos_hectarea { get { return _quilos_hectarea; } set { if (_quilos_hectarea != value) { _quilos_hectarea = value; OnPropertyChanged("Quilos_hectarea"); } } }
        private decimal? _quilos_hectarea;
        /// <summary>
        /// Fk_campanya is nullable yet still goes through RecordOriginalValue, so a change from
        /// null to a number records null as the original value.
        /// </summary>
        [DataMember]
        public int? Fk_campanya { get { return _fk_campanya; } set { if (_fk_campanya != value) { ChangeTracker.RecordOriginalValue("Fk_campanya", _fk_campanya); _fk_campanya = value; OnPropertyChanged("Fk_campanya"); } } }
        private int? _fk_campanya;
        /// <summary>
        /// Grado_minimo and Factor_correcion have no range check; decimal equality ignores trailing
        /// zeros, so assigning 12.0 over a stored 12 changes nothing.
        /// </summary>
        [DataMember]
        public decimal? Grado_minimo { get { return _grado_minimo; } set { if (_grado_minimo != value) { _grado_minimo = value; OnPropertyChanged("Grado_minimo"); } } }
        private decimal? _grado_minimo;
        [DataMember]
        public decimal? Factor_correcion { get { return _factor_correcion; } set { if (_factor_correcion != value) { _factor_correcion = value; OnPropertyChanged("Factor_correcion"); } } }
        private decimal? _factor_correcion;
        #endregion
    }
}
