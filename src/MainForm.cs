/*
 * Lets a user edit eight video window layouts on a 960x540 canvas that stands for a 1920x1080
 * screen at half scale, then keep them on disk or on a card. Five input panels can be shown,
 * dragged and resized with the mouse, or placed through the four text boxes. btnModeSave copies
 * the visible panels, in screen pixels, into the selected ModeInfo, and only modeList is ever
 * serialized. Layouts are read from VideoInSelect.json at load and written back on close, can be
 * imported or exported, and are uploaded to or read back from the card picked from cards.json as
 * videoin.json. A separate control-mode combo reads and writes modectrl.json on that card, and
 * mCurCtrlMode keeps programmatic combo changes from uploading.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using VideoInSelect.Properties;
using System.IO;
using System.Web.Script.Serialization;
using FluentFTP;

namespace VideoInSelect
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Layout file beside the application: loadConfig reads it in MainForm_Load and saveConfig
        /// overwrites it on every close.
        /// </summary>
        private string defaultConfigPath = AppDomain.CurrentDomain.BaseDirectory + "VideoInSelect.json";
        /// <summary>
        /// Scale between screen pixels and canvas pixels: canvas = screen / rate and screen =
        /// canvas * rate. Integer division drops odd values, so screen X 1001 becomes canvas 500
        /// and is shown and saved again as 1000.
        /// </summary>
        private int rate = 2;
        /// <summary>
        /// Set by a left press on an editable, non-Local panel and cleared by any mouse up.
        /// mouseMove moves or resizes only while it is true.
        /// </summary>
        private bool drag;
        /// <summary>
        /// Cursor clip captured at load and restored on every mouse up, because mouseMove confines
        /// the cursor to the canvas while dragging.
        /// </summary>
        private Rectangle _originalClip;
        /// <summary>
        /// Press point relative to the panel. During a resize these are rebased on each move, so
        /// the next offset is the distance since the last event.
        /// </summary>
        private int mouseDownX;
        private int mouseDownY;
        /// <summary>
        /// Screen size in screen pixels; btnFullScreen divides it by rate, giving 960x540, which is
        /// exactly the canvas.
        /// </summary>
        private int screenWidth = 1920;
        private int screenHeight = 1080;
        /// <summary>
        /// Always holds eight ModeInfo objects built in the constructor. loadConfig copies data
        /// into them with setValue rather than replacing them, and index i belongs to rbtMode(i+1).
        /// </summary>
        private IList<ModeInfo> modeList;
        /// <summary>
        /// Read from cards.json; bound to cbCardList only when it has at least one card.
        /// </summary>
        private IList<CardInfo> cardsList;
        /// <summary>
        /// Labels for modeCtrl; the selected index is the number written to and read from
        /// modectrl.json.
        /// </summary>
        private IList<string> modeCtrlList;
        /// <summary>
        /// Panel that the text boxes and the full-screen button act on. It is set by a left press
        /// on a movable panel or when a window button shows a panel.
        /// </summary>
        private Control selControl;
        /// <summary>
        /// Order is Local, DVI1, DVI2, HDMI1, HDMI2; btnModeSave writes panelInfos in this order.
        /// </summary>
        private IList<WindowPanel> wndPanels;
        /// <summary>
        /// False while mode index 0 is shown and true for the other seven (see showModePanels). It
        /// gates mouse editing and, through updatePanelEditable, the window and control buttons.
        /// </summary>
        private bool editable = false;
        /// <summary>
        /// Index 0..7 of the layout mode being edited on the canvas. This is separate from
        /// mCurCtrlMode, which is the control mode index shown in modeCtrl.
        /// </summary>
        private int mCurSelMode = 0;
        /// <summary>
        /// Caps how many loaded modes are copied and how many saveConfig writes; it must not exceed
        /// the eight entries of modeList.
        /// </summary>
        private const int MaxModeNumbers = 8;
        /// <summary>
        /// Card index for which the control mode was last loaded; cbCardList_SelectedIndexChanged
        /// compares against it.
        /// </summary>
        private int mCurSelCard=0;
        /// <summary>
        /// Control mode the card is known to run. It changes only after a download or a successful
        /// upload, never from a user's combo change alone.
        /// </summary>
        private int mCurCtrlMode=0;

        public MainForm()
        {
            InitializeComponent();
            
            // With these two handlers, startup reads the default layout file and closing writes
            // it.
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.FormClosed += new FormClosedEventHandler(this.Form_Closed);

            panelGroup.BackColor = Color.Black;

            // setInput gives each panel its own input type, while the designer leaves all five at
            // Local. mouseDown, mouseMove and getWindowPanelFromType tell the panels apart by that
            // type.
            panelLocal.setInput(VideoInputType.Local);
            panelLocal.BackColor = Color.FromArgb(11, 34, 57);
            panelLocal.MouseDown += new MouseEventHandler(this.mouseDown);
            panelLocal.MouseUp += new MouseEventHandler(this.mouseUp);
            panelLocal.MouseMove += new MouseEventHandler(this.mouseMove);
            // The panel reports its visibility changes here, and panelVisibleChange swaps the
            // matching button image.
            panelLocal.panelVisibleChange += panelVisibleChange;

            panelDvi1.setInput(VideoInputType.DVI1);
            panelDvi1.BackColor = Color.FromArgb(63, 81, 181);
            panelDvi1.MouseDown += new MouseEventHandler(this.mouseDown);
            panelDvi1.MouseUp += new MouseEventHandler(this.mouseUp);
            panelDvi1.MouseMove += new MouseEventHandler(this.mouseMove);
            panelDvi1.panelVisibleChange += panelVisibleChange;

            panelDvi2.setInput(VideoInputType.DVI2);
            panelDvi2.BackColor = Color.FromArgb(0, 150, 136);
            panelDvi2.MouseDown += new MouseEventHandler(this.mouseDown);
            panelDvi2.MouseUp += new MouseEventHandler(this.mouseUp);
            panelDvi2.MouseMove += new MouseEventHandler(this.mouseMove);
            panelDvi2.panelVisibleChange += panelVisibleChange;

            panelHdmi1.setInput(VideoInputType.HDMI1);
            panelHdmi1.BackColor = Color.FromArgb(130, 119, 23);
            panelHdmi1.MouseDown += new MouseEventHandler(this.mouseDown);
            panelHdmi1.MouseUp += new MouseEventHandler(this.mouseUp);
            panelHdmi1.MouseMove += new MouseEventHandler(this.mouseMove);
            panelHdmi1.panelVisibleChange += panelVisibleChange;

            panelHdmi2.setInput(VideoInputType.HDMI2);
            panelHdmi2.BackColor = Color.FromArgb(156, 39, 146);
            panelHdmi2.MouseDown += new MouseEventHandler(this.mouseDown);
            panelHdmi2.MouseUp += new MouseEventHandler(this.mouseUp);
            panelHdmi2.MouseMove += new MouseEventHandler(this.mouseMove);
            panelHdmi2.panelVisibleChange += panelVisibleChange;

            // One entry per mode radio button, indexes 0 to 7.
            modeList = new List<ModeInfo>();
            modeList.Add(new ModeInfo(0));
            modeList.Add(new ModeInfo(1));
            modeList.Add(new ModeInfo(2));
            modeList.Add(new ModeInfo(3));
            modeList.Add(new ModeInfo(4));
            modeList.Add(new ModeInfo(5));
            modeList.Add(new ModeInfo(6));
            modeList.Add(new ModeInfo(7));

            // btnModeSave and showModePanels walk this list, so a panel left out would never be
            // saved or hidden.
            wndPanels = new List<WindowPanel>();
            wndPanels.Add(panelLocal);
            wndPanels.Add(panelDvi1);
            wndPanels.Add(panelDvi2);
            wndPanels.Add(panelHdmi1);
            wndPanels.Add(panelHdmi2);

            modeCtrlList = new List<string>();
            modeCtrlList.Add("面板设置");
            modeCtrlList.Add("播放列表");
            // Binding selects index 0, which equals mCurCtrlMode, so no upload happens during
            // construction.
            modeCtrl.DataSource = modeCtrlList;
        }
        private void MainForm_Load(Object sender, System.EventArgs e)
        {
            // Taken before any drag can change the clip, so mouseUp can restore the real original.
            _originalClip = Cursor.Clip;
            // Loading the layout also selects mode 1 and draws it, which disables editing until
            // another mode is picked.
            this.loadConfig(defaultConfigPath);
            this.loadCardList();
            // Must follow loadCardList: it needs cbCardList to have a selected card, and with no
            // card it returns without touching modeCtrl.
            this.loadModeConfig();
        }
        private void Form_Closed(Object sender, System.EventArgs e)
        {
            // Writes the eight modes as they are in modeList. Canvas changes not stored with
            // btnModeSave are not part of the file.
            this.saveConfig(defaultConfigPath);
        }
        public void mouseDown(object sender, MouseEventArgs e)
        {
            // In mode 1 presses are ignored entirely, so selection and the text boxes stay as they
            // were.
            if(!editable)
            {
                return;
            }
            WindowPanel wndPanel = (WindowPanel)sender;
            // The Local panel cannot be moved. Clicking it disables the text boxes and returns
            // before selControl changes, so the previous selection stays.
            if (wndPanel.videoInputType == VideoInputType.Local)
            {
                tbLeft.Enabled = false;
                tbTop.Enabled = false;
                tbWidth.Enabled = false;
                tbHeight.Enabled = false;
                return;
            }
            else
            {
                tbLeft.Enabled = true;
                tbTop.Enabled = true;
                tbWidth.Enabled = true;
                tbHeight.Enabled = true;
            }
            // A right press on another panel still enables the text boxes but starts no drag and
            // leaves selControl unchanged.
            if (e.Button == MouseButtons.Left)
            {
                selControl = wndPanel;
                drag = true;
                mouseDownX = e.X;
                mouseDownY = e.Y;

                // Index 0 in a WinForms Controls collection is the front of the z-order, so the
                // grabbed panel is drawn above the others.
                panelGroup.Controls.SetChildIndex(wndPanel, 0);
            }
        }
        public void mouseUp(object sender, MouseEventArgs e)
        {
            // Runs even when editing is off, so the clip is always restored.
            drag = false;
            Cursor.Clip = _originalClip;
        }
        public void mouseMove(object sender, MouseEventArgs e)
        {
            if(!editable)
            {
                return;
            }
            WindowPanel wndPanel = (WindowPanel)sender;
            if (wndPanel.videoInputType == VideoInputType.Local)
            {
                return;
            }
            if (drag)
            {
                // Positions are taken in screen coordinates and subtracted to get the panel's
                // place inside the canvas, because Cursor.Clip works in screen coordinates.
                int groupW = panelGroup.ClientRectangle.Width;
                int groupH = panelGroup.ClientRectangle.Height;
                int panelW = wndPanel.ClientRectangle.Width;
                int panelH = wndPanel.ClientRectangle.Height;
                int panelScreenX = wndPanel.RectangleToScreen(wndPanel.ClientRectangle).X;
                int groupScreenX = panelGroup.RectangleToScreen(panelGroup.ClientRectangle).X;
                int panelScreenY = wndPanel.RectangleToScreen(wndPanel.ClientRectangle).Y;
                int groupScreenY = panelGroup.RectangleToScreen(panelGroup.ClientRectangle).Y;
                int panelInGroupX = panelScreenX - groupScreenX;
                int panelInGroupY = panelScreenY - groupScreenY;
                // Default clip for a plain move keeps the panel inside the canvas. With a 960 wide
                // canvas, a 200 wide panel and a press at X 50, the cursor is held from
                // groupScreenX+50 over 761 pixels, so Left stays between 0 and 760.
                Size clipSize = new Size(groupW - panelW + 1, groupH - panelH + 1);
                Point clipLocation = new Point(groupScreenX + mouseDownX, groupScreenY + mouseDownY);
                // For edge and corner resizes the clip starts at the fixed edge of the panel and
                // reaches to the canvas edge, so the dragged edge cannot leave the canvas.
                switch (wndPanel.direction)
                {
                    case MouseDirection.East:
                        clipLocation.X = panelScreenX;
                        clipSize.Width = groupW - panelInGroupX;
                        break;
                    case MouseDirection.Southeast:
                        clipLocation.X = panelScreenX;
                        clipLocation.Y = panelScreenY;
                        clipSize.Width = groupW - panelInGroupX;
                        clipSize.Height = groupH - panelInGroupY;
                        break;
                    case MouseDirection.South:
                        clipLocation.Y = panelScreenY;
                        clipSize.Height = groupH - panelInGroupY;
                        break;
                    case MouseDirection.Southwest:
                        clipLocation.Y = panelScreenY;
                        clipSize.Width = panelInGroupX + panelW - 8;
                        clipSize.Height = groupH - panelInGroupY;
                        break;
                    case MouseDirection.West:
                        clipSize.Width = groupW - mouseDownX - 8;
                        break;
                    case MouseDirection.Northwest:
                        clipSize.Width = groupW - mouseDownX - 8;
                        clipSize.Height = groupH - mouseDownY - 8;
                        break;
                    case MouseDirection.North:
                        clipSize.Height = groupH - mouseDownY - 8;
                        break;
                    case MouseDirection.Northeast:
                        clipLocation.X = panelScreenX;
                        clipSize.Width = groupW - panelInGroupX;
                        clipSize.Height = groupH - mouseDownY - 8;
                        break;
                }
                Cursor.Clip = new Rectangle(clipLocation, clipSize);
                if (wndPanel.direction == MouseDirection.None)
                {
                    // e.X is relative to the panel, so adding Left and removing the press offset
                    // keeps the grabbed point under the cursor. Left 100, pressed at X 50, cursor
                    // at X 70 gives Left 120.
                    wndPanel.Location = new Point(e.X + wndPanel.Left - mouseDownX, e.Y + wndPanel.Top - mouseDownY);
                }
                else
                {
                    // Offsets run from the last recorded point. East and South edges rebase it to
                    // the cursor, so each event adds only its own movement.
                    int xOffset = e.X - mouseDownX;
                    int yOffset = e.Y - mouseDownY;
                    switch (wndPanel.direction)
                    {
                        case MouseDirection.East:
                            wndPanel.Width += xOffset;
                            mouseDownX = e.X;
                            break;
                        case MouseDirection.Southeast:
                            wndPanel.Width += xOffset;
                            wndPanel.Height += yOffset;
                            mouseDownX = e.X;
                            mouseDownY = e.Y;
                            break;
                        case MouseDirection.South:
                            wndPanel.Height += yOffset;
                            mouseDownY = e.Y;
                            break;
                        case MouseDirection.Southwest:
                            // For left-edge drags the left side jumps to the cursor and the width
                            // shrinks by the offset. After the first move mouseDownX is 0, so
                            // xOffset is the cursor's distance from the left edge: Left 100, Width
                            // 200, e.X -10 gives Left 90, Width 210. The guard keeps the width
                            // above 8.
                            if (wndPanel.Width > 8 + xOffset)
                            {
                                wndPanel.Left = panelScreenX - groupScreenX + e.X;
                                wndPanel.Width -= xOffset;
                                wndPanel.Height += yOffset;
                            }
                            mouseDownX = 0;
                            mouseDownY = e.Y;
                            break;
                        case MouseDirection.West:
                            if (wndPanel.Width > 8 + xOffset)
                            {
                                wndPanel.Left = panelScreenX - groupScreenX + e.X;
                                wndPanel.Width -= xOffset;
                            }
                            mouseDownX = 0;
                            break;
                        case MouseDirection.Northwest:
                            if (wndPanel.Width > 8 + xOffset)
                            {
                                wndPanel.Left = panelScreenX - groupScreenX + e.X;
                                wndPanel.Width -= xOffset;
                            }
                            // Same as the left edge but vertical: the top jumps to the cursor and
                            // the height shrinks, only while the height would stay above 8.
                            if (wndPanel.Height > 8 + yOffset)
                            {
                                wndPanel.Top = panelScreenY - groupScreenY + e.Y;
                                wndPanel.Height -= yOffset;
                            }
                            mouseDownX = 0;
                            mouseDownY = 0;
                            break;
                        case MouseDirection.North:
                            if (wndPanel.Height > 8 + yOffset)
                            {
                                wndPanel.Top = panelScreenY - groupScreenY + e.Y;
                                wndPanel.Height -= yOffset;
                            }
                            mouseDownY = 0;
                            break;
                        case MouseDirection.Northeast:
                            wndPanel.Width += xOffset;
                            mouseDownX = e.X;
                            if (wndPanel.Height > 8 + yOffset)
                            {
                                wndPanel.Top = panelScreenY - groupScreenY + e.Y;
                                wndPanel.Height -= yOffset;
                            }
                            mouseDownY = 0;
                            break;
                    }
                    // After any resize the panel is held to at least 8x8 and cut back so its right
                    // and bottom edges stay inside the canvas.
                    if (wndPanel.Width < 8)
                    {
                        wndPanel.Width = 8;
                    }
                    if (wndPanel.Height < 8)
                    {
                        wndPanel.Height = 8;
                    }
                    if (wndPanel.Top + wndPanel.Height > groupH)
                    {
                        wndPanel.Height = groupH - wndPanel.Top;
                    }
                    if (wndPanel.Left + wndPanel.Width > groupW)
                    {
                        wndPanel.Width = groupW - wndPanel.Left;
                    }
                }
                // Setting the boxes raises their TextChanged handlers, which write text / rate
                // back to selControl. Since the text is the canvas value times rate, that round
                // trip leaves the panel where it is.
                updateWndInfoText();
            }
        }
        /// <summary>
        /// Each window button toggles its panel. Hiding returns at once, and showing also selects
        /// the panel and fills the text boxes.
        /// </summary>
        private void btnWndLocal_Click(object sender, EventArgs e)
        {
            if (panelLocal.Visible)
            {
                setLocalPanelVisible(false); 
                return;
            } else {
                setLocalPanelVisible(true);
            }
            selControl = panelLocal;
            updateWndInfoText();
            // Local is sent to the back of the z-order (last index), while the other inputs are
            // brought to the front with index 0.
            panelGroup.Controls.SetChildIndex(panelLocal, panelGroup.Controls.Count - 1);
        }
        private void btnWndDvi1_Click(object sender, EventArgs e)
        {
            // Showing DVI1 goes through setDvi1PanelVisible, which hides DVI2 first; the HDMI
            // buttons behave the same way for their pair.
            if (panelDvi1.Visible)
            {
                setDvi1PanelVisible(false);
                return;
            }
            else
            {
                setDvi1PanelVisible(true);
            }
            selControl = panelDvi1;
            updateWndInfoText();
            panelGroup.Controls.SetChildIndex(panelDvi1, 0);
        }
        private void btnWndDvi2_Click(object sender, EventArgs e)
        {
            if (panelDvi2.Visible)
            {
                setDvi2PanelVisible(false);
                return;
            }
            else
            {
                setDvi2PanelVisible(true);
            }
            selControl = panelDvi2;
            updateWndInfoText();
            panelGroup.Controls.SetChildIndex(panelDvi2, 0);
        }
        private void btnWndHdmi1_Click(object sender, EventArgs e)
        {
            if (panelHdmi1.Visible)
            {
                setHdmi1PanelVisible(false);
                return;
            }
            else
            {
                setHdmi1PanelVisible(true);
            }
            selControl = panelHdmi1;
            updateWndInfoText();
            panelGroup.Controls.SetChildIndex(panelHdmi1, 0);
        }
        private void btnWndHdmi2_Click(object sender, EventArgs e)
        {
            if (panelHdmi2.Visible)
            {
                setHdmi2PanelVisible(false);
                return;
            }
            else
            {
                setHdmi2PanelVisible(true);
            }
            selControl = panelHdmi2;
            updateWndInfoText();
            panelGroup.Controls.SetChildIndex(panelHdmi2, 0);
        }
        /// <summary>
        /// Redraws the canvas for one mode: it sets editability, hides all five panels, then shows
        /// each stored panel at its stored position divided by rate. A mode with no panelInfos
        /// leaves the canvas empty. If two entries share a type, the later one decides where that
        /// panel goes.
        /// </summary>
        private void showModePanels(int index)
        {
            ModeInfo mode = modeList[index];
            mCurSelMode = index;
            if(index == 0)
            {
                editable = false;
            } else
            {
                editable = true;
            }

            updatePanelEditable();
            for (int i = 0; i < wndPanels.Count; i++)
            {
                wndPanels[i].Hide();
            }
            if (mode == null)
            {
                return;
            }
            // Entries whose type has no panel get null from getWindowPanelFromType and are
            // skipped. Show is called directly here, so a loaded mode can display both panels of a
            // DVI or HDMI pair.
            for (int i = 0; i < mode.panelInfos.Count; i++)
            {
                WindowPanel panel = getWindowPanelFromType(mode.panelInfos[i].VideoType);
                if (panel != null)
                {
                    panel.Left = mode.panelInfos[i].X / rate;
                    panel.Top = mode.panelInfos[i].Y / rate;
                    panel.Width = mode.panelInfos[i].Width / rate;
                    panel.Height = mode.panelInfos[i].Height / rate;
                    panel.Show();
                }
            }
        }
        /// <summary>
        /// The box holds screen pixels. int.TryParse sets left to 0 when the text does not parse,
        /// so an empty or non-numeric box puts the panel at 0. No range check is made here; only
        /// mouse resizing is held to the canvas.
        /// </summary>
        private void tbLeft_TextChanged(object sender, EventArgs e)
        {
            if (selControl != null)
            {
                int left = selControl.Left;
                int.TryParse(tbLeft.Text, out left);
                selControl.Location = new Point(left / rate, selControl.Top);
            }
        }
        /// <summary>
        /// Same rule as tbLeft: text / rate, with unparsable text giving 0.
        /// </summary>
        private void tbTop_TextChanged(object sender, EventArgs e)
        {
            if (selControl != null)
            {
                int top = selControl.Top;
                int.TryParse(tbTop.Text, out top);
                selControl.Location = new Point(selControl.Left, top / rate);
            }
        }
        /// <summary>
        /// Unparsable text makes width 0 before the division, as in tbLeft.
        /// </summary>
        private void tbWidth_TextChanged(object sender, EventArgs e)
        {
            if (selControl != null)
            {
                int width = selControl.Width;
                int.TryParse(tbWidth.Text, out width);
                selControl.Width = width / rate;
            }
        }
        private void tbHeight_TextChanged(object sender, EventArgs e)
        {
            if (selControl != null)
            {
                int height = selControl.Height;
                int.TryParse(tbHeight.Text, out height);
                selControl.Height = height / rate;
            }
        }
        /// <summary>
        /// Shows the selected panel in screen pixels (canvas times rate). Each assignment raises
        /// the matching TextChanged handler, which applies the value back to the panel.
        /// </summary>
        private void updateWndInfoText()
        {
            if (selControl != null)
            {
                tbLeft.Text = (selControl.Location.X * rate).ToString();
                tbTop.Text = (selControl.Location.Y * rate).ToString();
                tbWidth.Text = (selControl.Width * rate).ToString();
                tbHeight.Text = (selControl.Height * rate).ToString();
            }
        }
        private void btnModeSave_Click(object sender, EventArgs e)
        {
            // The only path from the canvas into modeList: the selected mode's panel list is
            // rebuilt from the visible panels in wndPanels order, with canvas values multiplied
            // back by rate. It works for mode 1 as well, even though that mode cannot be edited.
            ModeInfo modeInfo = modeList[mCurSelMode];
            if (modeInfo == null)
            {
                return;
            }
            modeInfo.panelInfos.Clear();
            for(int i=0;i< wndPanels.Count;i++)
            {
                WindowPanel panel = wndPanels[i];
                if(panel.Visible)
                {
                    PanelInfo panelInfo = new PanelInfo();
                    panelInfo.X = panel.Left * rate;
                    panelInfo.Y = panel.Top * rate;
                    panelInfo.Width = panel.Width * rate;
                    panelInfo.Height = panel.Height * rate;
                    panelInfo.VideoType = panel.videoInputType;
                    modeInfo.panelInfos.Add(panelInfo);
                }
            }
        }
        private void btnLoad_Click(object sender, EventArgs e)
        {
            // An imported file replaces modeList in memory and, since closing saves modeList, also
            // ends up in the default file.
            OpenFileDialog fd = new OpenFileDialog();

            fd.Multiselect = false;
            fd.Title = "请选择文件";

            fd.Filter = "JSON file|*.json";

            if (fd.ShowDialog() == DialogResult.OK)
            {
                this.loadConfig(fd.FileName);
            }
        }
        private void setDefaultLocalPanel()
        {
        }
        private void loadConfig(String path)
        {
            // A missing file leaves every mode unchanged and does not redraw the canvas.
            if (!File.Exists(path))
            {
                return;
            }
            string json = File.ReadAllText(path);
            JavaScriptSerializer jsSerializer = new JavaScriptSerializer();
            IList<ModeInfo> list = jsSerializer.Deserialize<List<ModeInfo>>(json);
            // Modes past the eighth in the file are ignored. If the file has fewer than eight, the
            // remaining modes keep their current data.
            for(int i=0;i< list.Count;i++)
            {
                if(i >= MaxModeNumbers)
                {
                    break;
                }
                modeList[i].setValue(list[i]);
            }
            // Mode 1 is selected and redrawn, even when it was selected already, so the canvas
            // shows the loaded data.
            rbtMode1.Select();
            showModePanels(0);
        }
        private void btnExport_Click(object sender, System.EventArgs e)
        {
            SaveFileDialog fd = new SaveFileDialog();

            fd.Filter = "JSON file|*.json";

            if (fd.ShowDialog() == DialogResult.OK)
            {
                this.saveConfig(fd.FileName);
            }
        }
        /// <summary>
        /// Always writes all eight modes and replaces the whole target file. Close, export and send
        /// all call it.
        /// </summary>
        private void saveConfig(String path)
        {
            IList<ModeInfo> list = new List<ModeInfo>();
            for (int i = 0; i < MaxModeNumbers; i++)
            {
                list.Add(modeList[i]);
            }

            JavaScriptSerializer jsSerializer = new JavaScriptSerializer();
            string config = jsSerializer.Serialize(list);
            File.WriteAllText(path, config);
        }
        /// <summary>
        /// Returns null for a type with no matching panel.
        /// </summary>
        private WindowPanel getWindowPanelFromType(VideoInputType type)
        {
            WindowPanel panel = null;
            switch (type)
            {
                case VideoInputType.Local:
                    panel = panelLocal;
                    break;
                case VideoInputType.DVI1:
                    panel = panelDvi1;
                    break;
                case VideoInputType.DVI2:
                    panel = panelDvi2;
                    break;
                case VideoInputType.HDMI1:
                    panel = panelHdmi1;
                    break;
                case VideoInputType.HDMI2:
                    panel = panelHdmi2;
                    break;
            }
            return panel;
        }
        private void btnSend_Click(object sender, System.EventArgs e)
        {
            // With no card in the combo, nothing is sent.
            CardInfo cardInfo = (CardInfo)cbCardList.SelectedItem;
            if(cardInfo == null)
            {
                return;
            }
            // The temp copy and the remote name are both videoin.json. What is sent is modeList,
            // not unsaved canvas changes.
            String defaultPath = new DirectoryInfo(Environment.GetEnvironmentVariable("TEMP")).FullName + "\\videoin.json";
            this.saveConfig(defaultPath);
            var status = FtpUtils.Upload(cardInfo.CardIP, defaultPath, "videoin.json");
            if (status == FtpStatus.Success)
            {
                MessageBox.Show("发送成功！");
            } else
            {
                MessageBox.Show("发送失败！");
            }
        }

        private void loadCardList()
        {
            // Without cards.json the combo stays empty, so send, read-back and both control-mode
            // transfers return early.
            string localPath = AppDomain.CurrentDomain.BaseDirectory + "cards.json";
            if (!File.Exists(localPath))
            {
                return;
            }
            string json = File.ReadAllText(localPath);
            JavaScriptSerializer jsSerializer = new JavaScriptSerializer();
            cardsList = jsSerializer.Deserialize<List<CardInfo>>(json);
            if (cardsList == null)
            {
                cardsList = new List<CardInfo>();
            }
            if (cardsList.Count > 0)
            {
                cbCardList.DataSource = cardsList;
                // Items show the CardInfo property named Display.
                cbCardList.DisplayMember = "Display";
                cbCardList.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Downloads the card's modectrl.json to TEMP and shows its mode in modeCtrl. A failed
        /// download or any parse error, including a file holding only null, falls back to mode 0.
        /// </summary>
        private void loadModeConfig()
        {
            CardInfo cardInfo = (CardInfo)cbCardList.SelectedItem;
            if (cardInfo == null)
            {
                return;
            }
            String defaultPath = new DirectoryInfo(Environment.GetEnvironmentVariable("TEMP")).FullName + "\\modectrl.json";
            var status = FtpUtils.Download(cardInfo.CardIP, defaultPath, "modectrl.json");
            if (status == FtpStatus.Success)
            {
                string json = File.ReadAllText(defaultPath);
                JavaScriptSerializer jsSerializer = new JavaScriptSerializer();
                try
                {
                    ModeCtrlInfo modeCtrlInfo = jsSerializer.Deserialize<ModeCtrlInfo>(json);
                    mCurCtrlMode = modeCtrlInfo.mode;
                    // mCurCtrlMode is set before SelectedIndex because setting the index
                    // raises modeCtrl_SelectedIndexChanged. The handler then sees no change and
                    // does not upload the value just read back to the card. If the card returns an
                    // index the combo lacks, SelectedIndex throws and the catch below falls back
                    // to 0.
                    modeCtrl.SelectedIndex = modeCtrlInfo.mode;
                } catch (Exception)
                {
                    // The field is set before the index in both fallbacks, so the
                    // SelectedIndexChanged handler sees no change and uploads nothing.
                    mCurCtrlMode = 0;
                    modeCtrl.SelectedIndex = 0;
                }
            }
            else
            {
                mCurCtrlMode = 0;
                modeCtrl.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Writes the mode as JSON to TEMP\modectrl.json and uploads it. Success adopts the mode;
        /// on failure the field keeps the old mode, so resetting the combo raises the handler
        /// again, which then sees equal values and sends nothing more.
        /// </summary>
        private void sendModeConfig(int mode)
        {
            CardInfo cardInfo = (CardInfo)cbCardList.SelectedItem;
            if (cardInfo == null)
            {
                return;
            }
            String defaultPath = new DirectoryInfo(Environment.GetEnvironmentVariable("TEMP")).FullName + "\\modectrl.json";
            ModeCtrlInfo modeCtrlInfo = new ModeCtrlInfo();
            modeCtrlInfo.mode = mode;
            JavaScriptSerializer jsSerializer = new JavaScriptSerializer();
            string info = jsSerializer.Serialize(modeCtrlInfo);
            File.WriteAllText(defaultPath, info);

            var status = FtpUtils.Upload(cardInfo.CardIP, defaultPath, "modectrl.json");
            if (status == FtpStatus.Success)
            {
                mCurCtrlMode = mode;
                MessageBox.Show("模式切换成功！");
            }
            else
            {
                // The combo goes back to the mode the card still runs.
                modeCtrl.SelectedIndex = mCurCtrlMode;
                MessageBox.Show("模式切换失败！");
            }
        }
        private void btnRead_Click(object sender, EventArgs e)
        {
            CardInfo cardInfo = (CardInfo)cbCardList.SelectedItem;
            if (cardInfo == null)
            {
                return;
            }
            String defaultPath = new DirectoryInfo(Environment.GetEnvironmentVariable("TEMP")).FullName + "\\videoin.json";
            // A successful read replaces modeList through loadConfig and redraws mode 1. On
            // failure the modes in memory stay as they were.
            var status = FtpUtils.Download(cardInfo.CardIP, defaultPath, "videoin.json");
            if (status == FtpStatus.Success)
            {
                this.loadConfig(defaultPath);
            } else
            {
                MessageBox.Show("回读失败！");
            }
        }
        private void btnFullScreen_Click(object sender, EventArgs e)
        {
            if (selControl != null)
            {
                // Fills the canvas (960x540 at rate 2). The text boxes are not refreshed here, so
                // they keep their earlier values until the next selection or drag.
                selControl.Left = 0;
                selControl.Top = 0;
                selControl.Width = screenWidth / rate;
                selControl.Height = screenHeight / rate;
            }
        }

        private void btnHidePanel_Click(object sender, EventArgs e)
        {
            // Only hides panels; the stored mode changes only if btnModeSave is pressed
            // afterwards.
            setLocalPanelVisible(false);
            setDvi1PanelVisible(false);
            setDvi2PanelVisible(false);
            setHdmi1PanelVisible(false);
            setHdmi2PanelVisible(false);
        }
        private void updatePanelEditable()
        {
            // Mode 1 turns off mouse editing and the window, full-screen and hide buttons. Save,
            // import, export, send and read stay enabled.
            panelLocal.editable = editable;
            panelDvi1.editable = editable;
            panelDvi2.editable = editable;
            panelHdmi1.editable = editable;
            panelHdmi2.editable = editable;

            btnWndLocal.Enabled = editable;
            btnWndDvi1.Enabled = editable;
            btnWndDvi2.Enabled = editable;
            btnWndHdmi1.Enabled = editable;
            btnWndHdmi2.Enabled = editable;

            btnFullScreen.Enabled = editable;
            btnHidePanel.Enabled = editable;
        }
        private void setLocalPanelVisible(bool visible)
        {
            // Local has no partner, so showing it hides nothing.
            if (visible)
            {
                panelLocal.Show();
            }
            else
            {
                panelLocal.Hide();
            }
        }
        private void setDvi1PanelVisible(bool visible)
        {
            // DVI1 and DVI2 are kept exclusive: showing one hides the other.
            // setDvi2PanelVisible(false) takes the hide branch, so the two methods never call each
            // other again.
            if (visible)
            {
                setDvi2PanelVisible(false);
                panelDvi1.Show();
            }
            else
            {
                panelDvi1.Hide();
            }
        }
        private void setDvi2PanelVisible(bool visible)
        {
            if (visible)
            {
                setDvi1PanelVisible(false);
                panelDvi2.Show();
            }
            else
            {
                panelDvi2.Hide();
            }
        }
        private void setHdmi1PanelVisible(bool visible)
        {
            // Same exclusive rule for the HDMI1 and HDMI2 pair.
            if (visible)
            {
                setHdmi2PanelVisible(false);
                panelHdmi1.Show();
            }
            else
            {
                panelHdmi1.Hide();
            }
        }
        private void setHdmi2PanelVisible(bool visible)
        {
            if (visible)
            {
                setHdmi1PanelVisible(false);
                panelHdmi2.Show();
            }
            else
            {
                panelHdmi2.Hide();
            }
        }
        /// <summary>
        /// Gives a button its lit image while its panel is visible and its plain image while
        /// hidden. Both DVI buttons share one lit image, and so do both HDMI buttons.
        /// </summary>
        private void panelVisibleChange(VideoInputType type, bool visible)
        {
            if (visible)
            {
                switch (type)
                {
                    case VideoInputType.Local:
                        btnWndLocal.BackgroundImage = Resources.local1;
                        break;
                    case VideoInputType.DVI1:
                        btnWndDvi1.BackgroundImage = Resources.dvi1;
                        break;
                    case VideoInputType.DVI2:
                        btnWndDvi2.BackgroundImage = Resources.dvi1;
                        break;
                    case VideoInputType.HDMI1:
                        btnWndHdmi1.BackgroundImage = Resources.hdmi1;
                        break;
                    case VideoInputType.HDMI2:
                        btnWndHdmi2.BackgroundImage = Resources.hdmi1;
                        break;
                }
            }
            else
            {
                switch (type)
                {
                    case VideoInputType.Local:
                        btnWndLocal.BackgroundImage = Resources.local;
                        break;
                    case VideoInputType.DVI1:
                        btnWndDvi1.BackgroundImage = Resources.dvi;
                        break;
                    case VideoInputType.DVI2:
                        btnWndDvi2.BackgroundImage = Resources.dvi;
                        break;
                    case VideoInputType.HDMI1:
                        btnWndHdmi1.BackgroundImage = Resources.hdmi;
                        break;
                    case VideoInputType.HDMI2:
                        btnWndHdmi2.BackgroundImage = Resources.hdmi;
                        break;
                }
            }
        }

        /// <summary>
        /// CheckedChanged fires both for the button being unchecked and for the one being checked,
        /// so switching modes runs showModePanels twice. The newly checked mode runs last and
        /// decides what is shown.
        /// </summary>
        private void rbtMode1_CheckedChanged(object sender, EventArgs e)
        {
            showModePanels(0);
        }
        private void rbtMode2_CheckedChanged(object sender, EventArgs e)
        {
            showModePanels(1);
        }

        private void rbtMode3_CheckedChanged(object sender, EventArgs e)
        {
            showModePanels(2);
        }

        private void rbtMode4_CheckedChanged(object sender, EventArgs e)
        {
            showModePanels(3);
        }

        private void rbtMode5_CheckedChanged(object sender, EventArgs e)
        {
            showModePanels(4);
        }

        private void rbtMode6_CheckedChanged(object sender, EventArgs e)
        {
            showModePanels(5);
        }

        private void rbtMode7_CheckedChanged(object sender, EventArgs e)
        {
            showModePanels(6);
        }

        private void rbtMode8_CheckedChanged(object sender, EventArgs e)
        {
            showModePanels(7);
        }

        private void modeCtrl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only a change the user makes differs from mCurCtrlMode, because every
            // programmatic change sets it first. The field takes the new mode only once the
            // upload succeeds.
            if (modeCtrl.SelectedIndex != mCurCtrlMode)
            {
                sendModeConfig(modeCtrl.SelectedIndex);
            }
        }

        private void cbCardList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Binding cards.json makes the combo select index 0, which equals the initial
            // mCurSelCard, so no extra download happens there. MainForm_Load calls
            // loadModeConfig itself.
            if (cbCardList.SelectedIndex != mCurSelCard)
            {
                mCurSelCard = cbCardList.SelectedIndex;
                loadModeConfig();
            }
        }
    }
}
