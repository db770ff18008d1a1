/*
 * Stores one scoring band of a homologation template: for a parameter and a range from Pc_desde to
 * Pc_hasta, it gives a number of points. Fk_cabecera and Fk_parametro record original values on
 * change, and the Guid Id passes through CheckKeyChange. Every setter ignores assignments of an
 * equal value.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    public partial class Plantillas_hom_lineas : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        [DataMember]
        public string Fk_cabecera { get { return _fk_cabecera; } set { if (_fk_cabecera != value) { ChangeTracker.RecordOriginalValue("Fk_cabecera", _fk_cabecera); _fk_cabecera = value; OnPropertyChanged("Fk_cabecera"); } } }
        private string _fk_cabecera;
        [DataMember]
        public int? Fk_parametro { get { return _fk_parametro; } set { if (_fk_parametro != value) { ChangeTracker.RecordOriginalValue("Fk_parametro", _fk_parametro); _fk_parametro = value; OnPropertyChanged("Fk_parametro"); } } }
        private int? _fk_parametro;
        /// <summary>
        /// Pc_desde, Pc_hasta and Num_puntos are all nullable, and this class neither orders the
        /// bounds nor compares bands with each other.
        /// </summary>
        [DataMember]
        public decimal? Pc_desde { get { return _pc_desde; } set { if (_pc_desde != value) { _pc_desde = value; OnPropertyChanged("Pc_desde"); } } }
        private decimal? _pc_desde;
        [DataMember]
        public decimal? Pc_hasta { get { return _pc_hasta; } set { if (_pc_hasta != value) { _pc_hasta = value; OnPropertyChanged("Pc_hasta"); } } }
        private decimal? _pc_hasta;
        [DataMember]
        public int? Num_puntos { get { return _num_puntos; } set { if (_num_puntos != value) { _num_puntos = value; OnPropertyChanged("Num_puntos"); } } }
        private int? _num_puntos;
        #endregion
    }
}
