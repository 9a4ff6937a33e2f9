// Stand-in for the Dynamics 365 host: X++ runtime helpers of try/catch blocks, infolog prefixes, update_recordset and new QueryRun, and a menu item's parameters.
using System;
using System.Collections.Generic;
using System.Globalization;
using global::Dynamics.AX.Application;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public static partial class PredefinedFunctions
    {
        private static int retryCount;
        private static int tryBlockLevel;

        /// <summary>Start of a try block: notes the infolog prefix depth; returns the tts level, non-zero when the block runs
        /// inside a transaction (an X++ catch there does not catch: the exception goes on to the outermost transaction).</summary>
        public static int TryStart(ref nint prefixLevel)
        {
            prefixLevel = Session.Current.InfologPrefix.Count;
            return ttslevel();
        }

        /// <summary>Drops the infolog prefixes pushed since the given depth; returns that depth.</summary>
        public static nint delprefix(nint prefixLevel)
        {
            var prefix = Session.Current.InfologPrefix;
            if (prefix.Count > (int)prefixLevel) prefix.RemoveRange((int)prefixLevel, prefix.Count - (int)prefixLevel);
            return prefixLevel;
        }

        public static int SwapOutRetryCount() { int previous = retryCount; retryCount = 0; return previous; }
        public static void ReplaceRetryCount(int count) => retryCount = count;
        public static int TryBlockLevelCount() => tryBlockLevel;
        public static void EnterTryBlock() => tryBlockLevel++;
        public static void SetTryBlockLevelCount(int level) => tryBlockLevel = level;
        [ThreadStatic] private static bool inFinallyBlock;
        public static bool IsInFinallyBlock() => inFinallyBlock;
        public static void SetIsInFinallyBlock(bool value) => inFinallyBlock = value;

        public static string int642str(long value) => value.ToString(CultureInfo.InvariantCulture);
    }

    /// <summary>setPrefix: infolog prefixes that last until the guard is disposed.</summary>
    public sealed partial class SetPrefixGuard : IDisposable
    {
        private int pushed;

        public static SetPrefixGuard CreateSetPrefixGuard() => new SetPrefixGuard();

        public void PushPrefix(string prefix)
        {
            Session.Current.InfologPrefix.Add(prefix);
            pushed++;
        }

        public void Dispose()
        {
            var prefix = Session.Current.InfologPrefix;
            for (; pushed > 0 && prefix.Count > 0; pushed--) prefix.RemoveAt(prefix.Count - 1);
        }
    }

    public static partial class CLRInterop
    {
        private static Exception lastException;
        /// <summary>Keeps the exception a catch block caught, for CLRInterop::getLastException.</summary>
        public static void setCLRException(Exception exception) => lastException = exception;
    }

    public partial class Common
    {
        private Dictionary<int, exprNode> updateAssignments;

        /// <summary>update_recordset: starts the statement; each UpdateField takes the expression given just before it as the field's new value.</summary>
        public void UpdateStart()
        {
            statement = new Statement(this);
            updateAssignments = new Dictionary<int, exprNode>();
        }

        public void UpdateField(int fieldId)
        {
            updateAssignments[fieldId] = part.Where;
            part.Where = null;
        }

        public void UpdateAll()
        {
            var values = new Dictionary<int, object>();
            foreach (var assignment in updateAssignments)
                values[assignment.Key] = Coerce(FieldType(assignment.Key), assignment.Value.Evaluate(new Dictionary<Common, Dictionary<int, object>>()));
            UpdateAll(values);
        }
    }

    public static partial class ReflectionCallHelper
    {
        /// <summary>new QueryRun(source), the source being the arguments' parmObject.</summary>
        public static object MakeNewQueryRunObj(string className, Args args) => new QueryRun(args.parmObject());
    }

    public static partial class Host
    {
        /// <summary>A model menu item's parameters: the fourth part of its resource line ("Action:Class:Object:Parameters").</summary>
        public static string MenuItemParameters(string menuItemName)
        {
            if (!MenuItems().TryGetValue(menuItemName, out var target)) return "";
            var parts = target.Split(new[] { ':' }, 4);
            return parts.Length > 3 ? parts[3] : "";
        }
    }
}
