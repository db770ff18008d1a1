/*
 * Holds one Archivo_RVC record as a self-tracking entity. Serie and Numero are the two properties
 * that call CheckKeyChange; Fk_campaña and Fk_centro record their original value, and the rest
 * only raise OnPropertyChanged when the value differs. Centro is the only navigation property.
 * Setting it runs FixupCentro, which moves this instance between the Archivo_RVC collections of
 * the old and new Centro and keeps Fk_centro equal to the Centro's Codigo, or null once Centro is
 * cleared. Fixups are skipped while IsDeserializing is set.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Centro))]
    public partial class Archivo_RVC : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Unlike Serie and Numero, Codigo does not go through CheckKeyChange, so changing it is
        /// handled like any other scalar edit.
        /// </summary>
        [DataMember]
        public string Codigo { get { return _codigo; } set { if (_codigo != value) { _codigo = value; OnPropertyChanged("Codigo"); } } }
        private string _codigo;
        [DataMember]
        public string Codigo_interno { get { return _codigo_interno; } set { if (_codigo_interno != value) { _codigo_interno = value; OnPropertyChanged("Codigo_interno"); } } }
        private string _codigo_interno;
        [DataMember]
        public string Bodega { get { return _bodega; } set { if (_bodega != value) { _bodega = value; OnPropertyChanged("Bodega"); } } }
        private string _bodega;
        [DataMember]
        public string NIF { get { return _nIF; } set { if (_nIF != value) { _nIF = value; OnPropertyChanged("NIF"); } } }
        private string _nIF;
        [DataMember]
        public string Variedad { get { return _variedad; } set { if (_variedad != value) { _variedad = value; OnPropertyChanged("Variedad"); } } }
        private string _variedad;
        [DataMember]
        public string Aptitud { get { return _aptitud; } set { if (_aptitud != value) { _aptitud = value; OnPropertyChanged("Aptitud"); } } }
        private string _aptitud;
        /// <summary>
        /// Decimal equality ignores scale, so assigning 12.50 over 12.5 is seen as no change and
        /// raises no notification; the same holds for Grado, Hl and the Kilos_grado values.
        /// </summary>
        [DataMember]
        public decimal? Peso { get { return _peso; } set { if (_peso != value) { _peso = value; OnPropertyChanged("Peso"); } } }
        private decimal? _peso;
        [DataMember]
        public decimal? Grado { get { return _grado; } set { if (_grado != value) { _grado = value; OnPropertyChanged("Grado"); } } }
        private decimal? _grado;
        /// <summary>
        /// DateTime equality compares ticks only, so assigning the same instant with a different
        /// DateTimeKind is treated as unchanged.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_hora { get { return _fecha_hora; } set { if (_fecha_hora != value) { _fecha_hora = value; OnPropertyChanged("Fecha_hora"); } } }
        private DateTime? _fecha_hora;
        [DataMember]
        public bool? Correcta { get { return _correcta; } set { if (_correcta != value) { _correcta = value; OnPropertyChanged("Correcta"); } } }
        private bool? _correcta;
        [DataMember]
        public string Partida { get { return _partida; } set { if (_partida != value) { _partida = value; OnPropertyChanged("Partida"); } } }
        private string _partida;
        [DataMember]
        public bool? Recibido_DO { get { return _recibido_DO; } set { if (_recibido_DO != value) { _recibido_DO = value; OnPropertyChanged("Recibido_DO"); } } }
        private bool? _recibido_DO;
        [DataMember]
        public decimal? Hl { get { return _hl; } set { if (_hl != value) { _hl = value; OnPropertyChanged("Hl"); } } }
        private decimal? _hl;
        /// <summary>
        /// Records its original value like Fk_centro, but no navigation property in this class
        /// writes it, so it changes only by direct assignment.
        /// </summary>
        [DataMember]
        public int? Fk_campaña { get { return _fk_campaña; } set { if (_fk_campaña != value) { ChangeTracker.RecordOriginalValue("Fk_campaña", _fk_campaña); _fk_campaña = value; OnPropertyChanged("Fk_campaña"); } } }
        private int? _fk_campaña;
        [DataMember]
        public int? Fk_centro { get { return _fk_centro; } set { if (_fk_centro != value) { ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro); _fk_centro = value; OnPropertyChanged("Fk_centro"); } } }
        private int? _fk_centro;
        [DataMember]
        public string Id_articulo { get { return _id_articulo; } set { if (_id_articulo != value) { _id_articulo = value; OnPropertyChanged("Id_articulo"); } } }
        private string _id_articulo;
        [DataMember]
        public string DO1_entrada { get { return _dO1_entrada; } set { if (_dO1_entrada != value) { _dO1_entrada = value; OnPropertyChanged("DO1_entrada"); } } }
        private string _dO1_entrada;
        [DataMember]
        public string DO2_entrada { get { return _dO2_entrada; } set { if (_dO2_entrada != value) { _dO2_entrada = value; OnPropertyChanged("DO2_entrada"); } } }
        private string _dO2_entrada;
        [DataMember]
        public string DO3_entrada { get { return _dO3_entrada; } set { if (_dO3_entrada != value) { _dO3_entrada = value; OnPropertyChanged("DO3_entrada"); } } }
        private string _dO3_entrada;
        [DataMember]
        public string DO_asignada { get { return _dO_asignada; } set { if (_dO_asignada != value) { _dO_asignada = value; OnPropertyChanged("DO_asignada"); } } }
        private string _dO_asignada;
        [DataMember]
        public decimal? Kilos_grado { get { return _kilos_grado; } set { if (_kilos_grado != value) { _kilos_grado = value; OnPropertyChanged("Kilos_grado"); } } }
        private decimal? _kilos_grado;
        [DataMember]
        public decimal? Kilos_grado_1a { get { return _kilos_grado_1a; } set { if (_kilos_grado_1a != value) { _kilos_grado_1a = value; OnPropertyChanged("Kilos_grado_1a"); } } }
        private decimal? _kilos_grado_1a;
        [DataMember]
        public decimal? Kilos_grado_2a { get { return _kilos_grado_2a; } set { if (_kilos_grado_2a != value) { _kilos_grado_2a = value; OnPropertyChanged("Kilos_grado_2a"); } } }
        private decimal? _kilos_grado_2a;
        [DataMember]
        public string Lote { get { return _lote; } set { if (_lote != value) { _lote = value; OnPropertyChanged("Lote"); } } }
        private string _lote;
        [DataMember]
        public bool? Variedad_cava { get { return _variedad_cava; } set { if (_variedad_cava != value) { _variedad_cava = value; OnPropertyChanged("Variedad_cava"); } } }
        private bool? _variedad_cava;
        [DataMember]
        public string Tina { get { return _tina; } set { if (_tina != value) { _tina = value; OnPropertyChanged("Tina"); } } }
        private string _tina;
        /// <summary>
        /// Serie and Numero each call CheckKeyChange before writing. Numero is a long?, so its
        /// setter also accepts null.
        /// </summary>
        [DataMember]
        public string Serie { get { return _serie; } set { if (_serie != value) { CheckKeyChange("Serie"); _serie = value; OnPropertyChanged("Serie"); } } }
        private string _serie;
        [DataMember]
        public long? Numero { get { return _numero; } set { if (_numero != value) { CheckKeyChange("Numero"); _numero = value; OnPropertyChanged("Numero"); } } }
        private long? _numero;
        [DataMember]
        public DateTime? Fecha_hora_importacion { get { return _fecha_hora_importacion; } set { if (_fecha_hora_importacion != value) { _fecha_hora_importacion = value; OnPropertyChanged("Fecha_hora_importacion"); } } }
        private DateTime? _fecha_hora_importacion;
        [DataMember]
        public string Usuario_importacion { get { return _usuario_importacion; } set { if (_usuario_importacion != value) { _usuario_importacion = value; OnPropertyChanged("Usuario_importacion"); } } }
        private string _usuario_importacion;
        [DataMember]
        public Guid? Id_importacion { get { return _id_importacion; } set { if (_id_importacion != value) { _id_importacion = value; OnPropertyChanged("Id_importacion"); } } }
        private Guid? _id_importacion;
        #endregion
        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public Centro Centro
        {
            get { return _centro; }
            set
            {
                // Reassigning the same instance is a no-op; otherwise the field is written first
                // because FixupCentro reads the Centro property, and the old value is passed in.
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
        /// Setting Centro to null runs FixupCentro, which removes this instance from the old
        /// Centro's Archivo_RVC and sets Fk_centro to null.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
            Centro = null;
        }

        /// <summary>
        /// Example: moving from centro A (Codigo 2) to centro B (Codigo 9) removes this record from
        /// A.Archivo_RVC if it is listed, adds it to B.Archivo_RVC, changes Fk_centro from 2 to 9
        /// and records the A to B change. Clearing Centro sets Fk_centro to null instead.
        /// </summary>
        private void FixupCentro(Centro previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Removal is attempted only when the old Centro still lists this instance, so a
            // collection that is already up to date is left alone.
            if (previousValue != null && previousValue.Archivo_RVC.Contains(this))
            {
                previousValue.Archivo_RVC.Remove(this);
            }
            if (Centro != null)
            {
                Centro.Archivo_RVC.Add(this);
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
