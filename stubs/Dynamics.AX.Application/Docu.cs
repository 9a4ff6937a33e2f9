// Stand-in for the Dynamics 365 host: Docu, the document management class. copy copies a record's attachments
// (DocuRef) to another record and raises OnCopy for each copy; the default-attachment flag is not copied.
using System.Collections.Generic;
using Microsoft.Dynamics.Ax.Xpp;
using static Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions;

namespace Dynamics.AX.Application
{
    public partial class Docu : XppObjectBase
    {
        public delegate void OnCopyType(DocuRef _orig, DocuRef _new);
        public static OnCopyType __n59422de7f60c3d2c50d998cd;

        public static void copy(Common _from, Common _to)
        {
            var docuRef = new DocuRef();
            docuRef.Search(docuRef.__tablehandle());
            Where(newBinNode(newBinNode(newBinNode(newFieldExpr(docuRef, DocuRef.__k_RefCompanyId_ID), new valueNode(_from.DataAreaId), 18),
                newBinNode(newFieldExpr(docuRef, DocuRef.__k_RefTableId_ID), new valueNode(_from.TableId), 18), 13),
                newBinNode(newFieldExpr(docuRef, DocuRef.__k_RefRecId_ID), new valueNode(_from.RecId), 18), 13), docuRef);
            var originals = new List<DocuRef>();
            while (docuRef.NextRec()) originals.Add((DocuRef)docuRef.data());
            ttsbegin();
            foreach (var orig in originals)
            {
                var copied = new DocuRef { RefCompanyId = _to.DataAreaId, RefTableId = _to.TableId, RefRecId = _to.RecId, Name = orig.Name, Notes = orig.Notes };
                copied.insert();
                __n59422de7f60c3d2c50d998cd?.Invoke(orig, copied);
            }
            ttscommit();
        }
    }
}
