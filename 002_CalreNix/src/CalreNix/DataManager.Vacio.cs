namespace CalreNix
{
    public partial class DataManager
    {
    }
}
