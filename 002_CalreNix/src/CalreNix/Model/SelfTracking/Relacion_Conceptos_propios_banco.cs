/*
 * Maps a bank concept, given by Id_Concepto_banco and its description for an Fk_Entidad, onto the
 * short? Fk_concepto_agrocoop. It also holds string bounds for the reg22, reg23 and NIF ranges,
 * plus day counts for searching backward and forward. The key Codigo is checked through
 * CheckKeyChange, and the two Fk_ members pass their prior value to ChangeTracker before changing;
 * all other setters only compare, store and notify.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Relacion_Conceptos_propios_banco : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// A new instance starts with Codigo at 0, so assigning 0 changes nothing and calls neither
        /// CheckKeyChange nor OnPropertyChanged.
        /// </summary>
        [DataMember]
        public long Codigo { get { return _codigo; } set { if (_codigo != value) { CheckKeyChange("Codigo"); _codigo = value; OnPropertyChanged("Codigo"); } } }
        private long _codigo;
        [DataMember]
        public string Fk_Entidad { get { return _fk_Entidad; } set { if (_fk_Entidad != value) { ChangeTracker.RecordOriginalValue("Fk_Entidad", _fk_Entidad); _fk_Entidad = value; OnPropertyChanged("Fk_Entidad"); } } }
        private string _fk_Entidad;
        [DataMember]
        public string Id_Concepto_banco { get { return _id_Concepto_banco; } set { if (_id_Concepto_banco != value) { _id_Concepto_banco = value; OnPropertyChanged("Id_Concepto_banco"); } } }
        private string _id_Concepto_banco;
        /// <summary>
        /// Example: going from null to 5 records null as the original value and notifies, while a
        /// later assignment of 5 is skipped.
        /// </summary>
        [DataMember]
        public short? Fk_concepto_agrocoop { get { return _fk_concepto_agrocoop; } set { if (_fk_concepto_agrocoop != value) { ChangeTracker.RecordOriginalValue("Fk_concepto_agrocoop", _fk_concepto_agrocoop); _fk_concepto_agrocoop = value; OnPropertyChanged("Fk_concepto_agrocoop"); } } }
        private short? _fk_concepto_agrocoop;
        [DataMember]
        public string Descripcion_concepto_banco { get { return _descripcion_concepto_banco; } set { if (_descripcion_concepto_banco != value) { _descripcion_concepto_banco = value; OnPropertyChanged("Descripcion_concepto_banco"); } } }
        private string _descripcion_concepto_banco;
        /// <summary>
        /// Each desde and hasta bound is a separate string set on its own. The setters never
        /// compare one bound with the other, so any ordering between them rests on how callers
        /// compare the strings.
        /// </summary>
        [DataMember]
        public string Amp_reg22_hasta { get { return _amp_reg22_hasta; } set { if (_amp_reg22_hasta != value) { _amp_reg22_hasta = value; OnPropertyChanged("Amp_reg22_hasta"); } } }
        private string _amp_reg22_hasta;
        [DataMember]
        public string Amp_reg22_desde { get { return _amp_reg22_desde; } set { if (_amp_reg22_desde != value) { _amp_reg22_desde = value; OnPropertyChanged("Amp_reg22_desde"); } } }
        private string _amp_reg22_desde;
        [DataMember]
        public string Amp_reg23_hasta { get { return _amp_reg23_hasta; } set { if (_amp_reg23_hasta != value) { _amp_reg23_hasta = value; OnPropertyChanged("Amp_reg23_hasta"); } } }
        private string _amp_reg23_hasta;
        [DataMember]
        public string Amp_reg23_desde { get { return _amp_reg23_desde; } set { if (_amp_reg23_desde != value) { _amp_reg23_desde = value; OnPropertyChanged("Amp_reg23_desde"); } } }
        private string _amp_reg23_desde;
        [DataMember]
        public string Nif_reg23_desde { get { return _nif_reg23_desde; } set { if (_nif_reg23_desde != value) { _nif_reg23_desde = value; OnPropertyChanged("Nif_reg23_desde"); } } }
        private string _nif_reg23_desde;
        [DataMember]
        public string Nif_reg23_hasta { get { return _nif_reg23_hasta; } set { if (_nif_reg23_hasta != value) { _nif_reg23_hasta = value; OnPropertyChanged("Nif_reg23_hasta"); } } }
        private string _nif_reg23_hasta;
        /// <summary>
        /// The day counts are plain int? values. Negative numbers and null are stored as given, and
        /// nothing in this class turns them into dates.
        /// </summary>
        [DataMember]
        public int? Busquedas_dias_atras { get { return _busquedas_dias_atras; } set { if (_busquedas_dias_atras != value) { _busquedas_dias_atras = value; OnPropertyChanged("Busquedas_dias_atras"); } } }
        private int? _busquedas_dias_atras;
        [DataMember]
        public int? Busquedas_dias_adelante { get { return _busquedas_dias_adelante; } set { if (_busquedas_dias_adelante != value) { _busquedas_dias_adelante = value; OnPropertyChanged("Busquedas_dias_adelante"); } } }
        private int? _busquedas_dias_adelante;
        #endregion
    }
}
