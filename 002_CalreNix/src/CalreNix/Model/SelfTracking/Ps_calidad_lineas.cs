/*
 * Describes one line under a header, referenced by Fk_cabecera: an order number, a description, an
 * article code, total, sample and sub-sample quantities with units, price, amount and a parallel
 * group of _fc figures. Each setter returns early on an equal value. Only Fk_cabecera and
 * Fk_articulo pass their prior value to ChangeTracker.RecordOriginalValue before being
 * overwritten, and only Id goes through CheckKeyChange. The class declares no navigation property,
 * so changing Fk_cabecera here changes only the stored key value.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Ps_calidad_lineas : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// A Guid compares by value, so assigning a Guid with the same 128 bits is a no-op that
        /// calls neither CheckKeyChange nor OnPropertyChanged.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        [DataMember]
        public Guid? Fk_cabecera { get { return _fk_cabecera; } set { if (_fk_cabecera != value) { ChangeTracker.RecordOriginalValue("Fk_cabecera", _fk_cabecera); _fk_cabecera = value; OnPropertyChanged("Fk_cabecera"); } } }
        private Guid? _fk_cabecera;
        /// <summary>
        /// A short? holds values from -32768 to 32767 or null. The setter places no ordering or
        /// uniqueness rule across sibling lines, so two lines may share the same Orden.
        /// </summary>
        [DataMember]
        public short? Orden { get { return _orden; } set { if (_orden != value) { _orden = value; OnPropertyChanged("Orden"); } } }
        private short? _orden;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        /// <summary>
        /// String == is ordinal and case-sensitive. Changing "a1" to "A1" records "a1" as the
        /// original value and notifies, while assigning "a1" again does nothing. Null and "" count
        /// as different values, so switching between them is recorded as a change.
        /// </summary>
        [DataMember]
        public string Fk_articulo { get { return _fk_articulo; } set { if (_fk_articulo != value) { ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo); _fk_articulo = value; OnPropertyChanged("Fk_articulo"); } } }
        private string _fk_articulo;
        /// <summary>
        /// Decimal == ignores trailing zeros. With 12.5 stored, assigning 12.50 counts as no
        /// change, so the stored scale stays at one decimal place and no notification fires.
        /// </summary>
        [DataMember]
        public decimal? Cantidad_total_kg { get { return _cantidad_total_kg; } set { if (_cantidad_total_kg != value) { _cantidad_total_kg = value; OnPropertyChanged("Cantidad_total_kg"); } } }
        private decimal? _cantidad_total_kg;
        [DataMember]
        public decimal? Cantidad_muestra_linea { get { return _cantidad_muestra_linea; } set { if (_cantidad_muestra_linea != value) { _cantidad_muestra_linea = value; OnPropertyChanged("Cantidad_muestra_linea"); } } }
        private decimal? _cantidad_muestra_linea;
        [DataMember]
        public string Unidad { get { return _unidad; } set { if (_unidad != value) { _unidad = value; OnPropertyChanged("Unidad"); } } }
        private string _unidad;
        [DataMember]
        public decimal? Cantidad { get { return _cantidad; } set { if (_cantidad != value) { _cantidad = value; OnPropertyChanged("Cantidad"); } } }
        private decimal? _cantidad;
        [DataMember]
        public decimal? Porcentaje { get { return _porcentaje; } set { if (_porcentaje != value) { _porcentaje = value; OnPropertyChanged("Porcentaje"); } } }
        private decimal? _porcentaje;
        [DataMember]
        public decimal? Cantidad_submuestra { get { return _cantidad_submuestra; } set { if (_cantidad_submuestra != value) { _cantidad_submuestra = value; OnPropertyChanged("Cantidad_submuestra"); } } }
        private decimal? _cantidad_submuestra;
        [DataMember]
        public string Unidad_submuestra { get { return _unidad_submuestra; } set { if (_unidad_submuestra != value) { _unidad_submuestra = value; OnPropertyChanged("Unidad_submuestra"); } } }
        private string _unidad_submuestra;
        [DataMember]
        public decimal? Precio { get { return _precio; } set { if (_precio != value) { _precio = value; OnPropertyChanged("Precio"); } } }
        private decimal? _precio;
        /// <summary>
        /// Importe is stored as given. No setter in this class computes it from Precio or the
        /// quantities.
        /// </summary>
        [DataMember]
        public decimal? Importe { get { return _importe; } set { if (_importe != value) { _importe = value; OnPropertyChanged("Importe"); } } }
        private decimal? _importe;
        /// <summary>
        /// The three _fc values have the same decimal? type as Cantidad_total_kg, Cantidad and
        /// Porcentaje, but each is stored on its own. No setter copies or derives a value between
        /// the two groups.
        /// </summary>
        [DataMember]
        public decimal? Cantidad_total_fc { get { return _cantidad_total_fc; } set { if (_cantidad_total_fc != value) { _cantidad_total_fc = value; OnPropertyChanged("Cantidad_total_fc"); } } }
        private decimal? _cantidad_total_fc;
        [DataMember]
        public decimal? Cantidad_fc { get { return _cantidad_fc; } set { if (_cantidad_fc != value) { _cantidad_fc = value; OnPropertyChanged("Cantidad_fc"); } } }
        private decimal? _cantidad_fc;
        [DataMember]
        public decimal? Porcentaje_fc { get { return _porcentaje_fc; } set { if (_porcentaje_fc != value) { _porcentaje_fc = value; OnPropertyChanged("Porcentaje_fc"); } } }
        private decimal? _porcentaje_fc;
        #endregion
    }
}
