namespace ZalriNex
{
    /// <summary>
    /// The service under its other name. Its operations are those of SolrelorService, the one class
    /// that implements ISolrelorService.
    /// </summary>
    public class AgrocoopService : SolrelorService
    {
    }
}
