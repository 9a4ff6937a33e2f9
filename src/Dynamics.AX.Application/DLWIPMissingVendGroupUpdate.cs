using Microsoft.Dynamics.AX.XppExecutionTraces;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.CodeDom.Compiler;
using Microsoft.Dynamics.Ax.Xpp;
using System.Runtime.InteropServices;

namespace Dynamics.AX.Application
{
	[CompilerType(CompilerElementType.Class)]
	public sealed class DLWIPMissingVendGroupUpdate : XppObjectBase
	{
	   [DebuggerBrowsable(DebuggerBrowsableState.Never)]
	   public readonly static int __k_DLWIPMissingVendGroupUpdateId;
	
	   public static XppPrePostDelegate mainPreHandler;

	   public static XppPrePostDelegate mainPostHandler;

	   [DebuggerHidden]
	   public DLWIPMissingVendGroupUpdate()
	   {
	   }
	
	   [GeneratedCode("xppc", "7.0.0.0")]
	   static DLWIPMissingVendGroupUpdate()
	   {
	      try
	      {
	         ReflectionCallHelper.InitializeXppType("DLWIPMissingVendGroupUpdate");
	         __k_DLWIPMissingVendGroupUpdateId = PredefinedFunctions.ClassName2Id("DLWIPMissingVendGroupUpdate");
	      }
	      catch (Exception innerException)
	      {
	         throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", innerException);
	      }
	   }

	   public override int handle()
	   {
	      return __k_DLWIPMissingVendGroupUpdateId;
	   }

	   [DebuggerHidden]
	   public static void main([In] Args _args)
	   {
	   		if (DLWIPMissingVendGroupUpdateCoCHelper.mainList.Count > 0)
			{
			   try
			   {
			      if (getMainChainStack() == null)
			      {
			         setMainChainStack(new Stack<int>());
			      }
			      getMainChainStack().Push(0);
			      DLWIPMissingVendGroupUpdateCoCHelper.nextMain((DLWIPMissingVendGroupUpdate)null, _args);
			   }
			   finally
			   {
			      getMainChainStack().Pop();
			      if (getMainChainStack().Count <= 0)
			      {
			         setMainChainStack(null);
			      }
			   }
			}
			else
			{
			   mainImpl(_args);
			}
	   }
	
	   public static void mainImpl([In] Args _args)
	   {
	      bool flag = false;
	      XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
	      VendInvoiceInfoTable vendInvoiceInfoTable = default(VendInvoiceInfoTable);
	      VendTable vendTable = default(VendTable);
	      try
	      {
	         Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPMissingVendGroupUpdate.xpp", "Dynamics.AX.Application.DLWIPMissingVendGroupUpdate::main", 31u);
	         flag = ManagedSessionState.EnterPublisherScope("class:DLWIPMissingVendGroupUpdate.main", 1, "ixsalio");
	         if (mainPreHandler != null || mainPostHandler != null)
	         {
	            xppPrePostArgs = new XppPrePostArgs(null);
	            if (mainPreHandler != null)
	            {
	               xppPrePostArgs.addArg("_args", _args);
	               mainPreHandler(xppPrePostArgs);
	               _args = (Args)xppPrePostArgs.getArg("_args");
	            }
	         }
	         vendInvoiceInfoTable = new VendInvoiceInfoTable();
	         vendTable = new VendTable();
	         int num = 0;
	         vendInvoiceInfoTable.Search(((Common)vendInvoiceInfoTable).__tablehandle());
	         ((Common)vendInvoiceInfoTable).ForUpdate();
	         VendInvoiceInfoTable vendInvoiceInfoTable2 = vendInvoiceInfoTable;
	         binNode node = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(vendInvoiceInfoTable2, PredefinedFunctions.Fieldname2id(((Common)vendInvoiceInfoTable2).__tablehandle(), "DLWIPVendGroup")), new valueNode(""), 18);
	         VendInvoiceInfoTable vendInvoiceInfoTable3 = vendInvoiceInfoTable;
	         PredefinedFunctions.Where((exprNode)PredefinedFunctions.newBinNode(node, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(vendInvoiceInfoTable3, VendInvoiceInfoTable.__k_InvoiceAccount_ID), new valueNode(""), 19), 13), vendInvoiceInfoTable);
	         ((Common)vendTable).Join(0, vendInvoiceInfoTable, ((Common)vendTable).__tablehandle());
	         VendTable vendTable2 = vendTable;
	         fieldExpr node2 = PredefinedFunctions.newFieldExpr(vendTable2, VendTable.__k_AccountNum_ID);
	         VendInvoiceInfoTable vendInvoiceInfoTable4 = vendInvoiceInfoTable;
	         binNode node3 = PredefinedFunctions.newBinNode(node2, PredefinedFunctions.newFieldExpr(vendInvoiceInfoTable4, VendInvoiceInfoTable.__k_InvoiceAccount_ID), 18);
	         VendTable vendTable3 = vendTable;
	         PredefinedFunctions.Where((exprNode)PredefinedFunctions.newBinNode(node3, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(vendTable3, VendTable.__k_VendGroup_ID), new valueNode(""), 19), 13), vendTable);
	         while (((Common)vendInvoiceInfoTable).NextRec())
	         {
	            PredefinedFunctions.ttsbegin();
	            ((Common)vendInvoiceInfoTable).setFieldValue("DLWIPVendGroup", (object)EdtHelper.GetEdtStringTruncated(vendTable.VendGroup, "VendGroupId"));
	            ((Common)vendInvoiceInfoTable).update();
	            PredefinedFunctions.ttscommit();
	            num++;
	         }
	         Global.info(PredefinedFunctions.strfmt(LabelHelper.GetLabel("DLWIP", "DLWIPVendGroupUpdateResult"), num));
	         if (mainPostHandler != null)
	         {
	            xppPrePostArgs.setArg("_args", _args);
	            xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
	            mainPostHandler(xppPrePostArgs);
	         }
	      }
	      finally
	      {
	         Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPMissingVendGroupUpdate.xpp", "Dynamics.AX.Application.DLWIPMissingVendGroupUpdate::main", 31u);
	         if (flag)
	         {
	            ManagedSessionState.LeavePublisherScope("class:DLWIPMissingVendGroupUpdate.main", 1, "ixsalio");
	         }
	         ((Common)vendTable)?.dispose();
	      }
	   }

	   public class DLWIPMissingVendGroupUpdateCoCHelper
	   {
	      public static List<MainDelegate> mainList = new List<MainDelegate>(4);
	
	      [DebuggerHidden]
	      public static void nextMain(DLWIPMissingVendGroupUpdate instance, Args arg0)
	      {
	         Stack<int> stack = DLWIPMissingVendGroupUpdate.getMainChainStack();
	         Stack<int> stack2 = stack;
	         if (stack != null && mainList != null && stack2.Count != 0)
	         {
	             int num = stack2.Peek();
	             if (num < mainList.Count)
	             {
	                 MainDelegate mainDelegate = mainList[num];
	                 Args p = arg0;
	                 Stack<int> stack3 = stack2;
	                 stack3.Pop();
	                 stack3.Push(num + 1);
	                 mainDelegate(p);
	                 return;
	             }
	         }
	         DLWIPMissingVendGroupUpdate.mainImpl(arg0);
	      }
	   }

	   public delegate void MainDelegate(Args p0);

	   public static Stack<int> getMainChainStack()
	   {
	      return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DLWIPMissingVendGroupUpdate).TypeHandle.Value, 1));
	   }

	   public static void setMainChainStack(Stack<int> value)
	   {
	      XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DLWIPMissingVendGroupUpdate).TypeHandle.Value, 1), value);
	   }

	   [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
	   internal object __Extensions => ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DLWIPMissingVendGroupUpdate), this);
	}
}
