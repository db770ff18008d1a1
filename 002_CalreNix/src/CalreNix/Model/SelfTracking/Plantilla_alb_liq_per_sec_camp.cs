/*
 * Stores a Guid-keyed template row that ties together string and int foreign keys and up to four
 * Fk_socio_partN values, each paired with a Pc_socio_partN decimal. It also holds an Empresa
 * object mirrored by Fk_empresa. Every foreign-key setter passes its old value to
 * ChangeTracker.RecordOriginalValue before it overwrites the field, while plain fields only raise
 * OnPropertyChanged. Assigning Empresa runs FixupEmpresa, which moves this row between companies'
 * Plantilla_alb_liq_per_sec_camp collections, copies the company's Codigo into Fk_empresa and
 * reports the reference change. ClearNavigationProperties reuses that path by setting Empresa to
 * null.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Empresa))]
    public partial class Plantilla_alb_liq_per_sec_camp : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// The Id setter calls CheckKeyChange before the field is written, so if that call throws,
        /// the key keeps its old value.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        [DataMember]
        public string Fk_persona { get { return _fk_persona; } set { if (_fk_persona != value) { ChangeTracker.RecordOriginalValue("Fk_persona", _fk_persona); _fk_persona = value; OnPropertyChanged("Fk_persona"); } } }
        private string _fk_persona;
        [DataMember]
        public int? Fk_seccion { get { return _fk_seccion; } set { if (_fk_seccion != value) { ChangeTracker.RecordOriginalValue("Fk_seccion", _fk_seccion); _fk_seccion = value; OnPropertyChanged("Fk_seccion"); } } }
        private int? _fk_seccion;
        [DataMember]
        public int? Fk_campanya { get { return _fk_campanya; } set { if (_fk_campanya != value) { ChangeTracker.RecordOriginalValue("Fk_campanya", _fk_campanya); _fk_campanya = value; OnPropertyChanged("Fk_campanya"); } } }
        private int? _fk_campanya;
        [DataMember]
        public string Fk_serie_alb_liq { get { return _fk_serie_alb_liq; } set { if (_fk_serie_alb_liq != value) { ChangeTracker.RecordOriginalValue("Fk_serie_alb_liq", _fk_serie_alb_liq); _fk_serie_alb_liq = value; OnPropertyChanged("Fk_serie_alb_liq"); } } }
        private string _fk_serie_alb_liq;
        [DataMember]
        public short? Tipo_liq { get { return _tipo_liq; } set { if (_tipo_liq != value) { _tipo_liq = value; OnPropertyChanged("Tipo_liq"); } } }
        private short? _tipo_liq;
        /// <summary>
        /// Setting Fk_empresa directly does not update Empresa in this class, so the two can differ
        /// until Empresa is assigned again. Assigning Empresa overwrites this value.
        /// </summary>
        [DataMember]
        public int? Fk_empresa { get { return _fk_empresa; } set { if (_fk_empresa != value) { ChangeTracker.RecordOriginalValue("Fk_empresa", _fk_empresa); _fk_empresa = value; OnPropertyChanged("Fk_empresa"); } } }
        private int? _fk_empresa;
        [DataMember]
        public string Fk_articulo { get { return _fk_articulo; } set { if (_fk_articulo != value) { ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo); _fk_articulo = value; OnPropertyChanged("Fk_articulo"); } } }
        private string _fk_articulo;
        /// <summary>
        /// Fk_finca1 and Fk_finca2 are independent, and nothing here stops both from holding the
        /// same value.
        /// </summary>
        [DataMember]
        public int? Fk_finca1 { get { return _fk_finca1; } set { if (_fk_finca1 != value) { ChangeTracker.RecordOriginalValue("Fk_finca1", _fk_finca1); _fk_finca1 = value; OnPropertyChanged("Fk_finca1"); } } }
        private int? _fk_finca1;
        [DataMember]
        public int? Fk_finca2 { get { return _fk_finca2; } set { if (_fk_finca2 != value) { ChangeTracker.RecordOriginalValue("Fk_finca2", _fk_finca2); _fk_finca2 = value; OnPropertyChanged("Fk_finca2"); } } }
        private int? _fk_finca2;
        /// <summary>
        /// Each Fk_socio_partN pairs with the Pc_socio_partN after it by name only. The setters
        /// don't require a percentage when a socio is set, don't check any range, and don't make
        /// the four percentages add up to any total.
        /// </summary>
        [DataMember]
        public string Fk_socio_part1 { get { return _fk_socio_part1; } set { if (_fk_socio_part1 != value) { ChangeTracker.RecordOriginalValue("Fk_socio_part1", _fk_socio_part1); _fk_socio_part1 = value; OnPropertyChanged("Fk_socio_part1"); } } }
        private string _fk_socio_part1;
        [DataMember]
        public decimal? Pc_socio_part1 { get { return _pc_socio_part1; } set { if (_pc_socio_part1 != value) { _pc_socio_part1 = value; OnPropertyChanged("Pc_socio_part1"); } } }
        private decimal? _pc_socio_part1;
        [DataMember]
        public string Fk_socio_part2 { get { return _fk_socio_part2; } set { if (_fk_socio_part2 != value) { ChangeTracker.RecordOriginalValue("Fk_socio_part2", _fk_socio_part2); _fk_socio_part2 = value; OnPropertyChanged("Fk_socio_part2"); } } }
        private string _fk_socio_part2;
        [DataMember]
        public decimal? Pc_socio_part2 { get { return _pc_socio_part2; } set { if (_pc_socio_part2 != value) { _pc_socio_part2 = value; OnPropertyChanged("Pc_socio_part2"); } } }
        private decimal? _pc_socio_part2;
        [DataMember]
        public string Fk_socio_part3 { get { return _fk_socio_part3; } set { if (_fk_socio_part3 != value) { ChangeTracker.RecordOriginalValue("Fk_socio_part3", _fk_socio_part3); _fk_socio_part3 = value; OnPropertyChanged("Fk_socio_part3"); } } }
        private string _fk_socio_part3;
        [DataMember]
        public decimal? Pc_socio_part3 { get { return _pc_socio_part3; } set { if (_pc_socio_part3 != value) { _pc_socio_part3 = value; OnPropertyChanged("Pc_socio_part3"); } } }
        private decimal? _pc_socio_part3;
        [DataMember]
        public string Fk_socio_part4 { get { return _fk_socio_part4; } set { if (_fk_socio_part4 != value) { ChangeTracker.RecordOriginalValue("Fk_socio_part4", _fk_socio_part4); _fk_socio_part4 = value; OnPropertyChanged("Fk_socio_part4"); } } }
        private string _fk_socio_part4;
        [DataMember]
        public decimal? Pc_socio_part4 { get { return _pc_socio_part4; } set { if (_pc_socio_part4 != value) { _pc_socio_part4 = value; OnPropertyChanged("Pc_socio_part4"); } } }
        private decimal? _pc_socio_part4;
        [DataMember]
        public string Notas { get { return _notas; } set { if (_notas != value) { _notas = value; OnPropertyChanged("Notas"); } } }
        private string _notas;
        #endregion
        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public Empresa Empresa
        {
            get { return _empresa; }
            set
            {
                // This uses ReferenceEquals rather than Equals, so only a different object
                // triggers the fixup, and reassigning the current one does nothing.
                if (!ReferenceEquals(_empresa, value))
                {
                    var previousValue = _empresa;
                    // The field is written before the fixup runs because FixupEmpresa reads the
                    // new company through the Empresa getter and gets the old one only from
                    // previousValue.
                    _empresa = value;
                    FixupEmpresa(previousValue);
                    OnNavigationPropertyChanged("Empresa");
                }
            }
        }
        private Empresa _empresa;

        #endregion
        #region Association Fixup

        protected override void ClearNavigationProperties()
        {
            // This goes through the setter, so outside deserialization the row is removed from its
            // company's collection, Fk_empresa becomes null and the change is recorded.
            Empresa = null;
        }

        private void FixupEmpresa(Empresa previousValue)
        {
            // During deserialization the fixup returns at once, leaving the collections,
            // Fk_empresa and the recorded change as they are. The setter still raises
            // OnNavigationPropertyChanged.
            if (IsDeserializing)
            {
                return;
            }
            // The Contains guard keeps Remove from running on a company that no longer lists this
            // row.
            if (previousValue != null && previousValue.Plantilla_alb_liq_per_sec_camp.Contains(this))
            {
                previousValue.Plantilla_alb_liq_per_sec_camp.Remove(this);
            }
            if (Empresa != null)
            {
                Empresa.Plantilla_alb_liq_per_sec_camp.Add(this);
                // Example: with Fk_empresa at 1, switching to a company with Codigo 2 removes this
                // row from company 1's collection, adds it to company 2's, and moves Fk_empresa
                // from 1 to 2, so RecordOriginalValue receives 1.
                Fk_empresa = Empresa.Codigo;
            }
            else
            {
                Fk_empresa = null;
            }
            // The change is recorded last, after the collections and foreign key are settled, and
            // it carries both the old and the new company.
            RecordReferenceChange("Empresa", previousValue, Empresa);
        }

        #endregion
    }
}
