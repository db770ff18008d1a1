/*
 * Holds an int-keyed row that joins a template, through a nullable short, to a parameter, through
 * a nullable int. It also carries a column number and a maximum value. Both foreign keys hand
 * their old value to ChangeTracker.RecordOriginalValue before they change, and Codigo goes through
 * CheckKeyChange.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Plantilla_actualizacion_parametro : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public int Codigo { get { return _codigo; } set { if (_codigo != value) { CheckKeyChange("Codigo"); _codigo = value; OnPropertyChanged("Codigo"); } } }
        private int _codigo;
        [DataMember]
        public short? Fk_plantilla_actualizacion { get { return _fk_plantilla_actualizacion; } set { if (_fk_plantilla_actualizacion != value) { ChangeTracker.RecordOriginalValue("Fk_plantilla_actualizacion", _fk_plantilla_actualizacion); _fk_plantilla_actualizacion = value; OnPropertyChanged("Fk_plantilla_actualizacion"); } } }
        private short? _fk_plantilla_actualizacion;
        [DataMember]
        public int? Fk_parametro { get { return _fk_parametro; } set { if (_fk_parametro != value) { ChangeTracker.RecordOriginalValue("Fk_parametro", _fk_parametro); _fk_parametro = value; OnPropertyChanged("Fk_parametro"); } } }
        private int? _fk_parametro;
        /// <summary>
        /// Columna_excel and Valor_maximo are stored without checks. Decimal equality ignores
        /// scale, so assigning 5.0 over 5.00 is not a change.
        /// </summary>
        [DataMember]
        public short? Columna_excel { get { return _columna_excel; } set { if (_columna_excel != value) { _columna_excel = value; OnPropertyChanged("Columna_excel"); } } }
        private short? _columna_excel;
        [DataMember]
        public decimal? Valor_maximo { get { return _valor_maximo; } set { if (_valor_maximo != value) { _valor_maximo = value; OnPropertyChanged("Valor_maximo"); } } }
        private decimal? _valor_maximo;
        #endregion
    }
}
