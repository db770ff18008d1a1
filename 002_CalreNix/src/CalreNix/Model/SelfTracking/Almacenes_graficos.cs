/*
 * Holds a Centro-linked record with a Guid key and a string Grafico as a self-tracking entity.
 * Setters skip unchanged values, Id passes through CheckKeyChange, and Fk_centro records its
 * original value before changing. Setting Centro runs FixupCentro, which moves this instance
 * between the Almacenes_graficos collections of the old and new Centro and copies the Centro's
 * Codigo into Fk_centro.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Centro))]
    public partial class Almacenes_graficos : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id { get { return _id; } set { if (_id != value) { CheckKeyChange("Id"); _id = value; OnPropertyChanged("Id"); } } }
        private Guid _id;
        [DataMember]
        public int Fk_centro { get { return _fk_centro; } set { if (_fk_centro != value) { ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro); _fk_centro = value; OnPropertyChanged("Fk_centro"); } } }
        private int _fk_centro;
        /// <summary>
        /// Here Codigo is an ordinary property; the key check applies only to Id.
        /// </summary>
        [DataMember]
        public string Codigo { get { return _codigo; } set { if (_codigo != value) { _codigo = value; OnPropertyChanged("Codigo"); } } }
        private string _codigo;
        [DataMember]
        public string Descripcion { get { return _descripcion; } set { if (_descripcion != value) { _descripcion = value; OnPropertyChanged("Descripcion"); } } }
        private string _descripcion;
        [DataMember]
        public string Grafico { get { return _grafico; } set { if (_grafico != value) { _grafico = value; OnPropertyChanged("Grafico"); } } }
        private string _grafico;
        #endregion
        #region Navigation Properties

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

        #endregion
        #region Association Fixup

        protected override void ClearNavigationProperties()
        {
            Centro = null;
        }

        private void FixupCentro(Centro previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Almacenes_graficos.Contains(this))
            {
                previousValue.Almacenes_graficos.Remove(this);
            }
            // Fk_centro is a non-nullable int, so there is no else branch. After Centro is set to
            // null the key keeps its last value (5 stays 5), while the instance is still removed
            // from the old Centro's collection and the change to null is recorded.
            if (Centro != null)
            {
                Centro.Almacenes_graficos.Add(this);
                Fk_centro = Centro.Codigo;
            }
            RecordReferenceChange("Centro", previousValue, Centro);
        }

        #endregion
    }
}
