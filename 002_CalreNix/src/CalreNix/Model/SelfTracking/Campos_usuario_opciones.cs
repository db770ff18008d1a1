/*
 * Holds one option record made of a long key, a description and a nullable Guid, fk_campo. Setters
 * skip equal values. The key setter calls CheckKeyChange first, and the fk_campo setter passes the
 * old value to ChangeTracker.RecordOriginalValue before replacing it.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Campos_usuario_opciones : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public long Codigo { get { return _codigo; } set { if (_codigo != value) { CheckKeyChange("Codigo"); _codigo = value; OnPropertyChanged("Codigo"); } } }
        private long _codigo;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        /// <summary>
        /// The setter changes only the Guid itself and moves no related object. Going from null to
        /// a Guid, or back to null, counts as a change.
        /// </summary>
        [DataMember]
        public Guid? fk_campo { get { return _fk_campo; } set { if (_fk_campo != value) { ChangeTracker.RecordOriginalValue("fk_campo", _fk_campo); _fk_campo = value; OnPropertyChanged("fk_campo"); } } }
        private Guid? _fk_campo;
        #endregion
    }
}
