/*
 * Reads a tax invoice XML file into a TaxInvoiceV3 object, writes its fields onto a template image
 * of the paper sheet, and shows a scaled copy of that image in a panel with zoom steps and
 * drag-to-pan. Load runs these steps in order: set up the template, fonts and zoom menu; parse the
 * XML; draw the text; then build the scaled bitmap at 100%. The form shares three pieces of state:
 * SHEET_BITMAP holds the template with text, SHEET_BITMAP_WORK holds its scaled copy, and
 * SHEET_POS_CURRENT holds the scroll offset into that copy. Every zoom change runs the same
 * sequence: set DISPLAY_RATIO, update the buttons, reset the offset, rebuild the work bitmap, sync
 * the menu checks and refresh the panel.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;

using DTI3Viewer.Library;


namespace DTI3Viewer
{
	/// <summary>
	/// frmSheet에 대한 요약 설명입니다.
	/// </summary>
	public class frmSheet : System.Windows.Forms.Form
	{
		/// <summary>
		/// 필수 디자이너 변수입니다.
		/// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.MainMenu mnuMain;
        private System.Windows.Forms.MenuItem mnuMenu;
        private System.Windows.Forms.MenuItem mnuClose;
        private System.Windows.Forms.PictureBox pbMain;
        private System.Windows.Forms.Panel pnlTitle;
        private System.Windows.Forms.PictureBox pbRight;
        private System.Windows.Forms.PictureBox pbLeft;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Panel pnlRight;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Panel pnlLeft;
        /// <summary>
        /// Project panel whose NeedPaintBackground flag is set by many handlers below and cleared
        /// at the end of pnlSheet_Paint.
        /// </summary>
        private DTI3Viewer.UserControls.PaintPanel pnlSheet;
        private System.Windows.Forms.PictureBox pbZoom100;
        private System.Windows.Forms.PictureBox pbZoomB;
        private System.Windows.Forms.PictureBox pbZoomS;
        private System.Windows.Forms.MenuItem mnuViewDetail;
        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.MenuItem mnuTools;
        private System.Windows.Forms.MenuItem mnuZoom;

        /// <summary>
        /// InitDTIObject reads this path during Load, so it must be set before the form is shown.
        /// An empty path makes the StreamReader constructor throw.
        /// </summary>
        public string DTI3_XML_PATH = string.Empty;
        public string DTI3_TITLE = string.Empty;

        /// <summary>
        /// These starting values are replaced by the template image's real size in
        /// InitSheetEnvironment.
        /// </summary>
        private int SHEET_HEIGHT = 438;
        private int SHEET_WIDTH = 730;

        /// <summary>
        /// Zoom percentage used to scale the template. Every path that sets it takes a value from
        /// DISPLAY_RATIOs: the menu texts, CalcDefaultRatio's 100, or the step searches.
        /// </summary>
        private int DISPLAY_RATIO = 100;

        /// <summary>
        /// Thickness in pixels given to the four edge panels in InitSheetEnvironment.
        /// </summary>
        private int SHEET_MARGIN_HEIGHT = 15;
        private int SHEET_MARGIN_WIDTH = 15;

        /// <summary>
        /// Stays null until InitDTIObject runs. DrawDTIInfo and the detail menu read it.
        /// </summary>
        private DTI3Viewer.Library.TaxInvoiceV3 DTI3 = null;

        /// <summary>
        /// Template image that DrawDTIInfo writes text onto. Every work bitmap is scaled from it.
        /// </summary>
        private Bitmap SHEET_BITMAP = null;
        /// <summary>
        /// Scaled copy of the template at DISPLAY_RATIO. GetWorkBitmap rebuilds it and
        /// pnlSheet_Paint draws from it.
        /// </summary>
        private Bitmap SHEET_BITMAP_WORK = null;

        /// <summary>
        /// Pixel of the work bitmap shown at the panel's top-left corner. It goes back to 0,0 on
        /// every zoom or resize and moves while dragging.
        /// </summary>
        private Point SHEET_POS_CURRENT = new Point(0, 0);

        /// <summary>
        /// Created in InitSheetEnvironment and disposed on close. DrawText switches to the small
        /// font when text is too wide for its cell.
        /// </summary>
        private System.Drawing.Font FONT_REGULAR = null;
        private System.Drawing.Font FONT_REGULAR_SMALL = null;
        private System.Drawing.Font FONT_BOLD = null;

        private SolidBrush BRUSH_DEFAULT = null;

        /// <summary>
        /// Mouse positions in panel coordinates during a drag. Their difference is the scroll step
        /// applied at the next paint.
        /// </summary>
        private Point DRAG_POS_START = new Point(0, 0);
        private Point DRAG_POS_END = new Point(0, 0);
        private bool DRAG_MODE = false;

        /// <summary>
        /// Zoom steps in ascending order. The step searches in pbZoom_Click and CalcStepRatio
        /// depend on this order, and the first and last entries are the zoom limits.
        /// </summary>
        private int[] DISPLAY_RATIOs = new int[] { 50, 75, 100, 125, 150, 175, 200 };

		public frmSheet()
		{
            // The wait cursor stays until frmSheet_Load resets it at the end.
            Cursor.Current = Cursors.WaitCursor;
            // Windows Form 디자이너 지원에 필요합니다.
			InitializeComponent();
		}

		/// <summary>
		/// 사용 중인 모든 리소스를 정리합니다.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        /// <summary>
        /// Order matters here. The template and fonts must exist before DrawDTIInfo runs, the
        /// invoice must be parsed before drawing, and the work bitmap is scaled only after the text
        /// is on the template so the copy contains it.
        /// </summary>
        private void frmSheet_Load(object sender, EventArgs e)
        {
            InitSheetEnvironment();

            InitDTIObject();

            DrawDTIInfo();

            CalcDefaultRatio();
            GetWorkBitmap();
            MatchZoomMenu();

            ChangeZoomButtonEnable();
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Frees the bitmaps, fonts and brush created in InitSheetEnvironment and GetWorkBitmap.
        /// </summary>
        private void frmSheet_Closed(object sender, EventArgs e)
        {
            if (SHEET_BITMAP != null) SHEET_BITMAP.Dispose();
            if (SHEET_BITMAP_WORK != null) SHEET_BITMAP_WORK.Dispose();

            if (FONT_REGULAR != null) FONT_REGULAR.Dispose();
            if (FONT_REGULAR_SMALL != null) FONT_REGULAR_SMALL.Dispose();
            if (FONT_BOLD != null) FONT_BOLD.Dispose();

            if (BRUSH_DEFAULT != null) BRUSH_DEFAULT.Dispose();
        }
        /// <summary>
        /// Flags a full repaint of the panel whenever the form is activated.
        /// </summary>
        private void frmSheet_Activated(object sender, EventArgs e)
        {
            this.pnlSheet.NeedPaintBackground = true;
        }

        /// <summary>
        /// Flips the check mark and shows or hides all three zoom buttons together to match it.
        /// </summary>
        private void mnuTools_Click(object sender, EventArgs e)
        {
            mnuTools.Checked = !mnuTools.Checked;

            pbZoom100.Visible = mnuTools.Checked;
            pbZoomB.Visible = mnuTools.Checked;
            pbZoomS.Visible = mnuTools.Checked;
        }
        /// <summary>
        /// Shared by every ratio item built in InitSheetEnvironment. The ratio is parsed back from
        /// the item text, so "125%" gives 125.
        /// </summary>
        private void mnuZoomItem_Click(object sender, EventArgs e)
        {
            MenuItem item = sender as MenuItem;
            if (item != null)
            {
                DISPLAY_RATIO = Convert.ToInt32(item.Text.Replace("%", ""));
                ChangeZoomButtonEnable();

                // The offset is reset before rebuilding, so the first paint at the new size starts
                // at the top-left corner.
                SHEET_POS_CURRENT.X = 0;
                SHEET_POS_CURRENT.Y = 0;
                GetWorkBitmap();
                MatchZoomMenu();

                pnlSheet.Refresh();
            }
        }
        private void mnuClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Like the other menu handlers around it, this only flags the panel for a full repaint.
        /// </summary>
        private void mnuMenu_Popup(object sender, EventArgs e)
        {
            this.pnlSheet.NeedPaintBackground = true;
        }
        private void mnuMenu_Click(object sender, EventArgs e)
        {
            this.pnlSheet.NeedPaintBackground = true;
        }

        private void mnuViewDetail_Popup(object sender, EventArgs e)
        {
            this.pnlSheet.NeedPaintBackground = true;
        }
        /// <summary>
        /// Passes the parsed invoice and this form to DTI3Utility.ShowDetailForm, then flags a
        /// repaint.
        /// </summary>
        private void mnuViewDetail_Click(object sender, EventArgs e)
        {
            DTI3Utility.ShowDetailForm(DTI3, this);

            this.pnlSheet.NeedPaintBackground = true;
        }
        /// <summary>
        /// Centres the title string over the header image. For example, a 460 x 58 box and a 200 x
        /// 20 string put the text at (130, 19).
        /// </summary>
        private void pbMain_Paint(object sender, PaintEventArgs e)
        {
            string title = "전자세금계산서 양식";
            using (Font font = new Font("Tahoma", 12, FontStyle.Bold))
            using (SolidBrush brush = new SolidBrush(Color.Black))
            {
                SizeF sf = e.Graphics.MeasureString(title, font);
                e.Graphics.DrawString(title, font, brush,
                    (this.pbMain.Width - sf.Width) / 2,
                    (this.pbMain.Height - sf.Height) / 2);
            }
        }

        /// <summary>
        /// Double-clicking moves to the next larger zoom step and wraps from the largest to the
        /// smallest, then runs the usual refresh sequence.
        /// </summary>
        private void pnlSheet_DoubleClick(object sender, EventArgs e)
        {
            CalcStepRatio();

            ChangeZoomButtonEnable();

            SHEET_POS_CURRENT.X = 0;
            SHEET_POS_CURRENT.Y = 0;
            GetWorkBitmap();
            MatchZoomMenu();

            this.pnlSheet.Refresh();
        }
        /// <summary>
        /// Every resize returns to 100% and the top-left corner before placing the zoom buttons.
        /// </summary>
        private void pnlSheet_Resize(object sender, EventArgs e)
        {
            CalcDefaultRatio();

            GetWorkBitmap();
            MatchZoomMenu();

            ChangeZoomButtonEnable();
            SHEET_POS_CURRENT.X = 0;
            SHEET_POS_CURRENT.Y = 0;
            
            // In a landscape panel the buttons stack down the right edge. With 72 px buttons, B
            // sits at top 5, S at 82 and 100 at 169, after a wider 15 px gap. Otherwise they sit
            // in a row 5 px above the bottom, with 100 at the left and S just left of B at the
            // right.
            if (pnlSheet.Width > pnlSheet.Height)
            {
                pbZoomB.Top = 5;
                pbZoomB.Left = pnlSheet.Width - pbZoomB.Width - 5;
                
                pbZoomS.Top = pbZoomB.Top + pbZoomS.Height + 5;
                pbZoomS.Left = pbZoomB.Left;

                pbZoom100.Top = pbZoomS.Top + pbZoom100.Height + 15;
                pbZoom100.Left = pbZoomB.Left;
            }
            else
            {
                pbZoom100.Top = pnlSheet.Height - pbZoom100.Height - 5;
                pbZoom100.Left = 5;

                pbZoomB.Top = pbZoom100.Top;
                pbZoomB.Left = pnlSheet.Width - pbZoomB.Width - 5;

                pbZoomS.Top = pbZoom100.Top;
                pbZoomS.Left = pbZoomB.Left - pbZoomS.Width - 5;
            }
            this.pnlSheet.Refresh();
        }
        /// <summary>
        /// While dragging, the mouse movement since the last paint is subtracted from the offset on
        /// each axis where the bitmap is larger than the panel. The offset is then clamped to
        /// between 0 and bitmap size minus panel size. Example: bitmap 1095 wide, panel 460, offset
        /// 600; a 50 px drag to the left raises it to 650, which is clamped to 635.
        /// </summary>
        private void pnlSheet_Paint(object sender, PaintEventArgs e)
        {
            Rectangle rect = new Rectangle();
            rect.X = 0;
            rect.Y = 0;
            rect.Height = this.pnlSheet.Height;
            rect.Width = this.pnlSheet.Width;

            if (DRAG_MODE)
            {
                if (SHEET_BITMAP_WORK.Width > pnlSheet.Width)
                    SHEET_POS_CURRENT.X += (DRAG_POS_END.X - DRAG_POS_START.X) * -1;

                if (SHEET_POS_CURRENT.X <= 0)
                    SHEET_POS_CURRENT.X = 0;

                if (SHEET_BITMAP_WORK.Width > pnlSheet.Width)
                    if (SHEET_POS_CURRENT.X + pnlSheet.Width >= SHEET_BITMAP_WORK.Width)
                        SHEET_POS_CURRENT.X = SHEET_BITMAP_WORK.Width - pnlSheet.Width;
                
                if (SHEET_BITMAP_WORK.Height > pnlSheet.Height)
                    SHEET_POS_CURRENT.Y += (DRAG_POS_END.Y - DRAG_POS_START.Y) * -1;

                if (SHEET_POS_CURRENT.Y <= 0)
                    SHEET_POS_CURRENT.Y = 0;

                if (SHEET_BITMAP_WORK.Height > pnlSheet.Height)
                    if (SHEET_POS_CURRENT.Y + pnlSheet.Height >= SHEET_BITMAP_WORK.Height)
                        SHEET_POS_CURRENT.Y = SHEET_BITMAP_WORK.Height - pnlSheet.Height;
            }
            // Copies a panel-sized region, starting at the offset, onto the panel at 1:1 scale.
            ImageAttributes attribute = new ImageAttributes();

            e.Graphics.DrawImage(SHEET_BITMAP_WORK, rect,
                SHEET_POS_CURRENT.X, SHEET_POS_CURRENT.Y, rect.Width, rect.Height,
                GraphicsUnit.Pixel, attribute);
            attribute.Dispose();

            // The start point catches up to the end point so the next paint applies only new
            // movement. Without this, the same delta would be added again on every repaint.
            if (DRAG_MODE)
            {
                if (SHEET_BITMAP_WORK.Width > pnlSheet.Width)
                    DRAG_POS_START.X = DRAG_POS_END.X;
                
                if (SHEET_BITMAP_WORK.Height > pnlSheet.Height)
                    DRAG_POS_START.Y = DRAG_POS_END.Y;
            }
            if (pnlSheet.NeedPaintBackground)
                pnlSheet.NeedPaintBackground = false;
        }

        /// <summary>
        /// A drag starts only when the work bitmap is larger than the panel on at least one axis,
        /// because otherwise there is nothing to scroll.
        /// </summary>
        private void pnlSheet_MouseDown(object sender, MouseEventArgs e)
        {
            if (!(SHEET_BITMAP_WORK.Width > pnlSheet.Width || SHEET_BITMAP_WORK.Height > pnlSheet.Height))
                return;

            DRAG_MODE = true;
            DRAG_POS_START.X = e.X;
            DRAG_POS_START.Y = e.Y;
            DRAG_POS_END.X = e.X;
            DRAG_POS_END.Y = e.Y;
        }
        /// <summary>
        /// Only records the position and repaints. The offset itself moves inside pnlSheet_Paint.
        /// </summary>
        private void pnlSheet_MouseMove(object sender, MouseEventArgs e)
        {
            if (!(SHEET_BITMAP_WORK.Width > pnlSheet.Width || SHEET_BITMAP_WORK.Height > pnlSheet.Height))
                return;

            if (DRAG_MODE)
            {
                DRAG_POS_END.X = e.X;
                DRAG_POS_END.Y = e.Y;

                this.pnlSheet.Refresh();
            }
        }
        /// <summary>
        /// Ends the drag and clears both points, under the same size condition as the mouse-down
        /// handler.
        /// </summary>
        private void pnlSheet_MouseUp(object sender, MouseEventArgs e)
        {
            if (!(SHEET_BITMAP_WORK.Width > pnlSheet.Width || SHEET_BITMAP_WORK.Height > pnlSheet.Height))
                return;

            DRAG_MODE = false;
            DRAG_POS_START.X = 0;
            DRAG_POS_START.Y = 0;
            DRAG_POS_END.X = 0;
            DRAG_POS_END.Y = 0;
        }

        /// <summary>
        /// Shows the pressed image on an enabled button. Disabled buttons keep the dimmed image set
        /// by ChangeZoomButtonEnable.
        /// </summary>
        private void pbZoom_MouseDown(object sender, MouseEventArgs e)
        {
            PictureBox pb = sender as PictureBox;
            if (pb != null)
            {
                if (!pb.Enabled)
                    return;

                if (pb.Equals(pbZoom100))
                {
                    pbZoom100.Image = new Bitmap(Path.Combine(DTI3Utility.ImagesDirectory(), "zoom_100_on.png"));
                }
                else if (pb.Equals(pbZoomS))
                {
                    pbZoomS.Image = new Bitmap(Path.Combine(DTI3Utility.ImagesDirectory(),  "zoom_s_on.png"));
                }
                else if (pb.Equals(pbZoomB))
                {
                    pbZoomB.Image = new Bitmap(Path.Combine(DTI3Utility.ImagesDirectory(),  "zoom_b_on.png"));
                }
            }
        }
        /// <summary>
        /// Restores the normal image of the released button.
        /// </summary>
        private void pbZoom_MouseUp(object sender, MouseEventArgs e)
        {
            PictureBox pb = sender as PictureBox;
            if (pb != null)
            {
                if (!pb.Enabled)
                    return;

                if (pb.Equals(pbZoom100))
                {
                    pbZoom100.Image = new Bitmap(Path.Combine(DTI3Utility.ImagesDirectory(),  "zoom_100.png"));
                }
                else if (pb.Equals(pbZoomS))
                {
                    pbZoomS.Image = new Bitmap(Path.Combine(DTI3Utility.ImagesDirectory(), "zoom_s.png"));
                }
                else if (pb.Equals(pbZoomB))
                {
                    pbZoomB.Image = new Bitmap(Path.Combine(DTI3Utility.ImagesDirectory(), "zoom_b.png"));
                }
            }
        }

        /// <summary>
        /// The 100 button resets the ratio, S moves one step down and B moves one step up, and then
        /// the common refresh sequence runs.
        /// </summary>
        private void pbZoom_Click(object sender, EventArgs e)
        {
            PictureBox pb = sender as PictureBox;
            if (pb != null)
            {
                if (pb.Equals(pbZoom100))
                {
                    CalcDefaultRatio();
                }
                else if (pb.Equals(pbZoomS))
                {
                    // At the smallest step the handler returns early and skips the refresh.
                    // Otherwise the first step not below the ratio is found and the one before it
                    // taken, so 125 matches at index 3 and becomes 100.
                    if (DISPLAY_RATIO <= DISPLAY_RATIOs[0])
                        return; // nothing to do

                    for (int i = 1; i < DISPLAY_RATIOs.Length; i++)
                    {
                        if (DISPLAY_RATIO <= DISPLAY_RATIOs[i])
                        {
                            DISPLAY_RATIO = DISPLAY_RATIOs[i - 1];
                            break;
                        }
                    }
                }
                else if (pb.Equals(pbZoomB))
                {
                    // At the largest step the handler returns early. Otherwise the scan starts at
                    // the second-to-last step and moves down, so 125 stops at index 3 and becomes
                    // 150.
                    if (DISPLAY_RATIO >= DISPLAY_RATIOs[DISPLAY_RATIOs.Length - 1])
                        return; // nothing to do

                    for (int i = DISPLAY_RATIOs.Length - 2; i >= 0; i--)
                    {
                        if (DISPLAY_RATIO >= DISPLAY_RATIOs[i])
                        {
                            DISPLAY_RATIO = DISPLAY_RATIOs[i + 1];
                            break;
                        }
                    }
                }
                ChangeZoomButtonEnable();

                SHEET_POS_CURRENT.X = 0;
                SHEET_POS_CURRENT.Y = 0;
                GetWorkBitmap();
                MatchZoomMenu();
            
                pnlSheet.Refresh();
            }
        }
        /// <summary>
        /// Applies the margins, loads the template from the images directory and takes the sheet
        /// size from it, and creates the drawing fonts and brush. It then adds one zoom menu item
        /// per step, checking the one equal to the current ratio, which is 100 at this point.
        /// </summary>
        private void InitSheetEnvironment()
        {
            this.pnlTop.Height = this.SHEET_MARGIN_HEIGHT;
            this.pnlBottom.Height = this.SHEET_MARGIN_HEIGHT;
            this.pnlLeft.Width = this.SHEET_MARGIN_WIDTH;
            this.pnlRight.Width = this.SHEET_MARGIN_WIDTH;
            this.pnlSheet.Width = this.Width - this.pnlLeft.Width - this.pnlRight.Width;

            this.SHEET_BITMAP = new Bitmap(Path.Combine(DTI3Utility.ImagesDirectory(), "sheet_esero.png"));
            this.SHEET_HEIGHT = this.SHEET_BITMAP.Height;
            this.SHEET_WIDTH = this.SHEET_BITMAP.Width;

            this.FONT_REGULAR = new Font("Tahoma", 6, FontStyle.Regular);
            this.FONT_REGULAR_SMALL = new Font("Tahoma", 5, FontStyle.Regular);
            this.FONT_BOLD = new Font("Tahoma", 6, FontStyle.Bold);
            this.BRUSH_DEFAULT = new SolidBrush(System.Drawing.Color.DimGray);
                        
            foreach (int ratio in this.DISPLAY_RATIOs)
            {
                MenuItem item = new MenuItem();
                item.Text = string.Format("{0}%", ratio);
                item.Checked = (ratio == this.DISPLAY_RATIO);
                item.Click += new EventHandler(mnuZoomItem_Click);
                mnuZoom.MenuItems.Add(item);
            }            
        }
        /// <summary>
        /// Deserializes the whole file as UTF-8. A missing file or malformed XML throws from this
        /// method without being caught. If the result is not a TaxInvoiceV3, the form is asked to
        /// close.
        /// </summary>
        private void InitDTIObject()
        {
            XmlSerializer ser = new XmlSerializer(typeof(DTI3Viewer.Library.TaxInvoiceV3));
            using (StreamReader reader = new StreamReader(DTI3_XML_PATH, Encoding.UTF8))
            {
                DTI3 = ser.Deserialize(reader) as DTI3Viewer.Library.TaxInvoiceV3;
                if (DTI3 == null)
                {
                    this.Close();
                }
            }
        }
        /// <summary>
        /// Replaces the work bitmap with a 32bpp copy of the template scaled to DISPLAY_RATIO,
        /// drawn over a white fill. Sizes use integer division, so a 730 x 438 template at 75%
        /// gives 547 x 328. Callers reset the offset because the new bitmap may be smaller.
        /// </summary>
        private void GetWorkBitmap()
        {
            // Without a template there is nothing to scale, and the previous work bitmap is kept.
            if (SHEET_BITMAP == null)
                return;

            // The old copy is disposed before being replaced, since each rebuild allocates a new
            // bitmap.
            if (SHEET_BITMAP_WORK != null)
                SHEET_BITMAP_WORK.Dispose();

            SHEET_BITMAP_WORK = new Bitmap(SHEET_BITMAP.Width * DISPLAY_RATIO / 100,
                SHEET_BITMAP.Height * DISPLAY_RATIO / 100,
                System.Drawing.Imaging.PixelFormat.Format32bppRgb);

            using (Graphics graphics = Graphics.FromImage(SHEET_BITMAP_WORK))
            {
                graphics.Clear(Color.White);
                // An ObjectDisposedException while drawing is swallowed, which leaves the new
                // bitmap plain white.
                try
                {
                    graphics.DrawImage(SHEET_BITMAP,
                        new Rectangle(0, 0, SHEET_BITMAP_WORK.Width, SHEET_BITMAP_WORK.Height),
                        new Rectangle(0, 0, SHEET_BITMAP.Width, SHEET_BITMAP.Height),
                        GraphicsUnit.Pixel);
                }
                catch (ObjectDisposedException)
                {
                }
            }
            pnlSheet.NeedPaintBackground = true;
        }
        /// <summary>
        /// The default is 100%, the same ratio checked when the menu is first built.
        /// </summary>
        private void CalcDefaultRatio()
        {
            DISPLAY_RATIO = 100;
        }
        /// <summary>
        /// Moves to the next larger step, so 125 becomes 150. When the loop reaches the last index,
        /// as with 200, the ratio wraps to 50. Values outside the table jump to the opposite end.
        /// </summary>
        private void CalcStepRatio()
        {
            if (DISPLAY_RATIO > DISPLAY_RATIOs[DISPLAY_RATIOs.Length - 1])
            {
                DISPLAY_RATIO = DISPLAY_RATIOs[0];
                return;
            }
            if (DISPLAY_RATIO < DISPLAY_RATIOs[0])
            {
                DISPLAY_RATIO = DISPLAY_RATIOs[DISPLAY_RATIOs.Length - 1];
                return;
            }
            for (int i = 0; i < DISPLAY_RATIOs.Length; i++)
            {
                if (i + 1 < DISPLAY_RATIOs.Length)
                {
                    if (DISPLAY_RATIOs[i] <= DISPLAY_RATIO && DISPLAY_RATIO < DISPLAY_RATIOs[i + 1])
                    {
                        DISPLAY_RATIO = DISPLAY_RATIOs[i + 1];
                        break;
                    }
                }
                else
                {
                    DISPLAY_RATIO = DISPLAY_RATIOs[0];
                    break;
                }
            }
        }

        /// <summary>
        /// Enables each button only when its action would change the ratio and loads the matching
        /// normal or dimmed image. The 100 button is off at 100%, S at or below 50, and B at or
        /// above 200.
        /// </summary>
        private void ChangeZoomButtonEnable()
        {
            if (DISPLAY_RATIO == 100)
            {
                pbZoom100.Enabled = false;
                pbZoom100.Image = new Bitmap(Path.Combine(DTI3Utility.ImagesDirectory(), "zoom_100_di.png"));
            }
            else
            {
                pbZoom100.Enabled = true;
                pbZoom100.Image = new Bitmap(Path.Combine(DTI3Utility.ImagesDirectory(), "zoom_100.png"));
            }

            if (DISPLAY_RATIO > DISPLAY_RATIOs[0])
            {
                pbZoomS.Enabled = true;
                pbZoomS.Image = new Bitmap(Path.Combine(DTI3Utility.ImagesDirectory(), "zoom_s.png"));
            }
            else
            {
                pbZoomS.Enabled = false;
                pbZoomS.Image = new Bitmap(Path.Combine(DTI3Utility.ImagesDirectory(), "zoom_s_di.png"));
            }
            if (DISPLAY_RATIO < DISPLAY_RATIOs[DISPLAY_RATIOs.Length - 1])
            {
                pbZoomB.Enabled = true;
                pbZoomB.Image = new Bitmap(Path.Combine(DTI3Utility.ImagesDirectory(), "zoom_b.png"));
            }
            else
            {
                pbZoomB.Enabled = false;
                pbZoomB.Image = new Bitmap(Path.Combine(DTI3Utility.ImagesDirectory(), "zoom_b_di.png"));
            }
        }
        /// <summary>
        /// Checks only the item whose text parses to the current ratio. Every item text is built
        /// from DISPLAY_RATIOs, so each one parses.
        /// </summary>
        private void MatchZoomMenu()
        {
            foreach (MenuItem item in mnuZoom.MenuItems)
            {
                item.Checked = (DISPLAY_RATIO == Convert.ToInt32(item.Text.Replace("%", "")));
            }
        }
        /// <summary>
        /// Writes invoice fields directly onto the template bitmap, so the text is part of every
        /// scaled copy. Each cell is given as left, top, right, bottom pixels on the template:
        /// supplier on the left half, buyer on the right, then a summary row, item rows and a
        /// totals row. Optional parts such as organization, contacts, amendment code, descriptions
        /// and payment means are drawn only when present.
        /// </summary>
        private void DrawDTIInfo()
        {
            if (SHEET_BITMAP == null || DTI3 == null)
            {
                this.Close();
            }
            using (Graphics graphics = Graphics.FromImage(SHEET_BITMAP))
            {
                TaxInvoiceDocumentType doc = DTI3.TaxInvoiceDocument;
                TaxInvoiceTradeSettlementType settlement = DTI3.TaxInvoiceTradeSettlement;

                InvoicerPartyType supplier = settlement.InvoicerParty;
                InvoiceePartyType buyer = settlement.InvoiceeParty;

                SpecifiedMonetarySummationType sms = settlement.SpecifiedMonetarySummation;
                SpecifiedPaymentMeansType[] meanses = settlement.SpecifiedPaymentMeans;

                // 1. 공급자 등록번호
                DrawText(graphics, supplier.ID.ToString().ToFormattedID(), 102, 3, 260, 63, DTI3Utility.TextAlign.Left, true);
                
                // 2. 공급자 사업자등록번호. 
                string CO_REG_NO = string.Empty;
                // A registration id of "0" counts as absent. Any other value is left-padded to
                // four digits, so "12" is drawn as "0012".
                if (supplier.SpecifiedOrganization != null)
                {
                    CO_REG_NO = supplier.SpecifiedOrganization.TaxRegistrationID.ToString();
                    if (CO_REG_NO.Equals("0")) CO_REG_NO = string.Empty;
                    if (!string.IsNullOrEmpty(CO_REG_NO))
                        DrawText(graphics, CO_REG_NO.PadLeft(4, '0'), 348, 3, 498, 63);
                }
                // 3. 공급자 상호
                DrawText(graphics, supplier.NameText, 102, 63, 260, 102);
                // 5. 공급자 성명
                DrawText(graphics, supplier.SpecifiedPerson.NameText, 348, 63, 498, 102);
                // 6. 공급자 사업장주소
                DrawText(graphics, supplier.SpecifiedAddress.LineOneText, 102, 102, 498, 140);
                // 7. 공급자 업태
                DrawText(graphics, supplier.TypeCode, 102, 140, 260, 178);
                // 8. 공급자 종목
                DrawText(graphics, supplier.ClassificationCode, 348, 140, 498, 178);
                // 9. 공급자 이메일
                if (supplier.DefinedContact != null)
                    if (supplier.DefinedContact.URICommunication != null && !string.IsNullOrEmpty(supplier.DefinedContact.URICommunication))
                    {
                        DrawText(graphics, supplier.DefinedContact.URICommunication, 102, 178, 498, 254);
                    }

                // 11. 공급받는자 등록번호
                DrawText(graphics, buyer.ID.ToString().ToFormattedID(), 601, 3, 760, 63, DTI3Utility.TextAlign.Left, true);

                // 12. 공급받는자 사업자등록번호
                string CE_REG_NO = string.Empty;
                if (buyer.SpecifiedOrganization != null)
                {
                    CE_REG_NO = buyer.SpecifiedOrganization.TaxRegistrationID.ToString();
                    if (CE_REG_NO.Equals("0")) CE_REG_NO = string.Empty;
                    if (!string.IsNullOrEmpty(CE_REG_NO))
                        DrawText(graphics, CE_REG_NO.PadLeft(4, '0'), 848, 3, 999, 63);
                }

                // 13. 공급받는자 상호
                DrawText(graphics, buyer.NameText, 601, 63, 760, 102);
                // 15. 공급받는자 성명
                DrawText(graphics, buyer.SpecifiedPerson.NameText, 848, 63, 999, 102);
                // 16. 공급받는자 사업장주소
                DrawText(graphics, buyer.SpecifiedAddress.LineOneText, 601, 102, 999, 140);
                // 17. 공급받는자 업태
                DrawText(graphics, buyer.TypeCode, 601, 140, 760, 178);
                // 18. 공급받는자 종목
                DrawText(graphics, buyer.ClassificationCode, 848, 140, 999, 178);
                // 20. 공급받는자 이메일
                if (buyer.PrimaryDefinedContact != null)
                    if (buyer.PrimaryDefinedContact.URICommunication != null && !string.IsNullOrEmpty(buyer.PrimaryDefinedContact.URICommunication))
                    {
                        DrawText(graphics, buyer.PrimaryDefinedContact.URICommunication, 601, 178, 999, 216);
                    }
                // 21. 공급받는자 이메일 2
                if (buyer.SecondaryDefinedContact != null)
                    if (buyer.SecondaryDefinedContact.URICommunication != null && !string.IsNullOrEmpty(buyer.SecondaryDefinedContact.URICommunication))
                    {
                        DrawText(graphics, buyer.SecondaryDefinedContact.URICommunication, 601, 216, 999, 254);
                    }

                // 22. 작성일자
                DrawText(graphics, doc.IssueDateTime.ToDateFormat(), 1, 311, 116, 345, DTI3Utility.TextAlign.Center, false);

                // 23. 공급가액
                DrawText(graphics, sms.ChargeTotalAmount.ToString("n0"), 116, 311, 306, 345, DTI3Utility.TextAlign.Right, false);

                // 24. 세액
                DrawText(graphics, sms.TaxTotalAmount.ToString("n0"), 306, 311, 497, 345, DTI3Utility.TextAlign.Right, false);

                // 26. 수정구분코드
                if (doc.AmendmentStatusCode != null)
                    DrawText(graphics, doc.AmendmentStatusCode.ToAmendmentStatusDesc(), 497, 311, 685, 345);

                // 25. 비고
                string BIGO = string.Empty;
                // Non-empty description lines are joined with single spaces. Trimming after each
                // step removes the leading space on the first piece, so {"a", "", "b"} gives "a
                // b".
                if (doc.DescriptionText != null && doc.DescriptionText.Length > 0)
                {
                    foreach (string text in doc.DescriptionText)
                    {
                        if (!string.IsNullOrEmpty(text))
                            BIGO += " " + text;
                        BIGO = BIGO.Trim();
                    }
                }
                if (!string.IsNullOrEmpty(BIGO))
                    DrawText(graphics, BIGO, 685, 311, 999, 345);

                // 품목 정보
                string date = string.Empty;
                string name = string.Empty;
                string standard = string.Empty;
                string qty = string.Empty;
                string cost = string.Empty;
                string amount = string.Empty;
                string tax = string.Empty;
                string remark = string.Empty;
                // The sheet has room for four item rows. With more than four items, one summary
                // row is drawn instead: the first item's date and name with the count of the
                // others (five for six items), quantity 1, and the summed amounts and taxes as
                // cost, amount and tax.
                if (DTI3.TaxInvoiceTradeLineItem.Length > 4)
                {
                    decimal supplyAmount = 0;
                    decimal taxAmount = 0;
                    foreach (TaxInvoiceTradeLineItemType item in this.DTI3.TaxInvoiceTradeLineItem)
                    {
                        supplyAmount += item.InvoiceAmount;
                        if (item.TotalTax != null)
                            taxAmount += item.TotalTax.CalculatedAmount;
                    }

                    TaxInvoiceTradeLineItemType firstItem = this.DTI3.TaxInvoiceTradeLineItem[0];
                    // When no item date is given, the issue date is used. The date string must
                    // have at least eight characters, because characters 4-5 become the month and
                    // 6-7 the day.
                    date = (firstItem.PurchaseExpiryDateTime == null) ? doc.IssueDateTime : firstItem.PurchaseExpiryDateTime;
                    name = (firstItem.NameText == null) ? string.Format("[품목 미지정] 외 {0:n0}건", this.DTI3.TaxInvoiceTradeLineItem.Length - 1)
                        : string.Format("{0} 외 {1:n0}건", firstItem.NameText, this.DTI3.TaxInvoiceTradeLineItem.Length - 1);
                    standard = string.Empty;
                    qty = "1";
                    // With the "#,###.###" format a zero total gives an empty cost cell, while the
                    // "n0" amount cell shows 0.
                    cost = supplyAmount.ToString("#,###.###");
                    amount = supplyAmount.ToString("n0");
                    tax = taxAmount.ToString("n0");
                    remark = (firstItem.DescriptionText == null) ? string.Empty : firstItem.DescriptionText;
                    DrawDTIItemInfo(graphics, 0, date.Substring(4, 2), date.Substring(6, 2), name, standard, qty, cost, amount, tax, remark);
                }
                else
                {
                    // Four items or fewer get one row each, with i as the row index.
                    int i = 0;
                    foreach (TaxInvoiceTradeLineItemType item in this.DTI3.TaxInvoiceTradeLineItem)
                    {
                        date = (item.PurchaseExpiryDateTime == null) ? doc.IssueDateTime : item.PurchaseExpiryDateTime;
                        name = (item.NameText == null) ? "[품목 미지정]" : item.NameText;
                        standard = (item.InformationText == null) ? string.Empty : item.InformationText;
                        // Quantity and unit price keep at most one decimal, so 1234.56 is shown as
                        // "1,234.6".
                        qty = item.ChargeableUnitQuantity.ToString("#,###.#");
                        cost = (item.UnitPrice != null) ? item.UnitPrice.UnitAmount.ToString("#,###.#") : string.Empty;
                        amount = item.InvoiceAmount.ToString("n0");
                        tax = (item.TotalTax != null) ? item.TotalTax.CalculatedAmount.ToString("n0") : string.Empty;
                        remark = (item.DescriptionText == null) ? string.Empty : item.DescriptionText;
                        DrawDTIItemInfo(graphics, i++, date.Substring(4, 2), date.Substring(6, 2), name, standard, qty, cost, amount, tax, remark);
                    }
                }

                // 33. 합계금액
                DrawText(graphics, sms.GrandTotalAmount.ToString("n0"), 1, 563, 148, 599, DTI3Utility.TextAlign.Right, false);

                // 34. 결제 수단별 금액. An invoice may carry none.
                foreach (SpecifiedPaymentMeansType meansType in meanses ?? new SpecifiedPaymentMeansType[0])
                {
                    // 34.1 현금
                    if (meansType.TypeCode.Equals("10"))
                        DrawText(graphics, meansType.PaidAmount.ToString("n0"), 148, 563, 276, 599, DTI3Utility.TextAlign.Right, false);
                    // 34.2 수표
                    else if (meansType.TypeCode.Equals("20"))
                        DrawText(graphics, meansType.PaidAmount.ToString("n0"), 276, 563, 444, 599, DTI3Utility.TextAlign.Right, false);
                    // 34.3 어음
                    else if (meansType.TypeCode.Equals("30"))
                        DrawText(graphics, meansType.PaidAmount.ToString("n0"), 444, 563, 591, 599, DTI3Utility.TextAlign.Right, false);
                    // 34.4 외상미수금
                    else if (meansType.TypeCode.Equals("40"))
                        DrawText(graphics, meansType.PaidAmount.ToString("n0"), 591, 563, 740, 599, DTI3Utility.TextAlign.Right, false);
                }

                // 35. 영수함/청구함에 대한 주석
                DrawText(graphics, doc.PurposeCode.ToPurposeDesc(), 875, 553, 918, 570, DTI3Utility.TextAlign.Center, false);
            }
        }

        /// <summary>
        /// Draws one item row. Rows are 27 px tall starting at y 403, so position 2 spans 457 to
        /// 484. Month, day and standard are centred, numbers are right-aligned, and name and remark
        /// are left-aligned.
        /// </summary>
        private void DrawDTIItemInfo(Graphics g, int position, string month, string day, string name, string standard, string qty, string cost, string amount, string tax, string remark)
        {
            int sY = 403 + position * 27;
            int rY = sY + 27;

            DrawText(g, month, 1, sY, 38, rY, DTI3Utility.TextAlign.Center, false);
            DrawText(g, day, 38, sY, 77, rY, DTI3Utility.TextAlign.Center, false);
            DrawText(g, name, 77, sY, 308, rY);

            DrawText(g, standard, 308, sY, 388, rY, DTI3Utility.TextAlign.Center, false);
            DrawText(g, qty, 388, sY, 465, rY, DTI3Utility.TextAlign.Right, false);
            DrawText(g, cost, 465, sY, 603, rY, DTI3Utility.TextAlign.Right, false);
            DrawText(g, amount, 603, sY, 740, rY, DTI3Utility.TextAlign.Right, false);
            DrawText(g, tax, 740, sY, 877, rY, DTI3Utility.TextAlign.Right, false);
            DrawText(g, remark, 877, sY, 999, rY);
        }

        /// <summary>
        /// Left-aligned, regular-weight shorthand for the full overload.
        /// </summary>
        private void DrawText(Graphics g, string text, int sx, int sy, int rx, int ry)
        {
            DrawText(g, text, sx, sy, rx, ry, DTI3Utility.TextAlign.Left, false);
        }
        /// <summary>
        /// Fits text into the cell (sx,sy)-(rx,ry) in up to three tries: first the chosen font if
        /// its width is less than the cell width minus the 3 px margin, then the small font, then
        /// wrapping in the small font. Bold text keeps FONT_BOLD in every try, so its second try
        /// measures the same width as the first.
        /// </summary>
        private void DrawText(Graphics g, string text, int sx, int sy, int rx, int ry, DTI3Utility.TextAlign textAlign, bool isBold)
        {
            int margin = 3;
            SizeF size = g.MeasureString(text, isBold ? FONT_BOLD : FONT_REGULAR);

            int bx = 0;
            // Left and unknown alignments start 3 px inside the cell, centre splits the spare
            // width evenly, and right ends 3 px before rx. For a cell from 116 to 306 with 40 px
            // of text, right alignment gives x = 263.
            switch (textAlign)
            {
                case DTI3Utility.TextAlign.Left:
                    bx = sx + margin;
                    break;
                case DTI3Utility.TextAlign.Center:
                    bx = ((rx - sx - (int)size.Width) / 2) + sx;
                    break;
                case DTI3Utility.TextAlign.Right:
                    bx = rx - margin - (int)size.Width;
                    break;
                default:
                    bx = sx + margin;
                    break;
            }
            // Centres the text vertically. For a cell from 311 to 345 and text 10 px high, y =
            // 323.
            int by = ((ry - sy - (int)size.Height) / 2) + sy;

            if (size.Width < (rx - sx - margin))
            {
                g.DrawString(text, isBold ? FONT_BOLD : FONT_REGULAR, BRUSH_DEFAULT, bx, by);
                return;
            }

            size = g.MeasureString(text, isBold ? FONT_BOLD : FONT_REGULAR_SMALL);
            if (size.Width < (rx - sx - margin))
            {
                // The x position is worked out again from the small font's width.
                if (textAlign == DTI3Utility.TextAlign.Center) bx = ((rx - sx - (int)size.Width) / 2) + sx;
                else if (textAlign == DTI3Utility.TextAlign.Right) bx = rx - margin - (int)size.Width;
                by = ((ry - sy - (int)size.Height) / 2) + sy;
                g.DrawString(text, isBold ? FONT_BOLD : FONT_REGULAR_SMALL, BRUSH_DEFAULT, bx, by);
                return;
            }

            // Each character extends the current line until its measured width exceeds the cell.
            // That character then starts a new line, and the finished line is added to the list.
            List<string> lines = new List<string>();

            string line = string.Empty;
            int sIndex = 0;
            for (int i = 0; i < text.Length; i++)
            {
                size = g.MeasureString(text.Substring(sIndex, i - sIndex + 1), isBold ? FONT_BOLD : FONT_REGULAR_SMALL);

                if (size.Width > (rx - sx - margin))
                {
                    lines.Add(line);
                    sIndex = i;
                    line = text.Substring(sIndex, 1);
                }
                else
                {
                    line = text.Substring(sIndex, (i - sIndex) + 1);
                }
            }
            // Adds the last partial line, which the loop above never adds.
            if (!string.IsNullOrEmpty(line))
                lines.Add(line);

            // The block of wrapped lines is centred vertically using the height of a single line.
            // If there are more lines than fit, the block spills above and below the cell. Each
            // line is aligned by its own width.
            int blockTop = (ry - sy - (int)size.Height * lines.Count) / 2 + sy;
            for (int i = 0; i < lines.Count; i++)
            {
                by = blockTop + (int)size.Height * i;
                int lineWidth = (int)g.MeasureString(lines[i], isBold ? FONT_BOLD : FONT_REGULAR_SMALL).Width;
                if (textAlign == DTI3Utility.TextAlign.Center) bx = ((rx - sx - lineWidth) / 2) + sx;
                else if (textAlign == DTI3Utility.TextAlign.Right) bx = rx - margin - lineWidth;
                g.DrawString(lines[i], isBold ? FONT_BOLD : FONT_REGULAR_SMALL, BRUSH_DEFAULT, bx, by);
            }
        }

		#region Windows Form 디자이너에서 생성한 코드
		/// <summary>
		/// 디자이너 지원에 필요한 메서드입니다. 
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
		/// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSheet));
            this.mnuMain = new System.Windows.Forms.MainMenu();
            this.mnuMenu = new System.Windows.Forms.MenuItem();
            this.mnuTools = new System.Windows.Forms.MenuItem();
            this.mnuZoom = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.mnuClose = new System.Windows.Forms.MenuItem();
            this.mnuViewDetail = new System.Windows.Forms.MenuItem();
            this.pbMain = new System.Windows.Forms.PictureBox();
            this.pnlTitle = new System.Windows.Forms.Panel();
            this.pbRight = new System.Windows.Forms.PictureBox();
            this.pbLeft = new System.Windows.Forms.PictureBox();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.pnlRight = new System.Windows.Forms.Panel();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.pnlLeft = new System.Windows.Forms.Panel();
            this.pnlSheet = new DTI3Viewer.UserControls.PaintPanel();
            this.pbZoom100 = new System.Windows.Forms.PictureBox();
            this.pbZoomB = new System.Windows.Forms.PictureBox();
            this.pbZoomS = new System.Windows.Forms.PictureBox();
            this.pnlTitle.SuspendLayout();
            this.pnlSheet.SuspendLayout();
            this.SuspendLayout();
            // 
            // mnuMain
            // 
            this.mnuMain.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnuMenu,
            this.mnuViewDetail});
            // 
            // mnuMenu
            // 
            this.mnuMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnuTools,
            this.mnuZoom,
            this.menuItem2,
            this.mnuClose});
            this.mnuMenu.Text = "메뉴";
            this.mnuMenu.Click += new System.EventHandler(this.mnuMenu_Click);
            this.mnuMenu.Popup += new System.EventHandler(this.mnuMenu_Popup);
            // 
            // mnuTools
            // 
            this.mnuTools.Checked = true;
            this.mnuTools.Text = "비율조정 버튼 보기(&B)";
            this.mnuTools.Click += new System.EventHandler(this.mnuTools_Click);
            // 
            // mnuZoom
            // 
            this.mnuZoom.Text = "비율조정(&Z)";
            // 
            // menuItem2
            // 
            this.menuItem2.Text = "-";
            // 
            // mnuClose
            // 
            this.mnuClose.Text = "닫기(&C)";
            this.mnuClose.Click += new System.EventHandler(this.mnuClose_Click);
            // 
            // mnuViewDetail
            // 
            this.mnuViewDetail.Text = "내부정보";
            this.mnuViewDetail.Click += new System.EventHandler(this.mnuViewDetail_Click);
            this.mnuViewDetail.Popup += new System.EventHandler(this.mnuViewDetail_Popup);
            // 
            // pbMain
            // 
            this.pbMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbMain.Image = ((System.Drawing.Image)(resources.GetObject("pbMain.Image")));
            this.pbMain.Location = new System.Drawing.Point(10, 0);
            this.pbMain.Name = "pbMain";
            this.pbMain.Size = new System.Drawing.Size(460, 58);
            this.pbMain.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbMain.Paint += new System.Windows.Forms.PaintEventHandler(this.pbMain_Paint);
            // 
            // pnlTitle
            // 
            this.pnlTitle.Controls.Add(this.pbMain);
            this.pnlTitle.Controls.Add(this.pbRight);
            this.pnlTitle.Controls.Add(this.pbLeft);
            this.pnlTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTitle.Location = new System.Drawing.Point(0, 0);
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.Size = new System.Drawing.Size(480, 58);
            // 
            // pbRight
            // 
            this.pbRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pbRight.Image = ((System.Drawing.Image)(resources.GetObject("pbRight.Image")));
            this.pbRight.Location = new System.Drawing.Point(470, 0);
            this.pbRight.Name = "pbRight";
            this.pbRight.Size = new System.Drawing.Size(10, 58);
            this.pbRight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // pbLeft
            // 
            this.pbLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pbLeft.Image = ((System.Drawing.Image)(resources.GetObject("pbLeft.Image")));
            this.pbLeft.Location = new System.Drawing.Point(0, 0);
            this.pbLeft.Name = "pbLeft";
            this.pbLeft.Size = new System.Drawing.Size(10, 58);
            this.pbLeft.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // pnlTop
            // 
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 58);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(480, 10);
            // 
            // pnlRight
            // 
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRight.Location = new System.Drawing.Point(470, 68);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(10, 458);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 526);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(480, 10);
            // 
            // pnlLeft
            // 
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft.Location = new System.Drawing.Point(0, 68);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(10, 458);
            // 
            // pnlSheet
            // 
            this.pnlSheet.Controls.Add(this.pbZoom100);
            this.pnlSheet.Controls.Add(this.pbZoomB);
            this.pnlSheet.Controls.Add(this.pbZoomS);
            this.pnlSheet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSheet.Location = new System.Drawing.Point(10, 68);
            this.pnlSheet.Name = "pnlSheet";
            this.pnlSheet.NeedPaintBackground = false;
            this.pnlSheet.Size = new System.Drawing.Size(460, 458);
            this.pnlSheet.DoubleClick += new System.EventHandler(this.pnlSheet_DoubleClick);
            this.pnlSheet.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnlSheet_MouseUp);
            this.pnlSheet.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlSheet_MouseDown);
            this.pnlSheet.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlSheet_MouseMove);
            this.pnlSheet.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlSheet_Paint);
            this.pnlSheet.Resize += new System.EventHandler(this.pnlSheet_Resize);
            // 
            // pbZoom100
            // 
            this.pbZoom100.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pbZoom100.Location = new System.Drawing.Point(12, 603);
            this.pbZoom100.Name = "pbZoom100";
            this.pbZoom100.Size = new System.Drawing.Size(72, 72);
            this.pbZoom100.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbZoom100.Click += new System.EventHandler(this.pbZoom_Click);
            this.pbZoom100.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbZoom_MouseDown);
            this.pbZoom100.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbZoom_MouseUp);
            // 
            // pbZoomB
            // 
            this.pbZoomB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pbZoomB.Location = new System.Drawing.Point(606, 603);
            this.pbZoomB.Name = "pbZoomB";
            this.pbZoomB.Size = new System.Drawing.Size(72, 72);
            this.pbZoomB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbZoomB.Click += new System.EventHandler(this.pbZoom_Click);
            this.pbZoomB.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbZoom_MouseDown);
            this.pbZoomB.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbZoom_MouseUp);
            // 
            // pbZoomS
            // 
            this.pbZoomS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pbZoomS.Location = new System.Drawing.Point(522, 603);
            this.pbZoomS.Name = "pbZoomS";
            this.pbZoomS.Size = new System.Drawing.Size(72, 72);
            this.pbZoomS.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbZoomS.Click += new System.EventHandler(this.pbZoom_Click);
            this.pbZoomS.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbZoom_MouseDown);
            this.pbZoomS.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbZoom_MouseUp);
            // 
            // frmSheet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(480, 536);
            this.Controls.Add(this.pnlSheet);
            this.Controls.Add(this.pnlLeft);
            this.Controls.Add(this.pnlRight);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.pnlTitle);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(0, 52);
            this.Menu = this.mnuMain;
            this.Name = "frmSheet";
            this.Tag = "SHEET";
            this.Text = "전자세금계산서 뷰어";
            this.Load += new System.EventHandler(this.frmSheet_Load);
            this.Closed += new System.EventHandler(this.frmSheet_Closed);
            this.Activated += new System.EventHandler(this.frmSheet_Activated);
            this.pnlTitle.ResumeLayout(false);
            this.pnlSheet.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
