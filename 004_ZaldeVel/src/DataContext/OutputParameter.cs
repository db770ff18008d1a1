/*
 * Holds a stored-procedure output value that can only be read after the procedure call has set it.
 */
namespace ZaldeVel.DataContext
{
    public class OutputParameter<TValue>
    {
        private bool _valueSet;

        public TValue _value;

        /// <summary>
        /// Reading before SetValue throws, so "not set" can be told apart from a default value.
        /// </summary>
        public TValue Value => !_valueSet ? throw new InvalidOperationException("Value not set.") : _value;
        internal void SetValue(object value)
        {
            _valueSet = true;
            // A SQL NULL becomes default, e.g. 0 for int. A value of the wrong type throws on the
            // cast.
            _value = value == null || Convert.IsDBNull(value) ? default : (TValue)value;
        }
    }
}
