// Stand-in for the Dynamics 365 host: the form kernel (xFormRun, xArgs, FormObjectSet). No rendering: a form is driven
// by its methods as the web client would call them. Its data sources and controls come from design resources.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Microsoft.Dynamics.Ax.Xpp
{
    /// <summary>The arguments of a menu item, class or form.</summary>
    public partial class xArgs : XppObjectBase
    {
        private Common recordValue;
        private XppObjectBase callerValue;
        private string nameValue = "";
        private string parmValue = "";
        private object parmObjectValue;
        private Enum parmEnumValue;
        private int parmEnumTypeValue;
        private string menuItemNameValue = "";
        private int menuItemTypeValue;
        private int openModeValue;
        private object objectValue;

        public Common record() => recordValue;
        public Common record(Common value) => recordValue = value;
        public XppObjectBase caller() => callerValue as XppObjectBase;
        public object caller(object value) => callerValue = value as XppObjectBase;
        public string callerName() => callerValue is xFormRun f ? f.name() : "";
        public string name() => nameValue;
        public string name(string value) => nameValue = value;
        public string parm() => parmValue;
        public string parm(string value) => parmValue = value;
        public object parmObject() => parmObjectValue;
        public object parmObject(object value) => parmObjectValue = value;
        public Enum parmEnum() => parmEnumValue;
        public Enum parmEnum(Enum value) => parmEnumValue = value;
        /// <summary>
        /// Any int passed here is stored as a NoYes value in this stub, whatever enum parmEnumType
        /// names, unlike the kernel Args, whose enum value is not tied to NoYes.
        /// </summary>
        public Enum parmEnum(int value) => parmEnumValue = (Enum)Enum.ToObject(typeof(NoYes), value);
        public int parmEnumType() => parmEnumTypeValue;
        public int parmEnumType(int value) => parmEnumTypeValue = value;
        public string menuItemName() => menuItemNameValue;
        public string menuItemName(string value) => menuItemNameValue = value;
        public global::Dynamics.AX.Application.MenuItemType menuItemType() => (global::Dynamics.AX.Application.MenuItemType)menuItemTypeValue;
        public global::Dynamics.AX.Application.MenuItemType menuItemType(global::Dynamics.AX.Application.MenuItemType value) { menuItemTypeValue = (int)value; return value; }
        public global::Dynamics.AX.Application.OpenMode openMode() => (global::Dynamics.AX.Application.OpenMode)openModeValue;
        public global::Dynamics.AX.Application.OpenMode openMode(global::Dynamics.AX.Application.OpenMode value) { openModeValue = (int)value; return value; }
        public object @object() => objectValue;
        public object @object(object value) => objectValue = value;
    }

    /// <summary>One line of a form design resource: kind (DataSource, DataField, Control), name and its settings.</summary>
    internal sealed class DesignLine
    {
        internal string Kind;
        internal string Name;
        internal Dictionary<string, string> Settings = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        internal string this[string key] => Settings.TryGetValue(key, out var v) ? v : null;

        /// <summary>Reads the host design (stubs' Designs/) and the model's design and form extensions of a form.</summary>
        internal static List<DesignLine> Read(string formName)
        {
            var files = new List<string>();
            string host = Path.Combine(AppContext.BaseDirectory, "HostDesigns", formName + ".txt");
            if (File.Exists(host)) files.Add(host);
            files.AddRange(ModelResources.Files("AxForm", formName + ".txt"));
            files.AddRange(ModelResources.Files("AxFormExtension", formName + ".*.txt"));
            var result = new List<DesignLine>();
            foreach (var file in files)
                foreach (var raw in File.ReadAllLines(file))
                {
                    // Kind Name=Key:Value;Key:Value
                    string line = raw.Trim();
                    if (line.Length == 0 || line.StartsWith(";", StringComparison.Ordinal)) continue;
                    int space = line.IndexOf(' '), eq = line.IndexOf('=');
                    var d = new DesignLine { Kind = line.Substring(0, space), Name = eq < 0 ? line.Substring(space + 1) : line.Substring(space + 1, eq - space - 1) };
                    if (eq >= 0)
                        foreach (var pair in line.Substring(eq + 1).Split(';'))
                        {
                            int colon = pair.IndexOf(':');
                            if (colon > 0) d.Settings[pair.Substring(0, colon).Trim()] = pair.Substring(colon + 1).Trim();
                        }
                    result.Add(d);
                }
            return result;
        }
    }
}
