/*
 * Holds the header data of an OP_control_pesos_cabecera record as a flat, serializable
 * self-tracking entity, with no navigation properties in this part. Every setter compares the old
 * and new values and does nothing when they are equal; otherwise it stores the value and raises
 * OnPropertyChanged with the property name. Id is passed through CheckKeyChange first. The five
 * foreign keys, Fk_articulo, Fk_cliente, Fk_maquina_envasadora, Fk_op and Fk_maquina, hand their
 * previous value to ChangeTracker.RecordOriginalValue before being overwritten. Tara, Peso,
 * Desviacion and the other decimals are stored as given, and no setter here derives one from
 * another.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class OP_control_pesos_cabecera : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        /// <summary>
        /// OP is a plain string with no original-value recording. It is separate from the Fk_op key
        /// further down, and changing one does not touch the other.
        /// </summary>
        [DataMember]
        public string OP { get { return _oP; } set { if (_oP != value) { _oP = value; OnPropertyChanged("OP"); } } }
        private string _oP;
        [DataMember]
        public string Fk_articulo { get { return _fk_articulo; } set { if (_fk_articulo != value) { ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo); _fk_articulo = value; OnPropertyChanged("Fk_articulo"); } } }
        private string _fk_articulo;
        /// <summary>
        /// With nullable decimals, null and 0 differ, so clearing 0 to null raises "Tara". Decimal
        /// equality ignores scale, so changing 1.250 to 1.25 raises nothing and the stored scale
        /// stays.
        /// </summary>
        [DataMember]
        public decimal? Tara { get { return _tara; } set { if (_tara != value) { _tara = value; OnPropertyChanged("Tara"); } } }
        private decimal? _tara;
        [DataMember]
        public decimal? Peso { get { return _peso; } set { if (_peso != value) { _peso = value; OnPropertyChanged("Peso"); } } }
        private decimal? _peso;
        [DataMember]
        public decimal? Desviacion { get { return _desviacion; } set { if (_desviacion != value) { _desviacion = value; OnPropertyChanged("Desviacion"); } } }
        private decimal? _desviacion;
        /// <summary>
        /// Fk_cliente is an int? key, whereas Fk_articulo and Fk_maquina_envasadora are strings and
        /// Fk_op is a Guid?. Each records its previous value, null included, before the new one is
        /// stored.
        /// </summary>
        [DataMember]
        public int? Fk_cliente { get { return _fk_cliente; } set { if (_fk_cliente != value) { ChangeTracker.RecordOriginalValue("Fk_cliente", _fk_cliente); _fk_cliente = value; OnPropertyChanged("Fk_cliente"); } } }
        private int? _fk_cliente;
        [DataMember]
        public DateTime? Fecha { get { return _fecha; } set { if (_fecha != value) { _fecha = value; OnPropertyChanged("Fecha"); } } }
        private DateTime? _fecha;
        [DataMember]
        public string Observaciones { get { return _observaciones; } set { if (_observaciones != value) { _observaciones = value; OnPropertyChanged("Observaciones"); } } }
        private string _observaciones;
        [DataMember]
        public string Fk_maquina_envasadora { get { return _fk_maquina_envasadora; } set { if (_fk_maquina_envasadora != value) { ChangeTracker.RecordOriginalValue("Fk_maquina_envasadora", _fk_maquina_envasadora); _fk_maquina_envasadora = value; OnPropertyChanged("Fk_maquina_envasadora"); } } }
        private string _fk_maquina_envasadora;
        [DataMember]
        public Guid? Fk_op { get { return _fk_op; } set { if (_fk_op != value) { ChangeTracker.RecordOriginalValue("Fk_op", _fk_op); _fk_op = value; OnPropertyChanged("Fk_op"); } } }
        private Guid? _fk_op;
        [DataMember]
        public short? Terminal_creacion { get { return _terminal_creacion; } set { if (_terminal_creacion != value) { _terminal_creacion = value; OnPropertyChanged("Terminal_creacion"); } } }
        private short? _terminal_creacion;
        /// <summary>
        /// A bool? has three distinct states, so a move from null to false counts as a change and
        /// raises "Autogenerada"; the same holds for the other bool? flags here.
        /// </summary>
        [DataMember]
        public bool? Autogenerada { get { return _autogenerada; } set { if (_autogenerada != value) { _autogenerada = value; OnPropertyChanged("Autogenerada"); } } }
        private bool? _autogenerada;
        [DataMember]
        public bool? Password_cierre_OP_incorrecto { get { return _password_cierre_OP_incorrecto; } set { if (_password_cierre_OP_incorrecto != value) { _password_cierre_OP_incorrecto = value; OnPropertyChanged("Password_cierre_OP_incorrecto"); } } }
        private bool? _password_cierre_OP_incorrecto;
        [DataMember]
        public bool? Correcta { get { return _correcta; } set { if (_correcta != value) { _correcta = value; OnPropertyChanged("Correcta"); } } }
        private bool? _correcta;
        [DataMember]
        public DateTime? Fecha_cierre { get { return _fecha_cierre; } set { if (_fecha_cierre != value) { _fecha_cierre = value; OnPropertyChanged("Fecha_cierre"); } } }
        private DateTime? _fecha_cierre;
        /// <summary>
        /// Peso_teorico sits next to Peso and Tara but is set independently; assigning it
        /// recalculates nothing.
        /// </summary>
        [DataMember]
        public decimal? Peso_teorico { get { return _peso_teorico; } set { if (_peso_teorico != value) { _peso_teorico = value; OnPropertyChanged("Peso_teorico"); } } }
        private decimal? _peso_teorico;
        [DataMember]
        public int? Fk_maquina { get { return _fk_maquina; } set { if (_fk_maquina != value) { ChangeTracker.RecordOriginalValue("Fk_maquina", _fk_maquina); _fk_maquina = value; OnPropertyChanged("Fk_maquina"); } } }
        private int? _fk_maquina;
        /// <summary>
        /// Being non-nullable, this starts as false on a new instance and has no unset state,
        /// unlike the bool? flags around it.
        /// </summary>
        [DataMember]
        public bool Muestreo_previo_cerrado { get { return _muestreo_previo_cerrado; } set { if (_muestreo_previo_cerrado != value) { _muestreo_previo_cerrado = value; OnPropertyChanged("Muestreo_previo_cerrado"); } } }
        private bool _muestreo_previo_cerrado;
        /// <summary>
        /// Porcent_tolerancia_inferior and Peso_minimo are stored independently, and no setter here
        /// checks them against Peso or Peso_teorico.
        /// </summary>
        [DataMember]
        public decimal? Porcent_tolerancia_inferior { get { return _porcent_tolerancia_inferior; } set { if (_porcent_tolerancia_inferior != value) { _porcent_tolerancia_inferior = value; OnPropertyChanged("Porcent_tolerancia_inferior"); } } }
        private decimal? _porcent_tolerancia_inferior;
        [DataMember]
        public decimal? Peso_minimo { get { return _peso_minimo; } set { if (_peso_minimo != value) { _peso_minimo = value; OnPropertyChanged("Peso_minimo"); } } }
        private decimal? _peso_minimo;
        /// <summary>
        /// Cantidad follows the same nullable-decimal rules as Tara: null to 0 is a change, while
        /// 5.0 to 5.00 is not.
        /// </summary>
        [DataMember]
        public decimal? Cantidad { get { return _cantidad; } set { if (_cantidad != value) { _cantidad = value; OnPropertyChanged("Cantidad"); } } }
        private decimal? _cantidad;
        #endregion
    }
}
