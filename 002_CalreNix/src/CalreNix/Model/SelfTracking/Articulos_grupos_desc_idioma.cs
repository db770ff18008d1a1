/*
 * Stores one translated text of an article group in one language, keyed by a Guid Id sent through
 * CheckKeyChange. Fk_articulos_grupos and Fk_idioma hand their old value to
 * ChangeTracker.RecordOriginalValue before changing. Assigning the Articulos_grupos reference runs
 * FixupArticulos_grupos, which moves this row between the groups' Articulos_grupos_desc_idioma
 * collections, keeps Fk_articulos_grupos equal to the group's Codigo or null, and records the
 * reference change.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Articulos_grupos))]
    public partial class Articulos_grupos_desc_idioma : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        /// <summary>
        /// Nullable comparison treats null and null as equal, so clearing a key that is already
        /// empty raises nothing. Otherwise the previous value, possibly null, is recorded first.
        /// </summary>
        [DataMember]
        public int? Fk_articulos_grupos { get { return _fk_articulos_grupos; } set { if (_fk_articulos_grupos != value) { ChangeTracker.RecordOriginalValue("Fk_articulos_grupos", _fk_articulos_grupos); _fk_articulos_grupos = value; OnPropertyChanged("Fk_articulos_grupos"); } } }
        private int? _fk_articulos_grupos;
        [DataMember]
        public string Fk_idioma { get { return _fk_idioma; } set { if (_fk_idioma != value) { ChangeTracker.RecordOriginalValue("Fk_idioma", _fk_idioma); _fk_idioma = value; OnPropertyChanged("Fk_idioma"); } } }
        private string _fk_idioma;
        [DataMember]
        public string Traduccion { get { return _traduccion; } set { if (_traduccion != value) { _traduccion = value; OnPropertyChanged("Traduccion"); } } }
        private string _traduccion;
        #endregion
        #region Navigation Properties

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

        protected override void ClearNavigationProperties()
        {
            Articulos_grupos = null;
        }

        private void FixupArticulos_grupos(Articulos_grupos previousValue)
        {
            // While deserializing, the fixup returns before moving, copying or recording anything.
            if (IsDeserializing)
            {
                return;
            }
            // The Contains check avoids calling Remove for a row that the old group no longer
            // lists.
            if (previousValue != null && previousValue.Articulos_grupos_desc_idioma.Contains(this))
            {
                previousValue.Articulos_grupos_desc_idioma.Remove(this);
            }
            // The key follows the reference both ways: assigning a group with Codigo 7 sets
            // Fk_articulos_grupos to 7, and assigning null sets it back to null.
            if (Articulos_grupos != null)
            {
                Articulos_grupos.Articulos_grupos_desc_idioma.Add(this);
                Fk_articulos_grupos = Articulos_grupos.Codigo;
            }
            else
            {
                Fk_articulos_grupos = null;
            }
            RecordReferenceChange("Articulos_grupos", previousValue, Articulos_grupos);
        }

        #endregion
    }
}
