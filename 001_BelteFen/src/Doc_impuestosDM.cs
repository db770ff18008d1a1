/*
 * Makes a document's tax-line record observable by keeping every value in Doc_impuestosDto. Each
 * override raises PropertyChanged with its own name, after the write and only when the value
 * actually changes. The class stores nothing itself and computes nothing, so amounts, rates and
 * totals stay independent. Setting Valor_iva or Importe_base leaves Importe_iva and Importe_total
 * as they were and raises no event for them. Bindings must use the exact names passed to
 * OnPropertyChanged.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace BelteFen
{
    public class Doc_impuestosDM : Doc_impuestosDto, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged([CallerMemberName] string name = null)
        {
            // Raised synchronously on the setter's thread. A handler that sets another property
            // here re-enters that setter, and setting the same value back raises nothing because
            // of the equality checks.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }


        public override Guid Id { get => base.Id; set {
                // Guid comparison is by value, so assigning a new instance with identical bytes
                // counts as no change.
                if(base.Id != value)
                {
                    base.Id = value;
                    OnPropertyChanged("Id");
                }
            } }
        public override string Serie { get => base.Serie; set {
                if (base.Serie != value)
                {
                    base.Serie = value;
                    OnPropertyChanged("Serie");
                }
            } }
        public override long Numero { get => base.Numero; set {
                if (base.Numero != value)
                {
                    base.Numero = value;
                    OnPropertyChanged("Numero");
                }
            } }
        /// <summary>
        /// Non-nullable short, so it always holds a number and there is no null state to report.
        /// </summary>
        public override short Codigo_impuesto { get => base.Codigo_impuesto; set {
                if (base.Codigo_impuesto != value)
                {
                    base.Codigo_impuesto = value;
                    OnPropertyChanged("Codigo_impuesto");
                }
            } }
        public override decimal? Importe_base { get => base.Importe_base; set {
                if (base.Importe_base != value)
                {
                    base.Importe_base = value;
                    OnPropertyChanged("Importe_base");
                }
            } }
        public override decimal? Valor_iva { get => base.Valor_iva; set {
                if (base.Valor_iva != value)
                {
                    base.Valor_iva = value;
                    OnPropertyChanged("Valor_iva");
                }
            } }
        /// <summary>
        /// Importe_iva is stored as given, and a change is reported only under its own name. A view
        /// showing Importe_total must listen for that name separately.
        /// </summary>
        public override decimal? Importe_iva { get => base.Importe_iva; set {
                if (base.Importe_iva != value)
                {
                    base.Importe_iva = value;
                    OnPropertyChanged("Importe_iva");
                }
            } }
        public override decimal? Valor_recargo { get => base.Valor_recargo; set {
                if (base.Valor_recargo != value)
                {
                    base.Valor_recargo = value;
                    OnPropertyChanged("Valor_recargo");
                }
            } }
        public override decimal? Importe_recargo { get => base.Importe_recargo; set {

                if (base.Importe_recargo != value)
                {
                    base.Importe_recargo = value;
                    OnPropertyChanged("Importe_recargo");
                }
            } }
        public override decimal? Valor_irpf { get => base.Valor_irpf; set {
                if (base.Valor_irpf != value)
                {
                    base.Valor_irpf = value;
                    OnPropertyChanged("Valor_irpf");
                }
            } }
        public override decimal? Importe_irpf { get => base.Importe_irpf; set {
                if (base.Importe_irpf != value)
                {
                    base.Importe_irpf = value;
                    OnPropertyChanged("Importe_irpf");
                }
            } }
        public override decimal? Importe_total { get => base.Importe_total; set {
                if (base.Importe_total != value)
                {
                    base.Importe_total = value;
                    OnPropertyChanged("Importe_total");
                }
            } }
        /// <summary>
        /// Each real toggle, false to true or back, raises once. Assigning the current value again
        /// raises nothing.
        /// </summary>
        public override bool Repercutir_total_documento { get => base.Repercutir_total_documento; set {
                if(base.Repercutir_total_documento != value)
                {
                    base.Repercutir_total_documento = value;
                    OnPropertyChanged("Repercutir_total_documento");
                }
            } }
    }
}
