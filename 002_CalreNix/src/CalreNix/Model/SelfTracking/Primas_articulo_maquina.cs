/*
 * Stores per-article, per-machine production and bonus figures as a change-tracked, serializable
 * entity with scalar properties only; Fk_articulo and Fk_maquina are plain codes with no
 * navigation properties to keep in step.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Primas_articulo_maquina : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Id is the key: CheckKeyChange is called before the new Guid replaces the old one, and
        /// only when it differs.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        /// <summary>
        /// Key codes pass the value being replaced to ChangeTracker.RecordOriginalValue before the
        /// field changes; the other properties only raise OnPropertyChanged.
        /// </summary>
        [DataMember]
        public string Fk_articulo { get { return _fk_articulo; } set { if (_fk_articulo != value) { ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo); _fk_articulo = value; OnPropertyChanged("Fk_articulo"); } } }
        private string _fk_articulo;
        [DataMember]
        public string Fk_maquina { get { return _fk_maquina; } set { if (_fk_maquina != value) { ChangeTracker.RecordOriginalValue("Fk_maquina", _fk_maquina); _fk_maquina = value; OnPropertyChanged("Fk_maquina"); } } }
        private string _fk_maquina;
        /// <summary>
        /// Compared as nullable DateTime, so moving from null to a date, or between dates, raises a
        /// change, while null to null does not.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_inicio { get { return _fecha_inicio; } set { if (_fecha_inicio != value) { _fecha_inicio = value; OnPropertyChanged("Fecha_inicio"); } } }
        private DateTime? _fecha_inicio;
        /// <summary>
        /// The decimal? figures follow the same rule: null to 0 notifies, an equal value does not.
        /// </summary>
        [DataMember]
        public decimal? Produccion_hora { get { return _produccion_hora; } set { if (_produccion_hora != value) { _produccion_hora = value; OnPropertyChanged("Produccion_hora"); } } }
        private decimal? _produccion_hora;
        [DataMember]
        public int? Personas_por_turno { get { return _personas_por_turno; } set { if (_personas_por_turno != value) { _personas_por_turno = value; OnPropertyChanged("Personas_por_turno"); } } }
        private int? _personas_por_turno;
        [DataMember]
        public decimal? PPH { get { return _pPH; } set { if (_pPH != value) { _pPH = value; OnPropertyChanged("PPH"); } } }
        private decimal? _pPH;
        [DataMember]
        public decimal? Prima_prod_personal_directo { get { return _prima_prod_personal_directo; } set { if (_prima_prod_personal_directo != value) { _prima_prod_personal_directo = value; OnPropertyChanged("Prima_prod_personal_directo"); } } }
        private decimal? _prima_prod_personal_directo;
        [DataMember]
        public decimal? Prima_prod_personal_indirecto { get { return _prima_prod_personal_indirecto; } set { if (_prima_prod_personal_indirecto != value) { _prima_prod_personal_indirecto = value; OnPropertyChanged("Prima_prod_personal_indirecto"); } } }
        private decimal? _prima_prod_personal_indirecto;
        [DataMember]
        public decimal? Pc_desviacion_PPH { get { return _pc_desviacion_PPH; } set { if (_pc_desviacion_PPH != value) { _pc_desviacion_PPH = value; OnPropertyChanged("Pc_desviacion_PPH"); } } }
        private decimal? _pc_desviacion_PPH;
        #endregion
    }
}
