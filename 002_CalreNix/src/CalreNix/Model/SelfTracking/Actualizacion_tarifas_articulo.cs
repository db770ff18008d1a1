/*
 * Holds one Actualizacion_tarifas_articulo record: a Guid key, a Fk_articulo reference, eleven
 * nullable decimal Tarifa values, a date and a nullable Aplicada flag, all as serializable
 * properties. Each setter compares against the stored value, and only on a difference stores it
 * and calls OnPropertyChanged with the property name. Id calls CheckKeyChange and Fk_articulo
 * calls ChangeTracker.RecordOriginalValue before the field is written.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Actualizacion_tarifas_articulo : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        /// <summary>
        /// Only this property records an original value. Changes to the Tarifa fields, Fecha or
        /// Aplicada go through OnPropertyChanged alone.
        /// </summary>
        [DataMember]
        public string Fk_articulo { get { return _fk_articulo; } set { if (_fk_articulo != value) { ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo); _fk_articulo = value; OnPropertyChanged("Fk_articulo"); } } }
        private string _fk_articulo;
        /// <summary>
        /// Scale is not compared. 10.5m and 10.50m are equal as decimals, so switching between them
        /// leaves Tarifa1 as it was and raises nothing.
        /// </summary>
        [DataMember]
        public decimal? Tarifa1 { get { return _tarifa1; } set { if (_tarifa1 != value) { _tarifa1 = value; OnPropertyChanged("Tarifa1"); } } }
        private decimal? _tarifa1;
        [DataMember]
        public decimal? Tarifa2 { get { return _tarifa2; } set { if (_tarifa2 != value) { _tarifa2 = value; OnPropertyChanged("Tarifa2"); } } }
        private decimal? _tarifa2;
        [DataMember]
        public decimal? Tarifa3 { get { return _tarifa3; } set { if (_tarifa3 != value) { _tarifa3 = value; OnPropertyChanged("Tarifa3"); } } }
        private decimal? _tarifa3;
        [DataMember]
        public decimal? Tarifa4 { get { return _tarifa4; } set { if (_tarifa4 != value) { _tarifa4 = value; OnPropertyChanged("Tarifa4"); } } }
        private decimal? _tarifa4;
        [DataMember]
        public decimal? Tarifa5 { get { return _tarifa5; } set { if (_tarifa5 != value) { _tarifa5 = value; OnPropertyChanged("Tarifa5"); } } }
        private decimal? _tarifa5;
        [DataMember]
        public decimal? Tarifa6 { get { return _tarifa6; } set { if (_tarifa6 != value) { _tarifa6 = value; OnPropertyChanged("Tarifa6"); } } }
        private decimal? _tarifa6;
        [DataMember]
        public decimal? Tarifa7 { get { return _tarifa7; } set { if (_tarifa7 != value) { _tarifa7 = value; OnPropertyChanged("Tarifa7"); } } }
        private decimal? _tarifa7;
        [DataMember]
        public decimal? Tarifa8 { get { return _tarifa8; } set { if (_tarifa8 != value) { _tarifa8 = value; OnPropertyChanged("Tarifa8"); } } }
        private decimal? _tarifa8;
        [DataMember]
        public decimal? Tarifa9 { get { return _tarifa9; } set { if (_tarifa9 != value) { _tarifa9 = value; OnPropertyChanged("Tarifa9"); } } }
        private decimal? _tarifa9;
        [DataMember]
        public decimal? Tarifa10 { get { return _tarifa10; } set { if (_tarifa10 != value) { _tarifa10 = value; OnPropertyChanged("Tarifa10"); } } }
        private decimal? _tarifa10;
        [DataMember]
        public DateTime? Fecha { get { return _fecha; } set { if (_fecha != value) { _fecha = value; OnPropertyChanged("Fecha"); } } }
        private DateTime? _fecha;
        /// <summary>
        /// bool? has three states. Moving from null to false is a change and notifies, while
        /// assigning null to a null Aplicada does nothing.
        /// </summary>
        [DataMember]
        public bool? Aplicada { get { return _aplicada; } set { if (_aplicada != value) { _aplicada = value; OnPropertyChanged("Aplicada"); } } }
        private bool? _aplicada;
        /// <summary>
        /// Tarifa11 is declared after Aplicada, but no DataMember sets Order. The serializer
        /// therefore writes members in ordinal name order, placing Tarifa10 and Tarifa11 between
        /// Tarifa1 and Tarifa2.
        /// </summary>
        [DataMember]
        public decimal? Tarifa11 { get { return _tarifa11; } set { if (_tarifa11 != value) { _tarifa11 = value; OnPropertyChanged("Tarifa11"); } } }
        private decimal? _tarifa11;
        #endregion
    }
}
