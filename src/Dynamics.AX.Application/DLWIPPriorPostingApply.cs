using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Dynamics.AX.Application.Attributes;

namespace Dynamics.AX.Application
{
	[CompilerTypeAttribute(CompilerElementType.Class)]
	public sealed class DLWIPPriorPostingApply : DLWIPInvoiceApply
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int __k_DLWIPPriorPostingApplyId;

		public VendInvoiceJour vendInvoiceJour;

		public static XppPrePostDelegate mainPreHandler;

		public static XppPrePostDelegate mainPostHandler;

		public static XppPrePostDelegate constructPreHandler;

		public static XppPrePostDelegate constructPostHandler;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Dictionary<string, Stack<int>> __callStacks;

		public delegate void CreateNewLinesDelegate(DLWIPPriorPostingApply p0);

		public class DLWIPPriorPostingApplyCoCHelper
		{
			public static List<MainDelegate> mainList = new List<MainDelegate>(4);

			public static List<ConstructDelegate> constructList = new List<ConstructDelegate>(4);

			public static List<GetPrefixDelegate> getPrefixList = new List<GetPrefixDelegate>(4);

			public static List<Type> getPrefixTypeList = new List<Type>(4);

			public static List<CreateNewLinesDelegate> createNewLinesList = new List<CreateNewLinesDelegate>(4);

			public static List<Type> createNewLinesTypeList = new List<Type>(4);

			[DebuggerHidden]
			public static void callMain(DLWIPPriorPostingApply instance, Args arg0)
			{
				Stack<int> callStack = DLWIPPriorPostingApply.getMainCallStack();
				Stack<int> stack = callStack;
				if (callStack != null && mainList != null && stack.Count != 0)
				{
					int num;
					if ((num = stack.Peek()) < mainList.Count)
					{
						MainDelegate next = mainList[num];
						Args _args = arg0;
						Stack<int> stack2 = stack;
						stack2.Pop();
						stack2.Push(num + 1);
						next(_args);
						return;
					}
				}
				DLWIPPriorPostingApply.mainImpl(arg0);
			}

			[DebuggerHidden]
			public static DLWIPPriorPostingApply callConstruct(DLWIPPriorPostingApply instance, VendInvoiceInfoTable arg0, VendInvoiceJour arg1)
			{
				Stack<int> callStack = DLWIPPriorPostingApply.getConstructCallStack();
				Stack<int> stack = callStack;
				if (callStack != null && constructList != null && stack.Count != 0)
				{
					int num;
					if ((num = stack.Peek()) < constructList.Count)
					{
						ConstructDelegate next = constructList[num];
						VendInvoiceInfoTable _vendInvoiceInfoTable = arg0;
						VendInvoiceJour _vendInvoiceJour = arg1;
						Stack<int> stack2 = stack;
						stack2.Pop();
						stack2.Push(num + 1);
						return next(_vendInvoiceInfoTable, _vendInvoiceJour);
					}
				}
				return DLWIPPriorPostingApply.constructImpl(arg0, arg1);
			}

			[DebuggerHidden]
			public static string callGetPrefix(DLWIPPriorPostingApply instance)
			{
				Stack<int> callStack = instance.getCallStack("getPrefix");
				Stack<int> stack = callStack;
				if (callStack != null && getPrefixList != null && stack.Count != 0)
				{
					int i;
					if ((i = stack.Peek()) < getPrefixList.Count)
					{
						for (; i < getPrefixTypeList.Count; i++)
						{
							if (instance.GetType().Equals(getPrefixTypeList[i]) || instance.GetType().IsSubclassOf(getPrefixTypeList[i]))
							{
								break;
							}
						}
						if (i >= getPrefixList.Count)
						{
							stack.Pop();
							stack.Push(i);
						}
						else
						{
							GetPrefixDelegate next = getPrefixList[i];
							DLWIPPriorPostingApply _this = instance;
							Stack<int> stack2 = stack;
							stack2.Pop();
							stack2.Push(i + 1);
							return next(_this);
						}
					}
				}
				return instance.getPrefixImpl();
			}

			[DebuggerHidden]
			public static void callCreateNewLines(DLWIPPriorPostingApply instance)
			{
				Stack<int> callStack = instance.getCallStack("createNewLines");
				Stack<int> stack = callStack;
				if (callStack != null && createNewLinesList != null && stack.Count != 0)
				{
					int i;
					if ((i = stack.Peek()) < createNewLinesList.Count)
					{
						for (; i < createNewLinesTypeList.Count; i++)
						{
							if (instance.GetType().Equals(createNewLinesTypeList[i]) || instance.GetType().IsSubclassOf(createNewLinesTypeList[i]))
							{
								break;
							}
						}
						if (i >= createNewLinesList.Count)
						{
							stack.Pop();
							stack.Push(i);
						}
						else
						{
							CreateNewLinesDelegate next = createNewLinesList[i];
							DLWIPPriorPostingApply _this = instance;
							Stack<int> stack2 = stack;
							stack2.Pop();
							stack2.Push(i + 1);
							next(_this);
							return;
						}
					}
				}
				instance.createNewLinesImpl();
			}
		}

		public delegate DLWIPPriorPostingApply ConstructDelegate(VendInvoiceInfoTable p0, VendInvoiceJour p1);

		public delegate string GetPrefixDelegate(DLWIPPriorPostingApply p0);

		public delegate void MainDelegate(Args p0);

		[GeneratedCode("xppc", "7.0.0.0")]
		static DLWIPPriorPostingApply()
		{
			try
			{
				ReflectionCallHelper.InitializeXppType("DLWIPPriorPostingApply");
				__k_DLWIPPriorPostingApplyId = PredefinedFunctions.ClassName2Id("DLWIPPriorPostingApply");
			}
			catch (Exception inner)
			{
				throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", inner);
			}
		}

		[DebuggerHidden]
		public DLWIPPriorPostingApply()
		{
			__InitFields();
		}

		[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
		internal object __Extensions => ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DLWIPPriorPostingApply), this);

		private void __InitFields()
		{
			vendInvoiceJour = new VendInvoiceJour();
		}

		public override int handle()
		{
			return __k_DLWIPPriorPostingApplyId;
		}

		[DebuggerHidden]
		[SuppressBPWarning("BPUpgradeCodeLateBoundCall", "Microsoft has not yet implemented a workaround for this warning")]
		public static void main([In] Args _args)
		{
			if (DLWIPPriorPostingApplyCoCHelper.mainList.Count <= 0)
			{
				mainImpl(_args);
				return;
			}
			try
			{
				if (getMainCallStack() == null)
				{
					setMainCallStack(new Stack<int>());
				}
				getMainCallStack().Push(0);
				DLWIPPriorPostingApplyCoCHelper.callMain(null, _args);
			}
			finally
			{
				getMainCallStack().Pop();
				if (getMainCallStack().Count <= 0)
				{
					setMainCallStack(null);
				}
			}
		}

		public static void mainImpl([In] Args _args)
		{
			XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
			bool flag = false;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPPriorPostingApply.xpp", "Dynamics.AX.Application.DLWIPPriorPostingApply::main", 20u);
				flag = ManagedSessionState.EnterPublisherScope("class:DLWIPPriorPostingApply.main", 1, "ixsalio");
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
				if ((TrueFalseHelper.TrueFalse(_args) && _args.caller() is FormRun) && EqualHelper.Equal(_args.callerName(), "VendInvoiceJournal") && Global.formHasMethod((FormRun)_args.caller(), "DLWIPApplyPriorPosting"))
				{
					FormRun formRun = (FormRun)_args.caller();
					XppObjectBase xppObjectBase = formRun;
					XppObjectBase xppObjectBase2 = xppObjectBase;
					object[] array = new object[0];
					XppObjectBase.MakeReflectionCallOnObjectType(xppObjectBase2, "dlwipApplyPriorPosting", array);
					formRun.close();
				}
				if (mainPostHandler != null)
				{
					xppPrePostArgs.setArg("_args", _args);
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					mainPostHandler(xppPrePostArgs);
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPPriorPostingApply.xpp", "Dynamics.AX.Application.DLWIPPriorPostingApply::main", 20u);
				if (flag)
				{
					ManagedSessionState.LeavePublisherScope("class:DLWIPPriorPostingApply.main", 1, "ixsalio");
				}
			}
		}

		[DebuggerHidden]
		public static DLWIPPriorPostingApply construct([In] VendInvoiceInfoTable _vendInvoiceInfoTable, [In] VendInvoiceJour _vendInvoiceJour)
		{
			if (DLWIPPriorPostingApplyCoCHelper.constructList.Count <= 0)
			{
				return constructImpl(_vendInvoiceInfoTable, _vendInvoiceJour);
			}
			try
			{
				if (getConstructCallStack() == null)
				{
					setConstructCallStack(new Stack<int>());
				}
				getConstructCallStack().Push(0);
				return DLWIPPriorPostingApplyCoCHelper.callConstruct(null, _vendInvoiceInfoTable, _vendInvoiceJour);
			}
			finally
			{
				getConstructCallStack().Pop();
				if (getConstructCallStack().Count <= 0)
				{
					setConstructCallStack(null);
				}
			}
		}

		public static DLWIPPriorPostingApply constructImpl([In] VendInvoiceInfoTable _vendInvoiceInfoTable, [In] VendInvoiceJour _vendInvoiceJour)
		{
			XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
			bool flag = false;
			DLWIPPriorPostingApply result;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPPriorPostingApply.xpp", "Dynamics.AX.Application.DLWIPPriorPostingApply::construct", 30u);
				flag = ManagedSessionState.EnterPublisherScope("class:DLWIPPriorPostingApply.construct", 1, "ixsalio");
				if (constructPreHandler != null || constructPostHandler != null)
				{
					xppPrePostArgs = new XppPrePostArgs(null);
					if (constructPreHandler != null)
					{
						xppPrePostArgs.addArg("_vendInvoiceInfoTable", _vendInvoiceInfoTable);
						xppPrePostArgs.addArg("_vendInvoiceJour", _vendInvoiceJour);
						constructPreHandler(xppPrePostArgs);
						object obj = CastHelper.ObjectToCommon(xppPrePostArgs.getArg("_vendInvoiceInfoTable"));
						Common common = (obj != null && obj.GetType() != typeof(Common)) ? obj as Common : null;
						if (common != null)
						{
							_vendInvoiceInfoTable = (VendInvoiceInfoTable)common.GetMapTable();
						}
						else
						{
							_vendInvoiceInfoTable = new VendInvoiceInfoTable();
							_vendInvoiceInfoTable.SetNullCursor();
						}
						object obj2 = CastHelper.ObjectToCommon(xppPrePostArgs.getArg("_vendInvoiceJour"));
						Common common2 = (obj2 != null && obj2.GetType() != typeof(Common)) ? obj2 as Common : null;
						if (common2 != null)
						{
							_vendInvoiceJour = (VendInvoiceJour)common2.GetMapTable();
						}
						else
						{
							_vendInvoiceJour = new VendInvoiceJour();
							_vendInvoiceJour.SetNullCursor();
						}
					}
				}
				result = new DLWIPPriorPostingApply
				{
					vendInvoiceInfoTable = _vendInvoiceInfoTable,
					vendInvoiceJour = _vendInvoiceJour
				};
				if (constructPostHandler != null)
				{
					xppPrePostArgs.setArg("_vendInvoiceInfoTable", _vendInvoiceInfoTable);
					xppPrePostArgs.setArg("_vendInvoiceJour", _vendInvoiceJour);
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					xppPrePostArgs.setReturnValue(result);
					constructPostHandler(xppPrePostArgs);
					result = (DLWIPPriorPostingApply)xppPrePostArgs.getReturnValue();
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPPriorPostingApply.xpp", "Dynamics.AX.Application.DLWIPPriorPostingApply::construct", 30u);
				if (flag)
				{
					ManagedSessionState.LeavePublisherScope("class:DLWIPPriorPostingApply.construct", 1, "ixsalio");
				}
			}
			return result;
		}

		[DebuggerHidden]
		protected override string getPrefix()
		{
			if (DLWIPPriorPostingApplyCoCHelper.getPrefixList.Count <= 0)
			{
				return getPrefixImpl();
			}
			Stack<int> stack = null;
			try
			{
				stack = getCallStack("getPrefix");
				stack.Push(0);
				return DLWIPPriorPostingApplyCoCHelper.callGetPrefix(this);
			}
			finally
			{
				stack.Pop();
				if (stack.Count <= 0)
				{
					removeCallStack("getPrefix");
				}
			}
		}

		protected string getPrefixImpl()
		{
			bool flag = false;
			string result;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPPriorPostingApply.xpp", "Dynamics.AX.Application.DLWIPPriorPostingApply::getPrefix", 35u);
				flag = ManagedSessionState.EnterPublisherScope("class:DLWIPPriorPostingApply.getPrefix", 1, "ixsalio");
				result = PredefinedFunctions.strfmt(LabelHelper.GetLabel("DLWIP", "DLWIP025"), new object[] { vendInvoiceJour.InvoiceId, vendInvoiceInfoTable.Num });
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPPriorPostingApply.xpp", "Dynamics.AX.Application.DLWIPPriorPostingApply::getPrefix", 35u);
				if (flag)
				{
					ManagedSessionState.LeavePublisherScope("class:DLWIPPriorPostingApply.getPrefix", 1, "ixsalio");
				}
			}
			return result;
		}

		[DebuggerHidden]
		protected override void createNewLines()
		{
			if (DLWIPPriorPostingApplyCoCHelper.createNewLinesList.Count <= 0)
			{
				createNewLinesImpl();
				return;
			}
			Stack<int> stack = null;
			try
			{
				stack = getCallStack("createNewLines");
				stack.Push(0);
				DLWIPPriorPostingApplyCoCHelper.callCreateNewLines(this);
			}
			finally
			{
				stack.Pop();
				if (stack.Count <= 0)
				{
					removeCallStack("createNewLines");
				}
			}
		}

		protected void createNewLinesImpl()
		{
			bool flag = false;
			VendInvoiceTrans vendInvoiceTrans = default(VendInvoiceTrans);
			AccountingDistribution accountingDistribution = default(AccountingDistribution);
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPPriorPostingApply.xpp", "Dynamics.AX.Application.DLWIPPriorPostingApply::createNewLines", 59u);
				flag = ManagedSessionState.EnterPublisherScope("class:DLWIPPriorPostingApply.createNewLines", 1, "ixsalio");
				vendInvoiceTrans = new VendInvoiceTrans();
				vendInvoiceTrans.Search(vendInvoiceTrans.__tablehandle());
				binNode purchIdMatch = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(vendInvoiceTrans, VendInvoiceTrans.__k_PurchID_ID), new valueNode(vendInvoiceJour.PurchId), 18);
				binNode invoiceIdMatch = PredefinedFunctions.newBinNode(purchIdMatch, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(vendInvoiceTrans, VendInvoiceTrans.__k_InvoiceId_ID), new valueNode(vendInvoiceJour.InvoiceId), 18), 13);
				binNode invoiceDateMatch = PredefinedFunctions.newBinNode(invoiceIdMatch, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(vendInvoiceTrans, VendInvoiceTrans.__k_InvoiceDate_ID), new valueNode(vendInvoiceJour.InvoiceDate), 18), 13);
				binNode numberSequenceGroupMatch = PredefinedFunctions.newBinNode(invoiceDateMatch, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(vendInvoiceTrans, VendInvoiceTrans.__k_numberSequenceGroup_ID), new valueNode(vendInvoiceJour.numberSequenceGroup), 18), 13);
				PredefinedFunctions.Where(PredefinedFunctions.newBinNode(numberSequenceGroupMatch, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(vendInvoiceTrans, VendInvoiceTrans.__k_InternalInvoiceId_ID), new valueNode(vendInvoiceJour.InternalInvoiceId), 18), 13), vendInvoiceTrans);
				while (vendInvoiceTrans.NextRec())
				{
					VendInvoiceInfoLine vendInvoiceInfoLine = createLine(vendInvoiceTrans);
					accountingDistribution = new AccountingDistribution();
					accountingDistribution.Find(accountingDistribution.__tablehandle());
					accountingDistribution.FirstOnly();
					PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(accountingDistribution, AccountingDistribution.__k_SourceDocumentLine_ID), new valueNode(vendInvoiceTrans.SourceDocumentLine), 18), accountingDistribution);
					accountingDistribution.EndFind();
					if (TrueFalseHelper.TrueFalse(accountingDistribution) && accountingDistribution.AllocationFactor == 1)
					{
						updateAccountingDistribution(vendInvoiceInfoLine, accountingDistribution.LedgerDimension);
					}
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPPriorPostingApply.xpp", "Dynamics.AX.Application.DLWIPPriorPostingApply::createNewLines", 59u);
				if (flag)
				{
					ManagedSessionState.LeavePublisherScope("class:DLWIPPriorPostingApply.createNewLines", 1, "ixsalio");
				}
				((Common)accountingDistribution)?.dispose();
			}
		}

		private VendInvoiceInfoLine createLine([In] VendInvoiceTrans _vendInvoiceTrans)
		{
			VendInvoiceInfoLine vendInvoiceInfoLine = default(VendInvoiceInfoLine);
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPPriorPostingApply.xpp", "Dynamics.AX.Application.DLWIPPriorPostingApply::createLine", 99u);
				VendInvoiceInfoLine vendInvoiceInfoLine2 = new VendInvoiceInfoLine();
				vendInvoiceInfoLine2.initValue();
				vendInvoiceInfoLine2.ParmId = EdtHelper.GetEdtStringTruncated(vendInvoiceInfoTable.ParmId, "ParmId");
				vendInvoiceInfoLine2.TableRefId = EdtHelper.GetEdtStringTruncated(vendInvoiceInfoTable.TableRefId, "TradeLineRefId");
				vendInvoiceInfoLine2.Description = EdtHelper.GetEdtStringTruncated(_vendInvoiceTrans.Description, "InvoiceLineDescription");
				vendInvoiceInfoLine2.LineDisc = _vendInvoiceTrans.DiscAmount;
				vendInvoiceInfoLine2.LinePercent = _vendInvoiceTrans.LinePercent;
				vendInvoiceInfoLine2.LineAmount = _vendInvoiceTrans.LineAmount;
				vendInvoiceInfoLine2.ReceiveNow = _vendInvoiceTrans.Qty;
				vendInvoiceInfoLine2.InventDimId = EdtHelper.GetEdtStringTruncated(_vendInvoiceTrans.InventDimId, "InventDimId");
				vendInvoiceInfoLine2.LineNum = _vendInvoiceTrans.LineNum;
				vendInvoiceInfoLine2.PriceUnit = _vendInvoiceTrans.PriceUnit;
				vendInvoiceInfoLine2.PurchPrice = _vendInvoiceTrans.PurchPrice;
				vendInvoiceInfoLine2.ProcurementCategory = _vendInvoiceTrans.ProcurementCategory;
				vendInvoiceInfoLine2.ItemId = EdtHelper.GetEdtStringTruncated(_vendInvoiceTrans.ItemId, "ItemId");
				vendInvoiceInfoLine2.TaxGroup = EdtHelper.GetEdtStringTruncated(_vendInvoiceTrans.TaxGroup, "TaxGroup");
				vendInvoiceInfoLine2.TaxItemGroup = EdtHelper.GetEdtStringTruncated(_vendInvoiceTrans.TaxItemGroup, "TaxItemGroup");
				vendInvoiceInfoLine2.currencyCode = EdtHelper.GetEdtStringTruncated(_vendInvoiceTrans.CurrencyCode, "VendCurrencyCode");
				vendInvoiceInfoLine2.DefaultDimension = _vendInvoiceTrans.DefaultDimension;
				if (!vendInvoiceInfoLine2.validateWrite())
				{
					throw XppExceptions.Throw(Global.error(LabelHelper.GetLabel("DLWIP", "DLWIP026")));
				}
				vendInvoiceInfoLine2.insert();
				SourceDocumentProcessorFacade.submitSourceDocumentLineImplementation(CastHelper.CastCommon<SourceDocumentLineImplementation>(vendInvoiceInfoLine2, CommonCastMode.Implicit, CommonCastContext.None), true, SourceDocumentLineAccountingStatus.FullyDistributed);
				vendInvoiceInfoLine = vendInvoiceInfoLine2;
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXInvoiceProcessing\\AxClass_DLWIPPriorPostingApply.xpp", "Dynamics.AX.Application.DLWIPPriorPostingApply::createLine", 99u);
			}
			return vendInvoiceInfoLine;
		}

		private Stack<int> getCallStack(string methodName)
		{
			if (__callStacks == null)
			{
				__callStacks = new Dictionary<string, Stack<int>>();
			}
			Stack<int> stack;
			if (__callStacks.TryGetValue(methodName, out stack))
			{
				return stack;
			}
			stack = new Stack<int>();
			__callStacks.Add(methodName, stack);
			return stack;
		}

		private void removeCallStack(string methodName)
		{
			__callStacks.Remove(methodName);
		}

		public static Stack<int> getMainCallStack()
		{
			return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DLWIPPriorPostingApply).TypeHandle.Value.ToInt64(), 1));
		}

		public static void setMainCallStack(Stack<int> stack)
		{
			XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DLWIPPriorPostingApply).TypeHandle.Value.ToInt64(), 1), stack);
		}

		public static Stack<int> getConstructCallStack()
		{
			return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DLWIPPriorPostingApply).TypeHandle.Value.ToInt64(), 2));
		}

		public static void setConstructCallStack(Stack<int> stack)
		{
			XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DLWIPPriorPostingApply).TypeHandle.Value.ToInt64(), 2), stack);
		}
	}
}
