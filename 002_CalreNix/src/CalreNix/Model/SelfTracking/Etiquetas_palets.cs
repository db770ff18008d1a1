/*
 * Carries one pallet-label record for serialization and self-tracking: document references,
 * article, lot and barcode data, dates, pallet and box counts, weights and descriptive text, plus
 * references to a Centro and an Empresa. The scalar setters raise OnPropertyChanged only when a
 * value differs, and Id also passes through CheckKeyChange. The two reference setters swap the
 * field and then call a fixup. That fixup moves this label out of the old owner's Etiquetas_palets
 * collection and into the new one, and it hands the old and new values to RecordReferenceChange
 * before OnNavigationPropertyChanged is raised. The Centro fixup also writes Codigo_centro, so
 * that number follows whichever Centro is attached.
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
    public partial class Etiquetas_palets : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Only the key goes through CheckKeyChange, which is called while _id still holds the
        /// previous Guid.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        /// <summary>
        /// Codigo_centro has an ordinary setter but is also overwritten by FixupCentro whenever
        /// Centro is assigned outside deserialization, so a value set here directly is replaced on
        /// the next Centro change.
        /// </summary>
        [DataMember]
        public int? Codigo_centro { get { return _codigo_centro; } set { if (_codigo_centro != value) { _codigo_centro = value; OnPropertyChanged("Codigo_centro"); } } }
        private int? _codigo_centro;
        [DataMember]
        public string Desde_sscc { get { return _desde_sscc; } set { if (_desde_sscc != value) { _desde_sscc = value; OnPropertyChanged("Desde_sscc"); } } }
        private string _desde_sscc;
        [DataMember]
        public string Hasta_sscc { get { return _hasta_sscc; } set { if (_hasta_sscc != value) { _hasta_sscc = value; OnPropertyChanged("Hasta_sscc"); } } }
        private string _hasta_sscc;
        [DataMember]
        public byte? Tipo_doc { get { return _tipo_doc; } set { if (_tipo_doc != value) { _tipo_doc = value; OnPropertyChanged("Tipo_doc"); } } }
        private byte? _tipo_doc;
        [DataMember]
        public string Serie_doc { get { return _serie_doc; } set { if (_serie_doc != value) { _serie_doc = value; OnPropertyChanged("Serie_doc"); } } }
        private string _serie_doc;
        /// <summary>
        /// Numero_doc is long? while Numero_lin_doc is short?, so a line number above 32767 cannot
        /// be stored.
        /// </summary>
        [DataMember]
        public long? Numero_doc { get { return _numero_doc; } set { if (_numero_doc != value) { _numero_doc = value; OnPropertyChanged("Numero_doc"); } } }
        private long? _numero_doc;
        [DataMember]
        public short? Numero_lin_doc { get { return _numero_lin_doc; } set { if (_numero_lin_doc != value) { _numero_lin_doc = value; OnPropertyChanged("Numero_lin_doc"); } } }
        private short? _numero_lin_doc;
        [DataMember]
        public decimal? Cantidad_doc { get { return _cantidad_doc; } set { if (_cantidad_doc != value) { _cantidad_doc = value; OnPropertyChanged("Cantidad_doc"); } } }
        private decimal? _cantidad_doc;
        [DataMember]
        public byte? Tipo_etiqueta { get { return _tipo_etiqueta; } set { if (_tipo_etiqueta != value) { _tipo_etiqueta = value; OnPropertyChanged("Tipo_etiqueta"); } } }
        private byte? _tipo_etiqueta;
        [DataMember]
        public string Codigo_articulo { get { return _codigo_articulo; } set { if (_codigo_articulo != value) { _codigo_articulo = value; OnPropertyChanged("Codigo_articulo"); } } }
        private string _codigo_articulo;
        [DataMember]
        public string Lote { get { return _lote; } set { if (_lote != value) { _lote = value; OnPropertyChanged("Lote"); } } }
        private string _lote;
        [DataMember]
        public string Codigo_ean { get { return _codigo_ean; } set { if (_codigo_ean != value) { _codigo_ean = value; OnPropertyChanged("Codigo_ean"); } } }
        private string _codigo_ean;
        [DataMember]
        public DateTime? Fecha_fab { get { return _fecha_fab; } set { if (_fecha_fab != value) { _fecha_fab = value; OnPropertyChanged("Fecha_fab"); } } }
        private DateTime? _fecha_fab;
        [DataMember]
        public DateTime? Fecha_cad { get { return _fecha_cad; } set { if (_fecha_cad != value) { _fecha_cad = value; OnPropertyChanged("Fecha_cad"); } } }
        private DateTime? _fecha_cad;
        [DataMember]
        public int? Numero_palets { get { return _numero_palets; } set { if (_numero_palets != value) { _numero_palets = value; OnPropertyChanged("Numero_palets"); } } }
        private int? _numero_palets;
        [DataMember]
        public int? Cajas_palet { get { return _cajas_palet; } set { if (_cajas_palet != value) { _cajas_palet = value; OnPropertyChanged("Cajas_palet"); } } }
        private int? _cajas_palet;
        /// <summary>
        /// Cantidad_caja and Num_etiquetas_palets are byte?, limited to null or 0 through 255,
        /// unlike the int? counts around them.
        /// </summary>
        [DataMember]
        public byte? Cantidad_caja { get { return _cantidad_caja; } set { if (_cantidad_caja != value) { _cantidad_caja = value; OnPropertyChanged("Cantidad_caja"); } } }
        private byte? _cantidad_caja;
        [DataMember]
        public byte? Num_etiquetas_palets { get { return _num_etiquetas_palets; } set { if (_num_etiquetas_palets != value) { _num_etiquetas_palets = value; OnPropertyChanged("Num_etiquetas_palets"); } } }
        private byte? _num_etiquetas_palets;
        [DataMember]
        public string Unidades_medida { get { return _unidades_medida; } set { if (_unidades_medida != value) { _unidades_medida = value; OnPropertyChanged("Unidades_medida"); } } }
        private string _unidades_medida;
        [DataMember]
        public string Usuario_creacion { get { return _usuario_creacion; } set { if (_usuario_creacion != value) { _usuario_creacion = value; OnPropertyChanged("Usuario_creacion"); } } }
        private string _usuario_creacion;
        [DataMember]
        public string Usuario_modificacion { get { return _usuario_modificacion; } set { if (_usuario_modificacion != value) { _usuario_modificacion = value; OnPropertyChanged("Usuario_modificacion"); } } }
        private string _usuario_modificacion;
        [DataMember]
        public DateTime? Fecha_creacion { get { return _fecha_creacion; } set { if (_fecha_creacion != value) { _fecha_creacion = value; OnPropertyChanged("Fecha_creacion"); } } }
        private DateTime? _fecha_creacion;
        [DataMember]
        public bool? Sin_logo { get { return _sin_logo; } set { if (_sin_logo != value) { _sin_logo = value; OnPropertyChanged("Sin_logo"); } } }
        private bool? _sin_logo;
        [DataMember]
        public DateTime? Fecha { get { return _fecha; } set { if (_fecha != value) { _fecha = value; OnPropertyChanged("Fecha"); } } }
        private DateTime? _fecha;
        /// <summary>
        /// Unlike most fields here, palet_caja_otros is a non-nullable byte, so a new instance
        /// starts at 0 and it can never be null.
        /// </summary>
        [DataMember]
        public byte palet_caja_otros { get { return _palet_caja_otros; } set { if (_palet_caja_otros != value) { _palet_caja_otros = value; OnPropertyChanged("palet_caja_otros"); } } }
        private byte _palet_caja_otros;
        [DataMember]
        public int? Numero_cajas { get { return _numero_cajas; } set { if (_numero_cajas != value) { _numero_cajas = value; OnPropertyChanged("Numero_cajas"); } } }
        private int? _numero_cajas;
        /// <summary>
        /// Hora_fab is stored as a TimeSpan? apart from the DateTime? Fecha_fab; nothing here
        /// combines them.
        /// </summary>
        [DataMember]
        public TimeSpan? Hora_fab { get { return _hora_fab; } set { if (_hora_fab != value) { _hora_fab = value; OnPropertyChanged("Hora_fab"); } } }
        private TimeSpan? _hora_fab;
        [DataMember]
        public string Codigo_GS1 { get { return _codigo_GS1; } set { if (_codigo_GS1 != value) { _codigo_GS1 = value; OnPropertyChanged("Codigo_GS1"); } } }
        private string _codigo_GS1;
        [DataMember]
        public string Dir_descripcion1 { get { return _dir_descripcion1; } set { if (_dir_descripcion1 != value) { _dir_descripcion1 = value; OnPropertyChanged("Dir_descripcion1"); } } }
        private string _dir_descripcion1;
        [DataMember]
        public bool? Numeracion_SSCC_externa { get { return _numeracion_SSCC_externa; } set { if (_numeracion_SSCC_externa != value) { _numeracion_SSCC_externa = value; OnPropertyChanged("Numeracion_SSCC_externa"); } } }
        private bool? _numeracion_SSCC_externa;
        /// <summary>
        /// Peso_bruto and Peso_neto are independent decimal? values; the class neither compares
        /// them nor derives one from the other.
        /// </summary>
        [DataMember]
        public decimal? Peso_bruto { get { return _peso_bruto; } set { if (_peso_bruto != value) { _peso_bruto = value; OnPropertyChanged("Peso_bruto"); } } }
        private decimal? _peso_bruto;
        [DataMember]
        public decimal? Peso_neto { get { return _peso_neto; } set { if (_peso_neto != value) { _peso_neto = value; OnPropertyChanged("Peso_neto"); } } }
        private decimal? _peso_neto;
        [DataMember]
        public string Logistica { get { return _logistica; } set { if (_logistica != value) { _logistica = value; OnPropertyChanged("Logistica"); } } }
        private string _logistica;
        [DataMember]
        public string Desc_Articulo2 { get { return _desc_Articulo2; } set { if (_desc_Articulo2 != value) { _desc_Articulo2 = value; OnPropertyChanged("Desc_Articulo2"); } } }
        private string _desc_Articulo2;
        [DataMember]
        public string Descripcion_etiqueta { get { return _descripcion_etiqueta; } set { if (_descripcion_etiqueta != value) { _descripcion_etiqueta = value; OnPropertyChanged("Descripcion_etiqueta"); } } }
        private string _descripcion_etiqueta;
        [DataMember]
        public string Descripcion_cliente { get { return _descripcion_cliente; } set { if (_descripcion_cliente != value) { _descripcion_cliente = value; OnPropertyChanged("Descripcion_cliente"); } } }
        private string _descripcion_cliente;
        [DataMember]
        public string Gtin14 { get { return _gtin14; } set { if (_gtin14 != value) { _gtin14 = value; OnPropertyChanged("Gtin14"); } } }
        private string _gtin14;
        #endregion
        #region Navigation Properties

        /// <summary>
        /// The data contract serializes this property, but XmlSerializer skips it. Because of the
        /// ReferenceEquals test, assigning the same Centro again does nothing: no fixup, no
        /// tracking, no event. Otherwise the old value is kept for the fixup, and the field is
        /// written first so FixupCentro reads the new Centro through the property. The navigation
        /// event fires last, after the collections and Codigo_centro are updated.
        /// </summary>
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

        /// <summary>
        /// Follows the same sequence as Centro: the previous value is saved, the field is replaced,
        /// FixupEmpresa runs, and then OnNavigationPropertyChanged is raised. Setting the same
        /// instance again is a no-op by reference.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Empresa Empresa
        {
            get { return _empresa; }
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
        /// Assigns null through both public setters rather than the fields, so each fixup runs.
        /// This label is taken out of the old owners' Etiquetas_palets collections and
        /// Codigo_centro becomes null, unless IsDeserializing is set.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Centro = null;
            Empresa = null;
        }

        /// <summary>
        /// Keeps both sides of the Centro link in step after the field has changed. Example: moving
        /// from centre A to centre B removes this label from A.Etiquetas_palets if it is there,
        /// adds it to B.Etiquetas_palets, copies B.Codigo into Codigo_centro and records the A to B
        /// reference change. Moving from A to null removes the label from A, sets Codigo_centro to
        /// null and records A to null.
        /// </summary>
        private void FixupCentro(Centro previousValue)
        {
            // During deserialization the fixup returns before touching either collection,
            // Codigo_centro or the tracker, so the incoming values stand as read.
            if (IsDeserializing)
            {
                return;
            }
            // The Contains check makes the removal harmless when the old owner's collection no
            // longer holds this label.
            if (previousValue != null && previousValue.Etiquetas_palets.Contains(this))
            {
                previousValue.Etiquetas_palets.Remove(this);
            }
            if (Centro != null)
            {
                Centro.Etiquetas_palets.Add(this);
                Codigo_centro = Centro.Codigo;
            }
            else
            {
                Codigo_centro = null;
            }
            // This is recorded last, after the collections and the scalar code reflect the new
            // Centro, including when it is null.
            RecordReferenceChange("Centro", previousValue, Centro);
        }

        /// <summary>
        /// Takes the same steps as FixupCentro for the Empresa link, but there is no scalar column
        /// to copy. Only the Etiquetas_palets collections and the recorded reference change are
        /// updated.
        /// </summary>
        private void FixupEmpresa(Empresa previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Etiquetas_palets.Contains(this))
            {
                previousValue.Etiquetas_palets.Remove(this);
            }
            if (Empresa != null)
            {
                Empresa.Etiquetas_palets.Add(this);
            }
            RecordReferenceChange("Empresa", previousValue, Empresa);
        }

        #endregion
    }
}
