namespace Q9000.Forms
{
    /// <summary>
    /// Micro Array (dsDNA, ssDNA, RNA): the Labeled Proteins screen under its own name, by which
    /// Functions computes the nucleic-acid concentration from A260 beside the dye concentrations.
    /// </summary>
    public class frmMicroArray : frmLabeledProteins
    {
        public frmMicroArray()
        {
            Name = "frmMicroArray";
            Text = "Micro Array";
            label6.Text = "Conc. \r\n(ng/uL)";
        }
    }
}
