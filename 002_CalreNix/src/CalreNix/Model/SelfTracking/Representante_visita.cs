/*
 * Carries one visit record as a serializable entity whose setters report changes. Each setter
 * returns without effect when the incoming value equals the stored one; otherwise it writes the
 * backing field and calls OnPropertyChanged with the property name. Id goes through CheckKeyChange
 * first. The two string Fk_ properties and the Guid? Fk_ property each pass their old value to
 * ChangeTracker.RecordOriginalValue before it is overwritten.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Representante_visita : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Key property: CheckKeyChange runs before the field is written, so if that call throws,
        /// _id keeps its previous value and no notification is raised.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        [DataMember]
        public DateTime? Fecha { get { return _fecha; } set { if (_fecha != value) { _fecha = value; OnPropertyChanged("Fecha"); } } }
        private DateTime? _fecha;
        /// <summary>
        /// The old value is recorded before the assignment; reversing those two steps would record
        /// the new value as the original. Strings compare by content, so assigning an equal but
        /// distinct string instance does nothing.
        /// </summary>
        [DataMember]
        public string Fk_representante { get { return _fk_representante; } set { if (_fk_representante != value) { ChangeTracker.RecordOriginalValue("Fk_representante", _fk_representante); _fk_representante = value; OnPropertyChanged("Fk_representante"); } } }
        private string _fk_representante;
        [DataMember]
        public string Fk_cliente { get { return _fk_cliente; } set { if (_fk_cliente != value) { ChangeTracker.RecordOriginalValue("Fk_cliente", _fk_cliente); _fk_cliente = value; OnPropertyChanged("Fk_cliente"); } } }
        private string _fk_cliente;
        [DataMember]
        public string Realizada { get { return _realizada; } set { if (_realizada != value) { _realizada = value; OnPropertyChanged("Realizada"); } } }
        private string _realizada;
        [DataMember]
        public string Cliente_no_previsto { get { return _cliente_no_previsto; } set { if (_cliente_no_previsto != value) { _cliente_no_previsto = value; OnPropertyChanged("Cliente_no_previsto"); } } }
        private string _cliente_no_previsto;
        [DataMember]
        public Guid? Fk_expediente { get { return _fk_expediente; } set { if (_fk_expediente != value) { ChangeTracker.RecordOriginalValue("Fk_expediente", _fk_expediente); _fk_expediente = value; OnPropertyChanged("Fk_expediente"); } } }
        private Guid? _fk_expediente;
        [DataMember]
        public string Es_visita_prevista { get { return _es_visita_prevista; } set { if (_es_visita_prevista != value) { _es_visita_prevista = value; OnPropertyChanged("Es_visita_prevista"); } } }
        private string _es_visita_prevista;
        #endregion
    }
}
