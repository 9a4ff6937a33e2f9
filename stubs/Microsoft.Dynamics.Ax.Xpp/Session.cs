// Stand-in for the Dynamics 365 host: the session (company, user, infolog, session statics) and the id registries.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Microsoft.Dynamics.Ax.Xpp
{
    /// <summary>One user's session: current company, user, infolog and session statics.</summary>
    public partial class Session
    {
        private static Session current = new Session("dat", "Admin");
        public static Session Current => current;

        public string Company { get; set; }
        public string UserId { get; set; }
        public readonly List<string> Infolog = new List<string>();
        public readonly List<string> InfologPrefix = new List<string>();
        internal readonly Dictionary<long, object> Statics = new Dictionary<long, object>();
        private readonly Dictionary<string, object> applVars = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public Session(string company, string userId)
        {
            Company = company;
            UserId = userId;
        }

        /// <summary>Starts a new session; the in-memory database stays as it is.</summary>
        public static Session Start(string company, string userId)
        {
            current = new Session(company, userId);
            return current;
        }

        public object GetApplVar(string name)
        {
            if (!applVars.TryGetValue(name, out var v))
                applVars[name] = v = new global::Dynamics.AX.Application.Application();
            return v;
        }

        internal void Add(string kind, string text)
        {
            string prefix = string.Join("", InfologPrefix.Select(p => p + "\t"));
            Infolog.Add(kind + ": " + prefix + text);
        }
    }

    /// <summary>Stable ids worked out from the name, so a data file means the same in every run; names compare without regard to case.</summary>
    internal static partial class Ids
    {
        internal const int RecIdField = 65534;
        internal const int DataAreaIdField = 61448;

        private static readonly Dictionary<string, int> systemFields = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase)
        {
            { "RecId", RecIdField }, { "DataAreaId", DataAreaIdField }, { "TableId", 65535 }, { "RecVersion", 65533 },
            { "Partition", 65532 }, { "CreatedDateTime", 61449 }, { "ModifiedDateTime", 61447 }, { "CreatedBy", 61450 }, { "ModifiedBy", 61451 },
        };

        private static readonly object gate = new object();
        private static readonly Dictionary<string, int> tables = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
        private static readonly Dictionary<int, string> tableNames = new Dictionary<int, string>();
        private static readonly Dictionary<int, Dictionary<string, int>> fields = new Dictionary<int, Dictionary<string, int>>();
        private static readonly Dictionary<int, Dictionary<int, string>> fieldNames = new Dictionary<int, Dictionary<int, string>>();
        private static readonly Dictionary<string, int> others = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);

        internal static int Table(string name)
        {
            lock (gate)
            {
                if (!tables.TryGetValue(name, out int id))
                {
                    // Table ids here are hashed from the name, whereas Dynamics 365 assigns table
                    // ids from its metadata when the database is synchronized, so these ids need
                    // not match those of a real environment.
                    id = FromName(name, tableNames.ContainsKey);
                    tables[name] = id;
                    tableNames[id] = name;
                }
                return id;
            }
        }

        internal static string TableName(int id)
        {
            lock (gate) return tableNames.TryGetValue(id, out var n) ? n : null;
        }

        internal static int Field(int tableId, string name)
        {
            if (systemFields.TryGetValue(name, out int sys)) return sys;
            lock (gate)
            {
                if (!fields.TryGetValue(tableId, out var map))
                {
                    fields[tableId] = map = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
                    fieldNames[tableId] = new Dictionary<int, string>();
                }
                if (!map.TryGetValue(name, out int id))
                {
                    // Field ids are numbered 1, 2, 3 in the order a table's fields are first asked
                    // for, whereas Dynamics 365 takes each field id from the table's metadata.
                    id = map.Count + 1;
                    map[name] = id;
                    fieldNames[tableId][id] = name;
                }
                return id;
            }
        }

        internal static string FieldName(int tableId, int fieldId)
        {
            foreach (var kv in systemFields)
                if (kv.Value == fieldId) return kv.Key;
            lock (gate)
                return fieldNames.TryGetValue(tableId, out var map) && map.TryGetValue(fieldId, out var n) ? n : null;
        }

        internal static int Other(string kind, string name)
        {
            lock (gate)
            {
                string key = kind + ":" + name;
                if (!others.TryGetValue(key, out int id))
                    others[key] = id = FromName(key, i => others.ContainsValue(i));
                return id;
            }
        }

        /// <summary>An id from the name's FNV-1a hash, above 20000; the next free one in the rare case that it is taken.</summary>
        private static int FromName(string name, Func<int, bool> taken)
        {
            uint hash = 2166136261;
            foreach (char c in name.ToUpperInvariant()) hash = (hash ^ c) * 16777619;
            int id = 20000 + (int)(hash % 1000000000);
            while (taken(id)) id++;
            return id;
        }

        internal static string OtherName(string kind, int id)
        {
            lock (gate)
                return others.Where(kv => kv.Value == id && kv.Key.StartsWith(kind + ":", StringComparison.Ordinal)).Select(kv => kv.Key.Substring(kind.Length + 1)).FirstOrDefault();
        }
    }

    /// <summary>Finds the X++ types (tables, classes, enums) among the loaded assemblies by name.</summary>
    public static partial class XppTypes
    {
        private static readonly Dictionary<string, Type> cache = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase);

        public static Type Find(string name, string ns = "Dynamics.AX.Application")
        {
            string key = ns + "." + name;
            lock (cache)
            {
                if (cache.TryGetValue(key, out var t)) return t;
                t = AppDomain.CurrentDomain.GetAssemblies()
                    .Where(a => !a.IsDynamic && (a.GetName().Name.StartsWith("Dynamics.AX", StringComparison.Ordinal)))
                    .Select(a => a.GetType(key, false, true)).FirstOrDefault(x => x != null);
                if (t != null) cache[key] = t;
                return t;
            }
        }

        public static Type Table(int tableId)
        {
            string name = Ids.TableName(tableId);
            return name == null ? null : Find(name);
        }
    }

    /// <summary>The model's resources, copied beside the assemblies.</summary>
    public static partial class ModelResources
    {
        public static string Folder => System.IO.Path.Combine(AppContext.BaseDirectory, "Model");

        public static IEnumerable<string> Files(string subFolder, string pattern)
        {
            string dir = System.IO.Path.Combine(Folder, subFolder);
            return System.IO.Directory.Exists(dir) ? System.IO.Directory.GetFiles(dir, pattern) : new string[0];
        }

        /// <summary>Reads a resource of "key=value" lines.</summary>
        public static Dictionary<string, string> ReadPairs(string subFolder, string pattern)
        {
            var result = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (var file in Files(subFolder, pattern))
                foreach (var line in System.IO.File.ReadAllLines(file))
                {
                    int eq = line.IndexOf('=');
                    if (eq > 0 && !line.StartsWith(" ;", StringComparison.Ordinal))
                        result[line.Substring(0, eq).Trim()] = line.Substring(eq + 1);
                }
            return result;
        }
    }

    public static partial class LabelHelper
    {
        private static Dictionary<string, string> labels, hostLabels;

        /// <summary>A model label from the model's label file, a host label from the stand-in's (HostLabels/); a label without text reads as its own id.</summary>
        public static string GetLabel(string file, string id)
        {
            if (string.Equals(file, "DLWIP", StringComparison.OrdinalIgnoreCase))
            {
                if (labels == null)
                    labels = ModelResources.ReadPairs("AxLabelFile", "DLWIP.en-US.label.txt");
                if (labels.TryGetValue(id, out var text)) return text;
            }
            id = id.StartsWith("@", StringComparison.Ordinal) ? id : "@" + file + ":" + id;
            if (hostLabels == null)
                hostLabels = ModelResources.ReadPairs(System.IO.Path.Combine(AppContext.BaseDirectory, "HostLabels"), "*.txt");
            return hostLabels.TryGetValue(id, out var hostText) ? hostText : id;
        }
    }

    /// <summary>An exception raised by X++ throw; carries the infolog at the time.</summary>
    public partial class XppException : System.Exception
    {
        public int Kind { get; }
        public IReadOnlyList<string> Messages { get; }

        public XppException(int kind, IReadOnlyList<string> messages)
            : base(messages.Count > 0 ? messages[messages.Count - 1] : "X++ exception " + kind)
        {
            Kind = kind;
            Messages = messages;
        }
    }

    public static partial class XppExceptions
    {
        public static System.Exception Throw(int kind) => new XppException(kind, Session.Current.Infolog.ToList());
        public static System.Exception Throw(object kind) => Throw(Convert.ToInt32(kind));
    }
}
