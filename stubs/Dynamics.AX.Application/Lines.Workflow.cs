// Stand-in for the Dynamics 365 host: the image references that show a record's state.
using System;
using Microsoft.Dynamics.Ax.Xpp;
using static Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions;

namespace Dynamics.AX.Application
{
    /// <summary>The names of the symbol images.</summary>
    public static partial class ImageReferenceSymbol
    {
        public const string Workflow = "Workflow";
        public const string Checkmark = "Checkmark";
        public const string Cancel = "Cancel";
    }

    /// <summary>A reference to an image: a symbol by name.</summary>
    public partial class ImageReference : XppObjectBase
    {
        private string symbol = "";
        public static ImageReference constructForSymbol(string _symbol) => new ImageReference { symbol = _symbol ?? "" };
        public object[] pack() => new object[] { 1, symbol };
    }
}
