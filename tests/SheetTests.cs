/*
 * Checks the drawn invoice sheet by reading pixels of its private bitmap. A cell counts as filled
 * when any pixel inside its border lines is not white, so each test asserts which layout cells
 * carry text for an example, often after rewriting that example's XML. Each sheet is opened from
 * the list with the Enter key as a modal dialog, inspected once its loop is idle, and then closed.
 * The last two tests drive zoom and panning through the private handlers of the zoom buttons, the
 * ratio menu and the sheet panel.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DTI3Viewer.UserControls;
using Xunit;

namespace DTI3Viewer.Tests
{
  public class SheetTests
  {
    // Cells of the sheet image as frmSheet.DrawDTIInfo lays them out: left, top, right, bottom.
    private static readonly Int32[] SUPPLIER_NAME = { 102, 63, 260, 102 };
    private static readonly Int32[] SUPPLIER_BRANCH = { 348, 3, 498, 63 };
    private static readonly Int32[] SUPPLIER_EMAIL = { 102, 178, 498, 254 };
    private static readonly Int32[] AMENDMENT = { 497, 311, 685, 345 };
    private static readonly Int32[] REMARK = { 685, 311, 999, 345 };
    /// <summary>
    /// The four payment-method cells lie side by side on one row, ordered left to right.
    /// </summary>
    private static readonly Int32[][] PAYMENTS = { new[] { 148, 563, 276, 599 }, new[] { 276, 563, 444, 599 }, new[] { 444, 563, 591, 599 }, new[] { 591, 563, 740, 599 } };

    /// <summary>
    /// Item rows are 27 pixels tall from 403 down: position 0 spans 403 to 430 and position 1 spans
    /// 430 to 457, across the full sheet width.
    /// </summary>
    private static Int32[] ItemRow(Int32 position)
    {
      return new[] { 1, 403 + position * 27, 999, 430 + position * 27 };
    }

    private static Boolean Ink(frmSheet sheet, Int32[] cell)
    {
      // Ink is read from SHEET_BITMAP, not from the zoomed working copy that the zoom test
      // measures.
      return Harness.Ink(Harness.Get<Bitmap>(sheet, "SHEET_BITMAP"), cell[0], cell[1], cell[2], cell[3]);
    }

    /// <summary>Opens the first row's sheet as the list's Enter key does, after change rewrites the file.</summary>
    private static void OnSheet(String example, Action<frmSheet> inspect, Func<String, String> change = null)
    {
      // Data then holds only this file, so it is the first row, the one that Enter opens.
      Harness.FillData(example);
      String file = Path.Combine(Harness.DataDir, example);
      // The rewrite happens before the list is built, so both the list and the sheet read the
      // changed file.
      if (change != null) File.WriteAllText(file, change(File.ReadAllText(file)));

      Harness.InDialog<frmSheet>(() =>
      {
        frmList list = new frmList(null);
        list.Show();
        // Enter opens the sheet modally; the call returns once inspect has run and the dialog is
        // closed.
        Harness.Call(list, "frmList_KeyUp", list, new KeyEventArgs(Keys.Enter));
        list.Close();
      }, inspect);
    }

    [Fact]
    public void TheInvoiceIsDrawnOntoTheSheetWithOneSummaryRowForManyItems()
    {
      OnSheet("02-machine-parts.xml", sheet =>
      {
        Assert.True(Ink(sheet, SUPPLIER_NAME));
        Assert.True(Ink(sheet, SUPPLIER_BRANCH));
        Assert.All(PAYMENTS, cell => Assert.True(Ink(sheet, cell)));
        Assert.True(Ink(sheet, ItemRow(0)));
        // The invoice has six items, yet only row 0 carries ink while rows 1 to 3 stay blank, so
        // many items share one summary row.
        Assert.All(new[] { 1, 2, 3 }, row => Assert.False(Ink(sheet, ItemRow(row))));
      });
    }

    [Fact]
    public void AnItemWithoutTaxAndNoPaymentMeansStillDrawTheSummaryRow()
    {
      OnSheet("02-machine-parts.xml", sheet =>
      {
        // The cell from 740 to 877 on the first item row still has ink after the item's tax is
        // removed.
        Assert.True(Ink(sheet, new[] { 740, 403, 877, 430 }));
        // With every payment element stripped, all four payment cells stay blank.
        Assert.All(PAYMENTS, cell => Assert.False(Ink(sheet, cell)));
      }, xml => Regex.Replace(xml, @"<TotalTax>\s*<CalculatedAmount>8400</CalculatedAmount>\s*</TotalTax>|<SpecifiedPaymentMeans>.*?</SpecifiedPaymentMeans>", "", RegexOptions.Singleline));
    }

    [Fact]
    public void TextTooWideForTheRegularFontKeepsItsAlignmentInsideItsCell()
    {
      OnSheet("01-office-supplies.xml", sheet =>
      {
        // The wrapped, centred spec of the first item leaves the name cell's right part blank.
        Assert.True(Ink(sheet, new[] { 308, 403, 388, 430 }));
        Assert.False(Ink(sheet, new[] { 200, 403, 308, 430 }));
        // The right-aligned quantity of the second item, in the small font, ends at the cell's margin.
        Assert.True(Ink(sheet, new[] { 452, 430, 463, 457 }));
      }, xml => xml.Replace("<InformationText>A4</InformationText>", "<InformationText>A4 80g 2500매 박스포장 (박스당 5권 묶음)</InformationText>")
        .Replace("<ChargeableUnitQuantity>100</ChargeableUnitQuantity>", "<ChargeableUnitQuantity>123456789012.5</ChargeableUnitQuantity>"));
    }

    [Fact]
    public void CellsOfAbsentFieldsStayBlank()
    {
      OnSheet("03-export-amendment.dti", sheet =>
      {
        // The amendment cell is filled, while the supplier's branch, e-mail and remark cells stay
        // blank for lack of data.
        Assert.True(Ink(sheet, AMENDMENT));
        Assert.False(Ink(sheet, SUPPLIER_BRANCH));
        Assert.False(Ink(sheet, SUPPLIER_EMAIL));
        Assert.False(Ink(sheet, REMARK));
        // Only the first payment cell has ink; the other three stay blank.
        Assert.True(Ink(sheet, PAYMENTS[0]));
        Assert.All(PAYMENTS.Skip(1), cell => Assert.False(Ink(sheet, cell)));
        // A single item fills row 0 and leaves row 1 blank.
        Assert.True(Ink(sheet, ItemRow(0)));
        Assert.False(Ink(sheet, ItemRow(1)));
      });
    }

    [Fact]
    public void ZoomStepsThroughTheRatiosWithinTheirLimits()
    {
      OnSheet("01-office-supplies.xml", sheet =>
      {
        PictureBox smaller = Harness.Get<PictureBox>(sheet, "pbZoomS");
        PictureBox larger = Harness.Get<PictureBox>(sheet, "pbZoomB");
        PictureBox actual = Harness.Get<PictureBox>(sheet, "pbZoom100");
        Menu.MenuItemCollection ratios = Harness.Get<MenuItem>(sheet, "mnuZoom").MenuItems;
        Control panel = Harness.Get<Control>(sheet, "pnlSheet");
        Func<Int32> ratio = () => Harness.Get<Int32>(sheet, "DISPLAY_RATIO");
        Func<String> checkedRatio = () => ratios.Cast<MenuItem>().Single(item => item.Checked).Text;

        // The starting ratio is 100, checked in the menu, and the actual-size button is disabled.
        Assert.Equal(100, ratio());
        Assert.False(actual.Enabled);
        Assert.Equal("100%", checkedRatio());

        // Each click on the smaller button steps down one ratio, and leaving 100 enables the
        // actual-size button.
        Harness.Call(smaller, "OnClick", EventArgs.Empty);
        Assert.Equal(75, ratio());
        Assert.True(actual.Enabled);
        Harness.Call(smaller, "OnClick", EventArgs.Empty);
        Harness.Call(smaller, "OnClick", EventArgs.Empty);
        Assert.Equal(50, ratio());
        // Three clicks from 100 reach 50, where the smaller button is disabled and the menu checks
        // 50%.
        Assert.False(smaller.Enabled);
        Assert.Equal("50%", checkedRatio());
        // At 50 the working bitmap is 500 by 300; the panning test's limits take the 200% sheet as
        // 2000 by 1200.
        Assert.Equal(new Size(500, 300), Harness.Get<Bitmap>(sheet, "SHEET_BITMAP_WORK").Size);

        // Actual size returns straight to 100, and one larger step from there gives 125.
        Harness.Call(actual, "OnClick", EventArgs.Empty);
        Assert.Equal(100, ratio());
        Harness.Call(larger, "OnClick", EventArgs.Empty);
        Assert.Equal(125, ratio());

        // The 200% menu item jumps there directly; at that ratio the larger button is disabled,
        // and another click leaves the ratio at 200.
        ratios.Cast<MenuItem>().Single(item => item.Text == "200%").PerformClick();
        Assert.Equal(200, ratio());
        Assert.False(larger.Enabled);
        Assert.True(smaller.Enabled);
        Assert.Equal("200%", checkedRatio());
        Harness.Call(larger, "OnClick", EventArgs.Empty);
        Assert.Equal(200, ratio());

        // A double-click on the panel steps the ratio up, wrapping from 200 to 50, and the next
        // one moves on to 75.
        Harness.Call(panel, "OnDoubleClick", EventArgs.Empty);
        Assert.Equal(50, ratio());
        Harness.Call(panel, "OnDoubleClick", EventArgs.Empty);
        Assert.Equal(75, ratio());
        Assert.Equal("75%", checkedRatio());
      });
    }

    [Fact]
    public void DraggingPansALargeSheetWithinItsEdges()
    {
      OnSheet("01-office-supplies.xml", sheet =>
      {
        Harness.Get<MenuItem>(sheet, "mnuZoom").MenuItems.Cast<MenuItem>().Single(item => item.Text == "200%").PerformClick();
        Control panel = Harness.Get<Control>(sheet, "pnlSheet");
        Func<Point> position = () => Harness.Get<Point>(sheet, "SHEET_POS_CURRENT");

        // A press at (100, 100) and a move to (60, 70) shift the pointer by (-40, -30), and
        // SHEET_POS_CURRENT grows by (40, 30).
        Harness.Call(panel, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 100, 100, 0));
        Harness.Call(panel, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 60, 70, 0));
        Assert.Equal(new Point(40, 30), position());

        // A move to (500, 500) asks for a position of (-400, -400), which clamps at (0, 0).
        Harness.Call(panel, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 500, 500, 0));
        Assert.Equal(new Point(0, 0), position());

        // Far the other way, the position clamps at the 2000 by 1200 sheet size less the panel's
        // size, so the sheet's far edge meets the panel's edge.
        Harness.Call(panel, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, -5000, -5000, 0));
        Assert.Equal(new Point(2000 - panel.Width, 1200 - panel.Height), position());

        // After the release, a move that reports the left button does not pan, because panning
        // needs a press on the panel first.
        Harness.Call(panel, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, -5000, -5000, 0));
        Harness.Call(panel, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 0, 0, 0));
        Assert.Equal(new Point(2000 - panel.Width, 1200 - panel.Height), position());
      });
    }
  }
}
