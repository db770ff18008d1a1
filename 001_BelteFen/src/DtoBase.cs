// The DTOs of 003 derive from DtoBase inside namespace BelteFen, some without naming its namespace.
global using SolrelorUIComponents;

using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;

namespace SolrelorUIComponents
{
    /// <summary>
    /// Base of the bindable DTOs: the setters store through SetField, which raises PropertyChanged
    /// only when the value really changes.
    /// </summary>
    public abstract class DtoBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
            => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        /// <summary>
        /// Stores value in field and notifies under propertyName. An equal value changes nothing
        /// and returns false.
        /// </summary>
        protected bool SetField<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(field, value))
                return false;
            field = value;
            OnPropertyChanged(propertyName);
            return true;
        }

        /// <summary>
        /// Returns the given ObservableCollection itself; any other sequence is copied into a new
        /// one and null becomes an empty collection.
        /// </summary>
        protected static ObservableCollection<T> AsObs<T>(IEnumerable<T> value)
        {
            if (value is ObservableCollection<T> oc)
                return oc;
            return new ObservableCollection<T>(value ?? Enumerable.Empty<T>());
        }
    }
}
