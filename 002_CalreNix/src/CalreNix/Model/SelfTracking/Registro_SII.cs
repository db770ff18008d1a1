/*
 * Stores one log row for an invoice identified by Tipo_Factura, Serie and Numero: the user and the
 * SII date, type and response codes, the CSV_SII and CSV_envio strings, a record type, an error
 * code, notes and the full response text. It has no foreign keys. Apart from the Id key check
 * through CheckKeyChange, every setter only compares, stores and raises OnPropertyChanged.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Registro_SII : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// CheckKeyChange sees the old Id, because it runs before the field is replaced. An equal
        /// Guid skips the call entirely.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        [DataMember]
        public string Usuario { get { return _usuario; } set { if (_usuario != value) { _usuario = value; OnPropertyChanged("Usuario"); } } }
        private string _usuario;
        /// <summary>
        /// DateTime equality compares ticks only. Assigning the same instant with a different
        /// DateTimeKind counts as unchanged, so the stored Kind is kept and no notification fires.
        /// </summary>
        [DataMember]
        public DateTime? FechaSII { get { return _fechaSII; } set { if (_fechaSII != value) { _fechaSII = value; OnPropertyChanged("FechaSII"); } } }
        private DateTime? _fechaSII;
        [DataMember]
        public string Tipo_Factura { get { return _tipo_Factura; } set { if (_tipo_Factura != value) { _tipo_Factura = value; OnPropertyChanged("Tipo_Factura"); } } }
        private string _tipo_Factura;
        [DataMember]
        public string Serie { get { return _serie; } set { if (_serie != value) { _serie = value; OnPropertyChanged("Serie"); } } }
        private string _serie;
        [DataMember]
        public long? Numero { get { return _numero; } set { if (_numero != value) { _numero = value; OnPropertyChanged("Numero"); } } }
        private long? _numero;
        /// <summary>
        /// The type codes are short? values. The setter accepts anything from -32768 to 32767, or
        /// null, and turning a code into a meaning is left to callers.
        /// </summary>
        [DataMember]
        public short? Tipo_SII { get { return _tipo_SII; } set { if (_tipo_SII != value) { _tipo_SII = value; OnPropertyChanged("Tipo_SII"); } } }
        private short? _tipo_SII;
        [DataMember]
        public short? Respuesta_SII { get { return _respuesta_SII; } set { if (_respuesta_SII != value) { _respuesta_SII = value; OnPropertyChanged("Respuesta_SII"); } } }
        private short? _respuesta_SII;
        [DataMember]
        public string CSV_SII { get { return _cSV_SII; } set { if (_cSV_SII != value) { _cSV_SII = value; OnPropertyChanged("CSV_SII"); } } }
        private string _cSV_SII;
        [DataMember]
        public string Observaciones { get { return _observaciones; } set { if (_observaciones != value) { _observaciones = value; OnPropertyChanged("Observaciones"); } } }
        private string _observaciones;
        [DataMember]
        public string CSV_envio { get { return _cSV_envio; } set { if (_cSV_envio != value) { _cSV_envio = value; OnPropertyChanged("CSV_envio"); } } }
        private string _cSV_envio;
        /// <summary>
        /// byte? limits the value to 0-255 or null. A wider number has to be converted by the
        /// caller before it can be assigned.
        /// </summary>
        [DataMember]
        public byte? Tipo_registro { get { return _tipo_registro; } set { if (_tipo_registro != value) { _tipo_registro = value; OnPropertyChanged("Tipo_registro"); } } }
        private byte? _tipo_registro;
        [DataMember]
        public string Codigo_error { get { return _codigo_error; } set { if (_codigo_error != value) { _codigo_error = value; OnPropertyChanged("Codigo_error"); } } }
        private string _codigo_error;
        /// <summary>
        /// The response is kept as a single string of any length. No parsing happens here, so
        /// Codigo_error and Respuesta_SII are not filled from it.
        /// </summary>
        [DataMember]
        public string Respuesta { get { return _respuesta; } set { if (_respuesta != value) { _respuesta = value; OnPropertyChanged("Respuesta"); } } }
        private string _respuesta;
        #endregion
    }
}
