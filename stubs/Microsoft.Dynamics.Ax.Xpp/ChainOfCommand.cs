// Stand-in for the Dynamics 365 host: chain of command, so that a model's wrapper runs when the host method runs
// and its call to next reaches the next wrapper or the host's own body.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Microsoft.Dynamics.Ax.Xpp
{
    /// <summary>Runs a host method through the wrappers that the model added to its CoC list.</summary>
    public static partial class CoCChain
    {
        private static readonly ConditionalWeakTable<object, Dictionary<string, Stack<int>>> stacks = new ConditionalWeakTable<object, Dictionary<string, Stack<int>>>();
        private static readonly object staticKey = new object();

        private static Stack<int> StackOf(object instance, string method)
        {
            var map = stacks.GetOrCreateValue(instance ?? staticKey);
            if (!map.TryGetValue(method, out var s)) map[method] = s = new Stack<int>();
            return s;
        }

        /// <summary>Starts the chain: the first wrapper runs, or the body when the list is empty.</summary>
        public static TResult Run<TDelegate, TResult>(object instance, string method, List<TDelegate> list, List<Type> types, Func<TDelegate, TResult> invoke, Func<TResult> body)
        {
            if (list.Count == 0) return body();
            var stack = StackOf(instance, method);
            stack.Push(0);
            try { return Next(instance, method, list, types, invoke, body); }
            finally { stack.Pop(); }
        }

        /// <summary>next: the following wrapper whose type fits the instance, else the host's own body.</summary>
        public static TResult Next<TDelegate, TResult>(object instance, string method, List<TDelegate> list, List<Type> types, Func<TDelegate, TResult> invoke, Func<TResult> body)
        {
            var stack = StackOf(instance, method);
            if (stack.Count > 0)
            {
                int i = stack.Peek();
                while (i < list.Count && types != null && i < types.Count && instance != null
                       && !(instance.GetType() == types[i] || instance.GetType().IsSubclassOf(types[i])))
                    i++;
                if (i < list.Count)
                {
                    stack.Pop();
                    stack.Push(i + 1);
                    return invoke(list[i]);
                }
            }
            return body();
        }

        public static void Run<TDelegate>(object instance, string method, List<TDelegate> list, List<Type> types, Action<TDelegate> invoke, Action body)
            => Run<TDelegate, bool>(instance, method, list, types, d => { invoke(d); return true; }, () => { body(); return true; });

        public static void Next<TDelegate>(object instance, string method, List<TDelegate> list, List<Type> types, Action<TDelegate> invoke, Action body)
            => Next<TDelegate, bool>(instance, method, list, types, d => { invoke(d); return true; }, () => { body(); return true; });
    }

    /// <summary>Chain of command of table methods registered by type: the wrapper is a static method of the extension class named as the method.</summary>
    public static partial class CommonChainOfCommandManager
    {
        private static readonly Dictionary<string, List<Type>> registrations = new Dictionary<string, List<Type>>(StringComparer.OrdinalIgnoreCase);
        private static readonly ConditionalWeakTable<object, Dictionary<string, Stack<Frame>>> frames = new ConditionalWeakTable<object, Dictionary<string, Stack<Frame>>>();

        private class Frame
        {
            internal int Index;
            internal List<Type> Wrappers;
            internal Func<object> Body;
        }

        public static void Register(Type host, Type extension, string method)
        {
            string key = host.FullName + "." + method;
            if (!registrations.TryGetValue(key, out var list)) registrations[key] = list = new List<Type>();
            if (!list.Contains(extension)) list.Add(extension);
        }

        private static List<Type> WrappersOf(Type type, string method)
        {
            var result = new List<Type>();
            for (var t = type; t != null; t = t.BaseType)
                if (registrations.TryGetValue(t.FullName + "." + method, out var list)) result.AddRange(list);
            return result;
        }

        /// <summary>Runs a host method of a record through its registered wrappers, then its own body.</summary>
        public static object Run(Common instance, string method, object[] args, Func<object> body)
        {
            var wrappers = WrappersOf(instance.GetType(), method);
            if (wrappers.Count == 0) return body();
            var stack = StackOf(instance, method);
            stack.Push(new Frame { Wrappers = wrappers, Body = body });
            try { return Next(method, args); }
            finally { stack.Pop(); }
        }

        private static Stack<Frame> StackOf(object instance, string method)
        {
            var map = frames.GetOrCreateValue(instance);
            if (!map.TryGetValue(method, out var s)) map[method] = s = new Stack<Frame>();
            return s;
        }

        private static object Next(string method, object[] args)
        {
            var stack = StackOf(args[0], method);
            var frame = stack.Peek();
            if (frame.Index < frame.Wrappers.Count)
            {
                var wrapper = frame.Wrappers[frame.Index++];
                var m = ReflectionCallHelper.FindMethod(wrapper, method, args.Length);
                return ReflectionCallHelper.Call(m, (object)null, args);
            }
            return frame.Body();
        }

        /// <summary>The wrapper's call to next.</summary>
        public static object MakeCoCNextCall(string method, object[] args) => Next(method, args);
    }
}
