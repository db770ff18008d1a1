/*
 * Bindable filter on a single analysis parameter. Only Codigo and Desc_parametro raise
 * PropertyChanged; the limits, text, yes/no and date values change without notification.
 * DescripcionFiltro builds a readable summary from whichever of those values TipoValor selects,
 * and Desc_filtro returns that freshly built text on every read.
 */
using System;
using System.ComponentModel;

namespace Globales
{
    public class ParametroAnalisisCondicion : INotifyPropertyChanged
    {
        private int _codigo;
        private string _descParametro;
        private string _desc_filtro;

        public int Codigo
        {
            get => _codigo;
            // Raises the event on every assignment, even when the value is unchanged.
            set
            {
                _codigo = value;
                OnPropertyChanged("Codigo");
            }
        }

        public string Desc_parametro
        {
            get => _descParametro;
            set
            {
                _descParametro = value;
                OnPropertyChanged("Desc_parametro");
            }
        }

        public TipoValorEnum TipoValor
        {
            get;
            set;
        }

        public decimal? minimo
        {
            get;
            set;
        }

        public decimal? maximo
        {
            get;
            set;
        }

        public bool? Valor_booleano
        {
            get;
            set;
        }

        public string Valor_texto
        {
            get;
            set;
        }

        public string Desc_filtro
        {
            // Each read recomputes the text through DescripcionFiltro from the current fields, so
            // a TipoValor not handled there makes this read throw.
            get => DescripcionFiltro();
            set => _desc_filtro = value;
        }

        public DateTime? Fecha_desde
        {
            get;
            set;
        }

        public DateTime? Fecha_hasta
        {
            get;
            set;
        }

        public string DescripcionFiltro()
        {
            string res = "";

            switch (TipoValor)
            {
                case TipoValorEnum.Numerico:
                case TipoValorEnum.Porcentaje:
                    // Null limits interpolate as empty text: minimo 5 with maximo null gives
                    // "Mínimo: 5  y Máximo: ".
                    res = $"Mínimo: {minimo}  y Máximo: {maximo}";
                    break;

                case TipoValorEnum.Texto:
                    res = $"Contiene: {Valor_texto}";
                    break;

                case TipoValorEnum.SiNo:
                    // Only true shows "Sí"; false and null both show "No".
                    res = $"{(Valor_booleano == true ? "Sí" : "No")}";
                    break;

                case TipoValorEnum.Opcion:
                    res = "Opción";
                    break;

                case TipoValorEnum.Fecha:
                    // A null date prints as empty text, because a nullable without a value returns
                    // an empty string from ToString.
                    res = $"Desde: {Fecha_desde.ToString()}  Hasta: {Fecha_hasta.ToString()}";
                    break;

                default:
                    // Any TipoValor not matched above, including a value outside the enum's named
                    // members, throws instead of returning text.
                    throw new ArgumentOutOfRangeException();
            }

            return res;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Copying the delegate first keeps the null check and the call on the same handler,
            // even if a subscriber detaches in between.
            PropertyChangedEventHandler handler = PropertyChanged;

            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
