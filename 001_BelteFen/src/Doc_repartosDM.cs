/*
 * Adds change notification to a distribution entry linking a document line to a distribution code,
 * with an amount and an optional percentage. Value-typed and nullable properties notify when their
 * value differs. The nested record notifies only when a different object is assigned.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace BelteFen
{
    public class Doc_repartosDM : Doc_repartosDto, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged([CallerMemberName] string name = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        public override Doc_AsientosCodigosRepartoDto Doc_Asientos_codigos_reparto
        {
            get { return base.Doc_Asientos_codigos_reparto; }
            set
            {
                // Compares by reference: mutating the current object, or reassigning the same one,
                // raises nothing, while a distinct but identical object raises an event.
                if (!ReferenceEquals(base.Doc_Asientos_codigos_reparto, value))
                {
                    base.Doc_Asientos_codigos_reparto = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// The event name comes from the member, so handlers see lowercase names such as id and
        /// importe, and bindings must match them exactly.
        /// </summary>
        public override Guid id
        {
            get { return base.id; }
            set
            {
                if (base.id != value)
                {
                    base.id = value;
                    OnPropertyChanged();
                }
            }
        }

        public override Int16 fk_codigo_reparto
        {
            get { return base.fk_codigo_reparto; }
            set
            {
                if (base.fk_codigo_reparto != value)
                {
                    base.fk_codigo_reparto = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Non-nullable, and no link to Porcentaje is maintained, so changing one leaves the other
        /// as it was.
        /// </summary>
        public override decimal importe
        {
            get { return base.importe; }
            set
            {
                if (base.importe != value)
                {
                    base.importe = value;
                    OnPropertyChanged();
                }
            }
        }

        public override Guid fk_linea
        {
            get { return base.fk_linea; }
            set
            {
                if (base.fk_linea != value)
                {
                    base.fk_linea = value;
                    OnPropertyChanged();
                }
            }
        }

        public override decimal? Porcentaje
        {
            get { return base.Porcentaje; }
            set
            {
                if (base.Porcentaje != value)
                {
                    base.Porcentaje = value;
                    OnPropertyChanged();
                }
            }
        }
    }
}
