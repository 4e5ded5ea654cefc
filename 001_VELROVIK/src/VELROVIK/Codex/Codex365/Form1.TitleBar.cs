/*
 * Runs the borderless main window's own title bar and menu handling. Mouse presses on the tab
 * panel either drag the window or, when two presses land close together in time and place, toggle
 * maximise; WndProc turns the outer ten pixels into resize edges. The minimise, maximise and close
 * buttons change the window state, and most of these paths end in redraw_title_bar so the
 * custom-drawn caption matches the new state. The favourites, database update, reconnect and
 * reminder handlers each open a modal dialog or prompt, and refresh the toolbars or reload data
 * only when it reports success.
 */
using System;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using VELROVIK.Windows.Forms;
using System.Timers;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;
using Codex;
using VELROVIK.Codex.Codex365.AppStateManagement;
using VELROVIK.Codex.Windows.Forms;

namespace VELROVIK.Codex.Codex365
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Shows the favourites dialog modally and updates the favourites state and the address bar
        /// icon only when it closes with OK; on cancel nothing changes.
        /// </summary>
        public void AddNewFavorite()
        {
            VELROVIK.Codex365.Favorites.FavoritesWindow frm = new VELROVIK.Codex365.Favorites.FavoritesWindow();
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                VELROVIK.Codex.Codex365.Favorites.CodexFavoritesManager.instance.UpdateApplicationState();
                CodexHelpers.CodexAddressBarHelpers.UpdateDocumentFavIcon(codexAddressBar1);
            }

        }

        private void codexAddressBar1_AdressBarButtonClicked(object sender, VELROVIK.Codex.Windows.Forms.CodexAddressBarButtonEventArgs e)
        {
            // Ids are trimmed before comparing, so padded ids still match; any id other than these
            // two is ignored.
            if (e.Id.Trim() == "R1")
            {
                AddNewFavorite();
                return;
            }


            if (e.Id.Trim() == "L1")
            {
                RefreshToolBars();
                
                return;
            }
        }

        private void MenuItemFavorites_Click(object sender, EventArgs e)
        {
            FavoritesApplicationExecute();
        }

        private void Form1_DpiChangedAfterParent(object sender, EventArgs e)
        {
            AdjustDPI();
        }

        private void UpdateDBMenuItem_Click(object sender, EventArgs e)
        {
            // Both branches open the offline update dialog; in both the toolbars
            // are rebuilt only when the dialog reports UPDATED, so a cancelled or failed update
            // leaves them as they were.
            if (CodexRuntimePolicy.isInternal)
            {

                using var TheFrom = new Codex365.Updater.Live.Codex365OfflineUpdate();

                TheFrom.ShowDialog();
                if (TheFrom.UPDATED)
                {
                    RefreshToolBars();
                }
            }
            else
            {
                using var TheFrom = new Codex365.Updater.Live.Codex365OfflineUpdate();
                TheFrom.ShowDialog();
                if (TheFrom.UPDATED)
                {
                    RefreshToolBars();
                }
            }
        }


        /// <summary>
        /// Declined or dismissed prompts leave the offline state untouched, because No is the
        /// default button.
        /// </summary>
        private async void UpdateServerLabel_Click(object sender, EventArgs e)
        {
            if (VELROVIKMessageBox.Show(this,
                "კოდექსის სერვერთან დაკავშირება",
                "",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // Offline mode is reset before the page switch and the two server loads, which run
                // one after another, so those calls run with it already cleared.
                _OfflineMode = -1;
                Show_Page(2, -1, "");
                await LoadDataFromServiceAsync(true);
                await GetDataFromServerCommonCallAsync();
            }
        }
       
        private void minimizeButton_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
            redraw_title_bar();
        }

        private void maximaizeButton_Click(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Maximized)
            {
                WindowState = FormWindowState.Normal;
            }
            else
            {
                // The working area excludes the taskbar, so a borderless window maximised to these
                // bounds does not cover it.
                Rectangle screenBounds = Screen.GetWorkingArea(this);
                this.MaximizedBounds = screenBounds;
                WindowState = FormWindowState.Maximized;
            }

            redraw_title_bar();
        }

        protected override void OnLocationChanged(EventArgs e)
        {
            base.OnLocationChanged(e);

            if (WindowState == FormWindowState.Maximized)
            {
                // Recalculate bounds on whatever screen the window lands on
                this.MaximizedBounds = Screen.GetWorkingArea(this);
            }
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void CodexTabsLayoutPanel_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                var now = DateTime.Now;
                double elapsed = (now - _lastClickTime).TotalMilliseconds;
                // Manhattan distance of at most 4 pixels: a press at (100,10) followed by one at
                // (102,12) gives 2+2=4 and counts as the same place; (103,12) gives 5 and does
                // not.
                bool samePlace = Math.Abs(e.X - _lastClickPoint.X) + Math.Abs(e.Y - _lastClickPoint.Y) <= 4;

                // Update BEFORE any early return — otherwise the 3rd click of a
                // triple fires another toggle against a stale _lastClickTime
                _lastClickTime = now;
                _lastClickPoint = e.Location;

                if (elapsed <= DOUBLE_CLICK_MS && samePlace)
                {
                    ToggleMaximizeNative();
                    return;
                }

                // Mouse capture taken by the panel on MouseDown is released so Windows can run its
                // own move loop, started by a caption-area button-down message with hit code 2.
                // user32 exists only on Windows; elsewhere the window is not dragged.
                if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                {
                    ReleaseCapture();

                    SendMessage(this.Handle, WM_NCLBUTTONDOWN, 2, 0);
                }

                if (e.Y <= this.CodexChromeTabPanel.Height)
                {
                    redraw_title_bar();
                }
                // SendMessage returns only after the system move loop ends, so the click timer
                // restarts from the end of the drag rather than from the press that began it.
                _lastClickTime = DateTime.Now;
            }
        }

        /// <summary>
        /// Unlike the maximise button, this does not set MaximizedBounds; maximising here uses
        /// whatever bounds were last assigned.
        /// </summary>
        private void ToggleMaximizeNative()
        {
            if (WindowState == FormWindowState.Maximized)
            {
                WindowState = FormWindowState.Normal;
                redraw_title_bar();
            }
            else
            {
                WindowState = FormWindowState.Maximized;
                redraw_title_bar();
            }
        }

        
        protected override void WndProc(ref Message m)
        {
            // Edge resizing only applies to a normal window; maximised or minimised windows fall
            // through to default handling.
            if (m.Msg == WM_NCHITTEST && WindowState == FormWindowState.Normal)
            {
                // The screen point arrives packed in LParam, x in the low 16 bits and y in the
                // next 16, each signed (negative on a monitor left of or above the primary one),
                // and is converted to client coordinates before comparing with the border width.
                int x = (short)(m.LParam.ToInt64() & 0xFFFF);
                int y = (short)((m.LParam.ToInt64() & 0xFFFF0000) >> 16);

                Point clientPoint = PointToClient(new Point(x, y));

                int resizeBorder = 10;

                // Corners are tested before edges because a corner point such as (5,5) also
                // satisfies the top-edge test; checking corners first returns the diagonal resize
                // codes 13, 14, 16 and 17 instead of a plain edge.
                if (clientPoint.X <= resizeBorder && clientPoint.Y <= resizeBorder)
                {
                    m.Result = (IntPtr)13;
                    return;
                }

                if (clientPoint.X >= ClientSize.Width - resizeBorder && clientPoint.Y <= resizeBorder)
                {
                    m.Result = (IntPtr)14;
                    return;
                }

                if (clientPoint.X <= resizeBorder && clientPoint.Y >= ClientSize.Height - resizeBorder)
                {
                    m.Result = (IntPtr)16;
                    return;
                }

                if (clientPoint.X >= ClientSize.Width - resizeBorder && clientPoint.Y >= ClientSize.Height - resizeBorder)
                {
                    m.Result = (IntPtr)17;
                    return;
                }

                // Edge codes: 12 top, 15 bottom, 10 left, 11 right; anything further inside the
                // border goes to the default handler.
                if (clientPoint.Y <= resizeBorder)
                {
                    m.Result = (IntPtr)12;
                    return;
                }

                if (clientPoint.Y >= ClientSize.Height - resizeBorder)
                {
                    m.Result = (IntPtr)15;
                    return;
                }

                if (clientPoint.X <= resizeBorder)
                {
                    m.Result = (IntPtr)10;
                    return;
                }

                if (clientPoint.X >= ClientSize.Width - resizeBorder)
                {
                    m.Result = (IntPtr)11;
                    return;
                }

                base.WndProc(ref m);
                return;
            }

            base.WndProc(ref m);
        }

        private void redraw_title_bar()
        {
            // Invalidate(true) followed by Update forces each child to repaint at once rather than
            // when the message queue is idle, so the caption and its buttons are redrawn
            // immediately after a state change.
            CodexChromeTabPanel.Refresh();

            CodexChromeTabPanel.Invalidate(true);
            CodexChromeTabPanel.Update();

            codexTabButton_Codex.Invalidate(true);
            codexTabButton_Codex.Update();

            codexTabButton_CGL.Invalidate(true);
            codexTabButton_CGL.Update();

            codexTabButton_ICG.Invalidate(true);
            codexTabButton_ICG.Update();

            maximaizeButton.Invalidate(true);
            maximaizeButton.Update();

            minimizeButton.Invalidate(true);
            minimizeButton.Update();

            CloseButton.Invalidate(true);
            CloseButton.Update();
        }

        private void CodexTabsLayoutPanel_MouseUp(object sender, MouseEventArgs e)
        {
            redraw_title_bar();
        }

        private void CodexTabsLayoutPanel_MouseLeave(object sender, EventArgs e)
        {
            redraw_title_bar();
        }
        private void NotificationListMenuItem_Click(object sender, EventArgs e)
        {
            // The reminder list opens only when ConfigurationMode is exactly 32; any other mode
            // makes this menu item do nothing.
            if (CodexRuntimePolicy.ConfigurationMode == 32)
            {
                using var reminders = new DocumentReminder(app.state.ActiveProgram, CodexInternalDataAccess.Notification.NotificationQueryEnum.All);
                reminders.ShowDialog();
            }
        }

        /// <summary>
        /// Disposes designer components only when called from Dispose, not from finalisation, then
        /// lets the base form release its handle.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
