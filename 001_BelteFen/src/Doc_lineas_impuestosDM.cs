/*
 * Adds change notification to a tax entry tied to a document line through fk_Id_linea. It uses the
 * same compare, store, then raise setter pattern: a property raises PropertyChanged, named after
 * itself, only when the new value differs from the stored one. ImpuestoEty is the exception, a
 * plain auto-property held in this class, so replacing it raises nothing and it is not kept in
 * step with Codigo_impuesto. Rate, VAT, surcharge and IRPF values are each set independently, and
 * no setter recalculates another.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace BelteFen
{
    public class Doc_lineas_impuestosDM : Doc_lineas_impuestosDto, INotifyPropertyChanged
    {
        /// <summary>
        /// Held only in this object, not in the base type, so views bound to it will not refresh
        /// when it is replaced.
        /// </summary>
        public ImpuestosDM ImpuestoEty { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName supplies the overriding property's name, which is the string that
        /// handlers and bindings receive.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string name = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        public override Guid Id
        {
            get { return base.Id; }
            set
            {
                if (base.Id != value)
                {
                    base.Id = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Guid comparison is by value, so assigning a new Guid with the same bytes is not a
        /// change.
        /// </summary>
        public override Guid fk_Id_linea
        {
            get { return base.fk_Id_linea; }
            set
            {
                if (base.fk_Id_linea != value)
                {
                    base.fk_Id_linea = value;
                    OnPropertyChanged();
                }
            }
        }

        public override Int16 Codigo_impuesto
        {
            get { return base.Codigo_impuesto; }
            set
            {
                if (base.Codigo_impuesto != value)
                {
                    base.Codigo_impuesto = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Nullable here, so clearing an already-null quantity raises nothing.
        /// </summary>
        public override decimal? Cantidad
        {
            get { return base.Cantidad; }
            set
            {
                if (base.Cantidad != value)
                {
                    base.Cantidad = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Nullable byte comparison: moving from null to 0 raises an event, and so does moving from
        /// 0 back to null.
        /// </summary>
        public override byte? Tipo_valor
        {
            get { return base.Tipo_valor; }
            set
            {
                if (base.Tipo_valor != value)
                {
                    base.Tipo_valor = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Lifted decimal equality ignores scale, so 21 and 21.00 count as the same value and the
        /// stored one is left untouched.
        /// </summary>
        public override decimal? Valor_impuesto
        {
            get { return base.Valor_impuesto; }
            set
            {
                if (base.Valor_impuesto != value)
                {
                    base.Valor_impuesto = value;
                    OnPropertyChanged();
                }
            }
        }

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

        /// <summary>
        /// Nullable here, unlike the non-nullable Int16 Codigo_iva on the VAT summary type, so a
        /// tax line may carry no VAT code.
        /// </summary>
        public override Int16? Codigo_iva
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

        /// <summary>
        /// Notified independently of Valor_irpf; changing the rate leaves this amount as it was.
        /// </summary>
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
        /// Any byte value is accepted, since no range is checked before storing.
        /// </summary>
        public override byte? Aplicacion_irpf
        {
            get { return base.Aplicacion_irpf; }
            set
            {
                if (base.Aplicacion_irpf != value)
                {
                    base.Aplicacion_irpf = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Set directly rather than derived here from Importe_base, Importe_iva, Importe_recargo or
        /// Importe_irpf.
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
    }
}
