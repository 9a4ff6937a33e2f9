// Stand-in for the Dynamics 365 host: the maker's licence checker (outside code, not in the repo); the stand-in always refuses.
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public static partial class DLWCLicenseChecker
    {
        /// <summary>Refuses every package: the refusal goes to the infolog and the caller stops.</summary>
        public static void check(string packageCode)
        {
            throw XppExceptions.Throw((int)Global.error(PredefinedFunctions.strfmt("Licence for package %1 could not be validated.", packageCode)));
        }
    }
}
