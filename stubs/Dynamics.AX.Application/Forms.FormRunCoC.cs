// Stand-in for the Dynamics 365 host: chain of command of FormRun's own methods (run, close, updateWorkflowControls,
// canSubmitToWorkflow), which the model wraps for one form type (the type lists say which); a form whose such method is
// wrapped runs it through these lists into its own body. Also the form members the invoice journals' extensions call:
// a data source's id, a drop dialog's data source, a grid row's display options and focus.
using System;
using System.Collections.Generic;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public partial class FormRun
    {
        public delegate void __n16ff6ec001cec11a8172c877(FormRun _this);
        public delegate void __n557b9f15a7b406dbc372484f(FormRun _this);
        public delegate void __n1993770933fad1d3ee423110(FormRun _this);
        public delegate bool __n63e455974e567e45d23d8337(FormRun _this);

        /// <summary>The form's own updateWorkflowControls, which the chain of its wrappers ends in (the kernel's: nothing more to refresh).</summary>
        internal virtual void updateWorkflowControlsBody() { }

        public partial class FormRunCoCHelper
        {
            public static List<__n16ff6ec001cec11a8172c877> runList = new List<__n16ff6ec001cec11a8172c877>();
            public static List<Type> runTypeList = new List<Type>();
            public static HashSet<Type> runCoCSubscribersHashset = new HashSet<Type>();
            public static List<__n557b9f15a7b406dbc372484f> closeList = new List<__n557b9f15a7b406dbc372484f>();
            public static List<Type> closeTypeList = new List<Type>();
            public static HashSet<Type> closeCoCSubscribersHashset = new HashSet<Type>();
            public static List<__n1993770933fad1d3ee423110> updateWorkflowControlsList = new List<__n1993770933fad1d3ee423110>();
            public static List<Type> updateWorkflowControlsTypeList = new List<Type>();
            public static HashSet<Type> updateWorkflowControlsCoCSubscribersHashset = new HashSet<Type>();
            public static List<__n63e455974e567e45d23d8337> canSubmitToWorkflowList = new List<__n63e455974e567e45d23d8337>();
            public static List<Type> canSubmitToWorkflowTypeList = new List<Type>();
            public static HashSet<Type> canSubmitToWorkflowCoCSubscribersHashset = new HashSet<Type>();

            /// <summary>next of updateWorkflowControls.</summary>
            public static void __n3a5035aea541e52ab14fa6aa(FormRun instance) => CoCChain.Next(instance, "updateWorkflowControls", updateWorkflowControlsList, updateWorkflowControlsTypeList, d => d(instance), instance.updateWorkflowControlsBody);
        }
    }

    public partial class FormDataSource
    {
        /// <summary>The data source's number in its form (1 for the first).</summary>
        public int id() => owner.dataSources.IndexOf(this) + 1;
    }

    public partial class FormDropDialogButtonControl
    {
        /// <summary>Binds the drop dialog to the form's data source of that id: the dialog acts on its current record.</summary>
        public int dataSource(int _id)
        {
            dataSourceName = (owner.dataSource(_id) as FormDataSource)?.name();
            return _id;
        }
    }

    public partial class FormControl
    {
        /// <summary>Moves the focus to the control; nothing is drawn, so nothing changes.</summary>
        public void setFocus() { }
    }

    /// <summary>How a grid shows one row; the form's displayOption sets it for each row shown.</summary>
    public partial class FormRowDisplayOption : XppObjectBase
    {
        private int backColorValue = -1;
        public int backColor() => backColorValue;
        public int backColor(int _color) => backColorValue = _color;
    }

    public static partial class WinAPI
    {
        /// <summary>A colour as Windows holds it: red in the low byte, then green, then blue.</summary>
        public static int RGB2int(int _red, int _green, int _blue) => _red | (_green << 8) | (_blue << 16);
    }
}
