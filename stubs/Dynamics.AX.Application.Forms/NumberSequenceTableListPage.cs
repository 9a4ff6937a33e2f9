// Stand-in for the Dynamics 365 host: the form NumberSequenceTableListPage (number sequences list page); its init runs
// through the form's CoC list.
using System;
using System.Collections.Generic;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application.Forms
{
    public partial class NumberSequenceTableListPage : FormRun
    {
        public delegate void __nae808e9a855daeedbeec113b(NumberSequenceTableListPage _this);

        public override void init() => CoCChain.Run(this, "init", NumberSequenceTableListPageCoCHelper.initList, NumberSequenceTableListPageCoCHelper.initTypeList, d => d(this), initBody);

        private void initBody() => base.init();

        public partial class NumberSequenceTableListPageCoCHelper
        {
            public static List<__nae808e9a855daeedbeec113b> initList = new List<__nae808e9a855daeedbeec113b>();
            public static List<Type> initTypeList = new List<Type>();

            /// <summary>next of init.</summary>
            public static void __nedf5550e2b3a412e32b4d4bc(NumberSequenceTableListPage instance) => CoCChain.Next(instance, "init", initList, initTypeList, d => d(instance), instance.initBody);
        }
    }
}
