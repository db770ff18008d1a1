/*
 * Joins an Articulo to an Impuesto with an optional Unidades amount, and Codigo_articulo and
 * Codigo_impuesto both pass through CheckKeyChange. Each side has a navigation reference whose
 * setter runs its own fixup. FixupArticulo and FixupImpuesto remove this row from the previous
 * owner's Articulos_impuestos collection, add it to the new owner's, copy the owner's Codigo into
 * the matching key field and record the reference change. ClearNavigationProperties nulls both
 * references, which runs the fixup for each one that was set.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Articulo))]
    [KnownType(typeof(Impuesto))]
    public partial class Articulos_impuestos : SelfTrackingEntityBase
    {
        #region Primitive Properties

        [DataMember]
        public string Codigo_articulo { get { return _codigo_articulo; } set { if (_codigo_articulo != value) { CheckKeyChange("Codigo_articulo"); _codigo_articulo = value; OnPropertyChanged("Codigo_articulo"); } } }
        private string _codigo_articulo;
        [DataMember]
        public short Codigo_impuesto { get { return _codigo_impuesto; } set { if (_codigo_impuesto != value) { CheckKeyChange("Codigo_impuesto"); _codigo_impuesto = value; OnPropertyChanged("Codigo_impuesto"); } } }
        private short _codigo_impuesto;
        /// <summary>
        /// Decimal equality ignores scale, so setting 2.00 when 2.0 is stored raises no
        /// notification; null replacing null is also treated as no change.
        /// </summary>
        [DataMember]
        public decimal? Unidades { get { return _unidades; } set { if (_unidades != value) { _unidades = value; OnPropertyChanged("Unidades"); } } }
        private decimal? _unidades;
        #endregion
        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public Articulo Articulo
        {
            get { return _articulo; }
            set
            {
                // Reference comparison stops a repeated assignment of the same Articulo from
                // running the fixup again.
                if (!ReferenceEquals(_articulo, value))
                {
                    var previousValue = _articulo;
                    _articulo = value;
                    FixupArticulo(previousValue);
                    OnNavigationPropertyChanged("Articulo");
                }
            }
        }
        private Articulo _articulo;

        [DataMember]
        [XmlIgnore]
        public Impuesto Impuesto
        {
            get { return _impuesto; }
            set
            {
                if (!ReferenceEquals(_impuesto, value))
                {
                    var previousValue = _impuesto;
                    _impuesto = value;
                    FixupImpuesto(previousValue);
                    OnNavigationPropertyChanged("Impuesto");
                }
            }
        }
        private Impuesto _impuesto;

        #endregion
        #region Association Fixup

        protected override void ClearNavigationProperties()
        {
            Articulo = null;
            Impuesto = null;
        }

        private void FixupArticulo(Articulo previousValue)
        {
            // Deserialization skips the fixup, so nothing is moved, copied or recorded while
            // IsDeserializing is true.
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Articulos_impuestos.Contains(this))
            {
                previousValue.Articulos_impuestos.Remove(this);
            }
            // Assigning null skips this branch, so Codigo_articulo keeps the last article's code
            // after the row leaves that article's collection.
            if (Articulo != null)
            {
                Articulo.Articulos_impuestos.Add(this);
                Codigo_articulo = Articulo.Codigo;
            }
            RecordReferenceChange("Articulo", previousValue, Articulo);
        }

        private void FixupImpuesto(Impuesto previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Articulos_impuestos.Contains(this))
            {
                previousValue.Articulos_impuestos.Remove(this);
            }
            if (Impuesto != null)
            {
                // Copying Impuesto.Codigo (say 3) into Codigo_impuesto goes through that key's
                // setter and its CheckKeyChange call.
                Impuesto.Articulos_impuestos.Add(this);
                Codigo_impuesto = Impuesto.Codigo;
            }
            RecordReferenceChange("Impuesto", previousValue, Impuesto);
        }

        #endregion
    }
}
