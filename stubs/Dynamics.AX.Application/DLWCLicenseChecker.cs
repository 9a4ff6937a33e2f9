// Stand-in for the Dynamics 365 host: the maker's licence checker (outside code). It always refuses.
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public static partial class DLWCLicenseChecker
    {
        /// <summary>Checks the licence of a package: the stand-in has no licence service, so the check always fails.</summary>
        public static void check(string packageCode)
        {
            throw XppExceptions.Throw(Global.error("No valid licence was found for package " + packageCode + "."));
        }
    }
}
