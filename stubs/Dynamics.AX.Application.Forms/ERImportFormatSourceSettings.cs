// Stand-in for the Dynamics 365 host: the Electronic Reporting form where a format's import sources are set up. It keeps
// the settings of each import source by key; init and closeOk raise the post and pre handlers subscribed to them.
using System.Collections.Generic;
using System.Linq;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    /// <summary>Where a form keeps the settings of the import sources, by key.</summary>
    public interface ERIImportFileSourceSettingsStorage
    {
        ERIImportFileSourceSettings getSettingsByKey(string key);
        void addSettings(ERIImportFileSourceSettings settings);
    }
}

namespace Dynamics.AX.Application.Forms
{
    public partial class ERImportFormatSourceSettings : FormRun, ERIImportFileSourceSettingsStorage
    {
        /// <summary>Post-handlers of init.</summary>
        public static XppPrePostDelegate __nb7f0741db7730d1be1933d7f;
        /// <summary>Pre-handlers of closeOk.</summary>
        public static XppPrePostDelegate __nab97c2a0350b8245cfbb44b3;

        private readonly List<ERIImportFileSourceSettings> settings = new List<ERIImportFileSourceSettings>();

        public ERImportFormatSourceSettings() { }
        public ERImportFormatSourceSettings(xArgs args) : base(args) { }

        public ERIImportFileSourceSettings getSettingsByKey(string key) => settings.FirstOrDefault(s => s.getKey() == key);
        public void addSettings(ERIImportFileSourceSettings value) => settings.Add(value);

        public override void init()
        {
            base.init();
            __nb7f0741db7730d1be1933d7f?.Invoke(new XppPrePostArgs(this));
        }

        public override void closeOk()
        {
            __nab97c2a0350b8245cfbb44b3?.Invoke(new XppPrePostArgs(this));
            base.closeOk();
        }
    }
}
