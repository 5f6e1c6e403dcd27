/*
 * Pins down the string extensions that format dates, registration numbers, issue numbers and
 * codes. An input of the expected shape is reformatted, while the other inputs tested come back as
 * given or trimmed, and null stays null.
 */
using DTI3Viewer.Library;
using Xunit;

namespace DTI3Viewer.Tests
{
  /// <summary>The formatting rules that the list, sheet and detail screens show their fields with.</summary>
  public class ExtensionsTests
  {
    [Fact]
    public void DatesOfEightAndFourteenDigitsGetSeparators()
    {
      // Surrounding spaces are trimmed before the length test, and six digits match neither
      // length, so they are returned unchanged.
      Assert.Equal("2026-12-01", " 20261201 ".ToDateFormat());
      Assert.Equal("2026-12-01 09:30:15", "20261201093015".ToDateFormat());
      Assert.Equal("202612", "202612".ToDateFormat());
      Assert.Null(((string)null).ToDateFormat());
    }

    [Fact]
    public void IdsOfTenAndThirteenDigitsGetHyphens()
    {
      // Ten digits split into groups of three, two and five, and thirteen digits into six and
      // seven.
      Assert.Equal("120-88-12345", "1208812345".ToFormattedID());
      Assert.Equal("800101-1234567", "8001011234567".ToFormattedID());
      Assert.Equal("12345", " 12345 ".ToFormattedID());
    }

    [Fact]
    public void IssueIdsOfTwentyFourCharactersSplitIntoThreeEights()
    {
      Assert.Equal("20261201-41000000-12345678", "202612014100000012345678".ToNTSSubmitID());
      Assert.Equal("2026120141000000", "2026120141000000".ToNTSSubmitID());
      Assert.Equal("", "".ToNTSSubmitID());
    }

    [Fact]
    public void CodesAreDescribedAndUnknownOrMisshapenCodesAreNot()
    {
      // A known code of the right length gets a description; an unknown code of that length yields
      // an empty string; a code of another length is returned as it is. The purpose code is
      // trimmed first.
      Assert.Equal("수정 위수탁 계산서", "0403".ToTypeDesc());
      Assert.Equal("", "0302".ToTypeDesc());
      Assert.Equal("101", "101".ToTypeDesc());

      Assert.Equal("청구", " 02 ".ToPurposeDesc());
      Assert.Equal("", "03".ToPurposeDesc());
      Assert.Equal("1", "1".ToPurposeDesc());

      Assert.Equal("내국신용장 사후 개설", "05".ToAmendmentStatusDesc());
      Assert.Equal("", "06".ToAmendmentStatusDesc());
      Assert.Equal("001", "001".ToAmendmentStatusDesc());
    }
  }
}
