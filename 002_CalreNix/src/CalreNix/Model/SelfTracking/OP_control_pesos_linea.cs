/*
 * Holds one line record of scalar fields as a serializable entity whose properties raise change
 * notifications. Every setter compares the new value with the stored one and does nothing when
 * they are equal; otherwise it stores the value and calls OnPropertyChanged with the property
 * name. Before the field is overwritten, Id is passed to CheckKeyChange and Fk_cabecera hands its
 * old value to ChangeTracker.RecordOriginalValue. The link to a header record is only that Guid
 * value; there is no navigation property.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class OP_control_pesos_linea : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// CheckKeyChange runs while _id still holds the old key, so it sees the value being
        /// replaced; assigning the same Guid skips the call entirely.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        /// <summary>
        /// The old Guid is recorded before assignment; swapping the two steps would record the new
        /// value as the original. Being non-nullable, this key always holds some Guid and cannot be
        /// cleared.
        /// </summary>
        [DataMember]
        public Guid Fk_cabecera { get { return _fk_cabecera; } set { if (_fk_cabecera != value) { ChangeTracker.RecordOriginalValue("Fk_cabecera", _fk_cabecera); _fk_cabecera = value; OnPropertyChanged("Fk_cabecera"); } } }
        private Guid _fk_cabecera;
        /// <summary>
        /// String != compares contents ordinally, so an equal string from another instance raises
        /// no notification, while a change only in letter case does.
        /// </summary>
        [DataMember]
        public string Operario { get { return _operario; } set { if (_operario != value) { _operario = value; OnPropertyChanged("Operario"); } } }
        private string _operario;
        [DataMember]
        public DateTime Fecha_control { get { return _fecha_control; } set { if (_fecha_control != value) { _fecha_control = value; OnPropertyChanged("Fecha_control"); } } }
        private DateTime _fecha_control;
        /// <summary>
        /// Nullable short, so values run from -32768 to 32767 or null; nothing beyond the type
        /// limits the range.
        /// </summary>
        [DataMember]
        public short? Numero_elemento { get { return _numero_elemento; } set { if (_numero_elemento != value) { _numero_elemento = value; OnPropertyChanged("Numero_elemento"); } } }
        private short? _numero_elemento;
        /// <summary>
        /// The weight fields are stored independently: setting Peso_bruto or Tara does not update
        /// Peso_neto or Diferencia_teorico_neto in these setters. With decimal? the lifted !=
        /// treats null and null as equal, so clearing an already-null value does nothing, while
        /// going from null to 0 counts as a change.
        /// </summary>
        [DataMember]
        public decimal? Tara_media { get { return _tara_media; } set { if (_tara_media != value) { _tara_media = value; OnPropertyChanged("Tara_media"); } } }
        private decimal? _tara_media;
        [DataMember]
        public decimal? Peso_bruto { get { return _peso_bruto; } set { if (_peso_bruto != value) { _peso_bruto = value; OnPropertyChanged("Peso_bruto"); } } }
        private decimal? _peso_bruto;
        [DataMember]
        public bool? Apto { get { return _apto; } set { if (_apto != value) { _apto = value; OnPropertyChanged("Apto"); } } }
        private bool? _apto;
        [DataMember]
        public bool? Es_muestra { get { return _es_muestra; } set { if (_es_muestra != value) { _es_muestra = value; OnPropertyChanged("Es_muestra"); } } }
        private bool? _es_muestra;
        [DataMember]
        public string Id_botella { get { return _id_botella; } set { if (_id_botella != value) { _id_botella = value; OnPropertyChanged("Id_botella"); } } }
        private string _id_botella;
        [DataMember]
        public decimal? Tara { get { return _tara; } set { if (_tara != value) { _tara = value; OnPropertyChanged("Tara"); } } }
        private decimal? _tara;
        [DataMember]
        public decimal? Peso_neto { get { return _peso_neto; } set { if (_peso_neto != value) { _peso_neto = value; OnPropertyChanged("Peso_neto"); } } }
        private decimal? _peso_neto;
        [DataMember]
        public decimal? Diferencia_teorico_neto { get { return _diferencia_teorico_neto; } set { if (_diferencia_teorico_neto != value) { _diferencia_teorico_neto = value; OnPropertyChanged("Diferencia_teorico_neto"); } } }
        private decimal? _diferencia_teorico_neto;
        #endregion
    }
}
