// Stand-in for the Dynamics 365 host: FormRun and the form's design objects. No rendering: the form builds its data
// sources and controls from its design resources and is driven by its methods (init, run, close ...).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Microsoft.Dynamics.Ax.Xpp;

namespace Microsoft.Dynamics.Ax.Xpp
{
    /// <summary>The kernel part of a running form.</summary>
    public partial class xFormRun : XppObjectBase
    {
        internal xArgs runArgs;
        internal string formName = "";
        internal readonly List<global::Dynamics.AX.Application.FormDataSource> dataSources = new List<global::Dynamics.AX.Application.FormDataSource>();
        internal readonly List<global::Dynamics.AX.Application.FormControl> controls = new List<global::Dynamics.AX.Application.FormControl>();
        internal global::Dynamics.AX.Application.Form formDesign;
        internal bool isClosed, isClosedOk, isInitialized;

        public virtual string name() => formName;
        public xArgs args() => runArgs;
        public virtual int kernelhandle() => 0;
        public global::Dynamics.AX.Application.Form form() => formDesign;
        public bool closed() => isClosed;
        public bool closedOk() => isClosedOk;
    }
}

namespace Dynamics.AX.Application
{
    /// <summary>A running form. Generated forms derive from it; host forms of the stand-in too.</summary>
    public partial class FormRun : xFormRun
    {
        public FormRun() { }
        public FormRun(xArgs args) { @new(args); }

        /// <summary>Builds the form from its design resources: data sources (the generated nested class where one is named) and controls.</summary>
        public virtual void @new(xArgs args)
        {
            runArgs = args;
            formName = args.name();
            if (string.IsNullOrEmpty(formName)) formName = GetType().Name;
            formDesign = new Form(this);
            foreach (var line in DesignLine.Read(formName))
            {
                if (line.Kind == "DataSource")
                {
                    var ds = (FormDataSource)Nested(line["Class"]) ?? new FormDataSource();
                    ds.Bind(this, line.Name, line["Table"] ?? line.Name, line["JoinSource"], line["Link"], line["JoinMode"]);
                    dataSources.Add(ds);
                }
                else if (line.Kind == "Control")
                {
                    var control = (FormControl)Nested(line["Class"]) ?? (FormControl)Activator.CreateInstance(XppTypes.Find(line["Type"] ?? "FormControl"));
                    control.Bind(this, line.Name, line["DataSource"], line["Field"]);
                    if (control is FormFunctionButtonControl button && line["MenuItem"] != null) button.menuItemName(line["MenuItem"]);
                    if (control is FormCommandButtonControl command) command.commandName = line["Command"];
                    controls.Add(control);
                }
            }
            foreach (var line in DesignLine.Read(formName).Where(l => l.Kind == "DataField"))
            {
                var parts = line.Name.Split('.');
                var ds = dataSources.FirstOrDefault(d => string.Equals(d.name(), parts[0], StringComparison.OrdinalIgnoreCase));
                var field = (FormDataObject)Nested(line["Class"]) ?? new FormDataObject();
                field.Bind(ds, parts[1]);
                ds?.fieldObjects.Add(field);
            }
            // The kernel sets the form's <data source>_ds variables.
            foreach (var ds in dataSources)
            {
                var field = GetType().GetField(ds.name() + "_ds", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
                if (field != null && field.FieldType.IsInstanceOfType(ds)) field.SetValue(this, ds);
            }
            __InitMember();
        }

        private object Nested(string className)
        {
            if (className == null) return null;
            for (var t = GetType(); t != null; t = t.BaseType)
            {
                var nested = t.GetNestedType(className, BindingFlags.Public | BindingFlags.NonPublic);
                if (nested != null)
                {
                    var ctor = nested.GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(IntPtr), typeof(object) }, null);
                    return ctor != null ? ctor.Invoke(new object[] { IntPtr.Zero, this }) : Activator.CreateInstance(nested, true);
                }
            }
            return XppTypes.Find(className) is Type type ? Activator.CreateInstance(type) : null;
        }

        public virtual void __InitMember() { }
        public virtual void __InitDataMethods() { }
        public void RegisterXppILImplementation(string name) { }
        public void addDisplayMethod(string method, int a, int b, int c, int d, string dataSource, bool cache) { }

        public FormDesign design() => new FormDesign(this);

        public FormObjectSet dataSource(string name) => dataSources.FirstOrDefault(d => string.Equals(d.name(), name, StringComparison.OrdinalIgnoreCase));
        public FormObjectSet dataSource(int index) => index >= 1 && index <= dataSources.Count ? dataSources[index - 1] : null;
        public FormObjectSet dataSource() => dataSources.FirstOrDefault();
        public int dataSourceCount() => dataSources.Count;

        public int controlId(string name) => controls.FindIndex(c => string.Equals(c.name(), name, StringComparison.OrdinalIgnoreCase)) + 1;
        public FormControl control(int id) => id >= 1 && id <= controls.Count ? controls[id - 1] : null;
        public FormControl control(string name) => control(controlId(name));

        /// <summary>Controls that the form's code added to its design (addControlEx) before init.</summary>
        internal readonly List<FormBuildControl> addedControls = new List<FormBuildControl>();

        /// <summary>
        /// Initialises the form: the controls added to the design come to life (and the form's variables for them are set),
        /// then the data sources initialise (their init, with the model's wrappers).
        /// </summary>
        public virtual void init()
        {
            isInitialized = true;
            foreach (var build in addedControls)
            {
                var type = XppTypes.Find(build.controlClass);
                var control = type != null && typeof(FormControl).IsAssignableFrom(type) ? (FormControl)Activator.CreateInstance(type) : new FormControl();
                control.Bind(this, build.buildName, build.dataSourceName, null);
                controls.Add(control);
            }
            if (addedControls.Count > 0) __InitMember();
            addedControls.Clear();
            foreach (var ds in dataSources.ToList()) ds.init();
        }

        /// <summary>Runs the form: the root data sources fetch their records; opened in new mode, the first starts on a new record.</summary>
        public virtual void run()
        {
            if (!isInitialized) init();
            foreach (var ds in dataSources.Where(d => d.joinSourceName == null).ToList()) ds.executeQuery();
            if (runArgs?.openMode() == OpenMode.New) dataSources.FirstOrDefault()?.create();
        }

        public virtual void close() { isClosed = true; }
        public virtual void closeOk() { isClosedOk = true; close(); }
        public virtual void closeCancel() { close(); }
        public virtual bool canClose() => true;
        public void detach() { }
        /// <summary>
        /// Returns at once in this stub, unlike the host, where wait blocks until the form is
        /// closed, so any code after it runs while the form is still open.
        /// </summary>
        public void wait() { }
        /// <summary>
        /// The method is never called in this stub, unlike the host, which calls the named form
        /// method after the delay in milliseconds.
        /// </summary>
        public void setTimeOut(string method, int ms, bool repeat = false) { }
        public virtual void updateWorkflowControls() { }
        public virtual bool canSubmitToWorkflow() => false;
    }

    /// <summary>The design of a form as the generated code builds on it at run time; nothing is drawn.</summary>
    public partial class Form : XppObjectBase
    {
        private readonly FormRun formRun;
        private FormBuildDesign buildDesign;
        public Form(FormRun formRun) { this.formRun = formRun; }
        public FormBuildDesign design() => buildDesign ?? (buildDesign = new FormBuildDesign { formRun = formRun });
        /// <summary>
        /// Gives a new build object that is not tied to any data source, whatever the name, unlike
        /// the host, which returns the build object of the named data source.
        /// </summary>
        public FormBuildDataSource dataSource(string name) => new FormBuildDataSource();
        public string name() => formRun.name();
    }

    public partial class FormBuildDesign : XppObjectBase
    {
        internal FormRun formRun;
        public object control(string name) => new FormBuildControl { formRun = formRun, buildName = name };
        /// <summary>
        /// Both arguments are ignored and nothing is added to the design in this stub, unlike the
        /// host, which adds a control of the given type and name.
        /// </summary>
        public FormBuildControl addControl(int type, string name) => new FormBuildControl();
    }

    public partial class FormBuildControl : XppObjectBase
    {
        internal FormRun formRun;
        internal string buildName = "", controlClass, dataSourceName;

        /// <summary>Adds a control of the class given (its build object is the class's "...Build" type); it comes to life when the form initialises.</summary>
        public object addControlEx(string className, string name, object a = null, bool b = false)
        {
            var type = XppTypes.Find(className + "Build");
            var build = type != null && typeof(FormBuildControl).IsAssignableFrom(type) ? (FormBuildControl)Activator.CreateInstance(type) : new FormBuildControl();
            build.formRun = formRun;
            build.buildName = name;
            build.controlClass = className;
            formRun?.addedControls.Add(build);
            return build;
        }
        /// <summary>
        /// As with the design's addControl, the arguments are ignored and no control is added or
        /// brought to life at init; only addControlEx registers a control with the form.
        /// </summary>
        public FormBuildControl addControl(int type, string name) => new FormBuildControl();
    }

    public partial class FormBuildDataSource : XppObjectBase
    {
        public void RegisterXppDataFieldILImplementation(string field, string className) { }
    }

    public partial class QuickFilterControlBuild : FormBuildControl
    {
        public void width(int value, int mode) { }
        public void targetControlName(string value) { }
        public void defaultColumnName(string value) { }
    }

    /// <summary>The running design: controls by name.</summary>
    public partial class FormDesign : XppObjectBase
    {
        private readonly FormRun formRun;
        public FormDesign(FormRun formRun) { this.formRun = formRun; }
        public FormControl controlName(string name) => formRun.control(name);
        public FormControl control(int id) => formRun.control(id);
        public FormControl control(string name) => formRun.control(name);
        /// <summary>
        /// The caption is handed back but not kept or shown, unlike the host, which sets the form's
        /// caption.
        /// </summary>
        public string caption(string value) => value;
    }

    public static partial class FormExtensionDataMethodResolver
    {
        public static Action<xFormRun> CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions(string formName) => formRun => { };
    }
}
