using System.Diagnostics;
using Dynamics.AX.Application;
using Dynamics.AX.Application.Attributes;
using Microsoft.Dynamics.AX.XppExecutionTraces;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Xpp.Reflection.BCL.TypeInstances;
using Microsoft.Dynamics.AX.XppExecutionTraces;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace Dynamics.AX.Application
{
  #pragma warning disable 1591
  [ExtensionOf("DLWIPInvoice")]
  public sealed class DLWIPVendEditInvoice_DLWIPInvoiceFormDataSource_Extension : XppObjectBase
  {
    
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public static readonly int __k_DLWIPVendEditInvoice_DLWIPInvoiceFormDataSource_ExtensionId;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private static System.Runtime.CompilerServices.ConditionalWeakTable<FormDataSource,DLWIPVendEditInvoice_DLWIPInvoiceFormDataSource_Extension> __HostToExtensionMap__;
    [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
    static DLWIPVendEditInvoice_DLWIPInvoiceFormDataSource_Extension()
    {
      try
      {
        __HostToExtensionMap__ = new System.Runtime.CompilerServices.ConditionalWeakTable<FormDataSource,DLWIPVendEditInvoice_DLWIPInvoiceFormDataSource_Extension>();
        Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType(nameof(Dynamics.AX.Application.DLWIPVendEditInvoice_DLWIPInvoiceFormDataSource_Extension));
        __k_DLWIPVendEditInvoice_DLWIPInvoiceFormDataSource_ExtensionId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id(nameof(Dynamics.AX.Application.DLWIPVendEditInvoice_DLWIPInvoiceFormDataSource_Extension));
      }
      catch(System.Exception __xppEx__)
      {
        throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", __xppEx__);
      }
    }
    public override int handle()
    {
      return __k_DLWIPVendEditInvoice_DLWIPInvoiceFormDataSource_ExtensionId;
    }
    [System.Diagnostics.DebuggerHidden]
    public static DLWIPVendEditInvoice_DLWIPInvoiceFormDataSource_Extension __GetExtensionFromHost__(FormDataSource hostInstance)
    {
      return __HostToExtensionMap__.GetOrCreateValue(hostInstance);
    }
    public static XppPrePostDelegate initPreDelegate;
    public static XppPrePostDelegate initPostDelegate;
    public static XppPrePostDelegate activePreDelegate;
    public static XppPrePostDelegate activePostDelegate;
    public static XppPrePostDelegate validateWritePreDelegate;
    public static XppPrePostDelegate validateWritePostDelegate;
    public static XppPrePostDelegate writePreDelegate;
    public static XppPrePostDelegate writePostDelegate;
    public static void init([In] FormDataSource _this)
    {
      bool publisherScopeEntered = default(bool);
      try
      {
        Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendEditInvoice_DLWIPInvoiceFormDataSource_Extension.xpp", "Dynamics.AX.Application.DLWIPVendEditInvoice_DLWIPInvoiceFormDataSource_Extension::init", 11u);
        publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DLWIPVendEditInvoice_DLWIPInvoiceFormDataSource_Extension.init", 1, "ixsalio");
        FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCall("init", new System.Object[]{_this});
        QueryBuildDataSource queryBuildDataSource = _this.queryBuildDataSource();
        queryBuildDataSource.addLink(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Tablename2id("VendInvoiceInfoTable"), "DLWIPInvoiceId"), DLWIPInvoice.__k_InvoiceId_ID);
      }
      finally
      {
        Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendEditInvoice_DLWIPInvoiceFormDataSource_Extension.xpp", "Dynamics.AX.Application.DLWIPVendEditInvoice_DLWIPInvoiceFormDataSource_Extension::init", 11u);
        if (publisherScopeEntered)
        {
          Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DLWIPVendEditInvoice_DLWIPInvoiceFormDataSource_Extension.init", 1, "ixsalio");
        }
      }
    }
    public static int active([In] FormDataSource _this)
    {
      bool publisherScopeEntered = default(bool);
      try
      {
        Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendEditInvoice_DLWIPInvoiceFormDataSource_Extension.xpp", "Dynamics.AX.Application.DLWIPVendEditInvoice_DLWIPInvoiceFormDataSource_Extension::active", 35u);
        publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DLWIPVendEditInvoice_DLWIPInvoiceFormDataSource_Extension.active", 1, "ixsalio");
        Common oldCursor = _this.cursor();
        if (oldCursor == null)
        {
          oldCursor = new Common();
          oldCursor.SetNullCursor();
        }
        DLWIPInvoice oldInvoice;
        if (oldCursor.GetType() != typeof(Common))
        {
          oldInvoice = (DLWIPInvoice)oldCursor.GetMapTable();
        }
        else
        {
          oldInvoice = new DLWIPInvoice();
          oldInvoice.SetNullCursor();
        }
        int returnValue = CastHelper.ObjectToInt(FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCall("active", new System.Object[]{_this}));
        Common newCursor = _this.cursor();
        if (newCursor == null)
        {
          newCursor = new Common();
          newCursor.SetNullCursor();
        }
        DLWIPInvoice newInvoice;
        if (newCursor.GetType() != typeof(Common))
        {
          newInvoice = (DLWIPInvoice)newCursor.GetMapTable();
        }
        else
        {
          newInvoice = new DLWIPInvoice();
          newInvoice.SetNullCursor();
        }
        FormRun formRun = (FormRun)_this.formRun();
        XppObjectBase formRunObject = formRun;
        if(!EqualHelper.Equal(oldInvoice.Category, newInvoice.Category) && TrueFalseHelper.TrueFalse(formRunObject) && Global.formHasMethod(formRun, "DLWIPcategoryChanged"))
        {
          XppObjectBase.MakeReflectionCallOnObjectType(formRunObject, "DLWIPcategoryChanged", new System.Object[0]);
        }
        return returnValue;
      }
      finally
      {
        Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendEditInvoice_DLWIPInvoiceFormDataSource_Extension.xpp", "Dynamics.AX.Application.DLWIPVendEditInvoice_DLWIPInvoiceFormDataSource_Extension::active", 35u);
        if (publisherScopeEntered)
        {
          Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DLWIPVendEditInvoice_DLWIPInvoiceFormDataSource_Extension.active", 1, "ixsalio");
        }
      }
    }
    public static bool validateWrite([In] FormDataSource _this)
    {
      bool publisherScopeEntered = default(bool);
      try
      {
        Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendEditInvoice_DLWIPInvoiceFormDataSource_Extension.xpp", "Dynamics.AX.Application.DLWIPVendEditInvoice_DLWIPInvoiceFormDataSource_Extension::validateWrite", 41u);
        publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DLWIPVendEditInvoice_DLWIPInvoiceFormDataSource_Extension.validateWrite", 1, "ixsalio");
        return true;
      }
      finally
      {
        Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendEditInvoice_DLWIPInvoiceFormDataSource_Extension.xpp", "Dynamics.AX.Application.DLWIPVendEditInvoice_DLWIPInvoiceFormDataSource_Extension::validateWrite", 41u);
        if (publisherScopeEntered)
        {
          Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DLWIPVendEditInvoice_DLWIPInvoiceFormDataSource_Extension.validateWrite", 1, "ixsalio");
        }
      }
    }
    public static void write([In] FormDataSource _this)
    {
      bool publisherScopeEntered = default(bool);
      try
      {
        Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendEditInvoice_DLWIPInvoiceFormDataSource_Extension.xpp", "Dynamics.AX.Application.DLWIPVendEditInvoice_DLWIPInvoiceFormDataSource_Extension::write", 96u);
        publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DLWIPVendEditInvoice_DLWIPInvoiceFormDataSource_Extension.write", 1, "ixsalio");
        FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCall("write", new System.Object[]{_this});
        Common currentCursor = _this.cursor();
        if (currentCursor == null)
        {
          currentCursor = new Common();
          currentCursor.SetNullCursor();
        }
        DLWIPInvoice currentInvoice;
        if (currentCursor.GetType() != typeof(Common))
        {
          currentInvoice = (DLWIPInvoice)currentCursor.GetMapTable();
        }
        else
        {
          currentInvoice = new DLWIPInvoice();
          currentInvoice.SetNullCursor();
        }
        if(currentInvoice.RecId!=0)
        {
          nint errorContext = default;
          bool invoiceUpdated=false;
          DLWIPInvoice updatedInvoice=new DLWIPInvoice();
          Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttsbegin();
          updatedInvoice=DLWIPInvoice.findInvoiceId(currentInvoice.InvoiceId, true);
          if(TrueFalseHelper.TrueFalse(updatedInvoice) && !EqualHelper.Equal(updatedInvoice.Category, currentInvoice.Category))
          {
            updatedInvoice.Category=currentInvoice.Category;
            DLWIPInvoiceSynchronize.suppressReverseSynchronization(true);
            int __xppSwapOutRetryCount0__ = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.SwapOutRetryCount();
            int __xppTryStartValue0__ = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.TryStart(ref errorContext);
            try
            {
              try
              {
                updatedInvoice.update();
              }
              finally
              {
                bool in_finally1 = false;
                try
                {
                  in_finally1 = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.IsInFinallyBlock();
                  Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.SetIsInFinallyBlock(true);
                  DLWIPInvoiceSynchronize.suppressReverseSynchronization(false);
                }
                finally
                {
                  Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.SetIsInFinallyBlock(in_finally1);
                }
              }
            }
            finally
            {
              nint __xppTryLeaveValue0__ = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.delprefix(errorContext);
              Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ReplaceRetryCount(__xppSwapOutRetryCount0__);
            }
            invoiceUpdated=true;
          }
          Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttscommit();
          if(invoiceUpdated)
          {
            _this.reread();
            _this.refresh();
          }
        }
      }
      finally
      {
        Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPVendEditInvoice_DLWIPInvoiceFormDataSource_Extension.xpp", "Dynamics.AX.Application.DLWIPVendEditInvoice_DLWIPInvoiceFormDataSource_Extension::write", 96u);
        if (publisherScopeEntered)
        {
          Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DLWIPVendEditInvoice_DLWIPInvoiceFormDataSource_Extension.write", 1, "ixsalio");
        }
      }
    }
  }
}
