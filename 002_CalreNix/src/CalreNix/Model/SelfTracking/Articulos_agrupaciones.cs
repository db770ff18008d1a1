/*
 * Links one Articulo to one Articulos_grupos as a serializable, self-tracking entity that holds
 * both codes and a flag. Assigning either navigation property first stores the new reference. It
 * then runs that side's fixup, which moves this object from the old parent's
 * Articulos_agrupaciones collection to the new parent's, copies the parent's Codigo into the
 * matching code property and records the reference change. None of that fixup runs while
 * IsDeserializing is set. Every setter raises a change notification only when the value actually
 * differs.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Articulo))]
    [KnownType(typeof(Articulos_grupos))]
    public partial class Articulos_agrupaciones : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Setting this directly leaves Articulo alone. FixupArticulo also writes the code through
        /// this setter, so CheckKeyChange runs on that path too.
        /// </summary>
        [DataMember]
        public string Codigo_articulo { get { return _codigo_articulo; } set { if (_codigo_articulo != value) { CheckKeyChange("Codigo_articulo"); _codigo_articulo = value; OnPropertyChanged("Codigo_articulo"); } } }
        private string _codigo_articulo;
        [DataMember]
        public int Codigo_grupo { get { return _codigo_grupo; } set { if (_codigo_grupo != value) { CheckKeyChange("Codigo_grupo"); _codigo_grupo = value; OnPropertyChanged("Codigo_grupo"); } } }
        private int _codigo_grupo;
        /// <summary>
        /// Unlike the two code properties, this setter skips CheckKeyChange and only notifies.
        /// </summary>
        [DataMember]
        public bool Grupo_habitual_inventarios { get { return _grupo_habitual_inventarios; } set { if (_grupo_habitual_inventarios != value) { _grupo_habitual_inventarios = value; OnPropertyChanged("Grupo_habitual_inventarios"); } } }
        private bool _grupo_habitual_inventarios;
        #endregion
        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public Articulo Articulo
        {
            get { return _articulo; }
            set
            {
                // Reference identity, not Equals, decides here, so reassigning the same instance
                // runs no fixup and raises no notification.
                if (!ReferenceEquals(_articulo, value))
                {
                    var previousValue = _articulo;
                    // The field is written before the fixup because the fixup reads the new parent
                    // through the property and receives only the old one as an argument.
                    _articulo = value;
                    FixupArticulo(previousValue);
                    OnNavigationPropertyChanged("Articulo");
                }
            }
        }
        private Articulo _articulo;

        [DataMember]
        [XmlIgnore]
        public Articulos_grupos Articulos_grupos
        {
            get { return _articulos_grupos; }
            set
            {
                if (!ReferenceEquals(_articulos_grupos, value))
                {
                    var previousValue = _articulos_grupos;
                    _articulos_grupos = value;
                    FixupArticulos_grupos(previousValue);
                    OnNavigationPropertyChanged("Articulos_grupos");
                }
            }
        }
        private Articulos_grupos _articulos_grupos;

        #endregion
        #region Association Fixup

        /// <summary>
        /// Nulling through the setters runs both fixups, so this entity leaves both parents'
        /// collections and Codigo_articulo becomes null.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Articulo = null;
            Articulos_grupos = null;
        }

        private void FixupArticulo(Articulo previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Example: moving from article A to article B removes this from A's collection here,
            // adds it to B's below, and sets Codigo_articulo to B.Codigo.
            if (previousValue != null && previousValue.Articulos_agrupaciones.Contains(this))
            {
                previousValue.Articulos_agrupaciones.Remove(this);
            }
            if (Articulo != null)
            {
                Articulo.Articulos_agrupaciones.Add(this);
                Codigo_articulo = Articulo.Codigo;
            }
            else
            {
                Codigo_articulo = null;
            }
            RecordReferenceChange("Articulo", previousValue, Articulo);
        }

        private void FixupArticulos_grupos(Articulos_grupos previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Articulos_agrupaciones.Contains(this))
            {
                previousValue.Articulos_agrupaciones.Remove(this);
            }
            if (Articulos_grupos != null)
            {
                Articulos_grupos.Articulos_agrupaciones.Add(this);
                // Codigo_grupo is an int, so there is no else branch here, and clearing the group
                // leaves the last code in place.
                Codigo_grupo = Articulos_grupos.Codigo;
            }
            RecordReferenceChange("Articulos_grupos", previousValue, Articulos_grupos);
        }

        #endregion
    }
}
