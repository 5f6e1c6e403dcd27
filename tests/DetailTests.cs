/*
 * Drives the detail screen through the private members that Harness reaches by reflection. Each
 * test opens a frmDetail as a modal dialog, from either the list menu or the sheet menu, and
 * Harness runs the inspect callback once that dialog's loop goes idle, then closes the dialog. The
 * tests check the field rows against the example invoices, the hiding of rows for fields a file
 * lacks, and drag scrolling of the content panel. They start the drags by invoking the rows' mouse
 * handlers directly, not through real input.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using DTI3Viewer.Library;
using DTI3Viewer.UserControls;
using Xunit;

namespace DTI3Viewer.Tests
{
  public class DetailTests
  {
    private static String Text(frmDetail detail, String row)
    {
      // A hidden row would still return whatever text it holds, so the row must be visible before
      // its text counts; a hidden row fails here with its name.
      TitledLable label = Harness.Get<TitledLable>(detail, row);
      Assert.True(label.Visible, row + " is hidden");
      return label.Text;
    }

    /// <summary>
    /// Typed as Control so that any named member can be checked; it is used for rows that should be
    /// hidden, where Text would fail.
    /// </summary>
    private static Boolean Shown(frmDetail detail, String row)
    {
      return Harness.Get<Control>(detail, row).Visible;
    }

    /// <summary>Opens the detail screen of the list's first row from the list's menu.</summary>
    private static void OnDetailFromTheList(String example, Action<frmDetail> inspect)
    {
      // After this, Data holds only this one file, so the list's first row, the one the menu
      // opens, is this invoice.
      Harness.FillData(example);

      Harness.InDialog<frmDetail>(() =>
      {
        // No splash is passed, so the list runs without one.
        frmList list = new frmList(null);
        list.Show();
        // The menu shows the detail screen modally, so this call returns only after inspect has
        // run and InDialog has closed the dialog; closing the list afterwards lets the thread end.
        Harness.Get<MenuItem>(list, "mnuViewDetail").PerformClick();
        list.Close();
      }, inspect);
    }

    [Fact]
    public void DetailFromTheListMenuShowsTheInvoiceFields()
    {
      OnDetailFromTheList("02-machine-parts.xml", detail =>
      {
        // The back item is labelled after the screen that opened the detail, here the list; the
        // second test sees the sheet's label instead.
        Assert.Equal("목록보기", Harness.Get<MenuItem>(detail, "mnuBack").Text);
        Assert.Equal("SVC-2026-000102", Text(detail, "tlblEdID"));
        Assert.Equal("ERP-20261130-0042", Text(detail, "tlblEDRDocID"));
        Assert.Equal("2026-11-30 17:00:00", Text(detail, "tlblEDIssueDateTime"));
        // The issue number appears in three hyphen-separated groups of eight, in the shape
        // ToNTSSubmitID produces.
        Assert.Equal("20261130-41000000-87654321", Text(detail, "tlblTIDIssueID"));
        Assert.Equal("2026-11-30", Text(detail, "tlblTIDIssueDateTime"));
        Assert.Equal("정기 일반 세금계산서", Text(detail, "tlblTIDTypeCode"));
        Assert.Equal("영수", Text(detail, "tlblTIDPurposeCode"));
        Assert.Equal("11월 설비 보수 부품", Text(detail, "tlblTIDDescriptionText"));
        Assert.Equal("617-81-55501", Text(detail, "tlblICERID"));
        Assert.Equal("0001", Text(detail, "tlblICERSpecOrgTaxRegID"));
        Assert.Equal("정대성", Text(detail, "tlblICERSpecPrsnNm"));
        Assert.Equal("facility@pureun-ind.example", Text(detail, "tlblICEESecDefCntURIComm"));
        // Amounts carry thousands separators and a currency suffix.
        Assert.Equal("540,000 원", Text(detail, "tlblChargeTotalAmount"));
        Assert.Equal("54,000 원", Text(detail, "tlblTaxTotalAmount"));
        Assert.Equal("594,000 원", Text(detail, "tlblGrandTotalAmount"));
        // The four settlement rows are read in order; this file fills every one of them.
        Assert.Equal(new[] { "94,000 원", "100,000 원", "200,000 원", "200,000 원" },
          new[] { "tlblTITSettlement01", "tlblTITSettlement02", "tlblTITSettlement03", "tlblTITSettlement04" }.Select(row => Text(detail, row)));

        DataGrid grid = Harness.Get<DataGrid>(detail, "dgItem");
        // The count is read through the grid's binding context, which is what the grid displays,
        // so it checks the binding itself; the file has six line items, and the sixth is checked
        // by position.
        Assert.Equal(6, grid.BindingContext[grid.DataSource].Count);
        Assert.Equal("공구함", ((LineItem)((IList)grid.DataSource)[5]).NameText);
      });
    }

    [Fact]
    public void FieldsAbsentFromTheFileHideTheirRowsAndTheSheetIsTheWayBack()
    {
      // The sheet is opened straight on an example path rather than through the Data folder, so
      // FillData is not needed.
      Harness.InDialog<frmDetail>(() =>
      {
        frmSheet sheet = new frmSheet();
        sheet.DTI3_XML_PATH = Harness.Example("03-export-amendment.dti");
        sheet.Show();
        Harness.Get<MenuItem>(sheet, "mnuViewDetail").PerformClick();
        sheet.Close();
      }, detail =>
      {
        // Opened from the sheet, the back item names the sheet.
        Assert.Equal("양식보기", Harness.Get<MenuItem>(detail, "mnuBack").Text);
        Assert.Equal("수정 영세율 세금계산서", Text(detail, "tlblTIDTypeCode"));
        Assert.Equal("공급가액 변동", Text(detail, "tlblTIDAmendmentStatusCode"));
        Assert.Equal("300,000 원", Text(detail, "tlblTITSettlement01"));

        // This file has no value for any of these rows, and the screen hides each such row rather
        // than showing it empty.
        foreach (String row in new[] { "tlblEDRDocID", "tlblTIDDescriptionText", "tlblICERSpecOrgTaxRegID", "tlblICERDefCntDeptNm", "tlblICERDefCntURIComm",
          "tlblICEEPriDefCntPrsnNm", "tlblICEESecDefCntTelComm", "tlblTaxTotalAmount", "tlblTITSettlement02", "tlblTITSettlement03", "tlblTITSettlement04" })
        {
          Assert.False(Shown(detail, row), row + " is shown");
        }

        // The line item has no date of its own and takes the document's.
        DataGrid grid = Harness.Get<DataGrid>(detail, "dgItem");
        Assert.Equal(new DateTime(2026, 12, 5), ((LineItem)((IList)grid.DataSource)[0]).PurchaseExpiryDateTime);
      });
    }

    [Fact]
    public void DraggingARowScrollsTheScreenOneWayUntilRelease()
    {
      OnDetailFromTheList("02-machine-parts.xml", detail =>
      {
        Panel content = Harness.Get<Panel>(detail, "pnlScrollBase");
        TitledLable row = Harness.Get<TitledLable>(detail, "tlblTIDIssueID");

        // A drag down stops with the top of the content at the top edge.
        Harness.Call(row, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 10, 0, 0));
        // A press at y 0 and a move to 3000 is a drag downward far past the top, which the screen
        // clamps instead of letting the content leave the top edge.
        Harness.Call(row, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 10, 3000, 0));
        Assert.Equal(0, content.Top);
        Harness.Call(row, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 10, 3000, 0));

        Harness.Call(row, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 10, 20, 0));
        Harness.Call(row, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 10, 0, 0));
        // A move of 20 pixels up shifts the content by 40, as the list's rows also do, and the
        // scroll indicator appears.
        Assert.Equal(-40, content.Top);
        Assert.True(Harness.Get<Control>(detail, "pnlScroll").Visible);

        // A move back the other way is dropped while the button is held.
        Harness.Call(row, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 10, 30, 0));
        // The downward move from 0 to 30 leaves the top where the upward move put it.
        Assert.Equal(-40, content.Top);

        Harness.Call(row, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 10, 30, 0));
        // The release starts the scroll timer; here it is only checked as running.
        Assert.True(Harness.Get<Timer>(detail, "tmrScroll").Enabled);

        // A drag far up stops with the content's bottom, the item grid's block, on the bottom edge.
        Panel viewport = Harness.Get<Panel>(detail, "pnlMain");
        Panel items = Harness.Get<Panel>(detail, "pnlBlock6");
        Harness.Call(row, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 10, 3000, 0));
        Harness.Call(row, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 10, 0, 0));
        Assert.Equal(viewport.Height, content.Bottom);
        // The item block's top in viewport terms is content.Top plus its own offset, and the whole
        // block lies inside the viewport.
        Assert.InRange(content.Top + items.Top, 0, viewport.Height - items.Height);

        // After the release the pointer passing over the screen with no button held scrolls nothing.
        Harness.Call(row, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 10, 0, 0));
        Harness.Call(row, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 10, 3000, 0));
        // The bottom is unchanged, so movement without a press does not continue the earlier drag.
        Assert.Equal(viewport.Height, content.Bottom);
      });
    }
  }
}
