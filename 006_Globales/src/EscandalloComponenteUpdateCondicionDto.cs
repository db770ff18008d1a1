namespace Globales
{
    /// <summary>The mass update of bill of materials lines that program 1 receives: the condition of program 2 and the program that asks for it, for the audit.</summary>
    public class EscandalloComponenteUpdateCondicionDto : EscandalloComponenteUpdateCondicion
    {
        public string Programa { get; set; }
    }
}
