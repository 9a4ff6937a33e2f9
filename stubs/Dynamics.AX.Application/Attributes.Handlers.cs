// Stand-in for the Dynamics 365 host: the attributes that mark event handlers (the host wires them from the model's event-handler init class).
using System;

namespace Dynamics.AX.Application.Attributes
{
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public sealed partial class PostHandlerForAttribute : Attribute
    {
        /// <summary>
        /// The arguments are dropped here, unlike the platform, where the kernel binds the handler
        /// from the element and method this attribute names.
        /// </summary>
        public PostHandlerForAttribute(string element, string method) { }
    }

    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public sealed partial class PreHandlerForAttribute : Attribute
    {
        public PreHandlerForAttribute(string element, string method) { }
    }

    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public sealed partial class FormControlEventHandlerAttribute : Attribute
    {
        public FormControlEventHandlerAttribute(string control, FormControlEventType eventType) { }
    }

    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public sealed partial class FormDataFieldEventHandlerAttribute : Attribute
    {
        public FormDataFieldEventHandlerAttribute(string field, FormDataFieldEventType eventType) { }
    }

    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public sealed partial class FormDataSourceEventHandlerAttribute : Attribute
    {
        public FormDataSourceEventHandlerAttribute(string dataSource, FormDataSourceEventType eventType) { }
    }
}
