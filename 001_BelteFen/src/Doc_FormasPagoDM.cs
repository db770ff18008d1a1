/*
 * Wraps a document's payment-method record so a UI can watch its edits. Each overridden property
 * reads and writes the storage inherited from Doc_FormasPagoDto. Its setter raises PropertyChanged
 * only when the new value differs from the stored one. The event is raised after the base value is
 * written, so handlers read the new value.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace BelteFen
{
    public class Doc_FormasPagoDM : Doc_FormasPagoDto, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The event arguments are built only when a handler is attached, because the
        /// null-conditional call skips its argument when PropertyChanged is null.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string name = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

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
        public override int Fk_forma_pago { get => base.Fk_forma_pago; set {
                if (base.Fk_forma_pago != value)
                {
                    base.Fk_forma_pago = value;
                    OnPropertyChanged("Fk_forma_pago");
                }
            } }
        /// <summary>
        /// Lifted decimal? comparison: null to null is no change and null to 0 is a change. 5.0 to
        /// 5.00 counts as equal, so the stored scale stays 5.0 and nothing is raised.
        /// </summary>
        public override decimal? Importe { get => base.Importe; set {
                if (base.Importe != value)
                {
                    base.Importe = value;
                    OnPropertyChanged("Importe");
                }
            } }
        public override string Transaccion_numero { get => base.Transaccion_numero; set {
                if (base.Transaccion_numero != value)
                {
                    base.Transaccion_numero = value;
                    OnPropertyChanged("Transaccion_numero");
                }
            } }
        public override string Transaccion_id { get => base.Transaccion_id; set {
                if (base.Transaccion_id != value)
                {
                    base.Transaccion_id = value;
                    OnPropertyChanged("Transaccion_id");
                }
            } }
    }
}
