/*
 * Palet is a serializable entity keyed by the SSCC string. It carries lot, document, date, weight
 * and customer fields and links to one Centro and one Empresa. Plain setters raise
 * OnPropertyChanged only on an actual change. The SSCC setter first calls CheckKeyChange, and each
 * Fk_ setter hands its previous value to ChangeTracker.RecordOriginalValue before overwriting it.
 * Assigning Centro or Empresa runs a fixup that moves this palet from the old owner's Palets
 * collection into the new one's and copies the owner's Codigo into Fk_centro or Fk_empresa. Only
 * those two keys are synced with an object; Fk_articulo, Fk_almacen, Fk_cliente and Fk_cierre are
 * stored as plain values. No fixup runs while IsDeserializing is true.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Centro))]
    [KnownType(typeof(Empresa))]
    public partial class Palet : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// SSCC is the key, so CheckKeyChange is called while the old value is still in place. An
        /// equal string, compared by content rather than by reference, changes nothing.
        /// </summary>
        [DataMember]
        public string SSCC { get { return _sSCC; } set { if (_sSCC != value) { CheckKeyChange("SSCC"); _sSCC = value; OnPropertyChanged("SSCC"); } } }
        private string _sSCC;
        [DataMember]
        public string GTIN14 { get { return _gTIN14; } set { if (_gTIN14 != value) { _gTIN14 = value; OnPropertyChanged("GTIN14"); } } }
        private string _gTIN14;
        [DataMember]
        public string Lote { get { return _lote; } set { if (_lote != value) { _lote = value; OnPropertyChanged("Lote"); } } }
        private string _lote;
        [DataMember]
        public string Codigo_barras_sscc { get { return _codigo_barras_sscc; } set { if (_codigo_barras_sscc != value) { _codigo_barras_sscc = value; OnPropertyChanged("Codigo_barras_sscc"); } } }
        private string _codigo_barras_sscc;
        [DataMember]
        public string Codigo_barras_sscc_texto { get { return _codigo_barras_sscc_texto; } set { if (_codigo_barras_sscc_texto != value) { _codigo_barras_sscc_texto = value; OnPropertyChanged("Codigo_barras_sscc_texto"); } } }
        private string _codigo_barras_sscc_texto;
        [DataMember]
        public string Codigo_barras_2 { get { return _codigo_barras_2; } set { if (_codigo_barras_2 != value) { _codigo_barras_2 = value; OnPropertyChanged("Codigo_barras_2"); } } }
        private string _codigo_barras_2;
        [DataMember]
        public string Codigo_barras_2_texto { get { return _codigo_barras_2_texto; } set { if (_codigo_barras_2_texto != value) { _codigo_barras_2_texto = value; OnPropertyChanged("Codigo_barras_2_texto"); } } }
        private string _codigo_barras_2_texto;
        /// <summary>
        /// Cantidad, Bultos and the per-palet and per-box counts are stored as given. No setter
        /// derives one from another or checks its range, so a null or negative value is kept as is.
        /// </summary>
        [DataMember]
        public decimal? Cantidad { get { return _cantidad; } set { if (_cantidad != value) { _cantidad = value; OnPropertyChanged("Cantidad"); } } }
        private decimal? _cantidad;
        [DataMember]
        public int? Cajas_por_palet { get { return _cajas_por_palet; } set { if (_cajas_por_palet != value) { _cajas_por_palet = value; OnPropertyChanged("Cajas_por_palet"); } } }
        private int? _cajas_por_palet;
        [DataMember]
        public int? Unidades_por_caja { get { return _unidades_por_caja; } set { if (_unidades_por_caja != value) { _unidades_por_caja = value; OnPropertyChanged("Unidades_por_caja"); } } }
        private int? _unidades_por_caja;
        /// <summary>
        /// Each Fk_ property records the value it is about to replace. For example, changing
        /// Fk_articulo from "A" to "B" passes "A" to RecordOriginalValue, then stores "B" and
        /// notifies.
        /// </summary>
        [DataMember]
        public string Fk_articulo { get { return _fk_articulo; } set { if (_fk_articulo != value) { ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo); _fk_articulo = value; OnPropertyChanged("Fk_articulo"); } } }
        private string _fk_articulo;
        [DataMember]
        public bool? Multiproducto { get { return _multiproducto; } set { if (_multiproducto != value) { _multiproducto = value; OnPropertyChanged("Multiproducto"); } } }
        private bool? _multiproducto;
        /// <summary>
        /// Fk_centro is also written by FixupCentro. Attaching a Centro therefore goes through this
        /// setter and records the old key just as a direct assignment would.
        /// </summary>
        [DataMember]
        public int? Fk_centro { get { return _fk_centro; } set { if (_fk_centro != value) { ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro); _fk_centro = value; OnPropertyChanged("Fk_centro"); } } }
        private int? _fk_centro;
        [DataMember]
        public string Fk_almacen { get { return _fk_almacen; } set { if (_fk_almacen != value) { ChangeTracker.RecordOriginalValue("Fk_almacen", _fk_almacen); _fk_almacen = value; OnPropertyChanged("Fk_almacen"); } } }
        private string _fk_almacen;
        /// <summary>
        /// The date fields are kept separate from one another and from Hora_fabricacion, which is a
        /// TimeSpan. Nothing here combines them or checks their order.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_hora { get { return _fecha_hora; } set { if (_fecha_hora != value) { _fecha_hora = value; OnPropertyChanged("Fecha_hora"); } } }
        private DateTime? _fecha_hora;
        [DataMember]
        public DateTime? Fecha_hora_salida { get { return _fecha_hora_salida; } set { if (_fecha_hora_salida != value) { _fecha_hora_salida = value; OnPropertyChanged("Fecha_hora_salida"); } } }
        private DateTime? _fecha_hora_salida;
        [DataMember]
        public string Entrada_SerieTipoDoc { get { return _entrada_SerieTipoDoc; } set { if (_entrada_SerieTipoDoc != value) { _entrada_SerieTipoDoc = value; OnPropertyChanged("Entrada_SerieTipoDoc"); } } }
        private string _entrada_SerieTipoDoc;
        [DataMember]
        public string Entrada_Serie { get { return _entrada_Serie; } set { if (_entrada_Serie != value) { _entrada_Serie = value; OnPropertyChanged("Entrada_Serie"); } } }
        private string _entrada_Serie;
        [DataMember]
        public long? Entrada_Numero { get { return _entrada_Numero; } set { if (_entrada_Numero != value) { _entrada_Numero = value; OnPropertyChanged("Entrada_Numero"); } } }
        private long? _entrada_Numero;
        [DataMember]
        public string Salida_SerieTipoDoc { get { return _salida_SerieTipoDoc; } set { if (_salida_SerieTipoDoc != value) { _salida_SerieTipoDoc = value; OnPropertyChanged("Salida_SerieTipoDoc"); } } }
        private string _salida_SerieTipoDoc;
        [DataMember]
        public string Salida_Serie { get { return _salida_Serie; } set { if (_salida_Serie != value) { _salida_Serie = value; OnPropertyChanged("Salida_Serie"); } } }
        private string _salida_Serie;
        [DataMember]
        public long? Salida_Numero { get { return _salida_Numero; } set { if (_salida_Numero != value) { _salida_Numero = value; OnPropertyChanged("Salida_Numero"); } } }
        private long? _salida_Numero;
        [DataMember]
        public decimal? Bultos { get { return _bultos; } set { if (_bultos != value) { _bultos = value; OnPropertyChanged("Bultos"); } } }
        private decimal? _bultos;
        [DataMember]
        public string GTIN13 { get { return _gTIN13; } set { if (_gTIN13 != value) { _gTIN13 = value; OnPropertyChanged("GTIN13"); } } }
        private string _gTIN13;
        /// <summary>
        /// Numero_palet_x_de_y and Total_palets_y are set independently, and neither setter reads
        /// the other.
        /// </summary>
        [DataMember]
        public int? Numero_palet_x_de_y { get { return _numero_palet_x_de_y; } set { if (_numero_palet_x_de_y != value) { _numero_palet_x_de_y = value; OnPropertyChanged("Numero_palet_x_de_y"); } } }
        private int? _numero_palet_x_de_y;
        [DataMember]
        public int? Total_palets_y { get { return _total_palets_y; } set { if (_total_palets_y != value) { _total_palets_y = value; OnPropertyChanged("Total_palets_y"); } } }
        private int? _total_palets_y;
        [DataMember]
        public byte? Num_grupo { get { return _num_grupo; } set { if (_num_grupo != value) { _num_grupo = value; OnPropertyChanged("Num_grupo"); } } }
        private byte? _num_grupo;
        /// <summary>
        /// Fk_cliente and Nombre_cliente are separate fields. Changing the key does not refresh the
        /// name, and only the key records an original value; Fk_articulo and Nombre_articulo behave
        /// the same way.
        /// </summary>
        [DataMember]
        public string Fk_cliente { get { return _fk_cliente; } set { if (_fk_cliente != value) { ChangeTracker.RecordOriginalValue("Fk_cliente", _fk_cliente); _fk_cliente = value; OnPropertyChanged("Fk_cliente"); } } }
        private string _fk_cliente;
        [DataMember]
        public string Nombre_cliente { get { return _nombre_cliente; } set { if (_nombre_cliente != value) { _nombre_cliente = value; OnPropertyChanged("Nombre_cliente"); } } }
        private string _nombre_cliente;
        [DataMember]
        public string Nombre_articulo { get { return _nombre_articulo; } set { if (_nombre_articulo != value) { _nombre_articulo = value; OnPropertyChanged("Nombre_articulo"); } } }
        private string _nombre_articulo;
        [DataMember]
        public DateTime? Fecha_hora_registrada { get { return _fecha_hora_registrada; } set { if (_fecha_hora_registrada != value) { _fecha_hora_registrada = value; OnPropertyChanged("Fecha_hora_registrada"); } } }
        private DateTime? _fecha_hora_registrada;
        /// <summary>
        /// Fk_cierre is a nullable Guid compared with the lifted != operator. Clearing it from a
        /// value to null is recorded like any other change.
        /// </summary>
        [DataMember]
        public Guid? Fk_cierre { get { return _fk_cierre; } set { if (_fk_cierre != value) { ChangeTracker.RecordOriginalValue("Fk_cierre", _fk_cierre); _fk_cierre = value; OnPropertyChanged("Fk_cierre"); } } }
        private Guid? _fk_cierre;
        [DataMember]
        public bool? Sin_logo { get { return _sin_logo; } set { if (_sin_logo != value) { _sin_logo = value; OnPropertyChanged("Sin_logo"); } } }
        private bool? _sin_logo;
        [DataMember]
        public short? Entrada_linea { get { return _entrada_linea; } set { if (_entrada_linea != value) { _entrada_linea = value; OnPropertyChanged("Entrada_linea"); } } }
        private short? _entrada_linea;
        [DataMember]
        public DateTime? Fecha_caducidad { get { return _fecha_caducidad; } set { if (_fecha_caducidad != value) { _fecha_caducidad = value; OnPropertyChanged("Fecha_caducidad"); } } }
        private DateTime? _fecha_caducidad;
        [DataMember]
        public string Ref_cliente { get { return _ref_cliente; } set { if (_ref_cliente != value) { _ref_cliente = value; OnPropertyChanged("Ref_cliente"); } } }
        private string _ref_cliente;
        [DataMember]
        public DateTime? Fecha_fabricacion { get { return _fecha_fabricacion; } set { if (_fecha_fabricacion != value) { _fecha_fabricacion = value; OnPropertyChanged("Fecha_fabricacion"); } } }
        private DateTime? _fecha_fabricacion;
        /// <summary>
        /// FixupEmpresa writes Fk_empresa from Empresa.Codigo. It never sets Nombre_empresa, which
        /// keeps whatever was last assigned.
        /// </summary>
        [DataMember]
        public int? Fk_empresa { get { return _fk_empresa; } set { if (_fk_empresa != value) { ChangeTracker.RecordOriginalValue("Fk_empresa", _fk_empresa); _fk_empresa = value; OnPropertyChanged("Fk_empresa"); } } }
        private int? _fk_empresa;
        [DataMember]
        public string Nombre_empresa { get { return _nombre_empresa; } set { if (_nombre_empresa != value) { _nombre_empresa = value; OnPropertyChanged("Nombre_empresa"); } } }
        private string _nombre_empresa;
        [DataMember]
        public TimeSpan? Hora_fabricacion { get { return _hora_fabricacion; } set { if (_hora_fabricacion != value) { _hora_fabricacion = value; OnPropertyChanged("Hora_fabricacion"); } } }
        private TimeSpan? _hora_fabricacion;
        [DataMember]
        public decimal? Peso_bruto_total { get { return _peso_bruto_total; } set { if (_peso_bruto_total != value) { _peso_bruto_total = value; OnPropertyChanged("Peso_bruto_total"); } } }
        private decimal? _peso_bruto_total;
        [DataMember]
        public decimal? Peso_neto_total { get { return _peso_neto_total; } set { if (_peso_neto_total != value) { _peso_neto_total = value; OnPropertyChanged("Peso_neto_total"); } } }
        private decimal? _peso_neto_total;
        [DataMember]
        public string Especie { get { return _especie; } set { if (_especie != value) { _especie = value; OnPropertyChanged("Especie"); } } }
        private string _especie;
        [DataMember]
        public string Categoria { get { return _categoria; } set { if (_categoria != value) { _categoria = value; OnPropertyChanged("Categoria"); } } }
        private string _categoria;
        #endregion
        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public Centro Centro
        {
            get { return _centro; }
            // A change is detected by reference, so assigning a different Centro object with the
            // same Codigo still runs the fixup, while reassigning the same instance does nothing.
            // The field is written before FixupCentro, so the fixup reads the new value through
            // the property and receives the old one as its argument. OnNavigationPropertyChanged
            // fires last, after Fk_centro is already updated.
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

        [DataMember]
        [XmlIgnore]
        public Empresa Empresa
        {
            get { return _empresa; }
            // Same order as the Centro setter: store the new value, run the fixup with the
            // previous Empresa, then notify.
            set
            {
                if (!ReferenceEquals(_empresa, value))
                {
                    var previousValue = _empresa;
                    _empresa = value;
                    FixupEmpresa(previousValue);
                    OnNavigationPropertyChanged("Empresa");
                }
            }
        }
        private Empresa _empresa;

        #endregion
        #region Association Fixup

        /// <summary>
        /// Resetting through the setters rather than the fields makes each reset run its fixup.
        /// Outside deserialization, the palet therefore leaves both owners' Palets collections, and
        /// Fk_centro and Fk_empresa become null.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Centro = null;
            Empresa = null;
        }

        private void FixupCentro(Centro previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // The Contains check means a previous Centro whose Palets no longer holds this palet
            // is left alone.
            if (previousValue != null && previousValue.Palets.Contains(this))
            {
                previousValue.Palets.Remove(this);
            }
            // Example: moving from a Centro with Codigo 3 to one with Codigo 5 removes the palet
            // from the first Palets and adds it to the second. It also sets Fk_centro from 3 to 5,
            // passing 3 to RecordOriginalValue on the way. Assigning null instead sets Fk_centro
            // to null.
            if (Centro != null)
            {
                Centro.Palets.Add(this);
                Fk_centro = Centro.Codigo;
            }
            else
            {
                Fk_centro = null;
            }
            // RecordReferenceChange receives both the old and the new Centro, after the key has
            // been updated.
            RecordReferenceChange("Centro", previousValue, Centro);
        }

        /// <summary>
        /// Mirrors FixupCentro for Empresa and Fk_empresa, including the early return during
        /// deserialization and the Contains check before removal.
        /// </summary>
        private void FixupEmpresa(Empresa previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Palets.Contains(this))
            {
                previousValue.Palets.Remove(this);
            }
            if (Empresa != null)
            {
                Empresa.Palets.Add(this);
                Fk_empresa = Empresa.Codigo;
            }
            else
            {
                Fk_empresa = null;
            }
            RecordReferenceChange("Empresa", previousValue, Empresa);
        }

        #endregion
    }
}
