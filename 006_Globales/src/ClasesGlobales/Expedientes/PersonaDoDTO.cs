using System;

namespace Globales.ClasesGlobales.Expedientes
{
    /// <summary>
    /// A person and a designation of origin, whose certificate is asked for.
    /// </summary>
    [Serializable]
    public class PersonaDoDTO
    {
        public string CodigoPersona { get; set; }

        public short CodigoDo { get; set; }
    }
}
