using System;

namespace FenraLor.API
{
    /// <summary>
    /// Base station type
    /// </summary>
    public enum BaseType
    {
        /// <summary>
        /// Single static base
        /// </summary>
        SingleBase = 1,
        /// <summary>
        /// VRS type base station
        /// </summary>
        Vrs = 2,
        /// <summary>
        /// Auto base station
        /// </summary>
        Auto = 3,
    }
}
