/*
 * Links an article to an Empresa and carries SAP account fields for that pairing, with Fk_articulo
 * and Fk_empresa sent through CheckKeyChange. Assigning Empresa runs FixupEmpresa, which moves
 * this row out of the old company's Articulos_empresas collection and into the new one's, copies
 * the company's Codigo into Fk_empresa and records the reference change. All of that is skipped
 * while IsDeserializing is true.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Empresa))]
    public partial class Articulos_empresas : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public string Fk_articulo { get { return _fk_articulo; } set { if (_fk_articulo != value) { CheckKeyChange("Fk_articulo"); _fk_articulo = value; OnPropertyChanged("Fk_articulo"); } } }
        private string _fk_articulo;
        [DataMember]
        public int Fk_empresa { get { return _fk_empresa; } set { if (_fk_empresa != value) { CheckKeyChange("Fk_empresa"); _fk_empresa = value; OnPropertyChanged("Fk_empresa"); } } }
        private int _fk_empresa;
        [DataMember]
        public string Cuenta_contable_SAP { get { return _cuenta_contable_SAP; } set { if (_cuenta_contable_SAP != value) { _cuenta_contable_SAP = value; OnPropertyChanged("Cuenta_contable_SAP"); } } }
        private string _cuenta_contable_SAP;
        [DataMember]
        public string Cebe_SAP { get { return _cebe_SAP; } set { if (_cebe_SAP != value) { _cebe_SAP = value; OnPropertyChanged("Cebe_SAP"); } } }
        private string _cebe_SAP;
        [DataMember]
        public string Ceco_SAP { get { return _ceco_SAP; } set { if (_ceco_SAP != value) { _ceco_SAP = value; OnPropertyChanged("Ceco_SAP"); } } }
        private string _ceco_SAP;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// Included in data contract serialization but skipped by XmlSerializer. The setter
        /// compares by reference, so assigning the same instance again does nothing. It writes the
        /// field before calling FixupEmpresa, so the fixup sees the new company through the getter.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Empresa Empresa
        {
            get { return _empresa; }
            set
            {
                if (!ReferenceEquals(_empresa, value))
                {
                    var previousValue = _empresa;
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
            Empresa = null;
        }

        private void FixupEmpresa(Empresa previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Articulos_empresas.Contains(this))
            {
                previousValue.Articulos_empresas.Remove(this);
            }
            // When Empresa becomes null this branch is skipped, and Fk_empresa, a non-nullable
            // int, keeps the previous company's code.
            if (Empresa != null)
            {
                Empresa.Articulos_empresas.Add(this);
                // This goes through the Fk_empresa setter, so the key check and notification run
                // only if the code actually differs.
                Fk_empresa = Empresa.Codigo;
            }
            RecordReferenceChange("Empresa", previousValue, Empresa);
        }

        #endregion
    }
}
