/*
 * Joins an Fk_codigo_FT code to an Fk_canal code, both strings, under a Guid key. Each link setter
 * passes the replaced value to the change tracker before storing the new one.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class FT_articulo_canal : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        /// <summary>
        /// String comparison is ordinal, so codes that differ only in case count as a change and
        /// are recorded.
        /// </summary>
        [DataMember]
        public string Fk_codigo_FT { get { return _fk_codigo_FT; } set { if (_fk_codigo_FT != value) { ChangeTracker.RecordOriginalValue("Fk_codigo_FT", _fk_codigo_FT); _fk_codigo_FT = value; OnPropertyChanged("Fk_codigo_FT"); } } }
        private string _fk_codigo_FT;
        [DataMember]
        public string Fk_canal { get { return _fk_canal; } set { if (_fk_canal != value) { ChangeTracker.RecordOriginalValue("Fk_canal", _fk_canal); _fk_canal = value; OnPropertyChanged("Fk_canal"); } } }
        private string _fk_canal;
        #endregion
    }
}
