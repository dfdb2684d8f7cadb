// Stand-in for the FEIG OBID reader library (no registry serves it, and the reader is a device).
using System;

namespace OBID
{
    public class FedmException : Exception
    {
    }

    /// <summary>Thrown when the USB port to the reader cannot be used.</summary>
    public class FePortDriverException : Exception
    {
        public FePortDriverException(string message) : base(message) { }
    }

    public class FeReaderDriverException : Exception
    {
    }
}
