using Microsoft.Dynamics.Ax.Xpp;
using Dynamics.AX.Application.Attributes;
using Dynamics.AX.Application.Forms;

namespace Dynamics.AX.Application
{
  /**
  * This class triggers update of workflow controls on account selection changed
  */
  [ExtensionOf("VendInvoiceJour")]
  public sealed class DLWIPVendInvoiceJournalVendInvoiceJourFDS_Extension
  {
    /// <summary>
    /// selectionChanged.
    /// </summary>
    public static void selectionChanged(FormDataSource formDataSource)
    {
      // The standard selection handling runs first, so the workflow controls are refreshed against
      // the newly selected record.
      FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCall("selectionChanged", new object[] { formDataSource });
      VendInvoiceJournal vendInvoiceJournal = formDataSource.formRun() as VendInvoiceJournal;
      
      // Refreshing here keeps the workflow buttons in step with each change of selected invoice.
      vendInvoiceJournal.updateWorkflowControls();
    }
  }
}
