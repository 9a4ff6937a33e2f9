// Stand-in for the Dynamics 365 host: feature management. The stand-in's host features are all off unless a test's own call turns one on.
using System;
using System.Collections.Generic;

namespace Microsoft.Dynamics.ApplicationPlatform.FeatureExposure
{
    public static partial class FeatureStateProvider
    {
        private static readonly HashSet<string> enabled = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        public static bool isFeatureEnabled(object feature) => enabled.Contains(feature.GetType().Name);
        public static void setFeatureEnabled(object feature, bool on) { if (on) enabled.Add(feature.GetType().Name); else enabled.Remove(feature.GetType().Name); }
    }
}
