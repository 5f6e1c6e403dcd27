using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DTI3Viewer.Library;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DTI3Viewer.Tests
{
  /// <summary>
  /// Reaches the forms' private fields and handlers, and lays out the Data folder beside the exe
  /// that frmList reads.
  /// </summary>
  internal static class Harness
  {
    public static readonly String DataDir = Path.Combine(DTI3Utility.ExecuteDirectory(), "Data");
    public static readonly String ExamplesDir = Path.Combine(Path.GetDirectoryName(typeof(Harness).Assembly.Location), "examples");

    public static T Get<T>(Object target, String name)
    {
      return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
    }

    public static Object Call(Object target, String name, params Object[] args)
    {
      for (Type type = target.GetType(); type != null; type = type.BaseType)
      {
        MethodInfo method = type.GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
        if (method != null) return method.Invoke(target, args);
      }
      throw new MissingMethodException(target.GetType().Name, name);
    }

    /// <summary>Empties the Data folder and copies the named example invoices into it.</summary>
    public static void FillData(params String[] examples)
    {
      if (Directory.Exists(DataDir)) Directory.Delete(DataDir, true);
      Directory.CreateDirectory(DataDir);
      foreach (String name in examples) File.Copy(Example(name), Path.Combine(DataDir, name));
    }

    public static String Example(String name)
    {
      return Path.Combine(ExamplesDir, name);
    }

    /// <summary>
    /// Runs a message loop on its own thread, as Main does, and returns once the loop ends.
    /// onIdle is called once the first form of the loop is up.
    /// </summary>
    public static void RunLoop(Action start, Action onIdle)
    {
      Exception failure = null;
      Thread thread = new Thread(() =>
      {
        EventHandler idle = null;
        idle = (s, e) =>
        {
          Application.Idle -= idle;
          try { onIdle(); }
          catch (Exception ex) { failure = ex; Application.Exit(); }
        };
        Application.Idle += idle;
        try { start(); }
        catch (Exception ex) { failure = ex; }
      });
      thread.SetApartmentState(ApartmentState.STA);
      thread.Start();
      Assert.True(thread.Join(60000), "the message loop did not end");
      if (failure != null) throw new Exception("failed inside the message loop", failure);
    }

    /// <summary>
    /// Calls open, which shows a T as a modal dialog on a message loop of its own, hands the dialog
    /// to inspect once it is up, then closes it.
    /// </summary>
    public static void InDialog<T>(Action open, Action<T> inspect) where T : Form
    {
      RunLoop(open, () =>
      {
        T dialog = Application.OpenForms.OfType<T>().Single();
        try { inspect(dialog); }
        finally { dialog.Close(); }
      });
    }

    /// <summary>Whether any pixel in the cell from (left, top) to (right, bottom) is not white.</summary>
    public static Boolean Ink(Bitmap sheet, Int32 left, Int32 top, Int32 right, Int32 bottom)
    {
      for (Int32 x = left + 1; x < right; x++)
        for (Int32 y = top + 1; y < bottom; y++)
          if (sheet.GetPixel(x, y).ToArgb() != Color.White.ToArgb()) return true;
      return false;
    }
  }
}
