using System;
using System.Windows.Forms;

namespace DTI3Viewer.UserControls
{
  /// <summary>
  /// Panel whose background erase is off by default, so an owner that paints the full surface does
  /// not flicker.
  /// </summary>
  public class PaintPanel : Panel
  {
    public Boolean NeedPaintBackground { get { return this.needPaintBackground; } set { this.needPaintBackground = value; } } private Boolean needPaintBackground = false;

    protected override void OnPaintBackground(PaintEventArgs e)
    {
      if (this.NeedPaintBackground) base.OnPaintBackground(e);
    }
  }
}
