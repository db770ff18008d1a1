using System;

namespace Globales.ClasesGlobales.LibrosAceite
{
    /// <summary>Opening figures entered by hand for the olive-oil book annex.</summary>
    [Serializable]
    public partial class AnexoCamposInicialesDTO
    {
    }
}
