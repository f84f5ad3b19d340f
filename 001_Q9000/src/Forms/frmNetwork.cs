/*
 * Lists the wireless networks seen by one Wi-Fi adapter in a paged grid, and connects to or
 * disconnects from the selected one. On load, a BackgroundWorker runs the scan and hands each row
 * to the UI thread. Switching adapters and refreshing after a connect both rescan synchronously
 * through scanSSID. Both paths build rows the same way and put the connected network first. A
 * hidden fifth grid column keeps each row's index into m_wifi.ssids, which the selection handlers
 * use to set m_SSID, the target of the connect button. The button's label is its Tag, drawn by its
 * Paint handler, so each status change sets Tag and refreshes the button.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using Q9000.Classes;

namespace Q9000.Forms
{
    public partial class frmNetwork : Form
    {

        /// <summary>
        /// Number of rows the navigation buttons treat as one page. The constructor sets it to 6
        /// with a single adapter and 5 with several, because the grid is taller when the adapter
        /// selector is hidden.
        /// </summary>
        private int m_rowsInPage = 6;

        /// <summary>
        /// Index of the top visible grid row. It starts at 0 and is written to
        /// FirstDisplayedScrollingRowIndex after each navigation step.
        /// </summary>
        private int m_indexFirstRow;

        /// <summary>
        /// Count of rows listed for the current adapter, which is the upper bound for the down and
        /// page-down buttons.
        /// </summary>
        private int m_numberRecords;

        /// <summary>
        /// Holds the ssids list from the latest ScanSSID call. The indices stored in grid column 4
        /// point into this list, so they match only the scan that built the current rows.
        /// </summary>
        private MyWifi m_wifi = new MyWifi();

        /// <summary>
        /// Network the connect button acts on. It is replaced whenever a grid row becomes selected.
        /// </summary>
        private WIFISSID m_SSID = new WIFISSID();

        /// <summary>
        /// In the shown code this field is only ever set to an empty string, after a failed
        /// connect.
        /// </summary>
        private string m_connectedSSID;

        public string ConnectedSSID
        {
            get { return m_connectedSSID; }
        }

        /// <summary>
        /// Interface name used to filter scan results. Only networks whose
        /// wlanInterface.InterfaceName equals it are listed.
        /// </summary>
        private string m_adapterName;

        public frmNetwork()
        {
            // Indexes Global.WiFi_Adapters[0] directly, so at least one adapter entry must exist
            // before this form is built.
            InitializeComponent();

            Global.nameCurrentClass = this.GetType().Name;
            m_adapterName = Global.WiFi_Adapters[0];
            picAdapter.Tag = Global.WiFi_Adapters[0];
            // With a single adapter there is nothing to switch to. The selector's press handlers
            // are detached, it gets the disabled image, and the grid moves up to y 85 and grows to
            // 304 high.
            if (Global.numWiFi_Adapters < 2)
            {
                lblAdapter.Visible = false;
                picAdapter.Visible = false;
                picAdapter.MouseDown -= picAdapter_MouseDown;
                picAdapter.MouseUp -= picAdapter_MouseUp;
                picAdapter.Image = Properties.Resources.KeyboardBigBtn_disabled;
                m_rowsInPage = 6;
                gridWireless.Location = new Point(40, 85);
                gridWireless.Size = new Size(720, 304);
            }
            else
            {
                lblAdapter.Visible = true;
                picAdapter.Visible = true;
                m_rowsInPage = 5;
                gridWireless.Location = new Point(40, 135);
                gridWireless.Size = new Size(720, 260);
            }
            picAdapter.Refresh();
        }

        private void frmNetwork_Load(object sender, EventArgs e)
        {
            Global.nameCurrentMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;
            Functions.LOG(Global.nameCurrentMethod);

            // Reset before the worker starts, because the worker increments it once per matching
            // network.
            m_numberRecords = 0;

            gridWireless_Initial();

            pnlMessage.Visible = true;


            // The scan runs off the UI thread, so the "Loading" panel shown just above stays
            // painted while it runs.
            BackgroundWorker task = new BackgroundWorker();
            task.DoWork += (ss, ee) =>
            {

                 // This handler runs on the worker thread. Every grid write inside it goes through
                 // Invoke.
                 m_wifi.ScanSSID();
                for (int i=0;i<m_wifi.ssids.Count;i++)
                {
                    if(m_wifi.ssids[i].wlanInterface.InterfaceName == m_adapterName )
                    {
                        m_numberRecords++;
                        // Invoke blocks until the UI thread finishes this delegate, so the loop
                        // variable i and m_numberRecords still hold this iteration's values when
                        // the row is filled.
                        this.Invoke(new Action(() =>
                        {
                            int total = m_numberRecords;
                            // A network counts as connected when its interface's current
                            // connection profile name equals its SSID. That row is inserted at the
                            // top, while other rows are appended.
                            if (m_wifi.ssids[i].wlanInterface.CurrentConnection.profileName == m_wifi.ssids[i].SSID)
                            {
                                gridWireless.Rows.Insert(0);
                                total = 1;
                                gridWireless.Rows[total - 1].Cells[2].Value = "Connected";
                            }
                            else
                            {
                                gridWireless.Rows.Add();
                                gridWireless.Rows[total - 1].Cells[2].Value = "Available";
                            }
                            gridWireless.Rows[total - 1].Cells[4].Value = i.ToString();
                            gridWireless.Rows[total - 1].Cells[0].Value = total.ToString();
                            gridWireless.Rows[total - 1].Cells[1].Value = m_wifi.ssids[i].SSID;
                            // Maps signal quality to a word, checking thresholds in order of 90,
                            // 75, 50 and 30. For example, 60 fails the 90 and 75 checks and passes
                            // 50, so it shows "Good".
                            if (m_wifi.ssids[i].wlanSignalQuality >= 90)
                            {
                                gridWireless.Rows[total - 1].Cells[3].Value = "Excellent";
                            }
                            else if (m_wifi.ssids[i].wlanSignalQuality >= 75)
                            {
                                gridWireless.Rows[total - 1].Cells[3].Value = "Very Good";
                            }
                            else if (m_wifi.ssids[i].wlanSignalQuality >= 50)
                            {
                                gridWireless.Rows[total - 1].Cells[3].Value = "Good";
                            }
                            else if (m_wifi.ssids[i].wlanSignalQuality >= 30)
                            {
                                gridWireless.Rows[total - 1].Cells[3].Value = "Poor";
                            }
                            else
                            {
                                gridWireless.Rows[total - 1].Cells[3].Value = "Very Poor";
                            }
                            // When a connected row was inserted at the top, every row below it has
                            // moved down by one and needs renumbering. For example, with two
                            // available rows (No. 1 and 2) followed by a connected one, the new
                            // row 0 gets 1, and the loop sets rows 1 and 2 to "2" and "3".
                            if (total != m_numberRecords)
                            {
                                for (int j = 1; j < m_numberRecords; j++)
                                {
                                    gridWireless.Rows[j].Cells[0].Value = (j + 1).ToString();
                                }
                                total = m_numberRecords;
                            }
                        }));
                    }
                }

            };
            task.RunWorkerAsync();
            // Runs on the UI thread after the scan. It copies the selected row's network into
            // m_SSID and labels the button "Disconnect" or "Connect" from that row's Status cell.
            task.RunWorkerCompleted += (ss, ee) =>
            {
                // With no rows, nothing is selected, so it only hides the panel.
                if (gridWireless.SelectedRows.Count == 0) { pnlMessage.Visible = false; return; }
                int index = Convert.ToInt32(gridWireless.SelectedRows[0].Cells[4].Value);
                m_SSID = m_wifi.ssids[index];
                if (gridWireless.SelectedRows[0].Cells[2].Value.ToString() == "Connected")
                {
                    picConnect.Tag = "Disconnect";
                }
                else
                {
                    picConnect.Tag = "Connect";
                }
                picConnect.Refresh();

                pnlMessage.Visible = false;
            };
        }
        /// <summary>
        /// Synchronous rescan on the UI thread. It clears the grid and rebuilds it with the same
        /// ordering, numbering and signal words as the load worker, then relabels the connect
        /// button from the selected row.
        /// </summary>
        private void scanSSID(string interfaceName)
        {
            Global.nameCurrentMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;
            Functions.LOG(Global.nameCurrentMethod);

            gridWireless.Rows.Clear();
            int total = 0;
            m_numberRecords = 0;

            m_wifi.ScanSSID();
            for (int i = 0; i < m_wifi.ssids.Count; i++)
            {
                if (m_wifi.ssids[i].wlanInterface.InterfaceName == interfaceName)
                {
                    m_numberRecords++;
                    // Defaults to the new row's 1-based position at the end. The connected branch
                    // overrides this with 1.
                    total = m_numberRecords;
                    if (m_wifi.ssids[i].wlanInterface.CurrentConnection.profileName == m_wifi.ssids[i].SSID)
                    {
                        gridWireless.Rows.Insert(0);
                        total = 1;
                        gridWireless.Rows[total - 1].Cells[2].Value = "Connected";
                    }
                    else
                    {
                        gridWireless.Rows.Add();
                        gridWireless.Rows[total - 1].Cells[2].Value = "Available";
                    }
                    gridWireless.Rows[total - 1].Cells[4].Value = i.ToString();
                    gridWireless.Rows[total - 1].Cells[0].Value = total.ToString();
                    gridWireless.Rows[total - 1].Cells[1].Value = m_wifi.ssids[i].SSID;
                    if(m_wifi.ssids[i].wlanSignalQuality >= 90)
                    {
                        gridWireless.Rows[total - 1].Cells[3].Value = "Excellent";
                    }
                    else if(m_wifi.ssids[i].wlanSignalQuality >= 75)
                    {
                        gridWireless.Rows[total - 1].Cells[3].Value = "Very Good";
                    }
                    else if (m_wifi.ssids[i].wlanSignalQuality >= 50)
                    {
                        gridWireless.Rows[total - 1].Cells[3].Value = "Good";
                    }
                    else if (m_wifi.ssids[i].wlanSignalQuality >= 30)
                    {
                        gridWireless.Rows[total - 1].Cells[3].Value = "Poor";
                    }
                    else
                    {
                        gridWireless.Rows[total - 1].Cells[3].Value = "Very Poor";
                    }
                    if (total != m_numberRecords)
                    {
                        for (int j = 1; j < m_numberRecords; j++)
                        {
                            gridWireless.Rows[j].Cells[0].Value = (j + 1).ToString();
                        }
                        total = m_numberRecords;
                    }
                }
            }
            // Each matching iteration ends with total equal to m_numberRecords, and both stay 0
            // when nothing matches, so this assignment keeps the count unchanged.
            m_numberRecords = total;
            // The row count is checked first, because an empty grid has no SelectedRows[0] to
            // read.
            if (gridWireless.SelectedRows.Count > 0 && gridWireless.SelectedRows[0].Cells[2].Value.ToString() == "Connected")
            {
                picConnect.Tag = "Disconnect";
            }
            else
            {
                picConnect.Tag = "Connect";
            }
            picConnect.Refresh();
        }
        /// <summary>
        /// Sets up the grid's columns and fixed layout. It must run before any rows are added,
        /// since every row write addresses columns 0 to 4 by position.
        /// </summary>
        private void gridWireless_Initial()
        {
            Global.nameCurrentMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;
            Functions.LOG(Global.nameCurrentMethod);

            gridWireless.Font = new Font("Segoe UI", 12);
            gridWireless.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            gridWireless.RowTemplate.Height = 45;
            // ColumnHeadersHeight is applied only when the height mode is not AutoSize, so the
            // mode is switched to EnableResizing, the height is set, and the mode is then locked
            // to DisableResizing.
            gridWireless.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            gridWireless.ColumnHeadersHeight = 40;
            gridWireless.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            // Cells change only from code, so a touch cannot open a cell editor.
            gridWireless.EditMode = DataGridViewEditMode.EditProgrammatically;
            gridWireless.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gridWireless.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            gridWireless.Columns.Add("abc1", "No.");
            gridWireless.Columns.Add("abc2", "Name");
            gridWireless.Columns.Add("abc3", "Status");
            gridWireless.Columns.Add("abc4", "Signal");
            // Hidden column holding the row's index into m_wifi.ssids, read back by the selection
            // and completion handlers.
            gridWireless.Columns.Add("abc5", "ssidIndex");

            gridWireless.Columns[0].Width = 120;
            gridWireless.Columns[1].Width = 200;
            gridWireless.Columns[2].Width = 200;
            gridWireless.Columns[3].Width = 200;
            gridWireless.Columns[4].Visible = false;

            // The visible columns cannot be sorted. Sorting would move the connected row off the
            // top and break the positional numbering that the scan code rewrites.
            for (int i = 0; i <= 3; i++) { gridWireless.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable; }

            gridWireless.RowHeadersVisible = false;
            gridWireless.AllowUserToAddRows = false;
            gridWireless.AllowUserToDeleteRows = false;
            gridWireless.AllowUserToResizeColumns = false;
            gridWireless.AllowUserToResizeRows = false;
            gridWireless.AllowUserToOrderColumns = false;
            // With full-row selection and no multiselect, SelectedRows[0] is the single chosen
            // network.
            gridWireless.MultiSelect = false;
            gridWireless.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
         }
        /// <summary>
        /// Shared pressed-look handler for picConnect and picClose. It swaps in the pressed image,
        /// and MouseUp restores the normal one.
        /// </summary>
        private void picClose_MouseDown(object sender, MouseEventArgs e)
        {
            PictureBox pic = (PictureBox)sender;
            pic.Image = Properties.Resources.KeyboardBigBtn_md;
            pic.Refresh();
        }
        private void picClose_MouseUp(object sender, MouseEventArgs e)
        {
            PictureBox pic = (PictureBox)sender;
            pic.Image = Properties.Resources.KeyboardBigBtn;
            pic.Refresh();
        }
        /// <summary>
        /// Draws the button's Tag as its label, centred using the measured text size. This is why
        /// changing Tag followed by Refresh relabels the button.
        /// </summary>
        private void picClose_Paint(object sender, PaintEventArgs e)
        {
            PictureBox pic = (PictureBox)sender;
            String drawString = pic.Tag.ToString();
            Font drawFont = new Font("Segoe UI", 14);
            SolidBrush drawBrush = new SolidBrush(Color.Black);
            float x = (pic.Width - e.Graphics.MeasureString(drawString, drawFont).Width) / 2;
            float y = (pic.Height - e.Graphics.MeasureString(drawString, drawFont).Height) / 2;

            if (pic.Name == picAdapter.Name)
            {
                x = 5;
                if (Global.numWiFi_Adapters == 1) { drawBrush = new SolidBrush(Color.Gray); }
            }
            e.Graphics.DrawString(drawString, drawFont, drawBrush, x, y);
        }
        private void picClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Shows the pressed image only when the move is possible: up buttons need m_indexFirstRow
        /// above 0, and down buttons need rows beyond the current page.
        /// </summary>
        private void picData_Nevigation_MouseDown(object sender, MouseEventArgs e)
        {
   
            Global.nameCurrentMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;
            PictureBox pic = (PictureBox)sender;
            switch (pic.Name)
            {
                case "picUp":  
                    if (m_indexFirstRow > 0)
                    {
                        pic.Image = Properties.Resources.arrayUp_actived;
                    }
                    break;
                case "picDown":
                    if (m_indexFirstRow + m_rowsInPage < m_numberRecords)
                    {
                         pic.Image = Properties.Resources.arrayDown_actived;
                    }
                    break;
                case "picPage_Up":
                    if (m_indexFirstRow > 0)
                    {
                        pic.Image = Properties.Resources.pageUp_actived;
                    }
                    break;
                case "picPage_Down":
                    if (m_indexFirstRow + m_rowsInPage < m_numberRecords)
                    {
                        pic.Image = Properties.Resources.pageDown_actived;
                    }
                    break;
            }
            pic.Refresh();
        }
        /// <summary>
        /// Moves the view and then re-picks the four arrow images. At the top, the up buttons get
        /// the _enabled images, and when the page reaches the last record, the down buttons get the
        /// _enabled images.
        /// </summary>
        private void picData_Nevigation_MouseUp(object sender, MouseEventArgs e)
        {
            Global.nameCurrentMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;
            PictureBox pic = (PictureBox)sender;
            switch (pic.Name)
            {
                case "picUp":
                    if (m_indexFirstRow == 0) { return; }
                    m_indexFirstRow--;
                    break;
                case "picDown":
                    if (m_indexFirstRow + m_rowsInPage >= m_numberRecords) { return; }
                    m_indexFirstRow++;
                    break;
                case "picPage_Up":
                    if (m_indexFirstRow == 0) { return; }
                    // Page up stops at 0. For example, with 6 rows per page and a first row of 7,
                    // one press gives 1, and the next gives -5, which is clamped to 0.
                    m_indexFirstRow -= m_rowsInPage;
                    if (m_indexFirstRow < 0) { m_indexFirstRow = 0; }
                    break;
                case "picPage_Down":
                    if (m_indexFirstRow + m_rowsInPage >= m_numberRecords) { return; }
                    // Page down stops so the last page is full. For example, with 13 records and 6
                    // rows per page, first row 0 goes to 6, then to 12, which 12+6 > 13 clamps to
                    // 7, so rows 7 to 12 show.
                    m_indexFirstRow += m_rowsInPage;
                    if (m_indexFirstRow + m_rowsInPage > m_numberRecords) { m_indexFirstRow = m_numberRecords - m_rowsInPage; }
                    break;
            }
            gridWireless.FirstDisplayedScrollingRowIndex = m_indexFirstRow;
            if (m_indexFirstRow == 0)
            {
                picUp.Image = Properties.Resources.arrayUp_enabled;
                picPage_Up.Image = Properties.Resources.pageUp_enabled;
            }
            else
            {
                picUp.Image = Properties.Resources.arrayUp_disabled;
                picPage_Up.Image = Properties.Resources.pageUp_disabled;
            }
            if (m_indexFirstRow + m_rowsInPage >= m_numberRecords)
            {
                picDown.Image = Properties.Resources.arrayDown_enabled;
                picPage_Down.Image = Properties.Resources.pageDown_enabled;
            }
            else
            {
                picDown.Image = Properties.Resources.arrayDown_disabled;
                picPage_Down.Image = Properties.Resources.pageDown_disabled;
            }
            pic.Refresh();
        }
        /// <summary>
        /// Keeps m_SSID and the connect button's label in step with the selected row.
        /// </summary>
        private void gridWireless_SelectionChanged(object sender, EventArgs e)
        {
            if(gridWireless.SelectedRows.Count == 0) { return;}
            // A row can become selected between Rows.Add or Insert and the write of its Status
            // cell. While that cell is still null, the row is skipped.
            if (gridWireless.SelectedRows[0].Cells[2].Value == null) { return; }
            int index = Convert.ToInt32(gridWireless.SelectedRows[0].Cells[4].Value);
            m_SSID = m_wifi.ssids[index];
            if (gridWireless.SelectedRows[0].Cells[2].Value.ToString() == "Connected")
            {
                picConnect.Tag = "Disconnect";
            }
            else
            {
                picConnect.Tag = "Connect";
            }
            picConnect.Refresh();
        }
        /// <summary>
        /// Shows a progress message, then connects to or disconnects from m_SSID according to the
        /// button's current Tag. On success it rescans and reselects, so the grid and button show
        /// the new state. Each failure path shows an error dialog and returns before the rescan.
        /// </summary>
        private void picConnect_Click(object sender, EventArgs e)
        {
            Global.nameCurrentMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;
            Functions.LOG(Global.nameCurrentMethod);


            if (picConnect.Tag.ToString() == "Connect")
            {
                lblAction.Text = "Network  Connecting  ,  Please  Wait  . . .";
            }
            else
            {
                lblAction.Text = "Network  Disconnecting  ,  Please  Wait  . . .";
            }
            lblAction.Refresh();
            pnlMessage.Visible = true;
            this.Refresh();


            string msg = string.Empty;
            string key = string.Empty;
            string profile = string.Empty;
            // The file holds two length-prefixed strings written by BinaryWriter: the last working
            // key, then the SSID it belongs to.
            string fileName = Global.archiveDrive + @"System\Passwdnt.dat";

            // Both the saved-key and typed-key connects use this fixed authentication and
            // encryption pair.
            string authenication = "WPA2PSK";
            string encryption = "AES";

            if (picConnect.Tag.ToString() == "Connect")
            {
                if (m_SSID.securityEnabled)
                {
                    if (File.Exists(fileName))
                    {
                        Functions.LOG("Load Passwdnt.dat");
                        FileStream fs = new FileStream(fileName, FileMode.Open);
                        BinaryReader br = new BinaryReader(fs);
                        // Read in the same order they are written below: key first, then SSID.
                        key = br.ReadString();
                        profile = br.ReadString();
                        br.Close();
                        fs.Close();
                    }

                    // The saved key is tried only for the SSID it was stored with. If that attempt
                    // returns "KEY_MISMATCH" or "Failed", the code falls through to the keyboard
                    // prompt.
                    if (profile == m_SSID.SSID)
                    {
                        msg = m_wifi.ConnectToSSIDKey(m_SSID, key, authenication, encryption);
                        if (msg != "KEY_MISMATCH" && msg != "Failed")
                        {
                            // A connect is taken as successful only when the interface's current
                            // profile name matches the SSID.
                            if (m_SSID.SSID == m_SSID.wlanInterface.CurrentConnection.profileName)
                            {
                                pnlMessage.Visible = false;
                                picConnect.Tag = "Disconnect";
                                gridWireless.CurrentRow.Cells[2].Value = "Connected";
                                Functions.LOG("WIFI" ,  m_SSID.SSID + " has been connected.");
                            }
                            else
                            {
                                m_connectedSSID = string.Empty;
                                Functions.LOG("Err" , "Failed to connect to '" + m_SSID.SSID + "'.");
                                frmMessageBox.ShowDlg("The connection was failed.", "Networks", MsgBoxBtns.OK, MsgBoxIcon.Error);
                                pnlMessage.Visible = false;
                            }
                            return;
                        }
                    }
                    // Mono keeps the mouse captured by the touched button while its Click runs;
                    // released, the keyboard's keys get the touches.
                    picConnect.Capture = false;
                    // Clears any earlier entry and shows the keyboard over the form, with the
                    // network name in its title.
                    Keyboard_Full.Output = string.Empty;
                    Keyboard_Full.Title = "(" + m_SSID.SSID + ")Security Key :";
                    Keyboard_Full.Location = new Point(50, 180);
                    Keyboard_Full.Visible = true;
                    Keyboard_Full.BringToFront();
                    // Keeps the UI pumping until Keyboard_Full hides itself. Its Output is then
                    // used as the key.
                    while (Keyboard_Full.Visible) { Application.DoEvents(); }
                    key = Keyboard_Full.Output;
                    msg = m_wifi.ConnectToSSIDKey(m_SSID, key, authenication, encryption);
                    if (msg == "KEY_MISMATCH")
                    {
                        Functions.LOG("Err: KEY_MISMATCH" , "Failed to connect to '" + m_SSID.SSID + "'.");
                        frmMessageBox.ShowDlg("The Security Key is mis-match. \n\r\r Please check the spell and try again.", "Networks", MsgBoxBtns.OK, MsgBoxIcon.Error);
                        pnlMessage.Visible = false;
                        return;
                    }
                    else if (msg == "Failed")
                    {
                        Functions.LOG("Err" , "Failed to connect to '" + m_SSID.SSID + "'.");
                        frmMessageBox.ShowDlg("The connection was failed.", "Networks", MsgBoxBtns.OK, MsgBoxIcon.Error);
                        pnlMessage.Visible = false;
                        return;
                    }
                    // Only a key that has produced a confirmed connection is written to
                    // Passwdnt.dat, replacing the saved key and SSID pair.
                    if (m_SSID.SSID == m_SSID.wlanInterface.CurrentConnection.profileName)
                    {
                        FileStream fs = new FileStream(fileName, FileMode.OpenOrCreate);
                        BinaryWriter bw = new BinaryWriter(fs);
                        bw.Write(key);
                        bw.Write(m_SSID.SSID);
                        bw.Close();
                        fs.Close();
                        Functions.LOG("WIFI"  , m_SSID.SSID + " has been connected.");
                    }
                    else
                    {
                        m_connectedSSID = string.Empty;
                        Functions.LOG("Err" , "Failed to connect to '" + m_SSID.SSID + "'.");
                        frmMessageBox.ShowDlg("The connection was failed.", "Networks", MsgBoxBtns.OK, MsgBoxIcon.Error);
                        pnlMessage.Visible = false;
                        return;
                    }
                }
                else
                {
                    // Networks without security connect without a key, and no result is checked
                    // before the rescan.
                    m_wifi.ConnectToSSID(m_SSID);
                }
            }
            else
            {
                m_wifi.Disconnect(m_SSID);
                Functions.LOG("WIFI"  ,  m_SSID.SSID + " has been disconnected.");
                // After a manual disconnect, the global auto-connect flag is cleared.
                Global.isWiFi_AutoConnect = false;
            }

            // The grid is rebuilt so statuses and order reflect the new connection. The selection
            // handler then sets m_SSID and the button label from the new rows.
            scanSSID(m_adapterName);
            gridWireless_SelectionChanged(sender, e);

            pnlMessage.Visible = false;
        }

        /// <summary>
        /// Cycles to the next adapter in Global.WiFi_Adapters and lists its networks. The rescan
        /// runs here, synchronously on the UI thread, during the press.
        /// </summary>
        private void picAdapter_MouseDown(object sender, MouseEventArgs e)
        {
            PictureBox pic = (PictureBox)sender;
            pic.Image = Properties.Resources.KeyboardBigBtn_md;

            int adapterIndex = 0;
            for (int i = 0; i < Global.numWiFi_Adapters; i++)
            {
                if (Global.WiFi_Adapters[i] == picAdapter.Tag.ToString())
                {
                    // Takes the entry after the current one. For example, with two adapters and
                    // Tag equal to entry 1, adapterIndex becomes 2 and is wrapped to 0 below. A
                    // Tag not in the list leaves it at 0.
                    adapterIndex = i + 1;
                    break;
                }
            }
            lblAction.Text = "Loading  Data ,  Please  Wait  . . .";
            pnlMessage.Visible = true;
            if (adapterIndex >= Global.numWiFi_Adapters) { adapterIndex = 0; }
            m_adapterName = Global.WiFi_Adapters[adapterIndex];

            gridWireless.Rows.Clear();
            this.Refresh();

            // The Tag holds the adapter name that picAdapter_Paint draws as the selector's text.
            picAdapter.Tag = m_adapterName;
            pic.Image = Properties.Resources.KeyboardBigBtn;
            pic.Refresh();
            scanSSID(m_adapterName);
            // An adapter with no listed networks leaves nothing selected, so m_SSID keeps its
            // previous value.
            if (gridWireless.SelectedRows.Count == 0) { pnlMessage.Visible = false; return; }
            int ssidIndex = Convert.ToInt32(gridWireless.SelectedRows[0].Cells[4].Value);
            m_SSID = m_wifi.ssids[ssidIndex];

            pnlMessage.Visible = false;
        }

        private void picAdapter_MouseUp(object sender, MouseEventArgs e)
        {
            PictureBox pic = (PictureBox)sender;
            pic.Image = Properties.Resources.KeyboardBigBtn;
            pic.Refresh();
        }

        /// <summary>
        /// Draws the adapter name left-aligned at x 5 and vertically centred, in gray when only one
        /// adapter exists.
        /// </summary>
        private void picAdapter_Paint(object sender, PaintEventArgs e)
        {
            PictureBox pic = (PictureBox)sender;
            String drawString = pic.Tag.ToString();
            Font drawFont = new Font("Segoe UI", 14);
            SolidBrush drawBrush = new SolidBrush(Color.Black);
            float x = 5;
            float y = (pic.Height - e.Graphics.MeasureString(drawString, drawFont).Height) / 2;             
            if (Global.numWiFi_Adapters == 1) { drawBrush = new SolidBrush(Color.Gray); }
 
            e.Graphics.DrawString(drawString, drawFont, drawBrush, x, y);
        }
    }
}
