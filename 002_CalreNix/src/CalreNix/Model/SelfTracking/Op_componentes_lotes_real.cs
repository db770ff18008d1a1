/*
 * Keeps one Op_componentes_lotes_real row as a self-tracking entity that sits under two parents at
 * once, an Op_cierres and an Op_Componentes, each of which lists it in a collection of the same
 * name. Setting either reference runs its own fixup: the row leaves the previous parent's list,
 * joins the new parent's list and takes that parent's Id as Fk_cierre or Fk_op_componentes, and
 * the reference change is recorded. The parents' collection handlers set these same references,
 * and the reference tests in the setters end that round trip. The remaining Fk_ keys are tracked
 * but set only by callers.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Op_cierres))]
    [KnownType(typeof(Op_Componentes))]
    public partial class Op_componentes_lotes_real : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// CheckKeyChange is called before _id changes, and an equal Guid bypasses both it and the
        /// notification.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        /// <summary>
        /// FixupOp_Componentes writes this key from the parent's Id, so its old value is recorded
        /// whenever the row is moved to another Op_Componentes.
        /// </summary>
        [DataMember]
        public Guid Fk_op_componentes { get { return _fk_op_componentes; } set { if (_fk_op_componentes != value) { ChangeTracker.RecordOriginalValue("Fk_op_componentes", _fk_op_componentes); _fk_op_componentes = value; OnPropertyChanged("Fk_op_componentes"); } } }
        private Guid _fk_op_componentes;
        /// <summary>
        /// Fk_articulo_componente, Fk_almacen, Fk_op and Fk_do record original values like the keys
        /// kept in step by fixups, but nothing here derives them from a navigation reference.
        /// </summary>
        [DataMember]
        public string Fk_articulo_componente { get { return _fk_articulo_componente; } set { if (_fk_articulo_componente != value) { ChangeTracker.RecordOriginalValue("Fk_articulo_componente", _fk_articulo_componente); _fk_articulo_componente = value; OnPropertyChanged("Fk_articulo_componente"); } } }
        private string _fk_articulo_componente;
        [DataMember]
        public string Fk_almacen { get { return _fk_almacen; } set { if (_fk_almacen != value) { ChangeTracker.RecordOriginalValue("Fk_almacen", _fk_almacen); _fk_almacen = value; OnPropertyChanged("Fk_almacen"); } } }
        private string _fk_almacen;
        [DataMember]
        public string Lote { get { return _lote; } set { if (_lote != value) { _lote = value; OnPropertyChanged("Lote"); } } }
        private string _lote;
        [DataMember]
        public DateTime? Fecha { get { return _fecha; } set { if (_fecha != value) { _fecha = value; OnPropertyChanged("Fecha"); } } }
        private DateTime? _fecha;
        [DataMember]
        public decimal Cantidad { get { return _cantidad; } set { if (_cantidad != value) { _cantidad = value; OnPropertyChanged("Cantidad"); } } }
        private decimal _cantidad;
        [DataMember]
        public decimal? Precio { get { return _precio; } set { if (_precio != value) { _precio = value; OnPropertyChanged("Precio"); } } }
        private decimal? _precio;
        [DataMember]
        public short? Orden { get { return _orden; } set { if (_orden != value) { _orden = value; OnPropertyChanged("Orden"); } } }
        private short? _orden;
        /// <summary>
        /// Num_cierre is a byte?, so it holds null or 0 to 255; null and 0 compare as different
        /// values.
        /// </summary>
        [DataMember]
        public byte? Num_cierre { get { return _num_cierre; } set { if (_num_cierre != value) { _num_cierre = value; OnPropertyChanged("Num_cierre"); } } }
        private byte? _num_cierre;
        [DataMember]
        public DateTime? Fecha_cierre { get { return _fecha_cierre; } set { if (_fecha_cierre != value) { _fecha_cierre = value; OnPropertyChanged("Fecha_cierre"); } } }
        private DateTime? _fecha_cierre;
        [DataMember]
        public Guid Fk_op { get { return _fk_op; } set { if (_fk_op != value) { ChangeTracker.RecordOriginalValue("Fk_op", _fk_op); _fk_op = value; OnPropertyChanged("Fk_op"); } } }
        private Guid _fk_op;
        /// <summary>
        /// Fk_cierre follows the linked Op_cierres' Id through FixupOp_cierres; setting Op_cierres
        /// to null leaves it at the last Guid.
        /// </summary>
        [DataMember]
        public Guid Fk_cierre { get { return _fk_cierre; } set { if (_fk_cierre != value) { ChangeTracker.RecordOriginalValue("Fk_cierre", _fk_cierre); _fk_cierre = value; OnPropertyChanged("Fk_cierre"); } } }
        private Guid _fk_cierre;
        [DataMember]
        public long? Num_eti_desde { get { return _num_eti_desde; } set { if (_num_eti_desde != value) { _num_eti_desde = value; OnPropertyChanged("Num_eti_desde"); } } }
        private long? _num_eti_desde;
        [DataMember]
        public long? Num_eti_hasta { get { return _num_eti_hasta; } set { if (_num_eti_hasta != value) { _num_eti_hasta = value; OnPropertyChanged("Num_eti_hasta"); } } }
        private long? _num_eti_hasta;
        /// <summary>
        /// Fk_do is a short?, so moving it from null to 0 counts as a change and records null as
        /// the original value.
        /// </summary>
        [DataMember]
        public short? Fk_do { get { return _fk_do; } set { if (_fk_do != value) { ChangeTracker.RecordOriginalValue("Fk_do", _fk_do); _fk_do = value; OnPropertyChanged("Fk_do"); } } }
        private short? _fk_do;
        [DataMember]
        public string Lote_etiqueta { get { return _lote_etiqueta; } set { if (_lote_etiqueta != value) { _lote_etiqueta = value; OnPropertyChanged("Lote_etiqueta"); } } }
        private string _lote_etiqueta;
        /// <summary>
        /// Cantidad_teorica is stored beside Cantidad with no link between them; neither setter
        /// reads or updates the other.
        /// </summary>
        [DataMember]
        public decimal? Cantidad_teorica { get { return _cantidad_teorica; } set { if (_cantidad_teorica != value) { _cantidad_teorica = value; OnPropertyChanged("Cantidad_teorica"); } } }
        private decimal? _cantidad_teorica;
        [DataMember]
        public bool? Fuera_escandallo { get { return _fuera_escandallo; } set { if (_fuera_escandallo != value) { _fuera_escandallo = value; OnPropertyChanged("Fuera_escandallo"); } } }
        private bool? _fuera_escandallo;
        #endregion
        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public Op_cierres Op_cierres
        {
            get { return _op_cierres; }
            set
            {
                // Comparing by reference means that an Op_cierres handler assigning this same
                // parent back does nothing, so adding from either side settles after one pass.
                if (!ReferenceEquals(_op_cierres, value))
                {
                    var previousValue = _op_cierres;
                    // The field changes before the fixup, so when the old parent's list removes
                    // this row, that parent's handler finds the row no longer points to it and
                    // leaves the new link in place.
                    _op_cierres = value;
                    FixupOp_cierres(previousValue);
                    OnNavigationPropertyChanged("Op_cierres");
                }
            }
        }
        private Op_cierres _op_cierres;

        [DataMember]
        [XmlIgnore]
        public Op_Componentes Op_Componentes
        {
            get { return _op_Componentes; }
            set
            {
                // This follows the same guard and ordering as Op_cierres above, so the
                // Op_Componentes side also settles after one pass.
                if (!ReferenceEquals(_op_Componentes, value))
                {
                    var previousValue = _op_Componentes;
                    _op_Componentes = value;
                    FixupOp_Componentes(previousValue);
                    OnNavigationPropertyChanged("Op_Componentes");
                }
            }
        }
        private Op_Componentes _op_Componentes;

        #endregion
        #region Association Fixup

        /// <summary>
        /// Both parent links are cleared through the setters, so the row leaves both lists and two
        /// reference changes are recorded; the parents' handlers find the fields already null and
        /// do nothing more.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Op_cierres = null;
            Op_Componentes = null;
        }

        private void FixupOp_cierres(Op_cierres previousValue)
        {
            // While IsDeserializing is set, neither list, Fk_cierre nor the change record is
            // touched.
            if (IsDeserializing)
            {
                return;
            }
            // Contains is checked first so that a parent that has already dropped this row is left
            // alone.
            if (previousValue != null && previousValue.Op_componentes_lotes_real.Contains(this))
            {
                previousValue.Op_componentes_lotes_real.Remove(this);
            }
            if (Op_cierres != null)
            {
                Op_cierres.Op_componentes_lotes_real.Add(this);
                // Example: linking a parent whose Id is G sets Fk_cierre to G, and ChangeTracker
                // receives the Guid that was there before.
                Fk_cierre = Op_cierres.Id;
            }
            // The reference change is recorded after both lists and the key have been updated.
            RecordReferenceChange("Op_cierres", previousValue, Op_cierres);
        }

        private void FixupOp_Componentes(Op_Componentes previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // As in FixupOp_cierres, the row is removed from the previous Op_Componentes only if
            // that parent still lists it.
            if (previousValue != null && previousValue.Op_componentes_lotes_real.Contains(this))
            {
                previousValue.Op_componentes_lotes_real.Remove(this);
            }
            if (Op_Componentes != null)
            {
                Op_Componentes.Op_componentes_lotes_real.Add(this);
                // Fk_op_componentes takes the new parent's Id; for a null parent the branch is
                // skipped and the key is kept.
                Fk_op_componentes = Op_Componentes.Id;
            }
            // Both the old and the new Op_Componentes go to the change record, so it holds the
            // link as it was before and after.
            RecordReferenceChange("Op_Componentes", previousValue, Op_Componentes);
        }

        #endregion
    }
}
