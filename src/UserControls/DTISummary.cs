/*
 * Draws one row of the invoice list for a single XML file. LoadBasicInfo scans the file for the
 * issue ID and the line-item names, and Paint draws them onto an off-screen bitmap. Focus and
 * clicks report the row's index to the owning frmList, and a press, move and release drag-scroll
 * that list. The sheet icon and the context menu open the sheet and detail forms. DTI3_LIST_INDEX
 * stays at Int32.MinValue until a load succeeds, which keeps focus changes from reaching the
 * parent before then.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;

using DTI3Viewer.Library;

namespace DTI3Viewer.UserControls
{
  public class DTISummary : UserControl
  {
    public Boolean NeedPaintBackground { get { return this.needPaintBackground; } set { this.needPaintBackground = value; } } private Boolean needPaintBackground = false;

    /// <summary>
    /// Int32.MinValue marks a row whose file has not loaded; every parent index update checks it
    /// first.
    /// </summary>
    private Int32 DTI3_LIST_INDEX = Int32.MinValue;
    public String DTI3_XML_PATH = String.Empty;
    public String DTI3_TITLE = String.Empty;
    public String DTI3_ISSUE_ID = String.Empty;

    /// <summary>
    /// This is read by the mouse, focus and menu handlers, so it must be set before the row can
    /// receive input.
    /// </summary>
    public frmList ParentForm;

    private Font FONT_TITLE;
    private Font FONT_ISSUE_ID;

    private SolidBrush BRUSH_TITLE;
    private SolidBrush BRUSH_ISSUE_ID;

    private Pen PEN_BORDER_TOP_LEFT;
    private Pen PEN_BORDER_BOTTOM_RIGHT;

    private Boolean CLICK_MODE = false;
    /// <summary>
    /// DRAG_MODE is true only between MouseDown and MouseUp; while it is set, GotFocus does not
    /// move the list to the focused row.
    /// </summary>
    private Boolean DRAG_MODE = false;

    /// <summary>
    /// Samples are taken in screen coordinates, so they stay comparable if the control is moved
    /// between samples.
    /// </summary>
    private Int32 DRAG_YPOS_START = Int32.MinValue;
    private Int32 DRAG_YPOS_END = Int32.MinValue;

    #region ▶ 생성자/소멸자

    public DTISummary()
    {
      this.InitializeComponent();
      this.InitControlEnvironment();
    }

    #endregion

    #region ▶ 이벤트
    
    private void mnuViewSheet_Click(Object sender, EventArgs e)
    {
      this.ShowSheetForm();
    }

    private void mnuViewDetail_Click(Object sender, EventArgs e)
    {
      DTI3Utility.ShowDetailForm(this.DTI3_XML_PATH, this.ParentForm);
    }

    private void DTISummary_GotFocus(Object sender, EventArgs e)
    {
      this.Focus();
      // Refresh repaints at once because the background color depends on Focused.
      this.Refresh();

      if (this.DTI3_LIST_INDEX != Int32.MinValue) this.ParentForm.FOCUSED_INDEX = this.DTI3_LIST_INDEX;
      if ((this.DTI3_LIST_INDEX != Int32.MinValue) && !this.DRAG_MODE) this.ParentForm.AdjustDTISummryFocusPosition(this.DTI3_LIST_INDEX);
    }

    private void DTISummary_LostFocus(Object sender, EventArgs e)
    {
      this.Refresh();
    }
    
    private void DTISummary_Paint(object sender, PaintEventArgs e)
    {
      using (Bitmap totalBuffer = new Bitmap(this.Width, this.Height, System.Drawing.Imaging.PixelFormat.Format32bppRgb))
      {
        Int32 canvasX = totalBuffer.Width - 1;
        Int32 canvasY = totalBuffer.Height - 1;
        
        using (Graphics g = Graphics.FromImage(totalBuffer))
        {
          // A light blue fill marks the focused row and light gray the others; LostFocus refreshes
          // to switch back.
          g.Clear(this.Focused ? Color.FromArgb(200, 230, 255) : Color.FromArgb(240, 240, 240));

          // The row number is TabIndex plus one, so TabIndex 0 draws as "1: " before the title.
          // Text starts at x 72, clear of the 24-pixel icon placed at x 6.
          g.DrawString((this.TabIndex + 1).ToString() + ": " + this.DTI3_TITLE, this.FONT_TITLE, this.BRUSH_TITLE, 72, 9);
          g.DrawString(this.DTI3_ISSUE_ID, this.FONT_ISSUE_ID, this.BRUSH_ISSUE_ID, 72, 41);
          
          // A 6-pixel pen is centered on a rectangle inset by 3, so it paints a white band from
          // the edge to 6 pixels in. The one-pixel lines after it form a bevel, lighter on the top
          // and left and darker on the bottom and right; canvasX and canvasY are the last pixel,
          // which is Width minus 1 and Height minus 1.
          using (Pen pen = new Pen(Color.White, 6)) g.DrawRectangle(pen, 3, 3, canvasX - 6, canvasY - 6);
          g.DrawLine(PEN_BORDER_TOP_LEFT, 0, 0, canvasX, 0);
          g.DrawLine(PEN_BORDER_TOP_LEFT, 0, 0, 0, canvasY);
          g.DrawLine(PEN_BORDER_BOTTOM_RIGHT, canvasX, 0, canvasX, canvasY);
          g.DrawLine(PEN_BORDER_BOTTOM_RIGHT, 0, canvasY, canvasX, canvasY);

          // The whole row is copied to the screen in one DrawImage; together with the skipped
          // background erase, this keeps the row from flickering.
          e.Graphics.DrawImage(totalBuffer, 0, 0);
        }
      }
    }
    
    protected override void OnPaintBackground(PaintEventArgs e)
    {
      // The background is erased only on request, because Paint already covers every pixel.
      if (this.NeedPaintBackground) base.OnPaintBackground(e);
    }

    private void DTISummary_Click(Object sender, EventArgs e)
    {
      // Set here and cleared by any move of more than 3 pixels, so only a press that scrolled is
      // treated as a drag on release.
      this.CLICK_MODE = true;

      this.Focus();
      this.Refresh();

      if (this.DTI3_LIST_INDEX != Int32.MinValue) this.ParentForm.FOCUSED_INDEX = this.DTI3_LIST_INDEX;
      if (this.DTI3_LIST_INDEX != Int32.MinValue) this.ParentForm.AdjustDTISummryFocusPosition(this.DTI3_LIST_INDEX);
    }

    private void DTISummary_MouseDown(Object sender, MouseEventArgs e)
    {
      this.DRAG_MODE = true;
      // Start and end both take the press point, so the first move measures its step from the
      // press.
      this.DRAG_YPOS_START = this.PointToScreen(new Point(e.X, e.Y)).Y;
      this.DRAG_YPOS_END = this.PointToScreen(new Point(e.X, e.Y)).Y;
    }

    private void DTISummary_MouseMove(Object sender, MouseEventArgs e)
    {
      // Only the step since the last sample is used, so the list scrolls by increments, doubled
      // for speed. For example, moving from Y 500 to 505 scrolls by 10; a step of 3 pixels or less
      // is ignored as jitter. Only a move while the button is held scrolls: a hover does not.
      if (!this.DRAG_MODE) return;

      this.DRAG_YPOS_START = this.DRAG_YPOS_END;
      this.DRAG_YPOS_END = this.PointToScreen(new Point(e.X, e.Y)).Y;

      Int32 dragAmount = this.DRAG_YPOS_END - this.DRAG_YPOS_START;

      if (Math.Abs(dragAmount) > 3)
      {
        this.ParentForm.AdjustDTISummryDragPosition(dragAmount * 2);

        this.CLICK_MODE = false;
      }

      // The parent's scroll indicator is shown on every move made while the button is held.
      this.ParentForm.ShowScrollMain();
    }

    private void DTISummary_MouseUp(Object sender, MouseEventArgs e)
    {
      this.DRAG_MODE = false;

      this.DRAG_YPOS_START = this.DRAG_YPOS_END;
      this.DRAG_YPOS_END = this.PointToScreen(new Point(e.X, e.Y)).Y;

      Int32 dragAmount = this.DRAG_YPOS_END - this.DRAG_YPOS_START;

      // The release step only scrolls when an earlier move already reset the click state.
      if ((Math.Abs(dragAmount) > 3) && !this.CLICK_MODE)
      {
        this.ParentForm.AdjustDTISummryDragPosition(dragAmount * 2);

        this.CLICK_MODE = false;
      }

      // The indicator is hidden on every release, whether or not a drag happened.
      this.ParentForm.HideScrollMain();
    }

    private void pbSheetView_MouseDown(Object sender, MouseEventArgs e)
    {
      // A new Bitmap is loaded on every press and release; the previous image is disposed first.
      this.pbSheetView.Image.Dispose();
      this.pbSheetView.Image = new Bitmap(Path.Combine(DTI3Utility.ImagesDirectory(), @"sheet_view_on.png"));
    }
    
    private void pbSheetView_MouseUp(Object sender, MouseEventArgs e)
    {
      this.pbSheetView.Image.Dispose();
      this.pbSheetView.Image = new Bitmap(Path.Combine(DTI3Utility.ImagesDirectory(), @"sheet_view.png"));

      // Unlike a plain click, this records the focused index but does not ask the parent to
      // reposition the list.
      this.Focus();
      this.Refresh();

      if (this.DTI3_LIST_INDEX != Int32.MinValue) this.ParentForm.FOCUSED_INDEX = this.DTI3_LIST_INDEX;

      this.ShowSheetForm();
    }

    #endregion

    public Boolean LoadBasicInfo(String dtiPath, Int32 listIndex)
    {
      if (!File.Exists(dtiPath)) return false;

      // The file is streamed with XmlReader rather than deserialized, so only the issue ID and the
      // line-item names are read.
      using (System.Xml.XmlReader xmlReader = System.Xml.XmlReader.Create(dtiPath))
      {
        Int32 count = 0;
        Boolean tlItem = false;

        while (xmlReader.Read())
        {
          if (xmlReader.IsStartElement())
          {
            if (xmlReader.Name.Equals(@"IssueID"))
            {
              this.DTI3_ISSUE_ID = xmlReader.ReadString();
              // A 24-character ID gets dashes after characters 8 and 16. Inserting at 16 first
              // leaves index 8 unshifted, so 111111112222222233333333 becomes
              // 11111111-22222222-33333333.
              if (this.DTI3_ISSUE_ID.Length == 24) this.DTI3_ISSUE_ID = this.DTI3_ISSUE_ID.Insert(16, @"-").Insert(8, @"-");
            }

            // The flag stays set once any line item starts, so every later NameText counts as an
            // item name.
            if (xmlReader.Name.Equals(@"TaxInvoiceTradeLineItem")) tlItem = true;
            if (tlItem && xmlReader.Name.Equals(@"NameText"))
            {
              // The first non-empty name becomes the title and each later name is counted. An
              // empty first name leaves the title empty, so the next name takes its place.
              if (String.IsNullOrEmpty(this.DTI3_TITLE))
              {
                this.DTI3_TITLE = xmlReader.ReadString();
              }
              else
              {
                count++;
              }
            }
          }
        }

        // A file with neither a title nor an issue ID fails, and the path and index are then left
        // unset.
        if (String.IsNullOrEmpty(this.DTI3_TITLE.Trim()) && String.IsNullOrEmpty(this.DTI3_ISSUE_ID.Trim())) return false;

        if (String.IsNullOrEmpty(this.DTI3_TITLE))
        {
          this.DTI3_TITLE = @"[품목 미지정]";
        }
        else if (count > 0)
        {
          // With three named items the count is 2, giving "first name 외 2건"; N0 adds the culture's
          // group separators to large counts.
          this.DTI3_TITLE = String.Format("{0} 외 {1:N0}건", this.DTI3_TITLE, count);
        }
      }
      
      this.DTI3_XML_PATH = dtiPath;
      this.DTI3_LIST_INDEX = listIndex;

      return true;
    }

    public void ShowSheetForm()
    {
      if (!File.Exists(this.DTI3_XML_PATH))
      {
        // If the file has disappeared, the parent list is refreshed instead of opening the sheet.
        this.ParentForm.RefreshList();

        return;
      }

      frmSheet viewForm = new frmSheet();
      viewForm.Owner = this.ParentForm;
      viewForm.DTI3_XML_PATH = this.DTI3_XML_PATH;
      viewForm.DTI3_TITLE = this.DTI3_TITLE;

      viewForm.ShowDialog();
      viewForm.Dispose();
    }

    #region ▶ 컨트롤 환경

    /// <summary>
    /// These drawing objects are created once per row and released only by ClearControlEnvironment;
    /// Dispose below does not free them.
    /// </summary>
    private void InitControlEnvironment()
    {
      this.FONT_TITLE = new Font("Tahoma", 10);
      this.FONT_ISSUE_ID = new Font("Tahoma", 7);

      this.BRUSH_TITLE = new SolidBrush(Color.Black);
      this.BRUSH_ISSUE_ID = new SolidBrush(Color.Gray);

      this.PEN_BORDER_TOP_LEFT = new Pen(Color.FromArgb(160, 160, 160));
      this.PEN_BORDER_BOTTOM_RIGHT = new Pen(Color.FromArgb(100, 100, 100));

      // The sheet icon handlers dispose this image on each press and release and then load a
      // replacement.
      this.pbSheetView.Image = new Bitmap(Path.Combine(DTI3Utility.ImagesDirectory(), @"sheet_view.png"));
    }

    public void ClearControlEnvironment()
    {
      if (this.FONT_TITLE != null) this.FONT_TITLE.Dispose();
      if (this.FONT_ISSUE_ID != null) this.FONT_ISSUE_ID.Dispose();

      if (this.BRUSH_TITLE != null) this.BRUSH_TITLE.Dispose();
      if (this.BRUSH_ISSUE_ID != null) this.BRUSH_ISSUE_ID.Dispose();

      if (this.PEN_BORDER_TOP_LEFT != null) this.PEN_BORDER_TOP_LEFT.Dispose();
      if (this.PEN_BORDER_BOTTOM_RIGHT != null) this.PEN_BORDER_BOTTOM_RIGHT.Dispose();
    }

    #endregion

    #region ▶ Windows Form 디자이너에서 생성한 코드

    private System.ComponentModel.IContainer components = null;
    private PictureBox pbSheetView;
    
    private ContextMenu cntxtMenu;
    private MenuItem mnuViewSheet;
    private MenuItem mnuViewDetail;
    

    protected override void Dispose(Boolean disposing)
    {
      if (disposing && this.components != null) this.components.Dispose();
      
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.pbSheetView = new PictureBox();
      
      this.cntxtMenu = new ContextMenu();
      this.mnuViewSheet = new MenuItem();
      this.mnuViewDetail = new MenuItem();
      
      this.SuspendLayout();
      
      this.pbSheetView.Location = new Point(6, 7);
      this.pbSheetView.Name = "pbSheetView";
      this.pbSheetView.Size = new Size(24, 24);
      this.pbSheetView.SizeMode = PictureBoxSizeMode.StretchImage;
      this.pbSheetView.MouseDown += new MouseEventHandler(pbSheetView_MouseDown);
      this.pbSheetView.MouseUp += new MouseEventHandler(pbSheetView_MouseUp);

      this.cntxtMenu.MenuItems.Add(this.mnuViewSheet);
      this.cntxtMenu.MenuItems.Add(this.mnuViewDetail);
      this.mnuViewSheet.Text = "세금계산서 양식보기(&S)";
      this.mnuViewSheet.Click += new EventHandler(this.mnuViewSheet_Click);

      this.mnuViewDetail.Text = "세금계산서 내부정보(&D)";
      this.mnuViewDetail.Click += new EventHandler(this.mnuViewDetail_Click);

      this.AutoScaleDimensions = new SizeF(96F, 96F);
      this.AutoScaleMode = AutoScaleMode.Dpi;
      this.BackColor = SystemColors.Window;
      this.ContextMenu = this.cntxtMenu;
      this.Controls.Add(this.pbSheetView);
      this.Name = "DTISummary";
      this.Size = new Size(465, 39);
      this.Paint += new PaintEventHandler(this.DTISummary_Paint);
      this.Click += new EventHandler(this.DTISummary_Click);
      this.MouseMove += new MouseEventHandler(this.DTISummary_MouseMove);
      this.GotFocus += new EventHandler(this.DTISummary_GotFocus);
      this.MouseDown += new MouseEventHandler(this.DTISummary_MouseDown);
      this.LostFocus += new EventHandler(this.DTISummary_LostFocus);
      this.MouseUp += new MouseEventHandler(this.DTISummary_MouseUp);
      
      this.ResumeLayout(false);
    }

    #endregion
  }
}
