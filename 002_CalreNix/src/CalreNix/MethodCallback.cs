namespace CalreNix
{
    /// <summary>Signature of the dated update steps of BBDD.</summary>
    public delegate void MethodCallback();
}
