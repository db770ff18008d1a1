/*
 * Holds a self-tracking record with a string key, a description and two nullable flags. Only the
 * key setter calls CheckKeyChange, and each setter returns early on an equal value.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Conceptos_control_presencia : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public string Codigo { get { return _codigo; } set { if (_codigo != value) { CheckKeyChange("Codigo"); _codigo = value; OnPropertyChanged("Codigo"); } } }
        private string _codigo;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        /// <summary>
        /// Three states: null is kept apart from false, so changing null to false counts as a
        /// change and raises OnPropertyChanged; the same holds for the flag below.
        /// </summary>
        [DataMember]
        public bool? Por_defecto { get { return _por_defecto; } set { if (_por_defecto != value) { _por_defecto = value; OnPropertyChanged("Por_defecto"); } } }
        private bool? _por_defecto;
        [DataMember]
        public bool? No_suma_a_horas_laborables { get { return _no_suma_a_horas_laborables; } set { if (_no_suma_a_horas_laborables != value) { _no_suma_a_horas_laborables = value; OnPropertyChanged("No_suma_a_horas_laborables"); } } }
        private bool? _no_suma_a_horas_laborables;
        #endregion
    }
}
