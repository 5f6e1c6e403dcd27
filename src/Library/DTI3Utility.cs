/*
 * Helpers that locate the program's folders and open the modal invoice detail form. The form can
 * be opened from a built TaxInvoiceV3 or from an XML file path, which is deserialized first and
 * then passed to the object overload.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using System.Security.Cryptography;
using System.Text;

namespace DTI3Viewer.Library
{
  public class DTI3Utility
  {
    public enum TextAlign
    {
      Left,
      Center,
      Right
    }
    
    /// <summary>
    /// 실행 중인 프로그램 디렉토리 반환
    /// </summary>
    public static String ExecuteDirectory()
    {
      // The first module of the executing assembly is its main file, so this returns the folder
      // that holds the program.
      return Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName);
    }

    /// <summary>
    /// 실행 중인 프로그램 내 이미지 폴더 반환
    /// </summary>
    public static String ImagesDirectory()
    {
      return Path.Combine(ExecuteDirectory(), @"Images");
    }

    /// <summary>
    /// 세금계산서 상세보기 폼 팝업
    /// </summary>
    public static void ShowDetailForm(TaxInvoiceV3 dti3, System.Windows.Forms.Form parentForm)
    {
      if (dti3 == null) return;

      frmDetail detail = new frmDetail();
      detail.Owner = parentForm;
      detail.DTI3 = dti3;

      detail.ShowDialog();
      // ShowDialog returns only after the form closes, and a form shown modally is not disposed on
      // close, hence the explicit Dispose.
      detail.Dispose();
    }

    /// <summary>
    /// 세금계산서 상세보기 폼 팝업
    /// </summary>
    public static void ShowDetailForm(String dti3XmlPath, System.Windows.Forms.Form parentForm)
    {
      // A missing file shows nothing. Malformed XML makes Deserialize throw to the caller.
      if (!File.Exists(dti3XmlPath)) return;

      TaxInvoiceV3 dti3 = null;

      XmlSerializer deserializer = new XmlSerializer(typeof(TaxInvoiceV3));

      using (StreamReader sr = new StreamReader(dti3XmlPath, Encoding.UTF8))
      {
        dti3 = deserializer.Deserialize(sr) as TaxInvoiceV3;

        // Returning inside the using block still closes the reader.
        if (dti3 == null) return;
      }

      ShowDetailForm(dti3, parentForm);
    }
  }
}
