/*
 * Links a string Fk_persona value to an article group through a Guid-keyed row. The group is held
 * both as Fk_grupo_articulo and as the Articulos_grupos object. Assigning Articulos_grupos runs
 * FixupArticulos_grupos. The fixup moves this row from the old group's Personas_grupos_articulos
 * collection to the new group's, copies the group's Codigo into the foreign key and reports the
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
    public partial class Personas_grupos_articulos : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        [DataMember]
        public string Fk_persona { get { return _fk_persona; } set { if (_fk_persona != value) { ChangeTracker.RecordOriginalValue("Fk_persona", _fk_persona); _fk_persona = value; OnPropertyChanged("Fk_persona"); } } }
        private string _fk_persona;
        [DataMember]
        public int? Fk_grupo_articulo { get { return _fk_grupo_articulo; } set { if (_fk_grupo_articulo != value) { ChangeTracker.RecordOriginalValue("Fk_grupo_articulo", _fk_grupo_articulo); _fk_grupo_articulo = value; OnPropertyChanged("Fk_grupo_articulo"); } } }
        private int? _fk_grupo_articulo;
        #endregion
        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public Articulos_grupos Articulos_grupos
        {
            get { return _articulos_grupos; }
            set
            {
                // This is a reference comparison, so reassigning the same object does nothing, and
                // a re-entrant assignment of the same value cannot repeat the fixup.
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
            if (IsDeserializing)
            {
                return;
            }
            // The Contains check keeps Remove from running on a group that no longer lists this
            // row.
            if (previousValue != null && previousValue.Personas_grupos_articulos.Contains(this))
            {
                previousValue.Personas_grupos_articulos.Remove(this);
            }
            if (Articulos_grupos != null)
            {
                Articulos_grupos.Personas_grupos_articulos.Add(this);
                // Example: with Fk_grupo_articulo at 3, moving to a group with Codigo 7 removes
                // this row from group 3's collection, adds it to group 7's, and changes the key
                // from 3 to 7, so RecordOriginalValue receives 3.
                Fk_grupo_articulo = Articulos_grupos.Codigo;
            }
            else
            {
                // Clearing the group also clears the foreign key, so after this fixup the object
                // and the key agree.
                Fk_grupo_articulo = null;
            }
            RecordReferenceChange("Articulos_grupos", previousValue, Articulos_grupos);
        }

        #endregion
    }
}
