using System;

namespace CSNetwork.Security
{
    /// <summary>
    /// The base of the link's securities: keyed by SetParameter, then every block of data that
    /// crosses the link runs through Update.
    /// </summary>
    public abstract class BaseSecurity
    {
        public static BaseSecurity Create(SecurityType type)
        {
            switch (type)
            {
                case SecurityType.ARCFOURSECURITY:
                    return new ARCFourSecurity();
                case SecurityType.DECOMPRESSARCFOURSECURITY:
                    return new DecompressARCFourSecurity();
                default:
                    throw new NotSupportedException($"No security of type {type}.");
            }
        }

        public abstract void SetParameter(Octets key);

        /// <summary>
        /// Runs the data through this security and returns what comes out.
        /// </summary>
        public abstract Octets Update(Octets data);
    }
}
