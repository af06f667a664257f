using System;

namespace BaseWrapper
{
    /// <summary>
    /// The error the wrappers raise for bad input or unknown objects.
    /// </summary>
    public class VException : Exception
    {
        public VException(string message)
            : base(message)
        {
        }

        public VException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
