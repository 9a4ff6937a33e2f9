// Stand-in for the Dynamics 365 host: multi-select lookups and the document viewer control. Nothing is shown: a lookup
// keeps what was selected in its control (a ';'-separated list) and hands it back.
using System;
using System.Linq;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public partial class SysLookupMultiSelectCtrl : XppObjectBase
    {
        private FormControl control;
        private Query query;

        public static SysLookupMultiSelectCtrl constructWithQuery(FormRun formRun, FormControl control, Query query, bool useLookupValue = false, object[] selectField = null)
            => new SysLookupMultiSelectCtrl { control = control, query = query };

        /// <summary>The values selected in the control, as a container.</summary>
        public object[] getSelectedFieldValues()
        {
            string text = (control as FormStringControl)?.text() ?? "";
            return text.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(v => (object)v.Trim()).ToArray();
        }
    }

    public partial class FormContainerControl : FormGroupControl
    {
        public FormContainerControl() { }
        public FormContainerControl(IntPtr handle) : base(handle) { }
    }

    public partial class DocuViewerContainer : FormContainerControl
    {
        public DocuViewerContainer() { }
        public DocuViewerContainer(IntPtr handle) : base(handle) { }
    }

    /// <summary>The design of a document viewer added at run time; the stand-in keeps no design.</summary>
    public partial class DocuViewerContainerBuild : FormBuildControl
    {
        public void autoDeclaration(bool value) { }
        public void dataSource(string value) => dataSourceName = value;
        public void neededPermission(int value) { }
        public void imageAnnotatorControllerClassName(string value) { }
        public void disableAnnotator(bool value) { }
        public void disableDelete(bool value) { }
        public void disableDocumentViewer(bool value) { }
        public void disableNotes(bool value) { }
        public void disableURL(bool value) { }
        public void disableUpload(bool value) { }
        public void maxHeight(int value) { }
        public void maxWidth(int value) { }
        public void showScanProcessInfo(bool value) { }
    }
}
