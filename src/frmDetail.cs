/*
 * Shows one electronic tax invoice, read from the public DTI3 object, as a vertical stack of
 * titled sections, and lets the user scroll it by dragging. The Load handler fills each section
 * from DTI3, hides rows whose source is null or empty, and shrinks each section panel to the
 * height of its visible rows. pnlMain_Resize then adds those heights to size pnlScrollBase and
 * computes the thin indicator bar pnlScroll. Scrolling has no scroll bar control: every child
 * control sends its mouse events to the shared Common_Mouse handlers, which move
 * pnlScrollBase.Top. The indicator appears while dragging, and a timer hides it after the release.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Text.RegularExpressions;
using DTI3Viewer.Library;
using DTI3Viewer.UserControls;

namespace DTI3Viewer
{
    /// <summary>
    /// frmDetail에 대한 요약 설명입니다.
    /// </summary>
    public class frmDetail : System.Windows.Forms.Form
    {
        /// <summary>
        /// The invoice this form shows. It must be assigned, along with an Owner whose Tag is set,
        /// before the form loads, because InitDetailEnvironment reads both without null checks.
        /// </summary>
        public TaxInvoiceV3 DTI3;

        private System.ComponentModel.IContainer components;        
        private System.Windows.Forms.MainMenu mnuMain;
        private System.Windows.Forms.Panel pnlTitle;
        private System.Windows.Forms.PictureBox pbMain;
        private System.Windows.Forms.PictureBox pbRight;
        private System.Windows.Forms.PictureBox pbLeft;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel pnlScrollBase;
        private System.Windows.Forms.Panel pnlBlock1;
        private System.Windows.Forms.Panel pnlBlock5;
        private System.Windows.Forms.Panel pnlBlock4;
        private System.Windows.Forms.Panel pnlBlock3;
        private System.Windows.Forms.Panel pnlBlock2;
        private System.Windows.Forms.Panel pnlBlock6;
        private System.Windows.Forms.Label lblTitle5;
        private System.Windows.Forms.Label lblTitle4;
        private System.Windows.Forms.Label lblTitle3;
        private System.Windows.Forms.Label lblTitle2;
        private System.Windows.Forms.Label lblTitle1;
        private DTI3Viewer.UserControls.TitledLable tlblEdID;
        private DTI3Viewer.UserControls.TitledLable tlblEDIssueDateTime;
        private DTI3Viewer.UserControls.TitledLable tlblEDRDocID;
        private System.Windows.Forms.Panel pnlDmyTop1;
        private DTI3Viewer.UserControls.TitledLable tlblTIDDescriptionText;
        private DTI3Viewer.UserControls.TitledLable tlblTIDAmendmentStatusCode;
        private DTI3Viewer.UserControls.TitledLable tlblTIDPurposeCode;
        private DTI3Viewer.UserControls.TitledLable tlblTIDTypeCode;
        private DTI3Viewer.UserControls.TitledLable tlblTIDIssueDateTime;
        private DTI3Viewer.UserControls.TitledLable tlblTIDIssueID;
        private System.Windows.Forms.Panel pnlDmyTop3;
        private System.Windows.Forms.Panel pnlDmyTop5;
        private System.Windows.Forms.Panel pnlDmyTop4;
        private System.Windows.Forms.Panel pnlDmyTop2;
        private DTI3Viewer.UserControls.TitledLable tlblTITSettlement04;
        private DTI3Viewer.UserControls.TitledLable tlblTITSettlement03;
        private DTI3Viewer.UserControls.TitledLable tlblTITSettlement02;
        private DTI3Viewer.UserControls.TitledLable tlblTITSettlement01;
        private DTI3Viewer.UserControls.TitledLable tlblChargeTotalAmount;
        private DTI3Viewer.UserControls.TitledLable tlblGrandTotalAmount;
        private DTI3Viewer.UserControls.TitledLable tlblTaxTotalAmount;
        private System.Windows.Forms.MenuItem mnuMenu;
        private DTI3Viewer.UserControls.PaintPanel pnlScroll;
        private System.Windows.Forms.Timer tmrScroll;
        private System.Windows.Forms.Panel pnlDmyBtm1;
        private System.Windows.Forms.Panel pnlDmyBtm3;
        private System.Windows.Forms.Panel pnlDmyBtm5;
        private DTI3Viewer.UserControls.TitledLable tlblICERSpecAddrLineOne;
        private DTI3Viewer.UserControls.TitledLable tlblICERSpecPrsnNm;
        private DTI3Viewer.UserControls.TitledLable tlblICERNm;
        private DTI3Viewer.UserControls.TitledLable tlblICERSpecOrgTaxRegID;
        private DTI3Viewer.UserControls.TitledLable tlblICERID;
        private DTI3Viewer.UserControls.TitledLable tlblICER;
        private DTI3Viewer.UserControls.TitledLable tlblICEE;
        private DTI3Viewer.UserControls.TitledLable tlblICERDefCntURIComm;
        private DTI3Viewer.UserControls.TitledLable tlblICERDefCntTelComm;
        private DTI3Viewer.UserControls.TitledLable tlblICERDefCntPrsnNm;
        private DTI3Viewer.UserControls.TitledLable tlblICERDefCntDeptNm;
        private DTI3Viewer.UserControls.TitledLable tlblICERClsCD;
        private DTI3Viewer.UserControls.TitledLable tlblICERTypeCD;
        private DTI3Viewer.UserControls.TitledLable tlblICEESecDefCntURIComm;
        private DTI3Viewer.UserControls.TitledLable tlblICEESecDefCntTelComm;
        private DTI3Viewer.UserControls.TitledLable tlblICEESecDefCntPrsnNm;
        private DTI3Viewer.UserControls.TitledLable tlblICEESecDefCntDeptNm;
        private DTI3Viewer.UserControls.TitledLable tlblICEEPriDefCntURIComm;
        private DTI3Viewer.UserControls.TitledLable tlblICEEPriDefCntTelComm;
        private DTI3Viewer.UserControls.TitledLable tlblICEEPriDefCntPrsnNm;
        private DTI3Viewer.UserControls.TitledLable tlblICEEPriDefCntDeptNm;
        private DTI3Viewer.UserControls.TitledLable tlblICEEClsCD;
        private DTI3Viewer.UserControls.TitledLable tlblICEETypeCD;
        private DTI3Viewer.UserControls.TitledLable tlblICEESpecAddrLineOne;
        private DTI3Viewer.UserControls.TitledLable tlblICEESpecPrsnNm;
        private DTI3Viewer.UserControls.TitledLable tlblICEENm;
        private DTI3Viewer.UserControls.TitledLable tlblICEESpecOrgTaxRegID;
        private DTI3Viewer.UserControls.TitledLable tlblICEEID;
        private System.Windows.Forms.Panel pnlDmyBtm4;
        private System.Windows.Forms.Panel pnlDmyBtm6;
        private System.Windows.Forms.DataGrid dgItem;
        private System.Windows.Forms.Label lblTitle6;
        private System.Windows.Forms.DataGridTableStyle DGTableStyle;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn1;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn2;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn3;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn4;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn5;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn6;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn7;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn8;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn9;
        private System.Windows.Forms.Panel pnlDmyTop6;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
        private System.Windows.Forms.MenuItem mnuClose;
        private System.Windows.Forms.MenuItem mnuBack;

        /// <summary>
        /// The scroll metrics start at int.MinValue, meaning "not yet computed". pnlMain_Resize
        /// fills them, and ShowScrollMain fills any that are still unset when the first drag
        /// arrives.
        /// </summary>
        private int SCROLL_MAIN_HEIGHT = int.MinValue;
        private int SCROLL_BAR_HEIGHT = int.MinValue;
        private int SCROLL_DETAIL_HEIGHT = int.MinValue;
        /// <summary>
        /// Counts timer ticks since the indicator was last shown. ShowScrollMain resets it to 0,
        /// and tmrScroll_Tick hides the indicator once it passes 2.
        /// </summary>
        private int SCROLL_TICK;

        /// <summary>
        /// 0 while no drag direction is locked, 1 once the first large move of a drag went down,
        /// and -1 once it went up.
        /// </summary>
        private int DRAG_DIRECTION;
        /// <summary>
        /// Screen Y positions of the previous and the current mouse event in a drag. Their
        /// difference is the step applied to the content.
        /// </summary>
        private int DRAG_YPOS_START = int.MinValue;
        private int DRAG_YPOS_END = int.MinValue;

        /// <summary>
        /// Shows the wait cursor while the designer builds the many controls. frmDetail_Load puts
        /// back the default cursor once the data is filled in.
        /// </summary>
        public frmDetail()
        {
			Cursor.Current = Cursors.WaitCursor;

            //
            // Windows 폼 디자이너 지원에 필요합니다.
            //
            InitializeComponent();
        }
        /// <summary> 
        /// 사용중인 모든 리소스를 정리합니다.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Releases the designer's component container only on an explicit dispose, then lets
            // the base form release its own resources.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Builds six section panels that dock to the top inside pnlScrollBase. Each has a title
        /// label, a 10-pixel spacer, TitledLable rows and a 15-pixel bottom spacer. All rows and
        /// spacers route their mouse events to Common_MouseDown, Common_MouseMove and
        /// Common_MouseUp, so dragging anywhere scrolls. A control added here without those
        /// handlers would not respond to drags.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDetail));
            this.mnuMain = new System.Windows.Forms.MainMenu();
            this.mnuMenu = new System.Windows.Forms.MenuItem();
            this.mnuClose = new System.Windows.Forms.MenuItem();
            this.mnuBack = new System.Windows.Forms.MenuItem();
            this.pnlTitle = new System.Windows.Forms.Panel();
            this.pbMain = new System.Windows.Forms.PictureBox();
            this.pbRight = new System.Windows.Forms.PictureBox();
            this.pbLeft = new System.Windows.Forms.PictureBox();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlScroll = new DTI3Viewer.UserControls.PaintPanel();
            this.pnlScrollBase = new System.Windows.Forms.Panel();
            this.pnlBlock6 = new System.Windows.Forms.Panel();
            this.dgItem = new System.Windows.Forms.DataGrid();
            this.DGTableStyle = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTextBoxColumn1 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn2 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn3 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn4 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn5 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn6 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn7 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn8 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn9 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.pnlDmyBtm6 = new System.Windows.Forms.Panel();
            this.pnlDmyTop6 = new System.Windows.Forms.Panel();
            this.lblTitle6 = new System.Windows.Forms.Label();
            this.pnlBlock5 = new System.Windows.Forms.Panel();
            this.pnlDmyBtm5 = new System.Windows.Forms.Panel();
            this.tlblTITSettlement04 = new DTI3Viewer.UserControls.TitledLable();
            this.tlblTITSettlement03 = new DTI3Viewer.UserControls.TitledLable();
            this.tlblTITSettlement02 = new DTI3Viewer.UserControls.TitledLable();
            this.tlblTITSettlement01 = new DTI3Viewer.UserControls.TitledLable();
            this.tlblGrandTotalAmount = new DTI3Viewer.UserControls.TitledLable();
            this.tlblTaxTotalAmount = new DTI3Viewer.UserControls.TitledLable();
            this.tlblChargeTotalAmount = new DTI3Viewer.UserControls.TitledLable();
            this.pnlDmyTop5 = new System.Windows.Forms.Panel();
            this.lblTitle5 = new System.Windows.Forms.Label();
            this.pnlBlock4 = new System.Windows.Forms.Panel();
            this.pnlDmyBtm4 = new System.Windows.Forms.Panel();
            this.tlblICEESecDefCntURIComm = new DTI3Viewer.UserControls.TitledLable();
            this.tlblICEESecDefCntTelComm = new DTI3Viewer.UserControls.TitledLable();
            this.tlblICEESecDefCntPrsnNm = new DTI3Viewer.UserControls.TitledLable();
            this.tlblICEESecDefCntDeptNm = new DTI3Viewer.UserControls.TitledLable();
            this.tlblICEEPriDefCntURIComm = new DTI3Viewer.UserControls.TitledLable();
            this.tlblICEEPriDefCntTelComm = new DTI3Viewer.UserControls.TitledLable();
            this.tlblICEEPriDefCntPrsnNm = new DTI3Viewer.UserControls.TitledLable();
            this.tlblICEEPriDefCntDeptNm = new DTI3Viewer.UserControls.TitledLable();
            this.tlblICEEClsCD = new DTI3Viewer.UserControls.TitledLable();
            this.tlblICEETypeCD = new DTI3Viewer.UserControls.TitledLable();
            this.tlblICEESpecAddrLineOne = new DTI3Viewer.UserControls.TitledLable();
            this.tlblICEESpecPrsnNm = new DTI3Viewer.UserControls.TitledLable();
            this.tlblICEENm = new DTI3Viewer.UserControls.TitledLable();
            this.tlblICEESpecOrgTaxRegID = new DTI3Viewer.UserControls.TitledLable();
            this.tlblICEEID = new DTI3Viewer.UserControls.TitledLable();
            this.tlblICEE = new DTI3Viewer.UserControls.TitledLable();
            this.tlblICERDefCntURIComm = new DTI3Viewer.UserControls.TitledLable();
            this.tlblICERDefCntTelComm = new DTI3Viewer.UserControls.TitledLable();
            this.tlblICERDefCntPrsnNm = new DTI3Viewer.UserControls.TitledLable();
            this.tlblICERDefCntDeptNm = new DTI3Viewer.UserControls.TitledLable();
            this.tlblICERClsCD = new DTI3Viewer.UserControls.TitledLable();
            this.tlblICERTypeCD = new DTI3Viewer.UserControls.TitledLable();
            this.tlblICERSpecAddrLineOne = new DTI3Viewer.UserControls.TitledLable();
            this.tlblICERSpecPrsnNm = new DTI3Viewer.UserControls.TitledLable();
            this.tlblICERNm = new DTI3Viewer.UserControls.TitledLable();
            this.tlblICERSpecOrgTaxRegID = new DTI3Viewer.UserControls.TitledLable();
            this.tlblICERID = new DTI3Viewer.UserControls.TitledLable();
            this.tlblICER = new DTI3Viewer.UserControls.TitledLable();
            this.pnlDmyTop4 = new System.Windows.Forms.Panel();
            this.lblTitle4 = new System.Windows.Forms.Label();
            this.pnlBlock3 = new System.Windows.Forms.Panel();
            this.pnlDmyBtm3 = new System.Windows.Forms.Panel();
            this.tlblTIDDescriptionText = new DTI3Viewer.UserControls.TitledLable();
            this.tlblTIDAmendmentStatusCode = new DTI3Viewer.UserControls.TitledLable();
            this.tlblTIDPurposeCode = new DTI3Viewer.UserControls.TitledLable();
            this.tlblTIDTypeCode = new DTI3Viewer.UserControls.TitledLable();
            this.tlblTIDIssueDateTime = new DTI3Viewer.UserControls.TitledLable();
            this.tlblTIDIssueID = new DTI3Viewer.UserControls.TitledLable();
            this.pnlDmyTop3 = new System.Windows.Forms.Panel();
            this.lblTitle3 = new System.Windows.Forms.Label();
            this.pnlBlock2 = new System.Windows.Forms.Panel();
            this.pnlDmyTop2 = new System.Windows.Forms.Panel();
            this.lblTitle2 = new System.Windows.Forms.Label();
            this.pnlBlock1 = new System.Windows.Forms.Panel();
            this.pnlDmyBtm1 = new System.Windows.Forms.Panel();
            this.tlblEDIssueDateTime = new DTI3Viewer.UserControls.TitledLable();
            this.tlblEDRDocID = new DTI3Viewer.UserControls.TitledLable();
            this.tlblEdID = new DTI3Viewer.UserControls.TitledLable();
            this.pnlDmyTop1 = new System.Windows.Forms.Panel();
            this.lblTitle1 = new System.Windows.Forms.Label();
            this.tmrScroll = new System.Windows.Forms.Timer();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.pnlTitle.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.pnlScrollBase.SuspendLayout();
            this.pnlBlock6.SuspendLayout();
            this.pnlBlock5.SuspendLayout();
            this.pnlBlock4.SuspendLayout();
            this.pnlBlock3.SuspendLayout();
            this.pnlBlock2.SuspendLayout();
            this.pnlBlock1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mnuMain
            // 
            this.mnuMain.MenuItems.Add(this.mnuMenu);
            this.mnuMain.MenuItems.Add(this.mnuBack);
            // 
            // mnuMenu
            // 
            this.mnuMenu.Text = "메뉴";
            this.mnuMenu.MenuItems.Add(this.mnuClose);
            // 
            // mnuClose
            // 
            this.mnuClose.Text = "닫기(&C)";
            this.mnuClose.Click += new System.EventHandler(this.mnuClose_Click);
            // 
            // mnuBack
            // 
            this.mnuBack.Text = "목록보기";
            this.mnuBack.Click += new System.EventHandler(this.mnuBack_Click);
            // 
            // pnlTitle
            // 
            this.pnlTitle.Controls.Add(this.pbMain);
            this.pnlTitle.Controls.Add(this.pbRight);
            this.pnlTitle.Controls.Add(this.pbLeft);
            this.pnlTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTitle.Location = new System.Drawing.Point(0, 0);
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.Size = new System.Drawing.Size(480, 58);
            // 
            // pbMain
            // 
            this.pbMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbMain.Image = ((System.Drawing.Image)(resources.GetObject("pbMain.Image")));
            this.pbMain.Location = new System.Drawing.Point(10, 0);
            this.pbMain.Name = "pbMain";
            this.pbMain.Size = new System.Drawing.Size(460, 58);
            this.pbMain.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbMain.Paint += new System.Windows.Forms.PaintEventHandler(this.pbMain_Paint);
            // 
            // pbRight
            // 
            this.pbRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pbRight.Image = ((System.Drawing.Image)(resources.GetObject("pbRight.Image")));
            this.pbRight.Location = new System.Drawing.Point(470, 0);
            this.pbRight.Name = "pbRight";
            this.pbRight.Size = new System.Drawing.Size(10, 58);
            this.pbRight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // pbLeft
            // 
            this.pbLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pbLeft.Image = ((System.Drawing.Image)(resources.GetObject("pbLeft.Image")));
            this.pbLeft.Location = new System.Drawing.Point(0, 0);
            this.pbLeft.Name = "pbLeft";
            this.pbLeft.Size = new System.Drawing.Size(10, 58);
            this.pbLeft.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.pnlScroll);
            this.pnlMain.Controls.Add(this.pnlScrollBase);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 58);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(480, 478);
            this.pnlMain.Resize += new System.EventHandler(this.pnlMain_Resize);
            // 
            // pnlScroll
            // 
            this.pnlScroll.BackColor = System.Drawing.Color.FromArgb(150, 200, 255);
            this.pnlScroll.Location = new System.Drawing.Point(460, 12);
            this.pnlScroll.Name = "pnlScroll";
            this.pnlScroll.NeedPaintBackground = false;
            this.pnlScroll.Size = new System.Drawing.Size(10, 450);
            this.pnlScroll.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlScroll_Paint);
            // 
            // pnlScrollBase
            // 
            this.pnlScrollBase.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pnlScrollBase.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.pnlScrollBase.Controls.Add(this.pnlBlock6);
            this.pnlScrollBase.Controls.Add(this.pnlBlock5);
            this.pnlScrollBase.Controls.Add(this.pnlBlock4);
            this.pnlScrollBase.Controls.Add(this.pnlBlock3);
            this.pnlScrollBase.Controls.Add(this.pnlBlock2);
            this.pnlScrollBase.Controls.Add(this.pnlBlock1);
            this.pnlScrollBase.Location = new System.Drawing.Point(0, 0);
            this.pnlScrollBase.Name = "pnlScrollBase";
            this.pnlScrollBase.Size = new System.Drawing.Size(480, 616);
            // 
            // pnlBlock6
            // 
            this.pnlBlock6.Controls.Add(this.dgItem);
            this.pnlBlock6.Controls.Add(this.pnlDmyBtm6);
            this.pnlBlock6.Controls.Add(this.pnlDmyTop6);
            this.pnlBlock6.Controls.Add(this.lblTitle6);
            this.pnlBlock6.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBlock6.Location = new System.Drawing.Point(0, 350);
            this.pnlBlock6.Name = "pnlBlock6";
            this.pnlBlock6.Size = new System.Drawing.Size(480, 266);
            this.pnlBlock6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Common_MouseDown);
            this.pnlBlock6.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Common_MouseMove);
            this.pnlBlock6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Common_MouseUp);
            // 
            // dgItem
            // 
            this.dgItem.BackgroundColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.dgItem.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgItem.Location = new System.Drawing.Point(0, 46);
            this.dgItem.Name = "dgItem";
            this.dgItem.RowHeadersVisible = false;
            this.dgItem.SelectionBackColor = System.Drawing.SystemColors.Window;
            this.dgItem.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            this.dgItem.Size = new System.Drawing.Size(480, 205);
            this.dgItem.TabIndex = 5;
            this.dgItem.TableStyles.Add(this.DGTableStyle);
            this.dgItem.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Common_MouseDown);
            this.dgItem.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Common_MouseMove);
            this.dgItem.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Common_MouseUp);
            // 
            // DGTableStyle
            // 
            this.DGTableStyle.GridColumnStyles.Add(this.dataGridTextBoxColumn1);
            this.DGTableStyle.GridColumnStyles.Add(this.dataGridTextBoxColumn2);
            this.DGTableStyle.GridColumnStyles.Add(this.dataGridTextBoxColumn3);
            this.DGTableStyle.GridColumnStyles.Add(this.dataGridTextBoxColumn4);
            this.DGTableStyle.GridColumnStyles.Add(this.dataGridTextBoxColumn5);
            this.DGTableStyle.GridColumnStyles.Add(this.dataGridTextBoxColumn6);
            this.DGTableStyle.GridColumnStyles.Add(this.dataGridTextBoxColumn7);
            this.DGTableStyle.GridColumnStyles.Add(this.dataGridTextBoxColumn8);
            this.DGTableStyle.GridColumnStyles.Add(this.dataGridTextBoxColumn9);
            this.DGTableStyle.MappingName = "ArrayList";
            // 
            // dataGridTextBoxColumn1
            // 
            this.dataGridTextBoxColumn1.Format = "";
            this.dataGridTextBoxColumn1.FormatInfo = null;
            this.dataGridTextBoxColumn1.HeaderText = "순번";
            this.dataGridTextBoxColumn1.MappingName = "SequenceNumeric";
            this.dataGridTextBoxColumn1.Width = 55;
            // 
            // dataGridTextBoxColumn2
            // 
            this.dataGridTextBoxColumn2.Format = "yyyy-MM-dd";
            this.dataGridTextBoxColumn2.FormatInfo = null;
            this.dataGridTextBoxColumn2.HeaderText = "거래일자";
            this.dataGridTextBoxColumn2.MappingName = "PurchaseExpiryDateTime";
            this.dataGridTextBoxColumn2.NullText = "";
            this.dataGridTextBoxColumn2.Width = 113;
            // 
            // dataGridTextBoxColumn3
            // 
            this.dataGridTextBoxColumn3.Format = "";
            this.dataGridTextBoxColumn3.FormatInfo = null;
            this.dataGridTextBoxColumn3.HeaderText = "품목명";
            this.dataGridTextBoxColumn3.MappingName = "NameText";
            this.dataGridTextBoxColumn3.NullText = "";
            this.dataGridTextBoxColumn3.Width = 250;
            // 
            // dataGridTextBoxColumn4
            // 
            this.dataGridTextBoxColumn4.Format = "";
            this.dataGridTextBoxColumn4.FormatInfo = null;
            this.dataGridTextBoxColumn4.HeaderText = "규격";
            this.dataGridTextBoxColumn4.MappingName = "InformationText";
            this.dataGridTextBoxColumn4.NullText = "";
            this.dataGridTextBoxColumn4.Width = 70;
            // 
            // dataGridTextBoxColumn5
            // 
            this.dataGridTextBoxColumn5.Format = "#,###.#";
            this.dataGridTextBoxColumn5.FormatInfo = null;
            this.dataGridTextBoxColumn5.HeaderText = "수량";
            this.dataGridTextBoxColumn5.MappingName = "ChargeableUnitQuantity";
            this.dataGridTextBoxColumn5.NullText = "";
            this.dataGridTextBoxColumn5.Width = 70;
            // 
            // dataGridTextBoxColumn6
            // 
            this.dataGridTextBoxColumn6.Format = "#,###,#";
            this.dataGridTextBoxColumn6.FormatInfo = null;
            this.dataGridTextBoxColumn6.HeaderText = "단가";
            this.dataGridTextBoxColumn6.MappingName = "UnitAmount";
            this.dataGridTextBoxColumn6.NullText = "";
            this.dataGridTextBoxColumn6.Width = 120;
            // 
            // dataGridTextBoxColumn7
            // 
            this.dataGridTextBoxColumn7.Format = "#,###";
            this.dataGridTextBoxColumn7.FormatInfo = null;
            this.dataGridTextBoxColumn7.HeaderText = "공급가액";
            this.dataGridTextBoxColumn7.MappingName = "InvoiceAmount";
            this.dataGridTextBoxColumn7.NullText = "";
            this.dataGridTextBoxColumn7.Width = 120;
            // 
            // dataGridTextBoxColumn8
            // 
            this.dataGridTextBoxColumn8.Format = "#,###";
            this.dataGridTextBoxColumn8.FormatInfo = null;
            this.dataGridTextBoxColumn8.HeaderText = "세액";
            this.dataGridTextBoxColumn8.MappingName = "CalculatedAmount";
            this.dataGridTextBoxColumn8.NullText = "";
            this.dataGridTextBoxColumn8.Width = 120;
            // 
            // dataGridTextBoxColumn9
            // 
            this.dataGridTextBoxColumn9.Format = "";
            this.dataGridTextBoxColumn9.FormatInfo = null;
            this.dataGridTextBoxColumn9.HeaderText = "비고";
            this.dataGridTextBoxColumn9.MappingName = "DescriptionText";
            this.dataGridTextBoxColumn9.NullText = "";
            this.dataGridTextBoxColumn9.Width = 80;
            // 
            // pnlDmyBtm6
            // 
            this.pnlDmyBtm6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlDmyBtm6.Location = new System.Drawing.Point(0, 251);
            this.pnlDmyBtm6.Name = "pnlDmyBtm6";
            this.pnlDmyBtm6.Size = new System.Drawing.Size(480, 15);
            this.pnlDmyBtm6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Common_MouseDown);
            this.pnlDmyBtm6.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Common_MouseMove);
            this.pnlDmyBtm6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Common_MouseUp);
            // 
            // pnlDmyTop6
            // 
            this.pnlDmyTop6.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDmyTop6.Location = new System.Drawing.Point(0, 36);
            this.pnlDmyTop6.Name = "pnlDmyTop6";
            this.pnlDmyTop6.Size = new System.Drawing.Size(480, 10);
            this.pnlDmyTop6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Common_MouseDown);
            this.pnlDmyTop6.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Common_MouseMove);
            this.pnlDmyTop6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Common_MouseUp);
            // 
            // lblTitle6
            // 
            this.lblTitle6.BackColor = System.Drawing.Color.FromArgb(58, 115, 191);
            this.lblTitle6.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle6.ForeColor = System.Drawing.Color.White;
            this.lblTitle6.Location = new System.Drawing.Point(0, 0);
            this.lblTitle6.Name = "lblTitle6";
            this.lblTitle6.Size = new System.Drawing.Size(480, 36);
            this.lblTitle6.Text = "상품정보";
            // 
            // pnlBlock5
            // 
            this.pnlBlock5.Controls.Add(this.pnlDmyBtm5);
            this.pnlBlock5.Controls.Add(this.tlblTITSettlement04);
            this.pnlBlock5.Controls.Add(this.tlblTITSettlement03);
            this.pnlBlock5.Controls.Add(this.tlblTITSettlement02);
            this.pnlBlock5.Controls.Add(this.tlblTITSettlement01);
            this.pnlBlock5.Controls.Add(this.tlblGrandTotalAmount);
            this.pnlBlock5.Controls.Add(this.tlblTaxTotalAmount);
            this.pnlBlock5.Controls.Add(this.tlblChargeTotalAmount);
            this.pnlBlock5.Controls.Add(this.pnlDmyTop5);
            this.pnlBlock5.Controls.Add(this.lblTitle5);
            this.pnlBlock5.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBlock5.Location = new System.Drawing.Point(0, 280);
            this.pnlBlock5.Name = "pnlBlock5";
            this.pnlBlock5.Size = new System.Drawing.Size(480, 70);
            this.pnlBlock5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Common_MouseDown);
            this.pnlBlock5.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Common_MouseMove);
            this.pnlBlock5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Common_MouseUp);
            // 
            // pnlDmyBtm5
            // 
            this.pnlDmyBtm5.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDmyBtm5.Location = new System.Drawing.Point(0, 242);
            this.pnlDmyBtm5.Name = "pnlDmyBtm5";
            this.pnlDmyBtm5.Size = new System.Drawing.Size(480, 15);
            this.pnlDmyBtm5.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Common_MouseMove);
            this.pnlDmyBtm5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Common_MouseDown);
            this.pnlDmyBtm5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Common_MouseUp);
            // 
            // tlblTITSettlement04
            // 
            this.tlblTITSettlement04.BackColor = System.Drawing.SystemColors.Window;
            this.tlblTITSettlement04.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlblTITSettlement04.Location = new System.Drawing.Point(0, 214);
            this.tlblTITSettlement04.Name = "tlblTITSettlement04";
            this.tlblTITSettlement04.Size = new System.Drawing.Size(480, 28);
            this.tlblTITSettlement04.TabIndex = 6;
            this.tlblTITSettlement04.TextBackColor = System.Drawing.SystemColors.Window;
            this.tlblTITSettlement04.TextForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tlblTITSettlement04.Title = "   외상:";
            this.tlblTITSettlement04.TitleBackColor = System.Drawing.Color.White;
            this.tlblTITSettlement04.TitleForeColor = System.Drawing.SystemColors.ControlText;
            this.tlblTITSettlement04.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Common_MouseDown);
            this.tlblTITSettlement04.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Common_MouseMove);
            this.tlblTITSettlement04.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Common_MouseUp);
            // 
            // tlblTITSettlement03
            // 
            this.tlblTITSettlement03.BackColor = System.Drawing.SystemColors.Window;
            this.tlblTITSettlement03.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlblTITSettlement03.Location = new System.Drawing.Point(0, 186);
            this.tlblTITSettlement03.Name = "tlblTITSettlement03";
            this.tlblTITSettlement03.Size = new System.Drawing.Size(480, 28);
            this.tlblTITSettlement03.TabIndex = 5;
            this.tlblTITSettlement03.TextBackColor = System.Drawing.SystemColors.Window;
            this.tlblTITSettlement03.TextForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tlblTITSettlement03.Title = "   어음:";
            this.tlblTITSettlement03.TitleBackColor = System.Drawing.Color.White;
            this.tlblTITSettlement03.TitleForeColor = System.Drawing.SystemColors.ControlText;
            this.tlblTITSettlement03.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Common_MouseDown);
            this.tlblTITSettlement03.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Common_MouseMove);
            this.tlblTITSettlement03.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Common_MouseUp);
            // 
            // tlblTITSettlement02
            // 
            this.tlblTITSettlement02.BackColor = System.Drawing.SystemColors.Window;
            this.tlblTITSettlement02.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlblTITSettlement02.Location = new System.Drawing.Point(0, 158);
            this.tlblTITSettlement02.Name = "tlblTITSettlement02";
            this.tlblTITSettlement02.Size = new System.Drawing.Size(480, 28);
            this.tlblTITSettlement02.TabIndex = 4;
            this.tlblTITSettlement02.TextBackColor = System.Drawing.SystemColors.Window;
            this.tlblTITSettlement02.TextForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tlblTITSettlement02.Title = "   수표:";
            this.tlblTITSettlement02.TitleBackColor = System.Drawing.Color.White;
            this.tlblTITSettlement02.TitleForeColor = System.Drawing.SystemColors.ControlText;
            this.tlblTITSettlement02.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Common_MouseDown);
            this.tlblTITSettlement02.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Common_MouseMove);
            this.tlblTITSettlement02.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Common_MouseUp);
            // 
            // tlblTITSettlement01
            // 
            this.tlblTITSettlement01.BackColor = System.Drawing.SystemColors.Window;
            this.tlblTITSettlement01.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlblTITSettlement01.Location = new System.Drawing.Point(0, 130);
            this.tlblTITSettlement01.Name = "tlblTITSettlement01";
            this.tlblTITSettlement01.Size = new System.Drawing.Size(480, 28);
            this.tlblTITSettlement01.TabIndex = 3;
            this.tlblTITSettlement01.TextBackColor = System.Drawing.SystemColors.Window;
            this.tlblTITSettlement01.TextForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tlblTITSettlement01.Title = "   현금:";
            this.tlblTITSettlement01.TitleBackColor = System.Drawing.Color.White;
            this.tlblTITSettlement01.TitleForeColor = System.Drawing.SystemColors.ControlText;
            this.tlblTITSettlement01.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Common_MouseDown);
            this.tlblTITSettlement01.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Common_MouseMove);
            this.tlblTITSettlement01.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Common_MouseUp);
            // 
            // tlblGrandTotalAmount
            // 
            this.tlblGrandTotalAmount.BackColor = System.Drawing.SystemColors.Window;
            this.tlblGrandTotalAmount.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlblGrandTotalAmount.Location = new System.Drawing.Point(0, 102);
            this.tlblGrandTotalAmount.Name = "tlblGrandTotalAmount";
            this.tlblGrandTotalAmount.Size = new System.Drawing.Size(480, 28);
            this.tlblGrandTotalAmount.TabIndex = 8;
            this.tlblGrandTotalAmount.TextBackColor = System.Drawing.SystemColors.Window;
            this.tlblGrandTotalAmount.TextForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tlblGrandTotalAmount.Title = "총금액:";
            this.tlblGrandTotalAmount.TitleBackColor = System.Drawing.Color.White;
            this.tlblGrandTotalAmount.TitleForeColor = System.Drawing.SystemColors.ControlText;
            this.tlblGrandTotalAmount.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Common_MouseDown);
            this.tlblGrandTotalAmount.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Common_MouseMove);
            this.tlblGrandTotalAmount.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Common_MouseUp);
            // 
            // tlblTaxTotalAmount
            // 
            this.tlblTaxTotalAmount.BackColor = System.Drawing.SystemColors.Window;
            this.tlblTaxTotalAmount.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlblTaxTotalAmount.Location = new System.Drawing.Point(0, 74);
            this.tlblTaxTotalAmount.Name = "tlblTaxTotalAmount";
            this.tlblTaxTotalAmount.Size = new System.Drawing.Size(480, 28);
            this.tlblTaxTotalAmount.TabIndex = 7;
            this.tlblTaxTotalAmount.TextBackColor = System.Drawing.SystemColors.Window;
            this.tlblTaxTotalAmount.TextForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tlblTaxTotalAmount.Title = "세액합계:";
            this.tlblTaxTotalAmount.TitleBackColor = System.Drawing.Color.White;
            this.tlblTaxTotalAmount.TitleForeColor = System.Drawing.SystemColors.ControlText;
            this.tlblTaxTotalAmount.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Common_MouseDown);
            this.tlblTaxTotalAmount.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Common_MouseMove);
            this.tlblTaxTotalAmount.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Common_MouseUp);
            // 
            // tlblChargeTotalAmount
            // 
            this.tlblChargeTotalAmount.BackColor = System.Drawing.SystemColors.Window;
            this.tlblChargeTotalAmount.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlblChargeTotalAmount.Location = new System.Drawing.Point(0, 46);
            this.tlblChargeTotalAmount.Name = "tlblChargeTotalAmount";
            this.tlblChargeTotalAmount.Size = new System.Drawing.Size(480, 28);
            this.tlblChargeTotalAmount.TabIndex = 9;
            this.tlblChargeTotalAmount.TextBackColor = System.Drawing.SystemColors.Window;
            this.tlblChargeTotalAmount.TextForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tlblChargeTotalAmount.Title = "공급가액합계:";
            this.tlblChargeTotalAmount.TitleBackColor = System.Drawing.Color.White;
            this.tlblChargeTotalAmount.TitleForeColor = System.Drawing.SystemColors.ControlText;
            this.tlblChargeTotalAmount.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Common_MouseDown);
            this.tlblChargeTotalAmount.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Common_MouseMove);
            this.tlblChargeTotalAmount.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Common_MouseUp);
            // 
            // pnlDmyTop5
            // 
            this.pnlDmyTop5.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDmyTop5.Location = new System.Drawing.Point(0, 36);
            this.pnlDmyTop5.Name = "pnlDmyTop5";
            this.pnlDmyTop5.Size = new System.Drawing.Size(480, 10);
            this.pnlDmyTop5.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Common_MouseMove);
            this.pnlDmyTop5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Common_MouseDown);
            this.pnlDmyTop5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Common_MouseUp);
            // 
            // lblTitle5
            // 
            this.lblTitle5.BackColor = System.Drawing.Color.FromArgb(58, 115, 191);
            this.lblTitle5.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle5.ForeColor = System.Drawing.Color.White;
            this.lblTitle5.Location = new System.Drawing.Point(0, 0);
            this.lblTitle5.Name = "lblTitle5";
            this.lblTitle5.Size = new System.Drawing.Size(480, 36);
            this.lblTitle5.Text = "결제정보";
            // 
            // pnlBlock4
            // 
            this.pnlBlock4.Location = new System.Drawing.Point(0, 210);
            this.pnlBlock4.Controls.Add(this.pnlDmyBtm4);
            this.pnlBlock4.Controls.Add(this.tlblICEESecDefCntURIComm);
            this.pnlBlock4.Controls.Add(this.tlblICEESecDefCntTelComm);
            this.pnlBlock4.Controls.Add(this.tlblICEESecDefCntPrsnNm);
            this.pnlBlock4.Controls.Add(this.tlblICEESecDefCntDeptNm);
            this.pnlBlock4.Controls.Add(this.tlblICEEPriDefCntURIComm);
            this.pnlBlock4.Controls.Add(this.tlblICEEPriDefCntTelComm);
            this.pnlBlock4.Controls.Add(this.tlblICEEPriDefCntPrsnNm);
            this.pnlBlock4.Controls.Add(this.tlblICEEPriDefCntDeptNm);
            this.pnlBlock4.Controls.Add(this.tlblICEEClsCD);
            this.pnlBlock4.Controls.Add(this.tlblICEETypeCD);
            this.pnlBlock4.Controls.Add(this.tlblICEESpecAddrLineOne);
            this.pnlBlock4.Controls.Add(this.tlblICEESpecPrsnNm);
            this.pnlBlock4.Controls.Add(this.tlblICEENm);
            this.pnlBlock4.Controls.Add(this.tlblICEESpecOrgTaxRegID);
            this.pnlBlock4.Controls.Add(this.tlblICEEID);
            this.pnlBlock4.Controls.Add(this.tlblICEE);
            this.pnlBlock4.Controls.Add(this.tlblICERDefCntURIComm);
            this.pnlBlock4.Controls.Add(this.tlblICERDefCntTelComm);
            this.pnlBlock4.Controls.Add(this.tlblICERDefCntPrsnNm);
            this.pnlBlock4.Controls.Add(this.tlblICERDefCntDeptNm);
            this.pnlBlock4.Controls.Add(this.tlblICERClsCD);
            this.pnlBlock4.Controls.Add(this.tlblICERTypeCD);
            this.pnlBlock4.Controls.Add(this.tlblICERSpecAddrLineOne);
            this.pnlBlock4.Controls.Add(this.tlblICERSpecPrsnNm);
            this.pnlBlock4.Controls.Add(this.tlblICERNm);
            this.pnlBlock4.Controls.Add(this.tlblICERSpecOrgTaxRegID);
            this.pnlBlock4.Controls.Add(this.tlblICERID);
            this.pnlBlock4.Controls.Add(this.tlblICER);
            this.pnlBlock4.Controls.Add(this.pnlDmyTop4);
            this.pnlBlock4.Controls.Add(this.lblTitle4);
            this.pnlBlock4.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBlock4.Name = "pnlBlock4";
            this.pnlBlock4.Size = new System.Drawing.Size(480, 70);
            this.pnlBlock4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Common_MouseDown);
            this.pnlBlock4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Common_MouseMove);
            this.pnlBlock4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Common_MouseUp);
            // 
            // pnlDmyBtm4
            // 
            this.pnlDmyBtm4.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDmyBtm4.Location = new System.Drawing.Point(0, 834);
            this.pnlDmyBtm4.Name = "pnlDmyBtm4";
            this.pnlDmyBtm4.Size = new System.Drawing.Size(480, 15);
            this.pnlDmyBtm4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Common_MouseDown);
            this.pnlDmyBtm4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Common_MouseMove);
            this.pnlDmyBtm4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Common_MouseUp);
            // 
            // tlblICEESecDefCntURIComm
            // 
            this.tlblICEESecDefCntURIComm.BackColor = System.Drawing.SystemColors.Window;
            this.tlblICEESecDefCntURIComm.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlblICEESecDefCntURIComm.Location = new System.Drawing.Point(0, 806);
            this.tlblICEESecDefCntURIComm.Name = "tlblICEESecDefCntURIComm";
            this.tlblICEESecDefCntURIComm.Size = new System.Drawing.Size(480, 28);
            this.tlblICEESecDefCntURIComm.TabIndex = 30;
            this.tlblICEESecDefCntURIComm.TextBackColor = System.Drawing.SystemColors.Window;
            this.tlblICEESecDefCntURIComm.TextForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tlblICEESecDefCntURIComm.Title = "담당자이메일2:";
            this.tlblICEESecDefCntURIComm.TitleBackColor = System.Drawing.Color.White;
            this.tlblICEESecDefCntURIComm.TitleForeColor = System.Drawing.SystemColors.ControlText;
            this.tlblICEESecDefCntURIComm.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Common_MouseDown);
            this.tlblICEESecDefCntURIComm.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Common_MouseMove);
            this.tlblICEESecDefCntURIComm.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Common_MouseUp);
            // 
            // tlblICEESecDefCntTelComm
            // 
            this.tlblICEESecDefCntTelComm.BackColor = System.Drawing.SystemColors.Window;
            this.tlblICEESecDefCntTelComm.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlblICEESecDefCntTelComm.Location = new System.Drawing.Point(0, 778);
            this.tlblICEESecDefCntTelComm.Name = "tlblICEESecDefCntTelComm";
            this.tlblICEESecDefCntTelComm.Size = new System.Drawing.Size(480, 28);
            this.tlblICEESecDefCntTelComm.TabIndex = 29;
            this.tlblICEESecDefCntTelComm.TextBackColor = System.Drawing.SystemColors.Window;
            this.tlblICEESecDefCntTelComm.TextForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tlblICEESecDefCntTelComm.Title = "담당자전화번호2:";
            this.tlblICEESecDefCntTelComm.TitleBackColor = System.Drawing.Color.White;
            this.tlblICEESecDefCntTelComm.TitleForeColor = System.Drawing.SystemColors.ControlText;
            this.tlblICEESecDefCntTelComm.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Common_MouseDown);
            this.tlblICEESecDefCntTelComm.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Common_MouseMove);
            this.tlblICEESecDefCntTelComm.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Common_MouseUp);
            // 
            // tlblICEESecDefCntPrsnNm
            // 
            this.tlblICEESecDefCntPrsnNm.BackColor = System.Drawing.SystemColors.Window;
            this.tlblICEESecDefCntPrsnNm.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlblICEESecDefCntPrsnNm.Location = new System.Drawing.Point(0, 750);
            this.tlblICEESecDefCntPrsnNm.Name = "tlblICEESecDefCntPrsnNm";
            this.tlblICEESecDefCntPrsnNm.Size = new System.Drawing.Size(480, 28);
            this.tlblICEESecDefCntPrsnNm.TabIndex = 28;
            this.tlblICEESecDefCntPrsnNm.TextBackColor = System.Drawing.SystemColors.Window;
            this.tlblICEESecDefCntPrsnNm.TextForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tlblICEESecDefCntPrsnNm.Title = "담당자명2:";
            this.tlblICEESecDefCntPrsnNm.TitleBackColor = System.Drawing.Color.White;
            this.tlblICEESecDefCntPrsnNm.TitleForeColor = System.Drawing.SystemColors.ControlText;
            this.tlblICEESecDefCntPrsnNm.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Common_MouseDown);
            this.tlblICEESecDefCntPrsnNm.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Common_MouseMove);
            this.tlblICEESecDefCntPrsnNm.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Common_MouseUp);
            // 
            // tlblICEESecDefCntDeptNm
            // 
            this.tlblICEESecDefCntDeptNm.BackColor = System.Drawing.SystemColors.Window;
            this.tlblICEESecDefCntDeptNm.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlblICEESecDefCntDeptNm.Location = new System.Drawing.Point(0, 722);
            this.tlblICEESecDefCntDeptNm.Name = "tlblICEESecDefCntDeptNm";
            this.tlblICEESecDefCntDeptNm.Size = new System.Drawing.Size(480, 28);
            this.tlblICEESecDefCntDeptNm.TabIndex = 27;
            this.tlblICEESecDefCntDeptNm.TextBackColor = System.Drawing.SystemColors.Window;
            this.tlblICEESecDefCntDeptNm.TextForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tlblICEESecDefCntDeptNm.Title = "담당부서명2:";
            this.tlblICEESecDefCntDeptNm.TitleBackColor = System.Drawing.Color.White;
            this.tlblICEESecDefCntDeptNm.TitleForeColor = System.Drawing.SystemColors.ControlText;
            this.tlblICEESecDefCntDeptNm.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Common_MouseDown);
            this.tlblICEESecDefCntDeptNm.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Common_MouseMove);
            this.tlblICEESecDefCntDeptNm.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Common_MouseUp);
            // 
            // tlblICEEPriDefCntURIComm
            // 
            this.tlblICEEPriDefCntURIComm.BackColor = System.Drawing.SystemColors.Window;
            this.tlblICEEPriDefCntURIComm.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlblICEEPriDefCntURIComm.Location = new System.Drawing.Point(0, 694);
            this.tlblICEEPriDefCntURIComm.Name = "tlblICEEPriDefCntURIComm";
            this.tlblICEEPriDefCntURIComm.Size = new System.Drawing.Size(480, 28);
            this.tlblICEEPriDefCntURIComm.TabIndex = 26;
            this.tlblICEEPriDefCntURIComm.TextBackColor = System.Drawing.SystemColors.Window;
            this.tlblICEEPriDefCntURIComm.TextForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tlblICEEPriDefCntURIComm.Title = "담당자이메일1:";
            this.tlblICEEPriDefCntURIComm.TitleBackColor = System.Drawing.Color.White;
            this.tlblICEEPriDefCntURIComm.TitleForeColor = System.Drawing.SystemColors.ControlText;
            this.tlblICEEPriDefCntURIComm.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Common_MouseDown);
            this.tlblICEEPriDefCntURIComm.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Common_MouseMove);
            this.tlblICEEPriDefCntURIComm.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Common_MouseUp);
            // 
            // tlblICEEPriDefCntTelComm
            // 
            this.tlblICEEPriDefCntTelComm.BackColor = System.Drawing.SystemColors.Window;
            this.tlblICEEPriDefCntTelComm.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlblICEEPriDefCntTelComm.Location = new System.Drawing.Point(0, 666);
            this.tlblICEEPriDefCntTelComm.Name = "tlblICEEPriDefCntTelComm";
            this.tlblICEEPriDefCntTelComm.Size = new System.Drawing.Size(480, 28);
            this.tlblICEEPriDefCntTelComm.TabIndex = 25;
            this.tlblICEEPriDefCntTelComm.TextBackColor = System.Drawing.SystemColors.Window;
            this.tlblICEEPriDefCntTelComm.TextForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tlblICEEPriDefCntTelComm.Title = "담당자전화번호1:";
            this.tlblICEEPriDefCntTelComm.TitleBackColor = System.Drawing.Color.White;
            this.tlblICEEPriDefCntTelComm.TitleForeColor = System.Drawing.SystemColors.ControlText;
            this.tlblICEEPriDefCntTelComm.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Common_MouseDown);
            this.tlblICEEPriDefCntTelComm.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Common_MouseMove);
            this.tlblICEEPriDefCntTelComm.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Common_MouseUp);
            // 
            // tlblICEEPriDefCntPrsnNm
            // 
            this.tlblICEEPriDefCntPrsnNm.BackColor = System.Drawing.SystemColors.Window;
            this.tlblICEEPriDefCntPrsnNm.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlblICEEPriDefCntPrsnNm.Location = new System.Drawing.Point(0, 638);
            this.tlblICEEPriDefCntPrsnNm.Name = "tlblICEEPriDefCntPrsnNm";
            this.tlblICEEPriDefCntPrsnNm.Size = new System.Drawing.Size(480, 28);
            this.tlblICEEPriDefCntPrsnNm.TabIndex = 24;
            this.tlblICEEPriDefCntPrsnNm.TextBackColor = System.Drawing.SystemColors.Window;
            this.tlblICEEPriDefCntPrsnNm.TextForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tlblICEEPriDefCntPrsnNm.Title = "담당자명1:";
            this.tlblICEEPriDefCntPrsnNm.TitleBackColor = System.Drawing.Color.White;
            this.tlblICEEPriDefCntPrsnNm.TitleForeColor = System.Drawing.SystemColors.ControlText;
            this.tlblICEEPriDefCntPrsnNm.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Common_MouseDown);
            this.tlblICEEPriDefCntPrsnNm.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Common_MouseMove);
            this.tlblICEEPriDefCntPrsnNm.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Common_MouseUp);
            // 
            // tlblICEEPriDefCntDeptNm
            // 
            this.tlblICEEPriDefCntDeptNm.BackColor = System.Drawing.SystemColors.Window;
            this.tlblICEEPriDefCntDeptNm.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlblICEEPriDefCntDeptNm.Location = new System.Drawing.Point(0, 610);
            this.tlblICEEPriDefCntDeptNm.Name = "tlblICEEPriDefCntDeptNm";
            this.tlblICEEPriDefCntDeptNm.Size = new System.Drawing.Size(480, 28);
            this.tlblICEEPriDefCntDeptNm.TabIndex = 23;
            this.tlblICEEPriDefCntDeptNm.TextBackColor = System.Drawing.SystemColors.Window;
            this.tlblICEEPriDefCntDeptNm.TextForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tlblICEEPriDefCntDeptNm.Title = "담당부서명1:";
            this.tlblICEEPriDefCntDeptNm.TitleBackColor = System.Drawing.Color.White;
            this.tlblICEEPriDefCntDeptNm.TitleForeColor = System.Drawing.SystemColors.ControlText;
            this.tlblICEEPriDefCntDeptNm.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Common_MouseDown);
            this.tlblICEEPriDefCntDeptNm.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Common_MouseMove);
            this.tlblICEEPriDefCntDeptNm.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Common_MouseUp);
            // 
            // tlblICEEClsCD
            // 
            this.tlblICEEClsCD.BackColor = System.Drawing.SystemColors.Window;
            this.tlblICEEClsCD.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlblICEEClsCD.Location = new System.Drawing.Point(0, 582);
            this.tlblICEEClsCD.Name = "tlblICEEClsCD";
            this.tlblICEEClsCD.Size = new System.Drawing.Size(480, 28);
            this.tlblICEEClsCD.TabIndex = 22;
            this.tlblICEEClsCD.TextBackColor = System.Drawing.SystemColors.Window;
            this.tlblICEEClsCD.TextForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tlblICEEClsCD.Title = "업종:";
            this.tlblICEEClsCD.TitleBackColor = System.Drawing.Color.White;
            this.tlblICEEClsCD.TitleForeColor = System.Drawing.SystemColors.ControlText;
            this.tlblICEEClsCD.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Common_MouseDown);
            this.tlblICEEClsCD.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Common_MouseMove);
            this.tlblICEEClsCD.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Common_MouseUp);
            // 
            // tlblICEETypeCD
            // 
            this.tlblICEETypeCD.BackColor = System.Drawing.SystemColors.Window;
            this.tlblICEETypeCD.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlblICEETypeCD.Location = new System.Drawing.Point(0, 554);
            this.tlblICEETypeCD.Name = "tlblICEETypeCD";
            this.tlblICEETypeCD.Size = new System.Drawing.Size(480, 28);
            this.tlblICEETypeCD.TabIndex = 21;
            this.tlblICEETypeCD.TextBackColor = System.Drawing.SystemColors.Window;
            this.tlblICEETypeCD.TextForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tlblICEETypeCD.Title = "업태:";
            this.tlblICEETypeCD.TitleBackColor = System.Drawing.Color.White;
            this.tlblICEETypeCD.TitleForeColor = System.Drawing.SystemColors.ControlText;
            this.tlblICEETypeCD.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Common_MouseDown);
            this.tlblICEETypeCD.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Common_MouseMove);
            this.tlblICEETypeCD.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Common_MouseUp);
            // 
            // tlblICEESpecAddrLineOne
            // 
            this.tlblICEESpecAddrLineOne.BackColor = System.Drawing.SystemColors.Window;
            this.tlblICEESpecAddrLineOne.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlblICEESpecAddrLineOne.Location = new System.Drawing.Point(0, 526);
            this.tlblICEESpecAddrLineOne.Name = "tlblICEESpecAddrLineOne";
            this.tlblICEESpecAddrLineOne.Size = new System.Drawing.Size(480, 28);
            this.tlblICEESpecAddrLineOne.TabIndex = 20;
            this.tlblICEESpecAddrLineOne.TextBackColor = System.Drawing.SystemColors.Window;
            this.tlblICEESpecAddrLineOne.TextForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tlblICEESpecAddrLineOne.Title = "주소:";
            this.tlblICEESpecAddrLineOne.TitleBackColor = System.Drawing.Color.White;
            this.tlblICEESpecAddrLineOne.TitleForeColor = System.Drawing.SystemColors.ControlText;
            this.tlblICEESpecAddrLineOne.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Common_MouseDown);
            this.tlblICEESpecAddrLineOne.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Common_MouseMove);
            this.tlblICEESpecAddrLineOne.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Common_MouseUp);
            // 
            // tlblICEESpecPrsnNm
            // 
            this.tlblICEESpecPrsnNm.BackColor = System.Drawing.SystemColors.Window;
            this.tlblICEESpecPrsnNm.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlblICEESpecPrsnNm.Location = new System.Drawing.Point(0, 498);
            this.tlblICEESpecPrsnNm.Name = "tlblICEESpecPrsnNm";
            this.tlblICEESpecPrsnNm.Size = new System.Drawing.Size(480, 28);
            this.tlblICEESpecPrsnNm.TabIndex = 19;
            this.tlblICEESpecPrsnNm.TextBackColor = System.Drawing.SystemColors.Window;
            this.tlblICEESpecPrsnNm.TextForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tlblICEESpecPrsnNm.Title = "대표자성명:";
            this.tlblICEESpecPrsnNm.TitleBackColor = System.Drawing.Color.White;
            this.tlblICEESpecPrsnNm.TitleForeColor = System.Drawing.SystemColors.ControlText;
            this.tlblICEESpecPrsnNm.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Common_MouseDown);
            this.tlblICEESpecPrsnNm.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Common_MouseMove);
            this.tlblICEESpecPrsnNm.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Common_MouseUp);
            // 
            // tlblICEENm
            // 
            this.tlblICEENm.BackColor = System.Drawing.SystemColors.Window;
            this.tlblICEENm.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlblICEENm.Location = new System.Drawing.Point(0, 470);
            this.tlblICEENm.Name = "tlblICEENm";
            this.tlblICEENm.Size = new System.Drawing.Size(480, 28);
            this.tlblICEENm.TabIndex = 18;
            this.tlblICEENm.TextBackColor = System.Drawing.SystemColors.Window;
            this.tlblICEENm.TextForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tlblICEENm.Title = "상호:";
            this.tlblICEENm.TitleBackColor = System.Drawing.Color.White;
            this.tlblICEENm.TitleForeColor = System.Drawing.SystemColors.ControlText;
            this.tlblICEENm.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Common_MouseDown);
            this.tlblICEENm.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Common_MouseMove);
            this.tlblICEENm.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Common_MouseUp);
            // 
            // tlblICEESpecOrgTaxRegID
            // 
            this.tlblICEESpecOrgTaxRegID.BackColor = System.Drawing.SystemColors.Window;
            this.tlblICEESpecOrgTaxRegID.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlblICEESpecOrgTaxRegID.Location = new System.Drawing.Point(0, 442);
            this.tlblICEESpecOrgTaxRegID.Name = "tlblICEESpecOrgTaxRegID";
            this.tlblICEESpecOrgTaxRegID.Size = new System.Drawing.Size(480, 28);
            this.tlblICEESpecOrgTaxRegID.TabIndex = 17;
            this.tlblICEESpecOrgTaxRegID.TextBackColor = System.Drawing.SystemColors.Window;
            this.tlblICEESpecOrgTaxRegID.TextForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tlblICEESpecOrgTaxRegID.Title = "거래처코드:";
            this.tlblICEESpecOrgTaxRegID.TitleBackColor = System.Drawing.Color.White;
            this.tlblICEESpecOrgTaxRegID.TitleForeColor = System.Drawing.SystemColors.ControlText;
            this.tlblICEESpecOrgTaxRegID.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Common_MouseDown);
            this.tlblICEESpecOrgTaxRegID.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Common_MouseMove);
            this.tlblICEESpecOrgTaxRegID.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Common_MouseUp);
            // 
            // tlblICEEID
            // 
            this.tlblICEEID.BackColor = System.Drawing.SystemColors.Window;
            this.tlblICEEID.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlblICEEID.Location = new System.Drawing.Point(0, 414);
            this.tlblICEEID.Name = "tlblICEEID";
            this.tlblICEEID.Size = new System.Drawing.Size(480, 28);
            this.tlblICEEID.TabIndex = 16;
            this.tlblICEEID.TextBackColor = System.Drawing.SystemColors.Window;
            this.tlblICEEID.TextForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tlblICEEID.Title = "사업자등록번호:";
            this.tlblICEEID.TitleBackColor = System.Drawing.Color.White;
            this.tlblICEEID.TitleForeColor = System.Drawing.SystemColors.ControlText;
            this.tlblICEEID.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Common_MouseDown);
            this.tlblICEEID.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Common_MouseMove);
            this.tlblICEEID.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Common_MouseUp);
            // 
            // tlblICEE
            // 
            this.tlblICEE.BackColor = System.Drawing.SystemColors.Window;
            this.tlblICEE.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlblICEE.Location = new System.Drawing.Point(0, 384);
            this.tlblICEE.Name = "tlblICEE";
            this.tlblICEE.Size = new System.Drawing.Size(480, 30);
            this.tlblICEE.TabIndex = 14;
            this.tlblICEE.TextBackColor = System.Drawing.Color.FromArgb(98, 155, 231);
            this.tlblICEE.TextForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tlblICEE.Title = "공급받는자";
            this.tlblICEE.TitleBackColor = System.Drawing.Color.FromArgb(98, 155, 231);
            this.tlblICEE.TitleForeColor = System.Drawing.Color.White;
            this.tlblICEE.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Common_MouseDown);
            this.tlblICEE.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Common_MouseMove);
            this.tlblICEE.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Common_MouseUp);
            // 
            // tlblICERDefCntURIComm
            // 
            this.tlblICERDefCntURIComm.BackColor = System.Drawing.SystemColors.Window;
            this.tlblICERDefCntURIComm.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlblICERDefCntURIComm.Location = new System.Drawing.Point(0, 356);
            this.tlblICERDefCntURIComm.Name = "tlblICERDefCntURIComm";
            this.tlblICERDefCntURIComm.Size = new System.Drawing.Size(480, 28);
            this.tlblICERDefCntURIComm.TabIndex = 13;
            this.tlblICERDefCntURIComm.TextBackColor = System.Drawing.SystemColors.Window;
            this.tlblICERDefCntURIComm.TextForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tlblICERDefCntURIComm.Title = "담당자이메일:";
            this.tlblICERDefCntURIComm.TitleBackColor = System.Drawing.Color.White;
            this.tlblICERDefCntURIComm.TitleForeColor = System.Drawing.SystemColors.ControlText;
            this.tlblICERDefCntURIComm.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Common_MouseDown);
            this.tlblICERDefCntURIComm.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Common_MouseMove);
            this.tlblICERDefCntURIComm.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Common_MouseUp);
            // 
            // tlblICERDefCntTelComm
            // 
            this.tlblICERDefCntTelComm.BackColor = System.Drawing.SystemColors.Window;
            this.tlblICERDefCntTelComm.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlblICERDefCntTelComm.Location = new System.Drawing.Point(0, 328);
            this.tlblICERDefCntTelComm.Name = "tlblICERDefCntTelComm";
            this.tlblICERDefCntTelComm.Size = new System.Drawing.Size(480, 28);
            this.tlblICERDefCntTelComm.TabIndex = 12;
            this.tlblICERDefCntTelComm.TextBackColor = System.Drawing.SystemColors.Window;
            this.tlblICERDefCntTelComm.TextForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tlblICERDefCntTelComm.Title = "담당자전화번호:";
            this.tlblICERDefCntTelComm.TitleBackColor = System.Drawing.Color.White;
            this.tlblICERDefCntTelComm.TitleForeColor = System.Drawing.SystemColors.ControlText;
            this.tlblICERDefCntTelComm.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Common_MouseDown);
            this.tlblICERDefCntTelComm.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Common_MouseMove);
            this.tlblICERDefCntTelComm.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Common_MouseUp);
            // 
            // tlblICERDefCntPrsnNm
            // 
            this.tlblICERDefCntPrsnNm.BackColor = System.Drawing.SystemColors.Window;
            this.tlblICERDefCntPrsnNm.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlblICERDefCntPrsnNm.Location = new System.Drawing.Point(0, 300);
            this.tlblICERDefCntPrsnNm.Name = "tlblICERDefCntPrsnNm";
            this.tlblICERDefCntPrsnNm.Size = new System.Drawing.Size(480, 28);
            this.tlblICERDefCntPrsnNm.TabIndex = 11;
            this.tlblICERDefCntPrsnNm.TextBackColor = System.Drawing.SystemColors.Window;
            this.tlblICERDefCntPrsnNm.TextForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tlblICERDefCntPrsnNm.Title = "담당자명:";
            this.tlblICERDefCntPrsnNm.TitleBackColor = System.Drawing.Color.White;
            this.tlblICERDefCntPrsnNm.TitleForeColor = System.Drawing.SystemColors.ControlText;
            this.tlblICERDefCntPrsnNm.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Common_MouseDown);
            this.tlblICERDefCntPrsnNm.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Common_MouseMove);
            this.tlblICERDefCntPrsnNm.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Common_MouseUp);
            // 
            // tlblICERDefCntDeptNm
            // 
            this.tlblICERDefCntDeptNm.BackColor = System.Drawing.SystemColors.Window;
            this.tlblICERDefCntDeptNm.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlblICERDefCntDeptNm.Location = new System.Drawing.Point(0, 272);
            this.tlblICERDefCntDeptNm.Name = "tlblICERDefCntDeptNm";
            this.tlblICERDefCntDeptNm.Size = new System.Drawing.Size(480, 28);
            this.tlblICERDefCntDeptNm.TabIndex = 10;
            this.tlblICERDefCntDeptNm.TextBackColor = System.Drawing.SystemColors.Window;
            this.tlblICERDefCntDeptNm.TextForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tlblICERDefCntDeptNm.Title = "담당부서명:";
            this.tlblICERDefCntDeptNm.TitleBackColor = System.Drawing.Color.White;
            this.tlblICERDefCntDeptNm.TitleForeColor = System.Drawing.SystemColors.ControlText;
            this.tlblICERDefCntDeptNm.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Common_MouseDown);
            this.tlblICERDefCntDeptNm.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Common_MouseMove);
            this.tlblICERDefCntDeptNm.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Common_MouseUp);
            // 
            // tlblICERClsCD
            // 
            this.tlblICERClsCD.BackColor = System.Drawing.SystemColors.Window;
            this.tlblICERClsCD.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlblICERClsCD.Location = new System.Drawing.Point(0, 244);
            this.tlblICERClsCD.Name = "tlblICERClsCD";
            this.tlblICERClsCD.Size = new System.Drawing.Size(480, 28);
            this.tlblICERClsCD.TabIndex = 9;
            this.tlblICERClsCD.TextBackColor = System.Drawing.SystemColors.Window;
            this.tlblICERClsCD.TextForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tlblICERClsCD.Title = "업종:";
            this.tlblICERClsCD.TitleBackColor = System.Drawing.Color.White;
            this.tlblICERClsCD.TitleForeColor = System.Drawing.SystemColors.ControlText;
            this.tlblICERClsCD.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Common_MouseDown);
            this.tlblICERClsCD.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Common_MouseMove);
            this.tlblICERClsCD.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Common_MouseUp);
            // 
            // tlblICERTypeCD
            // 
            this.tlblICERTypeCD.BackColor = System.Drawing.SystemColors.Window;
            this.tlblICERTypeCD.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlblICERTypeCD.Location = new System.Drawing.Point(0, 216);
            this.tlblICERTypeCD.Name = "tlblICERTypeCD";
            this.tlblICERTypeCD.Size = new System.Drawing.Size(480, 28);
            this.tlblICERTypeCD.TabIndex = 8;
            this.tlblICERTypeCD.TextBackColor = System.Drawing.SystemColors.Window;
            this.tlblICERTypeCD.TextForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tlblICERTypeCD.Title = "업태:";
            this.tlblICERTypeCD.TitleBackColor = System.Drawing.Color.White;
            this.tlblICERTypeCD.TitleForeColor = System.Drawing.SystemColors.ControlText;
            this.tlblICERTypeCD.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Common_MouseDown);
            this.tlblICERTypeCD.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Common_MouseMove);
            this.tlblICERTypeCD.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Common_MouseUp);
            // 
            // tlblICERSpecAddrLineOne
            // 
            this.tlblICERSpecAddrLineOne.BackColor = System.Drawing.SystemColors.Window;
            this.tlblICERSpecAddrLineOne.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlblICERSpecAddrLineOne.Location = new System.Drawing.Point(0, 188);
            this.tlblICERSpecAddrLineOne.Name = "tlblICERSpecAddrLineOne";
            this.tlblICERSpecAddrLineOne.Size = new System.Drawing.Size(480, 28);
            this.tlblICERSpecAddrLineOne.TabIndex = 7;
            this.tlblICERSpecAddrLineOne.TextBackColor = System.Drawing.SystemColors.Window;
            this.tlblICERSpecAddrLineOne.TextForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tlblICERSpecAddrLineOne.Title = "주소:";
            this.tlblICERSpecAddrLineOne.TitleBackColor = System.Drawing.Color.White;
            this.tlblICERSpecAddrLineOne.TitleForeColor = System.Drawing.SystemColors.ControlText;
            this.tlblICERSpecAddrLineOne.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Common_MouseDown);
            this.tlblICERSpecAddrLineOne.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Common_MouseMove);
            this.tlblICERSpecAddrLineOne.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Common_MouseUp);
            // 
            // tlblICERSpecPrsnNm
            // 
            this.tlblICERSpecPrsnNm.BackColor = System.Drawing.SystemColors.Window;
            this.tlblICERSpecPrsnNm.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlblICERSpecPrsnNm.Location = new System.Drawing.Point(0, 160);
            this.tlblICERSpecPrsnNm.Name = "tlblICERSpecPrsnNm";
            this.tlblICERSpecPrsnNm.Size = new System.Drawing.Size(480, 28);
            this.tlblICERSpecPrsnNm.TabIndex = 6;
            this.tlblICERSpecPrsnNm.TextBackColor = System.Drawing.SystemColors.Window;
            this.tlblICERSpecPrsnNm.TextForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tlblICERSpecPrsnNm.Title = "대표자성명:";
            this.tlblICERSpecPrsnNm.TitleBackColor = System.Drawing.Color.White;
            this.tlblICERSpecPrsnNm.TitleForeColor = System.Drawing.SystemColors.ControlText;
            this.tlblICERSpecPrsnNm.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Common_MouseDown);
            this.tlblICERSpecPrsnNm.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Common_MouseMove);
            this.tlblICERSpecPrsnNm.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Common_MouseUp);
            // 
            // tlblICERNm
            // 
            this.tlblICERNm.BackColor = System.Drawing.SystemColors.Window;
            this.tlblICERNm.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlblICERNm.Location = new System.Drawing.Point(0, 132);
            this.tlblICERNm.Name = "tlblICERNm";
            this.tlblICERNm.Size = new System.Drawing.Size(480, 28);
            this.tlblICERNm.TabIndex = 5;
            this.tlblICERNm.TextBackColor = System.Drawing.SystemColors.Window;
            this.tlblICERNm.TextForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tlblICERNm.Title = "상호:";
            this.tlblICERNm.TitleBackColor = System.Drawing.Color.White;
            this.tlblICERNm.TitleForeColor = System.Drawing.SystemColors.ControlText;
            this.tlblICERNm.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Common_MouseDown);
            this.tlblICERNm.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Common_MouseMove);
            this.tlblICERNm.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Common_MouseUp);
            // 
            // tlblICERSpecOrgTaxRegID
            // 
            this.tlblICERSpecOrgTaxRegID.BackColor = System.Drawing.SystemColors.Window;
            this.tlblICERSpecOrgTaxRegID.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlblICERSpecOrgTaxRegID.Location = new System.Drawing.Point(0, 104);
            this.tlblICERSpecOrgTaxRegID.Name = "tlblICERSpecOrgTaxRegID";
            this.tlblICERSpecOrgTaxRegID.Size = new System.Drawing.Size(480, 28);
            this.tlblICERSpecOrgTaxRegID.TabIndex = 4;
            this.tlblICERSpecOrgTaxRegID.TextBackColor = System.Drawing.SystemColors.Window;
            this.tlblICERSpecOrgTaxRegID.TextForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tlblICERSpecOrgTaxRegID.Title = "거래처코드:";
            this.tlblICERSpecOrgTaxRegID.TitleBackColor = System.Drawing.Color.White;
            this.tlblICERSpecOrgTaxRegID.TitleForeColor = System.Drawing.SystemColors.ControlText;
            this.tlblICERSpecOrgTaxRegID.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Common_MouseDown);
            this.tlblICERSpecOrgTaxRegID.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Common_MouseMove);
            this.tlblICERSpecOrgTaxRegID.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Common_MouseUp);
            // 
            // tlblICERID
            // 
            this.tlblICERID.BackColor = System.Drawing.SystemColors.Window;
            this.tlblICERID.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlblICERID.Location = new System.Drawing.Point(0, 76);
            this.tlblICERID.Name = "tlblICERID";
            this.tlblICERID.Size = new System.Drawing.Size(480, 28);
            this.tlblICERID.TabIndex = 3;
            this.tlblICERID.TextBackColor = System.Drawing.SystemColors.Window;
            this.tlblICERID.TextForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tlblICERID.Title = "사업자등록번호:";
            this.tlblICERID.TitleBackColor = System.Drawing.Color.White;
            this.tlblICERID.TitleForeColor = System.Drawing.SystemColors.ControlText;
            this.tlblICERID.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Common_MouseDown);
            this.tlblICERID.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Common_MouseMove);
            this.tlblICERID.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Common_MouseUp);
            // 
            // tlblICER
            // 
            this.tlblICER.BackColor = System.Drawing.SystemColors.Window;
            this.tlblICER.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlblICER.Location = new System.Drawing.Point(0, 46);
            this.tlblICER.Name = "tlblICER";
            this.tlblICER.Size = new System.Drawing.Size(480, 30);
            this.tlblICER.TabIndex = 2;
            this.tlblICER.TextBackColor = System.Drawing.Color.FromArgb(98, 155, 231);
            this.tlblICER.TextForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tlblICER.Title = "공급자";
            this.tlblICER.TitleBackColor = System.Drawing.Color.FromArgb(98, 155, 231);
            this.tlblICER.TitleForeColor = System.Drawing.Color.White;
            this.tlblICER.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Common_MouseDown);
            this.tlblICER.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Common_MouseMove);
            this.tlblICER.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Common_MouseUp);
            // 
            // pnlDmyTop4
            // 
            this.pnlDmyTop4.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDmyTop4.Location = new System.Drawing.Point(0, 36);
            this.pnlDmyTop4.Name = "pnlDmyTop4";
            this.pnlDmyTop4.Size = new System.Drawing.Size(480, 10);
            this.pnlDmyTop4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Common_MouseMove);
            this.pnlDmyTop4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Common_MouseDown);
            this.pnlDmyTop4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Common_MouseUp);
            // 
            // lblTitle4
            // 
            this.lblTitle4.BackColor = System.Drawing.Color.FromArgb(58, 115, 191);
            this.lblTitle4.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle4.ForeColor = System.Drawing.Color.White;
            this.lblTitle4.Location = new System.Drawing.Point(0, 0);
            this.lblTitle4.Name = "lblTitle4";
            this.lblTitle4.Size = new System.Drawing.Size(480, 36);
            this.lblTitle4.Text = "거래처정보";
            // 
            // pnlBlock3
            // 
            this.pnlBlock3.Controls.Add(this.pnlDmyBtm3);
            this.pnlBlock3.Controls.Add(this.tlblTIDDescriptionText);
            this.pnlBlock3.Controls.Add(this.tlblTIDAmendmentStatusCode);
            this.pnlBlock3.Controls.Add(this.tlblTIDPurposeCode);
            this.pnlBlock3.Controls.Add(this.tlblTIDTypeCode);
            this.pnlBlock3.Controls.Add(this.tlblTIDIssueDateTime);
            this.pnlBlock3.Controls.Add(this.tlblTIDIssueID);
            this.pnlBlock3.Controls.Add(this.pnlDmyTop3);
            this.pnlBlock3.Controls.Add(this.lblTitle3);
            this.pnlBlock3.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBlock3.Location = new System.Drawing.Point(0, 140);
            this.pnlBlock3.Name = "pnlBlock3";
            this.pnlBlock3.Size = new System.Drawing.Size(480, 70);
            this.pnlBlock3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Common_MouseDown);
            this.pnlBlock3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Common_MouseMove);
            this.pnlBlock3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Common_MouseUp);
            // 
            // pnlDmyBtm3
            // 
            this.pnlDmyBtm3.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDmyBtm3.Location = new System.Drawing.Point(0, 266);
            this.pnlDmyBtm3.Name = "pnlDmyBtm3";
            this.pnlDmyBtm3.Size = new System.Drawing.Size(480, 15);
            this.pnlDmyBtm3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Common_MouseDown);
            this.pnlDmyBtm3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Common_MouseMove);
            this.pnlDmyBtm3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Common_MouseUp);
            // 
            // tlblTIDDescriptionText
            // 
            this.tlblTIDDescriptionText.BackColor = System.Drawing.SystemColors.Window;
            this.tlblTIDDescriptionText.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlblTIDDescriptionText.Location = new System.Drawing.Point(0, 186);
            this.tlblTIDDescriptionText.Name = "tlblTIDDescriptionText";
            this.tlblTIDDescriptionText.Size = new System.Drawing.Size(480, 80);
            this.tlblTIDDescriptionText.TabIndex = 8;
            this.tlblTIDDescriptionText.TextBackColor = System.Drawing.SystemColors.Window;
            this.tlblTIDDescriptionText.TextForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tlblTIDDescriptionText.Title = "비고:";
            this.tlblTIDDescriptionText.TitleBackColor = System.Drawing.Color.White;
            this.tlblTIDDescriptionText.TitleForeColor = System.Drawing.SystemColors.ControlText;
            this.tlblTIDDescriptionText.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Common_MouseDown);
            this.tlblTIDDescriptionText.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Common_MouseMove);
            this.tlblTIDDescriptionText.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Common_MouseUp);
            // 
            // tlblTIDAmendmentStatusCode
            // 
            this.tlblTIDAmendmentStatusCode.BackColor = System.Drawing.SystemColors.Window;
            this.tlblTIDAmendmentStatusCode.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlblTIDAmendmentStatusCode.Location = new System.Drawing.Point(0, 158);
            this.tlblTIDAmendmentStatusCode.Name = "tlblTIDAmendmentStatusCode";
            this.tlblTIDAmendmentStatusCode.Size = new System.Drawing.Size(480, 28);
            this.tlblTIDAmendmentStatusCode.TabIndex = 7;
            this.tlblTIDAmendmentStatusCode.TextBackColor = System.Drawing.SystemColors.Window;
            this.tlblTIDAmendmentStatusCode.TextForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tlblTIDAmendmentStatusCode.Title = "수정코드:";
            this.tlblTIDAmendmentStatusCode.TitleBackColor = System.Drawing.Color.White;
            this.tlblTIDAmendmentStatusCode.TitleForeColor = System.Drawing.SystemColors.ControlText;
            this.tlblTIDAmendmentStatusCode.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Common_MouseDown);
            this.tlblTIDAmendmentStatusCode.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Common_MouseMove);
            this.tlblTIDAmendmentStatusCode.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Common_MouseUp);
            // 
            // tlblTIDPurposeCode
            // 
            this.tlblTIDPurposeCode.BackColor = System.Drawing.SystemColors.Window;
            this.tlblTIDPurposeCode.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlblTIDPurposeCode.Location = new System.Drawing.Point(0, 130);
            this.tlblTIDPurposeCode.Name = "tlblTIDPurposeCode";
            this.tlblTIDPurposeCode.Size = new System.Drawing.Size(480, 28);
            this.tlblTIDPurposeCode.TabIndex = 6;
            this.tlblTIDPurposeCode.TextBackColor = System.Drawing.SystemColors.Window;
            this.tlblTIDPurposeCode.TextForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tlblTIDPurposeCode.Title = "영수/청구구분:";
            this.tlblTIDPurposeCode.TitleBackColor = System.Drawing.Color.White;
            this.tlblTIDPurposeCode.TitleForeColor = System.Drawing.SystemColors.ControlText;
            this.tlblTIDPurposeCode.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Common_MouseDown);
            this.tlblTIDPurposeCode.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Common_MouseMove);
            this.tlblTIDPurposeCode.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Common_MouseUp);
            // 
            // tlblTIDTypeCode
            // 
            this.tlblTIDTypeCode.BackColor = System.Drawing.SystemColors.Window;
            this.tlblTIDTypeCode.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlblTIDTypeCode.Location = new System.Drawing.Point(0, 102);
            this.tlblTIDTypeCode.Name = "tlblTIDTypeCode";
            this.tlblTIDTypeCode.Size = new System.Drawing.Size(480, 28);
            this.tlblTIDTypeCode.TabIndex = 5;
            this.tlblTIDTypeCode.TextBackColor = System.Drawing.SystemColors.Window;
            this.tlblTIDTypeCode.TextForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tlblTIDTypeCode.Title = "세금계산서종류:";
            this.tlblTIDTypeCode.TitleBackColor = System.Drawing.Color.White;
            this.tlblTIDTypeCode.TitleForeColor = System.Drawing.SystemColors.ControlText;
            this.tlblTIDTypeCode.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Common_MouseDown);
            this.tlblTIDTypeCode.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Common_MouseMove);
            this.tlblTIDTypeCode.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Common_MouseUp);
            // 
            // tlblTIDIssueDateTime
            // 
            this.tlblTIDIssueDateTime.BackColor = System.Drawing.SystemColors.Window;
            this.tlblTIDIssueDateTime.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlblTIDIssueDateTime.Location = new System.Drawing.Point(0, 74);
            this.tlblTIDIssueDateTime.Name = "tlblTIDIssueDateTime";
            this.tlblTIDIssueDateTime.Size = new System.Drawing.Size(480, 28);
            this.tlblTIDIssueDateTime.TabIndex = 4;
            this.tlblTIDIssueDateTime.TextBackColor = System.Drawing.SystemColors.Window;
            this.tlblTIDIssueDateTime.TextForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tlblTIDIssueDateTime.Title = "작성일자:";
            this.tlblTIDIssueDateTime.TitleBackColor = System.Drawing.Color.White;
            this.tlblTIDIssueDateTime.TitleForeColor = System.Drawing.SystemColors.ControlText;
            this.tlblTIDIssueDateTime.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Common_MouseDown);
            this.tlblTIDIssueDateTime.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Common_MouseMove);
            this.tlblTIDIssueDateTime.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Common_MouseUp);
            // 
            // tlblTIDIssueID
            // 
            this.tlblTIDIssueID.BackColor = System.Drawing.SystemColors.Window;
            this.tlblTIDIssueID.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlblTIDIssueID.Location = new System.Drawing.Point(0, 46);
            this.tlblTIDIssueID.Name = "tlblTIDIssueID";
            this.tlblTIDIssueID.Size = new System.Drawing.Size(480, 28);
            this.tlblTIDIssueID.TabIndex = 3;
            this.tlblTIDIssueID.TextBackColor = System.Drawing.SystemColors.Window;
            this.tlblTIDIssueID.TextForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tlblTIDIssueID.Title = "승인번호:";
            this.tlblTIDIssueID.TitleBackColor = System.Drawing.Color.White;
            this.tlblTIDIssueID.TitleForeColor = System.Drawing.SystemColors.ControlText;
            this.tlblTIDIssueID.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Common_MouseDown);
            this.tlblTIDIssueID.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Common_MouseMove);
            this.tlblTIDIssueID.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Common_MouseUp);
            // 
            // pnlDmyTop3
            // 
            this.pnlDmyTop3.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDmyTop3.Location = new System.Drawing.Point(0, 36);
            this.pnlDmyTop3.Name = "pnlDmyTop3";
            this.pnlDmyTop3.Size = new System.Drawing.Size(480, 10);
            this.pnlDmyTop3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Common_MouseMove);
            this.pnlDmyTop3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Common_MouseDown);
            this.pnlDmyTop3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Common_MouseUp);
            // 
            // lblTitle3
            // 
            this.lblTitle3.BackColor = System.Drawing.Color.FromArgb(58, 115, 191);
            this.lblTitle3.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle3.ForeColor = System.Drawing.Color.White;
            this.lblTitle3.Location = new System.Drawing.Point(0, 0);
            this.lblTitle3.Name = "lblTitle3";
            this.lblTitle3.Size = new System.Drawing.Size(480, 36);
            this.lblTitle3.Text = "기본정보";
            // 
            // pnlBlock2
            // 
            this.pnlBlock2.Controls.Add(this.pnlDmyTop2);
            this.pnlBlock2.Controls.Add(this.lblTitle2);
            this.pnlBlock2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBlock2.Location = new System.Drawing.Point(0, 70);
            this.pnlBlock2.Name = "pnlBlock2";
            this.pnlBlock2.Size = new System.Drawing.Size(480, 70);
            this.pnlBlock2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Common_MouseDown);
            this.pnlBlock2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Common_MouseMove);
            this.pnlBlock2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Common_MouseUp);
            // 
            // pnlDmyTop2
            // 
            this.pnlDmyTop2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDmyTop2.Location = new System.Drawing.Point(0, 36);
            this.pnlDmyTop2.Name = "pnlDmyTop2";
            this.pnlDmyTop2.Size = new System.Drawing.Size(480, 10);
            this.pnlDmyTop2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Common_MouseDown);
            this.pnlDmyTop2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Common_MouseMove);
            this.pnlDmyTop2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Common_MouseUp);
            // 
            // lblTitle2
            // 
            this.lblTitle2.BackColor = System.Drawing.Color.FromArgb(58, 115, 191);
            this.lblTitle2.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle2.ForeColor = System.Drawing.Color.White;
            this.lblTitle2.Location = new System.Drawing.Point(0, 0);
            this.lblTitle2.Name = "lblTitle2";
            this.lblTitle2.Size = new System.Drawing.Size(480, 36);
            this.lblTitle2.Text = "전자서명";
            // 
            // pnlBlock1
            // 
            this.pnlBlock1.Controls.Add(this.pnlDmyBtm1);
            this.pnlBlock1.Controls.Add(this.tlblEDIssueDateTime);
            this.pnlBlock1.Controls.Add(this.tlblEDRDocID);
            this.pnlBlock1.Controls.Add(this.tlblEdID);
            this.pnlBlock1.Controls.Add(this.pnlDmyTop1);
            this.pnlBlock1.Controls.Add(this.lblTitle1);
            this.pnlBlock1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBlock1.Location = new System.Drawing.Point(0, 0);
            this.pnlBlock1.Name = "pnlBlock1";
            this.pnlBlock1.Size = new System.Drawing.Size(480, 70);
            this.pnlBlock1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Common_MouseDown);
            this.pnlBlock1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Common_MouseMove);
            this.pnlBlock1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Common_MouseUp);
            // 
            // pnlDmyBtm1
            // 
            this.pnlDmyBtm1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDmyBtm1.Location = new System.Drawing.Point(0, 130);
            this.pnlDmyBtm1.Name = "pnlDmyBtm1";
            this.pnlDmyBtm1.Size = new System.Drawing.Size(480, 15);
            this.pnlDmyBtm1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Common_MouseMove);
            this.pnlDmyBtm1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Common_MouseDown);
            this.pnlDmyBtm1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Common_MouseUp);
            // 
            // tlblEDIssueDateTime
            // 
            this.tlblEDIssueDateTime.BackColor = System.Drawing.SystemColors.Window;
            this.tlblEDIssueDateTime.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlblEDIssueDateTime.Location = new System.Drawing.Point(0, 102);
            this.tlblEDIssueDateTime.Name = "tlblEDIssueDateTime";
            this.tlblEDIssueDateTime.Size = new System.Drawing.Size(480, 28);
            this.tlblEDIssueDateTime.TabIndex = 3;
            this.tlblEDIssueDateTime.TextBackColor = System.Drawing.SystemColors.Window;
            this.tlblEDIssueDateTime.TextForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tlblEDIssueDateTime.Title = "발행일시:";
            this.tlblEDIssueDateTime.TitleBackColor = System.Drawing.Color.White;
            this.tlblEDIssueDateTime.TitleForeColor = System.Drawing.SystemColors.ControlText;
            this.tlblEDIssueDateTime.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Common_MouseDown);
            this.tlblEDIssueDateTime.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Common_MouseMove);
            this.tlblEDIssueDateTime.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Common_MouseUp);
            // 
            // tlblEDRDocID
            // 
            this.tlblEDRDocID.BackColor = System.Drawing.SystemColors.Window;
            this.tlblEDRDocID.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlblEDRDocID.Location = new System.Drawing.Point(0, 74);
            this.tlblEDRDocID.Name = "tlblEDRDocID";
            this.tlblEDRDocID.Size = new System.Drawing.Size(480, 28);
            this.tlblEDRDocID.TabIndex = 2;
            this.tlblEDRDocID.TextBackColor = System.Drawing.SystemColors.Window;
            this.tlblEDRDocID.TextForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tlblEDRDocID.Title = "사업자관리번호:";
            this.tlblEDRDocID.TitleBackColor = System.Drawing.Color.White;
            this.tlblEDRDocID.TitleForeColor = System.Drawing.SystemColors.ControlText;
            this.tlblEDRDocID.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Common_MouseDown);
            this.tlblEDRDocID.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Common_MouseMove);
            this.tlblEDRDocID.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Common_MouseUp);
            // 
            // tlblEdID
            // 
            this.tlblEdID.BackColor = System.Drawing.SystemColors.Window;
            this.tlblEdID.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlblEdID.Location = new System.Drawing.Point(0, 46);
            this.tlblEdID.Name = "tlblEdID";
            this.tlblEdID.Size = new System.Drawing.Size(480, 28);
            this.tlblEdID.TabIndex = 1;
            this.tlblEdID.TextBackColor = System.Drawing.SystemColors.Window;
            this.tlblEdID.TextForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tlblEdID.Title = "서비스관리번호:";
            this.tlblEdID.TitleBackColor = System.Drawing.Color.White;
            this.tlblEdID.TitleForeColor = System.Drawing.SystemColors.ControlText;
            this.tlblEdID.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Common_MouseDown);
            this.tlblEdID.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Common_MouseMove);
            this.tlblEdID.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Common_MouseUp);
            // 
            // pnlDmyTop1
            // 
            this.pnlDmyTop1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDmyTop1.Location = new System.Drawing.Point(0, 36);
            this.pnlDmyTop1.Name = "pnlDmyTop1";
            this.pnlDmyTop1.Size = new System.Drawing.Size(480, 10);
            this.pnlDmyTop1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Common_MouseMove);
            this.pnlDmyTop1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Common_MouseDown);
            this.pnlDmyTop1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Common_MouseUp);
            // 
            // lblTitle1
            // 
            this.lblTitle1.BackColor = System.Drawing.Color.FromArgb(58, 115, 191);
            this.lblTitle1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle1.ForeColor = System.Drawing.Color.White;
            this.lblTitle1.Location = new System.Drawing.Point(0, 0);
            this.lblTitle1.Name = "lblTitle1";
            this.lblTitle1.Size = new System.Drawing.Size(480, 36);
            this.lblTitle1.Text = "관리정보";
            // 
            // tmrScroll
            // 
            this.tmrScroll.Tick += new System.EventHandler(this.tmrScroll_Tick);
            // 
            // dataGridTableStyle1
            //
            this.dataGridTableStyle1.MappingName = "ArrayList";
            // 
            // frmDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(480, 536);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.pnlTitle);
            this.Icon = (System.Drawing.Icon)(resources.GetObject("$this.Icon"));
            this.Location = new System.Drawing.Point(0, 52);
            this.Menu = this.mnuMain;
            this.Name = "frmDetail";
            this.Tag = "DETAIL";
            this.Text = "전자세금계산서 뷰어";
            this.Load += new System.EventHandler(this.frmDetail_Load);
            this.pnlTitle.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.pnlScrollBase.ResumeLayout(false);
            this.pnlBlock6.ResumeLayout(false);
            this.pnlBlock5.ResumeLayout(false);
            this.pnlBlock4.ResumeLayout(false);
            this.pnlBlock3.ResumeLayout(false);
            this.pnlBlock2.ResumeLayout(false);
            this.pnlBlock1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Fills the sections first, then runs the resize logic by hand so that the scroll metrics
        /// reflect the real section heights before the first paint.
        /// </summary>
        private void frmDetail_Load(object sender, System.EventArgs e)
        {
            this.InitDetailEnvironment();
            this.pnlMain_Resize(this.pnlMain, EventArgs.Empty);

			Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Both menu commands only close this form. The back command just changes its caption
        /// depending on which owner opened it.
        /// </summary>
        private void mnuClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void mnuBack_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Draws the heading centred on the title picture box. The text's measured size is
        /// subtracted from the box size, and half of the difference is used as the offset on each
        /// axis.
        /// </summary>
        private void pbMain_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            string txt = "전자세금계산서 내부정보";

            using (Font fn = new Font("Tahoma",12,FontStyle.Bold))
            {
                using (SolidBrush brush = new SolidBrush(Color.Black))
                {
                    SizeF sz = e.Graphics.MeasureString(txt, fn);
                    e.Graphics.DrawString(txt, fn, brush, (pbMain.Width - sz.Width) / 2, (pbMain.Height - sz.Height) / 2);
                }
            }
        }

        private void pnlMain_Resize(object sender, System.EventArgs e)
        {
            // The indicator stays hidden after a resize until the next drag shows it again.
            this.pnlScroll.Visible = false;

            this.pnlScrollBase.Left = 0;

            this.pnlScrollBase.Width = this.pnlMain.Width;

            // Each visible block is re-measured with AdjustHeight before it is added. The blocks
            // dock to the top inside pnlScrollBase, so their summed height is the full content
            // height. A hidden block, such as block 2, contributes 0.
            int totalHeight = 0;

            if (pnlBlock1.Visible)
            {
                this.AdjustHeight(pnlBlock1);

                totalHeight += this.pnlBlock1.Height;
            }

            if (pnlBlock2.Visible)
            {
                this.AdjustHeight(pnlBlock2);

                totalHeight += this.pnlBlock2.Height;
            }

            if (pnlBlock3.Visible)
            {
                this.AdjustHeight(pnlBlock3);

                totalHeight += this.pnlBlock3.Height;
            }

            if (pnlBlock4.Visible)
            {
                this.AdjustHeight(pnlBlock4);

                totalHeight += this.pnlBlock4.Height;
            }

            if (pnlBlock5.Visible)
            {
                this.AdjustHeight(pnlBlock5);

                totalHeight += this.pnlBlock5.Height;
            }

            if (pnlBlock6.Visible)
            {
                this.AdjustHeight(pnlBlock6);

                totalHeight += this.pnlBlock6.Height;
            }

            this.pnlScrollBase.Height = totalHeight;

            // offset is both the margin and the bar width. For a 480x478 pnlMain the indicator is
            // 8 wide, sits at Left 480-16+2 = 466 and Top 8, and is 478-16 = 462 tall.
            int offset = 8;

            pnlScroll.Top = offset;
            pnlScroll.Left = pnlMain.Width - offset * 2 + 2;
            pnlScroll.Height = this.pnlMain.Height - offset * 2;
            pnlScroll.Width = offset;

            this.SCROLL_MAIN_HEIGHT = this.pnlMain.Height;

            if (this.pnlScrollBase.Height > 0)
            {
                this.SCROLL_DETAIL_HEIGHT = this.pnlScrollBase.Height;

                // The bar length is the track length scaled by viewport/content. With pnlMain 478
                // high, a 462 track and content 1200 high, 478*462/1200 = 184 in integer division.
                // The if guards against dividing by a zero content height.
                this.SCROLL_BAR_HEIGHT = this.SCROLL_MAIN_HEIGHT * pnlScroll.Height / this.SCROLL_DETAIL_HEIGHT;
            }

            // After a resize the content must not end above the viewport's bottom edge. This pulls
            // Top back so the bottom of pnlScrollBase lines up with the bottom of pnlMain, but
            // content shorter than pnlMain stays at the top.
            if (this.pnlScrollBase.Top < this.pnlMain.Height - this.pnlScrollBase.Height)
            {
                this.pnlScrollBase.Top = Math.Min(0, this.pnlMain.Height - this.pnlScrollBase.Height);
            }
        }

        private void pnlScroll_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            Graphics g = e.Graphics;

            // The bar offset is the scrolled distance scaled from content to track. Top -722 with
            // a 462 track and 1200 of content gives 722*462/1200 = 277, so the 184-pixel bar ends
            // at 461, inside the 462-pixel track.
            int barPosY = Math.Abs(this.pnlScrollBase.Top) * this.pnlScroll.Height / this.SCROLL_DETAIL_HEIGHT;

            // Drawing into a bitmap first and blitting it once paints the background and bar
            // together. NeedPaintBackground is false on this panel, so the panel's own background
            // pass does not clear it first.
            using (Bitmap temp = new Bitmap(this.pnlScroll.Width, this.pnlScroll.Height, PixelFormat.Format32bppRgb))
            {
                using (Graphics tempg = Graphics.FromImage(temp))
                {
                    using (Brush brushScrollBar = new SolidBrush(Color.FromArgb(78, 135, 211)))
                    {
                        tempg.Clear(Color.FromArgb(150, 200, 255));
                        tempg.FillRectangle(brushScrollBar, 0, barPosY, pnlScroll.Width, this.SCROLL_BAR_HEIGHT);
                    }
                }

                g.DrawImage(temp, 0, 0);
            }
        }

        /// <summary>
        /// tmrScroll runs every 1000 ms once HideScrollMain enables it. Each drag step resets
        /// SCROLL_TICK, so the indicator disappears on the third tick with no move in between, and
        /// the timer then stops itself.
        /// </summary>
        private void tmrScroll_Tick(object sender, System.EventArgs e)
        {
            this.SCROLL_TICK += 1;

            if (this.SCROLL_TICK > 2)
            {
                this.tmrScroll.Enabled = false;

                pnlScroll.Visible = false;

                this.SCROLL_TICK = 0;
            }
        }

        /// <summary>
        /// Starts a new drag. Both ends are set to the press point so the first move measures from
        /// here, and clearing the direction lets that drag choose its own direction.
        /// </summary>
        private void Common_MouseDown(object sender, MouseEventArgs e)
        {
            this.DRAG_YPOS_START = this.PointToScreen(new Point(e.X, e.Y)).Y;
            this.DRAG_YPOS_END = this.DRAG_YPOS_START;
            this.DRAG_DIRECTION = 0;
        }

        private void Common_MouseMove(object sender, MouseEventArgs e)
        {
            // The end point of the previous event becomes the new start, so delta is the movement
            // since the last event rather than since the press. Only differences are used, so a
            // fixed coordinate offset cancels out. Only a move while a button is held scrolls: a
            // hover does not.
            if (e.Button == MouseButtons.None) return;

            this.DRAG_YPOS_START = this.DRAG_YPOS_END;

            this.DRAG_YPOS_END = this.PointToScreen(new Point(e.X, e.Y)).Y;

            int delta = this.DRAG_YPOS_END - this.DRAG_YPOS_START;

            // Steps of 3 pixels or less are ignored as jitter. The first larger step locks the
            // drag direction. After that, only steps in the same direction (a positive product of
            // direction and delta) move the content, so a finger wobbling back does not scroll
            // back. The step is doubled: moving down 5 pixels raises Top by 10 and reveals earlier
            // content.
            if (Math.Abs(delta) > 3)
            {
                if (this.DRAG_DIRECTION == 0)
                {
                    this.DRAG_DIRECTION = (delta > 0) ? 1 : -1;

                    this.AdjustScrollPanelPosition(delta * 2);
                }
                else if (this.DRAG_DIRECTION * delta > 0)
                {
                    this.AdjustScrollPanelPosition(delta * 2);
                }
            }

            // The indicator is refreshed on every held-button move, even when the step was
            // ignored, so it tracks the current position.
            this.ShowScrollMain();
        }

        /// <summary>
        /// Applies the last segment between the final move and the release under the same threshold
        /// and direction rules, then unlocks the direction and starts the hide timer.
        /// </summary>
        private void Common_MouseUp(object sender, MouseEventArgs e)
        {
            this.DRAG_YPOS_START = this.DRAG_YPOS_END;

            this.DRAG_YPOS_END = this.PointToScreen(new Point(e.X, e.Y)).Y;

            int delta = this.DRAG_YPOS_END - this.DRAG_YPOS_START;

            if (Math.Abs(delta) > 3 && this.DRAG_DIRECTION * delta > 0)
            {
                this.AdjustScrollPanelPosition(delta * 2);
            }

            this.DRAG_DIRECTION = 0;

            this.HideScrollMain();
        }

        /// <summary>
        /// Fills the sections in their on-screen order: management data, signature (always hidden),
        /// basic invoice data, the two parties, settlement, and line items. Each block is resized
        /// after it is filled, and rows for missing optional data are hidden rather than shown
        /// empty.
        /// </summary>
        private void InitDetailEnvironment()
        {
            // Owner.Tag tells which form opened this one, and the back command's caption names
            // that form. A null Owner or Tag throws here.
            this.mnuBack.Text = this.Owner.Tag.Equals("LIST") ? "목록보기" : "양식보기";

            // One second per tick, so the indicator lingers about three seconds after a release.
            this.tmrScroll.Interval = 1000;

            // Scrolling starts from the top of the content.
            this.pnlScrollBase.Top = 0;
            this.pnlScrollBase.Left = 0;

            ExchangedDocumentType exchDocType = this.DTI3.ExchangedDocument;    // 5.전자세금계산서 문서정보

            SetControlText(this.tlblEdID, exchDocType.ID);

            // A missing referenced document hides its row. Otherwise SetControlText hides the row
            // only when its ID is empty.
            if (exchDocType.ReferencedImportDocument == null) this.tlblEDRDocID.Visible = false;
            else
            {
                SetControlText(this.tlblEDRDocID, exchDocType.ReferencedImportDocument.ID);
            }

            this.tlblEDIssueDateTime.Text = exchDocType.IssueDateTime.ToDateFormat();

            this.AdjustHeight(this.pnlBlock1);



            // The signature block is always hidden, and AdjustHeight gives it the height of its
            // visible children so it takes no room in the totals.
            this.pnlBlock2.Visible = false; this.AdjustHeight(this.pnlBlock2);



            TaxInvoiceDocumentType taxInvoiceDocType = this.DTI3.TaxInvoiceDocument;    // 6.세금계산서 문서정보

            this.tlblTIDIssueID.Text = taxInvoiceDocType.IssueID.ToNTSSubmitID();
            this.tlblTIDIssueDateTime.Text = taxInvoiceDocType.IssueDateTime.ToDateFormat();
            this.tlblTIDTypeCode.Text = taxInvoiceDocType.TypeCode.ToTypeDesc();

            SetControlText(this.tlblTIDPurposeCode, taxInvoiceDocType.PurposeCode.ToPurposeDesc());
            SetControlText(this.tlblTIDAmendmentStatusCode, taxInvoiceDocType.AmendmentStatusCode.ToAmendmentStatusDesc());

			// The description lines are joined with line breaks, then every run of whitespace,
			// including those breaks, collapses to one space. For example, "A  B" and "C" become
			// "A B C" on a single line.
			if (taxInvoiceDocType.DescriptionText == null || taxInvoiceDocType.DescriptionText.Length == 0) this.tlblTIDDescriptionText.Visible = false;
			else
			{
				foreach (string txt in taxInvoiceDocType.DescriptionText)
				{
					this.tlblTIDDescriptionText.Text += txt + Environment.NewLine;
				}

				this.SetControlText(this.tlblTIDDescriptionText, Regex.Replace(this.tlblTIDDescriptionText.Text.Trim(), @"\s+", " ").Trim());
			}			

            this.AdjustHeight(this.pnlBlock3);



            TaxInvoiceTradeSettlementType taxInvoiceTradeSettlementType = this.DTI3.TaxInvoiceTradeSettlement;     // 7.세금계산서거래계산서

            InvoicerPartyType tmpInvoicerParty = taxInvoiceTradeSettlementType.InvoicerParty;                     //--공급자

            this.tlblICERID.Text = tmpInvoicerParty.ID.ToString().ToFormattedID();
            

            // A missing organization or a registration ID of 0 leaves the row empty. Any other ID
            // is left-padded with zeros to at least four digits, so 12 shows as "0012". The next
            // statement hides the row when it is empty or all zeros.
            if (tmpInvoicerParty.SpecifiedOrganization == null || tmpInvoicerParty.SpecifiedOrganization.TaxRegistrationID == 0) this.tlblICERSpecOrgTaxRegID.Text = String.Empty;
            else
            {
                this.tlblICERSpecOrgTaxRegID.Text = tmpInvoicerParty.SpecifiedOrganization.TaxRegistrationID.ToString().Trim().PadLeft(4, '0');
            }
            this.tlblICERSpecOrgTaxRegID.Visible = !String.IsNullOrEmpty(this.tlblICERSpecOrgTaxRegID.Text) && this.tlblICERSpecOrgTaxRegID.Text != "0000";

            this.SetControlText(this.tlblICERNm, tmpInvoicerParty.NameText);
            if (tmpInvoicerParty.SpecifiedPerson == null) this.tlblICERSpecPrsnNm.Visible = false; else this.SetControlText(this.tlblICERSpecPrsnNm, tmpInvoicerParty.SpecifiedPerson.NameText);
            if (tmpInvoicerParty.SpecifiedAddress == null) this.tlblICERSpecAddrLineOne.Visible = false; else this.SetControlText(this.tlblICERSpecAddrLineOne, tmpInvoicerParty.SpecifiedAddress.LineOneText);
            this.SetControlText(this.tlblICERTypeCD, tmpInvoicerParty.TypeCode);
            SetControlText(this.tlblICERClsCD, tmpInvoicerParty.ClassificationCode);

            // Without a contact, all four contact rows are hidden. With one, each row is still
            // hidden on its own if its value is null or empty.
            if (tmpInvoicerParty.DefinedContact == null)
            {
                this.tlblICERDefCntDeptNm.Visible = false;
                this.tlblICERDefCntPrsnNm.Visible = false;
                this.tlblICERDefCntTelComm.Visible = false;
                this.tlblICERDefCntURIComm.Visible = false;
            }
            else
            {
                this.SetControlText(this.tlblICERDefCntDeptNm, tmpInvoicerParty.DefinedContact.DepartmentNameText);
                this.SetControlText(this.tlblICERDefCntPrsnNm, tmpInvoicerParty.DefinedContact.PersonNameText);
                this.SetControlText(this.tlblICERDefCntTelComm, tmpInvoicerParty.DefinedContact.TelephoneCommunication);
                this.SetControlText(this.tlblICERDefCntURIComm, tmpInvoicerParty.DefinedContact.URICommunication);
            }


            InvoiceePartyType tmpInvoiceeParty = taxInvoiceTradeSettlementType.InvoiceeParty;                    //--공급받는자

            this.tlblICEEID.Text = tmpInvoiceeParty.ID.ToString().ToFormattedID();

            if (tmpInvoiceeParty.SpecifiedOrganization == null || tmpInvoiceeParty.SpecifiedOrganization.TaxRegistrationID == 0) this.tlblICEESpecOrgTaxRegID.Text = String.Empty;
            else
            {
                this.tlblICEESpecOrgTaxRegID.Text = tmpInvoiceeParty.SpecifiedOrganization.TaxRegistrationID.ToString().Trim().PadLeft(4, '0');
            }
            this.tlblICEESpecOrgTaxRegID.Visible = !String.IsNullOrEmpty(this.tlblICEESpecOrgTaxRegID.Text) && this.tlblICEESpecOrgTaxRegID.Text != "0000";

            SetControlText(this.tlblICEENm, tmpInvoiceeParty.NameText);
            if (tmpInvoiceeParty.SpecifiedPerson == null) this.tlblICEESpecPrsnNm.Visible = false; else this.SetControlText(this.tlblICEESpecPrsnNm, tmpInvoiceeParty.SpecifiedPerson.NameText);
            // The address row is hidden when the address is missing or its first line is null or
            // empty.
            if (tmpInvoiceeParty.SpecifiedAddress == null || String.IsNullOrEmpty(tmpInvoiceeParty.SpecifiedAddress.LineOneText)) this.tlblICEESpecAddrLineOne.Visible = false; else this.SetControlText(this.tlblICEESpecAddrLineOne, tmpInvoiceeParty.SpecifiedAddress.LineOneText);
            this.SetControlText(this.tlblICEETypeCD, tmpInvoiceeParty.TypeCode);
            SetControlText(this.tlblICEEClsCD, tmpInvoiceeParty.ClassificationCode);

            // The invoicee has two independent contacts. Each set of four rows is hidden or filled
            // separately.
            if (tmpInvoiceeParty.PrimaryDefinedContact == null)
            {
                this.tlblICEEPriDefCntDeptNm.Visible = false;
                this.tlblICEEPriDefCntPrsnNm.Visible = false;
                this.tlblICEEPriDefCntTelComm.Visible = false;
                this.tlblICEEPriDefCntURIComm.Visible = false;
            }
            else
            {
                this.SetControlText(this.tlblICEEPriDefCntDeptNm, tmpInvoiceeParty.PrimaryDefinedContact.DepartmentNameText);
                this.SetControlText(this.tlblICEEPriDefCntPrsnNm, tmpInvoiceeParty.PrimaryDefinedContact.PersonNameText);
                this.SetControlText(this.tlblICEEPriDefCntTelComm, tmpInvoiceeParty.PrimaryDefinedContact.TelephoneCommunication);
                this.SetControlText(this.tlblICEEPriDefCntURIComm, tmpInvoiceeParty.PrimaryDefinedContact.URICommunication);
            }

            if (tmpInvoiceeParty.SecondaryDefinedContact == null)
            {
                this.tlblICEESecDefCntDeptNm.Visible = false;
                this.tlblICEESecDefCntPrsnNm.Visible = false;
                this.tlblICEESecDefCntTelComm.Visible = false;
                this.tlblICEESecDefCntURIComm.Visible = false;
            }
            else
            {
                this.SetControlText(this.tlblICEESecDefCntDeptNm, tmpInvoiceeParty.SecondaryDefinedContact.DepartmentNameText);
                this.SetControlText(this.tlblICEESecDefCntPrsnNm, tmpInvoiceeParty.SecondaryDefinedContact.PersonNameText);
                this.SetControlText(this.tlblICEESecDefCntTelComm, tmpInvoiceeParty.SecondaryDefinedContact.TelephoneCommunication);
                this.SetControlText(this.tlblICEESecDefCntURIComm, tmpInvoiceeParty.SecondaryDefinedContact.URICommunication);
            }

            this.AdjustHeight(this.pnlBlock4);



            // Amounts use the "n0" format, meaning grouping separators and no decimals in the
            // current culture, plus the currency suffix: 1234567 shows as "1,234,567 원" when the
            // culture uses commas.
            this.tlblChargeTotalAmount.Text = taxInvoiceTradeSettlementType.SpecifiedMonetarySummation.ChargeTotalAmount.ToString("n0") + " 원";

            // A zero tax total hides its row.
            if (taxInvoiceTradeSettlementType.SpecifiedMonetarySummation.TaxTotalAmount == 0) this.tlblTaxTotalAmount.Visible = false;
            else
            {
                this.tlblTaxTotalAmount.Visible = true;

                this.tlblTaxTotalAmount.Text = taxInvoiceTradeSettlementType.SpecifiedMonetarySummation.TaxTotalAmount.ToString("n0") + " 원";
            }

            this.tlblGrandTotalAmount.Text = taxInvoiceTradeSettlementType.SpecifiedMonetarySummation.GrandTotalAmount.ToString("n0") + " 원";

            // All four payment rows start hidden. Each payment means whose code is "10", "20",
            // "30" or "40" reveals one row, in that order. Other codes are ignored, and a repeated
            // code overwrites the earlier amount.
            this.tlblTITSettlement01.Visible = false;
            this.tlblTITSettlement02.Visible = false;
            this.tlblTITSettlement03.Visible = false;
            this.tlblTITSettlement04.Visible = false;

            if (taxInvoiceTradeSettlementType.SpecifiedPaymentMeans != null && taxInvoiceTradeSettlementType.SpecifiedPaymentMeans.Length > 0)
            {
                foreach (SpecifiedPaymentMeansType tmpSPM in taxInvoiceTradeSettlementType.SpecifiedPaymentMeans)
                {
                    if (tmpSPM.TypeCode.Equals("10"))
                    {
                        this.tlblTITSettlement01.Visible = true;
                        this.tlblTITSettlement01.Text = tmpSPM.PaidAmount.ToString("n0") + " 원";
                    }
                    else if (tmpSPM.TypeCode.Equals("20"))
                    {
                        this.tlblTITSettlement02.Visible = true;
                        this.tlblTITSettlement02.Text = tmpSPM.PaidAmount.ToString("n0") + " 원";
                    }
                    else if (tmpSPM.TypeCode.Equals("30"))
                    {
                        this.tlblTITSettlement03.Visible = true;
                        this.tlblTITSettlement03.Text = tmpSPM.PaidAmount.ToString("n0") + " 원";
                    }
                    else if (tmpSPM.TypeCode.Equals("40"))
                    {
                        this.tlblTITSettlement04.Visible = true;
                        this.tlblTITSettlement04.Text = tmpSPM.PaidAmount.ToString("n0") + " 원";
                    }
                }
            }

            this.AdjustHeight(this.pnlBlock5);



            // With no line items, the whole product block is hidden and the grid is never bound.
            if (this.DTI3.TaxInvoiceTradeLineItem == null || this.DTI3.TaxInvoiceTradeLineItem.Length == 0) this.pnlBlock6.Visible = false;
            else
            {
                this.pnlBlock6.Visible = true;

                ArrayList tmpTaxInvoiceTradeLineItems = new ArrayList();

                foreach (TaxInvoiceTradeLineItemType tmpTradeLineItem in this.DTI3.TaxInvoiceTradeLineItem)
                {
                    LineItem tmpLineItem = new LineItem();

                    tmpLineItem.SequenceNumeric = tmpTradeLineItem.SequenceNumeric;

                    // The date string is read as yyyyMMdd from its first eight characters. When
                    // the line item has none, the invoice's issue date is used instead. A string
                    // shorter than eight characters makes Substring throw.
                    if (tmpTradeLineItem.PurchaseExpiryDateTime != null)
                        tmpLineItem.PurchaseExpiryDateTime = new DateTime(Convert.ToInt32(tmpTradeLineItem.PurchaseExpiryDateTime.Substring(0, 4)), Convert.ToInt32(tmpTradeLineItem.PurchaseExpiryDateTime.Substring(4, 2)), Convert.ToInt32(tmpTradeLineItem.PurchaseExpiryDateTime.Substring(6, 2)));
                    else tmpLineItem.PurchaseExpiryDateTime = new DateTime(Convert.ToInt32(taxInvoiceDocType.IssueDateTime.Substring(0, 4)), Convert.ToInt32(taxInvoiceDocType.IssueDateTime.Substring(4, 2)), Convert.ToInt32(taxInvoiceDocType.IssueDateTime.Substring(6, 2)));

                    if (tmpTradeLineItem.NameText != null) tmpLineItem.NameText = tmpTradeLineItem.NameText;
                    else tmpLineItem.NameText = string.Empty;

                    if (tmpTradeLineItem.InformationText != null) tmpLineItem.InformationText = tmpTradeLineItem.InformationText;
                    else tmpLineItem.InformationText = string.Empty;

                    tmpLineItem.ChargeableUnitQuantity = tmpTradeLineItem.ChargeableUnitQuantity;

                    // Missing nested values become 0 and missing texts become empty strings, so
                    // every grid column always has a value to bind.
                    if (tmpTradeLineItem.UnitPrice != null) tmpLineItem.UnitAmount = tmpTradeLineItem.UnitPrice.UnitAmount;
                    else tmpLineItem.UnitAmount = 0;

                    tmpLineItem.InvoiceAmount = tmpTradeLineItem.InvoiceAmount;

                    if (tmpTradeLineItem.TotalTax != null) tmpLineItem.CalculatedAmount = tmpTradeLineItem.TotalTax.CalculatedAmount;
                    else tmpLineItem.CalculatedAmount = 0;

                    if (tmpTradeLineItem.DescriptionText != null) tmpLineItem.DescriptionText = tmpTradeLineItem.DescriptionText;
                    else tmpLineItem.DescriptionText = string.Empty;

                    tmpTaxInvoiceTradeLineItems.Add(tmpLineItem);
                }

                // The grid's table style has MappingName "ArrayList", which is how DataGrid
                // matches a style to an ArrayList source. The columns then bind by MappingName to
                // the LineItem properties of the same names.
                this.dgItem.DataSource = tmpTaxInvoiceTradeLineItems;

                this.AdjustHeight(this.pnlBlock6);
            }
        }

        /// <summary>
        /// Sets a panel's height to the sum of its visible children, excluding any whose name
        /// starts with "pnlDmyLeft". For block 1 this is 36 title + 10 spacer + 3*28 rows + 15
        /// spacer = 145, and 117 with the document row hidden. It must run again after any
        /// visibility change, or rows overlap or leave gaps.
        /// </summary>
        private void AdjustHeight(Panel panel)
        {
            int passedHeight = 0;

            for (int i = 0; i < panel.Controls.Count; i++)
            {
                if (panel.Controls[i].Visible && !panel.Controls[i].Name.StartsWith("pnlDmyLeft", StringComparison.CurrentCultureIgnoreCase))
                    passedHeight += panel.Controls[i].Height;
            }

            panel.Height = passedHeight;
        }

        /// <summary>
        /// Null, empty or whitespace-free-empty input hides the control, and any other text is
        /// trimmed and shown. This is how optional values drop out of the layout without leaving
        /// blank rows.
        /// </summary>
        private void SetControlText(Control control, string source)
        {
            if (string.IsNullOrEmpty(source))
            {
                control.Visible = false;
            }
            else
            {
                control.Visible = true;
                control.Text = source.Trim();
            }
        }

        /// <summary>
        /// Moves the content by offset pixels while keeping it inside the viewport. A positive
        /// offset shows earlier content and stops at Top 0. A negative offset stops once the
        /// content's bottom meets pnlMain's bottom. For example, with a 478 viewport and 1200 of
        /// content, Top -700 moved by -60 is clamped to 478-1200 = -722.
        /// </summary>
        public void AdjustScrollPanelPosition(int offset)
        {
            if (offset == 0) return;
            // Nothing to do when already at the top and moving down, or when the content's bottom
            // is already at or above the viewport's bottom and moving up. Content shorter than the
            // viewport therefore never moves.
            if (offset > 0 && this.pnlScrollBase.Top >= 0) return;

            int bottom = this.pnlScrollBase.Top + this.pnlScrollBase.Height;

            if (offset < 0 && bottom <= this.pnlMain.Height) return;

            int top = this.pnlScrollBase.Top + offset;

            if (offset > 0 && top > 0) top = 0;
            else if (offset < 0 && top < this.pnlMain.Height - this.pnlScrollBase.Height) top = this.pnlMain.Height - this.pnlScrollBase.Height;

            // Layout is suspended around the move, and false is passed on resume, so that docking
            // does not re-layout pnlMain's children in response.
            this.pnlMain.SuspendLayout();
            this.pnlScrollBase.Top = top;
            this.pnlMain.ResumeLayout(false);
        }

        /// <summary>
        /// Shows the indicator and repaints it at the current position. The metrics are filled here
        /// if no resize has computed them yet.
        /// </summary>
        public void ShowScrollMain()
        {
            if (this.SCROLL_DETAIL_HEIGHT == int.MinValue)
            {
                this.SCROLL_DETAIL_HEIGHT = this.pnlScrollBase.Height;
            }

            if (this.SCROLL_BAR_HEIGHT == int.MinValue)
            {
                this.SCROLL_BAR_HEIGHT = this.SCROLL_MAIN_HEIGHT * this.pnlScroll.Height / this.SCROLL_DETAIL_HEIGHT;
            }

            // Resetting the tick count keeps a running hide timer from hiding the indicator during
            // an active drag.
            this.SCROLL_TICK = 0;

            if (!this.pnlScroll.Visible)
            {
                this.pnlScroll.Visible = true;
            }

            this.pnlScroll.Refresh();
        }

        /// <summary>
        /// Only starts the countdown. tmrScroll_Tick hides the indicator after three idle ticks.
        /// </summary>
        public void HideScrollMain()
        {
            this.tmrScroll.Enabled = true;
        }
    }
}
