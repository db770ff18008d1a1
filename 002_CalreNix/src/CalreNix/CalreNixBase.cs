using System;

namespace CalreNix
{
    /// <summary>
    /// Interface para las entidades con seguimiento de cambios
    /// </summary>
    public interface IObjectWithChangeTracker
    {
        /// <summary>
        /// Implementers expose their tracker read-only; callers read change state through it rather
        /// than replacing it.
        /// </summary>
        ObjectChangeTracker ChangeTracker { get; }
        bool PuedeCerrar { get; set; }
    }

    /// <summary>
    /// Util para ComplexTypes dentro del modelo en las entidades
    ///</summary>
    public interface INotifyComplexPropertyChanging
    {
        event EventHandler ComplexPropertyChanging;
    }
}
