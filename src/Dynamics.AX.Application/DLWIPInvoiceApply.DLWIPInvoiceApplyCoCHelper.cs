/*
 * Dispatches calls to run and updateAccountingDistribution through registered wrapper delegates
 * before reaching the core implementations on DLWIPInvoiceApply. Each next method reads a
 * per-instance stack of ints from getCallStack, whose top holds the index of the next delegate to
 * try. Entries registered for a type the instance neither is nor derives from are skipped. The
 * chosen index is advanced before the delegate runs, so the delegate's own call back into next
 * continues with the following entry. When no entry applies, the core method runs, and the public
 * methods push 0 before the first call and pop afterwards.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public partial class DLWIPInvoiceApply
    {
        public class DLWIPInvoiceApplyCoCHelper
        {
            /// <summary>
            /// Kept parallel to runTypeList: the delegate at index i applies only to instances of
            /// runTypeList[i] or its subclasses, and the capacity of 4 is only the initial size.
            /// </summary>
            public static List<RunDelegate> runList = new List<RunDelegate>(4);

            public static List<System.Type> runTypeList = new List<System.Type>(4);

            public static List<UpdateAccountingDistributionDelegate> updateAccountingDistributionList = new List<UpdateAccountingDistributionDelegate>(4);

            public static List<System.Type> updateAccountingDistributionTypeList = new List<System.Type>(4);

            [DebuggerHidden]
            public static void nextRun(DLWIPInvoiceApply instance)
            {
                // Nested or re-entrant calls on the same instance share this stack, keyed by
                // method name.
                var stackDLWIPInvoiceApplyCoCHelperrun = instance.getCallStack("run");
                var stackDLWIPInvoiceApplyCoCHelperrun1 = stackDLWIPInvoiceApplyCoCHelperrun;
                // Without a stack or an entry on it, the call goes straight to runCore.
                if (stackDLWIPInvoiceApplyCoCHelperrun != null && runList != null && stackDLWIPInvoiceApplyCoCHelperrun1.Count != 0)
                {
                    int num;
                    // Example: the top is 0 and there are two delegates, where the type at 0 does
                    // not match and the one at 1 does; num becomes 1, the top becomes 2 and
                    // runList[1] runs, and its next call peeks 2, which is not below 2, so runCore
                    // runs.
                    if ((num = stackDLWIPInvoiceApplyCoCHelperrun1.Peek()) < runList.Count)
                    {
                        while (num < runTypeList.Count)
                        {
                            var flag = instance.GetType().Equals(runTypeList[num]) || instance.GetType().IsSubclassOf(runTypeList[num]);
                            if (flag)
                            {
                                break;
                            }
                            num++;
                        }
                        if (num >= runList.Count)
                        {
                            // Storing the exhausted index means later calls on this stack skip
                            // straight to runCore.
                            stackDLWIPInvoiceApplyCoCHelperrun1.Pop();
                            stackDLWIPInvoiceApplyCoCHelperrun1.Push(num);
                        }
                        else
                        {
                            var cached = runList[num];
                            var p0 = instance;
                            var stack = stackDLWIPInvoiceApplyCoCHelperrun1;
                            // The top must move past num before the delegate runs, or its call
                            // into nextRun would pick the same delegate again.
                            stack.Pop();
                            stack.Push(num + 1);
                            cached(p0);
                            return;
                        }
                    }
                }
                instance.runCore();
            }

            [DebuggerHidden]
            public static void nextUpdateAccountingDistribution(DLWIPInvoiceApply  instance,VendInvoiceInfoLine  arg0,Int64  arg1)
            {
                var stackDLWIPInvoiceApplyCoCHelperupdateAccountingDistribution = instance.getCallStack("updateAccountingDistribution");
                var stackDLWIPInvoiceApplyCoCHelperupdateAccountingDistribution1 = stackDLWIPInvoiceApplyCoCHelperupdateAccountingDistribution;
                if (stackDLWIPInvoiceApplyCoCHelperupdateAccountingDistribution != null && updateAccountingDistributionList != null && stackDLWIPInvoiceApplyCoCHelperupdateAccountingDistribution1.Count != 0)
                {
                    int num;
                    // Same walk as nextRun, with the line and ledger dimension passed unchanged to
                    // each delegate and to the core method.
                    if ((num = stackDLWIPInvoiceApplyCoCHelperupdateAccountingDistribution1.Peek()) < updateAccountingDistributionList.Count)
                    {
                        while (num < updateAccountingDistributionTypeList.Count)
                        {
                            var flag = instance.GetType().Equals(updateAccountingDistributionTypeList[num]) || instance.GetType().IsSubclassOf(updateAccountingDistributionTypeList[num]);
                            if (flag)
                            {
                                break;
                            }
                            num++;
                        }
                        if (num >= updateAccountingDistributionList.Count)
                        {
                            stackDLWIPInvoiceApplyCoCHelperupdateAccountingDistribution1.Pop();
                            stackDLWIPInvoiceApplyCoCHelperupdateAccountingDistribution1.Push(num);
                        }
                        else
                        {
                            var cached = updateAccountingDistributionList[num];
                            var p0 = instance;
                            var p1 = arg0;
                            var p2 = arg1;
                            var stack = stackDLWIPInvoiceApplyCoCHelperupdateAccountingDistribution1;
                            stack.Pop();
                            stack.Push(num + 1);
                            cached(p0, p1, p2);
                            return;
                        }
                    }
                }
                instance.updateAccountingDistributionCore(arg0, arg1);
            }
        }
    }
}
