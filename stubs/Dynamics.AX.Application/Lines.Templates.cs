// Stand-in for the Dynamics 365 host: the vendor invoice line templates. VendInvoiceStandardLineTemplate derives from
// the line template table VendInvoiceLineTemplate (table inheritance: one record, one RecId, the base's fields);
// createFromVendInvoiceLine runs through its CoC list.
using System;
using System.Collections.Generic;
using Microsoft.Dynamics.Ax.Xpp;
using static Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions;

namespace Dynamics.AX.Application
{
    public partial class VendInvoiceStandardLineTemplate
    {
        public delegate VendInvoiceStandardLineTemplate __n43543e595919b2b4beb4bbf6(long _vendInvoiceTemplateRecId, VendInvoiceInfoLine _vendInvoiceLine);

        /// <summary>The standard line template as a record of its base table: the same record with the base table's fields.</summary>
        public static implicit operator VendInvoiceLineTemplate(VendInvoiceStandardLineTemplate _template)
        {
            if (_template == null) return null;
            var line = new VendInvoiceLineTemplate { RecId = _template.RecId, VendInvoiceTemplate = _template.VendInvoiceTemplate, Description = _template.Description };
            line.DataAreaId = _template.DataAreaId;
            return line;
        }

        public static VendInvoiceStandardLineTemplate findRecId(long _recId, bool _forUpdate = false)
        {
            var template = new VendInvoiceStandardLineTemplate();
            template.Find(template.__tablehandle());
            template.FirstOnly();
            Where(newBinNode(newFieldExpr(template, Fieldname2id(__k_VendInvoiceStandardLineTemplateId, "RecId")), new valueNode(_recId), 18), template);
            template.EndFind();
            template.selectForUpdate(_forUpdate);
            return template;
        }

        /// <summary>Saves a pending invoice line as a standard line of a vendor invoice template.</summary>
        public static VendInvoiceStandardLineTemplate createFromVendInvoiceLine(long _vendInvoiceTemplateRecId, VendInvoiceInfoLine _vendInvoiceLine)
            => CoCChain.Run<__n43543e595919b2b4beb4bbf6, VendInvoiceStandardLineTemplate>(null, "createFromVendInvoiceLine", VendInvoiceStandardLineTemplateCoCHelper.createFromVendInvoiceLineList, null,
                d => d(_vendInvoiceTemplateRecId, _vendInvoiceLine), () => createFromVendInvoiceLineBody(_vendInvoiceTemplateRecId, _vendInvoiceLine));

        private static VendInvoiceStandardLineTemplate createFromVendInvoiceLineBody(long _vendInvoiceTemplateRecId, VendInvoiceInfoLine _line)
        {
            var template = new VendInvoiceStandardLineTemplate
            {
                VendInvoiceTemplate = _vendInvoiceTemplateRecId,
                LineNumber = _line.LineNum,
                Description = _line.Description,
                ItemId = _line.ItemId,
                ProcurementCategory = _line.ProcurementCategory,
                LineAmount = _line.LineAmount,
            };
            template.insert();
            return template;
        }

        public partial class VendInvoiceStandardLineTemplateCoCHelper
        {
            public static List<__n43543e595919b2b4beb4bbf6> createFromVendInvoiceLineList = new List<__n43543e595919b2b4beb4bbf6>();

            /// <summary>next of createFromVendInvoiceLine.</summary>
            public static VendInvoiceStandardLineTemplate __na0dbd8b2b7e620eb37639ffd(object instance, long _vendInvoiceTemplateRecId, VendInvoiceInfoLine _vendInvoiceLine)
                => CoCChain.Next<__n43543e595919b2b4beb4bbf6, VendInvoiceStandardLineTemplate>(null, "createFromVendInvoiceLine", createFromVendInvoiceLineList, null,
                    d => d(_vendInvoiceTemplateRecId, _vendInvoiceLine), () => createFromVendInvoiceLineBody(_vendInvoiceTemplateRecId, _vendInvoiceLine));
        }
    }
}
