/*
 * Holds one document signature record as a serializable, self-tracking entity. Each setter writes
 * its backing field and calls OnPropertyChanged only when the new value differs from the stored
 * one. The key Id is the only property that runs CheckKeyChange first. No property here records
 * original values through ChangeTracker.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Firmas_documentos : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// CheckKeyChange receives the name "Id" while _id still holds the old Guid. It is never
        /// called when the same Guid is assigned again.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        [DataMember]
        public string SerieTipoDoc { get { return _serieTipoDoc; } set { if (_serieTipoDoc != value) { _serieTipoDoc = value; OnPropertyChanged("SerieTipoDoc"); } } }
        private string _serieTipoDoc;
        [DataMember]
        public string Serie { get { return _serie; } set { if (_serie != value) { _serie = value; OnPropertyChanged("Serie"); } } }
        private string _serie;
        [DataMember]
        public long? Numero { get { return _numero; } set { if (_numero != value) { _numero = value; OnPropertyChanged("Numero"); } } }
        private long? _numero;
        /// <summary>
        /// Guid? uses lifted equality, so switching between null and any Guid, Guid.Empty included,
        /// raises a change notification.
        /// </summary>
        [DataMember]
        public Guid? Aux_unique { get { return _aux_unique; } set { if (_aux_unique != value) { _aux_unique = value; OnPropertyChanged("Aux_unique"); } } }
        private Guid? _aux_unique;
        [DataMember]
        public int? Aux_linea { get { return _aux_linea; } set { if (_aux_linea != value) { _aux_linea = value; OnPropertyChanged("Aux_linea"); } } }
        private int? _aux_linea;
        [DataMember]
        public string Usuario { get { return _usuario; } set { if (_usuario != value) { _usuario = value; OnPropertyChanged("Usuario"); } } }
        private string _usuario;
        [DataMember]
        public DateTime? Fecha_hora { get { return _fecha_hora; } set { if (_fecha_hora != value) { _fecha_hora = value; OnPropertyChanged("Fecha_hora"); } } }
        private DateTime? _fecha_hora;
        /// <summary>
        /// String inequality compares contents ordinally, so assigning an equal string held in a
        /// different instance raises no notification.
        /// </summary>
        [DataMember]
        public string Clave { get { return _clave; } set { if (_clave != value) { _clave = value; OnPropertyChanged("Clave"); } } }
        private string _clave;
        [DataMember]
        public string Observaciones { get { return _observaciones; } set { if (_observaciones != value) { _observaciones = value; OnPropertyChanged("Observaciones"); } } }
        private string _observaciones;
        [DataMember]
        public string CSV { get { return _cSV; } set { if (_cSV != value) { _cSV = value; OnPropertyChanged("CSV"); } } }
        private string _cSV;
        /// <summary>
        /// byte? holds null or a value from 0 to 255. A caller with an int must cast it, and in an
        /// unchecked context 256 becomes 0.
        /// </summary>
        [DataMember]
        public byte? Posicion { get { return _posicion; } set { if (_posicion != value) { _posicion = value; OnPropertyChanged("Posicion"); } } }
        private byte? _posicion;
        #endregion
    }
}
