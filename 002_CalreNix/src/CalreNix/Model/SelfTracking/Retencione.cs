/*
 * Represents one Retencione row as a serializable entity with change notification. Every setter
 * compares the value against its backing field and skips equal values; otherwise it assigns the
 * value and calls OnPropertyChanged. Id is checked through CheckKeyChange before assignment.
 * Fk_seccion, Fk_persona, Fk_cuenta_contable and Fk_campaña first give their prior value to
 * ChangeTracker.RecordOriginalValue, and the other properties only notify.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Retencione : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Setting Id to the same Guid is a no-op; any different Guid is routed through
        /// CheckKeyChange before _id changes.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        /// <summary>
        /// Fk_seccion is a non-nullable int, so it can never hold null and starts at 0; changing it
        /// from 0 to 5 records 0 as the original value.
        /// </summary>
        [DataMember]
        public int Fk_seccion { get { return _fk_seccion; } set { if (_fk_seccion != value) { ChangeTracker.RecordOriginalValue("Fk_seccion", _fk_seccion); _fk_seccion = value; OnPropertyChanged("Fk_seccion"); } } }
        private int _fk_seccion;
        [DataMember]
        public short Tipo_liq { get { return _tipo_liq; } set { if (_tipo_liq != value) { _tipo_liq = value; OnPropertyChanged("Tipo_liq"); } } }
        private short _tipo_liq;
        [DataMember]
        public string Fk_persona { get { return _fk_persona; } set { if (_fk_persona != value) { ChangeTracker.RecordOriginalValue("Fk_persona", _fk_persona); _fk_persona = value; OnPropertyChanged("Fk_persona"); } } }
        private string _fk_persona;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        [DataMember]
        public byte Tipo_valor { get { return _tipo_valor; } set { if (_tipo_valor != value) { _tipo_valor = value; OnPropertyChanged("Tipo_valor"); } } }
        private byte _tipo_valor;
        /// <summary>
        /// Decimal equality is numeric, so setting Valor from 1.0m to 1.00m counts as equal and
        /// raises no notification even though the scale differs.
        /// </summary>
        [DataMember]
        public decimal Valor { get { return _valor; } set { if (_valor != value) { _valor = value; OnPropertyChanged("Valor"); } } }
        private decimal _valor;
        [DataMember]
        public byte Tipo_aplicacion { get { return _tipo_aplicacion; } set { if (_tipo_aplicacion != value) { _tipo_aplicacion = value; OnPropertyChanged("Tipo_aplicacion"); } } }
        private byte _tipo_aplicacion;
        [DataMember]
        public bool Capital_social { get { return _capital_social; } set { if (_capital_social != value) { _capital_social = value; OnPropertyChanged("Capital_social"); } } }
        private bool _capital_social;
        [DataMember]
        public string Fk_cuenta_contable { get { return _fk_cuenta_contable; } set { if (_fk_cuenta_contable != value) { ChangeTracker.RecordOriginalValue("Fk_cuenta_contable", _fk_cuenta_contable); _fk_cuenta_contable = value; OnPropertyChanged("Fk_cuenta_contable"); } } }
        private string _fk_cuenta_contable;
        [DataMember]
        public bool Pc_despues_pago_cuenta { get { return _pc_despues_pago_cuenta; } set { if (_pc_despues_pago_cuenta != value) { _pc_despues_pago_cuenta = value; OnPropertyChanged("Pc_despues_pago_cuenta"); } } }
        private bool _pc_despues_pago_cuenta;
        [DataMember]
        public string AuxCodigo { get { return _auxCodigo; } set { if (_auxCodigo != value) { _auxCodigo = value; OnPropertyChanged("AuxCodigo"); } } }
        private string _auxCodigo;
        [DataMember]
        public short? Unidades { get { return _unidades; } set { if (_unidades != value) { _unidades = value; OnPropertyChanged("Unidades"); } } }
        private short? _unidades;
        /// <summary>
        /// Nullable comparison treats null and 0 as different, so moving Fk_campaña from null to 0
        /// records null as the original value and notifies, while null to null does nothing. The
        /// property name string contains ñ and must be matched exactly.
        /// </summary>
        [DataMember]
        public int? Fk_campaña { get { return _fk_campaña; } set { if (_fk_campaña != value) { ChangeTracker.RecordOriginalValue("Fk_campaña", _fk_campaña); _fk_campaña = value; OnPropertyChanged("Fk_campaña"); } } }
        private int? _fk_campaña;
        [DataMember]
        public string Codigo_retencion { get { return _codigo_retencion; } set { if (_codigo_retencion != value) { _codigo_retencion = value; OnPropertyChanged("Codigo_retencion"); } } }
        private string _codigo_retencion;
        #endregion
    }
}
