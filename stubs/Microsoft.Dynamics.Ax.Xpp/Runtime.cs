// Stand-in for the Dynamics 365 host: the X++ runtime helpers that the generated code calls.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public enum CompilerElementType { ClassDeclaration = 0, Class = 1, Table = 2, Form = 3, FormRun = 4, AxForm = 5, View = 6, DataEntityView = 7, Map = 8, CoCExtension = 9 }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed partial class CompilerTypeAttribute : Attribute
    {
        public CompilerTypeAttribute(CompilerElementType type) { }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed partial class OptionalParameterGeneratedMethodAttribute : Attribute { }

    public enum NoYes { No = 0, Yes = 1 }

    public enum XppEventHandlerCalledWhen { Pre = 0, Post = 1, XppEventHandlerCalledWhen_Post = 1 }

    public delegate void XppPrePostDelegate(XppPrePostArgs args);

    /// <summary>The arguments a pre or post event handler sees.</summary>
    public partial class XppPrePostArgs
    {
        private readonly Dictionary<string, object> args = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        private readonly List<object> ordered = new List<object>();
        private object returnValue;
        private XppEventHandlerCalledWhen calledWhen = XppEventHandlerCalledWhen.Pre;
        private readonly object caller;

        public XppPrePostArgs(object caller) { this.caller = caller; }
        public object getThis() => caller;
        public void addArg(string name, object value) { args[name] = value; ordered.Add(value); }
        public object getArg(string name) => args.TryGetValue(name, out var v) ? v : null;
        public object getArgNum(int n) => n >= 1 && n <= ordered.Count ? ordered[n - 1] : null;
        public void setArg(string name, object value) => args[name] = value;
        public object getReturnValue() => returnValue;
        public void setReturnValue(object value) => returnValue = value;
        public void setCalledWhen(XppEventHandlerCalledWhen when) => calledWhen = when;
        public XppEventHandlerCalledWhen getCalledWhen() => calledWhen;
    }

    /// <summary>Base of every X++ class object.</summary>
    public partial class XppObjectBase
    {
        public virtual int handle() => 0;
        public virtual object VerifyKernelClass() => this;
        public virtual void dispose() { }
        public virtual void @new() { }
        protected virtual bool __shouldCallNew(Type type) => true;

        public static object GetApplVar(string name) => Session.Current.GetApplVar(name);

        /// <summary>Calls a method of an object by its X++ name, as the runtime's reflection call does.</summary>
        public static object MakeReflectionCallOnObjectType(object obj, string methodName, object[] parameters)
        {
            return ReflectionCallHelper.Call(obj, methodName, parameters ?? new object[0]);
        }
    }

    public static partial class ReflectionCallHelper
    {
        public static void InitializeXppType(string name) { }

        internal static MethodInfo FindMethod(Type type, string name, int argCount)
        {
            return type.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static)
                .Where(m => string.Equals(m.Name, name, StringComparison.OrdinalIgnoreCase) && m.GetParameters().Length == argCount)
                .OrderBy(m => m.DeclaringType == type ? 0 : 1)
                .FirstOrDefault();
        }

        /// <summary>Calls a method by name; on a form, the methods of its extension classes count too.</summary>
        public static object Call(object obj, string methodName, object[] parameters)
        {
            var method = FindMethod(obj.GetType(), methodName, parameters.Length);
            if (method != null) return Call(method, obj, parameters);
            var extension = obj is xFormRun form ? FormExtensions.Find(form, methodName) : null;
            if (extension == null) throw new MissingMethodException(obj.GetType().Name, methodName);
            return Call(extension, (object)null, new[] { obj }.Concat(parameters).ToArray());
        }

        public static object Call(MethodInfo method, object obj, object[] parameters)
        {
            try
            {
                return method.Invoke(method.IsStatic ? null : obj, parameters);
            }
            catch (TargetInvocationException e) when (e.InnerException != null)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }
    }

    /// <summary>Values that live once per session, keyed by type and slot.</summary>
    public static partial class XppSessionStaticVariableHelper
    {
        public static long GetKey(long typeHandle, int slot) => typeHandle * 1000 + slot;
        public static object GetObjectInSession(long key) => Session.Current.Statics.TryGetValue(key, out var v) ? v : null;
        public static void SetObjectInSession(long key, object value) => Session.Current.Statics[key] = value;
    }

    public static partial class ManagedSessionState
    {
        public static bool EnterPublisherScope(string name, int kind, string publisher) => true;
        public static void LeavePublisherScope(string name, int kind, string publisher) { }
    }

    public static partial class ExtensionClassDebugSupport
    {
        public static object GetExtensionsOnObject(Type type, object obj) => null;
    }

    /// <summary>Casts with X++ semantics (null and empty values become defaults).</summary>
    public static partial class CastHelper
    {
        public static bool ToBoolean(object value)
        {
            if (value == null) return false;
            if (value is bool b) return b;
            if (value is string s) return s.Length > 0;
            if (value is Common c) return c.RecId != 0;
            if (value is Enum || value is IConvertible) return Convert.ToDecimal(value, CultureInfo.InvariantCulture) != 0;
            return true;
        }

        public static int ObjectToInt(object value) => value == null ? 0 : value is Enum ? Convert.ToInt32(value) : value is string s ? (int.TryParse(s, out var i) ? i : 0) : Convert.ToInt32(value, CultureInfo.InvariantCulture);
        public static long ObjectToInt64(object value) => value == null ? 0 : value is Enum ? Convert.ToInt64(value) : Convert.ToInt64(value, CultureInfo.InvariantCulture);
        public static decimal ObjectToReal(object value) => value == null ? 0 : Convert.ToDecimal(value, CultureInfo.InvariantCulture);
        public static string ObjectToString(object value) => value == null ? "" : value as string ?? Convert.ToString(value, CultureInfo.InvariantCulture);
        public static Common ObjectToCommon(object value) => value as Common;

        /// <summary>Casts a record to a table or to a map over it; a map keeps the record as its map table.</summary>
        public static T CastCommon<T>(Common value, CommonCastMode mode, CommonCastContext context) where T : Common
        {
            if (value == null || value is T) return value as T;
            var map = (T)Activator.CreateInstance(typeof(T));
            map.mapTable = value;
            return map;
        }
    }

    public enum CommonCastMode { noTTSAbortIfNotFound = 0, ttsAbortIfNotFound = 1 }
    public enum CommonCastContext { standard = 0 }

    /// <summary>Equality with X++ semantics: strings compare without regard to case, enums by value.</summary>
    public static partial class EqualHelper
    {
        public static bool Equal(object a, object b) => Values.Compare(a, b) == 0;
        public static bool Equal(string a, string b) => string.Equals(a ?? "", b ?? "", StringComparison.OrdinalIgnoreCase);
        public static bool Equal(Enum a, Enum b) => Values.Compare(a, b) == 0;
    }

    public static partial class TrueFalseHelper
    {
        public static bool TrueFalse(object value) => CastHelper.ToBoolean(value);
        public static bool TrueFalse(Common value) => value != null && value.RecId != 0;
        public static bool TrueFalse(string value) => !string.IsNullOrEmpty(value);
    }

    public static partial class EdtHelper
    {
        /// <summary>Cuts a string to the length of its extended data type; the stand-in knows no lengths and keeps it whole.</summary>
        public static string GetEdtStringTruncated(string value, string edtName) => value ?? "";
    }

    /// <summary>Comparison of field and statement values with X++ semantics.</summary>
    internal static partial class Values
    {
        internal static object Normalize(object v)
        {
            switch (v)
            {
                case null: return null;
                case Enum e: return Convert.ToDecimal(Convert.ToInt64(e));
                case bool b: return b ? 1m : 0m;
                case string s: return s;
                case DateTime d: return d;
                case AxShared.utcdatetime u: return u.ToDateTime();
                case Common c: return (decimal)c.RecId;
                case IConvertible ic when !(v is char): return Convert.ToDecimal(ic, CultureInfo.InvariantCulture);
                default: return v;
            }
        }

        internal static int Compare(object a, object b)
        {
            a = Normalize(a);
            b = Normalize(b);
            if (a == null && b == null) return 0;
            if (a is string || b is string)
                return string.Compare((a as string) ?? (a == null ? "" : Convert.ToString(a, CultureInfo.InvariantCulture)),
                    (b as string) ?? (b == null ? "" : Convert.ToString(b, CultureInfo.InvariantCulture)), StringComparison.OrdinalIgnoreCase);
            if (a == null) a = b is DateTime ? (object)DateTime.MinValue : 0m;
            if (b == null) b = a is DateTime ? (object)DateTime.MinValue : 0m;
            if (a is IComparable ca && a.GetType() == b.GetType()) return ca.CompareTo(b);
            return string.Compare(a.ToString(), b.ToString(), StringComparison.OrdinalIgnoreCase);
        }

        internal static bool Truth(object v)
        {
            v = Normalize(v);
            switch (v)
            {
                case null: return false;
                case string s: return s.Length > 0;
                case decimal d: return d != 0;
                case DateTime d: return d > new DateTime(1900, 1, 1);
                default: return true;
            }
        }
    }

    public partial class ContainerHelper
    {
        public static object[] connull => new object[0];
    }
}

namespace Microsoft.Dynamics.Ax.Xpp.AxShared
{
    /// <summary>The X++ utcdatetime value.</summary>
    [Serializable]
    public struct utcdatetime : IComparable
    {
        private readonly DateTime value;
        public utcdatetime(DateTime value) { this.value = DateTime.SpecifyKind(value, DateTimeKind.Utc); }
        public DateTime ToDateTime() => value;
        public static implicit operator DateTime(utcdatetime u) => u.value;
        public static implicit operator utcdatetime(DateTime d) => new utcdatetime(d);
        public static bool operator ==(utcdatetime a, utcdatetime b) => a.value == b.value;
        public static bool operator !=(utcdatetime a, utcdatetime b) => a.value != b.value;
        public static bool operator <(utcdatetime a, utcdatetime b) => a.value < b.value;
        public static bool operator >(utcdatetime a, utcdatetime b) => a.value > b.value;
        public static bool operator <=(utcdatetime a, utcdatetime b) => a.value <= b.value;
        public static bool operator >=(utcdatetime a, utcdatetime b) => a.value >= b.value;
        public override bool Equals(object obj) => obj is utcdatetime u && u.value == value;
        public override int GetHashCode() => value.GetHashCode();
        public int CompareTo(object obj) => value.CompareTo(((utcdatetime)obj).value);
        public override string ToString() => value.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
    }
}

namespace Microsoft.Dynamics.AX.XppExecutionTraces
{
    public static partial class Microsoft_Dynamics_AX_XppExecutionTraces
    {
        public static void WriteEventXppMethodEnter(string source, string method, uint line) { }
        public static void WriteEventXppMethodExit(string source, string method, uint line) { }
    }
}

namespace Microsoft.Dynamics.AX.DataAccess.Kernel
{
    /// <summary>A kernel cursor; the stand-in keeps records in Common itself.</summary>
    public interface ICursor { }
}
