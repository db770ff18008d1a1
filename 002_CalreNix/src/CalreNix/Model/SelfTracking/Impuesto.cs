/*
 * Holds one Impuesto entity keyed by the short Codigo, together with a collection of
 * Articulos_impuestos rows that refer back to it. Setters skip equal values; the Codigo setter
 * calls CheckKeyChange first, and the Fk_ setters pass the old value to
 * ChangeTracker.RecordOriginalValue. The collection is created on first read with
 * FixupArticulos_impuestos attached. As a result, adding or removing rows updates each row's
 * Impuesto reference before the change is recorded, except while IsDeserializing is set.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Articulos_impuestos))]
    public partial class Impuesto : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Key property: CheckKeyChange runs before the new code is stored.
        /// </summary>
        [DataMember]
        public short Codigo { get { return _codigo; } set { if (_codigo != value) { CheckKeyChange("Codigo"); _codigo = value; OnPropertyChanged("Codigo"); } } }
        private short _codigo;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        [DataMember]
        public short? Tipo_impuesto { get { return _tipo_impuesto; } set { if (_tipo_impuesto != value) { _tipo_impuesto = value; OnPropertyChanged("Tipo_impuesto"); } } }
        private short? _tipo_impuesto;
        [DataMember]
        public byte? Tipo_valor { get { return _tipo_valor; } set { if (_tipo_valor != value) { _tipo_valor = value; OnPropertyChanged("Tipo_valor"); } } }
        private byte? _tipo_valor;
        [DataMember]
        public decimal? Valor_impuesto { get { return _valor_impuesto; } set { if (_valor_impuesto != value) { _valor_impuesto = value; OnPropertyChanged("Valor_impuesto"); } } }
        private decimal? _valor_impuesto;
        [DataMember]
        public bool? Repercutir_total_documento { get { return _repercutir_total_documento; } set { if (_repercutir_total_documento != value) { _repercutir_total_documento = value; OnPropertyChanged("Repercutir_total_documento"); } } }
        private bool? _repercutir_total_documento;
        [DataMember]
        public string Id_ecoembes { get { return _id_ecoembes; } set { if (_id_ecoembes != value) { _id_ecoembes = value; OnPropertyChanged("Id_ecoembes"); } } }
        private string _id_ecoembes;
        [DataMember]
        public bool? No_imprimir_en_documentos { get { return _no_imprimir_en_documentos; } set { if (_no_imprimir_en_documentos != value) { _no_imprimir_en_documentos = value; OnPropertyChanged("No_imprimir_en_documentos"); } } }
        private bool? _no_imprimir_en_documentos;
        /// <summary>
        /// The four Fk_ properties record their original values, but no navigation property in this
        /// class sets or reads them.
        /// </summary>
        [DataMember]
        public short? Fk_grupo_iva_compras { get { return _fk_grupo_iva_compras; } set { if (_fk_grupo_iva_compras != value) { ChangeTracker.RecordOriginalValue("Fk_grupo_iva_compras", _fk_grupo_iva_compras); _fk_grupo_iva_compras = value; OnPropertyChanged("Fk_grupo_iva_compras"); } } }
        private short? _fk_grupo_iva_compras;
        [DataMember]
        public short? Fk_grupo_iva_ventas { get { return _fk_grupo_iva_ventas; } set { if (_fk_grupo_iva_ventas != value) { ChangeTracker.RecordOriginalValue("Fk_grupo_iva_ventas", _fk_grupo_iva_ventas); _fk_grupo_iva_ventas = value; OnPropertyChanged("Fk_grupo_iva_ventas"); } } }
        private short? _fk_grupo_iva_ventas;
        [DataMember]
        public string Fk_cuenta_compras { get { return _fk_cuenta_compras; } set { if (_fk_cuenta_compras != value) { ChangeTracker.RecordOriginalValue("Fk_cuenta_compras", _fk_cuenta_compras); _fk_cuenta_compras = value; OnPropertyChanged("Fk_cuenta_compras"); } } }
        private string _fk_cuenta_compras;
        [DataMember]
        public string Fk_cuenta_ventas { get { return _fk_cuenta_ventas; } set { if (_fk_cuenta_ventas != value) { ChangeTracker.RecordOriginalValue("Fk_cuenta_ventas", _fk_cuenta_ventas); _fk_cuenta_ventas = value; OnPropertyChanged("Fk_cuenta_ventas"); } } }
        private string _fk_cuenta_ventas;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// Carried by the data contract but skipped by XmlSerializer because of XmlIgnore. The
        /// getter never returns null, because it builds the collection and hooks it up on first
        /// use.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Articulos_impuestos> Articulos_impuestos
        {
            get
            {
                if (_articulos_impuestos == null)
                {
                    _articulos_impuestos = new TrackableCollection<Articulos_impuestos>();
                    _articulos_impuestos.CollectionChanged += FixupArticulos_impuestos;
                }
                return _articulos_impuestos;
            }
            // A replacement collection goes through SetCollection with the same fixup handler, so
            // rows in it stay linked the same way.
            set { SetCollection(ref _articulos_impuestos, value, FixupArticulos_impuestos, "Articulos_impuestos"); }
        }
        private TrackableCollection<Articulos_impuestos> _articulos_impuestos;

        #endregion
        #region Association Fixup

        /// <summary>
        /// Goes through the getter, so a collection is created first if none existed, and is then
        /// cleared.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Articulos_impuestos.Clear();
        }

        /// <summary>
        /// Handles each CollectionChanged event of the collection. New rows get Impuesto set to
        /// this. Removed rows are set to null only while they still point here, so a row already
        /// reassigned to another Impuesto keeps its new owner.
        /// </summary>
        private void FixupArticulos_impuestos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Articulos_impuestos item in e.NewItems)
                {
                    item.Impuesto = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Articulos_impuestos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Impuesto, this))
                    {
                        item.Impuesto = null;
                    }
                }
            }
            // Recorded only after the rows' references have been updated.
            RecordCollectionChange("Articulos_impuestos", e);
        }

        #endregion
    }
}
