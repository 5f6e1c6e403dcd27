/*
 * Checks the list screen built from the Data folder beside the exe: which files become rows and in
 * what order, the count and focus fields, the arrow keys, drag scrolling with its indicator and
 * timer, refresh, the program-info form and shutdown. Most tests show a frmList without a message
 * loop and call its private handlers through Harness. The tests of Main and Exit need a real loop,
 * so they go through RunLoop, which fails if the loop has not ended within a minute.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DTI3Viewer.UserControls;
using Xunit;

namespace DTI3Viewer.Tests
{
  public class ListTests
  {
    private static frmList ShowList()
    {
      // A null splash lets the list be shown on its own, without the splash that Main hands it.
      frmList list = new frmList(null);
      list.Show();
      return list;
    }

    /// <summary>More rows than the panel can show at once.</summary>
    private static frmList ShowTwelveRows()
    {
      Harness.FillData();
      // Twelve copies of one invoice, named 00.xml to 11.xml by the two-digit format, give more
      // rows than the panel shows, so there is something to scroll; FillData with no names first
      // empties the folder.
      for (Int32 i = 0; i < 12; i++) File.Copy(Harness.Example("01-office-supplies.xml"), Path.Combine(Harness.DataDir, String.Format("{0:00}.xml", i)));
      return ShowList();
    }

    private static DTISummary[] Rows(frmList list)
    {
      // The cast throws if the panel holds any control other than a DTISummary, so it also checks
      // that the panel holds only rows.
      return Harness.Get<Panel>(list, "pnlMain").Controls.Cast<DTISummary>().ToArray();
    }

    [Fact]
    public void MainShowsTheSplashThenTheListAndClosesTheSplash()
    {
      Harness.FillData("01-office-supplies.xml");

      // Program.Main is the loop's start; onIdle runs once that loop first goes idle, and by then
      // the splash must already be closed.
      Harness.RunLoop(Program.Main, () =>
      {
        frmList list = Application.OpenForms.OfType<frmList>().Single();
        Assert.Empty(Application.OpenForms.OfType<frmLoading>());
        Assert.Single(Rows(list));
        list.Close();
      });
    }

    [Fact]
    public void ListShowsOneRowPerReadableFileInPathOrder()
    {
      Harness.FillData("03-export-amendment.dti", "02-machine-parts.xml", "01-office-supplies.xml");
      // This is well-formed XML with no invoice content; its name sorts first, yet it yields no
      // row.
      File.WriteAllText(Path.Combine(Harness.DataDir, "00-empty.xml"), "<TaxInvoice><Note>nothing</Note></TaxInvoice>");
      // A text file is not taken as a row.
      File.WriteAllText(Path.Combine(Harness.DataDir, "04-notes.txt"), "not an invoice");
      // Removing the only item name makes the title fall back to a placeholder, while the issue ID
      // still comes from the file and matches the export example's.
      String unnamed = File.ReadAllText(Harness.Example("03-export-amendment.dti")).Replace("<NameText>수출용 제어보드 단가 조정</NameText>", "");
      File.WriteAllText(Path.Combine(Harness.DataDir, "05-unnamed.xml"), unnamed);

      using (frmList list = ShowList())
      {
        DTISummary[] rows = Rows(list);

        // Rows follow the file names, 01, 02, 03 and then 05; 00 and 04 produce nothing, so
        // DTI3XML_COUNT is four and the focus is on the first row.
        Assert.Equal(new[] { "복사용지 외 1건", "베어링 외 5건", "수출용 제어보드 단가 조정", "[품목 미지정]" }, rows.Select(r => r.DTI3_TITLE));
        Assert.Equal(new[] { "20261201-41000000-12345678", "20261130-41000000-87654321", "20261205-41000000-55550003", "20261205-41000000-55550003" }, rows.Select(r => r.DTI3_ISSUE_ID));
        Assert.Equal(4, Harness.Get<Int32>(list, "DTI3XML_COUNT"));
        Assert.Equal(0, Harness.Get<Int32>(list, "FOCUSED_INDEX"));
      }
    }

    [Fact]
    public void AnEmptyFolderCountsNoneAndDisablesTheViewMenus()
    {
      Harness.FillData();

      using (frmList list = ShowList())
      {
        Assert.Empty(Rows(list));
        Assert.Equal(0, Harness.Get<Int32>(list, "DTI3XML_COUNT"));
        // With no row to open, both view menus are disabled.
        Assert.False(Harness.Get<MenuItem>(list, "mnuViewSheet").Enabled);
        Assert.False(Harness.Get<MenuItem>(list, "mnuViewDetail").Enabled);
      }
    }

    [Fact]
    public void ArrowKeysWrapTheFocusAndScrollItIntoView()
    {
      using (frmList list = ShowTwelveRows())
      {
        Panel pnlMain = Harness.Get<Panel>(list, "pnlMain");
        DTISummary[] rows = Rows(list);

        // Up from the first row wraps to the last, index 11, and scrolls until that row's bottom
        // meets the panel's bottom.
        Harness.Call(list, "frmList_KeyUp", list, new KeyEventArgs(Keys.Up));
        Assert.Equal(11, Harness.Get<Int32>(list, "FOCUSED_INDEX"));
        Assert.Equal(pnlMain.Height, rows[11].Bottom);

        // Right moves forward, wrapping from 11 back to 0, and that row is scrolled to the top
        // edge.
        Harness.Call(list, "frmList_KeyUp", list, new KeyEventArgs(Keys.Right));
        Assert.Equal(0, Harness.Get<Int32>(list, "FOCUSED_INDEX"));
        Assert.Equal(0, rows[0].Top);

        // Down moves forward one row.
        Harness.Call(list, "frmList_KeyUp", list, new KeyEventArgs(Keys.Down));
        Assert.Equal(1, Harness.Get<Int32>(list, "FOCUSED_INDEX"));
      }
    }

    [Fact]
    public void DraggingRowsScrollsThemAndShowsTheIndicatorUntilTheTimerHidesIt()
    {
      using (frmList list = ShowTwelveRows())
      {
        Panel pnlMain = Harness.Get<Panel>(list, "pnlMain");
        Panel indicator = Harness.Get<Panel>(list, "pnlScrollMain");
        DTISummary[] rows = Rows(list);
        Int32 rowHeight = rows[0].Height;

        // Before any drag the indicator is hidden; its thumb is the visible share of the rows.
        Int32 thumb = Harness.Get<Int32>(list, "SCROLL_BAR_HEIGHT");
        Assert.False(indicator.Visible);
        // The thumb height is the panel height times the indicator height, divided by the twelve
        // rows' total height, in integer division; the range check below holds only because the
        // rows overflow the panel.
        Assert.Equal(pnlMain.Height * indicator.Height / (12 * rowHeight), thumb);
        Assert.InRange(thumb, 1, indicator.Height - 1);

        // The pointer passing over the rows with no button held scrolls nothing.
        Harness.Call(rows[1], "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 10, 30, 0));
        Harness.Call(rows[1], "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 10, 10, 0));
        // Movement without a pressed button leaves the rows in place and the indicator hidden.
        Assert.Equal(0, rows[0].Top);
        Assert.False(indicator.Visible);

        Harness.Call(rows[1], "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 10, 30, 0));
        // A press at 30 and a move to 10 is 20 pixels up, yet every row shifts by 40 and keeps its
        // spacing, and the indicator appears.
        Harness.Call(rows[1], "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 10, 10, 0));
        Assert.Equal(-40, rows[0].Top);
        Assert.Equal(rowHeight - 40, rows[1].Top);
        Assert.True(indicator.Visible);

        // Dragging down past the top stops with the first row at the top edge.
        Harness.Call(rows[1], "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 10, 300, 0));
        Assert.Equal(0, rows[0].Top);

        // Dragging up far stops with the last row on the bottom edge.
        Harness.Call(rows[1], "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 10, -3000, 0));
        Assert.Equal(pnlMain.Height, rows[11].Bottom);

        Harness.Call(rows[1], "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 10, -3000, 0));
        // The release starts the timer that hides the indicator.
        Assert.True(Harness.Get<Timer>(list, "tmrScrollMain").Enabled);
        // The ticks are invoked directly rather than waited for; after three, the indicator is
        // gone.
        for (Int32 tick = 0; tick < 3; tick++) Harness.Call(list, "tmrScrollMain_Tick", list, EventArgs.Empty);
        Assert.False(indicator.Visible);
      }
    }

    [Fact]
    public void RefreshPicksUpAddedAndRemovedFiles()
    {
      Harness.FillData("01-office-supplies.xml", "02-machine-parts.xml");

      using (frmList list = ShowList())
      {
        // One file is removed and another added while the list is open.
        File.Delete(Path.Combine(Harness.DataDir, "01-office-supplies.xml"));
        File.Copy(Harness.Example("03-export-amendment.dti"), Path.Combine(Harness.DataDir, "03-export-amendment.dti"));

        // Refresh re-reads the folder: the removed file's row is gone, a row for the added .dti
        // file appears, and the count follows.
        Harness.Get<MenuItem>(list, "mnuRefresh").PerformClick();

        Assert.Equal(new[] { "베어링 외 5건", "수출용 제어보드 단가 조정" }, Rows(list).Select(r => r.DTI3_TITLE));
        Assert.Equal(2, Harness.Get<Int32>(list, "DTI3XML_COUNT"));
      }
    }

    [Fact]
    public void OpeningARowWhoseFileIsGoneRebuildsTheList()
    {
      Harness.FillData("01-office-supplies.xml", "02-machine-parts.xml");

      using (frmList list = ShowList())
      {
        File.Delete(Path.Combine(Harness.DataDir, "01-office-supplies.xml"));

        // Opening the first row, whose file is gone, leaves the list rebuilt from the folder with
        // only the remaining file's row.
        Rows(list)[0].ShowSheetForm();

        Assert.Equal(new[] { "베어링 외 5건" }, Rows(list).Select(r => r.DTI3_TITLE));
      }
    }

    [Fact]
    public void ProgramInfoHasAControlBoxAndClosesOnALogoClick()
    {
      // The parameterless constructor builds the splash, and the string argument builds the
      // program-info form.
      using (frmLoading splash = new frmLoading())
      using (frmLoading info = new frmLoading(" info "))
      {
        splash.Show();
        info.Show();
        // The splash has no control box and ignores a logo click, while the info form has a
        // control box and hides on that click.
        Assert.False(splash.ControlBox);
        Assert.True(info.ControlBox);

        Harness.Call(Harness.Get<PictureBox>(splash, "pbLogo"), "OnClick", EventArgs.Empty);
        Harness.Call(Harness.Get<PictureBox>(info, "pbLogo"), "OnClick", EventArgs.Empty);

        Assert.True(splash.Visible);
        Assert.False(info.Visible);
      }
    }

    [Fact]
    public void ExitEndsTheApplication()
    {
      Harness.FillData("01-office-supplies.xml");
      frmList list = null;

      // The list runs as the loop's main form; the Exit click on idle must end the loop, or
      // RunLoop's join times out, and afterwards the form is disposed.
      Harness.RunLoop(() => Application.Run(list = new frmList(null)), () => Harness.Get<MenuItem>(list, "mnuExit").PerformClick());

      Assert.True(list.IsDisposed);
    }
  }
}
