using System;
using System.Drawing;
using System.Windows.Forms;

namespace DTI3Viewer.UserControls
{
  /// <summary>
  /// One row of the detail screen: the title at the left and the text beside it, each in its own
  /// colours. The control paints both itself and hosts no child controls, so every mouse event on
  /// the row reaches the handlers that its owner wires. Text longer than its line wraps within the
  /// row's height.
  /// </summary>
  public class TitledLable : UserControl
  {
    public String Title { get { return this.title; } set { this.title = value; this.Invalidate(); } } private String title = String.Empty;

    public Color TitleForeColor { get { return this.titleForeColor; } set { this.titleForeColor = value; this.Invalidate(); } } private Color titleForeColor = SystemColors.ControlText;
    public Color TitleBackColor { get { return this.titleBackColor; } set { this.titleBackColor = value; this.Invalidate(); } } private Color titleBackColor = SystemColors.Window;
    public Color TextForeColor { get { return this.textForeColor; } set { this.textForeColor = value; this.Invalidate(); } } private Color textForeColor = SystemColors.ControlText;
    public Color TextBackColor { get { return this.textBackColor; } set { this.textBackColor = value; this.Invalidate(); } } private Color textBackColor = SystemColors.Window;

    /// <summary>
    /// The title column takes this share of the width, in percent, so the texts of all rows line
    /// up.
    /// </summary>
    private const Int32 TITLE_WIDTH_PERCENT = 35;
    private const Int32 MARGIN = 5;

    #region ▶ 생성자/소멸자

    public TitledLable()
    {
      this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
    }

    #endregion

    #region ▶ 이벤트

    /// <summary>
    /// frmDetail sets the text and also appends to it, so every change repaints the row.
    /// </summary>
    protected override void OnTextChanged(EventArgs e)
    {
      base.OnTextChanged(e);

      this.Invalidate();
    }

    protected override void OnPaint(PaintEventArgs e)
    {
      Int32 titleWidth = this.Width * TITLE_WIDTH_PERCENT / 100;
      RectangleF titleRect = new RectangleF(MARGIN, 0, titleWidth - MARGIN, this.Height);
      RectangleF textRect = new RectangleF(titleWidth, 0, this.Width - titleWidth - MARGIN, this.Height);

      using (StringFormat format = new StringFormat())
      using (SolidBrush titleBack = new SolidBrush(this.TitleBackColor))
      using (SolidBrush textBack = new SolidBrush(this.TextBackColor))
      using (SolidBrush titleFore = new SolidBrush(this.TitleForeColor))
      using (SolidBrush textFore = new SolidBrush(this.TextForeColor))
      {
        format.LineAlignment = StringAlignment.Center;
        format.Trimming = StringTrimming.Character;

        e.Graphics.FillRectangle(titleBack, 0, 0, titleWidth, this.Height);
        e.Graphics.FillRectangle(textBack, titleWidth, 0, this.Width - titleWidth, this.Height);

        e.Graphics.DrawString(this.Title, this.Font, titleFore, titleRect, format);
        e.Graphics.DrawString(this.Text, this.Font, textFore, textRect, format);
      }
    }

    #endregion
  }
}
