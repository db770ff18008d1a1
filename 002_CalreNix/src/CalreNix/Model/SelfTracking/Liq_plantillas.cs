/*
 * Holds a nullable key Fk_campaña, a nullable Fk_seccion and a price template code for a
 * self-tracking entity. A key change passes CheckKeyChange, and an Fk_seccion change records its
 * prior value before storing. The template code is stored with no tracking beyond the change
 * notification.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Liq_plantillas : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// The key is nullable, so moving between null and a number is a change and goes through
        /// CheckKeyChange like any other.
        /// </summary>
        [DataMember]
        public int? Fk_campaña { get { return _fk_campaña; } set { if (_fk_campaña != value) { CheckKeyChange("Fk_campaña"); _fk_campaña = value; OnPropertyChanged("Fk_campaña"); } } }
        private int? _fk_campaña;
        /// <summary>
        /// _fk_seccion is read before the assignment, so RecordOriginalValue gets the old value.
        /// Under nullable comparison, null to 0 counts as a change while 0 to 0 does not.
        /// </summary>
        [DataMember]
        public int? Fk_seccion { get { return _fk_seccion; } set { if (_fk_seccion != value) { ChangeTracker.RecordOriginalValue("Fk_seccion", _fk_seccion); _fk_seccion = value; OnPropertyChanged("Fk_seccion"); } } }
        private int? _fk_seccion;
        [DataMember]
        public string Codigo_plantilla_precios_persona { get { return _codigo_plantilla_precios_persona; } set { if (_codigo_plantilla_precios_persona != value) { _codigo_plantilla_precios_persona = value; OnPropertyChanged("Codigo_plantilla_precios_persona"); } } }
        private string _codigo_plantilla_precios_persona;
        #endregion
    }
}
