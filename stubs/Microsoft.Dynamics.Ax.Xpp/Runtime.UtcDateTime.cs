// Stand-in for the Dynamics 365 host: the truth value of a utcdatetime (X++: false for the null date-time).
using System;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public static partial class TrueFalseHelper
    {
        /// <summary>A utcdatetime is true unless it is the null value (1900-01-01T00:00:00, or unset).</summary>
        public static bool TrueFalse(AxShared.utcdatetime value) => value.ToDateTime() > new DateTime(1900, 1, 1);
    }
}
