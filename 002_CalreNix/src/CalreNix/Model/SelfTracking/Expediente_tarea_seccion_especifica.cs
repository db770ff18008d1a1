using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Expediente_tarea))]
    public partial class Expediente_tarea_seccion_especifica : SelfTrackingEntityBase
    {
        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public Expediente_tarea Expediente_tarea
        {
            get { return _expediente_tarea; }
            set
            {
                if (!ReferenceEquals(_expediente_tarea, value))
                {
                    var previousValue = _expediente_tarea;
                    _expediente_tarea = value;
                    FixupExpediente_tarea(previousValue);
                    OnNavigationPropertyChanged("Expediente_tarea");
                }
            }
        }
        private Expediente_tarea _expediente_tarea;

        #endregion
        #region Association Fixup

        protected override void ClearNavigationProperties()
        {
            Expediente_tarea = null;
        }

        private void FixupExpediente_tarea(Expediente_tarea previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Expediente_tarea_seccion_especifica.Contains(this))
            {
                previousValue.Expediente_tarea_seccion_especifica.Remove(this);
            }
            if (Expediente_tarea != null)
            {
                Expediente_tarea.Expediente_tarea_seccion_especifica.Add(this);
            }
            RecordReferenceChange("Expediente_tarea", previousValue, Expediente_tarea);
        }

        #endregion
    }
}
