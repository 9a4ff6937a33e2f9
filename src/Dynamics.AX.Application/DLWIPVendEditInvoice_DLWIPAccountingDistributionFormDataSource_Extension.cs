using Microsoft.Dynamics.Ax.Xpp;
using XppExecutionTraces = Microsoft.Dynamics.AX.XppExecutionTraces;
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Dynamics.AX.Application;
using Dynamics.AX.Application.Attributes;

namespace Dynamics.AX.Application
{
	[ExtensionOf("DLWIPAccountingDistribution")]
	public sealed class DLWIPVendEditInvoice_DLWIPAccountingDistributionFormDataSource_Extension : XppObjectBase
	{
		public static readonly int __k_DLWIPVendEditInvoice_DLWIPAccountingDistributionFormDataSource_ExtensionId;

		private static ConditionalWeakTable<FormDataSource, DLWIPVendEditInvoice_DLWIPAccountingDistributionFormDataSource_Extension> __HostToExtensionMap__;

		public static XppPrePostDelegate validateWritePreLogic;

		public static XppPrePostDelegate validateWritePostLogic;

		public static XppPrePostDelegate writePreLogic;

		public static XppPrePostDelegate writePostLogic;

		public static XppPrePostDelegate activePreLogic;

		public static XppPrePostDelegate activePostLogic;

		[DebuggerHidden]
		public DLWIPVendEditInvoice_DLWIPAccountingDistributionFormDataSource_Extension()
		{
		}

		[System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
		static DLWIPVendEditInvoice_DLWIPAccountingDistributionFormDataSource_Extension()
		{
			try
			{
				__HostToExtensionMap__ = new ConditionalWeakTable<FormDataSource, DLWIPVendEditInvoice_DLWIPAccountingDistributionFormDataSource_Extension>();
				ReflectionCallHelper.InitializeXppType("DLWIPVendEditInvoice_DLWIPAccountingDistributionFormDataSource_Extension");
				DLWIPVendEditInvoice_DLWIPAccountingDistributionFormDataSource_Extension.__k_DLWIPVendEditInvoice_DLWIPAccountingDistributionFormDataSource_ExtensionId = PredefinedFunctions.ClassName2Id("DLWIPVendEditInvoice_DLWIPAccountingDistributionFormDataSource_Extension");
			}
			catch (Exception e)
			{
				throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
			}
		}

		public override int handle()
		{
			return __k_DLWIPVendEditInvoice_DLWIPAccountingDistributionFormDataSource_ExtensionId;
		}

		[DebuggerHidden]
		public static DLWIPVendEditInvoice_DLWIPAccountingDistributionFormDataSource_Extension __GetExtensionFromHost__(FormDataSource e)
		{
			return DLWIPVendEditInvoice_DLWIPAccountingDistributionFormDataSource_Extension.__HostToExtensionMap__.GetOrCreateValue(e);
		}

		public static bool validateWrite(FormDataSource _this)
		{
			bool trueFalse;
			bool publisherScopeEntered = false;
			try
			{
				XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/DLWInvoiceProcessing\\AxClass_DLWIPVendEditInvoice_DLWIPAccountingDistributionFormDataSource_Extension.xpp", "Dynamics.AX.Application.DLWIPVendEditInvoice_DLWIPAccountingDistributionFormDataSource_Extension::validateWrite", 8);
				publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:DLWIPVendEditInvoice_DLWIPAccountingDistributionFormDataSource_Extension.validateWrite", 1, "ixsalio");
				trueFalse = true;
			}
			finally
			{
				XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/DLWInvoiceProcessing\\AxClass_DLWIPVendEditInvoice_DLWIPAccountingDistributionFormDataSource_Extension.xpp", "Dynamics.AX.Application.DLWIPVendEditInvoice_DLWIPAccountingDistributionFormDataSource_Extension::validateWrite", 8);
				if (publisherScopeEntered)
				{
					ManagedSessionState.LeavePublisherScope("class:DLWIPVendEditInvoice_DLWIPAccountingDistributionFormDataSource_Extension.validateWrite", 1, "ixsalio");
				}
			}
			return trueFalse;
		}

		public static void write(FormDataSource _this)
		{
			bool publisherScopeEntered = false;
			try
			{
				XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/DLWInvoiceProcessing\\AxClass_DLWIPVendEditInvoice_DLWIPAccountingDistributionFormDataSource_Extension.xpp", "Dynamics.AX.Application.DLWIPVendEditInvoice_DLWIPAccountingDistributionFormDataSource_Extension::write", 49);
				publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:DLWIPVendEditInvoice_DLWIPAccountingDistributionFormDataSource_Extension.write", 1, "ixsalio");
				FormRun formRun = (FormRun)(_this as FormObjectSet).formRun();
				if (Global.formHasMethod((FormRun)formRun, "DLWIPGetIsAccountingDistributionControlEnabled"))
				{
					if (TrueFalseHelper.TrueFalse(XppObjectBase.MakeReflectionCallOnObjectType(formRun, "dlwipGetIsAccountingDistributionControlEnabled", new object[0])))
					{
						FormDataSource formDataSource = (FormDataSource)(formRun as xFormRun).dataSource("VendInvoiceInfoTable");
						Common common1 = formDataSource.cursor();
						if (common1 == null)
						{
							common1 = new Common();
							common1.SetNullCursor();
						}
						VendInvoiceInfoTable vendInvoiceInfoTable1;
						if (common1.GetType() != typeof(Common))
						{
							vendInvoiceInfoTable1 = (VendInvoiceInfoTable)common1.GetMapTable();
						}
						else
						{
							vendInvoiceInfoTable1 = new VendInvoiceInfoTable();
							vendInvoiceInfoTable1.SetNullCursor();
						}
						FormDataSource formDataSource1 = (FormDataSource)(formRun as xFormRun).dataSource("VendInvoiceInfoLine");
						Common common4 = formDataSource1.cursor();
						if (common4 == null)
						{
							common4 = new Common();
							common4.SetNullCursor();
						}
						VendInvoiceInfoLine vendInvoiceInfoLine;
						if (common4.GetType() != typeof(Common))
						{
							vendInvoiceInfoLine = (VendInvoiceInfoLine)common4.GetMapTable();
						}
						else
						{
							vendInvoiceInfoLine = new VendInvoiceInfoLine();
							vendInvoiceInfoLine.SetNullCursor();
						}
						DLWIPInvoice dLWIPInvoice = DLWIPInvoice.findInvoiceId((string)vendInvoiceInfoTable1.getFieldValue("DLWIPInvoiceId"));
						Common common5 = _this.cursor();
						Common common6 = common5;
						if (common5 == null)
						{
							common6 = new Common();
							common6.SetNullCursor();
						}
						if ((TrueFalseHelper.TrueFalse(common6.RecId) && TrueFalseHelper.TrueFalse((Common)dLWIPInvoice) ? TrueFalseHelper.TrueFalse((Common)vendInvoiceInfoLine) : false) && EqualHelper.Equal(vendInvoiceInfoLine.PurchLineRecId, 0))
						{
							object[] objArray = new object[1];
							string str = "write";
							objArray[0] = _this;
							FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCall(str, objArray);
						}
					}
				}
			}
			finally
			{
				XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/DLWInvoiceProcessing\\AxClass_DLWIPVendEditInvoice_DLWIPAccountingDistributionFormDataSource_Extension.xpp", "Dynamics.AX.Application.DLWIPVendEditInvoice_DLWIPAccountingDistributionFormDataSource_Extension::write", 49);
				if (publisherScopeEntered)
				{
					ManagedSessionState.LeavePublisherScope("class:DLWIPVendEditInvoice_DLWIPAccountingDistributionFormDataSource_Extension.write", 1, "ixsalio");
				}
			}
		}

		public static int active(FormDataSource _this)
		{
			bool flag = false;
			int num;
			try
			{
				XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/DLWInvoiceProcessing\\AxClass_DLWIPVendEditInvoice_DLWIPAccountingDistributionFormDataSource_Extension.xpp", "Dynamics.AX.Application.DLWIPVendEditInvoice_DLWIPAccountingDistributionFormDataSource_Extension::active", 59);
				flag = ManagedSessionState.EnterPublisherScope("class:DLWIPVendEditInvoice_DLWIPAccountingDistributionFormDataSource_Extension.active", 1, "ixsalio");
				int num1 = CastHelper.ObjectToInt(FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCall("active", new object[1] { _this }));
				FormDataSource formDataSource = _this;
				FormDataSource formDataSource1 = _this;
				if (_this == null)
				{
					throw new NullReferenceException();
				}
				formDataSource.allowEdit(Dynamics.AX.Application.DLWIPVendEditInvoice_DLWIPAccountingDistributionFormDataSource_Extension.DLWIPCanEditAccountingDistribution(formDataSource1));
				num = num1;
			}
			finally
			{
				XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/DLWInvoiceProcessing\\AxClass_DLWIPVendEditInvoice_DLWIPAccountingDistributionFormDataSource_Extension.xpp", "Dynamics.AX.Application.DLWIPVendEditInvoice_DLWIPAccountingDistributionFormDataSource_Extension::active", 59);
				if (flag)
				{
					ManagedSessionState.LeavePublisherScope("class:DLWIPVendEditInvoice_DLWIPAccountingDistributionFormDataSource_Extension.active", 1, "ixsalio");
				}
			}
			return num;
		}

		private static bool DLWIPCanEditAccountingDistribution(FormDataSource _this)
		{
			bool flag;
			try
			{
				XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/DLWInvoiceProcessing\\AxClass_DLWIPVendEditInvoice_DLWIPAccountingDistributionFormDataSource_Extension.xpp", "Dynamics.AX.Application.DLWIPVendEditInvoice_DLWIPAccountingDistributionFormDataSource_Extension::DLWIPCanEditAccountingDistribution", 110);
				Common common2 = _this.cursor();
				if (common2 == null)
				{
					common2 = new Common();
					common2.SetNullCursor();
				}
				AccountingDistribution accountingDistribution1;
				if (common2.GetType() != typeof(Common))
				{
					accountingDistribution1 = (AccountingDistribution)common2.GetMapTable();
				}
				else
				{
					accountingDistribution1 = new AccountingDistribution();
					accountingDistribution1.SetNullCursor();
				}
				if (!TrueFalseHelper.TrueFalse((Common)accountingDistribution1))
				{
					flag = false;
				}
				else
				{
					VendInvoiceInfoLine vendInvoiceInfoLine = VendInvoiceInfoLine.findSourceDocumentLine(accountingDistribution1.SourceDocumentLine);
					DLWIPInvoice dLWIPInvoice = DLWIPInvoice.findInvoiceId((string)vendInvoiceInfoLine.vendInvoiceInfoTable().getFieldValue("DLWIPInvoiceId"));
					if ((!TrueFalseHelper.TrueFalse((Common)dLWIPInvoice) ? true : !EqualHelper.Equal(vendInvoiceInfoLine.PurchLineRecId, 0)))
					{
						flag = false;
					}
					else
					{
						SourceDocumentLine sourceDocumentLine = SourceDocumentLine.find(accountingDistribution1.SourceDocumentLine);
						SourceDocumentHeader sourceDocumentHeader = SourceDocumentHeader.find(sourceDocumentLine.SourceDocumentHeader);
						if ((!TrueFalseHelper.TrueFalse((Common)sourceDocumentHeader) ? true : !TrueFalseHelper.TrueFalse((Common)sourceDocumentLine)))
						{
							flag = false;
						}
						else
						{
							SourceDocument sourceDocument = SourceDocument.newFromSourceDocumentHeader(sourceDocumentHeader);
							SourceDocumentLineItem sourceDocumentLineItem = SourceDocumentLineItem.newFromSourceDocumentLine(sourceDocumentLine);
							if ((!TrueFalseHelper.TrueFalse((XppObjectBase)sourceDocument) ? true : !TrueFalseHelper.TrueFalse((XppObjectBase)sourceDocumentLineItem)))
							{
								flag = false;
							}
							else
							{
								AccountingDistributionConstraint accountingDistributionConstraint = AccountingDistributionConstraint.newAccountingDistributionConstraint(sourceDocumentLineItem, (MonetaryAmount)1);
								if (!TrueFalseHelper.TrueFalse((XppObjectBase)accountingDistributionConstraint))
								{
									flag = false;
								}
								else
								{
									bool flag1 = accountingDistributionConstraint.parmCanChangeAccountingDistributions();
									flag1 = (!flag1 ? false : sourceDocumentLineItem.parmIsDocumentLineEditable());
									flag1 = (!flag1 ? false : sourceDocument.parmIsDocumentEditable());
									flag = flag1;
								}
							}
						}
					}
				}
			}
			finally
			{
				XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/DLWInvoiceProcessing\\AxClass_DLWIPVendEditInvoice_DLWIPAccountingDistributionFormDataSource_Extension.xpp", "Dynamics.AX.Application.DLWIPVendEditInvoice_DLWIPAccountingDistributionFormDataSource_Extension::DLWIPCanEditAccountingDistribution", 110);
			}
			return flag;
		}
	}
}
