/*
 * Compares two objects case-insensitively in descending order by swapping the arguments.
 */
using System;
using System.Collections;

namespace DTI3Viewer.Library
{
  public class SortReverser : IComparer
  {
    public Int32 Compare(Object x, Object y)
    {
      return new CaseInsensitiveComparer().Compare(y, x);
    }
  }
}
