/*
 * Adds behaviour to a form data field's modified event. After the next handler in the chain runs,
 * it gets the form that owns the field's data source. If that form defines DLWIPcategoryChanged,
 * it calls that method by reflection so the form can react to the change.
 */
namespace Dynamics.AX.Application
{
    using Dynamics.AX.Application.Attributes;
    using Microsoft.Dynamics.Ax.Xpp;

    [ExtensionOf("Category")]
    public sealed class DLWIPVendEditInvoice_DLWIPInvoice_Category_FormDataField_Extension
    {
        /// <summary>
        /// Holds one extension instance per host FormDataObject, created on first lookup; the weak
        /// table does not keep the host alive.
        /// </summary>
        private static System.Runtime.CompilerServices.ConditionalWeakTable<FormDataObject, DLWIPVendEditInvoice_DLWIPInvoice_Category_FormDataField_Extension> __HostToExtensionMap__ =
            new System.Runtime.CompilerServices.ConditionalWeakTable<FormDataObject, DLWIPVendEditInvoice_DLWIPInvoice_Category_FormDataField_Extension>();

        public static DLWIPVendEditInvoice_DLWIPInvoice_Category_FormDataField_Extension __GetExtensionFromHost__(FormDataObject e)
        {
            return __HostToExtensionMap__.GetOrCreateValue(e);
        }

        public static void modified(FormDataObject @this)
        {
            FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCall("modified", new object[] { @this });
            FormRun formRun = ((FormDataSource)CLRInterop.MakeReflectionCall(@this, "datasource", new object[0])).formRun() as FormRun;
            // The formHasMethod check lets this field extension run on forms that do not define
            // DLWIPcategoryChanged.
            if (formRun != null && Global.formHasMethod(formRun, "DLWIPcategoryChanged"))
                XppObjectBase.MakeReflectionCallOnObjectType(formRun, "DLWIPcategoryChanged", new object[0]);
        }
    }
}
