/*
 * A data-contract entity of plain values keyed by a Guid, with no references to other entities.
 * Every setter compares the incoming value with its backing field and does nothing when they are
 * equal. Otherwise it stores the value and calls OnPropertyChanged with the property's name as a
 * string literal. IsReference = true on the contract makes DataContractSerializer keep object
 * identity, so one instance reached twice in a graph is read back as one shared object.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Mensajes_edi : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Id is the only property here whose setter calls CheckKeyChange. It does so while _id
        /// still holds the old key, before the field is overwritten.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        /// <summary>
        /// Nullable comparisons are lifted. Assigning null when Fecha is already null, or the same
        /// date twice, leaves the field alone and raises nothing. Going from null to a date, or
        /// from a date to null, counts as a change.
        /// </summary>
        [DataMember]
        public DateTime? Fecha { get { return _fecha; } set { if (_fecha != value) { _fecha = value; OnPropertyChanged("Fecha"); } } }
        private DateTime? _fecha;
        [DataMember]
        public byte? Tipo { get { return _tipo; } set { if (_tipo != value) { _tipo = value; OnPropertyChanged("Tipo"); } } }
        private byte? _tipo;
        [DataMember]
        public string SerieTipoDoc { get { return _serieTipoDoc; } set { if (_serieTipoDoc != value) { _serieTipoDoc = value; OnPropertyChanged("SerieTipoDoc"); } } }
        private string _serieTipoDoc;
        [DataMember]
        public long? Numero_doc { get { return _numero_doc; } set { if (_numero_doc != value) { _numero_doc = value; OnPropertyChanged("Numero_doc"); } } }
        private long? _numero_doc;
        [DataMember]
        public DateTime? Fecha_doc { get { return _fecha_doc; } set { if (_fecha_doc != value) { _fecha_doc = value; OnPropertyChanged("Fecha_doc"); } } }
        private DateTime? _fecha_doc;
        [DataMember]
        public string Mensaje { get { return _mensaje; } set { if (_mensaje != value) { _mensaje = value; OnPropertyChanged("Mensaje"); } } }
        private string _mensaje;
        [DataMember]
        public DateTime? Fecha_presentacion { get { return _fecha_presentacion; } set { if (_fecha_presentacion != value) { _fecha_presentacion = value; OnPropertyChanged("Fecha_presentacion"); } } }
        private DateTime? _fecha_presentacion;
        [DataMember]
        public byte? Estado { get { return _estado; } set { if (_estado != value) { _estado = value; OnPropertyChanged("Estado"); } } }
        private byte? _estado;
        [DataMember]
        public string Serie_doc { get { return _serie_doc; } set { if (_serie_doc != value) { _serie_doc = value; OnPropertyChanged("Serie_doc"); } } }
        private string _serie_doc;
        [DataMember]
        public long? Id_mensaje { get { return _id_mensaje; } set { if (_id_mensaje != value) { _id_mensaje = value; OnPropertyChanged("Id_mensaje"); } } }
        private long? _id_mensaje;
        [DataMember]
        public string Usuario_envio { get { return _usuario_envio; } set { if (_usuario_envio != value) { _usuario_envio = value; OnPropertyChanged("Usuario_envio"); } } }
        private string _usuario_envio;
        #endregion
    }
}
