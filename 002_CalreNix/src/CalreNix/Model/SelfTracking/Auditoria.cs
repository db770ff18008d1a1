/*
 * Auditoria holds one record of a timestamp, byte codes, user, object and document identifiers,
 * free text and a JSON string, as a change-notifying entity that DataContract can serialize.
 * Setters skip equal values and otherwise store the value and call OnPropertyChanged. Only Id goes
 * through CheckKeyChange, and no property records an original value.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Auditoria : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Id is a long key, checked through CheckKeyChange before assignment.
        /// </summary>
        [DataMember]
        public long Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private long _id;
        /// <summary>
        /// Nullable timestamp; values equal in ticks but with a different Kind are treated as
        /// unchanged.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_hora { get { return _fecha_hora; } set { if (_fecha_hora != value) { _fecha_hora = value; OnPropertyChanged("Fecha_hora"); } } }
        private DateTime? _fecha_hora;
        /// <summary>
        /// Tipo_proceso and Tipo_accion are byte? codes, each 0 to 255 or null; this class does not
        /// define what the numbers mean.
        /// </summary>
        [DataMember]
        public byte? Tipo_proceso { get { return _tipo_proceso; } set { if (_tipo_proceso != value) { _tipo_proceso = value; OnPropertyChanged("Tipo_proceso"); } } }
        private byte? _tipo_proceso;
        [DataMember]
        public string Tipo_objeto { get { return _tipo_objeto; } set { if (_tipo_objeto != value) { _tipo_objeto = value; OnPropertyChanged("Tipo_objeto"); } } }
        private string _tipo_objeto;
        [DataMember]
        public byte? Tipo_accion { get { return _tipo_accion; } set { if (_tipo_accion != value) { _tipo_accion = value; OnPropertyChanged("Tipo_accion"); } } }
        private byte? _tipo_accion;
        [DataMember]
        public string Usuario { get { return _usuario; } set { if (_usuario != value) { _usuario = value; OnPropertyChanged("Usuario"); } } }
        private string _usuario;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        [DataMember]
        public string Articulo { get { return _articulo; } set { if (_articulo != value) { _articulo = value; OnPropertyChanged("Articulo"); } } }
        private string _articulo;
        /// <summary>
        /// Persona here is a string property, not the Persona entity type used by
        /// Asientos_cuentas_contables; inside this class the name refers to the string.
        /// </summary>
        [DataMember]
        public string Persona { get { return _persona; } set { if (_persona != value) { _persona = value; OnPropertyChanged("Persona"); } } }
        private string _persona;
        [DataMember]
        public string SerieTipoDoc { get { return _serieTipoDoc; } set { if (_serieTipoDoc != value) { _serieTipoDoc = value; OnPropertyChanged("SerieTipoDoc"); } } }
        private string _serieTipoDoc;
        [DataMember]
        public string Serie { get { return _serie; } set { if (_serie != value) { _serie = value; OnPropertyChanged("Serie"); } } }
        private string _serie;
        [DataMember]
        public long? Numero { get { return _numero; } set { if (_numero != value) { _numero = value; OnPropertyChanged("Numero"); } } }
        private long? _numero;
        [DataMember]
        public string Observaciones { get { return _observaciones; } set { if (_observaciones != value) { _observaciones = value; OnPropertyChanged("Observaciones"); } } }
        private string _observaciones;
        [DataMember]
        public string Programa { get { return _programa; } set { if (_programa != value) { _programa = value; OnPropertyChanged("Programa"); } } }
        private string _programa;
        /// <summary>
        /// The JSON text is stored and compared as a plain string without parsing, so two texts
        /// that differ only in whitespace or key order count as a change.
        /// </summary>
        [DataMember]
        public string ObjetoJson { get { return _objetoJson; } set { if (_objetoJson != value) { _objetoJson = value; OnPropertyChanged("ObjetoJson"); } } }
        private string _objetoJson;
        #endregion
    }
}
