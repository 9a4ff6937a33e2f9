// Stand-in for the Dynamics 365 host: the X++ List of values of one type, and Global.strList2str.
using System.Collections.Generic;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public partial class List : XppObjectBase
    {
        internal readonly List<object> items = new List<object>();
        public List(Types type) { }
        internal List() { }
        public void addEnd(object value) => items.Add(value);
        public int elements() => items.Count;
    }
}

namespace Dynamics.AX.Application
{
    public static partial class Global
    {
        /// <summary>The list's values joined by the delimiter.</summary>
        public static string strList2str(Microsoft.Dynamics.Ax.Xpp.List list, string delimiter = ",") => string.Join(delimiter, list.items.ConvertAll(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Str));
    }
}
