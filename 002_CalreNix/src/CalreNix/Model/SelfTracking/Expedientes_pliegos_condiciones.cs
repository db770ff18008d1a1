/*
 * Stores one text with an optional DO link and an optional start date under a Guid key. Only Fk_DO
 * passes its old value to the change tracker; the date and the text just notify.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Expedientes_pliegos_condiciones : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        [DataMember]
        public short? Fk_DO { get { return _fk_DO; } set { if (_fk_DO != value) { ChangeTracker.RecordOriginalValue("Fk_DO", _fk_DO); _fk_DO = value; OnPropertyChanged("Fk_DO"); } } }
        private short? _fk_DO;
        /// <summary>
        /// Fecha_inicio is nullable, so an unset instance holds null rather than DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_inicio { get { return _fecha_inicio; } set { if (_fecha_inicio != value) { _fecha_inicio = value; OnPropertyChanged("Fecha_inicio"); } } }
        private DateTime? _fecha_inicio;
        [DataMember]
        public string Texto { get { return _texto; } set { if (_texto != value) { _texto = value; OnPropertyChanged("Texto"); } } }
        private string _texto;
        #endregion
    }
}
