using System;

namespace Globales.ClasesGlobales.Documentos
{
    /// <summary>
    /// Filter of the price lines of documents of one type (SerieTipoDoc: AV, FV).
    /// </summary>
    [Serializable]
    public class LineasPreciosConsultaDTO
    {
        public string SerieTipoDoc { get; set; }
    }
}
