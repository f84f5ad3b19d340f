/*
 * Builds the column layout of the full results grid for whichever measurement form owns it, chosen
 * by the form's Name. Common appearance comes first: font, fixed 38 px rows, a 29 px header,
 * centred cells and editing from code only. Each form family then gets its own headers and widths.
 * Finally the grid is locked against user row changes, resizing and column reordering, with
 * whole-row selection. Every layout keeps No., Sample ID and ID# at indices 0, 1 and 2, which
 * DataCollection_Measure reads back by position.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Q9000.Classes {

    internal partial class Functions
    {

        /// <summary>
        /// Columns.Add appends to whatever columns the grid already holds, so a second call on the
        /// same grid adds a second set.
        /// </summary>
        public static void Full_Initial(Form master, DataGridView tableFull)
        {
            tableFull.Font = new Font("Segoe UI", 9.0F);
            tableFull.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            tableFull.RowTemplate.Height = 38;
            // The header height is applied only while the size mode allows resizing. The mode is
            // switched to EnableResizing, the height is set, and then resizing is disabled to hold
            // it at 29.
            tableFull.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            tableFull.ColumnHeadersHeight = 29;
            tableFull.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            // Users cannot edit cells; values change only through code.
            tableFull.EditMode = DataGridViewEditMode.EditProgrammatically;
            tableFull.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            tableFull.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // A form name matching no case gets no columns but still receives the common settings
            // after the switch.
            switch (master.Name)
            {
                case "frmNucleicAcid":
                case "frmProA280":
                    {
                        tableFull.Columns.Add("abc1", "No.");
                        tableFull.Columns.Add("abc2", "Sample ID");
                        tableFull.Columns.Add("abc3", "ID#");
                        tableFull.Columns.Add("abc4", "Sample Type");
                        tableFull.Columns.Add("abc5", "Ext. Coeff.");
                        tableFull.Columns.Add("abc6", "Conc. (ng/uL)");

                        tableFull.Columns.Add("abc7", "260/280");
                        // Only the nucleic acid form adds 260/230, so its later columns sit one
                        // index further along than the protein A280 form's: 13 columns against 12.
                        if (master.Name == "frmNucleicAcid")
                        {
                            tableFull.Columns.Add("abc8", "260/230");
                        }

                        tableFull.Columns.Add("abc9", "SW (nm)");
                        tableFull.Columns.Add("abc10", "SW Abs");
                        tableFull.Columns.Add("abc11", "260 Abs (10 mm)");
                        tableFull.Columns.Add("abc12", "280 Abs (10 mm)");
                        tableFull.Columns.Add("abc13", "Time");
                        // lastColumn is the column count, so the loop below covers every column:
                        // indices 0 to 11 for protein and 0 to 12 for nucleic acid.
                        Int32 lastColumn = 12;
                        if (master.Name == "frmNucleicAcid")
                        {
                            lastColumn = 13;
                        }

                        // Every column gets width 110 and sorting off. No., Sample ID and ID# then
                        // get their own widths.
                        for (int i = 0; i <= lastColumn - 1; i++)
                        {
                            tableFull.Columns[i].Width = 110;
                            tableFull.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                        }

                        tableFull.Columns[0].Width = 46;
                        tableFull.Columns[1].Width = 130;
                        tableFull.Columns[2].Width = 50;
                        break;
                    }

                // The cell layout sets each of its seven widths individually and leaves SortMode
                // as the columns were added, unlike the other layouts.
                case "frmCell":
                    {
                        tableFull.Columns.Add("abc1", "No.");
                        tableFull.Columns.Add("abc2", "Sample ID");
                        tableFull.Columns.Add("abc3", "ID#");
                        tableFull.Columns.Add("abc4", "(λ1) nm");
                        tableFull.Columns.Add("abc5", "(λ1) Abs (10 mm)");
                        tableFull.Columns.Add("abc6", "600 Abs (10 mm)");
                        tableFull.Columns.Add("abc7", "Time");
                        tableFull.Columns[0].Width = 46;
                        tableFull.Columns[1].Width = 205;
                        tableFull.Columns[2].Width = 56;
                        tableFull.Columns[3].Width = 80;
                        tableFull.Columns[4].Width = 140;
                        tableFull.Columns[5].Width = 140;
                        tableFull.Columns[6].Width = 120;
                        break;
                    }

                case "frmLabeledProteins":
                case "frmMicroArray":
                    {
                        tableFull.Columns.Add("abc1", "No.");
                        tableFull.Columns.Add("abc2", "Sample ID");
                        tableFull.Columns.Add("abc3", "ID#");
                        tableFull.Columns.Add("abc4", "Sample Type");
                        tableFull.Columns.Add("abc5", "Ext. Coeff.");
                        // Labeled proteins report concentration in mg/mL and microarray in ng/uL.
                        // The column is named abc6 either way.
                        if (master.Name == "frmLabeledProteins")
                        {
                            tableFull.Columns.Add("abc6", "Conc. (mg/mL)");
                        }
                        else
                        {
                            tableFull.Columns.Add("abc6", "Conc. (ng/uL)");
                        }

                        tableFull.Columns.Add("abc7", "260/280");
                        tableFull.Columns.Add("abc8", "260 Abs (10 mm)");
                        tableFull.Columns.Add("abc9", "280 Abs (10 mm)");
                        tableFull.Columns.Add("abc10", "SW (nm)");
                        tableFull.Columns.Add("abc11", "SW Abs");
                        // Two dye blocks of four columns each follow: name, wavelength, 10 mm
                        // absorbance and concentration. With Time this makes 20 columns, which the
                        // loop bound of 19 covers exactly.
                        tableFull.Columns.Add("abc12", "Dye1");
                        tableFull.Columns.Add("abc13", "Wave(nm)");
                        tableFull.Columns.Add("abc14", "Abs (10 mm)");
                        tableFull.Columns.Add("abc15", "Conc. uM");
                        tableFull.Columns.Add("abc16", "Dye2");
                        tableFull.Columns.Add("abc17", "Wave(nm)");
                        tableFull.Columns.Add("abc18", "Abs (10 mm)");
                        tableFull.Columns.Add("abc19", "Conc. uM");
                        tableFull.Columns.Add("abc20", "Time");
                        for (int i = 0; i <= 19; i++)
                        {
                            tableFull.Columns[i].Width = 120;
                            tableFull.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                        }

                        tableFull.Columns[0].Width = 46;
                        tableFull.Columns[1].Width = 90;
                        tableFull.Columns[2].Width = 50;
                        break;
                    }

                case "frmUV_VIS":
                    {
                        tableFull.Columns.Add("abc1", "No.");
                        tableFull.Columns.Add("abc2", "Sample ID");
                        tableFull.Columns.Add("abc3", "ID#");
                        tableFull.Columns.Add("abc4", "(λ1) nm");
                        tableFull.Columns.Add("abc5", "(λ1) Abs (10 mm)");
                        tableFull.Columns.Add("abc6", "Time");
                        // Six columns, indices 0 to 5. The first two widths are then overridden,
                        // leaving Sample ID widest at 260.
                        for (int m = 0; m <= 5; m++)
                        {
                            tableFull.Columns[m].Width = 120;
                            tableFull.Columns[m].SortMode = DataGridViewColumnSortMode.NotSortable;
                        }

                        tableFull.Columns[0].Width = 48;
                        tableFull.Columns[1].Width = 260;
                        break;
                    }
            }

            // Row headers are hidden and all user layout changes are turned off. FullRowSelect
            // makes a click select the whole record.
            tableFull.RowHeadersVisible = false;
            tableFull.AllowUserToAddRows = false;
            tableFull.AllowUserToDeleteRows = false;
            tableFull.AllowUserToResizeColumns = false;
            tableFull.AllowUserToResizeRows = false;
            tableFull.AllowUserToOrderColumns = false;
            tableFull.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        }

    }
}
