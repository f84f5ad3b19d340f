/*
 * Shows the users from Global.userArray in a grid, five rows at a time, and lets the operator add,
 * rename, delete and reset the password of a user. All the large picture buttons share one set of
 * mouse and paint handlers that dispatch on the button's Tag text, while the up and down pictures
 * move m_indexFirstRow and scroll the grid to it. Column 0 of each grid row holds the user's index
 * in Global.userArray, and rename and delete look the user up through it. While the on-screen
 * keyboard is visible, only Add and Exit respond and the arrows do nothing.
 */
using Q9000.Classes;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Q9000.Forms
{
    public partial class frmUserManager : Form
    {
        /// <summary>
        /// Index of the grid row shown at the top; the arrows keep it between 0 and NumberUsers -
        /// 5, and deleting a user pulls it back when fewer rows remain.
        /// </summary>
        int m_indexFirstRow;
        /// <summary>
        /// Text box that last opened the on-screen keyboard by a click.
        /// </summary>
        TextBox m_activeTextBox;

        public frmUserManager()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the grid from Global.userArray after building its columns; gridUser_Initial must
        /// run first because rows can only be added once the columns exist.
        /// </summary>
        private void frmUserManager_Load(object sender, EventArgs e)
        {
            int i;
            // Entry 0 of the user array is hidden unless the current user is "Engineer".
            int firstIndex = 1;

            if (Global.currentUID == "Engineer")
                firstIndex = 0;

            gridUser_Initial();
            gridUser.Select();

            // Row number is the array index minus firstIndex, while cell 0 keeps the array index
            // itself; with firstIndex 1 and four users, rows 0 to 2 show indices 1 to 3.
            for (i = firstIndex; i < Global.USER.NumberUsers; i++)
            {
                gridUser.Rows.Add();
                gridUser.Rows[i - firstIndex].Cells[0].Value = i;
                gridUser.Rows[i - firstIndex].Cells[1].Value = Global.userArray[i].uId;
                gridUser.Rows[i - firstIndex].Cells[2].Value = Global.userArray[i].uName;
                gridUser.Rows[i - firstIndex].Cells[3].Value = Global.userArray[i].uDate;
            }

            lblTotalUsers.Text = "Total users :  " + gridUser.Rows.Count.ToString();

            // The down arrow gets its disabled image when more than five rows are loaded.
            if (gridUser.Rows.Count >5)
                picDown.Image = Properties.Resources.arrayDown_disabled;
        }

        #region  General Procedure      
        /// <summary>
        /// Sets a fixed look for the grid (40-pixel rows, 43-pixel header, centred cells) and adds
        /// four unsortable text columns: No., UID, Name and Date.
        /// </summary>
        private void gridUser_Initial()
        {
            gridUser.Font = new System.Drawing.Font("Segoe UI", 9);

            gridUser.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            gridUser.RowTemplate.Height = 40;
            // The designer sets the header to AutoSize, which ignores ColumnHeadersHeight, so
            // resizing is switched on to set 43 pixels and then locked again.
            gridUser.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            gridUser.ColumnHeadersHeight = 43;
            gridUser.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            // Cells never go into edit mode from user input; values change only through code.
            gridUser.EditMode = DataGridViewEditMode.EditProgrammatically;

            gridUser.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gridUser.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewCheckBoxColumn chkBox = new DataGridViewCheckBoxColumn();
            chkBox.FlatStyle = FlatStyle.Standard;
            chkBox.FalseValue = false;
            chkBox.TrueValue = true;


            DataGridViewButtonColumn btnDel = new DataGridViewButtonColumn();
            btnDel.Text = "Delete";

            DataGridViewButtonColumn btnEdit = new DataGridViewButtonColumn();
            btnEdit.Text = "Edit";

            DataGridViewButtonColumn btnReset = new DataGridViewButtonColumn();
            btnReset.Text = "Reset";

            btnDel.HeaderText = "Delete";
            btnDel.ToolTipText = "Delete";

            gridUser.Columns.Add("abc1", "No.");
            gridUser.Columns.Add("abc2", "UID");
            gridUser.Columns.Add("abc3", "Name");
            gridUser.Columns.Add("abc4", "Date");


            int[] columnWidths = { 100, 120, 300, 200,100 };

            gridUser.Columns[0].Width = columnWidths[0];
            gridUser.Columns[1].Width = columnWidths[1];
            gridUser.Columns[2].Width = columnWidths[2];
            gridUser.Columns[3].Width = columnWidths[3];

            for (int i = 0; i <= 3; i++)
            {
                gridUser.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            gridUser.RowHeadersVisible = false;
            gridUser.AllowUserToAddRows = false;
            gridUser.AllowUserToDeleteRows = false;
            gridUser.AllowUserToResizeColumns = false;
            gridUser.AllowUserToResizeRows = false;
            gridUser.AllowUserToOrderColumns = false;
            gridUser.MultiSelect = false;
            gridUser.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

        }
        #endregion


        #region  Keyboard Entry

        /// <summary>
        /// Both text boxes use these handlers; typing into a box opens the on-screen keyboard if it
        /// is hidden.
        /// </summary>
        private void txtUID_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Keyboard_Full.Visible == true)
                return;

            Keyboard_Full.BringToFront();
            Keyboard_Full.Visible = true;
        }
        /// <summary>
        /// Hides the keyboard when either box loses focus, but only once txtUID holds non-blank
        /// text, whichever box is being left.
        /// </summary>
        private void txtUID_Leave(object sender, EventArgs e)
        {
            if (txtUID.Text.Trim() == string.Empty)
                return;

            Keyboard_Full.Visible = false;
            Keyboard_Full.SendToBack();
        }
        /// <summary>
        /// A click opens the keyboard and records which box was clicked; clicks while it is already
        /// open change nothing.
        /// </summary>
        private void txtUID_Click(object sender, EventArgs e)
        {
            if (Keyboard_Full.Visible == true)
                return;

            m_activeTextBox = (TextBox)sender;

            Keyboard_Full.BringToFront();
            Keyboard_Full.Visible = true;
        }
        #endregion


        #region  Event Procedure
        /// <summary>
        /// Shows the pressed image; while the keyboard is open, every button except Add and Exit
        /// ignores the press.
        /// </summary>
        private void picAdd_MouseDown(object sender, MouseEventArgs e)
        {
            PictureBox button = (PictureBox)sender;
            String action = button.Tag.ToString();


            if (Keyboard_Full.Visible == true)
            {
                if ((action != "Add") && (action != "Exit"))
                    return;
            }

            button.Image = Properties.Resources.KeyboardBigBtn_md;
        }
        /// <summary>
        /// The normal image is restored before any check, so a button never stays drawn pressed
        /// after release.
        /// </summary>
        private void picAdd_MouseUp(object sender, MouseEventArgs e)
        {
            PictureBox button = (PictureBox)sender;
            button.Image = Properties.Resources.KeyboardBigBtn;

            String action = button.Tag.ToString();

            if (Keyboard_Full.Visible == true)
            {
                if ((action != "Add") && (action != "Exit"))
                    return;
            }


            // Every action except Add and Exit needs a selected row with a value in column 0,
            // otherwise a notice is shown and nothing runs.
            if ((gridUser.SelectedRows.Count == 0)  ||  (gridUser.SelectedRows[0].Cells[0].Value == null))
            {
                if ((action != "Add") && (action != "Exit"))
                {
                    string msg = "No user being selected.\n\r\n";
                    msg += "Please select an user and try again.";
                    frmMessageBox.ShowDlg(msg, "Manage User", MsgBoxBtns.OK, MsgBoxIcon.Information);
                    return;
                }
            }
            switch (action)
            {
                case "Add":   
                    User_Add();
                    // The keyboard is hidden after each Add attempt, whether or not the user was
                    // added.
                    Keyboard_Full.Visible = false;
                    break;

                case "Delete":   
                    User_Delete();
                    break;

                case "Change Name":
                    User_ChangeName();
                     break;

                case "Exit":
                     Close();
                     break;

                case "Export Data":
                    User_ExportData();
                    break;

                case "Reset Password":
                    User_ResetPassword();
                    break;
            }
        }
        /// <summary>
        /// Draws the Tag text over the button image in bold 12-point Segoe UI, centred on one line
        /// if it fits, otherwise split at spaces onto two lines.
        /// </summary>
        private void picAdd_Paint(object sender, PaintEventArgs e)
        {
            PictureBox picObj = (PictureBox)sender;

            Color empLabelColor = Color.Black;
            Font font1 = new Font("Segoe UI", 12f, FontStyle.Bold);


            SolidBrush textBrush = new SolidBrush( System.Drawing.Color.Black);

            float x, y;
            SizeF textSize;

            textSize = e.Graphics.MeasureString(picObj.Tag.ToString(), font1);
            x = textSize.Width;

             // The height is measured on a fixed sample word, so every label gets the same
             // vertical position whatever letters it contains.
             textSize = e.Graphics.MeasureString("Bug", font1);
            y = textSize.Height;

            // Integer arithmetic: for a 110-pixel button the limit is 110 * 7 / 8 = 96 pixels, so
            // a label measured at 90 is centred with x = (110 - 90) / 2 = 10.
            if (x < picObj.Width * 7 / 8)
            {
                x = ((PictureBox)sender).Width - x;
                x = x / 2;

                y = picObj.Height - y;
                y = y / 2;

                e.Graphics.DrawString(picObj.Tag.ToString(), font1, textBrush, x, y);
            }


            else
            {
                // Only the first two words are drawn, the first raised 10 pixels above the centred
                // position.
                string[] words = picObj.Tag.ToString().Split(' ');

                SizeF wordSize;
                wordSize = e.Graphics.MeasureString(words[0], font1);
                x = wordSize.Width;

                x = ((PictureBox)sender).Width - x;
                x = x / 2;

                y = picObj.Height - y;
                y = y / 2 - 10;

                e.Graphics.DrawString(words[0], font1, textBrush, x, y);

                wordSize = e.Graphics.MeasureString(words[1], font1);
                x = wordSize.Width;

                x = ((PictureBox)sender).Width - x;
                x = x / 2;


                y = picObj.Height - y;
                y = y / 2;

                e.Graphics.DrawString(words[1], font1, textBrush, x, y);
            }

        }



        #endregion


        #region  Procedure - User Manager
        /// <summary>
        /// Checks the User ID in order: no space, ID and name not blank, 3 to 20 characters, first
        /// character not a digit; the first failure is reported and the user is not added.
        /// </summary>
        private void User_Add()
        {
            string msg = string.Empty;
            string caption = "Failed to add User !";

            string uId = txtUID.Text;

            if( uId.Contains(" "))
            {
                msg = "The space charater is not allowed in User ID.";
                goto ext;
            }
            if ((uId.Trim() == string.Empty) || (txtUserName.Text.Trim() == string.Empty))
            {
                msg = "User ID and Name are required.";
                goto ext;
            }

            if (uId.Length < 3)
            {
                msg = "User ID is too short. \r\n";
                msg += "User ID must be 3 - 20 characters long. \r\n";
                msg += "User ID must be started with a letter.";
                goto ext;
            }

            if (uId.Length > 20)
            {
                msg = "User ID is too long. \r\n";
                msg += "User ID must be 3 - 20 characters long. \r\n";
                msg += "User ID must be started with a letter.";
                goto ext;
            }


            // Only the digits 0 to 9 are rejected as the first character, so "7ab" fails while
            // "a7b" passes.
            string initialOfUID = uId.Substring(0, 1);                      //  first character of txtUID
            string listOfNonLetter = "1234567890";
            if (listOfNonLetter.IndexOf(initialOfUID) >= 0)
            {
                    msg = "Invalid user id. \r\n";
                    msg += "User ID must be 3 - 20 characters long. \r\n";
                    msg += "User ID must be started with a letter.";
                    goto ext;
             }

            if (Global.USER.IsExistingUser(uId))
            {
                msg = uId + " is already existing.";
            }

            else
            {
                 caption = "Add New User !";

                 // On success the new user is read back from the last array slot, NumberUsers - 1,
                 // and appended as the last grid row with that index in column 0.
                 if (Global.USER.AddNewUser(uId, txtUserName.Text))
                {
                    int index = Global.USER.NumberUsers - 1;

                    gridUser.Rows.Add();

                    int row = gridUser.Rows.Count - 1;

                    gridUser.Rows[row].Cells[0].Value = index;

                    gridUser.Rows[row].Cells[1].Value = Global.userArray[index].uId;
                    gridUser.Rows[row].Cells[2].Value = Global.userArray[index].uName;
                    gridUser.Rows[row].Cells[3].Value = Global.userArray[index].uDate;

                    msg = "Successful.";

                    lblTotalUsers.Text = "Total users :  " + gridUser.Rows.Count.ToString();
                   
               }
               else
               {
                   // Appended to the empty message, so this text is the whole message shown.
                   msg += "Error was occurred on save data.";
               }
            }

        // Every path, success or failure, ends here with one message box using the caption chosen
        // above.
        ext:            
            frmMessageBox.ShowDlg(msg, caption, MsgBoxBtns.OK, MsgBoxIcon.Information);

        }


        /// <summary>
        /// Opens the on-screen keyboard with the current name and waits for it to close, then saves
        /// the new text only if it differs from the stored name.
        /// </summary>
        private void User_ChangeName()
        {
            if (gridUser.SelectedRows.Count == 0)
                return;

            // The new-user group is disabled while the keyboard is in use for renaming, so its
            // boxes cannot take over the keyboard.
            grpUser.Enabled = false;

            int index = Convert.ToInt32(gridUser.SelectedRows[0].Cells[0].Value);
            string uId = Global.userArray[index].uId;

            // UID of "admin" could not be changed
            if (uId == "admin")
            {
                frmMessageBox.ShowDlg("The default user of 'admin' name could not be changed.", "Change User Name", MsgBoxBtns.OK, MsgBoxIcon.Information);
                grpUser.Enabled = true;
                return;
            }

            Keyboard_Full.TitelOn = true;
            Keyboard_Full.Title = "User (ID : " + uId + ") Name :  ";
            Keyboard_Full.txtText.Text = Global.userArray[index].uName;

            Keyboard_Full.BringToFront();
            Keyboard_Full.Visible = true;
            Keyboard_Full.Select();

            // Keeps pumping window messages until the keyboard hides itself, so this method blocks
            // its caller while the form stays responsive.
            while (Keyboard_Full.Visible == true)
            {
                Application.DoEvents();
            }

            Keyboard_Full.TitelOn = false;
            grpUser.Enabled = true;

            string newName = Keyboard_Full.txtText.Text;
   
            if (Global.userArray[index].uName != newName)
            {
               Global.userArray[index].uName = newName;
               Global.USER.Update_UserData();
               gridUser.SelectedRows[0].Cells[2].Value = newName;
            }

            // The success message is shown even when the name was left unchanged and nothing was
            // saved.
            frmMessageBox.ShowDlg("Successful !", "Change User Name", MsgBoxBtns.OK, MsgBoxIcon.Information);

        }

        /// <summary>
        /// Deletes the selected user after a Yes/No confirmation; the admin user and rows with an
        /// empty UID are skipped.
        /// </summary>
        private void User_Delete()
        {
            if (gridUser.SelectedRows.Count == 0)
                return;

            string msg = string.Empty;
            int count = Global.USER.NumberUsers;

            int i = gridUser.SelectedRows[0].Index;

            if (gridUser.Rows[i].Cells[1].Value.ToString() == string.Empty)
                return;

            string uId = gridUser.Rows[i].Cells[1].Value.ToString();
            if(uId == "admin")
            {
                msg = "The default user of 'admin' could not be deleted.";
                frmMessageBox.ShowDlg(msg, "Delete User", MsgBoxBtns.OK, MsgBoxIcon.Information);
                return;
            }

            int index = Convert.ToInt32(gridUser.SelectedRows[0].Cells[0].Value);
            msg = "Are you sure to deleat user '" + Global.userArray[index].uId + "' ?";

            if (frmMessageBox.ShowDlg(msg, "Delete User", MsgBoxBtns.YesNo, MsgBoxIcon.Information) == DlgResult.No)
                return;



            // The user's fields are copied before removal so the ID is still available for the
            // final message.
            Global.User tempUser = new Global.User();

            tempUser.uDate = Global.userArray[index].uDate;
            tempUser.uId = Global.userArray[index].uId;
            tempUser.uName = Global.userArray[index].uName;
            tempUser.uPassword = Global.userArray[index].uPassword;

            if (!Global.USER.IsExistingUser(tempUser.uId))
            {
                msg = "User '" + tempUser.uId + "' is not existing.";
                goto ext;
            }



            // If removal fails, the method returns without any message and the grid is left
            // unchanged.
            if (!Global.USER.RemoveUser(index))
            {
                return;
            }

            gridUser.Rows.RemoveAt(i);

            // Update index from the index of deleted user record to the end of all rows
            int storedIndex = 0;
            // Rows whose stored index is above the removed one are decremented: removing index 3
            // turns stored 4 and 5 into 3 and 4, keeping each row's index in line with the array.
            for (int j = 0; j < gridUser.Rows.Count; j++)
            {
                storedIndex = Convert.ToInt32(gridUser.Rows[j].Cells[0].Value);

                if (storedIndex > index)
                    gridUser.Rows[j].Cells[0].Value = storedIndex - 1;
            }

            // Keeps five rows filled where possible: with 7 rows left and the first shown row at
            // 3, 3 > 7 - 5 so it moves back to 2; with fewer than 5 rows it returns to 0.
            if (gridUser.Rows.Count < 5)
                m_indexFirstRow = 0;
            else if (m_indexFirstRow > gridUser.Rows.Count -5)
                    m_indexFirstRow--;

            // Setting the scroll index on an empty grid is skipped.
            if (gridUser.Rows.Count > 0)
            {
                    gridUser.FirstDisplayedScrollingRowIndex = m_indexFirstRow;
            }

            lblTotalUsers.Text = "Total users :  " + gridUser.Rows.Count.ToString();


            msg = "User '" + tempUser.uId + "' has been removed.";

        ext:
            frmMessageBox.ShowDlg(msg, "Delete User", MsgBoxBtns.OK, MsgBoxIcon.Information);


        }

        private void User_ExportData()
        {

        }

        /// <summary>
        /// Resets the selected user's password through Global.USER and maps its three result
        /// strings to messages; any other result shows an empty message.
        /// </summary>
        private void User_ResetPassword()
        {
            if (gridUser.SelectedRows.Count == 0)
                return;

            int i = gridUser.SelectedRows[0].Index;
            string uId = gridUser.Rows[i].Cells[1].Value.ToString();

            string result  = Global.USER.ResetPassword(uId);
            string msg  = string.Empty;

            if (result == "Pass")
                msg = "Password is successful reset.";
            else if (result == "Failed")
                msg = "Failed on save data.";
            else if (result == "Not Existing")
                msg = uId + " is not existing.";

            frmMessageBox.ShowDlg(msg, "Reset Password", MsgBoxBtns.OK, MsgBoxIcon.Information);
        }
        #endregion



        #region  Nevigation
        /// <summary>
        /// Shows the arrow's active image on press only when that direction can scroll, using
        /// NumberUsers rather than the grid's row count.
        /// </summary>
        private void picNevigation_MouseDown(object sender, MouseEventArgs e)
        {
            Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;

            if (Keyboard_Full.Visible == true)
                return;

            if (Global.USER.NumberUsers <= 5)
                return;

            PictureBox button = (PictureBox)sender;

            if (button.Name == picDown.Name)
            {
                // Down can scroll only while rows remain below the visible five: with 8 users and
                // the first shown row at 3, 8 <= 3 + 5, so nothing happens.
                if (Global.USER.NumberUsers <= m_indexFirstRow + 5)
                    return;

                button.Image = Properties.Resources.arrayDown_actived;
                goto ext;
            }

            if (button.Name == picUp.Name)
            {
                if (m_indexFirstRow == 0)
                    return;

                button.Image = Properties.Resources.arrayUp_actived;
                goto ext;
            }

        ext:
            return;
        }
        /// <summary>
        /// On release, restores the arrow's normal image, moves m_indexFirstRow by one within its
        /// range and scrolls the grid to it.
        /// </summary>
        private void picNevigation_MouseUp(object sender, MouseEventArgs e)
        {
            Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;

            int userCount = Global.USER.NumberUsers;

            if (Keyboard_Full.Visible == true)
                return;

            if (userCount <= 5)
                return;

            PictureBox button = (PictureBox)sender;

            switch (button.Name)
            {
                case "picDown":
                    if (userCount <= m_indexFirstRow + 5)
                        goto ext;

                    button.Image = Properties.Resources.arrayDown_enabled;

                    // With 8 users and the first shown row at 2, 8 - 2 = 6 > 5, so it becomes 3
                    // and rows 3 to 7 are shown.
                    if ((userCount - m_indexFirstRow) > 5)
                        m_indexFirstRow++;

                    break;

                case "picUp":
                    if (m_indexFirstRow == 0)
                        goto ext;

                    button.Image = Properties.Resources.arrayUp_enabled;


                    if (m_indexFirstRow > 0)

                        m_indexFirstRow--;

                    break;
            }


            // Runs only after a case that moved or kept the index; the early-exit cases jump past
            // it and the grid does not scroll.
            gridUser.FirstDisplayedScrollingRowIndex = m_indexFirstRow;
           
        ext:
            return;
                      
        }
        #endregion


    }
}
