using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Persona))]
    public partial class Asientos_cuentas_contables : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public string Codigo { get { return _codigo; } set { if (_codigo != value) { CheckKeyChange("Codigo"); _codigo = value; OnPropertyChanged("Codigo"); } } }
        private string _codigo;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        [DataMember]
        public short? fk_plantilla1 { get { return _fk_plantilla1; } set { if (_fk_plantilla1 != value) { ChangeTracker.RecordOriginalValue("fk_plantilla1", _fk_plantilla1); _fk_plantilla1 = value; OnPropertyChanged("fk_plantilla1"); } } }
        private short? _fk_plantilla1;
        [DataMember]
        public short? fk_plantilla2 { get { return _fk_plantilla2; } set { if (_fk_plantilla2 != value) { ChangeTracker.RecordOriginalValue("fk_plantilla2", _fk_plantilla2); _fk_plantilla2 = value; OnPropertyChanged("fk_plantilla2"); } } }
        private short? _fk_plantilla2;
        [DataMember]
        public string mensaje_aviso { get { return _mensaje_aviso; } set { if (_mensaje_aviso != value) { _mensaje_aviso = value; OnPropertyChanged("mensaje_aviso"); } } }
        private string _mensaje_aviso;
        [DataMember]
        public decimal? Digitos_ultimo_nivel { get { return _digitos_ultimo_nivel; } set { if (_digitos_ultimo_nivel != value) { _digitos_ultimo_nivel = value; OnPropertyChanged("Digitos_ultimo_nivel"); } } }
        private decimal? _digitos_ultimo_nivel;
        [DataMember]
        public bool Control_divisa { get { return _control_divisa; } set { if (_control_divisa != value) { _control_divisa = value; OnPropertyChanged("Control_divisa"); } } }
        private bool _control_divisa;
        [DataMember]
        public bool Control_fecha_valor { get { return _control_fecha_valor; } set { if (_control_fecha_valor != value) { _control_fecha_valor = value; OnPropertyChanged("Control_fecha_valor"); } } }
        private bool _control_fecha_valor;
        [DataMember]
        public bool Control_tipo_documento { get { return _control_tipo_documento; } set { if (_control_tipo_documento != value) { _control_tipo_documento = value; OnPropertyChanged("Control_tipo_documento"); } } }
        private bool _control_tipo_documento;
        [DataMember]
        public bool Prevision_cobros_pagos { get { return _prevision_cobros_pagos; } set { if (_prevision_cobros_pagos != value) { _prevision_cobros_pagos = value; OnPropertyChanged("Prevision_cobros_pagos"); } } }
        private bool _prevision_cobros_pagos;
        [DataMember]
        public string Subclase_retencion { get { return _subclase_retencion; } set { if (_subclase_retencion != value) { _subclase_retencion = value; OnPropertyChanged("Subclase_retencion"); } } }
        private string _subclase_retencion;
        [DataMember]
        public bool Es_ultimo_nivel { get { return _es_ultimo_nivel; } set { if (_es_ultimo_nivel != value) { _es_ultimo_nivel = value; OnPropertyChanged("Es_ultimo_nivel"); } } }
        private bool _es_ultimo_nivel;
        [DataMember]
        public bool Efectos_pendientes { get { return _efectos_pendientes; } set { if (_efectos_pendientes != value) { _efectos_pendientes = value; OnPropertyChanged("Efectos_pendientes"); } } }
        private bool _efectos_pendientes;
        [DataMember]
        public bool Reparto_obligatorio { get { return _reparto_obligatorio; } set { if (_reparto_obligatorio != value) { _reparto_obligatorio = value; OnPropertyChanged("Reparto_obligatorio"); } } }
        private bool _reparto_obligatorio;
        [DataMember]
        public bool Control_inmovilizado { get { return _control_inmovilizado; } set { if (_control_inmovilizado != value) { _control_inmovilizado = value; OnPropertyChanged("Control_inmovilizado"); } } }
        private bool _control_inmovilizado;
        [DataMember]
        public bool iniciar_saldo_ejercicio { get { return _iniciar_saldo_ejercicio; } set { if (_iniciar_saldo_ejercicio != value) { _iniciar_saldo_ejercicio = value; OnPropertyChanged("iniciar_saldo_ejercicio"); } } }
        private bool _iniciar_saldo_ejercicio;
        [DataMember]
        public bool? Asignar_plantilla_centro { get { return _asignar_plantilla_centro; } set { if (_asignar_plantilla_centro != value) { _asignar_plantilla_centro = value; OnPropertyChanged("Asignar_plantilla_centro"); } } }
        private bool? _asignar_plantilla_centro;
        [DataMember]
        public bool? No_combinar_comodin_personas { get { return _no_combinar_comodin_personas; } set { if (_no_combinar_comodin_personas != value) { _no_combinar_comodin_personas = value; OnPropertyChanged("No_combinar_comodin_personas"); } } }
        private bool? _no_combinar_comodin_personas;
        [DataMember]
        public byte? Tipo_retencion_renta { get { return _tipo_retencion_renta; } set { if (_tipo_retencion_renta != value) { _tipo_retencion_renta = value; OnPropertyChanged("Tipo_retencion_renta"); } } }
        private byte? _tipo_retencion_renta;
        #endregion
        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Persona> Personas6
        {
            get
            {
                if (_personas6 == null)
                {
                    _personas6 = new TrackableCollection<Persona>();
                    _personas6.CollectionChanged += FixupPersonas6;
                }
                return _personas6;
            }
            set { SetCollection(ref _personas6, value, FixupPersonas6, "Personas6"); }
        }
        private TrackableCollection<Persona> _personas6;

        #endregion
        #region Association Fixup

        protected override void ClearNavigationProperties()
        {
            Personas6.Clear();
        }

        private void FixupPersonas6(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Persona item in e.NewItems)
                {
                    item.Asientos_cuentas_contables2 = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Persona item in e.OldItems)
                {
                    if (ReferenceEquals(item.Asientos_cuentas_contables2, this))
                    {
                        item.Asientos_cuentas_contables2 = null;
                    }
                }
            }
            RecordCollectionChange("Personas6", e);
        }

        #endregion
    }
}
