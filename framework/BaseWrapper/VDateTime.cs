namespace BaseWrapper
{
    /// <summary>Date and time services; this program is its own server, so its date is this machine's.</summary>
    public class VDateTime : VObject
    {
        public VDate GetCurrentDateByServer()
        {
            return new VDate();
        }
    }
}
