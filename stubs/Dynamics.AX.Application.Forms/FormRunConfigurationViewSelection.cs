// Stand-in for the Dynamics 365 host: the form FormRunConfigurationViewSelection (saved views of a form). A view button is
// named after its FormRunConfiguration's RecId; clicking it applies that view to the calling form.
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application.Forms
{
    public partial class FormRunConfigurationViewSelection : FormRun
    {
        public void viewButtonClicked(FormButtonControl _viewButton)
        {
            var configuration = FormRunConfiguration.find(CastHelper.ObjectToInt64(_viewButton.name()));
            ((FormRun)args().caller()).applyFormRunConfiguration(configuration);
        }
    }
}
