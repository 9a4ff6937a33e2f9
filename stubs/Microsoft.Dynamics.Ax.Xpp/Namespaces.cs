// Stand-in for the Dynamics 365 host: namespaces that model files import without using a type from them.
namespace Microsoft.Dynamics.AX.Metadata.MetaModel { internal static class NamespaceMarker { } }
namespace Microsoft.Dynamics.AX.Metadata.Providers { internal static class NamespaceMarker { } }
namespace Microsoft.Dynamics.AX.Xpp.ExceptionHierarchy { internal static class NamespaceMarker { } }
namespace Microsoft.Dynamics.ApplicationPlatform.FeatureExposure.Implementation { internal static class NamespaceMarker { } }
