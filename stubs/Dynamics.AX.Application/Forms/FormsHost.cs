// Stand-in for the Dynamics 365 host: menu functions, dialogs and the platform helpers forms call. Nothing is shown: a
// dialog is answered OK with the values its fields hold; a menu function opens its form or runs its class.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    /// <summary>Runs a menu item as the host does: opens its form (new, init, run) or calls its class's main.</summary>
    public partial class MenuFunction : XppObjectBase
    {
        private readonly string menuItem;
        private readonly MenuItemType type;
        private object opened;

        public MenuFunction(string menuItemName, MenuItemType type)
        {
            menuItem = menuItemName;
            this.type = type;
        }

        public string name() => menuItem;

        public void run(Args args = null)
        {
            args = args ?? new Args();
            args.menuItemName(menuItem);
            args.menuItemType(type);
            opened = Host.Run(menuItem, args);
        }

        /// <summary>Creates the form of the menu item without running it.</summary>
        public FormRun create(Args args = null)
        {
            args = args ?? new Args();
            args.menuItemName(menuItem);
            args.menuItemType(type);
            return (FormRun)Host.Create(menuItem, args);
        }

        public void wait() { }
        public FormRun formRun() => opened as FormRun;
    }

    /// <summary>A dialog: with nobody to answer it, it is closed OK with the values its fields hold.</summary>
    public partial class Dialog : XppObjectBase
    {
        private readonly string caption;
        private readonly List<DialogField> fields = new List<DialogField>();
        private bool closedOkValue;

        public Dialog(string caption = "", object caller = null) { this.caption = caption; }
        public DialogField addField(string typeName, string label = "", string help = "")
        {
            var field = new DialogField(typeName, label);
            fields.Add(field);
            return field;
        }
        public DialogField addFieldValue(string typeName, object value, string label = "", string help = "")
        {
            var field = addField(typeName, label);
            field.value(value);
            return field;
        }
        public bool run() => closedOkValue = true;
        public bool closedOk() => closedOkValue;
    }

    public partial class DialogField : XppObjectBase
    {
        private readonly string typeName;
        private readonly string labelValue;
        private object fieldValue;
        public DialogField(string typeName, string label) { this.typeName = typeName; labelValue = label; }
        public object value() => fieldValue;
        public object value(object v) => fieldValue = v;
        public string label() => labelValue;
    }

    public static partial class Global
    {
        /// <summary>True where the form (or one of its extensions) has a method of that name.</summary>
        public static bool formHasMethod(FormRun formRun, string method)
        {
            if (formRun == null) return false;
            return ReflectionCallHelper.FindMethodAnyArity(formRun.GetType(), method) != null || FormExtensions.Find(formRun, method) != null;
        }

        public static int symbol2Enum(int enumId, string symbol)
        {
            string name = PredefinedFunctions.TypeName(enumId);
            if (string.Equals(name, "boolean", StringComparison.OrdinalIgnoreCase)) return string.Equals(symbol, "True", StringComparison.OrdinalIgnoreCase) ? 1 : 0;
            var type = XppTypes.Find(name) ?? XppTypes.Find(name, "Microsoft.Dynamics.Ax.Xpp");
            return Convert.ToInt32(Enum.Parse(type, symbol, true));
        }

        public static string strReplace(string text, string from, string to) => (text ?? "").Replace(from, to);
        public static object[] str2con(string text, string separator = ",", bool convertNumbers = true) => (text ?? "").Split(new[] { separator }, StringSplitOptions.None).Select(s => (object)s).ToArray();
        public static string con2Str(object[] container, string separator = ",") => string.Join(separator, (container ?? new object[0]).Select(PredefinedFunctions.Str));
    }

    public static partial class SysQuery
    {
        public static QueryBuildRange findOrCreateRange(QueryBuildDataSource ds, int fieldId) => ds.findRange(fieldId) ?? ds.addRange(fieldId);
    }

    public partial class QueryBuildDataSource
    {
        public void addSelectionField(int fieldId, int function = 0) { }
        internal bool dynalinksCleared;
        /// <summary>Drops the link to the caller's record (the dynalink); links added with addLink stay.</summary>
        public void clearDynalinks() => dynalinksCleared = true;
    }

    public partial class FormReferenceControl
    {
        private readonly Dictionary<string, FormReferenceFilterValue> filters = new Dictionary<string, FormReferenceFilterValue>(StringComparer.OrdinalIgnoreCase);

        /// <summary>The value typed for one field of the referenced table.</summary>
        public FormReferenceFilterValue filterValue(object binding)
        {
            string key = Convert.ToString(binding);
            if (!filters.TryGetValue(key, out var v)) filters[key] = v = new FormReferenceFilterValue();
            return v;
        }
    }

    public partial class FormReferenceFilterValue : XppObjectBase
    {
        private string text = "";
        public string value() => text;
        public string value(string v) => text = v;
    }

    public partial class FormBuildControl
    {
        public void name(string value) => buildName = value;
    }

    public static partial class AbsoluteFieldBinding
    {
        public static object construct(string field, string table) => table + "." + field;
    }

    /// <summary>A lookup over a table's records; with no client to pick one, performFormLookup hands back no record.</summary>
    public partial class SysReferenceTableLookup : XppObjectBase
    {
        private int tableId;
        private FormReferenceControl control;
        private Query query;
        public static SysReferenceTableLookup newParameters(int tableId, FormReferenceControl control, bool useLookupValue = true) => new SysReferenceTableLookup { tableId = tableId, control = control };
        public void addLookupfield(int fieldId) { }
        public Query parmQuery(Query q) => query = q;

        /// <summary>The record chosen in the lookup: the one among the query's records that the control holds, else an empty buffer.</summary>
        public Common performFormLookup()
        {
            var type = XppTypes.Table(tableId);
            var buffer = type != null ? (Common)Activator.CreateInstance(type) : new Common(tableId);
            return new QueryRun(query).Records(buffer).FirstOrDefault(r => r.RecId == control.value() && r.RecId != 0) ?? buffer;
        }
    }

    /// <summary>The host feature that switches company pickers to the organisation hierarchy.</summary>
    public partial class OMHierarchySelectionLookupFeature : XppObjectBase
    {
        private static readonly OMHierarchySelectionLookupFeature single = new OMHierarchySelectionLookupFeature();
        public static OMHierarchySelectionLookupFeature instance() => single;
    }

    public partial class OMHierarchySelectionControllerContract : XppObjectBase
    {
        public static OMHierarchySelectionControllerContract constructWithFilterAndStringControl(FormStringControl control, string name, object legalEntities, bool multiSelect, MenuItemType type) => new OMHierarchySelectionControllerContract();
    }

    public static partial class OMHierarchySelectionController
    {
        public static void registerStringControl(OMHierarchySelectionControllerContract contract) { }
    }

    public partial class OMLegalEntityTmp : XppObjectBase
    {
        public static OMLegalEntityTmp fromContainer(object[] companies) => new OMLegalEntityTmp();
    }
}

namespace Microsoft.Dynamics.Ax.Xpp
{
    public static partial class ReflectionCallHelper
    {
        public static void TrackFormInitializationMethodStarted(string method, object form) { }
        public static void TrackFormInitializationMethodEnded(string method, object form) { }
        public static IDisposable DisposableInitExtDesignETWEvent() => new System.IO.MemoryStream(0);

        internal static System.Reflection.MethodInfo FindMethodAnyArity(Type type, string name) =>
            type.GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static)
                .FirstOrDefault(m => string.Equals(m.Name, name, StringComparison.OrdinalIgnoreCase));
    }

    public static partial class FormExtensionDataMethodResolver
    {
        public static Action<xFormRun> CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions(string formName) => formRun => { };
    }

    /// <summary>The model's form extension classes ([ExtensionOf("Form")]): their methods are the form's methods too.</summary>
    public static partial class FormExtensions
    {
        /// <summary>A static method of an extension class of the form (first parameter the form), by name.</summary>
        public static System.Reflection.MethodInfo Find(xFormRun form, string method)
        {
            foreach (var type in Extensions(form.name()))
            {
                var m = ReflectionCallHelper.FindMethodAnyArity(type, method);
                if (m != null && m.IsStatic) return m;
            }
            return null;
        }

        private static ILookup<string, Type> byElement;

        /// <summary>The model's extension classes of an element, read from the model assembly once it is loaded.</summary>
        internal static IEnumerable<Type> Extensions(string element)
        {
            if (byElement == null)
            {
                var model = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.GetName().Name == Host.ModelAssemblyName);
                if (model == null) return Enumerable.Empty<Type>();
                byElement = model.GetTypes()
                    .SelectMany(t => t.GetCustomAttributes(typeof(global::Dynamics.AX.Application.Attributes.ExtensionOfAttribute), false)
                        .Cast<global::Dynamics.AX.Application.Attributes.ExtensionOfAttribute>().Select(e => (e.Element, t)))
                    .ToLookup(p => p.Element, p => p.t, StringComparer.OrdinalIgnoreCase);
            }
            return byElement[element];
        }
    }

}
