namespace CalreNix.Entities_Log
{
    /// <summary>
    /// The entity an OnCargado hook runs for (the entity just loaded by the Entities context).
    /// </summary>
    public class EntityArgs<T>
    {
        public EntityArgs(T entity)
        {
            Entity = entity;
        }

        public T Entity { get; private set; }
    }
}
