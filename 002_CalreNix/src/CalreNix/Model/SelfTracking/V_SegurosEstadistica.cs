/*
 * Holds one serializable row of year and month figures, mixing decimals, nullable decimals and
 * ints with several values kept as strings. Each setter compares against its backing field and,
 * only on a difference, assigns it and raises OnPropertyChanged with the property name. Year is
 * the only property that calls CheckKeyChange before assignment, and no property here records an
 * original value.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class V_SegurosEstadistica : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// CheckKeyChange sees the old year because it runs before the field is written; a throw
        /// from it leaves Year unchanged.
        /// </summary>
        [DataMember]
        public int Year { get { return _year; } set { if (_year != value) { CheckKeyChange("Year"); _year = value; OnPropertyChanged("Year"); } } }
        private int _year;
        /// <summary>
        /// There is no range check: 0, 13 or a negative month is stored and announced like any
        /// other int.
        /// </summary>
        [DataMember]
        public int Month { get { return _month; } set { if (_month != value) { _month = value; OnPropertyChanged("Month"); } } }
        private int _month;
        /// <summary>
        /// Not nullable, so it starts at 0 and cannot express a missing value, unlike SegurosTAM.
        /// </summary>
        [DataMember]
        public decimal Seguros { get { return _seguros; } set { if (_seguros != value) { _seguros = value; OnPropertyChanged("Seguros"); } } }
        private decimal _seguros;
        /// <summary>
        /// Held as text, so change detection is ordinal: "5" and "5.0" differ and each assignment
        /// between them notifies.
        /// </summary>
        [DataMember]
        public string SegurosPreviousYear { get { return _segurosPreviousYear; } set { if (_segurosPreviousYear != value) { _segurosPreviousYear = value; OnPropertyChanged("SegurosPreviousYear"); } } }
        private string _segurosPreviousYear;
        [DataMember]
        public decimal? SegurosTAM { get { return _segurosTAM; } set { if (_segurosTAM != value) { _segurosTAM = value; OnPropertyChanged("SegurosTAM"); } } }
        private decimal? _segurosTAM;
        [DataMember]
        public decimal Importe { get { return _importe; } set { if (_importe != value) { _importe = value; OnPropertyChanged("Importe"); } } }
        private decimal _importe;
        /// <summary>
        /// null and 0 are different here: assigning 0 over null notifies, and going back to null
        /// notifies too.
        /// </summary>
        [DataMember]
        public decimal? ImportePreviousYear { get { return _importePreviousYear; } set { if (_importePreviousYear != value) { _importePreviousYear = value; OnPropertyChanged("ImportePreviousYear"); } } }
        private decimal? _importePreviousYear;
        [DataMember]
        public decimal? ImporteTAM { get { return _importeTAM; } set { if (_importeTAM != value) { _importeTAM = value; OnPropertyChanged("ImporteTAM"); } } }
        private decimal? _importeTAM;
        [DataMember]
        public decimal SegurosNoRenovados { get { return _segurosNoRenovados; } set { if (_segurosNoRenovados != value) { _segurosNoRenovados = value; OnPropertyChanged("SegurosNoRenovados"); } } }
        private decimal _segurosNoRenovados;
        [DataMember]
        public string SegurosNoRenovadosPreviousYear { get { return _segurosNoRenovadosPreviousYear; } set { if (_segurosNoRenovadosPreviousYear != value) { _segurosNoRenovadosPreviousYear = value; OnPropertyChanged("SegurosNoRenovadosPreviousYear"); } } }
        private string _segurosNoRenovadosPreviousYear;
        [DataMember]
        public string Visitas { get { return _visitas; } set { if (_visitas != value) { _visitas = value; OnPropertyChanged("Visitas"); } } }
        private string _visitas;
        [DataMember]
        public string VisitasPreviousYear { get { return _visitasPreviousYear; } set { if (_visitasPreviousYear != value) { _visitasPreviousYear = value; OnPropertyChanged("VisitasPreviousYear"); } } }
        private string _visitasPreviousYear;
        /// <summary>
        /// int? lets VisitasTAM stay null while Visitas and VisitasPreviousYear hold text.
        /// </summary>
        [DataMember]
        public int? VisitasTAM { get { return _visitasTAM; } set { if (_visitasTAM != value) { _visitasTAM = value; OnPropertyChanged("VisitasTAM"); } } }
        private int? _visitasTAM;
        [DataMember]
        public string VisitasNetas { get { return _visitasNetas; } set { if (_visitasNetas != value) { _visitasNetas = value; OnPropertyChanged("VisitasNetas"); } } }
        private string _visitasNetas;
        #endregion
    }
}
