/*
 * A row object for a tariff price update grid that implements INotifyPropertyChanged. Only
 * IsChecked and the editable price figures (Precio, PrecioSinIva, Margen, Pc_iva, Pc_dif, Dif)
 * raise change events; the rest are plain auto-properties.
 */
using System.ComponentModel;


namespace BelteFen {
    public class DTO_ACTUALIZAR_TARIFAS_ARTICULOS : INotifyPropertyChanged {
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The null-conditional call skips raising when nothing is subscribed, so setting a
        /// property on an unbound instance does not throw.
        /// </summary>
        void OnPropertyChanged(string name) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));

        bool _isChecked;        
        public bool IsChecked {
            get => _isChecked;
            // There is no equality check, so every assignment raises PropertyChanged, even when
            // the value is unchanged.
            set { _isChecked = value; OnPropertyChanged(nameof(IsChecked)); }
        }

        /// <summary>
        /// Plain auto-properties like this raise no event, so changing them after binding leaves
        /// the view showing the old value.
        /// </summary>
        public string Articulo { get; set; }
        public string Desc_articulo { get; set; }
        public byte? Tarifa { get; set; }
        public string Desc_tarifa { get; set; }
        decimal? _precio;
        public decimal? Precio {
            get => _precio;
            set { _precio = value; OnPropertyChanged(nameof(Precio)); }
        }        
        public decimal? PrecioUltimaCompra { get; set; }
        public decimal? PrecioActualTarifa { get; set; }
        decimal? _precioSinIva;
        public decimal? PrecioSinIva {
            get => _precioSinIva;
            set { _precioSinIva = value; OnPropertyChanged(nameof(PrecioSinIva)); }
        }
        decimal? _margen;
        public decimal? Margen {
            get => _margen;
            set { _margen = value; OnPropertyChanged(nameof(Margen)); }
        }
        decimal? _pc_iva;
        public decimal? Pc_iva {
            get => _pc_iva;
            set { _pc_iva = value; OnPropertyChanged(nameof(Pc_iva)); }
        }
        decimal? _pc_dif;
        public decimal? Pc_dif {
            get => _pc_dif;
            set { _pc_dif = value; OnPropertyChanged(nameof(Pc_dif)); }
        }
        decimal? _dif;
        public decimal? Dif {
            get => _dif;
            set { _dif = value; OnPropertyChanged(nameof(Dif)); }
        }

        public bool Tarifa_iva_incluido { get; set; }
    }

}
