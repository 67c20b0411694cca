using System;

namespace FenraLor.API
{
    /// <summary>
    /// A value given along the X, Y and Z axes
    /// </summary>
    public class XYZ
    {
        public Double X { get; set; }

        public Double Y { get; set; }

        public Double Z { get; set; }
    }
}
