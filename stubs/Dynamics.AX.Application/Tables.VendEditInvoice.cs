// Stand-in for the Dynamics 365 host: the host tables and table members behind the pending vendor invoice form
// (purchase order lines, line look-ups, inventory dimensions, form views and their legal entities, financial tags,
// ledger dimensions).
using System.Collections.Generic;
using System.Linq;
using Microsoft.Dynamics.Ax.Xpp;
using static Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions;

namespace Dynamics.AX.Application
{
    public partial class PurchLine : Common
    {
        public static readonly int __k_ItemId_ID = Fieldname2id(Tablename2id("PurchLine"), "ItemId");
        public static readonly int __k_QtyOrdered_ID = Fieldname2id(Tablename2id("PurchLine"), "QtyOrdered");
        public static readonly int __k_PurchReceivedNow_ID = Fieldname2id(Tablename2id("PurchLine"), "PurchReceivedNow");
        public string ItemId { get => (string)Field(__k_ItemId_ID); set => FieldSet(value, __k_ItemId_ID); }
        public decimal QtyOrdered { get => (decimal)Field(__k_QtyOrdered_ID); set => FieldSet(value, __k_QtyOrdered_ID); }
        public decimal PurchReceivedNow { get => (decimal)Field(__k_PurchReceivedNow_ID); set => FieldSet(value, __k_PurchReceivedNow_ID); }

        /// <summary>The quantity an invoice line takes from this line: the receive-now quantity, else the ordered one.</summary>
        public decimal qty(PurchUpdate _specQty) => _specQty == PurchUpdate.ReceiveNow ? PurchReceivedNow : QtyOrdered;

        internal static List<PurchLine> ofPurchase(string purchId)
        {
            var line = new PurchLine();
            line.Search(line.__tablehandle());
            Where(newBinNode(newFieldExpr(line, Fieldname2id(Tablename2id("PurchLine"), "PurchId")), new valueNode(purchId), 18), line);
            var lines = new List<PurchLine>();
            while (line.NextRec()) lines.Add((PurchLine)line.data());
            return lines;
        }
    }

    public partial class VendInvoiceInfoLine
    {
        public new VendInvoiceInfoLine orig() => (VendInvoiceInfoLine)base.orig();

        /// <summary>
        /// As in the other stub finders, forUpdate is ignored here and in findSourceDocumentLine,
        /// so neither selects the line for update; the platform's VendInvoiceInfoLine::findRecId
        /// selects the record for update when forUpdate is true.
        /// </summary>
        public static VendInvoiceInfoLine findRecId(long recId, bool forUpdate = false) => Lookup.First<VendInvoiceInfoLine>(Fieldname2id(__k_VendInvoiceInfoLineId, "RecId"), recId);

        public static VendInvoiceInfoLine findSourceDocumentLine(long sourceDocumentLine, bool forUpdate = false) => Lookup.First<VendInvoiceInfoLine>(__k_SourceDocumentLine_ID, sourceDocumentLine);


        /// <summary>The stored lines of a pending invoice.</summary>
        internal static List<VendInvoiceInfoLine> ofInvoice(VendInvoiceInfoTable invoice)
        {
            var line = new VendInvoiceInfoLine();
            line.Search(line.__tablehandle());
            Where(newBinNode(newBinNode(newFieldExpr(line, __k_ParmId_ID), new valueNode(invoice.ParmId), 18),
                newBinNode(newFieldExpr(line, __k_TableRefId_ID), new valueNode(invoice.TableRefId), 18), 13), line);
            var lines = new List<VendInvoiceInfoLine>();
            while (line.NextRec()) lines.Add((VendInvoiceInfoLine)line.data());
            return lines;
        }

        /// <summary>True when a field that the distributions are built from differs from the one given.</summary>
        public bool distributionUpdateNeeded(VendInvoiceInfoLine _orig) =>
            new[] { __k_LineAmount_ID, __k_ItemId_ID, __k_ProcurementCategory_ID, __k_DefaultDimension_ID, __k_currencyCode_ID }.Any(f => !EqualHelper.Equal(Field(f), _orig.Field(f)));
    }

    public partial class VendInvoiceInfoLine_Asset
    {
        public new VendInvoiceInfoLine_Asset orig() => (VendInvoiceInfoLine_Asset)base.orig();
    }

    public partial class VendInvoiceInfoLine_Project
    {
        public new VendInvoiceInfoLine_Project orig() => (VendInvoiceInfoLine_Project)base.orig();
    }

    public partial class InventDim
    {
        /// <summary>The stored dimension combination with the same values, stored first when there is none.</summary>
        public static InventDim findOrCreate(InventDim _inventDim)
        {
            var dim = new InventDim();
            dim.Find(dim.__tablehandle());
            dim.FirstOnly();
            // Only site and location are compared in this stub, so combinations that differ in any
            // other dimension field count as the same one; the platform's InventDim::findOrCreate
            // matches on every dimension field before it creates a new combination.
            Where(newBinNode(newBinNode(newFieldExpr(dim, __k_InventSiteId_ID), new valueNode(_inventDim.InventSiteId), 18),
                newBinNode(newFieldExpr(dim, __k_InventLocationId_ID), new valueNode(_inventDim.InventLocationId), 18), 13), dim);
            dim.EndFind();
            if (dim.RecId != 0) return dim;
            dim = new InventDim { InventSiteId = _inventDim.InventSiteId, InventLocationId = _inventDim.InventLocationId };
            dim.insert();
            dim.inventDimId = "#" + dim.RecId.ToString(System.Globalization.CultureInfo.InvariantCulture);
            dim.doUpdate();
            return dim;
        }
    }

    public partial class FormRunConfiguration
    {
        public static FormRunConfiguration find(long recId, bool forUpdate = false) => Lookup.First<FormRunConfiguration>(Fieldname2id(__k_FormRunConfigurationId, "RecId"), recId);
    }

    /// <summary>The legal entities a saved form view applies to.</summary>
    public partial class FormRunConfigurationLegalEntity : Common
    {
        public static readonly int __k_FormRunConfigurationLegalEntityId = Tablename2id("FormRunConfigurationLegalEntity");
        public static readonly int __k_Configuration_ID = Fieldname2id(__k_FormRunConfigurationLegalEntityId, "Configuration");
        public static readonly int __k_LegalEntity_ID = Fieldname2id(__k_FormRunConfigurationLegalEntityId, "LegalEntity");
        public FormRunConfigurationLegalEntity() : base(__k_FormRunConfigurationLegalEntityId) { }
        public override Common makeRecord() => new FormRunConfigurationLegalEntity();
        public override bool SaveDataPerCompany => false;
        public long Configuration { get => (long)Field(__k_Configuration_ID); set => FieldSet(value, __k_Configuration_ID); }
        public string LegalEntity { get => (string)Field(__k_LegalEntity_ID); set => FieldSet(value, __k_LegalEntity_ID); }
    }

    /// <summary>The financial tag set-up of a legal entity.</summary>
    public partial class FinTagConfiguration : Common
    {
        public static readonly int __k_FinTagConfigurationId = Tablename2id("FinTagConfiguration");
        public static readonly int __k_LegalEntity_ID = Fieldname2id(__k_FinTagConfigurationId, "LegalEntity");
        public FinTagConfiguration() : base(__k_FinTagConfigurationId) { }
        public override Common makeRecord() => new FinTagConfiguration();
        public override bool SaveDataPerCompany => false;
        public string LegalEntity { get => (string)Field(__k_LegalEntity_ID); set => FieldSet(value, __k_LegalEntity_ID); }

        public static bool isFinTagConfigurationSet(string legalEntity) => Lookup.First<FinTagConfiguration>(__k_LegalEntity_ID, legalEntity).RecId != 0;
    }

    public partial class FinTagReferenceGroupControllerContract : XppObjectBase
    {
        internal FormReferenceGroupControl control;
        public static FinTagReferenceGroupControllerContract construct(FormReferenceGroupControl _control) => new FinTagReferenceGroupControllerContract { control = _control };
    }

    /// <summary>Registering a reference group control for financial tags shows it (its segments are the tags).</summary>
    public static partial class FinTagReferenceGroupController
    {
        public static void registerReferenceGroup(FinTagReferenceGroupControllerContract _contract) => _contract.control.visible(true);
    }

    /// <summary>A ledger account with its dimension values; DisplayValue is the main account then the values, "-"-separated.</summary>

    /// <summary>A set of dimension values without a main account (a default dimension).</summary>
    public partial class DimensionAttributeValueSet : Common
    {
        public static readonly int __k_DimensionAttributeValueSetId = Tablename2id("DimensionAttributeValueSet");
        public static readonly int __k_DisplayValue_ID = Fieldname2id(__k_DimensionAttributeValueSetId, "DisplayValue");
        public DimensionAttributeValueSet() : base(__k_DimensionAttributeValueSetId) { }
        public override Common makeRecord() => new DimensionAttributeValueSet();
        public override bool SaveDataPerCompany => false;
        public string DisplayValue { get => (string)Field(__k_DisplayValue_ID); set => FieldSet(value, __k_DisplayValue_ID); }
    }

    public static partial class LedgerDimensionFacade
    {
        /// <summary>The default dimension holding a ledger dimension's values without its main account (stored first when new); 0 for none.</summary>
        public static long getDefaultDimensionFromLedgerDimension(long _ledgerDimension)
        {
            var combination = Lookup.First<DimensionAttributeValueCombination>(Fieldname2id(DimensionAttributeValueCombination.__k_DimensionAttributeValueCombinationId, "RecId"), _ledgerDimension);
            int dash = combination.DisplayValue.IndexOf('-');
            if (dash < 0) return 0;
            string values = combination.DisplayValue.Substring(dash + 1);
            var set = Lookup.First<DimensionAttributeValueSet>(DimensionAttributeValueSet.__k_DisplayValue_ID, values);
            if (set.RecId == 0)
            {
                set = new DimensionAttributeValueSet { DisplayValue = values };
                set.insert();
            }
            return set.RecId;
        }
    }
}
