/*
 * A serializable, change-tracked record linking an Fk_proyecto and an Fk_articulo value with a
 * quantity, price, discount, notes, an Fk_persona and a date. Id calls CheckKeyChange before it
 * changes, and the three Fk_ values hand their old value to ChangeTracker.RecordOriginalValue
 * before being replaced. The remaining properties only raise OnPropertyChanged. There are no
 * navigation properties or fixups, so these references are set directly rather than copied from
 * related objects.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Proyectos_articulos : SelfTrackingEntityBase
    {
        #region Primitive Properties

        /// <summary>
        /// A Guid key; an equal Guid skips the whole setter, including CheckKeyChange.
        /// </summary>
        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        /// <summary>
        /// The field is read before assignment, so the tracker receives the value being replaced,
        /// not the new one.
        /// </summary>
        [DataMember]
        public string Fk_proyecto { get { return _fk_proyecto; } set { if (_fk_proyecto != value) { ChangeTracker.RecordOriginalValue("Fk_proyecto", _fk_proyecto); _fk_proyecto = value; OnPropertyChanged("Fk_proyecto"); } } }
        private string _fk_proyecto;
        [DataMember]
        public string Fk_articulo { get { return _fk_articulo; } set { if (_fk_articulo != value) { ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo); _fk_articulo = value; OnPropertyChanged("Fk_articulo"); } } }
        private string _fk_articulo;
        /// <summary>
        /// Cantidad, Precio and Descuento are stored independently; nothing here derives an amount
        /// from them, and null in one leaves the others untouched.
        /// </summary>
        [DataMember]
        public decimal? Cantidad { get { return _cantidad; } set { if (_cantidad != value) { _cantidad = value; OnPropertyChanged("Cantidad"); } } }
        private decimal? _cantidad;
        [DataMember]
        public decimal? Precio { get { return _precio; } set { if (_precio != value) { _precio = value; OnPropertyChanged("Precio"); } } }
        private decimal? _precio;
        [DataMember]
        public string Notas { get { return _notas; } set { if (_notas != value) { _notas = value; OnPropertyChanged("Notas"); } } }
        private string _notas;
        [DataMember]
        public decimal? Descuento { get { return _descuento; } set { if (_descuento != value) { _descuento = value; OnPropertyChanged("Descuento"); } } }
        private decimal? _descuento;
        [DataMember]
        public string Fk_persona { get { return _fk_persona; } set { if (_fk_persona != value) { ChangeTracker.RecordOriginalValue("Fk_persona", _fk_persona); _fk_persona = value; OnPropertyChanged("Fk_persona"); } } }
        private string _fk_persona;
        [DataMember]
        public DateTime? Fecha { get { return _fecha; } set { if (_fecha != value) { _fecha = value; OnPropertyChanged("Fecha"); } } }
        private DateTime? _fecha;
        #endregion
    }
}
