namespace BelteFen
{
    /// <summary>
    /// Short ledger account row (code and description); a separate type from
    /// Asientos_cuentas_contablesDto, whose name differs only in case.
    /// </summary>
    public partial class Asientos_cuentas_contablesDTO
    {
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
    }
}
