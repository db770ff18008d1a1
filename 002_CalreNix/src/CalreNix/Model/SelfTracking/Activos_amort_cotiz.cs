/*
 * Holds one Activos_amort_cotiz record as a serializable, change-tracked entity. Every setter
 * stores a value only when it differs from the current one, then calls OnPropertyChanged with the
 * property's name. Before the field changes, Id first calls CheckKeyChange, and Fk_activo first
 * passes its old value to ChangeTracker.RecordOriginalValue.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Activos_amort_cotiz : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        /// <summary>
        /// The old value is recorded before the write, so changing A1 to B2 records A1. String !=
        /// compares contents, so assigning an equal string from elsewhere records nothing and
        /// notifies nothing.
        /// </summary>
        [DataMember]
        public string Fk_activo { get { return _fk_activo; } set { if (_fk_activo != value) { ChangeTracker.RecordOriginalValue("Fk_activo", _fk_activo); _fk_activo = value; OnPropertyChanged("Fk_activo"); } } }
        private string _fk_activo;
        [DataMember]
        public DateTime? Fecha { get { return _fecha; } set { if (_fecha != value) { _fecha = value; OnPropertyChanged("Fecha"); } } }
        private DateTime? _fecha;
        [DataMember]
        public decimal? Importe { get { return _importe; } set { if (_importe != value) { _importe = value; OnPropertyChanged("Importe"); } } }
        private decimal? _importe;
        /// <summary>
        /// Decimal equality ignores scale. With Importe_base at 12.5, assigning 12.50m counts as no
        /// change, so nothing is notified and the stored value keeps scale 12.5.
        /// </summary>
        [DataMember]
        public decimal? Importe_base { get { return _importe_base; } set { if (_importe_base != value) { _importe_base = value; OnPropertyChanged("Importe_base"); } } }
        private decimal? _importe_base;
        [DataMember]
        public decimal? Porcentaje { get { return _porcentaje; } set { if (_porcentaje != value) { _porcentaje = value; OnPropertyChanged("Porcentaje"); } } }
        private decimal? _porcentaje;
        [DataMember]
        public decimal? Importe_pendiente { get { return _importe_pendiente; } set { if (_importe_pendiente != value) { _importe_pendiente = value; OnPropertyChanged("Importe_pendiente"); } } }
        private decimal? _importe_pendiente;
        [DataMember]
        public decimal? Importe_intereses { get { return _importe_intereses; } set { if (_importe_intereses != value) { _importe_intereses = value; OnPropertyChanged("Importe_intereses"); } } }
        private decimal? _importe_intereses;
        #endregion
    }
}
