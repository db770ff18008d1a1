/*
 * Holds a client's code, municipality, full name and three visit figures as a serializable entity,
 * one figure for each of three successive years. The visit figures are typed as strings rather
 * than numbers. Codigo is the only property that calls CheckKeyChange before changing, and every
 * setter ignores values equal to the stored one.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class V_VisitasClienteThreeYears : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Only this property is treated as a key; CheckKeyChange runs while the old code is still
        /// stored.
        /// </summary>
        [DataMember]
        public string Codigo { get { return _codigo; } set { if (_codigo != value) { CheckKeyChange("Codigo"); _codigo = value; OnPropertyChanged("Codigo"); } } }
        private string _codigo;
        [DataMember]
        public string Municipio { get { return _municipio; } set { if (_municipio != value) { _municipio = value; OnPropertyChanged("Municipio"); } } }
        private string _municipio;
        [DataMember]
        public string NombreCompleto { get { return _nombreCompleto; } set { if (_nombreCompleto != value) { _nombreCompleto = value; OnPropertyChanged("NombreCompleto"); } } }
        private string _nombreCompleto;
        /// <summary>
        /// String != is an ordinal value comparison, so "5" replacing "05" counts as a change, and
        /// so does "" replacing null.
        /// </summary>
        [DataMember]
        public string Visitas { get { return _visitas; } set { if (_visitas != value) { _visitas = value; OnPropertyChanged("Visitas"); } } }
        private string _visitas;
        [DataMember]
        public string VisitasPreviousYear { get { return _visitasPreviousYear; } set { if (_visitasPreviousYear != value) { _visitasPreviousYear = value; OnPropertyChanged("VisitasPreviousYear"); } } }
        private string _visitasPreviousYear;
        [DataMember]
        public string VisitasTwoYearsAgo { get { return _visitasTwoYearsAgo; } set { if (_visitasTwoYearsAgo != value) { _visitasTwoYearsAgo = value; OnPropertyChanged("VisitasTwoYearsAgo"); } } }
        private string _visitasTwoYearsAgo;
        #endregion
    }
}
