using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Plantilla_repartos_desglose : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public Guid Codigo { get { return _codigo; } set { if (_codigo != value) { CheckKeyChange("Codigo"); _codigo = value; OnPropertyChanged("Codigo"); } } }
        private Guid _codigo;
        [DataMember]
        public short Fk_reparto { get { return _fk_reparto; } set { if (_fk_reparto != value) { ChangeTracker.RecordOriginalValue("Fk_reparto", _fk_reparto); _fk_reparto = value; OnPropertyChanged("Fk_reparto"); } } }
        private short _fk_reparto;
        [DataMember]
        public short Fk_plantilla { get { return _fk_plantilla; } set { if (_fk_plantilla != value) { ChangeTracker.RecordOriginalValue("Fk_plantilla", _fk_plantilla); _fk_plantilla = value; OnPropertyChanged("Fk_plantilla"); } } }
        private short _fk_plantilla;
        [DataMember]
        public short Porcentaje { get { return _porcentaje; } set { if (_porcentaje != value) { _porcentaje = value; OnPropertyChanged("Porcentaje"); } } }
        private short _porcentaje;
        #endregion
    }
}
