/*
 * Holds one record with a long key, a description, four yes/no flags, an optional day count and an
 * optional order, plus the Expediente_tarea rows that point back at it. Each setter compares first
 * and notifies only on a real change, and the key setter calls CheckKeyChange before writing. Any
 * add to or removal from the collection runs FixupExpediente_tarea, which sets or clears each
 * item's back-reference and then records the change.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Expediente_tarea))]
    public partial class Expediente_tareas_generales : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// CheckKeyChange runs while _id still holds the old key and before notification, so the
        /// base class sees the edit before it takes effect.
        /// </summary>
        [DataMember]
        public long Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private long _id;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        [DataMember]
        public bool Envio_correo { get { return _envio_correo; } set { if (_envio_correo != value) { _envio_correo = value; OnPropertyChanged("Envio_correo"); } } }
        private bool _envio_correo;
        [DataMember]
        public bool Conlleva_documento { get { return _conlleva_documento; } set { if (_conlleva_documento != value) { _conlleva_documento = value; OnPropertyChanged("Conlleva_documento"); } } }
        private bool _conlleva_documento;
        [DataMember]
        public bool Publico { get { return _publico; } set { if (_publico != value) { _publico = value; OnPropertyChanged("Publico"); } } }
        private bool _publico;
        [DataMember]
        public bool Es_acta { get { return _es_acta; } set { if (_es_acta != value) { _es_acta = value; OnPropertyChanged("Es_acta"); } } }
        private bool _es_acta;
        /// <summary>
        /// Nullable short: assigning null over 5 counts as a change and notifies, while null over
        /// null is skipped by the lifted != comparison.
        /// </summary>
        [DataMember]
        public short? Dias_limite_cierre { get { return _dias_limite_cierre; } set { if (_dias_limite_cierre != value) { _dias_limite_cierre = value; OnPropertyChanged("Dias_limite_cierre"); } } }
        private short? _dias_limite_cierre;
        [DataMember]
        public int? Orden_cuaderno_carga { get { return _orden_cuaderno_carga; } set { if (_orden_cuaderno_carga != value) { _orden_cuaderno_carga = value; OnPropertyChanged("Orden_cuaderno_carga"); } } }
        private int? _orden_cuaderno_carga;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// The getter creates the collection on first read and subscribes FixupExpediente_tarea
        /// once, so callers never get null. The setter hands replacement to SetCollection with the
        /// same handler.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Expediente_tarea> Expediente_tarea
        {
            get
            {
                if (_expediente_tarea == null)
                {
                    _expediente_tarea = new TrackableCollection<Expediente_tarea>();
                    _expediente_tarea.CollectionChanged += FixupExpediente_tarea;
                }
                return _expediente_tarea;
            }
            set { SetCollection(ref _expediente_tarea, value, FixupExpediente_tarea, "Expediente_tarea"); }
        }
        private TrackableCollection<Expediente_tarea> _expediente_tarea;

        #endregion
        #region Association Fixup

        /// <summary>
        /// Goes through the getter rather than the field, so clearing works even if the collection
        /// was never created.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Expediente_tarea.Clear();
        }

        private void FixupExpediente_tarea(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Skipped while IsDeserializing is set, so rebuilding the graph neither rewrites item
            // back-references nor records the loaded items as collection changes.
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Expediente_tarea item in e.NewItems)
                {
                    item.Expediente_tareas_generales = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Expediente_tarea item in e.OldItems)
                {
                    // The back-reference is cleared only if it still points here, so an item
                    // already moved to another instance keeps its new owner.
                    if (ReferenceEquals(item.Expediente_tareas_generales, this))
                    {
                        item.Expediente_tareas_generales = null;
                    }
                }
            }
            // Runs after the back-references are fixed and passes the same event args on.
            RecordCollectionChange("Expediente_tarea", e);
        }

        #endregion
    }
}
