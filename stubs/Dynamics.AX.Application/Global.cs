// Stand-in for the Dynamics 365 host: Global functions, Args, Application, DictEnum and SysQuery.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public static partial class Global
    {
        /// <summary>Adds to the infolog; returns the X++ Exception value (0 Info, 1 Warning, 3 Error).</summary>
        public static int info(string text) { Session.Current.Add("Info", text); return 0; }
        public static int warning(string text) { Session.Current.Add("Warning", text); return 1; }
        public static int error(string text) { Session.Current.Add("Error", text); return 3; }
        public static bool checkFailed(string text) { warning(text); return false; }

        /// <summary>queryValue: a value as a query range string.</summary>
        public static string queryValue(object value)
        {
            if (value is Enum e) return Convert.ToInt64(e).ToString(CultureInfo.InvariantCulture);
            string s = PredefinedFunctions.Str(value);
            return s.Length == 0 || s.IndexOfAny(new[] { ',', '*', '?', '(', ')', '!', '.', '<', '>' }) >= 0 ? "\"" + s + "\"" : s;
        }

        public static int enumName2Id(string name) => PredefinedFunctions.Typename2id(name);
        public static DateTime dateNull() => new DateTime(1900, 1, 1);
    }

    /// <summary>DictEnum over a C# enum of the host or the model, found by name.</summary>
    public partial class DictEnum : XppObjectBase
    {
        private readonly Type type;

        public DictEnum(int enumId)
        {
            string name = IdsName(enumId);
            type = name == null ? null : XppTypes.Find(name) ?? XppTypes.Find(name, "Microsoft.Dynamics.Ax.Xpp");
        }

        private static string IdsName(int id) => Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.TypeName(id);

        public int values() => type == null ? 0 : Enum.GetValues(type).Length;
        public int index2Value(int index) => Convert.ToInt32(Enum.GetValues(type).GetValue(index));
        public string index2Symbol(int index) => Enum.GetValues(type).GetValue(index).ToString();
        public string name() => type?.Name ?? "";
    }

    /// <summary>The kernel part of the application object.</summary>
    public partial class xApplication : XppObjectBase
    {
    }

    public partial class Application : xApplication
    {
        public void setDefaultCompany(string company) => Session.Current.Company = company;
    }

    /// <summary>The arguments a menu item, class or form is started with.</summary>
    public partial class Args : xArgs
    {
        public Args() { }
        public Args(string name) { this.name(name); }
    }

    public enum MenuItemType { Display = 0, Output = 1, Action = 2 }
    public enum OpenMode { Auto = 0, View = 1, Edit = 2, New = 3 }

    public static partial class SysQuery
    {
        public static string valueEmptyString() => "\"\"";
        public static string valueNotEmptyString() => "!\"\"";
        public static string valueNot(object value) => "!" + Global.queryValue(value);
        public static string valueUnlimited() => "";
    }
}

namespace Microsoft.Dynamics.Ax.Xpp
{
    public static partial class PredefinedFunctions
    {
        public static string TypeName(int id) => Ids.OtherName("type", id);
    }
}
