// Stand-in for the Dynamics 365 host: form members that the model's extensions of host forms call (leaving a record,
// links named by data source, controls added at run time, saved views applied to a form, the class factory).
using System;
using System.Linq;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public enum FormControlType { Group = 0, ButtonGroup = 1, Button = 2, CommandButton = 3, FunctionButton = 4, String = 5, Real = 6, CheckBox = 7 }

    public partial class FormDataSource
    {
        /// <summary>Leaves the current record: a stored record that was changed is written first (with the model's wrappers).</summary>
        public bool leaveRecord(bool _forceUnselect = false)
        {
            var record = cursor();
            if (record.RecId != 0 && record.origValues != null && record.values.Any(v => !record.origValues.TryGetValue(v.Key, out var o) || Values.Compare(o, v.Value) != 0))
                write();
            return true;
        }
    }

    public partial class QueryBuildDataSource
    {
        /// <summary>Links a field of the named parent data source's record to a field of this one.</summary>
        public void addLink(int fromField, int toField, string dataSourceName) => addLink(fromField, toField);
    }

    public partial class FormDesign
    {
        /// <summary>Adds a control of the type to the running form.</summary>
        public FormControl addControl(FormControlType type, string name)
        {
            var control = (FormControl)Activator.CreateInstance(XppTypes.Find("Form" + type + "Control"));
            control.Bind(formRun, name, null, null);
            formRun.controls.Add(control);
            return control;
        }
    }

    public partial class FormRun
    {
        private FormRunConfiguration appliedConfiguration = new FormRunConfiguration();

        /// <summary>The saved view (personalization) the form shows.</summary>
        public FormRunConfiguration formRunConfiguration() => appliedConfiguration;

        internal void applyFormRunConfiguration(FormRunConfiguration configuration) => appliedConfiguration = configuration;

        /// <summary>Opened for a record of the data source's table (args record), the data source shows that record only.</summary>
        internal void linkToArgsRecord(string dataSourceName)
        {
            var ds = (FormDataSource)dataSource(dataSourceName);
            Common record = args()?.record();
            if (record != null && record.TableId == ds.table())
                ds.queryBuildDataSource().addRange(PredefinedFunctions.Fieldname2id(ds.table(), "RecId")).value(Global.queryValue(record.RecId));
        }
    }

    /// <summary>Creates the runs of forms by their args.</summary>
    public partial class ClassFactory : XppObjectBase
    {
        public FormRun formRunClass(Args args) => (FormRun)Host.Create(args.name(), args);
    }
}

namespace Microsoft.Dynamics.Ax.Xpp
{
    public partial class XppObjectBase
    {
        public static object GetClassFactoryVar() => new global::Dynamics.AX.Application.ClassFactory();
    }
}

namespace Microsoft.Dynamics.Ax.Xpp.Reflection.BCL.TypeInstances { internal static class NamespaceMarker { } }

namespace Dynamics.AX.Application
{
    public partial class FormObjectSet
    {
        /// <summary>The form the data source belongs to.</summary>
        public FormRun formRun() => ((FormDataSource)this).owner;

        public void research(bool retainPosition = false) => ((FormDataSource)this).research(retainPosition);
    }
}

