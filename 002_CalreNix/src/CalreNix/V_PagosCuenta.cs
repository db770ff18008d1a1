/*
 * Holds one flat record of scalar values (amounts, dates, codes, person and two address blocks,
 * creation and modification audit data) that can be serialized with data contracts and watched for
 * edits. Every data setter first compares the incoming value with the stored one and, only if they
 * differ, stores it and calls OnPropertyChanged. OnPropertyChanged updates the shared
 * ChangeTracker state, raises PropertyChanged and clears PuedeCerrar. The tracker is created
 * lazily on first access and is subscribed to, so a move to the Deleted state runs
 * ClearNavigationProperties. After deserialization, tracking is switched on, and from then on the
 * key property Id can no longer be changed unless the state is Added.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace CalreNix
{
    /// <summary>
    /// With IsReference=true, the data contract serializer writes an instance that is reached
    /// several times in one graph only once and links the other uses to it, so shared references
    /// survive a round trip.
    /// </summary>
    [Serializable] 
	[DataContract(IsReference=true)]
	public class V_PagosCuenta : IObjectWithChangeTracker, INotifyPropertyChanged
    {
		/// <summary>
		/// Starts true and is set to false by every real change of a data property through
		/// OnPropertyChanged; nothing in this class sets it back to true, so only outside code can
		/// reset it.
		/// </summary>
		private bool _PuedeCerrar = true;

		/// <summary>
		/// Assigning this property goes straight to the field and does not call OnPropertyChanged,
		/// so it neither marks the object Modified nor raises PropertyChanged.
		/// </summary>
		public bool PuedeCerrar { get => _PuedeCerrar; set => _PuedeCerrar = value; }

		#region Primitive Properties
		/// <summary>
		/// Key property: unlike the other setters, this one guards the change with the tracker
		/// state before storing the value.
		/// </summary>
		[DataMember]
		public long Id
		{
			get { return _id; }
			set
			{
				// Assigning the value already held returns at once, so re-setting the same key
				// never throws, even while tracking is on.
				if (_id != value)
				{
					// Reading ChangeTracker here creates a tracker if none exists yet. A new
					// tracker is not expected to have tracking enabled at this point, since the
					// only place this class enables it is after deserialization. Example: a
					// deserialized object has tracking on and state Unchanged, so setting Id from
					// 5 to 6 throws; the same assignment on an object in the Added state, or
					// before tracking is on, succeeds.
					if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
					{
						throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
					}
					_id = value;
					// Goes through the common notifier, so a key change on an untracked object
					// still marks the state Modified unless it is Added or Deleted.
					OnPropertyChanged("Id");
				}
			}
		}
		private long _id;

		[DataMember]
		public short? Contador
		{
			get { return _contador; }
			set
			{
				// Lifted comparison on the nullable: null against null counts as equal and raises
				// nothing, while null against 0 counts as a change.
				if (_contador != value)
				{
					_contador = value; 
					OnPropertyChanged("Contador");
				}
			}
		}
		private short? _contador;

		[DataMember]
		public string Fk_serie
		{
			get { return _fk_serie; }
			set
			{
				// String != compares contents, not references, so assigning a different string
				// instance with the same characters raises no notification.
				if (_fk_serie != value)
				{
					_fk_serie = value; 
					OnPropertyChanged("Fk_serie");
				}
			}
		}
		private string _fk_serie;

		[DataMember]
		public long Numero
		{
			get { return _numero; }
			set
			{
				if (_numero != value)
				{
					_numero = value; 
					OnPropertyChanged("Numero");
				}
			}
		}
		private long _numero;

		[DataMember]
		public string Fk_persona
		{
			get { return _fk_persona; }
			set
			{
				if (_fk_persona != value)
				{
					_fk_persona = value; 
					OnPropertyChanged("Fk_persona");
				}
			}
		}
		private string _fk_persona;

		[DataMember]
		public DateTime? Fecha_pago
		{
			get { return _fecha_pago; }
			set
			{
				// DateTime equality compares ticks only and ignores Kind, so replacing a value
				// with one of the same ticks but a different Kind is not treated as a change.
				if (_fecha_pago != value)
				{
					_fecha_pago = value; 
					OnPropertyChanged("Fecha_pago");
				}
			}
		}
		private DateTime? _fecha_pago;

		[DataMember]
		public decimal Importe_base
		{
			get { return _importe_base; }
			set
			{
				// Decimal equality ignores scale: replacing 10.0m with 10.00m counts as equal, so
				// the stored value keeps its old scale and no notification is raised.
				if (_importe_base != value)
				{
					_importe_base = value; 
					OnPropertyChanged("Importe_base");
				}
			}
		}
		private decimal _importe_base;

		[DataMember]
		public decimal Importe_irpf
		{
			get { return _importe_irpf; }
			set
			{
				if (_importe_irpf != value)
				{
					_importe_irpf = value; 
					OnPropertyChanged("Importe_irpf");
				}
			}
		}
		private decimal _importe_irpf;

		[DataMember]
		public decimal Importe_total
		{
			get { return _importe_total; }
			set
			{
				if (_importe_total != value)
				{
					_importe_total = value; 
					OnPropertyChanged("Importe_total");
				}
			}
		}
		private decimal _importe_total;

		[DataMember]
		public string Texto
		{
			get { return _texto; }
			set
			{
				if (_texto != value)
				{
					_texto = value; 
					OnPropertyChanged("Texto");
				}
			}
		}
		private string _texto;

		[DataMember]
		public decimal Importe_pagar
		{
			get { return _importe_pagar; }
			set
			{
				if (_importe_pagar != value)
				{
					_importe_pagar = value; 
					OnPropertyChanged("Importe_pagar");
				}
			}
		}
		private decimal _importe_pagar;

		[DataMember]
		public DateTime? Fecha_integracion
		{
			get { return _fecha_integracion; }
			set
			{
				if (_fecha_integracion != value)
				{
					_fecha_integracion = value; 
					OnPropertyChanged("Fecha_integracion");
				}
			}
		}
		private DateTime? _fecha_integracion;

		[DataMember]
		public string Fk_c_contable_integrada
		{
			get { return _fk_c_contable_integrada; }
			set
			{
				if (_fk_c_contable_integrada != value)
				{
					_fk_c_contable_integrada = value; 
					OnPropertyChanged("Fk_c_contable_integrada");
				}
			}
		}
		private string _fk_c_contable_integrada;

		[DataMember]
		public string NombreCompleto
		{
			get { return _nombreCompleto; }
			set
			{
				if (_nombreCompleto != value)
				{
					_nombreCompleto = value; 
					OnPropertyChanged("NombreCompleto");
				}
			}
		}
		private string _nombreCompleto;

		[DataMember]
		public string Env_via_publica
		{
			get { return _env_via_publica; }
			set
			{
				if (_env_via_publica != value)
				{
					_env_via_publica = value; 
					OnPropertyChanged("Env_via_publica");
				}
			}
		}
		private string _env_via_publica;

		[DataMember]
		public string Env_descripcion
		{
			get { return _env_descripcion; }
			set
			{
				if (_env_descripcion != value)
				{
					_env_descripcion = value; 
					OnPropertyChanged("Env_descripcion");
				}
			}
		}
		private string _env_descripcion;

		[DataMember]
		public string Env_direccion
		{
			get { return _env_direccion; }
			set
			{
				if (_env_direccion != value)
				{
					_env_direccion = value; 
					OnPropertyChanged("Env_direccion");
				}
			}
		}
		private string _env_direccion;

		[DataMember]
		public string Env_municipio
		{
			get { return _env_municipio; }
			set
			{
				if (_env_municipio != value)
				{
					_env_municipio = value; 
					OnPropertyChanged("Env_municipio");
				}
			}
		}
		private string _env_municipio;

		[DataMember]
		public string Env_codigo_postal
		{
			get { return _env_codigo_postal; }
			set
			{
				if (_env_codigo_postal != value)
				{
					_env_codigo_postal = value; 
					OnPropertyChanged("Env_codigo_postal");
				}
			}
		}
		private string _env_codigo_postal;

		[DataMember]
		public string Env_comarca
		{
			get { return _env_comarca; }
			set
			{
				if (_env_comarca != value)
				{
					_env_comarca = value; 
					OnPropertyChanged("Env_comarca");
				}
			}
		}
		private string _env_comarca;

		[DataMember]
		public string Env_provincia
		{
			get { return _env_provincia; }
			set
			{
				if (_env_provincia != value)
				{
					_env_provincia = value; 
					OnPropertyChanged("Env_provincia");
				}
			}
		}
		private string _env_provincia;

		[DataMember]
		public string Fis_via_publica
		{
			get { return _fis_via_publica; }
			set
			{
				if (_fis_via_publica != value)
				{
					_fis_via_publica = value; 
					OnPropertyChanged("Fis_via_publica");
				}
			}
		}
		private string _fis_via_publica;

		[DataMember]
		public string Fis_descripcion
		{
			get { return _fis_descripcion; }
			set
			{
				if (_fis_descripcion != value)
				{
					_fis_descripcion = value; 
					OnPropertyChanged("Fis_descripcion");
				}
			}
		}
		private string _fis_descripcion;

		[DataMember]
		public string Fis_direccion
		{
			get { return _fis_direccion; }
			set
			{
				if (_fis_direccion != value)
				{
					_fis_direccion = value; 
					OnPropertyChanged("Fis_direccion");
				}
			}
		}
		private string _fis_direccion;

		[DataMember]
		public string Fis_municipio
		{
			get { return _fis_municipio; }
			set
			{
				if (_fis_municipio != value)
				{
					_fis_municipio = value; 
					OnPropertyChanged("Fis_municipio");
				}
			}
		}
		private string _fis_municipio;

		[DataMember]
		public string Fis_codigo_postal
		{
			get { return _fis_codigo_postal; }
			set
			{
				if (_fis_codigo_postal != value)
				{
					_fis_codigo_postal = value; 
					OnPropertyChanged("Fis_codigo_postal");
				}
			}
		}
		private string _fis_codigo_postal;

		[DataMember]
		public string Fis_comarca
		{
			get { return _fis_comarca; }
			set
			{
				if (_fis_comarca != value)
				{
					_fis_comarca = value; 
					OnPropertyChanged("Fis_comarca");
				}
			}
		}
		private string _fis_comarca;

		[DataMember]
		public string Fis_provincia
		{
			get { return _fis_provincia; }
			set
			{
				if (_fis_provincia != value)
				{
					_fis_provincia = value; 
					OnPropertyChanged("Fis_provincia");
				}
			}
		}
		private string _fis_provincia;

		[DataMember]
		public string Fis_pais
		{
			get { return _fis_pais; }
			set
			{
				if (_fis_pais != value)
				{
					_fis_pais = value; 
					OnPropertyChanged("Fis_pais");
				}
			}
		}
		private string _fis_pais;

		[DataMember]
		public byte? Aplicacion_irpf
		{
			get { return _aplicacion_irpf; }
			set
			{
				// Same compare-then-notify pattern as the other setters, applied to a nullable
				// byte; null and 0 are distinct values here.
				if (_aplicacion_irpf != value)
				{
					_aplicacion_irpf = value; 
					OnPropertyChanged("Aplicacion_irpf");
				}
			}
		}
		private byte? _aplicacion_irpf;

		[DataMember]
		public decimal? Valor_irpf
		{
			get { return _valor_irpf; }
			set
			{
				if (_valor_irpf != value)
				{
					_valor_irpf = value; 
					OnPropertyChanged("Valor_irpf");
				}
			}
		}
		private decimal? _valor_irpf;

		[DataMember]
		public decimal? Importe_iva
		{
			get { return _importe_iva; }
			set
			{
				if (_importe_iva != value)
				{
					_importe_iva = value; 
					OnPropertyChanged("Importe_iva");
				}
			}
		}
		private decimal? _importe_iva;

		[DataMember]
		public byte? Regimen_ss
		{
			get { return _regimen_ss; }
			set
			{
				if (_regimen_ss != value)
				{
					_regimen_ss = value; 
					OnPropertyChanged("Regimen_ss");
				}
			}
		}
		private byte? _regimen_ss;

		[DataMember]
		public decimal? Pc_pago
		{
			get { return _pc_pago; }
			set
			{
				if (_pc_pago != value)
				{
					_pc_pago = value; 
					OnPropertyChanged("Pc_pago");
				}
			}
		}
		private decimal? _pc_pago;

		[DataMember]
		public short? Num_pagos_dividir
		{
			get { return _num_pagos_dividir; }
			set
			{
				if (_num_pagos_dividir != value)
				{
					_num_pagos_dividir = value; 
					OnPropertyChanged("Num_pagos_dividir");
				}
			}
		}
		private short? _num_pagos_dividir;

		[DataMember]
		public decimal? Importe_base_irpf
		{
			get { return _importe_base_irpf; }
			set
			{
				if (_importe_base_irpf != value)
				{
					_importe_base_irpf = value; 
					OnPropertyChanged("Importe_base_irpf");
				}
			}
		}
		private decimal? _importe_base_irpf;

		/// <summary>
		/// Every remaining data property repeats the compare, store, OnPropertyChanged sequence;
		/// only Id adds a guard.
		/// </summary>
		[DataMember]
		public int? Fk_buzon_documentos
		{
			get { return _fk_buzon_documentos; }
			set
			{
				if (_fk_buzon_documentos != value)
				{
					_fk_buzon_documentos = value; 
					OnPropertyChanged("Fk_buzon_documentos");
				}
			}
		}
		private int? _fk_buzon_documentos;

		[DataMember]
		public string Usuario_creacion
		{
			get { return _usuario_creacion; }
			set
			{
				if (_usuario_creacion != value)
				{
					_usuario_creacion = value; 
					OnPropertyChanged("Usuario_creacion");
				}
			}
		}
		private string _usuario_creacion;

		[DataMember]
		public DateTime? Fecha_creacion
		{
			get { return _fecha_creacion; }
			set
			{
				if (_fecha_creacion != value)
				{
					_fecha_creacion = value; 
					OnPropertyChanged("Fecha_creacion");
				}
			}
		}
		private DateTime? _fecha_creacion;

		[DataMember]
		public string Identificacion_persona
		{
			get { return _identificacion_persona; }
			set
			{
				if (_identificacion_persona != value)
				{
					_identificacion_persona = value; 
					OnPropertyChanged("Identificacion_persona");
				}
			}
		}
		private string _identificacion_persona;

		[DataMember]
		public decimal? Importe_ret_despues_imp
		{
			get { return _importe_ret_despues_imp; }
			set
			{
				if (_importe_ret_despues_imp != value)
				{
					_importe_ret_despues_imp = value; 
					OnPropertyChanged("Importe_ret_despues_imp");
				}
			}
		}
		private decimal? _importe_ret_despues_imp;

		[DataMember]
		public int? Fk_seccion
		{
			get { return _fk_seccion; }
			set
			{
				if (_fk_seccion != value)
				{
					_fk_seccion = value; 
					OnPropertyChanged("Fk_seccion");
				}
			}
		}
		private int? _fk_seccion;

		[DataMember]
		public string Desc_seccion
		{
			get { return _desc_seccion; }
			set
			{
				if (_desc_seccion != value)
				{
					_desc_seccion = value; 
					OnPropertyChanged("Desc_seccion");
				}
			}
		}
		private string _desc_seccion;

		[DataMember]
		public int? Fk_campanya
		{
			get { return _fk_campanya; }
			set
			{
				if (_fk_campanya != value)
				{
					_fk_campanya = value; 
					OnPropertyChanged("Fk_campanya");
				}
			}
		}
		private int? _fk_campanya;

		[DataMember]
		public string Desc_campaña
		{
			get { return _desc_campaña; }
			set
			{
				if (_desc_campaña != value)
				{
					_desc_campaña = value; 
					OnPropertyChanged("Desc_campaña");
				}
			}
		}
		private string _desc_campaña;

		[DataMember]
		public DateTime? Fecha_ultima_liq_prov
		{
			get { return _fecha_ultima_liq_prov; }
			set
			{
				if (_fecha_ultima_liq_prov != value)
				{
					_fecha_ultima_liq_prov = value; 
					OnPropertyChanged("Fecha_ultima_liq_prov");
				}
			}
		}
		private DateTime? _fecha_ultima_liq_prov;

		[DataMember]
		public decimal? Imp_total_liq_prov
		{
			get { return _imp_total_liq_prov; }
			set
			{
				if (_imp_total_liq_prov != value)
				{
					_imp_total_liq_prov = value; 
					OnPropertyChanged("Imp_total_liq_prov");
				}
			}
		}
		private decimal? _imp_total_liq_prov;

		[DataMember]
		public decimal? Imp_pagos_anteriores
		{
			get { return _imp_pagos_anteriores; }
			set
			{
				if (_imp_pagos_anteriores != value)
				{
					_imp_pagos_anteriores = value; 
					OnPropertyChanged("Imp_pagos_anteriores");
				}
			}
		}
		private decimal? _imp_pagos_anteriores;

		[DataMember]
		public decimal? Importe_limite
		{
			get { return _importe_limite; }
			set
			{
				if (_importe_limite != value)
				{
					_importe_limite = value; 
					OnPropertyChanged("Importe_limite");
				}
			}
		}
		private decimal? _importe_limite;

		[DataMember]
		public DateTime? Fecha_modificacion
		{
			get { return _fecha_modificacion; }
			set
			{
				if (_fecha_modificacion != value)
				{
					_fecha_modificacion = value; 
					OnPropertyChanged("Fecha_modificacion");
				}
			}
		}
		private DateTime? _fecha_modificacion;

		[DataMember]
		public string Usuario_modificacion
		{
			get { return _usuario_modificacion; }
			set
			{
				if (_usuario_modificacion != value)
				{
					_usuario_modificacion = value; 
					OnPropertyChanged("Usuario_modificacion");
				}
			}
		}
		private string _usuario_modificacion;
		#endregion

		
		#region ChangeTracking
	
        /// <summary>
        /// Shared by every data setter. It adjusts tracker state first, then notifies listeners,
        /// then clears PuedeCerrar, so handlers running inside the event still see the PuedeCerrar
        /// value from before this change.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are kept as they are. A new object edited before saving stays
            // Added, and a deleted object stays Deleted. Any other state, for example Unchanged,
            // becomes Modified.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified; 
            }
            // With no subscriber attached nothing is raised, but the state change above and the
            // PuedeCerrar reset below still happen.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }

			// Runs on every real value change, whatever the tracker state or the presence of
			// listeners.
			PuedeCerrar = false;
		}

        /// <summary>
        /// Only raises the event; unlike OnPropertyChanged it leaves the tracker state and
        /// PuedeCerrar unchanged. Nothing in this class calls it.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit interface implementation: handlers can be attached only through an
        /// INotifyPropertyChanged reference, and they are stored in the private _propertyChanged
        /// event.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// Backing store for ChangeTracker; it stays null until the getter or setter first assigns
        /// it.
        /// </summary>
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// Carried by the data contract serializer but skipped by XmlSerializer, so an
        /// XML-serialized copy comes back without this tracker and gets a fresh one on first
        /// access.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazy creation: the first read of ChangeTracker, even from a setter or
                // OnPropertyChanged, builds a tracker and hooks the state-change handler, so every
                // tracker this class creates is already subscribed.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unhooks the previous tracker first, so its later state changes no longer reach
                // this object; skipping this would leave this object reacting to a tracker it no
                // longer owns.
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                // Null is accepted here; the next read of the getter then creates and subscribes a
                // new tracker.
                _changeTracker = value;
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }

        /// <summary>
        /// Reacts only when the new state is Deleted; any other transition is ignored here.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// Set by the two serialization callbacks; the setter is private, so only those callbacks
        /// change it, and subclasses can only read it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// Invoked by the serializer before any member is filled in, so the flag is true for the
        /// whole time the members are being read.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        /// <summary>
        /// Invoked after all members are filled in; the flag goes back to false.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Turning tracking on here is what activates the key guard in Id for objects received
            // through serialization. If the serializer supplied no tracker, reading ChangeTracker
            // creates one first.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Empty hook, called when the tracker moves to Deleted; a derived class can override it to
        /// detach related objects.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }
        #endregion

	}
}
