/*
 * Wraps a per-rate VAT summary record so that each overridden property raises PropertyChanged when
 * its value actually changes, which lets bound views refresh. Every setter follows one pattern:
 * compare the base value with the new one, store through base, then call OnPropertyChanged, which
 * uses the caller's member name as the event's property name. Storage stays in the base type, and
 * this class adds no fields beyond the event. Setting a property to its current value stores
 * nothing and raises no event.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace BelteFen
{
    /// <summary>
    /// Every value is held through the base type, so instances can be passed wherever that type is
    /// expected and still notify when changed through these overrides.
    /// </summary>
    public class Doc_ivasDM : Doc_ivasDto, INotifyPropertyChanged
    {
        /// <summary>
        /// Raised synchronously on the thread that runs the setter, once per effective change; with
        /// no subscribers nothing is invoked.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The compiler fills name with the calling property's name, so renaming a property also
        /// renames the event it raises. A call from an ordinary method would report that method's
        /// name unless a name is passed explicitly.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string name = null)
        {
            // The null-conditional call reads the delegate once, so a handler removed between the
            // check and the call does not lead to a null dereference.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        public override Guid Id
        {
            get { return base.Id; }
            set
            {
                if (base.Id != value)
                {
                    // Stored before the event so that handlers reading Id see the new value.
                    base.Id = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// String comparison is ordinal and by value: null and the empty string differ, so
        /// switching between them raises an event.
        /// </summary>
        public override string Serie
        {
            get { return base.Serie; }
            set
            {
                if (base.Serie != value)
                {
                    base.Serie = value;
                    OnPropertyChanged();
                }
            }
        }

        public override long Numero
        {
            get { return base.Numero; }
            set
            {
                if (base.Numero != value)
                {
                    base.Numero = value;
                    OnPropertyChanged();
                }
            }
        }

        public override Int16 Codigo_iva
        {
            get { return base.Codigo_iva; }
            set
            {
                if (base.Codigo_iva != value)
                {
                    base.Codigo_iva = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Lifted decimal comparison: null to null is no change, but null to 0 is a change. Amounts
        /// equal in value with a different scale, such as 5.0 against 5.00, count as equal, so the
        /// stored scale is kept and no event fires.
        /// </summary>
        public override decimal? Importe_neto
        {
            get { return base.Importe_neto; }
            set
            {
                if (base.Importe_neto != value)
                {
                    base.Importe_neto = value;
                    OnPropertyChanged();
                }
            }
        }

        public override decimal? Imp_dto_pp
        {
            get { return base.Imp_dto_pp; }
            set
            {
                if (base.Imp_dto_pp != value)
                {
                    base.Imp_dto_pp = value;
                    OnPropertyChanged();
                }
            }
        }

        public override decimal? Imp_dto_esp
        {
            get { return base.Imp_dto_esp; }
            set
            {
                if (base.Imp_dto_esp != value)
                {
                    base.Imp_dto_esp = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Nothing here recomputes Importe_total or any other derived amount when this changes;
        /// each amount is set and notified on its own.
        /// </summary>
        public override decimal? Importe_base
        {
            get { return base.Importe_base; }
            set
            {
                if (base.Importe_base != value)
                {
                    base.Importe_base = value;
                    OnPropertyChanged();
                }
            }
        }

        public override decimal? Valor_iva
        {
            get { return base.Valor_iva; }
            set
            {
                if (base.Valor_iva != value)
                {
                    base.Valor_iva = value;
                    OnPropertyChanged();
                }
            }
        }

        public override decimal? Importe_iva
        {
            get { return base.Importe_iva; }
            set
            {
                if (base.Importe_iva != value)
                {
                    base.Importe_iva = value;
                    OnPropertyChanged();
                }
            }
        }

        public override decimal? Valor_recargo
        {
            get { return base.Valor_recargo; }
            set
            {
                if (base.Valor_recargo != value)
                {
                    base.Valor_recargo = value;
                    OnPropertyChanged();
                }
            }
        }

        public override decimal? Importe_recargo
        {
            get { return base.Importe_recargo; }
            set
            {
                if (base.Importe_recargo != value)
                {
                    base.Importe_recargo = value;
                    OnPropertyChanged();
                }
            }
        }

        public override decimal? Valor_irpf
        {
            get { return base.Valor_irpf; }
            set
            {
                if (base.Valor_irpf != value)
                {
                    base.Valor_irpf = value;
                    OnPropertyChanged();
                }
            }
        }

        public override decimal? Importe_irpf
        {
            get { return base.Importe_irpf; }
            set
            {
                if (base.Importe_irpf != value)
                {
                    base.Importe_irpf = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Notification is per property. Setting the base, VAT, surcharge and IRPF amounts and then
        /// this total raises one event for each that changed, in the order they were set.
        /// </summary>
        public override decimal? Importe_total
        {
            get { return base.Importe_total; }
            set
            {
                if (base.Importe_total != value)
                {
                    base.Importe_total = value;
                    OnPropertyChanged();
                }
            }
        }

        public override decimal? Importe_base_irpf
        {
            get { return base.Importe_base_irpf; }
            set
            {
                if (base.Importe_base_irpf != value)
                {
                    base.Importe_base_irpf = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Kept separate from Valor_iva and Importe_iva; none of the three is derived from another
        /// here.
        /// </summary>
        public override decimal? Valor_iva_contable
        {
            get { return base.Valor_iva_contable; }
            set
            {
                if (base.Valor_iva_contable != value)
                {
                    base.Valor_iva_contable = value;
                    OnPropertyChanged();
                }
            }
        }

        public override decimal? Importe_iva_contable
        {
            get { return base.Importe_iva_contable; }
            set
            {
                if (base.Importe_iva_contable != value)
                {
                    base.Importe_iva_contable = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Follows the same ordinal string rule as Serie, so a difference in letter case alone
        /// counts as a change.
        /// </summary>
        public override string Fk_cc_contrapartida
        {
            get { return base.Fk_cc_contrapartida; }
            set
            {
                if (base.Fk_cc_contrapartida != value)
                {
                    base.Fk_cc_contrapartida = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// The local-currency amounts are independent of their document-currency counterparts;
        /// changing Importe_base does not touch Importe_base_local.
        /// </summary>
        public override decimal? Importe_iva_local
        {
            get { return base.Importe_iva_local; }
            set
            {
                if (base.Importe_iva_local != value)
                {
                    base.Importe_iva_local = value;
                    OnPropertyChanged();
                }
            }
        }

        public override decimal? Importe_base_local
        {
            get { return base.Importe_base_local; }
            set
            {
                if (base.Importe_base_local != value)
                {
                    base.Importe_base_local = value;
                    OnPropertyChanged();
                }
            }
        }

        public override decimal? Importe_recargo_local
        {
            get { return base.Importe_recargo_local; }
            set
            {
                if (base.Importe_recargo_local != value)
                {
                    base.Importe_recargo_local = value;
                    OnPropertyChanged();
                }
            }
        }

        public override decimal? Importe_total_local
        {
            get { return base.Importe_total_local; }
            set
            {
                if (base.Importe_total_local != value)
                {
                    base.Importe_total_local = value;
                    OnPropertyChanged();
                }
            }
        }
    }
}
