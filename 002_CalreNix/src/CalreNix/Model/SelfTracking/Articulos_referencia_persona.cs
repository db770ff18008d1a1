/*
 * Stores, for one article and one persona key, a per-persona article reference and description,
 * several label-name strings and rpt_etiqueta_palet. The Guid Id goes through CheckKeyChange, and
 * Fk_articulo and Fk_persona record their previous value through
 * ChangeTracker.RecordOriginalValue. The remaining strings only raise OnPropertyChanged. No
 * navigation properties are attached, so changing a foreign key moves nothing between collections.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Articulos_referencia_persona : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        [DataMember]
        public string Desc_ref_articulo_persona { get { return _desc_ref_articulo_persona; } set { if (_desc_ref_articulo_persona != value) { _desc_ref_articulo_persona = value; OnPropertyChanged("Desc_ref_articulo_persona"); } } }
        private string _desc_ref_articulo_persona;
        /// <summary>
        /// The previous value is recorded before it is overwritten, which separates these two
        /// foreign keys from the plain strings below. With null stored, assigning null raises
        /// nothing.
        /// </summary>
        [DataMember]
        public string Fk_articulo { get { return _fk_articulo; } set { if (_fk_articulo != value) { ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo); _fk_articulo = value; OnPropertyChanged("Fk_articulo"); } } }
        private string _fk_articulo;
        [DataMember]
        public string Fk_persona { get { return _fk_persona; } set { if (_fk_persona != value) { ChangeTracker.RecordOriginalValue("Fk_persona", _fk_persona); _fk_persona = value; OnPropertyChanged("Fk_persona"); } } }
        private string _fk_persona;
        /// <summary>
        /// Each of the four Nombre_etiqueta fields is independent; the _clarisoft variants are
        /// neither derived from the plain ones nor kept in step with them.
        /// </summary>
        [DataMember]
        public string Nombre_etiqueta_caja { get { return _nombre_etiqueta_caja; } set { if (_nombre_etiqueta_caja != value) { _nombre_etiqueta_caja = value; OnPropertyChanged("Nombre_etiqueta_caja"); } } }
        private string _nombre_etiqueta_caja;
        [DataMember]
        public string Nombre_etiqueta_caja_clarisoft { get { return _nombre_etiqueta_caja_clarisoft; } set { if (_nombre_etiqueta_caja_clarisoft != value) { _nombre_etiqueta_caja_clarisoft = value; OnPropertyChanged("Nombre_etiqueta_caja_clarisoft"); } } }
        private string _nombre_etiqueta_caja_clarisoft;
        [DataMember]
        public string Nombre_etiqueta_palet { get { return _nombre_etiqueta_palet; } set { if (_nombre_etiqueta_palet != value) { _nombre_etiqueta_palet = value; OnPropertyChanged("Nombre_etiqueta_palet"); } } }
        private string _nombre_etiqueta_palet;
        [DataMember]
        public string Nombre_etiqueta_palet_clarisoft { get { return _nombre_etiqueta_palet_clarisoft; } set { if (_nombre_etiqueta_palet_clarisoft != value) { _nombre_etiqueta_palet_clarisoft = value; OnPropertyChanged("Nombre_etiqueta_palet_clarisoft"); } } }
        private string _nombre_etiqueta_palet_clarisoft;
        /// <summary>
        /// Ref_articulo_persona is a plain value, unlike Fk_persona, so its setter records no
        /// original value.
        /// </summary>
        [DataMember]
        public string Ref_articulo_persona { get { return _ref_articulo_persona; } set { if (_ref_articulo_persona != value) { _ref_articulo_persona = value; OnPropertyChanged("Ref_articulo_persona"); } } }
        private string _ref_articulo_persona;
        /// <summary>
        /// The notification name matches the lowercase property name exactly, as listeners keyed on
        /// the property name require.
        /// </summary>
        [DataMember]
        public string rpt_etiqueta_palet { get { return _rpt_etiqueta_palet; } set { if (_rpt_etiqueta_palet != value) { _rpt_etiqueta_palet = value; OnPropertyChanged("rpt_etiqueta_palet"); } } }
        private string _rpt_etiqueta_palet;
        #endregion
    }
}
