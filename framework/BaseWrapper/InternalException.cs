namespace BaseWrapper
{
    /// <summary>
    /// Raised by VObject.Save for any type that cannot be stored.
    /// </summary>
    public class InternalException : VException
    {
        public InternalException(string message)
            : base(message)
        {
        }
    }
}
