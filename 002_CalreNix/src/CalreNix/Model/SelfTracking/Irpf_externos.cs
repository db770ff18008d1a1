/*
 * Holds a self-tracking record keyed by a Guid, with a date, three foreign keys and a set of
 * amount, percentage and code fields. Every setter compares the new value with the stored one and
 * does nothing when they are equal. Otherwise Id calls CheckKeyChange, the three Fk_ properties
 * record their original value with the ChangeTracker, and then the field is stored and
 * OnPropertyChanged is raised with the property name. No amount here is derived from another:
 * Importe_iva, Importe_irpf, Importe_base_irpf and Importe_final are stored exactly as assigned.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Irpf_externos : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        [DataMember]
        public DateTime? Fecha { get { return _fecha; } set { if (_fecha != value) { _fecha = value; OnPropertyChanged("Fecha"); } } }
        private DateTime? _fecha;
        /// <summary>
        /// Fk_persona, Fk_seccion and Fk_campaña record the old value before overwriting it, so the
        /// tracker holds the foreign key's original. The plain fields record no original.
        /// </summary>
        [DataMember]
        public string Fk_persona { get { return _fk_persona; } set { if (_fk_persona != value) { ChangeTracker.RecordOriginalValue("Fk_persona", _fk_persona); _fk_persona = value; OnPropertyChanged("Fk_persona"); } } }
        private string _fk_persona;
        [DataMember]
        public int? Fk_seccion { get { return _fk_seccion; } set { if (_fk_seccion != value) { ChangeTracker.RecordOriginalValue("Fk_seccion", _fk_seccion); _fk_seccion = value; OnPropertyChanged("Fk_seccion"); } } }
        private int? _fk_seccion;
        /// <summary>
        /// The string passed to the tracker and to OnPropertyChanged contains the ñ and matches the
        /// property name exactly. Both calls receive that string as the property's identity.
        /// </summary>
        [DataMember]
        public int? Fk_campaña { get { return _fk_campaña; } set { if (_fk_campaña != value) { ChangeTracker.RecordOriginalValue("Fk_campaña", _fk_campaña); _fk_campaña = value; OnPropertyChanged("Fk_campaña"); } } }
        private int? _fk_campaña;
        [DataMember]
        public string Serie { get { return _serie; } set { if (_serie != value) { _serie = value; OnPropertyChanged("Serie"); } } }
        private string _serie;
        [DataMember]
        public string Documento { get { return _documento; } set { if (_documento != value) { _documento = value; OnPropertyChanged("Documento"); } } }
        private string _documento;
        /// <summary>
        /// Decimal equality ignores scale. With 100.0 stored, assigning 100.00 raises no
        /// notification and keeps 100.0, while going from null to 0 does raise one.
        /// </summary>
        [DataMember]
        public decimal? Importe_base { get { return _importe_base; } set { if (_importe_base != value) { _importe_base = value; OnPropertyChanged("Importe_base"); } } }
        private decimal? _importe_base;
        [DataMember]
        public decimal? Iva { get { return _iva; } set { if (_iva != value) { _iva = value; OnPropertyChanged("Iva"); } } }
        private decimal? _iva;
        [DataMember]
        public decimal? Importe_iva { get { return _importe_iva; } set { if (_importe_iva != value) { _importe_iva = value; OnPropertyChanged("Importe_iva"); } } }
        private decimal? _importe_iva;
        [DataMember]
        public decimal? Irpf { get { return _irpf; } set { if (_irpf != value) { _irpf = value; OnPropertyChanged("Irpf"); } } }
        private decimal? _irpf;
        /// <summary>
        /// Nothing here ties Importe_irpf to Irpf or to the base amounts. Changing a percentage
        /// leaves the stored amount as it was.
        /// </summary>
        [DataMember]
        public decimal? Importe_irpf { get { return _importe_irpf; } set { if (_importe_irpf != value) { _importe_irpf = value; OnPropertyChanged("Importe_irpf"); } } }
        private decimal? _importe_irpf;
        [DataMember]
        public decimal? Retencion_ss { get { return _retencion_ss; } set { if (_retencion_ss != value) { _retencion_ss = value; OnPropertyChanged("Retencion_ss"); } } }
        private decimal? _retencion_ss;
        [DataMember]
        public string M190_clave { get { return _m190_clave; } set { if (_m190_clave != value) { _m190_clave = value; OnPropertyChanged("M190_clave"); } } }
        private string _m190_clave;
        [DataMember]
        public string M190_subclave { get { return _m190_subclave; } set { if (_m190_subclave != value) { _m190_subclave = value; OnPropertyChanged("M190_subclave"); } } }
        private string _m190_subclave;
        [DataMember]
        public string Observaciones { get { return _observaciones; } set { if (_observaciones != value) { _observaciones = value; OnPropertyChanged("Observaciones"); } } }
        private string _observaciones;
        [DataMember]
        public long? Numero { get { return _numero; } set { if (_numero != value) { _numero = value; OnPropertyChanged("Numero"); } } }
        private long? _numero;
        [DataMember]
        public decimal? Importe_base_irpf { get { return _importe_base_irpf; } set { if (_importe_base_irpf != value) { _importe_base_irpf = value; OnPropertyChanged("Importe_base_irpf"); } } }
        private decimal? _importe_base_irpf;
        /// <summary>
        /// Importe_final is stored independently of the base, IVA and IRPF amounts. No setter here
        /// recomputes it when those change.
        /// </summary>
        [DataMember]
        public decimal? Importe_final { get { return _importe_final; } set { if (_importe_final != value) { _importe_final = value; OnPropertyChanged("Importe_final"); } } }
        private decimal? _importe_final;
        /// <summary>
        /// Regimen_ss is a nullable byte, so null and 0 are distinct. Switching between them raises
        /// a notification.
        /// </summary>
        [DataMember]
        public byte? Regimen_ss { get { return _regimen_ss; } set { if (_regimen_ss != value) { _regimen_ss = value; OnPropertyChanged("Regimen_ss"); } } }
        private byte? _regimen_ss;
        #endregion
    }
}
