using System;

namespace Globales
{
    /// <summary>
    /// Data of a fixed-asset process (merging assets, moving an asset in progress to active).
    /// </summary>
    [Serializable]
    public class Activos_procesos_dto
    {

    }
}
