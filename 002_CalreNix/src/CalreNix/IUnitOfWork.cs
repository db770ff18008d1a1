namespace CalreNix
{
    /// <summary>A batch of work over one context, saved all together by Commit.</summary>
    public interface IUnitOfWork
    {
        void Commit();
    }

    /// <summary>Service that holds the data access of one session (DataManager).</summary>
    public interface IDataService
    {
    }
}
