// Stand-in for the Dynamics 365 host: chain of command on the nested elements of forms (data sources, data fields,
// controls), registered by form, element and method name.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public static partial class FormNestedElementsCoCSubscriptionsManager
    {
        /// <summary>The kernel bodies that a chain of wrappers ends in, by method name, where the generated code names them.</summary>
        private static readonly Dictionary<string, string> bodies = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "init", "__nedf5550e2b3a412e32b4d4bc" }, { "initValue", "__n94c64f38c8cd41aaf067bcc7" }, { "active", "__nc17c2e91d92137fa308bd418" },
            { "executeQuery", "__n995b7d92b48676e535db934e" }, { "selectionChanged", "__n416a95b7536fb2a20e03c9e0" },
            { "validateWrite", "__na49bab703ea80748792ed031" }, { "write", "__n844c8953813173cd205a812c" }, { "delete", "__nfeab8fa564988ffbd87ee622" },
            { "removeFilter", "__n524e12711252b770f10e1a22" }, { "create", "CreateKernel" }, { "modified", "KernelModified" }, { "clicked", "KernelClicked" },
        };

        private static readonly Dictionary<string, List<Type>> registrations = new Dictionary<string, List<Type>>(StringComparer.OrdinalIgnoreCase);
        private static readonly ConditionalWeakTable<object, Dictionary<string, Stack<Frame>>> frames = new ConditionalWeakTable<object, Dictionary<string, Stack<Frame>>>();

        private class Frame
        {
            internal int Index;
            internal List<Type> Wrappers;
        }

        private static string Key(string form, string element, string method) => form + "/" + element + "/" + method;

        /// <summary>Registers a wrapper class ("Class,Assembly") of a form's element (kind 117 data source, 104 control, 108 data field).</summary>
        public static void Register(string form, string extensionClass, string element, int kind, string method)
        {
            string[] parts = extensionClass.Split(',');
            Type type = Type.GetType("Dynamics.AX.Application." + parts[0].Trim() + ", " + parts[1].Trim(), true);
            string key = Key(form, element, method);
            if (!registrations.TryGetValue(key, out var list)) registrations[key] = list = new List<Type>();
            // A wrapper registered twice is kept once, and wrappers run in the order first
            // registered; the host promises no fixed order among wrappers.
            if (!list.Contains(type)) list.Add(type);
        }

        public static bool HasExtensionMethod(string method, string element, string form) => registrations.ContainsKey(Key(form, element, method));

        public static void InitializeCoCState(object instance, string method, string element, string form)
        {
            var map = frames.GetOrCreateValue(instance);
            if (!map.TryGetValue(method, out var stack)) map[method] = stack = new Stack<Frame>();
            stack.Push(new Frame { Wrappers = registrations[Key(form, element, method)] });
        }

        /// <summary>Starts the chain after InitializeCoCState: the first wrapper, then each one's next, then the kernel body.</summary>
        public static object MakeCoCNextCallOnNonOverridenMethod(string method, object[] args)
        {
            var stack = frames.GetOrCreateValue(args[0])[method];
            try { return MakeCoCNextCall(method, args); }
            finally { stack.Pop(); }
        }

        /// <summary>A wrapper's call to next.</summary>
        public static object MakeCoCNextCall(string method, object[] args)
        {
            var instance = args[0];
            var frame = frames.GetOrCreateValue(instance)[method].Peek();
            if (frame.Index < frame.Wrappers.Count)
            {
                var wrapper = frame.Wrappers[frame.Index++];
                var m = ReflectionCallHelper.FindMethod(wrapper, method, args.Length);
                return ReflectionCallHelper.Call(m, (object)null, args);
            }
            string body = bodies.TryGetValue(method, out var b) ? b : method;
            return ReflectionCallHelper.Call(instance, body, args.Skip(1).ToArray());
        }
    }

    public static partial class CLRInterop
    {
        public static object MakeReflectionCall(object obj, string method, object[] args) => ReflectionCallHelper.Call(obj, method, args);
    }
}
