// Stand-in for the Dynamics 365 host: the X++ runtime members that the ER import classes call (object construction and finalize, appl, containers, casts).
using System;
using System.Globalization;
using Dynamics.AX.Application;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public partial class XppObjectBase
    {
        /// <summary>Whether a constructor runs the X++ new of the class it belongs to; a generated class answers for itself.</summary>
        protected virtual bool __shouldCallNew(Type _originalConstructorReflectionCallType) => true;

        /// <summary>X++ finalize: called when the object is released; nothing to do unless a class overrides it.</summary>
        public virtual void finalize() { }

        /// <summary>The session's appl object (class Application).</summary>
        public static object GetApplVar() => GetApplVar("appl");
    }

    public static partial class PredefinedFunctions
    {
        public static string GetNullString() => "";

        /// <summary>A value as an element of a container literal; a container goes in as one (copied) element.</summary>
        public static object ContainerPack(object value) => value is object[] c ? (object[])c.Clone() : value;
    }

    public static partial class CastHelper
    {
        public static object[] ObjectToContainer(object value) => value as object[] ?? new object[0];

        public static DateTime ObjectToDateTime(object value)
        {
            switch (value)
            {
                case null: return DateTime.MinValue;
                case DateTime d: return d;
                case AxShared.utcdatetime u: return u.ToDateTime();
                default: return Convert.ToDateTime(value, CultureInfo.InvariantCulture);
            }
        }

        public static DateTime utcdatetimeToSysDateTime(AxShared.utcdatetime value) => value.ToDateTime();
    }
}
