// Stand-in for the Dynamics 365 host: the runtime helpers that generated try/finally blocks call (retry count, try
// start at the current transaction level, finally-block flag) and int642str.
using System;
using System.Globalization;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public static partial class PredefinedFunctions
    {
        [ThreadStatic] private static int retryCount;
        [ThreadStatic] private static bool inFinallyBlock;

        /// <summary>The retry count of the enclosing try block; a new try block starts at 0.</summary>
        public static int SwapOutRetryCount()
        {
            int count = retryCount;
            retryCount = 0;
            return count;
        }

        public static void ReplaceRetryCount(int count) => retryCount = count;

        /// <summary>Enters a try block; returns the transaction level it started at (an exception inside a transaction is not caught there).</summary>
        public static int TryStart(ref nint errorContext)
        {
            errorContext = Database.TtsLevel;
            return Database.TtsLevel;
        }

        /// <summary>Leaves a try block.</summary>
        public static nint delprefix(nint errorContext) => errorContext;

        public static bool IsInFinallyBlock() => inFinallyBlock;
        public static void SetIsInFinallyBlock(bool value) => inFinallyBlock = value;

        public static string int642str(long value) => value.ToString(CultureInfo.InvariantCulture);
    }
}
