/*
 * Keeps one liquidation price rule that ties a campaign, section, article and parameter, all held
 * as string keys, to a percentage and a description. The four foreign-key setters hand their old
 * value to the change tracker before assigning, while Valor_porcentaje and Descripcion only
 * notify. Codigo is the key and passes through CheckKeyChange.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Plantilla_precios_liquidacion : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public int Codigo { get { return _codigo; } set { if (_codigo != value) { CheckKeyChange("Codigo"); _codigo = value; OnPropertyChanged("Codigo"); } } }
        private int _codigo;
        /// <summary>
        /// Each Fk_ setter follows the same order: compare, record the old value, store, notify.
        /// The value handed to RecordOriginalValue is therefore always the one from before the
        /// change.
        /// </summary>
        [DataMember]
        public string Fk_campana { get { return _fk_campana; } set { if (_fk_campana != value) { ChangeTracker.RecordOriginalValue("Fk_campana", _fk_campana); _fk_campana = value; OnPropertyChanged("Fk_campana"); } } }
        private string _fk_campana;
        [DataMember]
        public string Fk_seccion { get { return _fk_seccion; } set { if (_fk_seccion != value) { ChangeTracker.RecordOriginalValue("Fk_seccion", _fk_seccion); _fk_seccion = value; OnPropertyChanged("Fk_seccion"); } } }
        private string _fk_seccion;
        [DataMember]
        public string Fk_articulo { get { return _fk_articulo; } set { if (_fk_articulo != value) { ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo); _fk_articulo = value; OnPropertyChanged("Fk_articulo"); } } }
        private string _fk_articulo;
        [DataMember]
        public string Fk_parametro { get { return _fk_parametro; } set { if (_fk_parametro != value) { ChangeTracker.RecordOriginalValue("Fk_parametro", _fk_parametro); _fk_parametro = value; OnPropertyChanged("Fk_parametro"); } } }
        private string _fk_parametro;
        /// <summary>
        /// Valor_porcentaje is a non-nullable decimal, so a new entity holds 0 here until it is
        /// assigned.
        /// </summary>
        [DataMember]
        public decimal Valor_porcentaje { get { return _valor_porcentaje; } set { if (_valor_porcentaje != value) { _valor_porcentaje = value; OnPropertyChanged("Valor_porcentaje"); } } }
        private decimal _valor_porcentaje;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        #endregion
    }
}
