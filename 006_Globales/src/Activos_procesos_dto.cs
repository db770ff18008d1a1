using System;

namespace Globales
{
    /// <summary>
    /// Data of a fixed-asset process (merging assets, moving an asset in progress to active).
    /// </summary>
    [Serializable]
    public class Activos_procesos_dto
    {
        public string Codigo_activo { get; set; }
        public string Codigo_activo_origen { get; set; }
        public DateTime? Fecha { get; set; }
    }
}
