/*
 * Pairs an Articulo with a Centro as a serializable, self-tracking entity identified by a Guid Id.
 * It carries nullable settings for the pair, such as No_permitido, Estoc_minimo, Estoc_maximo,
 * Coste_minimo and Coste_maximo. Setting Articulo or Centro stores the reference and then runs
 * that side's fixup. The fixup moves this object between the parents' Articulos_centros
 * collections, mirrors the parent's Codigo into Fk_articulo or Fk_centro (or null when cleared)
 * and records the reference change, and it is skipped entirely while deserializing. The
 * foreign-key setters report their previous value to ChangeTracker, while plain settings only
 * raise notifications.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Articulo))]
    [KnownType(typeof(Centro))]
    public partial class Articulos_centros : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Id is the only property here that calls CheckKeyChange. The three Fk setters call
        /// ChangeTracker.RecordOriginalValue instead.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        /// <summary>
        /// The old value goes to RecordOriginalValue before the field is overwritten, since it
        /// would be lost after the assignment.
        /// </summary>
        [DataMember]
        public string Fk_articulo { get { return _fk_articulo; } set { if (_fk_articulo != value) { ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo); _fk_articulo = value; OnPropertyChanged("Fk_articulo"); } } }
        private string _fk_articulo;
        [DataMember]
        public int? Fk_centro { get { return _fk_centro; } set { if (_fk_centro != value) { ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro); _fk_centro = value; OnPropertyChanged("Fk_centro"); } } }
        private int? _fk_centro;
        /// <summary>
        /// Nullable comparison treats null and a value as different, so going from null to false
        /// still notifies.
        /// </summary>
        [DataMember]
        public bool? No_permitido { get { return _no_permitido; } set { if (_no_permitido != value) { _no_permitido = value; OnPropertyChanged("No_permitido"); } } }
        private bool? _no_permitido;
        [DataMember]
        public decimal? Estoc_minimo { get { return _estoc_minimo; } set { if (_estoc_minimo != value) { _estoc_minimo = value; OnPropertyChanged("Estoc_minimo"); } } }
        private decimal? _estoc_minimo;
        [DataMember]
        public decimal? Estoc_maximo { get { return _estoc_maximo; } set { if (_estoc_maximo != value) { _estoc_maximo = value; OnPropertyChanged("Estoc_maximo"); } } }
        private decimal? _estoc_maximo;
        /// <summary>
        /// Neither navigation property writes Fk_almacen_habitual, so it changes only through this
        /// setter.
        /// </summary>
        [DataMember]
        public string Fk_almacen_habitual { get { return _fk_almacen_habitual; } set { if (_fk_almacen_habitual != value) { ChangeTracker.RecordOriginalValue("Fk_almacen_habitual", _fk_almacen_habitual); _fk_almacen_habitual = value; OnPropertyChanged("Fk_almacen_habitual"); } } }
        private string _fk_almacen_habitual;
        [DataMember]
        public decimal? Coste_minimo { get { return _coste_minimo; } set { if (_coste_minimo != value) { _coste_minimo = value; OnPropertyChanged("Coste_minimo"); } } }
        private decimal? _coste_minimo;
        [DataMember]
        public decimal? Coste_maximo { get { return _coste_maximo; } set { if (_coste_maximo != value) { _coste_maximo = value; OnPropertyChanged("Coste_maximo"); } } }
        private decimal? _coste_maximo;
        #endregion
        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public Articulo Articulo
        {
            get { return _articulo; }
            set
            {
                if (!ReferenceEquals(_articulo, value))
                {
                    var previousValue = _articulo;
                    // Assigned before the fixup so that FixupArticulo reads the new article
                    // through the property while holding only the old one.
                    _articulo = value;
                    FixupArticulo(previousValue);
                    OnNavigationPropertyChanged("Articulo");
                }
            }
        }
        private Articulo _articulo;

        [DataMember]
        [XmlIgnore]
        public Centro Centro
        {
            get { return _centro; }
            set
            {
                if (!ReferenceEquals(_centro, value))
                {
                    var previousValue = _centro;
                    _centro = value;
                    FixupCentro(previousValue);
                    OnNavigationPropertyChanged("Centro");
                }
            }
        }
        private Centro _centro;

        #endregion
        #region Association Fixup

        /// <summary>
        /// Both fixups run, detaching this from each parent's Articulos_centros and setting
        /// Fk_articulo and Fk_centro to null.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Articulo = null;
            Centro = null;
        }

        private void FixupArticulo(Articulo previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Removal happens only when the old parent still lists this entity, for example when
            // it has not already been taken out of that collection directly.
            if (previousValue != null && previousValue.Articulos_centros.Contains(this))
            {
                previousValue.Articulos_centros.Remove(this);
            }
            if (Articulo != null)
            {
                Articulo.Articulos_centros.Add(this);
                Fk_articulo = Articulo.Codigo;
            }
            else
            {
                Fk_articulo = null;
            }
            RecordReferenceChange("Articulo", previousValue, Articulo);
        }

        /// <summary>
        /// Mirrors FixupArticulo for the centre side. Because Fk_centro is int?, clearing Centro
        /// sets it to null, unlike the int group code in Articulos_agrupaciones.
        /// </summary>
        private void FixupCentro(Centro previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Articulos_centros.Contains(this))
            {
                previousValue.Articulos_centros.Remove(this);
            }
            if (Centro != null)
            {
                Centro.Articulos_centros.Add(this);
                // Example: assigning a Centro whose Codigo is 5 sets Fk_centro to 5, and the
                // Fk_centro setter records the previous value first.
                Fk_centro = Centro.Codigo;
            }
            else
            {
                Fk_centro = null;
            }
            RecordReferenceChange("Centro", previousValue, Centro);
        }

        #endregion
    }
}
