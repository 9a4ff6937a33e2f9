// Stand-in for the Dynamics 365 host: the form VendEditInvoice (pending vendor invoice). Its init, run, close,
// updateFormState, updateSpecQty and checkForDefaultAttachment run through the form's CoC lists; its header data source
// can be edited as far as invoiceHeaderEditFull allows; its lines data source takes new lines from the header and saves
// their inventory dimensions; buttonRetrievePO brings in the purchase order lines.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Dynamics.Ax.Xpp;
using static Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions;

namespace Dynamics.AX.Application.Forms
{
    public partial class VendEditInvoice : FormRun
    {
        public delegate void __nae808e9a855daeedbeec113b(VendEditInvoice _this);
        public delegate void __n16ff6ec001cec11a8172c877(VendEditInvoice _this);
        public delegate void __n557b9f15a7b406dbc372484f(VendEditInvoice _this, bool _saveAndClose);
        public delegate void __n9eeb1d9eb401e5feab306977(VendEditInvoice _this, long _sourceDocumentLineRecId);
        public delegate void __na8548cb2957d79ee7602a949(VendEditInvoice _this, PurchUpdate _specQty);
        public delegate void __n08aac4998fa44cb6327efab7(VendEditInvoice _this);

        private PurchUpdate specQtyValue = PurchUpdate.All;
        private DocuRef defaultAttachmentValue = new DocuRef();

        /// <summary>Which quantity the lines take from their purchase order lines.</summary>
        public PurchUpdate specQty() => specQtyValue;

        /// <summary>The attachment shown beside the invoice, as checkForDefaultAttachment found it.</summary>
        public DocuRef defaultAttachment() => defaultAttachmentValue;

        private FormDataSource Ds(string name) => (FormDataSource)dataSource(name);
        internal VendInvoiceInfoTable header() => (VendInvoiceInfoTable)Ds("VendInvoiceInfoTable").cursor();

        public override void init() => CoCChain.Run(this, "init", VendEditInvoiceCoCHelper.initList, VendEditInvoiceCoCHelper.initTypeList, d => d(this), initBody);

        private void initBody()
        {
            base.init();
            linkToArgsRecord("VendInvoiceInfoTable");
        }

        public override void run() => CoCChain.Run(this, "run", VendEditInvoiceCoCHelper.runList, VendEditInvoiceCoCHelper.runTypeList, d => d(this), runBody);

        private void runBody()
        {
            base.run();
            checkForDefaultAttachment();
        }

        public override void close() => close(false);

        public void close(bool _saveAndClose) => CoCChain.Run(this, "close", VendEditInvoiceCoCHelper.closeList, VendEditInvoiceCoCHelper.closeTypeList, d => d(this, _saveAndClose), () => closeBody(_saveAndClose));

        /// <summary>Save and close writes the invoice header first; the form it was opened from reads its invoices again.</summary>
        private void closeBody(bool _saveAndClose)
        {
            if (_saveAndClose) Ds("VendInvoiceInfoTable").write();
            base.close();
            ((args()?.caller() as FormRun)?.dataSource("VendInvoiceInfoTable") as FormDataSource)?.research(true);
        }

        public void updateFormState(long _sourceDocumentLineRecId) => CoCChain.Run(this, "updateFormState", VendEditInvoiceCoCHelper.updateFormStateList, VendEditInvoiceCoCHelper.updateFormStateTypeList, d => d(this, _sourceDocumentLineRecId), () => updateFormStateBody(_sourceDocumentLineRecId));

        /// <summary>The line can be edited while its source document line is editable.</summary>
        private void updateFormStateBody(long _sourceDocumentLineRecId)
        {
            var line = SourceDocumentLine.find(_sourceDocumentLineRecId);
            Ds("VendInvoiceInfoLine").allowEdit(line.RecId == 0 || SourceDocumentLineItem.newFromSourceDocumentLine(line).parmIsDocumentLineEditable());
        }

        public void updateSpecQty(PurchUpdate _specQty) => CoCChain.Run(this, "updateSpecQty", VendEditInvoiceCoCHelper.updateSpecQtyList, VendEditInvoiceCoCHelper.updateSpecQtyTypeList, d => d(this, _specQty), () => updateSpecQtyBody(_specQty));

        /// <summary>The lines matched to purchase order lines take that quantity of them; the lines are read again.</summary>
        private void updateSpecQtyBody(PurchUpdate _specQty)
        {
            specQtyValue = _specQty;
            ttsbegin();
            foreach (var line in VendInvoiceInfoLine.ofInvoice(header()).Where(l => l.PurchLineRecId != 0))
            {
                TakeQty(line, PurchLine.findRecId(line.PurchLineRecId), _specQty);
                line.update();
            }
            ttscommit();
            Ds("VendInvoiceInfoLine").research(true);
        }

        public void checkForDefaultAttachment() => CoCChain.Run(this, "checkForDefaultAttachment", VendEditInvoiceCoCHelper.checkForDefaultAttachmentList, VendEditInvoiceCoCHelper.checkForDefaultAttachmentTypeList, d => d(this), checkForDefaultAttachmentBody);

        /// <summary>Finds the invoice's default attachment (DocuRef with DefaultAttachment set), the one shown beside it.</summary>
        private void checkForDefaultAttachmentBody()
        {
            var invoice = header();
            var docuRef = new DocuRef();
            docuRef.Find(docuRef.__tablehandle());
            docuRef.FirstOnly();
            Where(newBinNode(newBinNode(newBinNode(newFieldExpr(docuRef, DocuRef.__k_RefTableId_ID), new valueNode(invoice.TableId), 18),
                newBinNode(newFieldExpr(docuRef, DocuRef.__k_RefRecId_ID), new valueNode(invoice.RecId), 18), 13),
                newBinNode(newFieldExpr(docuRef, DocuRef.__k_DefaultAttachment_ID), new valueNode(NoYes.Yes), 18), 13), docuRef);
            docuRef.EndFind();
            defaultAttachmentValue = docuRef;
        }

        /// <summary>An invoice line takes the quantity of its purchase order line that the spec names, at the line's price.</summary>
        private static void TakeQty(VendInvoiceInfoLine line, PurchLine purchLine, PurchUpdate _specQty)
        {
            line.ReceiveNow = purchLine.qty(_specQty);
            line.LineAmount = line.ReceiveNow * line.PurchPrice;
        }

        /// <summary>The number of the invoice's last line.</summary>
        private static decimal LastLineNum(VendInvoiceInfoTable invoice) => VendInvoiceInfoLine.ofInvoice(invoice).Select(l => l.LineNum).DefaultIfEmpty(0).Max();

        public partial class VendEditInvoiceCoCHelper
        {
            public static List<__nae808e9a855daeedbeec113b> initList = new List<__nae808e9a855daeedbeec113b>();
            public static List<Type> initTypeList = new List<Type>();
            public static List<__n16ff6ec001cec11a8172c877> runList = new List<__n16ff6ec001cec11a8172c877>();
            public static List<Type> runTypeList = new List<Type>();
            public static List<__n557b9f15a7b406dbc372484f> closeList = new List<__n557b9f15a7b406dbc372484f>();
            public static List<Type> closeTypeList = new List<Type>();
            public static List<__n9eeb1d9eb401e5feab306977> updateFormStateList = new List<__n9eeb1d9eb401e5feab306977>();
            public static List<Type> updateFormStateTypeList = new List<Type>();
            public static List<__na8548cb2957d79ee7602a949> updateSpecQtyList = new List<__na8548cb2957d79ee7602a949>();
            public static List<Type> updateSpecQtyTypeList = new List<Type>();
            public static List<__n08aac4998fa44cb6327efab7> checkForDefaultAttachmentList = new List<__n08aac4998fa44cb6327efab7>();
            public static List<Type> checkForDefaultAttachmentTypeList = new List<Type>();

            public static void next_init(VendEditInvoice instance) => CoCChain.Next(instance, "init", initList, initTypeList, d => d(instance), instance.initBody);
            public static void next_run(VendEditInvoice instance) => CoCChain.Next(instance, "run", runList, runTypeList, d => d(instance), instance.runBody);
            public static void next_close(VendEditInvoice instance, bool _saveAndClose, bool _isDefault) => CoCChain.Next(instance, "close", closeList, closeTypeList, d => d(instance, _saveAndClose), () => instance.closeBody(_saveAndClose));
            public static void next_updateFormState(VendEditInvoice instance, long _sourceDocumentLineRecId) => CoCChain.Next(instance, "updateFormState", updateFormStateList, updateFormStateTypeList, d => d(instance, _sourceDocumentLineRecId), () => instance.updateFormStateBody(_sourceDocumentLineRecId));
            public static void next_updateSpecQty(VendEditInvoice instance, PurchUpdate _specQty) => CoCChain.Next(instance, "updateSpecQty", updateSpecQtyList, updateSpecQtyTypeList, d => d(instance, _specQty), () => instance.updateSpecQtyBody(_specQty));
            public static void next_checkForDefaultAttachment(VendEditInvoice instance) => CoCChain.Next(instance, "checkForDefaultAttachment", checkForDefaultAttachmentList, checkForDefaultAttachmentTypeList, d => d(instance), instance.checkForDefaultAttachmentBody);
        }

        /// <summary>The invoice header: a record that becomes active can be edited as far as invoiceHeaderEditFull allows.</summary>
        public class VendInvoiceInfoTableDataSource : FormDataSource
        {
            public override int active()
            {
                base.active();
                allowEdit(new PurchEditLinesForm_Invoice().invoiceHeaderEditFull((VendInvoiceInfoTable)cursor()));
                return 1;
            }
        }

        /// <summary>
        /// The invoice lines. A new line takes the header's invoice keys and the next line number; a line is saved with the
        /// inventory dimensions of the InventDim data source; its activation updates the form state for its source document line.
        /// </summary>
        public class VendInvoiceInfoLineDataSource : FormDataSource
        {
            private bool modifiedFieldChainRunning;

            private VendEditInvoice Form => (VendEditInvoice)formRun();
            private VendInvoiceInfoLine Line => (VendInvoiceInfoLine)cursor();

            /// <summary>Runs a method through the model's wrappers of this data source, else its body.</summary>
            private object Chain(string method, object[] args, Func<object> body)
            {
                if (!FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod(method, name(), Form.name())) return body();
                FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, method, name(), Form.name());
                return FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod(method, new object[] { this }.Concat(args).ToArray());
            }

            public override void initValue() => Chain("initValue", new object[0], () => { __n94c64f38c8cd41aaf067bcc7(); return null; });

            public override void __n94c64f38c8cd41aaf067bcc7()
            {
                base.__n94c64f38c8cd41aaf067bcc7();
                var invoice = Form.header();
                Line.ParmId = invoice.ParmId;
                Line.TableRefId = invoice.TableRefId;
                Line.InvoiceAccount = invoice.InvoiceAccount;
                Line.OrderAccount = invoice.OrderAccount;
                Line.LineNum = LastLineNum(invoice) + 1;
                Form.Ds("InventDim").cursor().Clear();
            }

            public override void create(bool append = false) => Chain("create", new object[] { append }, () => { CreateKernel(append); return null; });

            public override int active() => CastHelper.ObjectToInt(Chain("active", new object[0], () => __nc17c2e91d92137fa308bd418()));

            /// <summary>The joined records follow the line; a new line keeps the inventory dimensions being entered for it.</summary>
            public override int __nc17c2e91d92137fa308bd418()
            {
                if (Line.RecId != 0) base.__nc17c2e91d92137fa308bd418();
                else
                    foreach (var child in Form.dataSources.Where(d => d.joinSourceName == name() && d.name() != "InventDim").ToList())
                        child.executeQuery();
                Form.updateFormState(Line.SourceDocumentLine);
                return 1;
            }

            public override void write() { if (validateWrite()) Chain("write", new object[0], () => { __n844c8953813173cd205a812c(); return null; }); }

            public override void __n844c8953813173cd205a812c()
            {
                var inventDim = (InventDim)Form.Ds("InventDim").cursor();
                if (inventDim.InventSiteId != "" || inventDim.InventLocationId != "")
                    Line.InventDimId = InventDim.findOrCreate(inventDim).inventDimId;
                base.__n844c8953813173cd205a812c();
            }

            /// <summary>A field of the line was changed: the line's own rules for the field run.</summary>
            public void modifiedField(int _fieldId, bool _unapprove = true, bool _isQtyUpdated = false, bool _saveLine = true)
            {
                // The model's wrapper calls next with MakeCoCNextCallOnNonOverridenMethod, which ends the chain here and drops its state.
                if (!modifiedFieldChainRunning && FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("modifiedField", name(), Form.name()))
                {
                    modifiedFieldChainRunning = true;
                    try
                    {
                        FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "modifiedField", name(), Form.name());
                        FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCall("modifiedField", new object[] { this, _fieldId, _unapprove, _isQtyUpdated, _saveLine });
                    }
                    finally
                    {
                        modifiedFieldChainRunning = false;
                    }
                    return;
                }
                cursor().modifiedField(_fieldId);
            }
        }

        /// <summary>The line's item: a change runs the data source's modifiedField.</summary>
        public class VendInvoiceInfoLine_ItemId : FormDataObject
        {
            public override void KernelModified()
            {
                ((VendInvoiceInfoLineDataSource)datasource()).modifiedField(id());
                FormDataFieldEventManager.Raise(datasource().formRun().name(), datasource().name(), name(), FormDataFieldEventType.Modified, this);
            }
        }

        /// <summary>Retrieve purchase order: the lines of the header's purchase order that the invoice lacks become invoice lines.</summary>
        public class ButtonRetrievePO : FormButtonControl
        {
            public override void KernelClicked()
            {
                var form = (VendEditInvoice)formRun();
                var invoice = form.header();
                var matched = VendInvoiceInfoLine.ofInvoice(invoice).Select(l => l.PurchLineRecId).ToList();
                decimal lineNum = LastLineNum(invoice);
                ttsbegin();
                foreach (var purchLine in PurchLine.ofPurchase(invoice.PurchId).Where(p => !matched.Contains(p.RecId)))
                {
                    var line = new VendInvoiceInfoLine
                    {
                        ParmId = invoice.ParmId, TableRefId = invoice.TableRefId, InvoiceAccount = invoice.InvoiceAccount, OrderAccount = invoice.OrderAccount,
                        LineNum = ++lineNum, OrigPurchId = purchLine.PurchId, PurchLineRecId = purchLine.RecId, ItemId = purchLine.ItemId,
                        PurchPrice = purchLine.PurchPrice,
                    };
                    TakeQty(line, purchLine, form.specQty());
                    line.insert();
                }
                ttscommit();
                form.Ds("VendInvoiceInfoLine").research(true);
                base.KernelClicked();
            }
        }
    }
}
