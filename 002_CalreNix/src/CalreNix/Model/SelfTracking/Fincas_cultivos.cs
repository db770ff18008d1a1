/*
 * Holds one crop row for a parcel as a serializable entity that reports its own edits. Each scalar
 * setter ignores an assignment equal to the current value and otherwise raises OnPropertyChanged.
 * The Guid key first goes through CheckKeyChange, and the two parcel ids first hand their old
 * value to the change tracker. Assigning Articulo or Fincas_parcelas runs a fixup that copies the
 * related codes into the scalar columns, keeps the parcel's Fincas_cultivos collection in step and
 * records the reference change. The fixups skip all of that while IsDeserializing is set.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Articulo))]
    [KnownType(typeof(Fincas_parcelas))]
    public partial class Fincas_cultivos : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Key of the row. CheckKeyChange runs before the field is overwritten, and assigning an
        /// equal Guid skips both the check and the notification.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        /// <summary>
        /// Id_finca and Id_parcela hold the parcel's composite key. Their setters pass the old
        /// value to ChangeTracker.RecordOriginalValue before overwriting it, and
        /// FixupFincas_parcelas overwrites both whenever a parcel is attached.
        /// </summary>
        [DataMember]
        public int Id_finca { get { return _id_finca; } set { if (_id_finca != value) { ChangeTracker.RecordOriginalValue("Id_finca", _id_finca); _id_finca = value; OnPropertyChanged("Id_finca"); } } }
        private int _id_finca;
        [DataMember]
        public int Id_parcela { get { return _id_parcela; } set { if (_id_parcela != value) { ChangeTracker.RecordOriginalValue("Id_parcela", _id_parcela); _id_parcela = value; OnPropertyChanged("Id_parcela"); } } }
        private int _id_parcela;
        /// <summary>
        /// Article mirrors Articulo.Codigo after each Articulo assignment. Unlike the id columns,
        /// its setter records no original value.
        /// </summary>
        [DataMember]
        public string Article { get { return _article; } set { if (_article != value) { _article = value; OnPropertyChanged("Article"); } } }
        private string _article;
        [DataMember]
        public DateTime? Fecha_plant_desde { get { return _fecha_plant_desde; } set { if (_fecha_plant_desde != value) { _fecha_plant_desde = value; OnPropertyChanged("Fecha_plant_desde"); } } }
        private DateTime? _fecha_plant_desde;
        [DataMember]
        public DateTime? Fecha_plant_hasta { get { return _fecha_plant_hasta; } set { if (_fecha_plant_hasta != value) { _fecha_plant_hasta = value; OnPropertyChanged("Fecha_plant_hasta"); } } }
        private DateTime? _fecha_plant_hasta;
        [DataMember]
        public short? Semana_desde { get { return _semana_desde; } set { if (_semana_desde != value) { _semana_desde = value; OnPropertyChanged("Semana_desde"); } } }
        private short? _semana_desde;
        [DataMember]
        public short? Semana_hasta { get { return _semana_hasta; } set { if (_semana_hasta != value) { _semana_hasta = value; OnPropertyChanged("Semana_hasta"); } } }
        private short? _semana_hasta;
        [DataMember]
        public double? Marco_plantacion1 { get { return _marco_plantacion1; } set { if (_marco_plantacion1 != value) { _marco_plantacion1 = value; OnPropertyChanged("Marco_plantacion1"); } } }
        private double? _marco_plantacion1;
        [DataMember]
        public double? Marco_plantacion2 { get { return _marco_plantacion2; } set { if (_marco_plantacion2 != value) { _marco_plantacion2 = value; OnPropertyChanged("Marco_plantacion2"); } } }
        private double? _marco_plantacion2;
        [DataMember]
        public int? Num_elementos { get { return _num_elementos; } set { if (_num_elementos != value) { _num_elementos = value; OnPropertyChanged("Num_elementos"); } } }
        private int? _num_elementos;
        [DataMember]
        public string Pie { get { return _pie; } set { if (_pie != value) { _pie = value; OnPropertyChanged("Pie"); } } }
        private string _pie;
        [DataMember]
        public string Clon { get { return _clon; } set { if (_clon != value) { _clon = value; OnPropertyChanged("Clon"); } } }
        private string _clon;
        [DataMember]
        public bool Ha_anejos { get { return _ha_anejos; } set { if (_ha_anejos != value) { _ha_anejos = value; OnPropertyChanged("Ha_anejos"); } } }
        private bool _ha_anejos;
        /// <summary>
        /// Equality on decimal? ignores scale, so assigning 1.00 over a stored 1.0 raises no
        /// change.
        /// </summary>
        [DataMember]
        public decimal? Superficie { get { return _superficie; } set { if (_superficie != value) { _superficie = value; OnPropertyChanged("Superficie"); } } }
        private decimal? _superficie;
        [DataMember]
        public string Observaciones { get { return _observaciones; } set { if (_observaciones != value) { _observaciones = value; OnPropertyChanged("Observaciones"); } } }
        private string _observaciones;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// XmlIgnore keeps navigation references out of XML serialization, so that path carries
        /// only the scalar columns.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Articulo Articulo
        {
            get { return _articulo; }
            set
            {
                if (!ReferenceEquals(_articulo, value))
                {
                    var previousValue = _articulo;
                    _articulo = value;
                    // The fixup runs before OnNavigationPropertyChanged, so listeners already see
                    // Article updated. Assigning the same instance again does nothing because of
                    // the ReferenceEquals guard.
                    FixupArticulo(previousValue);
                    OnNavigationPropertyChanged("Articulo");
                }
            }
        }
        private Articulo _articulo;

        [DataMember]
        [XmlIgnore]
        public Fincas_parcelas Fincas_parcelas
        {
            get { return _fincas_parcelas; }
            set
            {
                if (!ReferenceEquals(_fincas_parcelas, value))
                {
                    var previousValue = _fincas_parcelas;
                    _fincas_parcelas = value;
                    FixupFincas_parcelas(previousValue);
                    OnNavigationPropertyChanged("Fincas_parcelas");
                }
            }
        }
        private Fincas_parcelas _fincas_parcelas;

        #endregion
        #region Association Fixup

        /// <summary>
        /// Each null assignment goes through the normal setter and its fixup. Article becomes null,
        /// this row leaves its parcel's collection, and both reference changes are recorded.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Articulo = null;
            Fincas_parcelas = null;
        }

        private void FixupArticulo(Articulo previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Attaching an Articulo copies its Codigo into Article, and detaching it sets Article
            // to null.
            if (Articulo != null)
            {
                Article = Articulo.Codigo;
            }
            else
            {
                Article = null;
            }
            RecordReferenceChange("Articulo", previousValue, Articulo);
        }

        private void FixupFincas_parcelas(Fincas_parcelas previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Contains is checked before Remove. By now the field already points at the new
            // parcel, so the old parcel's collection handler finds that this row's reference is
            // not itself and leaves it alone.
            if (previousValue != null && previousValue.Fincas_cultivos.Contains(this))
            {
                previousValue.Fincas_cultivos.Remove(this);
            }
            if (Fincas_parcelas != null)
            {
                // When the collection reports this Add, the parcel's handler assigns this row's
                // reference to the same parcel. The ReferenceEquals guard turns that assignment
                // into a no-op, which ends the cycle between the two fixups.
                Fincas_parcelas.Fincas_cultivos.Add(this);
                // Both ids are copied only on attach. Setting the reference to null leaves
                // Id_finca and Id_parcela at the last parcel's values.
                Id_finca = Fincas_parcelas.Id_finca;
                Id_parcela = Fincas_parcelas.Id_parcela;
            }
            RecordReferenceChange("Fincas_parcelas", previousValue, Fincas_parcelas);
        }

        #endregion
    }
}
