// Stand-in for the Dynamics 365 host: the SysOperation framework (service controller, execution modes, data contract attributes, base64 packing) and Args built with a query.
using System;
using System.Linq;
using System.Reflection;
using System.Text;
using Microsoft.Dynamics.Ax.Xpp;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Dynamics.AX.Application
{
    public enum SysOperationExecutionMode { Synchronous = 0, Asynchronous = 1, ReliableAsynchronous = 2, ScheduledBatch = 3 }

    /// <summary>
    /// Runs a service operation: the service class and method come from the constructor or, through initializeFromArgs,
    /// from the menu item's parameters ("Class.method"). startOperation makes the method's data contracts (a query member
    /// starts as the AOT query its AifQueryType attribute names), then calls the method. With no client there is no dialog,
    /// and with no batch server every execution mode runs the operation at once in the session.
    /// </summary>
    public partial class SysOperationServiceController : XppObjectBase
    {
        private string serviceClassName = "";
        private string serviceMethodName = "";
        private SysOperationExecutionMode executionMode;

        public SysOperationServiceController() { if (__shouldCallNew(typeof(SysOperationServiceController))) this.@new(); }
        public SysOperationServiceController(string _className) { if (__shouldCallNew(typeof(SysOperationServiceController))) this.@new(_className); }
        public SysOperationServiceController(string _className, string _methodName) { if (__shouldCallNew(typeof(SysOperationServiceController))) this.@new(_className, _methodName); }
        public SysOperationServiceController(string _className, string _methodName, SysOperationExecutionMode _executionMode)
        { if (__shouldCallNew(typeof(SysOperationServiceController))) this.@new(_className, _methodName, _executionMode); }
        public SysOperationServiceController(string _className, string _methodName, SysOperationExecutionMode _executionMode, bool _suppressErrorDialog, bool _suppressProgressDialog, bool _disableMethodMetadataCaching)
        { if (__shouldCallNew(typeof(SysOperationServiceController))) this.@new(_className, _methodName, _executionMode, _suppressErrorDialog, _suppressProgressDialog, _disableMethodMetadataCaching); }

        /// <summary>Whether a constructor called from the given class runs new (only the most derived class's constructor does).</summary>
        protected virtual bool __shouldCallNew(Type calledFrom) => calledFrom == typeof(SysOperationServiceController);

        public override void @new() => this.@new("", "", SysOperationExecutionMode.Synchronous);
        public void @new(string _className) => this.@new(_className, "", SysOperationExecutionMode.Synchronous);
        public void @new(string _className, string _methodName) => this.@new(_className, _methodName, SysOperationExecutionMode.Synchronous);
        public void @new(string _className, string _methodName, SysOperationExecutionMode _executionMode)
        {
            serviceClassName = _className ?? "";
            serviceMethodName = _methodName ?? "";
            executionMode = _executionMode;
        }
        public void @new(string _className, string _methodName, SysOperationExecutionMode _executionMode, bool _suppressErrorDialog, bool _suppressProgressDialog, bool _disableMethodMetadataCaching)
            => this.@new(_className, _methodName, _executionMode);

        /// <summary>Takes the service class and method from the arguments' parameter "Class.method" (a menu item's parameters).</summary>
        public void initializeFromArgs(Args _args)
        {
            string parameters = _args.parm();
            if (string.IsNullOrEmpty(parameters) && !string.IsNullOrEmpty(_args.menuItemName()))
                parameters = Host.MenuItemParameters(_args.menuItemName());
            int dot = parameters.IndexOf('.');
            if (dot > 0)
            {
                serviceClassName = parameters.Substring(0, dot);
                serviceMethodName = parameters.Substring(dot + 1);
            }
        }

        public object startOperation()
        {
            var serviceType = XppTypes.Find(serviceClassName);
            if (serviceType == null)
                throw XppExceptions.Throw((int)Global.error(PredefinedFunctions.strfmt("Class %1 does not exist.", serviceClassName)));
            var method = serviceType.GetMethods(BindingFlags.Public | BindingFlags.Instance).FirstOrDefault(m => string.Equals(m.Name, serviceMethodName, StringComparison.OrdinalIgnoreCase));
            if (method == null)
                throw XppExceptions.Throw((int)Global.error(PredefinedFunctions.strfmt("Method %1 does not exist on class %2.", serviceMethodName, serviceClassName)));
            var service = Activator.CreateInstance(serviceType);
            var contracts = method.GetParameters().Select(p => NewDataContract(p.ParameterType)).ToArray();
            return ReflectionCallHelper.Call(method, service, contracts);
        }

        /// <summary>A new data contract whose empty query members hold the AOT query their AifQueryType attribute names.</summary>
        private static object NewDataContract(Type contractType)
        {
            var contract = Activator.CreateInstance(contractType);
            foreach (var member in contractType.GetMethods(BindingFlags.Public | BindingFlags.Instance).Where(m => m.GetCustomAttribute<Attributes.AifQueryTypeAttribute>() != null).GroupBy(m => m.Name))
            {
                var getter = member.FirstOrDefault(m => m.GetParameters().Length == 0);
                var setter = member.FirstOrDefault(m => m.GetParameters().Length == 1 && m.GetParameters()[0].ParameterType == typeof(string));
                if (getter == null || setter == null || !string.IsNullOrEmpty(CastHelper.ObjectToString(getter.Invoke(contract, null)))) continue;
                var query = new Query(getter.GetCustomAttribute<Attributes.AifQueryTypeAttribute>().QueryName);
                setter.Invoke(contract, new object[] { SysOperationHelper.base64Encode(query.pack()) });
            }
            return contract;
        }
    }

    public static partial class SysOperationHelper
    {
        /// <summary>A container as a base64 string.</summary>
        public static string base64Encode(object[] _container) => Convert.ToBase64String(Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(_container)));

        public static object[] base64Decode(string _text)
        {
            if (string.IsNullOrEmpty(_text)) return new object[0];
            return JArray.Parse(Encoding.UTF8.GetString(Convert.FromBase64String(_text))).Select(t => t is JValue v ? v.Value : (object)t.ToString()).ToArray();
        }
    }

    public partial class Args
    {
        public Args(object _caller, object _parmObject)
        {
            this.caller(_caller);
            this.parmObject(_parmObject);
        }
    }
}

namespace Dynamics.AX.Application.Attributes
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public sealed partial class DataContractAttribute : Attribute
    {
        public DataContractAttribute() { }
    }

    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public sealed partial class DataMemberAttribute : Attribute
    {
        public DataMemberAttribute() { }
    }

    /// <summary>Names the AOT query that a packed-query data member holds.</summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public sealed partial class AifQueryTypeAttribute : Attribute
    {
        public AifQueryTypeAttribute(string parameterName, string queryName) { QueryName = queryName; }
        public string QueryName { get; }
    }
}
