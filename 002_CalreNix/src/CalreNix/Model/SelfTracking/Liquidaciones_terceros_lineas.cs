/*
 * Holds one line of a third-party settlement, made of document references and many nullable
 * production, staffing and bonus figures, with an optional link to a Centro. Serie, Numero and
 * Linea are plain fields with no navigation property or original-value recording. Setting Centro
 * moves this line between the Centros' Liquidaciones_terceros_lineas collections, copies the
 * Centro's Codigo into Fk_centro (or nulls it) and records the change. None of this fixup runs
 * while IsDeserializing is true.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Centro))]
    public partial class Liquidaciones_terceros_lineas : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Id is the key, so CheckKeyChange is called before a new value is stored.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        /// <summary>
        /// Serie, Numero and Linea only store and notify. Nothing here keeps them equal to any
        /// other object's values, and no original value is recorded for them.
        /// </summary>
        [DataMember]
        public string Serie { get { return _serie; } set { if (_serie != value) { _serie = value; OnPropertyChanged("Serie"); } } }
        private string _serie;
        [DataMember]
        public long? Numero { get { return _numero; } set { if (_numero != value) { _numero = value; OnPropertyChanged("Numero"); } } }
        private long? _numero;
        [DataMember]
        public short? Linea { get { return _linea; } set { if (_linea != value) { _linea = value; OnPropertyChanged("Linea"); } } }
        private short? _linea;
        [DataMember]
        public string SerieTipoDoc { get { return _serieTipoDoc; } set { if (_serieTipoDoc != value) { _serieTipoDoc = value; OnPropertyChanged("SerieTipoDoc"); } } }
        private string _serieTipoDoc;
        [DataMember]
        public string Serie_doc { get { return _serie_doc; } set { if (_serie_doc != value) { _serie_doc = value; OnPropertyChanged("Serie_doc"); } } }
        private string _serie_doc;
        [DataMember]
        public long? Numero_doc { get { return _numero_doc; } set { if (_numero_doc != value) { _numero_doc = value; OnPropertyChanged("Numero_doc"); } } }
        private long? _numero_doc;
        [DataMember]
        public DateTime? Fecha_doc { get { return _fecha_doc; } set { if (_fecha_doc != value) { _fecha_doc = value; OnPropertyChanged("Fecha_doc"); } } }
        private DateTime? _fecha_doc;
        [DataMember]
        public decimal? Cantidad_doc { get { return _cantidad_doc; } set { if (_cantidad_doc != value) { _cantidad_doc = value; OnPropertyChanged("Cantidad_doc"); } } }
        private decimal? _cantidad_doc;
        /// <summary>
        /// FixupCentro keeps Fk_centro equal to Centro.Codigo and nulls it when Centro is cleared.
        /// The old value is recorded before each write.
        /// </summary>
        [DataMember]
        public int? Fk_centro { get { return _fk_centro; } set { if (_fk_centro != value) { ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro); _fk_centro = value; OnPropertyChanged("Fk_centro"); } } }
        private int? _fk_centro;
        /// <summary>
        /// Fk_maquina records its original value, but this class has no navigation property that
        /// sets it.
        /// </summary>
        [DataMember]
        public string Fk_maquina { get { return _fk_maquina; } set { if (_fk_maquina != value) { ChangeTracker.RecordOriginalValue("Fk_maquina", _fk_maquina); _fk_maquina = value; OnPropertyChanged("Fk_maquina"); } } }
        private string _fk_maquina;
        /// <summary>
        /// None of the production, staffing or bonus figures below is computed in this class. Each
        /// setter only stores the value and raises a notice when it differs from the current one.
        /// </summary>
        [DataMember]
        public decimal? Prod_por_hora_teorico { get { return _prod_por_hora_teorico; } set { if (_prod_por_hora_teorico != value) { _prod_por_hora_teorico = value; OnPropertyChanged("Prod_por_hora_teorico"); } } }
        private decimal? _prod_por_hora_teorico;
        [DataMember]
        public decimal? PPH_teorico { get { return _pPH_teorico; } set { if (_pPH_teorico != value) { _pPH_teorico = value; OnPropertyChanged("PPH_teorico"); } } }
        private decimal? _pPH_teorico;
        [DataMember]
        public int? Personas_por_turno_teorico { get { return _personas_por_turno_teorico; } set { if (_personas_por_turno_teorico != value) { _personas_por_turno_teorico = value; OnPropertyChanged("Personas_por_turno_teorico"); } } }
        private int? _personas_por_turno_teorico;
        [DataMember]
        public int? Personas_por_turno_real { get { return _personas_por_turno_real; } set { if (_personas_por_turno_real != value) { _personas_por_turno_real = value; OnPropertyChanged("Personas_por_turno_real"); } } }
        private int? _personas_por_turno_real;
        [DataMember]
        public decimal? Prima_prod_personal_directo { get { return _prima_prod_personal_directo; } set { if (_prima_prod_personal_directo != value) { _prima_prod_personal_directo = value; OnPropertyChanged("Prima_prod_personal_directo"); } } }
        private decimal? _prima_prod_personal_directo;
        [DataMember]
        public decimal? Prima_prod_personasl_indirecto { get { return _prima_prod_personasl_indirecto; } set { if (_prima_prod_personasl_indirecto != value) { _prima_prod_personasl_indirecto = value; OnPropertyChanged("Prima_prod_personasl_indirecto"); } } }
        private decimal? _prima_prod_personasl_indirecto;
        [DataMember]
        public decimal? Cantidad_horas_prod { get { return _cantidad_horas_prod; } set { if (_cantidad_horas_prod != value) { _cantidad_horas_prod = value; OnPropertyChanged("Cantidad_horas_prod"); } } }
        private decimal? _cantidad_horas_prod;
        [DataMember]
        public decimal? Prod_por_hora_real { get { return _prod_por_hora_real; } set { if (_prod_por_hora_real != value) { _prod_por_hora_real = value; OnPropertyChanged("Prod_por_hora_real"); } } }
        private decimal? _prod_por_hora_real;
        [DataMember]
        public decimal? PPH_real { get { return _pPH_real; } set { if (_pPH_real != value) { _pPH_real = value; OnPropertyChanged("PPH_real"); } } }
        private decimal? _pPH_real;
        [DataMember]
        public decimal? Cantidad_a_primar { get { return _cantidad_a_primar; } set { if (_cantidad_a_primar != value) { _cantidad_a_primar = value; OnPropertyChanged("Cantidad_a_primar"); } } }
        private decimal? _cantidad_a_primar;
        /// <summary>
        /// Total_linea is not derived from the other amounts here, so it changes only when it is
        /// assigned.
        /// </summary>
        [DataMember]
        public decimal? Total_linea { get { return _total_linea; } set { if (_total_linea != value) { _total_linea = value; OnPropertyChanged("Total_linea"); } } }
        private decimal? _total_linea;
        [DataMember]
        public decimal? Importe_prima_directa { get { return _importe_prima_directa; } set { if (_importe_prima_directa != value) { _importe_prima_directa = value; OnPropertyChanged("Importe_prima_directa"); } } }
        private decimal? _importe_prima_directa;
        [DataMember]
        public decimal? Importe_prima_indirecta { get { return _importe_prima_indirecta; } set { if (_importe_prima_indirecta != value) { _importe_prima_indirecta = value; OnPropertyChanged("Importe_prima_indirecta"); } } }
        private decimal? _importe_prima_indirecta;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// The reference comparison means that assigning a different Centro instance with the same
        /// Codigo still moves the line and records a change.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Centro Centro
        {
            get { return _centro; }
            set
            {
                if (!ReferenceEquals(_centro, value))
                {
                    var previousValue = _centro;
                    _centro = value;
                    FixupCentro(previousValue);
                    OnNavigationPropertyChanged("Centro");
                }
            }
        }
        private Centro _centro;

        #endregion
        #region Association Fixup

        /// <summary>
        /// Nulling Centro through its setter removes this line from the old Centro's collection and
        /// sets Fk_centro to null.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Centro = null;
        }

        private void FixupCentro(Centro previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Contains is checked first, so an old Centro that has already dropped this line is
            // not touched.
            if (previousValue != null && previousValue.Liquidaciones_terceros_lineas.Contains(this))
            {
                previousValue.Liquidaciones_terceros_lineas.Remove(this);
            }
            if (Centro != null)
            {
                // Example: moving from Centro 4 to Centro 9 removes the line from 4's collection,
                // adds it to 9's, and sets Fk_centro from 4 to 9, recording 4 as the earlier
                // value.
                Centro.Liquidaciones_terceros_lineas.Add(this);
                Fk_centro = Centro.Codigo;
            }
            else
            {
                // Fk_centro is an int?, so a cleared Centro leaves no stale key behind.
                Fk_centro = null;
            }
            // The change is recorded after the collections and key are in line, with both the old
            // and new Centro.
            RecordReferenceChange("Centro", previousValue, Centro);
        }

        #endregion
    }
}
