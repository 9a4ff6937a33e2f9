using System.IO;
using Microsoft.Dynamics.Ax.Xpp;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace BRALERIXInvoiceProcessing.Tests
{
    /// <summary>What the start does before it runs a name: a fresh host session with the model loaded, and its data file read.</summary>
    internal static class Start
    {
        internal static Session Fresh(string company = "dat", string dataFile = null)
        {
            Database.Reset();
            var session = Session.Start(company, "Admin");
            Host.LoadModel();
            if (dataFile != null) Host.ReadData(Path.Combine(System.AppContext.BaseDirectory, "data", dataFile));
            return session;
        }
    }
}
