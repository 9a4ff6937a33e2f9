using System;
using Microsoft.Dynamics.Ax.Xpp;


namespace Dynamics.AX.Application
{
    [CompilerTypeAttribute(CompilerElementType.Class)]
    public sealed class DLWIPConstants : XppObjectBase
    {
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        static public readonly int __k_DLWIPConstantsId;
        static private string __k_PackageCode;

        
        [System.Diagnostics.DebuggerHidden]
        public DLWIPConstants()
        {
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute(@"xppc", @"7.0.0.0")]
        static DLWIPConstants()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("DLWIPConstants");

                __k_DLWIPConstantsId = PredefinedFunctions.ClassName2Id("DLWIPConstants");
                __InitConstantFields();
            }
            catch (Exception e)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }

        public static string PackageCode
        {
            get
            {
                return __k_PackageCode;
            }
        }

        [System.Diagnostics.DebuggerHidden]
        static private void __InitConstantFields()
        {
            __k_PackageCode = @"invoice-processing";
        }

        static private void __InitStaticFields()
        {
            if (!__k_staticFieldsInitialized)
            {
                __k_staticFieldsInitialized = true;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        static protected bool __k_staticFieldsInitialized
        {
            get
            {
                return CastHelper.ToBoolean(XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DLWIPConstants).TypeHandle.Value, 1)));
            }
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DLWIPConstants).TypeHandle.Value, 1), value);
            }
        }

        public override int handle() { return __k_DLWIPConstantsId; }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(Dynamics.AX.Application.DLWIPConstants), this);
            }
        }

        #region "Chain of command helpers"

        public class DLWIPConstantsCoCHelper
        {
        }

        #endregion
    }
}
