/*
 * Holds one Sepa_archivo_csb record: a long key, Fk_sepa_cabecera, checked through CheckKeyChange
 * before it changes, and an Archivo string that only notifies.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Sepa_archivo_csb : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Although the key carries the Fk_ prefix, it is not passed to RecordOriginalValue; only
        /// CheckKeyChange guards it.
        /// </summary>
        [DataMember]
        public long Fk_sepa_cabecera { get { return _fk_sepa_cabecera; } set { if (_fk_sepa_cabecera != value) { CheckKeyChange("Fk_sepa_cabecera"); _fk_sepa_cabecera = value; OnPropertyChanged("Fk_sepa_cabecera"); } } }
        private long _fk_sepa_cabecera;
        [DataMember]
        public string Archivo { get { return _archivo; } set { if (_archivo != value) { _archivo = value; OnPropertyChanged("Archivo"); } } }
        private string _archivo;
        #endregion
    }
}
