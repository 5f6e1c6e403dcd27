/*
 * Shows the files found in a Data folder under the executable directory as a vertically scrolling
 * list of DTISummary rows stacked inside pnlMain. The constructor makes sure that folder exists,
 * and Load fills the list. LoadItems reads every *.dti and *.xml file, sorts the names and adds
 * one row per file whose basic info loads. Scrolling never uses pnlMain's own scrolling; every
 * row's Top is shifted instead, and pnlScrollMain draws a thumb sized from the visible and total
 * heights. Keys, menus and scroll math share DTI3XML_COUNT and FOCUSED_INDEX, which index
 * pnlMain.Controls on the assumption that it holds only the rows, in display order.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using DTI3Viewer.Library;
using DTI3Viewer.UserControls;

namespace DTI3Viewer {
	public class frmList : Form {
		private IContainer components;

        private MainMenu mnuMain;
        private MenuItem mnuMenu;
        private MenuItem mnuExit;
        private Panel pnlTitle;
        private Panel pnlMain;
		private PictureBox pbMain;
        private PictureBox pbRight;
        private PictureBox pbLeft;
        private Panel pnlDirTitle;
        private Panel pnlDir;
        private Panel pnlListTitle;
        private MenuItem mnuViewSheet;
        private MenuItem menuItem2;
		private PaintPanel pnlScrollMain;
		private System.Windows.Forms.Timer tmrScrollMain;
        private MenuItem mnuInfo;
		private Label lblPath;
        private MenuItem menuItem4;
		private MenuItem mnuRefresh;
		private MenuItem mnuViewDetail;

		private string DIR_EXECUTE_PATH = string.Empty;
        private string DIR_DTI3XML_PATH = string.Empty;

		private Form LoadingForm;

		/// <summary>
		/// Number of rows in pnlMain, taken from pnlMain.Controls.Count after loading; it bounds
		/// the keyboard wrap-around and every loop over rows.
		/// </summary>
		private int DTI3XML_COUNT;
		/// <summary>
		/// Index of the selected row; it stays int.MinValue until LoadItems finds at least one file
		/// and then sets it to 0.
		/// </summary>
		public int FOCUSED_INDEX = int.MinValue;
		/// <summary>
		/// These three heights use int.MinValue as "not computed yet", which ShowScrollMain checks
		/// before computing them lazily.
		/// </summary>
		private int SCROLL_MAIN_HEIGHT = int.MinValue;
		private int SCROLL_BAR_HEIGHT = int.MinValue;
		private int SCROLL_DTI_HEIGHT = int.MinValue;
		/// <summary>
		/// Counts timer ticks since the scrollbar was last shown; ShowScrollMain resets it to
		/// restart the hide countdown.
		/// </summary>
		private int SCROLL_TICK;

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmList));
			this.mnuMain = new MainMenu();
			this.mnuMenu = new MenuItem();
			this.mnuViewSheet = new MenuItem();
			this.mnuViewDetail = new MenuItem();
			this.menuItem4 = new MenuItem();
			this.mnuRefresh = new MenuItem();
			this.menuItem2 = new MenuItem();
			this.mnuExit = new MenuItem();
			this.mnuInfo = new MenuItem();
			this.pnlTitle = new Panel();
			this.pbMain = new PictureBox();
			this.pbRight = new PictureBox();
			this.pbLeft = new PictureBox();
			this.pnlMain = new Panel();
			this.pnlDirTitle = new Panel();
			this.pnlDir = new Panel();
			this.lblPath = new Label();
			this.pnlListTitle = new Panel();
			this.tmrScrollMain = new System.Windows.Forms.Timer();
			this.pnlScrollMain = new PaintPanel();
			this.pnlTitle.SuspendLayout();
			this.pnlDir.SuspendLayout();
			this.SuspendLayout();
			// 
			// mnuMain
			// 
			this.mnuMain.MenuItems.Add(this.mnuMenu);
			this.mnuMain.MenuItems.Add(this.mnuInfo);
			// 
			// mnuMenu
			// 
			this.mnuMenu.MenuItems.Add(this.mnuViewSheet);
			this.mnuMenu.MenuItems.Add(this.mnuViewDetail);
			this.mnuMenu.MenuItems.Add(this.menuItem4);
			this.mnuMenu.MenuItems.Add(this.mnuRefresh);
			this.mnuMenu.MenuItems.Add(this.menuItem2);
			this.mnuMenu.MenuItems.Add(this.mnuExit);
			this.mnuMenu.Text = "메뉴";
			// 
			// mnuViewSheet
			// 
			this.mnuViewSheet.Text = "세금계산서 양식보기(&S)";
			this.mnuViewSheet.Click += new EventHandler(this.mnuViewSheet_Click);
			// 
			// mnuViewDetail
			// 
			this.mnuViewDetail.Text = "세금계산서 내부정보(&D)";
			this.mnuViewDetail.Click += new EventHandler(this.mnuViewDetail_Click);
			// 
			// menuItem4
			// 
			this.menuItem4.Text = "-";
			// 
			// mnuRefresh
			// 
			this.mnuRefresh.Text = "목록 새로고침(&R)";
			this.mnuRefresh.Click += new EventHandler(this.mnuRefresh_Click);
			// 
			// menuItem2
			// 
			this.menuItem2.Text = "-";
			// 
			// mnuExit
			// 
			this.mnuExit.Text = "종료(&X)";
			this.mnuExit.Click += new EventHandler(this.mnuExit_Click);
			// 
			// mnuInfo
			// 
			this.mnuInfo.Text = "프로그램 정보";
			this.mnuInfo.Click += new EventHandler(this.mnuInfo_Click);
			// 
			// pnlTitle
			// 
			this.pnlTitle.Controls.Add(this.pbMain);
			this.pnlTitle.Controls.Add(this.pbRight);
			this.pnlTitle.Controls.Add(this.pbLeft);
			this.pnlTitle.Dock = DockStyle.Top;
			this.pnlTitle.Location = new Point(0, 0);
			this.pnlTitle.Name = "pnlTitle";
			this.pnlTitle.Size = new Size(480, 58);
			// 
			// pbMain
			// 
			this.pbMain.Dock = DockStyle.Fill;
			this.pbMain.Image = (Image)resources.GetObject("pbMain.Image");
			this.pbMain.Location = new Point(10, 0);
			this.pbMain.Name = "pbMain";
			this.pbMain.Size = new Size(460, 58);
			this.pbMain.SizeMode = PictureBoxSizeMode.StretchImage;
			this.pbMain.Paint += new PaintEventHandler(this.pbMain_Paint);
			// 
			// pbRight
			// 
			this.pbRight.Dock = DockStyle.Right;
			this.pbRight.Image = (Image)resources.GetObject("pbRight.Image");
			this.pbRight.Location = new Point(470, 0);
			this.pbRight.Name = "pbRight";
			this.pbRight.Size = new Size(10, 58);
			this.pbRight.SizeMode = PictureBoxSizeMode.StretchImage;
			// 
			// pbLeft
			// 
			this.pbLeft.Dock = DockStyle.Left;
			this.pbLeft.Image = (Image)resources.GetObject("pbLeft.Image");
			this.pbLeft.Location = new Point(0, 0);
			this.pbLeft.Name = "pbLeft";
			this.pbLeft.Size = new Size(10, 58);
			this.pbLeft.SizeMode = PictureBoxSizeMode.StretchImage;
			// 
			// pnlMain
			// 
			this.pnlMain.BackColor = Color.FromArgb(240, 240, 240);
			this.pnlMain.Dock = DockStyle.Fill;
			this.pnlMain.Location = new Point(0, 166);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new Size(480, 370);
			this.pnlMain.Paint += new PaintEventHandler(this.pnlMain_Paint);
			this.pnlMain.Resize += new EventHandler(this.pnlMain_Resize);
			// 
			// pnlDirTitle
			// 
			this.pnlDirTitle.BackColor = Color.FromArgb(58, 115, 191);
			this.pnlDirTitle.Dock = DockStyle.Top;
			this.pnlDirTitle.Location = new Point(0, 58);
			this.pnlDirTitle.Name = "pnlDirTitle";
			this.pnlDirTitle.Size = new Size(480, 36);
			this.pnlDirTitle.Paint += new PaintEventHandler(this.pnlDirTitle_Paint);
			// 
			// pnlDir
			// 
			this.pnlDir.Controls.Add(this.lblPath);
			this.pnlDir.Dock = DockStyle.Top;
			this.pnlDir.Location = new Point(0, 94);
			this.pnlDir.Name = "pnlDir";
			this.pnlDir.Size = new Size(480, 36);
			// 
			// lblPath
			// 
			this.lblPath.Dock = DockStyle.Fill;
			this.lblPath.ForeColor = SystemColors.ControlDark;
			this.lblPath.Location = new Point(0, 0);
			this.lblPath.Name = "lblPath";
			this.lblPath.Size = new Size(480, 36);
			// 
			// pnlListTitle
			// 
			this.pnlListTitle.BackColor = Color.FromArgb(58, 115, 191);
			this.pnlListTitle.Dock = DockStyle.Top;
			this.pnlListTitle.Location = new Point(0, 130);
			this.pnlListTitle.Name = "pnlListTitle";
			this.pnlListTitle.Size = new Size(480, 36);
			this.pnlListTitle.Paint += new PaintEventHandler(this.pnlListTitle_Paint);
			// 
			// tmrScrollMain
			// 
			this.tmrScrollMain.Tick += new EventHandler(this.tmrScrollMain_Tick);
			// 
			// pnlScrollMain
			// 
			this.pnlScrollMain.BackColor = Color.FromArgb(150, 200, 255);
			this.pnlScrollMain.Location = new Point(460, 179);
			this.pnlScrollMain.Name = "pnlScrollMain";
			this.pnlScrollMain.NeedPaintBackground = false;
			this.pnlScrollMain.Size = new Size(10, 340);
			this.pnlScrollMain.Paint += new PaintEventHandler(this.pnlScrollMain_Paint);
			// 
			// frmList
			// 
			this.AutoScaleDimensions = new SizeF(192F, 192F);
			this.AutoScaleMode = AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new Size(480, 536);
			this.Controls.Add(this.pnlScrollMain);
			this.Controls.Add(this.pnlMain);
			this.Controls.Add(this.pnlListTitle);
			this.Controls.Add(this.pnlDir);
			this.Controls.Add(this.pnlDirTitle);
			this.Controls.Add(this.pnlTitle);
			this.Icon = (Icon)resources.GetObject("$this.Icon");
			this.KeyPreview = true;
			this.Location = new Point(0, 52);
			this.Menu = this.mnuMain;
			this.Name = "frmList";
			this.Tag = "LIST";
			this.Text = "전자세금계산서 뷰어";
			this.Load += new EventHandler(this.frmList_Load);
			this.Closed += new EventHandler(this.frmList_Closed);
			this.KeyUp += new KeyEventHandler(this.frmList_KeyUp);
			this.pnlTitle.ResumeLayout(false);
			this.pnlDir.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// The splash form is kept only so frmList_Load can close it once the list is built.
		/// </summary>
		public frmList(Form splash) {
			this.LoadingForm = splash;
			
			this.InitializeComponent();

			DIR_EXECUTE_PATH = DTI3Utility.ExecuteDirectory();
			DIR_DTI3XML_PATH = Path.Combine(DIR_EXECUTE_PATH, "Data");
			
			// 전자세금계산서 파일을 보관할 폴더가 없을 경우 생성해야 한다.
			if (!Directory.Exists(DIR_DTI3XML_PATH)) {
				Directory.CreateDirectory(DIR_DTI3XML_PATH);
			}
		}

		/// <summary>
		/// Order matters: the timer interval is set first, then rows are created, and only then can
		/// pnlMain_Resize size rows and the scrollbar from DTI3XML_COUNT.
		/// </summary>
		private void frmList_Load(object sender, EventArgs e) {
            this.InitFormEnvironment();
			this.LoadItems();
			this.pnlMain_Resize(this.pnlMain, EventArgs.Empty);

            if (this.LoadingForm != null) {
                // The splash stays visible one more second before it is closed, disposed and
                // dropped.
                Thread.Sleep(1000);
                this.LoadingForm.Close();
                this.LoadingForm.Dispose();
                this.LoadingForm = null;
            }
		}

		private void frmList_Closed(object sender, EventArgs e) {
			// The summary rows are held in pnlMain.Controls.
			foreach (Control ctrl in pnlMain.Controls) {
				DTISummary dtis = ctrl as DTISummary;
				if (dtis != null) {
					dtis.ClearControlEnvironment();
				}
			}
		}

		/// <summary>
		/// Up and Left step back, Down and Right step forward, both wrapping; with 3 rows, Up at
		/// index 0 goes to 2 and Down at 2 goes to 0. Enter opens the sheet of the selected row.
		/// </summary>
		private void frmList_KeyUp(object sender, KeyEventArgs e) {
			// The count starts at 0 before loading, so this early return also keeps the
			// int.MinValue index from being used.
			if (this.DTI3XML_COUNT <= 0) {
				return;
			}

			switch (e.KeyCode) {
				case Keys.Up:
					if (this.FOCUSED_INDEX == 0) {
						this.FOCUSED_INDEX = this.DTI3XML_COUNT - 1;
					}
					else {
						this.FOCUSED_INDEX--;
					}
					pnlMain.Controls[FOCUSED_INDEX].Focus();
					break;
				case Keys.Down:
					if (this.FOCUSED_INDEX == this.DTI3XML_COUNT - 1) {
						this.FOCUSED_INDEX = 0;
					}
					else {
						this.FOCUSED_INDEX++;
					}
					pnlMain.Controls[FOCUSED_INDEX].Focus();
					break;
				case Keys.Left:
					if (this.FOCUSED_INDEX == 0) {
						this.FOCUSED_INDEX = this.DTI3XML_COUNT - 1;
					}
					else {
						this.FOCUSED_INDEX--;
					}
					pnlMain.Controls[FOCUSED_INDEX].Focus();
					break;
				case Keys.Right:
					if (this.FOCUSED_INDEX == this.DTI3XML_COUNT - 1) {
						this.FOCUSED_INDEX = 0;
					}
					else {
						this.FOCUSED_INDEX++;
					}
					pnlMain.Controls[FOCUSED_INDEX].Focus();
					break;
				case Keys.Enter:
					DTISummary dtis = pnlMain.Controls[FOCUSED_INDEX] as DTISummary;
					if (dtis != null) {
						dtis.ShowSheetForm();
					}
					break;
				default:
					break;
			}
		}
        
		private void mnuViewSheet_Click(object sender, EventArgs e) {
			DTISummary dtis = pnlMain.Controls[FOCUSED_INDEX] as DTISummary;
			if (dtis != null) {
				dtis.ShowSheetForm();
			}
		}

		/// <summary>
		/// Opens the detail view for the selected row's file path, owned by this form.
		/// </summary>
		private void mnuViewDetail_Click(object sender, EventArgs e) {
			DTISummary dtis = pnlMain.Controls[FOCUSED_INDEX] as DTISummary;
			if (dtis != null) {
				DTI3Utility.ShowDetailForm(dtis.DTI3_XML_PATH, this);
			}
        }

        private void mnuRefresh_Click(object sender, EventArgs e) {
			this.RefreshList();
		}

		private void mnuExit_Click(object sender, EventArgs e) {
			Application.Exit();
		}

        private void mnuInfo_Click(object sender, EventArgs e) {
			// The info dialog is modal; it is closed and disposed only after ShowDialog returns.
			frmLoading info = new frmLoading("INFO");
			info.Owner = this;
			info.ShowDialog();
			info.Close();
			info.Dispose();
        }

        /// <summary>
        /// Centres the caption: x = (box width − measured text width) / 2, and the same for y.
        /// </summary>
        private void pbMain_Paint(object sender, PaintEventArgs e) {
            string caption = "전자세금계산서 목록";
            using (Font f = new Font("Tahoma", 12, FontStyle.Bold)) {
                using (SolidBrush brush = new SolidBrush(Color.Black)) {
                    SizeF sz = e.Graphics.MeasureString(caption, f);
                    e.Graphics.DrawString(caption, f, brush,
                                (pbMain.Width - sz.Width) / 2,
                                (pbMain.Height - sz.Height) / 2);
                }
            }
        }

		private void pnlDirTitle_Paint(object sender, PaintEventArgs e) {
			using (Font f = new Font("Tahoma", 9, FontStyle.Regular)) {
				using (SolidBrush brush = new SolidBrush(Color.White)) {
					e.Graphics.DrawString("경로:", f, brush, 5, 2);
				}
			}
        }

		private void pnlListTitle_Paint(object sender, PaintEventArgs e) {
			using (Font f = new Font("Tahoma", 9, FontStyle.Regular)) {
				using (SolidBrush brush = new SolidBrush(Color.White)) {
					// The count is clamped so that a negative value is shown as 0.
					e.Graphics.DrawString(string.Format("전자세금계산서 목록: {0:n0}건", (this.DTI3XML_COUNT < 0 ? 0 : this.DTI3XML_COUNT)), f, brush, 5, 2);
				}
			}
        }

		/// <summary>
		/// After any resize, the scrollbar is hidden and every row is stretched to the panel width.
		/// The focused row is scrolled back into view, and the scroll strip and thumb heights are
		/// recomputed.
		/// </summary>
		private void pnlMain_Resize(object sender, EventArgs e) {
			pnlScrollMain.Visible = false;

			foreach (Control ctrl in pnlMain.Controls) {
				DTISummary dtis = ctrl as DTISummary;
				if (dtis != null) {
					dtis.Width = pnlMain.Width;
				}
			}

			if (this.DTI3XML_COUNT != int.MinValue && this.DTI3XML_COUNT > 0) {
				this.AdjustDTISummryFocusPosition(this.FOCUSED_INDEX);
			}

            // The strip is 8 wide, inset 8 from top and bottom and placed 14 from the right edge;
            // with pnlMain 370 high it is 354 high.
            int offset = 8;
			pnlScrollMain.Top = pnlMain.Top + offset;
			pnlScrollMain.Left = pnlMain.Width - offset * 2 + 2;
			pnlScrollMain.Height = pnlMain.Height - offset * 2;
			pnlScrollMain.Width = offset;
			this.SCROLL_MAIN_HEIGHT = pnlMain.Height;

			if (this.DTI3XML_COUNT > 0) {
				this.SCROLL_DTI_HEIGHT = pnlMain.Controls[0].Height * this.DTI3XML_COUNT;
				// Thumb height scales the strip by visible/total height: 10 rows of 100 in a
				// 370-high panel with a 354 strip give 370*354/1000 = 130.
				this.SCROLL_BAR_HEIGHT = this.SCROLL_MAIN_HEIGHT * pnlScrollMain.Height / this.SCROLL_DTI_HEIGHT;
			}

            /////////////////////////////////////////////////////////////////////
            // 화면영역 재설정 후 팝니에 남는 영역이 있을 경우 화면 채우기 위해 처리
            if (this.DTI3XML_COUNT > 0) {
                Control ctrl = pnlMain.Controls[this.DTI3XML_COUNT - 1];
                // When all rows together are shorter than the panel, nothing needs to be pinned.
                if (this.DTI3XML_COUNT * ctrl.Height < pnlMain.Height) {
                    // 스크롤 조정할 필요 없음
                    return;
                }

                // If enlarging the panel leaves a gap under the last row, the stack is re-pinned
                // so the last row ends at the bottom. For 5 rows of 100 in a 370 panel, top
                // becomes 270 and the rows sit at −130, −30, 70, 170, 270.
                if (ctrl.Top + ctrl.Height < pnlMain.Height) {
                    int top = pnlMain.Height - ctrl.Height;
                    for (int i = 0; i < this.DTI3XML_COUNT; i++) {
                        pnlMain.Controls[i].Top = top - (this.DTI3XML_COUNT - i - 1) * ctrl.Height;
                    }
                }
            }
        }

		private void pnlMain_Paint(object sender, PaintEventArgs e) {
			// The empty-list message is drawn only when the count is exactly 0, centred
			// horizontally but at least 10 from the left, and 20% down the panel.
			if (this.DTI3XML_COUNT == 0) {
				string msg = "전자세금계산서 파일이 존재하지 않습니다.";
                Graphics g = e.Graphics;

                using (Font f = new Font("Tahoma", 8, FontStyle.Regular)) {
                    SizeF sz = g.MeasureString(msg, f);
                    int startX = (pnlMain.Width - (int)sz.Width) / 2;
                    if (startX < 10) startX = 10;

                    using (SolidBrush brush = new SolidBrush(Color.FromArgb(38, 95, 171))) {
                        g.DrawString(msg
                            , f
                            , brush
                            , startX
                            , pnlMain.Height * 20 / 100);
                    }
                }
			}
        }

		private void pnlScrollMain_Paint(object sender, PaintEventArgs e) {
			if (this.DTI3XML_COUNT > 0) {
				Graphics g = e.Graphics;
				// The thumb start maps the hidden content above the panel onto the strip: first
				// row Top −300, strip 354, content 1000 gives 106.
				int scrollBarStartPoint = Math.Abs(pnlMain.Controls[0].Top) * pnlScrollMain.Height / this.SCROLL_DTI_HEIGHT;

				// The strip is painted into an off-screen bitmap and then drawn in one call.
				using (Bitmap bmp = new Bitmap(pnlScrollMain.Width, pnlScrollMain.Height, PixelFormat.Format32bppRgb)) {
					using (Graphics g1 = Graphics.FromImage(bmp)) {
						using (Brush brushScrollBar = new SolidBrush(Color.FromArgb(78, 135, 211))) {
							g1.Clear(Color.FromArgb(150, 200, 255));
							g1.FillRectangle(brushScrollBar, 0, scrollBarStartPoint, pnlScrollMain.Width, this.SCROLL_BAR_HEIGHT);
						}
					}

					g.DrawImage(bmp, 0, 0);
				}
			}
		}

		private void tmrScrollMain_Tick(object sender, EventArgs e) {
			this.SCROLL_TICK++;
			// The strip hides on the third tick after it was last shown, about three seconds with
			// the 1000 ms interval.
			if (this.SCROLL_TICK > 2) {
				tmrScrollMain.Enabled = false;
				
				pnlScrollMain.Visible = false;
				this.SCROLL_TICK = 0;
			}
		}

		private void InitFormEnvironment() {
			this.tmrScrollMain.Interval = 1000;
		}

		/// <summary>
		/// 하부 폴더 리스트
		/// </summary>
		/// <param name="targetPath">폴더목록을 가져올 상위 폴더 경로</param>
		private void LoadFolders(string targetPath) {
			Directory.GetDirectories(targetPath);
		}

		private void LoadItems() {
			this.LoadItems(string.Empty);
		}

        /// <summary>
        /// targetPath is used only when DIR_DTI3XML_PATH is empty; the constructor always sets it.
        /// </summary>
        private void LoadItems(string targetPath) {
            this.SuspendLayout();

            string[] dtiFiles = Directory.GetFiles(string.IsNullOrEmpty(DIR_DTI3XML_PATH) ? targetPath : DIR_DTI3XML_PATH, "*.dti");
            string[] xmlFiles = Directory.GetFiles(string.IsNullOrEmpty(DIR_DTI3XML_PATH) ? targetPath : DIR_DTI3XML_PATH, "*.xml");

			ArrayList allFiles = new ArrayList(dtiFiles.Length + xmlFiles.Length);
			foreach (string fileName in dtiFiles) {
				allFiles.Add(fileName);
			}
			foreach (string fileName in xmlFiles) {
				allFiles.Add(fileName);
			}
			// The .dti and .xml names are sorted together by full path, so both kinds interleave
			// by name.
			allFiles.Sort();

			int tempPosition = -1;
			foreach (string fileName in allFiles) {
				DTISummary dtis = new DTISummary();
				// The index passed is the slot the row will take. Files whose info fails to load
				// are skipped without using a slot, so rows stay contiguous at Top = index × row
				// height.
				if (dtis.LoadBasicInfo(fileName, tempPosition + 1)) {
					pnlMain.Controls.Add(dtis);

					tempPosition++;
					dtis.ParentForm = this;
					dtis.Top = tempPosition * dtis.Height;
					dtis.Left = 0;
					dtis.Width = pnlMain.Width;
				}
			}

			// This count includes every control in pnlMain, which is why callers must clear the
			// old rows before reloading.
			this.DTI3XML_COUNT = pnlMain.Controls.Count;
			if (this.DTI3XML_COUNT > 0) {
				this.FOCUSED_INDEX = 0;
				this.pnlMain.Controls[0].Focus();

				// The sheet and detail menus index pnlMain.Controls with FOCUSED_INDEX, so they
				// are enabled only when a row exists.
				mnuViewSheet.Enabled = true;
				mnuViewDetail.Enabled = true;
			}
			else {
				mnuViewSheet.Enabled = false;
				mnuViewDetail.Enabled = false;
			}

            this.ResumeLayout(false);

			lblPath.Text = DIR_DTI3XML_PATH;

			pnlListTitle.Invalidate();
			pnlMain.Invalidate();
        }

		/// <summary>
		/// LoadItems only appends rows, so the old ones are cleared first to avoid duplicates. The
		/// resize pass then re-lays the rows and the scrollbar.
		/// </summary>
		public void RefreshList() {
			if (this.DTI3XML_COUNT != pnlMain.Controls.Count) {
				this.DTI3XML_COUNT = pnlMain.Controls.Count;
			}

			Cursor.Current = Cursors.WaitCursor;

			if (this.DTI3XML_COUNT > 0) {
				pnlMain.Controls.Clear();	
			}

			this.LoadItems();
			this.pnlMain_Resize(this.pnlMain, EventArgs.Empty);

			Cursor.Current = Cursors.Default;
		}

		/// <summary>
		/// A fully visible row needs no change. Otherwise all rows shift just enough to align the
		/// row with the top or the bottom edge; row 100 high at Top 320 in a 370 panel ends at 420,
		/// so everything moves up 50.
		/// </summary>
		public void AdjustDTISummryFocusPosition(int currentPosition) {
			Control.ControlCollection coll = pnlMain.Controls;
			Control dtis = coll[currentPosition];
			if (dtis.Top >= 0 && dtis.Top + dtis.Height <= pnlMain.Height) {
				return;
			}

			if (this.DTI3XML_COUNT != coll.Count) {
				this.DTI3XML_COUNT = coll.Count;
			}

			int offset = int.MinValue;
			if (dtis.Top < 0) {
				offset = Math.Abs(dtis.Top);

				for (int i = 0; i < this.DTI3XML_COUNT; i++) {
					coll[i].Top += offset;
				}
			}
			else if (dtis.Top + dtis.Height > pnlMain.Height) {
				offset = Math.Abs((dtis.Top + dtis.Height) - pnlMain.Height);

				for (int i = 0; i < this.DTI3XML_COUNT; i++) {
					coll[i].Top -= offset;
				}
			}
		}

		/// <summary>
		/// A positive offset moves the content down and a negative one moves it up. Nothing moves
		/// once the first row touches the top or the last row touches the bottom.
		/// </summary>
		public void AdjustDTISummryDragPosition(int offset) {
			if (this.DTI3XML_COUNT == 0 || offset == 0) {
				return;
			}

			Control.ControlCollection coll = pnlMain.Controls;
			Control dtis0 = coll[0];
			Control dtisLast = coll[this.DTI3XML_COUNT - 1];

			if (this.DTI3XML_COUNT != coll.Count) {
				this.DTI3XML_COUNT = coll.Count;
			}

			if (offset > 0 && coll[0].Top >= 0) {
				return;
			}
			if (offset < 0 && dtisLast.Top + dtisLast.Height <= pnlMain.Height) {
				return;
			}

            pnlMain.SuspendLayout();

			int tempPosition = 0;

			if (offset > 0) {
				if (dtis0.Top == 0) {
					return;
				}

				// The first row's Top is clamped to at most 0, and the rows are then re-laid from
				// it.
				tempPosition = dtis0.Top + offset;
				if (tempPosition > 0) {
					tempPosition = 0;
				}
				for (int i = 0; i < this.DTI3XML_COUNT; i++) {
					coll[i].Top = tempPosition + (i * dtis0.Height);
				}
			}
			else {
				if (pnlMain.Height == (dtisLast.Top + dtisLast.Height)) {
					return;
				}

				tempPosition = dtisLast.Top + offset;
				// The last row's Top is clamped so it ends at the panel bottom. With a 370 panel
				// and rows of 100, last Top 400 with offset −80 gives 320, while offset −200 gives
				// 200, which is clamped to 270.
				if (tempPosition < pnlMain.Height - dtisLast.Height) {
					tempPosition = pnlMain.Height - dtisLast.Height;
				}
				for (int i = 0; i < this.DTI3XML_COUNT; i++) {
					coll[i].Top = tempPosition - (this.DTI3XML_COUNT - i - 1) * dtisLast.Height;
				}
			}

            pnlMain.ResumeLayout(false);
        }

		/// <summary>
		/// The heights are computed lazily, and the strip is hidden when the content fits.
		/// Otherwise the hide countdown restarts and Refresh repaints the thumb at once.
		/// </summary>
		public void ShowScrollMain() {
			if (this.SCROLL_DTI_HEIGHT == int.MinValue) {
				this.SCROLL_DTI_HEIGHT = pnlMain.Controls[0].Height * this.DTI3XML_COUNT;
			}
			if (this.SCROLL_BAR_HEIGHT == int.MinValue) {
				this.SCROLL_BAR_HEIGHT = this.SCROLL_MAIN_HEIGHT * pnlScrollMain.Height / this.SCROLL_DTI_HEIGHT;
			}

			if (this.DTI3XML_COUNT > 0) {
				if (this.SCROLL_DTI_HEIGHT <= this.SCROLL_MAIN_HEIGHT) {
					this.HideScrollMain();
					return;
				}

				this.SCROLL_TICK = 0;
				if (pnlScrollMain.Visible == false) {
					pnlScrollMain.Visible = true;
				}
				pnlScrollMain.Refresh();
			}
			else {
				this.HideScrollMain();
			}
		}

		/// <summary>
		/// This only starts the timer, so the strip disappears after the tick delay rather than
		/// immediately.
		/// </summary>
		public void HideScrollMain() {
			tmrScrollMain.Enabled = true;
		}
    }
}
