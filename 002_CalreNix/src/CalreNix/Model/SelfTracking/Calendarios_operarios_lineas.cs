/*
 * One dated line of an operator calendar, linked to its header through Calendarios_operarios and
 * to a day profile through the Fk_perfil_jornada key. Setting the header stores the reference
 * first. FixupCalendarios_operarios then detaches the line from the old header's collection, adds
 * it to the new one, copies the header Id into Fk_cabecera and records the reference change. Only
 * after all of that is OnNavigationPropertyChanged raised.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Calendarios_operarios))]
    public partial class Calendarios_operarios_lineas : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        [DataMember]
        public Guid Fk_cabecera { get { return _fk_cabecera; } set { if (_fk_cabecera != value) { ChangeTracker.RecordOriginalValue("Fk_cabecera", _fk_cabecera); _fk_cabecera = value; OnPropertyChanged("Fk_cabecera"); } } }
        private Guid _fk_cabecera;
        [DataMember]
        public DateTime? Fecha { get { return _fecha; } set { if (_fecha != value) { _fecha = value; OnPropertyChanged("Fecha"); } } }
        private DateTime? _fecha;
        [DataMember]
        public string Fk_perfil_jornada { get { return _fk_perfil_jornada; } set { if (_fk_perfil_jornada != value) { ChangeTracker.RecordOriginalValue("Fk_perfil_jornada", _fk_perfil_jornada); _fk_perfil_jornada = value; OnPropertyChanged("Fk_perfil_jornada"); } } }
        private string _fk_perfil_jornada;
        #endregion
        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public Calendarios_operarios Calendarios_operarios
        {
            get { return _calendarios_operarios; }
            set
            {
                if (!ReferenceEquals(_calendarios_operarios, value))
                {
                    // The old value is kept so the fixup can remove this line from the previous
                    // header. The field is assigned before the fixup, so re-entrant sets coming
                    // from the header's collection find the same instance and stop at the
                    // reference check.
                    var previousValue = _calendarios_operarios;
                    _calendarios_operarios = value;
                    FixupCalendarios_operarios(previousValue);
                    OnNavigationPropertyChanged("Calendarios_operarios");
                }
            }
        }
        private Calendarios_operarios _calendarios_operarios;

        #endregion
        #region Association Fixup

        protected override void ClearNavigationProperties()
        {
            // This goes through the setter, so clearing also detaches the line from its header's
            // collection unless the object is deserializing.
            Calendarios_operarios = null;
        }

        private void FixupCalendarios_operarios(Calendarios_operarios previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Remove is attempted only while the line is still listed in the old header's
            // collection.
            if (previousValue != null && previousValue.Calendarios_operarios_lineas.Contains(this))
            {
                previousValue.Calendarios_operarios_lineas.Remove(this);
            }
            if (Calendarios_operarios != null)
            {
                Calendarios_operarios.Calendarios_operarios_lineas.Add(this);
                // Example: attaching to a header whose Id is G sets Fk_cabecera to G, with the
                // previous key recorded first. When the header is set to null nothing is written
                // here, so Fk_cabecera, a non-nullable Guid, keeps its last value.
                Fk_cabecera = Calendarios_operarios.Id;
            }
            RecordReferenceChange("Calendarios_operarios", previousValue, Calendarios_operarios);
        }

        #endregion
    }
}
