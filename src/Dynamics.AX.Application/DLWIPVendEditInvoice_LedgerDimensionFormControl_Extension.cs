using System.Security;
using System.Runtime.CompilerServices;
using Microsoft.Dynamics.Ax.Xpp;
using Dynamics.AX.Application.Attributes;

namespace Dynamics.AX.Application
{
    /// <summary>
    /// Extension of the VendEditInvoice data field 'LedgerDimension'.
    /// </summary>
    [ExtensionOf("LedgerDimension")]
    public static class DLWIPVendEditInvoice_LedgerDimensionFormControl_Extension
    {
        /// <summary>
        /// Calls the write method on the data source the field belongs to after the field has been modified.
        /// </summary>
        public static void modified(FormDataObject _this)
        {
            // Standard modified logic runs first, so the write below saves its result.
            FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCall("modified", new object[] { _this });

            FormDataObject formDataObject = _this;
            FormDataSource formDataSource = (FormDataSource)CLRInterop.MakeReflectionCall(formDataObject, "dataSource", new object[0]);

            // Saves the record on every change of this field.
            formDataSource.write();
        }

    }
}
