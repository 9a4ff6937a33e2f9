// Stand-in for the Dynamics 365 host: form controls and the form event managers. Nothing is drawn: a control holds its
// value and state, and clicked/modified run the model's wrappers and raise the events the model subscribes to.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public partial class FormControl : XppObjectBase
    {
        internal FormRun owner;
        internal string controlName = "";
        internal string dataSourceName;
        internal string dataFieldName;
        private bool visibleValue = true, enabledValue = true, allowEditValue = true;
        private string labelValue = "";

        public FormControl() { }
        public FormControl(IntPtr handle) { }

        internal void Bind(FormRun form, string name, string dataSource, string field)
        {
            owner = form;
            controlName = name;
            dataSourceName = dataSource;
            dataFieldName = field;
        }

        public string name() => controlName;
        public string name(string value) => controlName = value;
        public FormRun formRun() => owner;
        public int id() => owner == null ? 0 : owner.controlId(controlName);
        public bool visible() => visibleValue;
        public bool visible(bool value) => visibleValue = value;
        public bool enabled() => enabledValue;
        public bool enabled(bool value) => enabledValue = value;
        public bool allowEdit() => allowEditValue;
        public bool allowEdit(bool value) => allowEditValue = value;
        public string label() => labelValue;
        public string label(string value) => labelValue = value;
        /// <summary>
        /// In this stub the help text is not stored and the argument is simply returned, unlike the
        /// host's control, which keeps the help text it is given.
        /// </summary>
        public string helpText(string value) => value;
        public FormDataSource dataSourceObject() => dataSourceName == null ? null : owner.dataSource(dataSourceName) as FormDataSource;

        /// <summary>Runs a control method through the model's wrappers, else its kernel body.</summary>
        internal bool Dispatch(string method)
        {
            if (owner == null || !FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod(method, controlName, owner.name())) return false;
            FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, method, controlName, owner.name());
            FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod(method, new object[] { this });
            return true;
        }
    }

    /// <summary>A control that shows a value (string, real, reference ...); bound to a data field when the design says so.</summary>
    public partial class FormValueControl : FormControl
    {
        private object value;

        public FormValueControl() { }
        public FormValueControl(IntPtr handle) : base(handle) { }

        protected object Value
        {
            get
            {
                var ds = dataSourceObject();
                return ds != null && dataFieldName != null ? ds.cursor().getFieldValue(dataFieldName) : value;
            }
            set
            {
                var ds = dataSourceObject();
                if (ds != null && dataFieldName != null) ds.cursor().setFieldValue(dataFieldName, value);
                else this.value = value;
            }
        }

        /// <summary>The user changed the value: the model's wrappers and event handlers run, then the data field's modified.</summary>
        public virtual bool modified()
        {
            if (!Dispatch("modified")) KernelModified();
            return true;
        }

        public virtual void KernelModified()
        {
            var ds = dataSourceObject();
            if (ds != null && dataFieldName != null)
                ds.@object(PredefinedFunctions.Fieldname2id(ds.table(), dataFieldName)).modified();
            FormControlEventManager.Raise(this, FormControlEventType.Modified);
        }

        public virtual bool validate() => true;
        /// <summary>
        /// lookup and jumpRef do nothing here, whereas in the host they open the field's lookup and
        /// the referenced record's form.
        /// </summary>
        public virtual void lookup() { }
        public virtual void jumpRef() { }
    }

    public partial class FormStringControl : FormValueControl
    {
        public FormStringControl() { }
        public FormStringControl(IntPtr handle) : base(handle) { }
        public string text() => CastHelper.ObjectToString(Value);
        public string text(string v) { Value = v; return v; }
        public string valueStr() => text();
    }

    public partial class FormRealControl : FormValueControl
    {
        public FormRealControl() { }
        public FormRealControl(IntPtr handle) : base(handle) { }
        public decimal realValue() => CastHelper.ObjectToReal(Value);
        public decimal realValue(decimal v) { Value = v; return v; }
    }

    public partial class FormCheckBoxControl : FormValueControl
    {
        public FormCheckBoxControl() { }
        public FormCheckBoxControl(IntPtr handle) : base(handle) { }
        public int value() => CastHelper.ObjectToInt(Value);
        public int value(int v) { Value = v; return v; }
        public bool @checked() => value() != 0;
        public bool @checked(bool v) { value(v ? 1 : 0); return v; }
    }

    public partial class FormReferenceControl : FormValueControl
    {
        public FormReferenceControl() { }
        public FormReferenceControl(IntPtr handle) : base(handle) { }
        public long value() => CastHelper.ObjectToInt64(Value);
        public long value(long v) { Value = v; return v; }
    }

    public partial class FormReferenceGroupControl : FormReferenceControl
    {
        public FormReferenceGroupControl() { }
        public FormReferenceGroupControl(IntPtr handle) : base(handle) { }
    }

    public partial class FormStaticTextControl : FormControl
    {
        private string textValue = "";
        public FormStaticTextControl() { }
        public FormStaticTextControl(IntPtr handle) : base(handle) { }
        public string text() => textValue;
        public string text(string v) => textValue = v;
    }

    /// <summary>A button: clicked runs the model's wrappers and the Clicked event handlers.</summary>
    public partial class FormButtonControl : FormControl
    {
        private string textValue = "";
        public FormButtonControl() { }
        public FormButtonControl(IntPtr handle) : base(handle) { }
        public string text() => textValue;
        public string text(string v) => textValue = v;

        public virtual void clicked()
        {
            if (!Dispatch("clicked")) KernelClicked();
        }

        public virtual void KernelClicked() => FormControlEventManager.Raise(this, FormControlEventType.Clicked);
    }

    /// <summary>A command button: clicked carries out the command its design names (OK closes the form with closedOk).</summary>
    public partial class FormCommandButtonControl : FormButtonControl
    {
        internal string commandName;
        public FormCommandButtonControl() { }
        public FormCommandButtonControl(IntPtr handle) : base(handle) { }

        public override void KernelClicked()
        {
            base.KernelClicked();
            // In this stub only the OK command has an effect and any other command name does
            // nothing, whereas the host carries out each command its button names.
            if (commandName == "OK") formRun().closeOk();
        }
    }

    /// <summary>A menu-item button: clicked runs its menu item with the form as caller.</summary>
    public partial class FormFunctionButtonControl : FormButtonControl
    {
        /// <summary>
        /// In this stub, clicking raises only the Clicked event and does not run the named menu
        /// item, unlike the host's menu-item button, which opens that menu item with the form as
        /// caller.
        /// </summary>
        private string menuItem = "";
        public FormFunctionButtonControl() { }
        public FormFunctionButtonControl(IntPtr handle) : base(handle) { }
        public string menuItemName() => menuItem;
        public string menuItemName(string v) => menuItem = v;
    }

    public partial class FormDropDialogButtonControl : FormButtonControl
    {
        public FormDropDialogButtonControl() { }
        public FormDropDialogButtonControl(IntPtr handle) : base(handle) { }
    }

    public partial class FormGroupControl : FormControl
    {
        public FormGroupControl() { }
        public FormGroupControl(IntPtr handle) : base(handle) { }
    }

    public partial class FormButtonGroupControl : FormGroupControl
    {
        public FormButtonGroupControl() { }
        public FormButtonGroupControl(IntPtr handle) : base(handle) { }
    }

    public partial class FormActionPaneControl : FormGroupControl
    {
        public FormActionPaneControl() { }
        public FormActionPaneControl(IntPtr handle) : base(handle) { }
    }

    public partial class FormTabPageControl : FormGroupControl
    {
        public FormTabPageControl() { }
        public FormTabPageControl(IntPtr handle) : base(handle) { }
    }

    public partial class FormGridControl : FormGroupControl
    {
        public FormGridControl() { }
        public FormGridControl(IntPtr handle) : base(handle) { }
    }

    // ---- events ----

    public enum FormControlEventType { Clicked = 0, Modified = 1, Lookup = 2, Validating = 3, Validated = 4, GotFocus = 5, LostFocus = 6, JumpRef = 7 }
    public enum FormDataSourceEventType { Initialized = 0, Activated = 1, QueryExecuting = 2, OnQueryExecuting = 2, QueryExecuted = 3, Written = 4, Writing = 5, Created = 6, Deleted = 7, ValidatedWrite = 8 }
    public enum FormDataFieldEventType { Modified = 0, Validating = 1, Validated = 2, Lookup = 3, JumpRef = 4 }

    public partial class FormControlEventArgs : XppObjectBase { }
    public partial class FormDataSourceEventArgs : XppObjectBase { }
    public partial class FormDataFieldEventArgs : XppObjectBase { }

    public delegate void FormControlEventHandler(FormControl sender, FormControlEventArgs e);
    public delegate void FormDataSourceEventHandler(FormDataSource sender, FormDataSourceEventArgs e);
    public delegate void FormDataFieldEventHandler(FormDataObject sender, FormDataFieldEventArgs e);

    public static partial class FormControlEventManager
    {
        private static readonly List<(string form, string control, FormControlEventType type, FormControlEventHandler handler)> handlers = new List<(string, string, FormControlEventType, FormControlEventHandler)>();

        public static void Subscribe(string form, string control, FormControlEventType type, FormControlEventHandler handler) => handlers.Add((form, control, type, handler));

        internal static void Raise(FormControl control, FormControlEventType type)
        {
            foreach (var h in handlers.Where(h => h.type == type && string.Equals(h.form, control.formRun()?.name(), StringComparison.OrdinalIgnoreCase) && string.Equals(h.control, control.name(), StringComparison.OrdinalIgnoreCase)).ToList())
                h.handler(control, new FormControlEventArgs());
        }
    }

    public static partial class FormDataSourceEventManager
    {
        private static readonly List<(string form, string ds, FormDataSourceEventType type, FormDataSourceEventHandler handler)> handlers = new List<(string, string, FormDataSourceEventType, FormDataSourceEventHandler)>();

        public static void Subscribe(string form, string dataSource, FormDataSourceEventType type, FormDataSourceEventHandler handler) => handlers.Add((form, dataSource, type, handler));

        internal static void Raise(string form, string dataSource, FormDataSourceEventType type, FormDataSource sender)
        {
            foreach (var h in handlers.Where(h => h.type == type && string.Equals(h.form, form, StringComparison.OrdinalIgnoreCase) && string.Equals(h.ds, dataSource, StringComparison.OrdinalIgnoreCase)).ToList())
                h.handler(sender, new FormDataSourceEventArgs());
        }
    }

    public static partial class FormDataFieldEventManager
    {
        private static readonly List<(string form, string ds, string field, FormDataFieldEventType type, FormDataFieldEventHandler handler)> handlers = new List<(string, string, string, FormDataFieldEventType, FormDataFieldEventHandler)>();

        public static void Subscribe(string form, string dataSource, string field, FormDataFieldEventType type, FormDataFieldEventHandler handler) => handlers.Add((form, dataSource, field, type, handler));

        internal static void Raise(string form, string dataSource, string field, FormDataFieldEventType type, FormDataObject sender)
        {
            foreach (var h in handlers.Where(h => h.type == type && string.Equals(h.form, form, StringComparison.OrdinalIgnoreCase) && string.Equals(h.ds, dataSource, StringComparison.OrdinalIgnoreCase) && string.Equals(h.field, field, StringComparison.OrdinalIgnoreCase)).ToList())
                h.handler(sender, new FormDataFieldEventArgs());
        }
    }
}
