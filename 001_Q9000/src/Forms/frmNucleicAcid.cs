using System;
using System.Collections.Generic;
using Q9000.Classes;

namespace Q9000.Forms
{
    /// <summary>
    /// Nucleic Acid (dsDNA, ssDNA, RNA, Other): the Protein A280 screen under its own name, by
    /// which Functions computes the concentration from A260 and adds the 260/230 ratio; its
    /// results go on to Normalization.
    /// </summary>
    public class frmNucleicAcid : frmProA280
    {
        public frmNucleicAcid()
        {
            Name = "frmNucleicAcid";
            Text = "Nucleic Acid";
            lblConcentration.Text = "Conc. \r\n(ng/uL)";
            tsmData_Table.DropDownItems.Add("Normalization", null, Normalization_Click);
        }

        /// <summary>Lists the table's results (sample ID, concentration) for frmNormalization,
        /// which shows the list last entry first, so the newest result stays on top.</summary>
        private void Normalization_Click(object sender, EventArgs e)
        {
            Global.dataNormal = new List<Global.Normalization>();
            for (int r = gridRecord_Full.Rows.Count - 1; r >= 0; r--)
            {
                Global.dataNormal.Add(new Global.Normalization { Id = Convert.ToString(gridRecord_Full.Rows[r].Cells[1].Value), Concentration = Convert.ToSingle(gridRecord_Full.Rows[r].Cells[5].Value) });
            }
            TopMost = false;
            new frmNormalization().ShowDialog();
            TopMost = true;
        }
    }
}
