namespace ZaldeVel.DM
{
    /// <summary>
    /// Program-wide addresses of outside services, set once at start from the settings.
    /// UrlTestVeriFactu is the VeriFactu proxy DMs posts invoices to (setting VeriFactu:UrlProxy).
    /// </summary>
    public static class OASGlobal
    {
        public static string UrlTestVeriFactu { get; set; }
    }
}
