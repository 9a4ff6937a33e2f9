// Stand-in for the Dynamics 365 host: packing a query into a container (and back), SysOperationHelper's base64 form of a
// container, and the data contract attributes.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Microsoft.Dynamics.Ax.Xpp;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Dynamics.AX.Application
{
    public partial class Query
    {
        /// <summary>The query as a container: its name, then per data source its table, name, ranges, links and sort fields.</summary>
        public object[] pack() => new object[]
        {
            queryName,
            DataSources.Select(d => (object)new object[]
            {
                d.table(), d.name(),
                d.Ranges.Select(r => (object)new object[] { r.field(), r.value(), r.status() }).ToArray(),
                d.Links.Select(l => (object)new object[] { l.Key, l.Value }).ToArray(),
                d.SortFields.Select(f => (object)new object[] { f.Key, f.Value }).ToArray(),
            }).ToArray(),
        };

        /// <summary>A query unpacked from its container.</summary>
        public Query(object[] packed)
        {
            int Int(object v) => Convert.ToInt32(v);
            queryName = (string)packed[0];
            foreach (object[] d in (object[])packed[1])
            {
                var ds = addDataSource(Int(d[0]));
                ds.name((string)d[1]);
                foreach (object[] r in (object[])d[2])
                {
                    var range = ds.addRange(Int(r[0]));
                    range.value((string)r[1]);
                    range.status(Int(r[2]));
                }
                foreach (object[] l in (object[])d[3]) ds.addLink(Int(l[0]), Int(l[1]));
                foreach (object[] f in (object[])d[4]) ds.addSortField(Int(f[0]), (bool)f[1] ? SortOrder.Descending : SortOrder.Ascending);
            }
        }
    }

    public static partial class SysOperationHelper
    {
        public static string base64Encode(object[] container) => Convert.ToBase64String(Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(container)));

        public static object[] base64Decode(string text) => (object[])Unpack(JToken.Parse(Encoding.UTF8.GetString(Convert.FromBase64String(text))));

        private static object Unpack(JToken token) => token is JArray array ? array.Select(Unpack).ToArray() : ((JValue)token).Value;
    }
}

namespace Dynamics.AX.Application.Attributes
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed partial class DataContractAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public sealed partial class DataMemberAttribute : Attribute
    {
        public DataMemberAttribute() { }
        public DataMemberAttribute(string name) { }
    }

    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public sealed partial class AifQueryTypeAttribute : Attribute
    {
        public AifQueryTypeAttribute(string parameter, string query) { }
    }
}
