/*
 * Adds change notification to a short invoice record from FacturaMinificadaDTO. Each override
 * reads the base value, and its setter stores a differing value and then raises PropertyChanged
 * with the property's name. IsChecked sits beside the invoice fields, so toggling it notifies like
 * any data change.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class FacturaMinificadaDM : FacturaMinificadaDTO, System.ComponentModel.INotifyPropertyChanged
    {
        #region INotifyPropertyChanged
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string name = null)
        {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(name));
        }
        #endregion INotifyPropertyChanged


        #region Properties
        /// <summary>
        /// Plain bool with no null state, so only a flip between true and false notifies.
        /// </summary>
        public override bool IsChecked
        {
            get { return base.IsChecked; }
            set
            {
                if (base.IsChecked != value)
                {
                    base.IsChecked = value;
                    OnPropertyChanged(nameof(IsChecked));
                }
            }
        }
        public override string Serie
        {
            get { return base.Serie; }
            set
            {
                if (base.Serie != value)
                {
                    base.Serie = value;
                    OnPropertyChanged(nameof(Serie));
                }
            }
        }
        /// <summary>
        /// Non-nullable long here, unlike the nullable Numero in Doc_CalidadDM, so it cannot be
        /// cleared; assigning the same number again raises nothing.
        /// </summary>
        public override long Numero
        {
            get { return base.Numero; }
            set
            {
                if (base.Numero != value)
                {
                    base.Numero = value;
                    OnPropertyChanged(nameof(Numero));
                }
            }
        }
        public override DateTime? Fecha_hora
        {
            get { return base.Fecha_hora; }
            set
            {
                if (base.Fecha_hora != value)
                {
                    base.Fecha_hora = value;
                    OnPropertyChanged(nameof(Fecha_hora));
                }
            }
        }
        /// <summary>
        /// Decimal equality ignores scale, so 10.5 to 10.50 is not a change and the stored value
        /// keeps its old scale.
        /// </summary>
        public override decimal? Importe_total_factura
        {
            get { return base.Importe_total_factura; }
            set
            {
                if (base.Importe_total_factura != value)
                {
                    base.Importe_total_factura = value;
                    OnPropertyChanged(nameof(Importe_total_factura));
                }
            }
        }
        #endregion Properties
    }
}
