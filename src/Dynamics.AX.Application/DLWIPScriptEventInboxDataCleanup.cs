/*
 * Deletes every EventInboxData record in each company that has a non-empty DataArea in
 * CompanyInfo. The code loops over CompanyInfo rows, switches into each company and clears that
 * company's inbox data there.
 */
using Microsoft.Dynamics.Ax.Xpp;
using Dynamics.AX.Application;

namespace Dynamics.AX.Application
{
    public sealed class DLWIPScriptEventInboxDataCleanup : XppObjectBase
    {
        public static void main(Args _args)
        {
            CompanyInfo _companyInfo = new CompanyInfo();
            EventInboxData eventInboxData = null;

            try
            {
                // Selects all CompanyInfo rows, and NextRec then walks them one at a time.
                _companyInfo.Search(_companyInfo.__tablehandle());

                while (_companyInfo.NextRec())
                {
                    switch (_companyInfo.DataArea)
                    {
                        // Rows with an empty DataArea are skipped, so no company switch or delete
                        // happens for them.
                        case "":
                            break;
                        default:
                            // Inside this scope, the EventInboxData select and DeleteAll act on
                            // that company's data only.
                            using (PredefinedFunctions.changecompany(_companyInfo.DataArea))
                            {
                                eventInboxData = new EventInboxData();
                                eventInboxData.Search(eventInboxData.__tablehandle());
                                eventInboxData.DeleteAll();
                            }

                            break;
                    }
                }
            }
            finally
            {
                _companyInfo?.dispose();
                eventInboxData?.dispose();
            }
        }
    }
}
