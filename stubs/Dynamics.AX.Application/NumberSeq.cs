// Stand-in for the Dynamics 365 host: number sequences (data types, references, sequences, the module framework).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Microsoft.Dynamics.Ax.Xpp;
using static Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions;

namespace Dynamics.AX.Application
{
    /// <summary>Number sequence modules; models extend it with values of their own.</summary>
    public enum NumberSeqModule { None = 0, Vend = 1, Purch = 2, Ledger = 3 }

    public partial class NumberSequenceDatatype : Common
    {
        public static readonly int __k_NumberSequenceDatatypeId = Tablename2id("NumberSequenceDatatype");
        public static readonly int __k_DatatypeId_ID = Fieldname2id(__k_NumberSequenceDatatypeId, "DatatypeId");
        public static readonly int __k_Module_ID = Fieldname2id(__k_NumberSequenceDatatypeId, "Module");
        public NumberSequenceDatatype() : base(__k_NumberSequenceDatatypeId) { }
        public override Common makeRecord() => new NumberSequenceDatatype();
        public override bool SaveDataPerCompany => false;
        public int DatatypeId { get => (int)Field(__k_DatatypeId_ID); set => FieldSet(value, __k_DatatypeId_ID); }
        public NumberSeqModule Module { get => (NumberSeqModule)Field(__k_Module_ID); set => FieldSet(value, __k_Module_ID); }

        public static NumberSequenceDatatype find(long recId) => Lookup.First<NumberSequenceDatatype>(Fieldname2id(__k_NumberSequenceDatatypeId, "RecId"), recId);

        public static NumberSequenceDatatype findByDatatypeId(int datatypeId) => Lookup.First<NumberSequenceDatatype>(__k_DatatypeId_ID, datatypeId);
    }

    /// <summary>Which number sequence a data type draws from (per company).</summary>
    public partial class NumberSequenceReference : Common
    {
        public static readonly int __k_NumberSequenceReferenceId = Tablename2id("NumberSequenceReference");
        public static readonly int __k_NumberSequenceDatatype_ID = Fieldname2id(__k_NumberSequenceReferenceId, "NumberSequenceDatatype");
        public static readonly int __k_NumberSequenceId_ID = Fieldname2id(__k_NumberSequenceReferenceId, "NumberSequenceId");
        public NumberSequenceReference() : base(__k_NumberSequenceReferenceId) { }
        public override Common makeRecord() => new NumberSequenceReference();
        public long NumberSequenceDatatype { get => (long)Field(__k_NumberSequenceDatatype_ID); set => FieldSet(value, __k_NumberSequenceDatatype_ID); }
        public long NumberSequenceId { get => (long)Field(__k_NumberSequenceId_ID); set => FieldSet(value, __k_NumberSequenceId_ID); }
        public static readonly int __k_AllowSameAs_ID = Fieldname2id(__k_NumberSequenceReferenceId, "AllowSameAs");
        public NoYes AllowSameAs { get => (NoYes)Field(__k_AllowSameAs_ID); set => FieldSet(value, __k_AllowSameAs_ID); }
        public new NumberSequenceReference orig() => (NumberSequenceReference)base.orig();

        /// <summary>The configuration keys of the modules' references; the stand-in has every key on.</summary>
        public static TmpIdRef configurationKeyTableMulti(object[] modules) => new TmpIdRef();
    }

    /// <summary>A number sequence: its code, format (# stands for a digit) and next number.</summary>
    public partial class NumberSequenceTable : Common
    {
        public static readonly int __k_NumberSequenceTableId = Tablename2id("NumberSequenceTable");
        public static readonly int __k_NumberSequence_ID = Fieldname2id(__k_NumberSequenceTableId, "NumberSequence");
        public static readonly int __k_Format_ID = Fieldname2id(__k_NumberSequenceTableId, "Format");
        public static readonly int __k_NextNumber_ID = Fieldname2id(__k_NumberSequenceTableId, "NextNumber");
        public NumberSequenceTable() : base(__k_NumberSequenceTableId) { }
        public override Common makeRecord() => new NumberSequenceTable();
        public override bool SaveDataPerCompany => false;
        public string NumberSequence { get => (string)Field(__k_NumberSequence_ID); set => FieldSet(value, __k_NumberSequence_ID); }
        public string Format { get => (string)Field(__k_Format_ID); set => FieldSet(value, __k_Format_ID); }
        public long NextNumber { get => (long)Field(__k_NextNumber_ID); set => FieldSet(value, __k_NextNumber_ID); }
        public static readonly int __k_NumberSequenceScope_ID = Fieldname2id(__k_NumberSequenceTableId, "NumberSequenceScope");
        public long NumberSequenceScope { get => (long)Field(__k_NumberSequenceScope_ID); set => FieldSet(value, __k_NumberSequenceScope_ID); }

        /// <summary>
        /// This stub ignores scope and finds by code alone, unlike the application's method, which
        /// matches the sequence code together with its scope.
        /// </summary>
        public static NumberSequenceTable findByNaturalKey(string code, long scope) => Lookup.First<NumberSequenceTable>(__k_NumberSequence_ID, code);

        /// <summary>
        /// This stub ignores forUpdate, unlike the application's find, which selects the record for
        /// update when the flag is set.
        /// </summary>
        public static NumberSequenceTable find(long recId, bool forUpdate = false) => Lookup.First<NumberSequenceTable>(Fieldname2id(__k_NumberSequenceTableId, "RecId"), recId);
    }

    public partial class NumberSeqScope : XppObjectBase
    {
        /// <summary>
        /// Always 0 here, and create is ignored; the application's scope returns the record id of
        /// its scope record.
        /// </summary>
        public long getId(bool create = false) => 0;
    }

    public static partial class NumberSeqScopeFactory
    {
        public static NumberSeqScope createGlobalScope() => new NumberSeqScope();
    }

    public static partial class NumberSeqReference
    {
        /// <summary>The references of the data types of the given modules, as a query run.</summary>
        public static QueryRun buildQueryRunMulti(NumberSequenceReference reference, TmpIdRef tmpIdRef, NumberSequenceTable table, object[] modules, NumberSeqScope scope)
        {
            var datatype = new NumberSequenceDatatype();
            datatype.Search(datatype.__tablehandle());
            var ids = new List<string>();
            while (datatype.NextRec())
                if (modules.Any(m => Convert.ToInt32(m) == (int)datatype.Module)) ids.Add(datatype.RecId.ToString(CultureInfo.InvariantCulture));
            var query = new Query();
            query.addDataSource(reference.__tablehandle()).addRange(NumberSequenceReference.__k_NumberSequenceDatatype_ID).value(ids.Count > 0 ? string.Join(",", ids) : "0");
            return new QueryRun(query);
        }

        /// <summary>The reference of a data type in the current company.</summary>
        public static NumberSequenceReference findReference(int datatypeId, NumberSeqScope scope)
        {
            var datatype = NumberSequenceDatatype.findByDatatypeId(datatypeId);
            return Lookup.First<NumberSequenceReference>(NumberSequenceReference.__k_NumberSequenceDatatype_ID, datatype.RecId);
        }
    }

    /// <summary>Hands out the next number of the sequence a reference points to.</summary>
    public partial class NumberSeq : XppObjectBase
    {
        private readonly NumberSequenceReference reference;
        private NumberSeq(NumberSequenceReference reference) { this.reference = reference; }

        public static NumberSeq newGetNum(NumberSequenceReference reference, bool makeDecisionLater = false, bool dontThrowOnMissingRefSetUp = false) => new NumberSeq(reference);

        public string num()
        {
            ttsbegin();
            var sequence = NumberSequenceTable.find(reference.NumberSequenceId, true);
            if (sequence.RecId == 0)
            {
                ttsabort();
                throw XppExceptions.Throw((int)Global.error("Number sequence is not set up for reference " + reference.NumberSequenceDatatype.ToString(CultureInfo.InvariantCulture) + "."));
            }
            long next = sequence.NextNumber == 0 ? 1 : sequence.NextNumber;
            sequence.NextNumber = next + 1;
            sequence.Update();
            ttscommit();
            return Format(sequence.Format, next);
        }

        internal static string Format(string format, long number)
        {
            if (string.IsNullOrEmpty(format)) return number.ToString(CultureInfo.InvariantCulture);
            int first = format.IndexOf('#');
            if (first < 0) return format + number.ToString(CultureInfo.InvariantCulture);
            int last = format.LastIndexOf('#');
            string digits = number.ToString(CultureInfo.InvariantCulture).PadLeft(last - first + 1, '0');
            return format.Substring(0, first) + digits + format.Substring(last + 1);
        }
    }

    /// <summary>What a module declares about one of its number sequence data types.</summary>
    public partial class NumberSeqDatatype : XppObjectBase
    {
        private int datatypeId;
        public static NumberSeqDatatype construct() => new NumberSeqDatatype();
        public int parmDatatypeId(int value = 0) => value != 0 ? datatypeId = value : datatypeId;
        /// <summary>
        /// This and the parm methods below it return the value passed and store nothing, so a call
        /// with no argument gives the default rather than an earlier value; the application's class
        /// keeps each value.
        /// </summary>
        public string parmReferenceHelp(string value = "") => value;
        public NoYes parmWizardIsContinuous(NoYes value = NoYes.No) => value;
        public NoYes parmWizardIsManual(NoYes value = NoYes.No) => value;
        public NoYes parmWizardIsChangeDownAllowed(NoYes value = NoYes.No) => value;
        public NoYes parmWizardIsChangeUpAllowed(NoYes value = NoYes.No) => value;
        public int parmSortField(int value = 0) => value;
        public long parmWizardHighest(long value = 0) => value;
    }

    /// <summary>Base of a module's number sequence set-up: loadModule declares the data types, create stores them.</summary>
    public abstract partial class NumberSeqApplicationModule : XppObjectBase
    {
        /// <summary>Loads every module class that NumberSeqGlobal knows and whose module is among the given ones: their references are created.</summary>
        public static void createReferencesMulti(object[] modules, NumberSeqScope scope)
        {
            foreach (var classId in NumberSeqGlobal.buildModulesMap().Values())
            {
                var type = XppTypes.Find(PredefinedFunctions.ClassName(Convert.ToInt32(classId)));
                if (type == null) continue;
                var module = (NumberSeqApplicationModule)Activator.CreateInstance(type);
                if (modules.Any(m => Convert.ToInt32(m) == (int)module.numberSeqModule())) module.load();
            }
        }

        public abstract NumberSeqModule numberSeqModule();
        protected abstract void loadModule();

        public void load() => loadModule();

        /// <summary>Stores a data type of this module and a reference for it in the current company.</summary>
        protected void create(NumberSeqDatatype datatype)
        {
            ttsbegin();
            var d = NumberSequenceDatatype.findByDatatypeId(datatype.parmDatatypeId());
            if (d.RecId == 0)
            {
                d.DatatypeId = datatype.parmDatatypeId();
                d.Module = numberSeqModule();
                d.Insert();
            }
            var reference = NumberSeqReference.findReference(datatype.parmDatatypeId(), null);
            if (reference.RecId == 0)
            {
                reference.NumberSequenceDatatype = d.RecId;
                reference.Insert();
            }
            ttscommit();
        }
    }

    /// <summary>The map of number sequence module classes; models add theirs through buildModulesMapDelegate.</summary>
    public partial class NumberSeqGlobal : XppObjectBase
    {
        public delegate void buildModulesMapDelegateType(Map numberSeqModuleNamesMap);
        public static buildModulesMapDelegateType __ne8c09c1275094e0747d17290;

        public static void addModuleToMap(int classId, Map map) => map.insert(classId, classId);

        public static Map buildModulesMap()
        {
            var map = new Map();
            __ne8c09c1275094e0747d17290?.Invoke(map);
            return map;
        }
    }
}

namespace Microsoft.Dynamics.Ax.Xpp
{
    /// <summary>The X++ Map.</summary>
    public partial class Map : XppObjectBase
    {
        private readonly Dictionary<object, object> items = new Dictionary<object, object>();
        public Map() { }
        public Map(int keyType, int valueType) { }
        public bool insert(object key, object value) { items[key] = value; return true; }
        /// <summary>
        /// A missing key gives null in this stub, unlike the X++ Map, whose lookup throws for a key
        /// that is not in the map.
        /// </summary>
        public object lookup(object key) => items.TryGetValue(key, out var v) ? v : null;
        public bool exists(object key) => items.ContainsKey(key);
        public bool remove(object key) => items.Remove(key);
        public int elements() => items.Count;
        internal IEnumerable<object> Values() => items.Values;
    }
}
