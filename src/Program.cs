using System;
using System.Windows.Forms;

namespace DTI3Viewer
{
  public static class Program
  {
    /// <summary>
    /// 스플래시 화면을 띄운 뒤 목록 화면을 실행한다. 목록 화면이 로드를 마치면 스플래시를 닫는다.
    /// </summary>
    [STAThread]
    public static void Main()
    {
      frmLoading splash = new frmLoading();
      splash.Show();
      Application.DoEvents();

      Application.Run(new frmList(splash));
    }
  }
}
