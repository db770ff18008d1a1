/*
 * Represents a group record with an int key, descriptive text, nullable flags and a collection of
 * Parametro objects that point back to it. Plain fields only raise OnPropertyChanged on a real
 * change. The key first goes through CheckKeyChange, and Fk_clase hands its old value to
 * ChangeTracker.RecordOriginalValue. Parametros is created on first read and wired to
 * FixupParametros, which keeps each item's Personas_grupos back-reference in step with membership
 * and then reports the change through RecordCollectionChange.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Parametro))]
    public partial class Personas_grupos : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public int Codigo { get { return _codigo; } set { if (_codigo != value) { CheckKeyChange("Codigo"); _codigo = value; OnPropertyChanged("Codigo"); } } }
        private int _codigo;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        [DataMember]
        public string Notas { get { return _notas; } set { if (_notas != value) { _notas = value; OnPropertyChanged("Notas"); } } }
        private string _notas;
        [DataMember]
        public bool? Resumen_tpv { get { return _resumen_tpv; } set { if (_resumen_tpv != value) { _resumen_tpv = value; OnPropertyChanged("Resumen_tpv"); } } }
        private bool? _resumen_tpv;
        [DataMember]
        public string Fk_clase { get { return _fk_clase; } set { if (_fk_clase != value) { ChangeTracker.RecordOriginalValue("Fk_clase", _fk_clase); _fk_clase = value; OnPropertyChanged("Fk_clase"); } } }
        private string _fk_clase;
        [DataMember]
        public bool? Estadistica_powerbi { get { return _estadistica_powerbi; } set { if (_estadistica_powerbi != value) { _estadistica_powerbi = value; OnPropertyChanged("Estadistica_powerbi"); } } }
        private bool? _estadistica_powerbi;
        [DataMember]
        public string Color_codigo_persona { get { return _color_codigo_persona; } set { if (_color_codigo_persona != value) { _color_codigo_persona = value; OnPropertyChanged("Color_codigo_persona"); } } }
        private string _color_codigo_persona;
        #endregion
        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Parametro> Parametros
        {
            get
            {
                // The first read creates an empty collection and subscribes the fixup handler, so
                // callers never get null and every later Add or Remove runs FixupParametros.
                if (_parametros == null)
                {
                    _parametros = new TrackableCollection<Parametro>();
                    _parametros.CollectionChanged += FixupParametros;
                }
                return _parametros;
            }
            // Replacement goes through SetCollection with the same handler, so the incoming
            // collection is also tied to FixupParametros.
            set { SetCollection(ref _parametros, value, FixupParametros, "Parametros"); }
        }
        private TrackableCollection<Parametro> _parametros;

        #endregion
        #region Association Fixup

        protected override void ClearNavigationProperties()
        {
            // This reads through the getter, so a null collection is created and hooked up first
            // and then cleared.
            Parametros.Clear();
        }

        private void FixupParametros(object sender, NotifyCollectionChangedEventArgs e)
        {
            // While IsDeserializing is set, the handler returns before it changes any items or
            // calls RecordCollectionChange, so nothing is altered or recorded.
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Parametro item in e.NewItems)
                {
                    item.Personas_grupos = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Parametro item in e.OldItems)
                {
                    // The back-reference is cleared only if it still points here, so an item
                    // already moved to another group keeps its new owner.
                    if (ReferenceEquals(item.Personas_grupos, this))
                    {
                        item.Personas_grupos = null;
                    }
                }
            }
            RecordCollectionChange("Parametros", e);
        }

        #endregion
    }
}
