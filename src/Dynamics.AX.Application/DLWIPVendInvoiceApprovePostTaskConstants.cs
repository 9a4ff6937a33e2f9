using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
public class DLWIPVendInvoiceApprovePostTaskConstants: XppObjectBase
{
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static readonly int __k_DLWIPVendInvoiceApprovePostTaskConstantsId;
    private static int __k_MaxInvoicesPerBatch = 5;
    private static int __k_MaxWaitTimeForInvoiceScheduledStatus_Hours = 12;
    private static int __k_PollingInterval_Minutes = 1;
    private static string __k_InstrumentationNamespace = "VendInvoicePost";
    private static string __k_EnqueueSuccess = "EnqueueSuccess";
    private static string __k_EnqueueFailure = "EnqueueFailure";
    private static string __k_VendorInvoiceBatchPosting;
    private static string __k_VendorInvoiceBatchPosting_AlreadyPosted = "InvoiceAlreadyPosted";
    private static string __k_VendInvoiceSimulatedPost = "VendInvoiceSimulatedPost";
    private static string __k_VendInvoiceSimulatePostingResult_Passed = "VendInvoiceSimulatePostingResult_Passed";
    private static string __k_VendInvoiceSimulatePostingResult_Failed = "VendInvoiceSimulatePostingResult_Failed";
    private static int __k_MaxRetryAttemptsOnException = 5;
    private static string __k_VendInvoiceWorkflowFailedEventLogger;
    private static int __k_VendInvoiceWorkflowFailedEventLogger_PollingInterval_Hours = 1;
    private static string __k_VendInvoicePaymentAuthorization = "VendInvoicePaymentAuthorization";
    private static string __k_VendInvoicePostWorkflowTask = "VendInvoicePostWorkflowTask";
    [DebuggerHidden]
    public DLWIPVendInvoiceApprovePostTaskConstants()
    {
    }
    
    [GeneratedCode("xppc", "7.0.0.0")]
    static DLWIPVendInvoiceApprovePostTaskConstants()
    {
        try
        {
            ReflectionCallHelper.InitializeXppType("DLWIPVendInvoiceApprovePostTaskConstants");
            __k_DLWIPVendInvoiceApprovePostTaskConstantsId = PredefinedFunctions.ClassName2Id("DLWIPVendInvoiceApprovePostTaskConstants");
            __InitConstantFields();
        }
        
        catch (Exception __e)
        {
            throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", __e);
        }
    }
    
    
    public static int MaxInvoicesPerBatch
    {
        get
        {
            return __k_MaxInvoicesPerBatch;
        }
        
    }

    public static int MaxWaitTimeForInvoiceScheduledStatus_Hours
    {
        get
        {
            return __k_MaxWaitTimeForInvoiceScheduledStatus_Hours;
        }
        
    }

    public static int PollingInterval_Minutes
    {
        get
        {
            return __k_PollingInterval_Minutes;
        }
        
    }

    public static string InstrumentationNamespace
    {
        get
        {
            return __k_InstrumentationNamespace;
        }
        
    }

    public static string EnqueueSuccess
    {
        get
        {
            return __k_EnqueueSuccess;
        }
        
    }

    public static string EnqueueFailure
    {
        get
        {
            return __k_EnqueueFailure;
        }
        
    }

    public static string VendorInvoiceBatchPosting
    {
        get
        {
            return __k_VendorInvoiceBatchPosting;
        }
        
    }

    public static string VendorInvoiceBatchPosting_AlreadyPosted
    {
        get
        {
            return __k_VendorInvoiceBatchPosting_AlreadyPosted;
        }
        
    }

    public static string VendInvoiceSimulatedPost
    {
        get
        {
            return __k_VendInvoiceSimulatedPost;
        }
        
    }

    public static string VendInvoiceSimulatePostingResult_Passed
    {
        get
        {
            return __k_VendInvoiceSimulatePostingResult_Passed;
        }
        
    }

    public static string VendInvoiceSimulatePostingResult_Failed
    {
        get
        {
            return __k_VendInvoiceSimulatePostingResult_Failed;
        }
        
    }

    public static int MaxRetryAttemptsOnException
    {
        get
        {
            return __k_MaxRetryAttemptsOnException;
        }
        
    }

    public static string VendInvoiceWorkflowFailedEventLogger
    {
        get
        {
            return __k_VendInvoiceWorkflowFailedEventLogger;
        }
        
    }

    public static int VendInvoiceWorkflowFailedEventLogger_PollingInterval_Hours
    {
        get
        {
            return __k_VendInvoiceWorkflowFailedEventLogger_PollingInterval_Hours;
        }
        
    }

    public static string VendInvoicePaymentAuthorization
    {
        get
        {
            return __k_VendInvoicePaymentAuthorization;
        }
        
    }

    public static string VendInvoicePostWorkflowTask
    {
        get
        {
            return __k_VendInvoicePostWorkflowTask;
        }
        
    }

    [DebuggerHidden]
    private static void __InitConstantFields()
    {
        __k_VendorInvoiceBatchPosting = EdtHelper.GetEdtStringTruncated("VendorInvoiceBatchPosting", "LabelId");
        __k_VendInvoiceWorkflowFailedEventLogger = EdtHelper.GetEdtStringTruncated("VendInvoiceWorkflowFailedEventLogger", "LabelId");
    }
    
    private static void __InitStaticFields()
    {
        if (!__k_staticFieldsInitialized)
        {
            __k_staticFieldsInitialized = true;
        }
        
    }
    
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected static bool __k_staticFieldsInitialized
    {
        get
        {
            return CastHelper.ToBoolean(XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DLWIPVendInvoiceApprovePostTaskConstants).TypeHandle.Value.ToInt64(), 1)));
        }
        
        set
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DLWIPVendInvoiceApprovePostTaskConstants).TypeHandle.Value.ToInt64(), 1), value);
        }
        
    }
    
    public override int handle()
    {
        return __k_DLWIPVendInvoiceApprovePostTaskConstantsId;
    }
    
    [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
    internal object __Extensions
    {
        get
        {
            return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DLWIPVendInvoiceApprovePostTaskConstants), this);
        }
        
    }

    public class DLWIPVendInvoiceApprovePostTaskConstantsCoCHelper
    {

        static DLWIPVendInvoiceApprovePostTaskConstantsCoCHelper()
        {
        }

    }
}
}
