using System;

namespace Globales.ClasesGlobales.Documentos
{
    /// <summary>
    /// Filter of the documentation (stored documents) to list.
    /// </summary>
    [Serializable]
    public class DocumentacionConsultaDto
    {
    }
}
