using System.ServiceModel;

namespace ZalriNex
{
    /// <summary>
    /// The service's contract under its other name: the same operations as ISolrelorService.
    /// </summary>
    [ServiceContract]
    public interface IAgrocoopService : ISolrelorService
    {
    }
}
