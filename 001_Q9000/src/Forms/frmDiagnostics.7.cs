#region

using System.Collections.Generic;
using System.Windows.Forms;

#endregion

namespace Q9000.Forms
{
    public partial class frmDiagnostics : Form
    {
        /// <summary>
        /// Copies of this struct share one Absorbance list, because List is a reference type.
        /// </summary>
        private struct Diagnostic
        {
            public string OpticPath;
            public string Target;
            public string Average;
            public int Replicates;
            public string Maximum;
            public string Minimum;
            public string StandardDeviation;
            public List<string> Absorbance;
            public bool IsPassed;
        }
    }
}
