/*
 * Adds change notification to a lot entry tied to a document line through fk_Id_linea, covering
 * warehouse, lot codes, cost, quantity, grading and dates. Each overridden setter stores through
 * the base type only when the value differs and then raises PropertyChanged named after the
 * property, so assigning the current value again does nothing. Values are held independently:
 * nothing here checks the dates against each other or derives Pmp_lote from Pmp or cost.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace BelteFen
{
    public class Doc_lineas_lotesDM : Doc_lineas_lotesDto, INotifyPropertyChanged
    {
        /// <summary>
        /// Invoked synchronously, once per effective change, in the order the properties are set.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Relies on CallerMemberName, so the event carries the literal property name, including
        /// the non-ASCII Añada.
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
        /// Guids compare by value, so reassigning the same line id raises nothing.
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

        /// <summary>
        /// Ordinal string comparison: differences in case or whitespace count as a change, and null
        /// differs from empty.
        /// </summary>
        public override string Almacen
        {
            get { return base.Almacen; }
            set
            {
                if (base.Almacen != value)
                {
                    base.Almacen = value;
                    OnPropertyChanged();
                }
            }
        }

        public override string Lote
        {
            get { return base.Lote; }
            set
            {
                if (base.Lote != value)
                {
                    base.Lote = value;
                    OnPropertyChanged();
                }
            }
        }

        public override string Lote_etiqueta
        {
            get { return base.Lote_etiqueta; }
            set
            {
                if (base.Lote_etiqueta != value)
                {
                    base.Lote_etiqueta = value;
                    OnPropertyChanged();
                }
            }
        }

        public override decimal? Precio_coste_lote
        {
            get { return base.Precio_coste_lote; }
            set
            {
                if (base.Precio_coste_lote != value)
                {
                    base.Precio_coste_lote = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Non-nullable, unlike most amounts here, so it cannot be cleared to null. Decimal
        /// equality ignores scale, so moving from 2 to 2.000 does not notify.
        /// </summary>
        public override decimal Cantidad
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
        /// Stored as given, with no rounding applied before the comparison or the store.
        /// </summary>
        public override decimal? Pmp
        {
            get { return base.Pmp; }
            set
            {
                if (base.Pmp != value)
                {
                    base.Pmp = value;
                    OnPropertyChanged();
                }
            }
        }

        public override decimal? Pmp_lote
        {
            get { return base.Pmp_lote; }
            set
            {
                if (base.Pmp_lote != value)
                {
                    base.Pmp_lote = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Nullable int: null and 0 are distinct, so each change between them raises an event.
        /// </summary>
        public override int? Añada
        {
            get { return base.Añada; }
            set
            {
                if (base.Añada != value)
                {
                    base.Añada = value;
                    OnPropertyChanged();
                }
            }
        }

        public override decimal? Grado
        {
            get { return base.Grado; }
            set
            {
                if (base.Grado != value)
                {
                    base.Grado = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// DateTime equality compares only ticks and ignores Kind. A value with equal ticks but a
        /// different Kind is treated as unchanged, and the stored Kind is kept.
        /// </summary>
        public override DateTime? Fecha_caducidad
        {
            get { return base.Fecha_caducidad; }
            set
            {
                if (base.Fecha_caducidad != value)
                {
                    base.Fecha_caducidad = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Uses the same tick-based comparison as Fecha_caducidad, and no ordering between the two
        /// dates is enforced.
        /// </summary>
        public override DateTime? Fecha_consumo_preferente
        {
            get { return base.Fecha_consumo_preferente; }
            set
            {
                if (base.Fecha_consumo_preferente != value)
                {
                    base.Fecha_consumo_preferente = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Time of day counts: two values on the same day with different times differ and raise an
        /// event.
        /// </summary>
        public override DateTime? Fecha_lote
        {
            get { return base.Fecha_lote; }
            set
            {
                if (base.Fecha_lote != value)
                {
                    base.Fecha_lote = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Independent of Grado; setting one leaves the other unchanged.
        /// </summary>
        public override decimal? Grado_oficial
        {
            get { return base.Grado_oficial; }
            set
            {
                if (base.Grado_oficial != value)
                {
                    base.Grado_oficial = value;
                    OnPropertyChanged();
                }
            }
        }

        public override string Obs_lote
        {
            get { return base.Obs_lote; }
            set
            {
                if (base.Obs_lote != value)
                {
                    base.Obs_lote = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Nullable bool has three states, and null, false and true are all distinct for the
        /// comparison.
        /// </summary>
        public override bool? Km0
        {
            get { return base.Km0; }
            set
            {
                if (base.Km0 != value)
                {
                    base.Km0 = value;
                    OnPropertyChanged();
                }
            }
        }
    }
}
