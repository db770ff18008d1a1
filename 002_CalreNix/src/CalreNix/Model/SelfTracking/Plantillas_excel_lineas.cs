/*
 * Maps one field of an Excel template to a column, given both by number and by letter, with a
 * field type, an optional conversion template and a default value. Fk_cabecera and
 * Fk_plantilla_conversion are the only setters that record original values. There is no navigation
 * property, so neither key is kept in step with a related object here. The Guid Id goes through
 * CheckKeyChange.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Plantillas_excel_lineas : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        [DataMember]
        public string Fk_cabecera { get { return _fk_cabecera; } set { if (_fk_cabecera != value) { ChangeTracker.RecordOriginalValue("Fk_cabecera", _fk_cabecera); _fk_cabecera = value; OnPropertyChanged("Fk_cabecera"); } } }
        private string _fk_cabecera;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        [DataMember]
        public short? Tipo_campo { get { return _tipo_campo; } set { if (_tipo_campo != value) { _tipo_campo = value; OnPropertyChanged("Tipo_campo"); } } }
        private short? _tipo_campo;
        /// <summary>
        /// Num_columna_excel and Letra_columna_excel are stored separately, and either one can be
        /// changed without the other.
        /// </summary>
        [DataMember]
        public short? Num_columna_excel { get { return _num_columna_excel; } set { if (_num_columna_excel != value) { _num_columna_excel = value; OnPropertyChanged("Num_columna_excel"); } } }
        private short? _num_columna_excel;
        [DataMember]
        public string Letra_columna_excel { get { return _letra_columna_excel; } set { if (_letra_columna_excel != value) { _letra_columna_excel = value; OnPropertyChanged("Letra_columna_excel"); } } }
        private string _letra_columna_excel;
        /// <summary>
        /// Fk_plantilla_conversion is a nullable int, so lifted != counts a change from null to a
        /// number as a change and records null as the original.
        /// </summary>
        [DataMember]
        public int? Fk_plantilla_conversion { get { return _fk_plantilla_conversion; } set { if (_fk_plantilla_conversion != value) { ChangeTracker.RecordOriginalValue("Fk_plantilla_conversion", _fk_plantilla_conversion); _fk_plantilla_conversion = value; OnPropertyChanged("Fk_plantilla_conversion"); } } }
        private int? _fk_plantilla_conversion;
        /// <summary>
        /// Valor_por_defecto is plain text with no link to Tipo_campo in this class.
        /// </summary>
        [DataMember]
        public string Valor_por_defecto { get { return _valor_por_defecto; } set { if (_valor_por_defecto != value) { _valor_por_defecto = value; OnPropertyChanged("Valor_por_defecto"); } } }
        private string _valor_por_defecto;
        #endregion
    }
}
