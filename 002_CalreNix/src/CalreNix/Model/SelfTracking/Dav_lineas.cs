/*
 * Holds one line record as a serializable entity: a Guid key, a nullable line number, several text
 * fields, nullable decimal measures and two foreign-key values, each exposed as a data-contract
 * member. Each setter compares the incoming value with the stored one and does nothing when they
 * are equal; otherwise it stores the value and calls OnPropertyChanged with the property's name.
 * Id and the two Fk_ properties add one step before storing, so change handling differs between
 * those and the plain fields.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Dav_lineas : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// Id is the key: CheckKeyChange runs before the field is overwritten, so it is called
        /// while the old value is still in place.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        [DataMember]
        public int? Numero_linea { get { return _numero_linea; } set { if (_numero_linea != value) { _numero_linea = value; OnPropertyChanged("Numero_linea"); } } }
        private int? _numero_linea;
        /// <summary>
        /// The old Fk_articulo value is handed to ChangeTracker.RecordOriginalValue before
        /// assignment; swapping those two steps would pass the new value instead. Strings compare
        /// by content, so assigning an equal string from another source records and notifies
        /// nothing.
        /// </summary>
        [DataMember]
        public string Fk_articulo { get { return _fk_articulo; } set { if (_fk_articulo != value) { ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo); _fk_articulo = value; OnPropertyChanged("Fk_articulo"); } } }
        private string _fk_articulo;
        [DataMember]
        public string Articulo_descripcion { get { return _articulo_descripcion; } set { if (_articulo_descripcion != value) { _articulo_descripcion = value; OnPropertyChanged("Articulo_descripcion"); } } }
        private string _articulo_descripcion;
        [DataMember]
        public string Lote { get { return _lote; } set { if (_lote != value) { _lote = value; OnPropertyChanged("Lote"); } } }
        private string _lote;
        /// <summary>
        /// Decimal equality ignores scale: with 2.5 stored, assigning 2.50 counts as equal, so the
        /// stored value and its scale stay as they were and no notification fires. Null equals
        /// null, and null differs from any number.
        /// </summary>
        [DataMember]
        public decimal? Cantidad { get { return _cantidad; } set { if (_cantidad != value) { _cantidad = value; OnPropertyChanged("Cantidad"); } } }
        private decimal? _cantidad;
        [DataMember]
        public string Cosecha { get { return _cosecha; } set { if (_cosecha != value) { _cosecha = value; OnPropertyChanged("Cosecha"); } } }
        private string _cosecha;
        [DataMember]
        public decimal? Grado { get { return _grado; } set { if (_grado != value) { _grado = value; OnPropertyChanged("Grado"); } } }
        private decimal? _grado;
        [DataMember]
        public decimal? Densidad { get { return _densidad; } set { if (_densidad != value) { _densidad = value; OnPropertyChanged("Densidad"); } } }
        private decimal? _densidad;
        [DataMember]
        public string Residuos { get { return _residuos; } set { if (_residuos != value) { _residuos = value; OnPropertyChanged("Residuos"); } } }
        private string _residuos;
        /// <summary>
        /// Fk_cabecera may be null; the lifted comparison still sees null versus a Guid as a
        /// change, and the previous value, null included, is recorded before the new one is stored.
        /// </summary>
        [DataMember]
        public Guid? Fk_cabecera { get { return _fk_cabecera; } set { if (_fk_cabecera != value) { ChangeTracker.RecordOriginalValue("Fk_cabecera", _fk_cabecera); _fk_cabecera = value; OnPropertyChanged("Fk_cabecera"); } } }
        private Guid? _fk_cabecera;
        [DataMember]
        public string Manipulacion { get { return _manipulacion; } set { if (_manipulacion != value) { _manipulacion = value; OnPropertyChanged("Manipulacion"); } } }
        private string _manipulacion;
        #endregion
    }
}
