/*
 * Shows the logo from the Images folder with the assembly version along the bottom, either as a
 * loading screen or as an information box. The parameterless constructor hides the control box.
 * The mode constructor shows the control box, and lets a click on the logo close the form, only
 * when the mode is INFO; any other mode behaves like the loading screen.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;

using DTI3Viewer.Library;

namespace DTI3Viewer
{
  public class frmLoading : Form
  {
    private System.ComponentModel.IContainer components;
    private PictureBox pbLogo;
    private Label lblVersion;
    
    private String DISPLAY_MODE = String.Empty;
    
    #region ▶ 생성자/소멸자

    public frmLoading()
    {
      this.InitializeComponent();
      
      this.pbLogo.Image = new Bitmap(Path.Combine(DTI3Utility.ImagesDirectory(), @"loading_logo.png"));
      
      this.ControlBox = false;
      
      // Version formats as four dot-separated numbers; the trailing space keeps the right-aligned
      // text off the edge.
      this.lblVersion.Text = String.Format("Ver. {0} ", Assembly.GetExecutingAssembly().GetName().Version);
    }

    public frmLoading(String displayMode)
    {
      this.InitializeComponent();
      
      this.pbLogo.Image = new Bitmap(Path.Combine(DTI3Utility.ImagesDirectory(), @"loading_logo.png"));
      
      // Null or empty gives an empty mode; otherwise trimming and upper-casing make " info " match
      // "INFO".
      this.DISPLAY_MODE = String.IsNullOrEmpty(displayMode) ? String.Empty : displayMode.Trim().ToUpper();
      
      this.ControlBox = this.DISPLAY_MODE.Equals("INFO");
      
      this.lblVersion.Text = String.Format("Ver. {0} ", Assembly.GetExecutingAssembly().GetName().Version);
    }

    #endregion

    #region ▶ 이벤트
    
    private void pbLogo_Click(object sender, EventArgs e)
    {
      if (this.DISPLAY_MODE.Equals("INFO")) this.Close();
    }

    #endregion

    #region ▶ Windows Form 디자이너에서 생성된 코드
    
    protected override void Dispose(bool disposing)
    {
      if (disposing && (this.components != null))
      {
        this.components.Dispose();
      }
      // The logo bitmap that the constructors load is released with the form.
      if (disposing && this.pbLogo.Image != null) this.pbLogo.Image.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLoading));
      this.pbLogo = new PictureBox();
      this.lblVersion = new Label();
      this.SuspendLayout();
      // 
      // pbLogo
      // 
      this.pbLogo.BackColor = System.Drawing.Color.FromArgb(78, 135, 211);
      this.pbLogo.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pbLogo.Location = new System.Drawing.Point(0, 0);
      this.pbLogo.Name = "pbLogo";
      this.pbLogo.Size = new System.Drawing.Size(480, 588);
      this.pbLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
      this.pbLogo.Click += new System.EventHandler(this.pbLogo_Click);
      // 
      // lblVersion
      // 
      this.lblVersion.BackColor = System.Drawing.Color.FromArgb(78, 135, 211);
      this.lblVersion.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.lblVersion.Font = new System.Drawing.Font("Tahoma", 8F);
      this.lblVersion.ForeColor = System.Drawing.Color.White;
      this.lblVersion.Location = new System.Drawing.Point(0, 548);
      this.lblVersion.Name = "lblVersion";
      this.lblVersion.Size = new System.Drawing.Size(480, 40);
      this.lblVersion.Text = "Ver. 0.0.0.0";
      this.lblVersion.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // frmLoading
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.AutoScroll = true;
      this.ClientSize = new System.Drawing.Size(480, 588);
      this.ControlBox = false;
      this.Controls.Add(this.lblVersion);
      this.Controls.Add(this.pbLogo);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Location = new System.Drawing.Point(0, 52);
      this.Name = "frmLoading";
      this.Tag = "LOADING";
      this.Text = "전자세금계산서 뷰어";
      this.ResumeLayout(false);

    }
    #endregion
  }
}
