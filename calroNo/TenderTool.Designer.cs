using System.Windows.Forms;
using TenderToolClass;

namespace calroNo
{
    partial class TenderTool
    {
		public System.Windows.Forms.DataGridViewTextBoxEditingControl CellEdit;
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TenderTool));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.btnOpenTenderParameters = new System.Windows.Forms.Button();
            this.btnSubmitData = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnLoadPDF = new System.Windows.Forms.Button();
            this.btnLocalFolder = new System.Windows.Forms.Button();
            this.btnConverPrint = new System.Windows.Forms.Button();
            this.tabs = new System.Windows.Forms.TabControl();
            this.tabParameters = new System.Windows.Forms.TabPage();
            this.pnlPrjManager = new System.Windows.Forms.Panel();
            this.label29 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.txtPrjManagerCertId = new System.Windows.Forms.TextBox();
            this.txtPrjManagerCert = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.txtPrjManagerPhone = new System.Windows.Forms.TextBox();
            this.txtPrjManagerID = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.txtPrjManager = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.txtLawManIdCard = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.txtLawManMb = new System.Windows.Forms.TextBox();
            this.txtLawMan = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.lblTimeLimitType = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.btnOtherFile = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.lblTbPrice3 = new System.Windows.Forms.Label();
            this.txttbPrice3 = new System.Windows.Forms.TextBox();
            this.lblBjHint = new System.Windows.Forms.Label();
            this.lblExplorationQuotationName = new System.Windows.Forms.Label();
            this.ExplorationQuotation = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.lblBjsm = new System.Windows.Forms.Label();
            this.ProjectID = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.SecurityTarget = new System.Windows.Forms.TextBox();
            this.lblRemark = new System.Windows.Forms.Label();
            this.QualityObjective = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.ProjectTimeScale = new System.Windows.Forms.TextBox();
            this.lblTimelimit = new System.Windows.Forms.Label();
            this.Quoted = new System.Windows.Forms.TextBox();
            this.lblQuoted = new System.Windows.Forms.Label();
            this.SectionNo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ProjectName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCompanyName = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.tabPDFs = new System.Windows.Forms.TabPage();
            this.ocxPdf = new AxMelveRo.AxZJGGZYPDFPlugInCtrl();
            this.panelRight = new System.Windows.Forms.Panel();
            this.dgScoreItem = new System.Windows.Forms.DataGridView();
            this.scoreIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.scoreIndexDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.scoreTitleDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.scoreContentDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.startIndexDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.endIndexDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindSQualItem = new System.Windows.Forms.BindingSource(this.components);
            this.dtQualificationItem = new System.Data.DataSet();
            this.dataTable2 = new System.Data.DataTable();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.panelScore = new System.Windows.Forms.Panel();
            this.label15 = new System.Windows.Forms.Label();
            this.tabsDzbs = new System.Windows.Forms.TabControl();
            this.tabQualification = new System.Windows.Forms.TabPage();
            this.tabTechnologyPublic = new System.Windows.Forms.TabPage();
            this.tabTechnologyPrivate = new System.Windows.Forms.TabPage();
            this.tabCreditPosition = new System.Windows.Forms.TabPage();
            this.tabBusinessStandard = new System.Windows.Forms.TabPage();
            this.tabUserCustom1 = new System.Windows.Forms.TabPage();
            this.tabUserCustom2 = new System.Windows.Forms.TabPage();
            this.tabPageGclqd = new System.Windows.Forms.TabPage();
            this.btnClearOtherFile = new System.Windows.Forms.Button();
            this.lblFileOther1 = new System.Windows.Forms.Label();
            this.btnFileOtherLoad = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.textGclPwd = new System.Windows.Forms.TextBox();
            this.btnClearFile = new System.Windows.Forms.Button();
            this.lblFileOther = new System.Windows.Forms.Label();
            this.btnFileLoad = new System.Windows.Forms.Button();
            this.bindS_ScoreItem = new System.Windows.Forms.BindingSource(this.components);
            this.dtScoreItem = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.btnHelp = new System.Windows.Forms.Button();
            this.labelTotalSize = new System.Windows.Forms.Label();
            this.panelTop = new System.Windows.Forms.Panel();
            this.btnCA = new System.Windows.Forms.Button();
            this.btnBaohan = new System.Windows.Forms.Button();
            this.btnSwb = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.lblPassword = new System.Windows.Forms.Label();
            this.lblVer = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label17 = new System.Windows.Forms.Label();
            this.btnDec = new System.Windows.Forms.Button();
            this.lblPrintBs = new System.Windows.Forms.Label();
            this.lblNetTran = new System.Windows.Forms.Label();
            this.btnTran = new System.Windows.Forms.Button();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.label10 = new System.Windows.Forms.Label();
            this.btnDelSubmit = new System.Windows.Forms.Button();
            this.btnView = new System.Windows.Forms.Button();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.btnLoadPDFs = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.btnSave1 = new System.Windows.Forms.Button();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.bindS_Credit = new System.Windows.Forms.BindingSource(this.components);
            this.dtCredit = new System.Data.DataSet();
            this.dataTable3 = new System.Data.DataTable();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            this.dataColumn15 = new System.Data.DataColumn();
            this.dataColumn16 = new System.Data.DataColumn();
            this.dataColumn17 = new System.Data.DataColumn();
            this.dataColumn18 = new System.Data.DataColumn();
            this.tabs.SuspendLayout();
            this.tabParameters.SuspendLayout();
            this.pnlPrjManager.SuspendLayout();
            this.tabPDFs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ocxPdf)).BeginInit();
            this.panelRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgScoreItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindSQualItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtQualificationItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).BeginInit();
            this.panelScore.SuspendLayout();
            this.tabsDzbs.SuspendLayout();
            this.tabPageGclqd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindS_ScoreItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtScoreItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            this.panelTop.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            this.panelBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindS_Credit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCredit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable3)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "isnone.png");
            this.imageList1.Images.SetKeyName(1, "isload.png");
            this.imageList1.Images.SetKeyName(2, "isprint.png");
            // 
            // btnOpenTenderParameters
            // 
            this.btnOpenTenderParameters.Image = ((System.Drawing.Image)(resources.GetObject("btnOpenTenderParameters.Image")));
            this.btnOpenTenderParameters.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnOpenTenderParameters.Location = new System.Drawing.Point(6, 27);
            this.btnOpenTenderParameters.Name = "btnOpenTenderParameters";
            this.btnOpenTenderParameters.Size = new System.Drawing.Size(105, 29);
            this.btnOpenTenderParameters.TabIndex = 125;
            this.btnOpenTenderParameters.Text = "导入招标文件";
            this.btnOpenTenderParameters.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOpenTenderParameters.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnOpenTenderParameters.UseVisualStyleBackColor = true;
            this.btnOpenTenderParameters.Click += new System.EventHandler(this.btnOpenTenderParameters_Click);
            // 
            // btnSubmitData
            // 
            this.btnSubmitData.Enabled = false;
            this.btnSubmitData.Image = ((System.Drawing.Image)(resources.GetObject("btnSubmitData.Image")));
            this.btnSubmitData.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSubmitData.Location = new System.Drawing.Point(340, 12);
            this.btnSubmitData.Name = "btnSubmitData";
            this.btnSubmitData.Size = new System.Drawing.Size(93, 29);
            this.btnSubmitData.TabIndex = 126;
            this.btnSubmitData.Text = "确认投标";
            this.btnSubmitData.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSubmitData.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnSubmitData.UseVisualStyleBackColor = true;
            this.btnSubmitData.Click += new System.EventHandler(this.SubmitData_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Enabled = false;
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnPrint.Location = new System.Drawing.Point(1046, 27);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(120, 29);
            this.btnPrint.TabIndex = 21;
            this.btnPrint.Text = "打印纸质标书";
            this.btnPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnLoadPDF
            // 
            this.btnLoadPDF.Enabled = false;
            this.btnLoadPDF.Image = ((System.Drawing.Image)(resources.GetObject("btnLoadPDF.Image")));
            this.btnLoadPDF.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnLoadPDF.Location = new System.Drawing.Point(163, 15);
            this.btnLoadPDF.Name = "btnLoadPDF";
            this.btnLoadPDF.Size = new System.Drawing.Size(130, 25);
            this.btnLoadPDF.TabIndex = 19;
            this.btnLoadPDF.Text = "加载PDF文件";
            this.btnLoadPDF.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnLoadPDF.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnLoadPDF.UseVisualStyleBackColor = true;
            this.btnLoadPDF.Click += new System.EventHandler(this.ImportPDFFile_Click);
            // 
            // btnLocalFolder
            // 
            this.btnLocalFolder.Enabled = false;
            this.btnLocalFolder.Image = ((System.Drawing.Image)(resources.GetObject("btnLocalFolder.Image")));
            this.btnLocalFolder.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnLocalFolder.Location = new System.Drawing.Point(480, 27);
            this.btnLocalFolder.Name = "btnLocalFolder";
            this.btnLocalFolder.Size = new System.Drawing.Size(87, 29);
            this.btnLocalFolder.TabIndex = 135;
            this.btnLocalFolder.Text = "导出标书";
            this.btnLocalFolder.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnLocalFolder.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnLocalFolder.UseVisualStyleBackColor = true;
            this.btnLocalFolder.Click += new System.EventHandler(this.btnLocalFolder_Click);
            // 
            // btnConverPrint
            // 
            this.btnConverPrint.Enabled = false;
            this.btnConverPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnConverPrint.Image")));
            this.btnConverPrint.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnConverPrint.Location = new System.Drawing.Point(1112, 76);
            this.btnConverPrint.Name = "btnConverPrint";
            this.btnConverPrint.Size = new System.Drawing.Size(120, 27);
            this.btnConverPrint.TabIndex = 136;
            this.btnConverPrint.Text = "打印封包标识";
            this.btnConverPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnConverPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnConverPrint.UseVisualStyleBackColor = true;
            this.btnConverPrint.Visible = false;
            this.btnConverPrint.Click += new System.EventHandler(this.btnConverPrint_Click);
            // 
            // tabs
            // 
            this.tabs.Controls.Add(this.tabParameters);
            this.tabs.Controls.Add(this.tabPDFs);
            this.tabs.Controls.Add(this.tabPageGclqd);
            this.tabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabs.Enabled = false;
            this.tabs.ImageList = this.imageList1;
            this.tabs.ItemSize = new System.Drawing.Size(80, 25);
            this.tabs.Location = new System.Drawing.Point(0, 0);
            this.tabs.Name = "tabs";
            this.tabs.SelectedIndex = 0;
            this.tabs.Size = new System.Drawing.Size(1284, 625);
            this.tabs.TabIndex = 124;
            this.tabs.Visible = false;
            this.tabs.SelectedIndexChanged += new System.EventHandler(this.tabs_SelectedIndexChanged);
            // 
            // tabParameters
            // 
            this.tabParameters.Controls.Add(this.pnlPrjManager);
            this.tabParameters.Controls.Add(this.label33);
            this.tabParameters.Controls.Add(this.label20);
            this.tabParameters.Controls.Add(this.txtLawManIdCard);
            this.tabParameters.Controls.Add(this.label25);
            this.tabParameters.Controls.Add(this.label23);
            this.tabParameters.Controls.Add(this.txtLawManMb);
            this.tabParameters.Controls.Add(this.txtLawMan);
            this.tabParameters.Controls.Add(this.label24);
            this.tabParameters.Controls.Add(this.lblTimeLimitType);
            this.tabParameters.Controls.Add(this.label7);
            this.tabParameters.Controls.Add(this.btnOtherFile);
            this.tabParameters.Controls.Add(this.label14);
            this.tabParameters.Controls.Add(this.label13);
            this.tabParameters.Controls.Add(this.label19);
            this.tabParameters.Controls.Add(this.label18);
            this.tabParameters.Controls.Add(this.label22);
            this.tabParameters.Controls.Add(this.lblTbPrice3);
            this.tabParameters.Controls.Add(this.txttbPrice3);
            this.tabParameters.Controls.Add(this.lblBjHint);
            this.tabParameters.Controls.Add(this.lblExplorationQuotationName);
            this.tabParameters.Controls.Add(this.ExplorationQuotation);
            this.tabParameters.Controls.Add(this.label9);
            this.tabParameters.Controls.Add(this.lblBjsm);
            this.tabParameters.Controls.Add(this.ProjectID);
            this.tabParameters.Controls.Add(this.label4);
            this.tabParameters.Controls.Add(this.SecurityTarget);
            this.tabParameters.Controls.Add(this.lblRemark);
            this.tabParameters.Controls.Add(this.QualityObjective);
            this.tabParameters.Controls.Add(this.label6);
            this.tabParameters.Controls.Add(this.ProjectTimeScale);
            this.tabParameters.Controls.Add(this.lblTimelimit);
            this.tabParameters.Controls.Add(this.Quoted);
            this.tabParameters.Controls.Add(this.lblQuoted);
            this.tabParameters.Controls.Add(this.SectionNo);
            this.tabParameters.Controls.Add(this.label2);
            this.tabParameters.Controls.Add(this.ProjectName);
            this.tabParameters.Controls.Add(this.label1);
            this.tabParameters.Controls.Add(this.txtCompanyName);
            this.tabParameters.Controls.Add(this.label32);
            this.tabParameters.Location = new System.Drawing.Point(4, 29);
            this.tabParameters.Name = "tabParameters";
            this.tabParameters.Size = new System.Drawing.Size(1276, 592);
            this.tabParameters.TabIndex = 0;
            this.tabParameters.Text = "投标参数";
            // 
            // pnlPrjManager
            // 
            this.pnlPrjManager.Controls.Add(this.label29);
            this.pnlPrjManager.Controls.Add(this.label27);
            this.pnlPrjManager.Controls.Add(this.txtPrjManagerCertId);
            this.pnlPrjManager.Controls.Add(this.txtPrjManagerCert);
            this.pnlPrjManager.Controls.Add(this.label26);
            this.pnlPrjManager.Controls.Add(this.label21);
            this.pnlPrjManager.Controls.Add(this.txtPrjManagerPhone);
            this.pnlPrjManager.Controls.Add(this.txtPrjManagerID);
            this.pnlPrjManager.Controls.Add(this.label30);
            this.pnlPrjManager.Controls.Add(this.txtPrjManager);
            this.pnlPrjManager.Controls.Add(this.label31);
            this.pnlPrjManager.Location = new System.Drawing.Point(34, 405);
            this.pnlPrjManager.Name = "pnlPrjManager";
            this.pnlPrjManager.Size = new System.Drawing.Size(798, 128);
            this.pnlPrjManager.TabIndex = 199;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label29.ForeColor = System.Drawing.Color.Blue;
            this.label29.Location = new System.Drawing.Point(588, 54);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(107, 12);
            this.label29.TabIndex = 208;
            this.label29.Text = "多个号码用 , 隔开";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.Location = new System.Drawing.Point(361, 85);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(53, 12);
            this.label27.TabIndex = 207;
            this.label27.Text = "注册编号";
            // 
            // txtPrjManagerCertId
            // 
            this.txtPrjManagerCertId.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPrjManagerCertId.Location = new System.Drawing.Point(420, 79);
            this.txtPrjManagerCertId.MaxLength = 60;
            this.txtPrjManagerCertId.Name = "txtPrjManagerCertId";
            this.txtPrjManagerCertId.Size = new System.Drawing.Size(162, 24);
            this.txtPrjManagerCertId.TabIndex = 206;
            // 
            // txtPrjManagerCert
            // 
            this.txtPrjManagerCert.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPrjManagerCert.Location = new System.Drawing.Point(169, 79);
            this.txtPrjManagerCert.MaxLength = 60;
            this.txtPrjManagerCert.Name = "txtPrjManagerCert";
            this.txtPrjManagerCert.Size = new System.Drawing.Size(186, 24);
            this.txtPrjManagerCert.TabIndex = 205;
            this.txtPrjManagerCert.Tag = "";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.Location = new System.Drawing.Point(7, 85);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(137, 12);
            this.label26.TabIndex = 204;
            this.label26.Text = "项目负责人资格证书名称";
            this.toolTip1.SetToolTip(this.label26, "项目负责人职业资格名称");
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Location = new System.Drawing.Point(361, 24);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(53, 12);
            this.label21.TabIndex = 203;
            this.label21.Text = "手机号码";
            // 
            // txtPrjManagerPhone
            // 
            this.txtPrjManagerPhone.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPrjManagerPhone.Location = new System.Drawing.Point(420, 18);
            this.txtPrjManagerPhone.MaxLength = 11;
            this.txtPrjManagerPhone.Name = "txtPrjManagerPhone";
            this.txtPrjManagerPhone.Size = new System.Drawing.Size(162, 24);
            this.txtPrjManagerPhone.TabIndex = 202;
            // 
            // txtPrjManagerID
            // 
            this.txtPrjManagerID.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPrjManagerID.Location = new System.Drawing.Point(169, 48);
            this.txtPrjManagerID.MaxLength = 50;
            this.txtPrjManagerID.Name = "txtPrjManagerID";
            this.txtPrjManagerID.Size = new System.Drawing.Size(413, 24);
            this.txtPrjManagerID.TabIndex = 201;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.BackColor = System.Drawing.Color.Transparent;
            this.label30.Location = new System.Drawing.Point(17, 54);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(125, 12);
            this.label30.TabIndex = 200;
            this.label30.Text = "项目负责人身份证号码";
            // 
            // txtPrjManager
            // 
            this.txtPrjManager.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPrjManager.Location = new System.Drawing.Point(169, 18);
            this.txtPrjManager.MaxLength = 12;
            this.txtPrjManager.Name = "txtPrjManager";
            this.txtPrjManager.Size = new System.Drawing.Size(186, 24);
            this.txtPrjManager.TabIndex = 199;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.BackColor = System.Drawing.Color.Transparent;
            this.label31.Location = new System.Drawing.Point(53, 24);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(89, 12);
            this.label31.TabIndex = 198;
            this.label31.Text = "项目负责人姓名";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label33.ForeColor = System.Drawing.Color.Blue;
            this.label33.Location = new System.Drawing.Point(621, 54);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(113, 12);
            this.label33.TabIndex = 198;
            this.label33.Text = "联合体时填主投标人";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label20.ForeColor = System.Drawing.Color.Blue;
            this.label20.Location = new System.Drawing.Point(621, 91);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(137, 12);
            this.label20.TabIndex = 184;
            this.label20.Text = "和授权委托书上信息一致";
            this.label20.Visible = false;
            // 
            // txtLawManIdCard
            // 
            this.txtLawManIdCard.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtLawManIdCard.Location = new System.Drawing.Point(448, 85);
            this.txtLawManIdCard.MaxLength = 18;
            this.txtLawManIdCard.Name = "txtLawManIdCard";
            this.txtLawManIdCard.Size = new System.Drawing.Size(165, 24);
            this.txtLawManIdCard.TabIndex = 183;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.Location = new System.Drawing.Point(377, 91);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(65, 12);
            this.label25.TabIndex = 182;
            this.label25.Text = "身份证号码";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Location = new System.Drawing.Point(121, 124);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(53, 12);
            this.label23.TabIndex = 181;
            this.label23.Text = "手机号码";
            // 
            // txtLawManMb
            // 
            this.txtLawManMb.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtLawManMb.Location = new System.Drawing.Point(203, 118);
            this.txtLawManMb.MaxLength = 11;
            this.txtLawManMb.Name = "txtLawManMb";
            this.txtLawManMb.Size = new System.Drawing.Size(410, 24);
            this.txtLawManMb.TabIndex = 180;
            // 
            // txtLawMan
            // 
            this.txtLawMan.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtLawMan.Location = new System.Drawing.Point(202, 85);
            this.txtLawMan.MaxLength = 10;
            this.txtLawMan.Name = "txtLawMan";
            this.txtLawMan.Size = new System.Drawing.Size(160, 24);
            this.txtLawMan.TabIndex = 179;
            this.toolTip1.SetToolTip(this.txtLawMan, "参加本次投标活动的法定代表人或全权代表姓名");
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Location = new System.Drawing.Point(70, 91);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(101, 12);
            this.label24.TabIndex = 178;
            this.label24.Text = "投标授权代表姓名";
            // 
            // lblTimeLimitType
            // 
            this.lblTimeLimitType.AutoSize = true;
            this.lblTimeLimitType.Location = new System.Drawing.Point(555, 282);
            this.lblTimeLimitType.Name = "lblTimeLimitType";
            this.lblTimeLimitType.Size = new System.Drawing.Size(41, 12);
            this.lblTimeLimitType.TabIndex = 162;
            this.lblTimeLimitType.Text = "日历天";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.label7.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.ForeColor = System.Drawing.Color.Blue;
            this.label7.Location = new System.Drawing.Point(1017, 65);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(242, 15);
            this.label7.TabIndex = 161;
            this.label7.Text = "注意：不要用扫描的方式生成PDF";
            // 
            // btnOtherFile
            // 
            this.btnOtherFile.Image = ((System.Drawing.Image)(resources.GetObject("btnOtherFile.Image")));
            this.btnOtherFile.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnOtherFile.Location = new System.Drawing.Point(1029, 152);
            this.btnOtherFile.Name = "btnOtherFile";
            this.btnOtherFile.Size = new System.Drawing.Size(158, 42);
            this.btnOtherFile.TabIndex = 159;
            this.btnOtherFile.Text = "查看附件";
            this.btnOtherFile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOtherFile.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnOtherFile.UseVisualStyleBackColor = true;
            this.btnOtherFile.Click += new System.EventHandler(this.btnOtherFile_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label14.Location = new System.Drawing.Point(853, 117);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(275, 12);
            this.label14.TabIndex = 137;
            this.label14.Text = "3、如果需要对多页盖章，请使用“多页盖章”功能";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label13.Location = new System.Drawing.Point(853, 87);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(293, 12);
            this.label13.TabIndex = 136;
            this.label13.Text = "2、使用保存功能可以随时保存数据,并可以在下次打开";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label19.Location = new System.Drawing.Point(853, 18);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(142, 12);
            this.label19.TabIndex = 134;
            this.label19.Text = "电子标书制作注意事项:";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label18.Location = new System.Drawing.Point(859, 67);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(155, 12);
            this.label18.TabIndex = 133;
            this.label18.Text = "另存为功能生成 pdf 文件。";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label22.Location = new System.Drawing.Point(853, 45);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(281, 12);
            this.label22.TabIndex = 127;
            this.label22.Text = "1、使用word(2007以上版本)或Excel(2007以上版本)";
            // 
            // lblTbPrice3
            // 
            this.lblTbPrice3.AutoSize = true;
            this.lblTbPrice3.BackColor = System.Drawing.Color.Transparent;
            this.lblTbPrice3.Location = new System.Drawing.Point(970, 359);
            this.lblTbPrice3.Name = "lblTbPrice3";
            this.lblTbPrice3.Size = new System.Drawing.Size(53, 12);
            this.lblTbPrice3.TabIndex = 116;
            this.lblTbPrice3.Text = "施工报价";
            this.lblTbPrice3.Visible = false;
            // 
            // txttbPrice3
            // 
            this.txttbPrice3.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txttbPrice3.Location = new System.Drawing.Point(1029, 353);
            this.txttbPrice3.MaxLength = 11;
            this.txttbPrice3.Name = "txttbPrice3";
            this.txttbPrice3.Size = new System.Drawing.Size(145, 24);
            this.txttbPrice3.TabIndex = 115;
            this.txttbPrice3.Visible = false;
            // 
            // lblBjHint
            // 
            this.lblBjHint.AutoSize = true;
            this.lblBjHint.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblBjHint.Location = new System.Drawing.Point(330, 251);
            this.lblBjHint.Name = "lblBjHint";
            this.lblBjHint.Size = new System.Drawing.Size(32, 12);
            this.lblBjHint.TabIndex = 114;
            this.lblBjHint.Text = "(元)";
            // 
            // lblExplorationQuotationName
            // 
            this.lblExplorationQuotationName.AutoSize = true;
            this.lblExplorationQuotationName.BackColor = System.Drawing.Color.Transparent;
            this.lblExplorationQuotationName.Location = new System.Drawing.Point(553, 225);
            this.lblExplorationQuotationName.Name = "lblExplorationQuotationName";
            this.lblExplorationQuotationName.Size = new System.Drawing.Size(53, 12);
            this.lblExplorationQuotationName.TabIndex = 113;
            this.lblExplorationQuotationName.Text = "设计报价";
            this.lblExplorationQuotationName.Visible = false;
            // 
            // ExplorationQuotation
            // 
            this.ExplorationQuotation.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ExplorationQuotation.Location = new System.Drawing.Point(609, 219);
            this.ExplorationQuotation.MaxLength = 11;
            this.ExplorationQuotation.Name = "ExplorationQuotation";
            this.ExplorationQuotation.Size = new System.Drawing.Size(104, 24);
            this.ExplorationQuotation.TabIndex = 111;
            this.ExplorationQuotation.Visible = false;
            this.ExplorationQuotation.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Quoted_KeyPress);
            this.ExplorationQuotation.Validating += new System.ComponentModel.CancelEventHandler(this.ExplorationQuotation_Validating);
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.ForeColor = System.Drawing.Color.Red;
            this.label9.Location = new System.Drawing.Point(31, 16);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(896, 22);
            this.label9.TabIndex = 110;
            this.label9.Text = "投标参数的以下填列内容, 必须与投标截止当日递交的[投标函(报价函)]对应的内容相一致";
            // 
            // lblBjsm
            // 
            this.lblBjsm.AutoSize = true;
            this.lblBjsm.Location = new System.Drawing.Point(330, 226);
            this.lblBjsm.Name = "lblBjsm";
            this.lblBjsm.Size = new System.Drawing.Size(221, 12);
            this.lblBjsm.TabIndex = 109;
            this.lblBjsm.Text = "下浮率（换成小数,如下浮15%输入0.15）";
            this.toolTip1.SetToolTip(this.lblBjsm, "百分比报价时候输入小数, 如:下浮15%输入0.15,不分正负");
            // 
            // ProjectID
            // 
            this.ProjectID.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ProjectID.Location = new System.Drawing.Point(203, 153);
            this.ProjectID.Name = "ProjectID";
            this.ProjectID.ReadOnly = true;
            this.ProjectID.Size = new System.Drawing.Size(273, 24);
            this.ProjectID.TabIndex = 108;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(120, 159);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 107;
            this.label4.Text = "项目编号";
            // 
            // SecurityTarget
            // 
            this.SecurityTarget.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SecurityTarget.Location = new System.Drawing.Point(202, 346);
            this.SecurityTarget.MaxLength = 100;
            this.SecurityTarget.Multiline = true;
            this.SecurityTarget.Name = "SecurityTarget";
            this.SecurityTarget.Size = new System.Drawing.Size(411, 56);
            this.SecurityTarget.TabIndex = 106;
            this.SecurityTarget.Validating += new System.ComponentModel.CancelEventHandler(this.QualityObjective_Validating);
            // 
            // lblRemark
            // 
            this.lblRemark.AutoSize = true;
            this.lblRemark.BackColor = System.Drawing.Color.Transparent;
            this.lblRemark.Location = new System.Drawing.Point(142, 352);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(29, 12);
            this.lblRemark.TabIndex = 105;
            this.lblRemark.Text = "备注";
            // 
            // QualityObjective
            // 
            this.QualityObjective.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.QualityObjective.Location = new System.Drawing.Point(202, 312);
            this.QualityObjective.MaxLength = 100;
            this.QualityObjective.Multiline = true;
            this.QualityObjective.Name = "QualityObjective";
            this.QualityObjective.Size = new System.Drawing.Size(410, 24);
            this.QualityObjective.TabIndex = 104;
            this.QualityObjective.Validating += new System.ComponentModel.CancelEventHandler(this.QualityObjective_Validating);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(121, 318);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 103;
            this.label6.Text = "质量标准";
            // 
            // ProjectTimeScale
            // 
            this.ProjectTimeScale.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ProjectTimeScale.Location = new System.Drawing.Point(202, 276);
            this.ProjectTimeScale.MaxLength = 200;
            this.ProjectTimeScale.Name = "ProjectTimeScale";
            this.ProjectTimeScale.Size = new System.Drawing.Size(347, 24);
            this.ProjectTimeScale.TabIndex = 102;
            this.ProjectTimeScale.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ProjectTimeScale_KeyPress);
            this.ProjectTimeScale.Validating += new System.ComponentModel.CancelEventHandler(this.QualityObjective_Validating);
            // 
            // lblTimelimit
            // 
            this.lblTimelimit.AutoSize = true;
            this.lblTimelimit.BackColor = System.Drawing.Color.Transparent;
            this.lblTimelimit.Location = new System.Drawing.Point(132, 282);
            this.lblTimelimit.Name = "lblTimelimit";
            this.lblTimelimit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblTimelimit.Size = new System.Drawing.Size(41, 12);
            this.lblTimelimit.TabIndex = 101;
            this.lblTimelimit.Text = "工 期 ";
            this.lblTimelimit.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Quoted
            // 
            this.Quoted.BackColor = System.Drawing.Color.White;
            this.Quoted.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Quoted.Location = new System.Drawing.Point(203, 220);
            this.Quoted.MaxLength = 20;
            this.Quoted.Name = "Quoted";
            this.Quoted.Size = new System.Drawing.Size(121, 24);
            this.Quoted.TabIndex = 100;
            this.Quoted.TextChanged += new System.EventHandler(this.Quoted_TextChanged);
            this.Quoted.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Quoted_KeyPress);
            this.Quoted.Validating += new System.ComponentModel.CancelEventHandler(this.Quoted_Validating);
            // 
            // lblQuoted
            // 
            this.lblQuoted.AutoSize = true;
            this.lblQuoted.BackColor = System.Drawing.Color.Transparent;
            this.lblQuoted.Location = new System.Drawing.Point(120, 226);
            this.lblQuoted.Name = "lblQuoted";
            this.lblQuoted.Size = new System.Drawing.Size(53, 12);
            this.lblQuoted.TabIndex = 99;
            this.lblQuoted.Text = "投标报价";
            // 
            // SectionNo
            // 
            this.SectionNo.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SectionNo.Location = new System.Drawing.Point(552, 153);
            this.SectionNo.Name = "SectionNo";
            this.SectionNo.ReadOnly = true;
            this.SectionNo.Size = new System.Drawing.Size(60, 24);
            this.SectionNo.TabIndex = 98;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(491, 159);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 97;
            this.label2.Text = "标段编号";
            // 
            // ProjectName
            // 
            this.ProjectName.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ProjectName.Location = new System.Drawing.Point(203, 183);
            this.ProjectName.Name = "ProjectName";
            this.ProjectName.ReadOnly = true;
            this.ProjectName.Size = new System.Drawing.Size(409, 24);
            this.ProjectName.TabIndex = 96;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(120, 189);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 95;
            this.label1.Text = "项目名称";
            // 
            // txtCompanyName
            // 
            this.txtCompanyName.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCompanyName.Location = new System.Drawing.Point(203, 48);
            this.txtCompanyName.MaxLength = 100;
            this.txtCompanyName.Name = "txtCompanyName";
            this.txtCompanyName.Size = new System.Drawing.Size(410, 24);
            this.txtCompanyName.TabIndex = 90;
            this.txtCompanyName.Tag = "";
            this.txtCompanyName.Validating += new System.ComponentModel.CancelEventHandler(this.QualityObjective_Validating);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.BackColor = System.Drawing.Color.Transparent;
            this.label32.Location = new System.Drawing.Point(107, 54);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(65, 12);
            this.label32.TabIndex = 89;
            this.label32.Text = "投标人名称";
            // 
            // tabPDFs
            // 
            this.tabPDFs.Controls.Add(this.ocxPdf);
            this.tabPDFs.Controls.Add(this.panelRight);
            this.tabPDFs.Controls.Add(this.tabsDzbs);
            this.tabPDFs.Location = new System.Drawing.Point(4, 29);
            this.tabPDFs.Name = "tabPDFs";
            this.tabPDFs.Size = new System.Drawing.Size(1276, 592);
            this.tabPDFs.TabIndex = 2;
            this.tabPDFs.Text = "电子标书";
            // 
            // ocxPdf
            // 
            this.ocxPdf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ocxPdf.Enabled = true;
            this.ocxPdf.Location = new System.Drawing.Point(0, 28);
            this.ocxPdf.Name = "ocxPdf";
            this.ocxPdf.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("ocxPdf.OcxState")));
            this.ocxPdf.Size = new System.Drawing.Size(817, 564);
            this.ocxPdf.TabIndex = 192;
            // 
            // panelRight
            // 
            this.panelRight.Controls.Add(this.dgScoreItem);
            this.panelRight.Controls.Add(this.panelScore);
            this.panelRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelRight.Location = new System.Drawing.Point(817, 28);
            this.panelRight.Name = "panelRight";
            this.panelRight.Size = new System.Drawing.Size(459, 564);
            this.panelRight.TabIndex = 190;
            // 
            // dgScoreItem
            // 
            this.dgScoreItem.AllowUserToAddRows = false;
            this.dgScoreItem.AllowUserToDeleteRows = false;
            this.dgScoreItem.AutoGenerateColumns = false;
            this.dgScoreItem.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgScoreItem.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgScoreItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.scoreIdDataGridViewTextBoxColumn,
            this.scoreIndexDataGridViewTextBoxColumn,
            this.scoreTitleDataGridViewTextBoxColumn,
            this.scoreContentDataGridViewTextBoxColumn,
            this.startIndexDataGridViewTextBoxColumn,
            this.endIndexDataGridViewTextBoxColumn});
            this.dgScoreItem.DataSource = this.bindSQualItem;
            this.dgScoreItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgScoreItem.Location = new System.Drawing.Point(0, 41);
            this.dgScoreItem.Name = "dgScoreItem";
            this.dgScoreItem.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgScoreItem.RowTemplate.Height = 23;
            this.dgScoreItem.Size = new System.Drawing.Size(459, 523);
            this.dgScoreItem.TabIndex = 189;
            this.dgScoreItem.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgScoreItem_CellDoubleClick);
            this.dgScoreItem.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgScoreItem_EditingControlShowing);
            this.dgScoreItem.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Cells_KeyPress);
            // 
            // scoreIdDataGridViewTextBoxColumn
            // 
            this.scoreIdDataGridViewTextBoxColumn.DataPropertyName = "ScoreId";
            this.scoreIdDataGridViewTextBoxColumn.HeaderText = "ScoreId";
            this.scoreIdDataGridViewTextBoxColumn.Name = "scoreIdDataGridViewTextBoxColumn";
            this.scoreIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // scoreIndexDataGridViewTextBoxColumn
            // 
            this.scoreIndexDataGridViewTextBoxColumn.DataPropertyName = "ScoreIndex";
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            this.scoreIndexDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle1;
            this.scoreIndexDataGridViewTextBoxColumn.HeaderText = "序号";
            this.scoreIndexDataGridViewTextBoxColumn.Name = "scoreIndexDataGridViewTextBoxColumn";
            this.scoreIndexDataGridViewTextBoxColumn.ReadOnly = true;
            this.scoreIndexDataGridViewTextBoxColumn.Width = 50;
            // 
            // scoreTitleDataGridViewTextBoxColumn
            // 
            this.scoreTitleDataGridViewTextBoxColumn.DataPropertyName = "ScoreTitle";
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            this.scoreTitleDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.scoreTitleDataGridViewTextBoxColumn.HeaderText = "评审内容";
            this.scoreTitleDataGridViewTextBoxColumn.Name = "scoreTitleDataGridViewTextBoxColumn";
            this.scoreTitleDataGridViewTextBoxColumn.ReadOnly = true;
            this.scoreTitleDataGridViewTextBoxColumn.Width = 260;
            // 
            // scoreContentDataGridViewTextBoxColumn
            // 
            this.scoreContentDataGridViewTextBoxColumn.DataPropertyName = "ScoreContent";
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            this.scoreContentDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.scoreContentDataGridViewTextBoxColumn.HeaderText = "说明";
            this.scoreContentDataGridViewTextBoxColumn.Name = "scoreContentDataGridViewTextBoxColumn";
            this.scoreContentDataGridViewTextBoxColumn.ReadOnly = true;
            this.scoreContentDataGridViewTextBoxColumn.Visible = false;
            this.scoreContentDataGridViewTextBoxColumn.Width = 200;
            // 
            // startIndexDataGridViewTextBoxColumn
            // 
            this.startIndexDataGridViewTextBoxColumn.DataPropertyName = "StartIndex";
            this.startIndexDataGridViewTextBoxColumn.HeaderText = "开始页码";
            this.startIndexDataGridViewTextBoxColumn.Name = "startIndexDataGridViewTextBoxColumn";
            this.startIndexDataGridViewTextBoxColumn.Width = 40;
            // 
            // endIndexDataGridViewTextBoxColumn
            // 
            this.endIndexDataGridViewTextBoxColumn.DataPropertyName = "EndIndex";
            this.endIndexDataGridViewTextBoxColumn.HeaderText = "截止页码";
            this.endIndexDataGridViewTextBoxColumn.Name = "endIndexDataGridViewTextBoxColumn";
            this.endIndexDataGridViewTextBoxColumn.Width = 40;
            // 
            // bindSQualItem
            // 
            this.bindSQualItem.DataMember = "Table1";
            this.bindSQualItem.DataSource = this.dtQualificationItem;
            // 
            // dtQualificationItem
            // 
            this.dtQualificationItem.DataSetName = "tbQualification";
            this.dtQualificationItem.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable2});
            // 
            // dataTable2
            // 
            this.dataTable2.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn11,
            this.dataColumn12});
            this.dataTable2.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.UniqueConstraint("Constraint1", new string[] {
                        "ScoreId"}, false)});
            this.dataTable2.TableName = "Table1";
            // 
            // dataColumn6
            // 
            this.dataColumn6.AllowDBNull = false;
            this.dataColumn6.ColumnName = "ScoreId";
            this.dataColumn6.DataType = typeof(short);
            this.dataColumn6.DefaultValue = ((short)(0));
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "ScoreTitle";
            this.dataColumn7.DefaultValue = "";
            this.dataColumn7.MaxLength = 200;
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "ScoreContent";
            this.dataColumn8.DefaultValue = "";
            this.dataColumn8.MaxLength = 2000;
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "ScoreIndex";
            this.dataColumn9.DataType = typeof(decimal);
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "StartIndex";
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "EndIndex";
            // 
            // panelScore
            // 
            this.panelScore.Controls.Add(this.label15);
            this.panelScore.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelScore.Location = new System.Drawing.Point(0, 0);
            this.panelScore.Name = "panelScore";
            this.panelScore.Size = new System.Drawing.Size(459, 41);
            this.panelScore.TabIndex = 0;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(20, 13);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(269, 12);
            this.label15.TabIndex = 0;
            this.label15.Text = "输入评审内容在标书中对应的开始页码和截止页码";
            // 
            // tabsDzbs
            // 
            this.tabsDzbs.Controls.Add(this.tabQualification);
            this.tabsDzbs.Controls.Add(this.tabTechnologyPublic);
            this.tabsDzbs.Controls.Add(this.tabTechnologyPrivate);
            this.tabsDzbs.Controls.Add(this.tabCreditPosition);
            this.tabsDzbs.Controls.Add(this.tabBusinessStandard);
            this.tabsDzbs.Controls.Add(this.tabUserCustom1);
            this.tabsDzbs.Controls.Add(this.tabUserCustom2);
            this.tabsDzbs.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabsDzbs.ImageList = this.imageList1;
            this.tabsDzbs.ItemSize = new System.Drawing.Size(80, 25);
            this.tabsDzbs.Location = new System.Drawing.Point(0, 0);
            this.tabsDzbs.Name = "tabsDzbs";
            this.tabsDzbs.SelectedIndex = 0;
            this.tabsDzbs.Size = new System.Drawing.Size(1276, 28);
            this.tabsDzbs.TabIndex = 126;
            this.tabsDzbs.SelectedIndexChanged += new System.EventHandler(this.tabsDzbs_SelectedIndexChanged);
            // 
            // tabQualification
            // 
            this.tabQualification.Location = new System.Drawing.Point(4, 29);
            this.tabQualification.Name = "tabQualification";
            this.tabQualification.Size = new System.Drawing.Size(1268, 0);
            this.tabQualification.TabIndex = 2;
            this.tabQualification.Text = "资格审查标";
            // 
            // tabTechnologyPublic
            // 
            this.tabTechnologyPublic.Location = new System.Drawing.Point(4, 29);
            this.tabTechnologyPublic.Name = "tabTechnologyPublic";
            this.tabTechnologyPublic.Size = new System.Drawing.Size(1268, 0);
            this.tabTechnologyPublic.TabIndex = 3;
            this.tabTechnologyPublic.Text = "技术标明标";
            // 
            // tabTechnologyPrivate
            // 
            this.tabTechnologyPrivate.Location = new System.Drawing.Point(4, 29);
            this.tabTechnologyPrivate.Name = "tabTechnologyPrivate";
            this.tabTechnologyPrivate.Size = new System.Drawing.Size(1268, 0);
            this.tabTechnologyPrivate.TabIndex = 4;
            this.tabTechnologyPrivate.Text = "技术标暗标";
            // 
            // tabCreditPosition
            // 
            this.tabCreditPosition.Location = new System.Drawing.Point(4, 29);
            this.tabCreditPosition.Name = "tabCreditPosition";
            this.tabCreditPosition.Size = new System.Drawing.Size(1268, 0);
            this.tabCreditPosition.TabIndex = 5;
            this.tabCreditPosition.Text = "资信标";
            // 
            // tabBusinessStandard
            // 
            this.tabBusinessStandard.Location = new System.Drawing.Point(4, 29);
            this.tabBusinessStandard.Name = "tabBusinessStandard";
            this.tabBusinessStandard.Size = new System.Drawing.Size(1268, 0);
            this.tabBusinessStandard.TabIndex = 6;
            this.tabBusinessStandard.Text = "商务标";
            // 
            // tabUserCustom1
            // 
            this.tabUserCustom1.Location = new System.Drawing.Point(4, 29);
            this.tabUserCustom1.Name = "tabUserCustom1";
            this.tabUserCustom1.Size = new System.Drawing.Size(1268, 0);
            this.tabUserCustom1.TabIndex = 8;
            this.tabUserCustom1.Text = "自定义1";
            this.tabUserCustom1.UseVisualStyleBackColor = true;
            // 
            // tabUserCustom2
            // 
            this.tabUserCustom2.Location = new System.Drawing.Point(4, 29);
            this.tabUserCustom2.Name = "tabUserCustom2";
            this.tabUserCustom2.Size = new System.Drawing.Size(1268, 0);
            this.tabUserCustom2.TabIndex = 9;
            this.tabUserCustom2.Text = "自定义2";
            this.tabUserCustom2.UseVisualStyleBackColor = true;
            // 
            // tabPageGclqd
            // 
            this.tabPageGclqd.Controls.Add(this.btnClearOtherFile);
            this.tabPageGclqd.Controls.Add(this.lblFileOther1);
            this.tabPageGclqd.Controls.Add(this.btnFileOtherLoad);
            this.tabPageGclqd.Controls.Add(this.label12);
            this.tabPageGclqd.Controls.Add(this.textGclPwd);
            this.tabPageGclqd.Controls.Add(this.btnClearFile);
            this.tabPageGclqd.Controls.Add(this.lblFileOther);
            this.tabPageGclqd.Controls.Add(this.btnFileLoad);
            this.tabPageGclqd.Location = new System.Drawing.Point(4, 29);
            this.tabPageGclqd.Name = "tabPageGclqd";
            this.tabPageGclqd.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageGclqd.Size = new System.Drawing.Size(1276, 592);
            this.tabPageGclqd.TabIndex = 15;
            this.tabPageGclqd.Text = "工程量清单附件";
            this.tabPageGclqd.UseVisualStyleBackColor = true;
            // 
            // btnClearOtherFile
            // 
            this.btnClearOtherFile.Location = new System.Drawing.Point(37, 284);
            this.btnClearOtherFile.Name = "btnClearOtherFile";
            this.btnClearOtherFile.Size = new System.Drawing.Size(128, 35);
            this.btnClearOtherFile.TabIndex = 148;
            this.btnClearOtherFile.Text = "清空其他附件";
            this.btnClearOtherFile.UseVisualStyleBackColor = true;
            this.btnClearOtherFile.Click += new System.EventHandler(this.btnClearOtherFile_Click);
            // 
            // lblFileOther1
            // 
            this.lblFileOther1.AutoSize = true;
            this.lblFileOther1.Location = new System.Drawing.Point(201, 256);
            this.lblFileOther1.Name = "lblFileOther1";
            this.lblFileOther1.Size = new System.Drawing.Size(0, 12);
            this.lblFileOther1.TabIndex = 147;
            // 
            // btnFileOtherLoad
            // 
            this.btnFileOtherLoad.Image = ((System.Drawing.Image)(resources.GetObject("btnFileOtherLoad.Image")));
            this.btnFileOtherLoad.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnFileOtherLoad.Location = new System.Drawing.Point(32, 236);
            this.btnFileOtherLoad.Name = "btnFileOtherLoad";
            this.btnFileOtherLoad.Size = new System.Drawing.Size(145, 32);
            this.btnFileOtherLoad.TabIndex = 146;
            this.btnFileOtherLoad.Text = "上传其他附件";
            this.btnFileOtherLoad.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnFileOtherLoad.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnFileOtherLoad.UseVisualStyleBackColor = true;
            this.btnFileOtherLoad.Click += new System.EventHandler(this.btnFileOtherLoad_Click);
            // 
            // label12
            // 
            this.label12.ForeColor = System.Drawing.Color.Blue;
            this.label12.Location = new System.Drawing.Point(30, 92);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(1005, 23);
            this.label12.TabIndex = 145;
            this.label12.Text = "提示：只需要加载工程量清单导出的投标文件。校验办法：将 上面的文件拷贝到其他目录，【.加密标书（广联达） 或 投标文件（品茗）】，在商务标工具中打开";
            // 
            // textGclPwd
            // 
            this.textGclPwd.Location = new System.Drawing.Point(262, 157);
            this.textGclPwd.MaxLength = 10;
            this.textGclPwd.Name = "textGclPwd";
            this.textGclPwd.Size = new System.Drawing.Size(100, 21);
            this.textGclPwd.TabIndex = 136;
            this.textGclPwd.Visible = false;
            // 
            // btnClearFile
            // 
            this.btnClearFile.Location = new System.Drawing.Point(30, 122);
            this.btnClearFile.Name = "btnClearFile";
            this.btnClearFile.Size = new System.Drawing.Size(128, 35);
            this.btnClearFile.TabIndex = 135;
            this.btnClearFile.Text = "清空工程量清单";
            this.btnClearFile.UseVisualStyleBackColor = true;
            this.btnClearFile.Click += new System.EventHandler(this.btnClearFile_Click);
            // 
            // lblFileOther
            // 
            this.lblFileOther.AutoSize = true;
            this.lblFileOther.Location = new System.Drawing.Point(41, 70);
            this.lblFileOther.Name = "lblFileOther";
            this.lblFileOther.Size = new System.Drawing.Size(0, 12);
            this.lblFileOther.TabIndex = 134;
            // 
            // btnFileLoad
            // 
            this.btnFileLoad.Image = ((System.Drawing.Image)(resources.GetObject("btnFileLoad.Image")));
            this.btnFileLoad.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnFileLoad.Location = new System.Drawing.Point(32, 25);
            this.btnFileLoad.Name = "btnFileLoad";
            this.btnFileLoad.Size = new System.Drawing.Size(145, 32);
            this.btnFileLoad.TabIndex = 133;
            this.btnFileLoad.Text = "打开上传工程量清单";
            this.btnFileLoad.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnFileLoad.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnFileLoad.UseVisualStyleBackColor = true;
            this.btnFileLoad.Click += new System.EventHandler(this.btnFileLoad_Click);
            // 
            // bindS_ScoreItem
            // 
            this.bindS_ScoreItem.DataMember = "Table1";
            this.bindS_ScoreItem.DataSource = this.dtScoreItem;
            // 
            // dtScoreItem
            // 
            this.dtScoreItem.DataSetName = "tbParam";
            this.dtScoreItem.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1});
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn10,
            this.dataColumn4,
            this.dataColumn5});
            this.dataTable1.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.UniqueConstraint("Constraint1", new string[] {
                        "ScoreId"}, false)});
            this.dataTable1.TableName = "Table1";
            // 
            // dataColumn1
            // 
            this.dataColumn1.AllowDBNull = false;
            this.dataColumn1.ColumnName = "ScoreId";
            this.dataColumn1.DataType = typeof(short);
            this.dataColumn1.DefaultValue = ((short)(0));
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "ScoreTitle";
            this.dataColumn2.DefaultValue = "";
            this.dataColumn2.MaxLength = 200;
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "ScoreContent";
            this.dataColumn3.DefaultValue = "";
            this.dataColumn3.MaxLength = 2000;
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "ScoreIndex";
            this.dataColumn10.DataType = typeof(decimal);
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "StartIndex";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "EndIndex";
            // 
            // btnHelp
            // 
            this.btnHelp.Image = ((System.Drawing.Image)(resources.GetObject("btnHelp.Image")));
            this.btnHelp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnHelp.Location = new System.Drawing.Point(1187, 15);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(70, 51);
            this.btnHelp.TabIndex = 158;
            this.btnHelp.Text = "帮助";
            this.btnHelp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnHelp.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // labelTotalSize
            // 
            this.labelTotalSize.Location = new System.Drawing.Point(0, 0);
            this.labelTotalSize.Name = "labelTotalSize";
            this.labelTotalSize.Size = new System.Drawing.Size(100, 23);
            this.labelTotalSize.TabIndex = 154;
            // 
            // panelTop
            // 
            this.panelTop.BackColor = System.Drawing.Color.Transparent;
            this.panelTop.Controls.Add(this.btnCA);
            this.panelTop.Controls.Add(this.btnBaohan);
            this.panelTop.Controls.Add(this.btnSwb);
            this.panelTop.Controls.Add(this.button1);
            this.panelTop.Controls.Add(this.lblPassword);
            this.panelTop.Controls.Add(this.lblVer);
            this.panelTop.Controls.Add(this.groupBox1);
            this.panelTop.Controls.Add(this.btnSave1);
            this.panelTop.Controls.Add(this.labelTotalSize);
            this.panelTop.Controls.Add(this.btnConverPrint);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1284, 120);
            this.panelTop.TabIndex = 63;
            // 
            // btnCA
            // 
            this.btnCA.Image = global::calroNo.Properties.Resources.locked;
            this.btnCA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCA.Location = new System.Drawing.Point(633, 86);
            this.btnCA.Name = "btnCA";
            this.btnCA.Size = new System.Drawing.Size(111, 28);
            this.btnCA.TabIndex = 183;
            this.btnCA.Text = "购买CA证书";
            this.btnCA.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCA.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnCA.UseVisualStyleBackColor = true;
            this.btnCA.Click += new System.EventHandler(this.btnCA_Click);
            // 
            // btnBaohan
            // 
            this.btnBaohan.Image = ((System.Drawing.Image)(resources.GetObject("btnBaohan.Image")));
            this.btnBaohan.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnBaohan.Location = new System.Drawing.Point(486, 86);
            this.btnBaohan.Name = "btnBaohan";
            this.btnBaohan.Size = new System.Drawing.Size(137, 28);
            this.btnBaohan.TabIndex = 181;
            this.btnBaohan.Text = "购买电子保函";
            this.btnBaohan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBaohan.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnBaohan.UseVisualStyleBackColor = true;
            this.btnBaohan.Click += new System.EventHandler(this.btnBaohan_Click);
            // 
            // btnSwb
            // 
            this.btnSwb.Image = ((System.Drawing.Image)(resources.GetObject("btnSwb.Image")));
            this.btnSwb.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSwb.Location = new System.Drawing.Point(343, 86);
            this.btnSwb.Name = "btnSwb";
            this.btnSwb.Size = new System.Drawing.Size(137, 28);
            this.btnSwb.TabIndex = 180;
            this.btnSwb.Text = "商务标制作工具";
            this.btnSwb.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSwb.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnSwb.UseVisualStyleBackColor = true;
            this.btnSwb.Click += new System.EventHandler(this.btnSwb_Click);
            // 
            // button1
            // 
            this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
            this.button1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button1.Location = new System.Drawing.Point(179, 86);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(149, 29);
            this.button1.TabIndex = 155;
            this.button1.Text = "打开未制作完成的标书";
            this.button1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button1.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.btnView_Click);
            // 
            // lblPassword
            // 
            this.lblPassword.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPassword.ForeColor = System.Drawing.Color.Red;
            this.lblPassword.Location = new System.Drawing.Point(1021, 95);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(245, 21);
            this.lblPassword.TabIndex = 153;
            this.lblPassword.Text = "打开文件密码：";
            // 
            // lblVer
            // 
            this.lblVer.AutoSize = true;
            this.lblVer.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblVer.ForeColor = System.Drawing.Color.Blue;
            this.lblVer.Location = new System.Drawing.Point(767, 92);
            this.lblVer.Name = "lblVer";
            this.lblVer.Size = new System.Drawing.Size(69, 20);
            this.lblVer.TabIndex = 141;
            this.lblVer.Text = "lblVer";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.pictureBox1);
            this.groupBox1.Controls.Add(this.btnHelp);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.btnDec);
            this.groupBox1.Controls.Add(this.lblPrintBs);
            this.groupBox1.Controls.Add(this.lblNetTran);
            this.groupBox1.Controls.Add(this.btnTran);
            this.groupBox1.Controls.Add(this.pictureBox5);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.btnDelSubmit);
            this.groupBox1.Controls.Add(this.btnView);
            this.groupBox1.Controls.Add(this.pictureBox4);
            this.groupBox1.Controls.Add(this.btnOpenTenderParameters);
            this.groupBox1.Controls.Add(this.pictureBox3);
            this.groupBox1.Controls.Add(this.btnSubmitData);
            this.groupBox1.Controls.Add(this.pictureBox2);
            this.groupBox1.Controls.Add(this.btnPrint);
            this.groupBox1.Controls.Add(this.btnLoadPDF);
            this.groupBox1.Controls.Add(this.pictureBox7);
            this.groupBox1.Controls.Add(this.btnLocalFolder);
            this.groupBox1.Controls.Add(this.btnLoadPDFs);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Location = new System.Drawing.Point(12, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1261, 81);
            this.groupBox1.TabIndex = 152;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "投标文件制作流程";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(889, 27);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(35, 29);
            this.pictureBox1.TabIndex = 163;
            this.pictureBox1.TabStop = false;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.Color.Blue;
            this.label17.Location = new System.Drawing.Point(947, 59);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(65, 12);
            this.label17.TabIndex = 162;
            this.label17.Text = "开标后解密";
            // 
            // btnDec
            // 
            this.btnDec.Image = ((System.Drawing.Image)(resources.GetObject("btnDec.Image")));
            this.btnDec.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnDec.Location = new System.Drawing.Point(930, 27);
            this.btnDec.Name = "btnDec";
            this.btnDec.Size = new System.Drawing.Size(102, 29);
            this.btnDec.TabIndex = 161;
            this.btnDec.Text = "解密开标工具";
            this.btnDec.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDec.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnDec.UseVisualStyleBackColor = true;
            this.btnDec.Click += new System.EventHandler(this.btnDec_Click);
            // 
            // lblPrintBs
            // 
            this.lblPrintBs.AutoSize = true;
            this.lblPrintBs.ForeColor = System.Drawing.Color.Blue;
            this.lblPrintBs.Location = new System.Drawing.Point(1051, 59);
            this.lblPrintBs.Name = "lblPrintBs";
            this.lblPrintBs.Size = new System.Drawing.Size(113, 12);
            this.lblPrintBs.TabIndex = 157;
            this.lblPrintBs.Text = "中标后打印纸质标书";
            // 
            // lblNetTran
            // 
            this.lblNetTran.AutoSize = true;
            this.lblNetTran.ForeColor = System.Drawing.Color.Blue;
            this.lblNetTran.Location = new System.Drawing.Point(779, 59);
            this.lblNetTran.Name = "lblNetTran";
            this.lblNetTran.Size = new System.Drawing.Size(125, 12);
            this.lblNetTran.TabIndex = 156;
            this.lblNetTran.Text = "网上加密递交投标文件";
            // 
            // btnTran
            // 
            this.btnTran.Image = ((System.Drawing.Image)(resources.GetObject("btnTran.Image")));
            this.btnTran.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnTran.Location = new System.Drawing.Point(781, 27);
            this.btnTran.Name = "btnTran";
            this.btnTran.Size = new System.Drawing.Size(102, 29);
            this.btnTran.TabIndex = 154;
            this.btnTran.Text = "加密上传标书";
            this.btnTran.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTran.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnTran.UseVisualStyleBackColor = true;
            this.btnTran.Click += new System.EventHandler(this.btnTran_Click);
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox5.Image")));
            this.pictureBox5.Location = new System.Drawing.Point(738, 26);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(35, 29);
            this.pictureBox5.TabIndex = 155;
            this.pictureBox5.TabStop = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Blue;
            this.label10.Location = new System.Drawing.Point(478, 59);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(107, 12);
            this.label10.TabIndex = 153;
            this.label10.Text = "至U盘、光盘、本地";
            // 
            // btnDelSubmit
            // 
            this.btnDelSubmit.Image = global::calroNo.Properties.Resources.Cancel;
            this.btnDelSubmit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnDelSubmit.Location = new System.Drawing.Point(339, 45);
            this.btnDelSubmit.Name = "btnDelSubmit";
            this.btnDelSubmit.Size = new System.Drawing.Size(94, 29);
            this.btnDelSubmit.TabIndex = 152;
            this.btnDelSubmit.Text = "撤销投标";
            this.btnDelSubmit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDelSubmit.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnDelSubmit.UseVisualStyleBackColor = true;
            this.btnDelSubmit.Visible = false;
            this.btnDelSubmit.Click += new System.EventHandler(this.btnDelSubmit_Click);
            // 
            // btnView
            // 
            this.btnView.Image = ((System.Drawing.Image)(resources.GetObject("btnView.Image")));
            this.btnView.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnView.Location = new System.Drawing.Point(614, 27);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(118, 29);
            this.btnView.TabIndex = 144;
            this.btnView.Text = "打开、校验标书";
            this.btnView.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnView.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnView.UseVisualStyleBackColor = true;
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(573, 26);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(35, 29);
            this.pictureBox4.TabIndex = 151;
            this.pictureBox4.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(117, 26);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(35, 29);
            this.pictureBox3.TabIndex = 150;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(439, 26);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(35, 29);
            this.pictureBox2.TabIndex = 149;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox7
            // 
            this.pictureBox7.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox7.Image")));
            this.pictureBox7.Location = new System.Drawing.Point(299, 26);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(35, 29);
            this.pictureBox7.TabIndex = 147;
            this.pictureBox7.TabStop = false;
            // 
            // btnLoadPDFs
            // 
            this.btnLoadPDFs.Enabled = false;
            this.btnLoadPDFs.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnLoadPDFs.Image = ((System.Drawing.Image)(resources.GetObject("btnLoadPDFs.Image")));
            this.btnLoadPDFs.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnLoadPDFs.Location = new System.Drawing.Point(163, 46);
            this.btnLoadPDFs.Name = "btnLoadPDFs";
            this.btnLoadPDFs.Size = new System.Drawing.Size(130, 25);
            this.btnLoadPDFs.TabIndex = 146;
            this.btnLoadPDFs.Text = "加载多个PDF文件";
            this.btnLoadPDFs.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnLoadPDFs.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnLoadPDFs.UseVisualStyleBackColor = true;
            this.btnLoadPDFs.Click += new System.EventHandler(this.btnLoadPDFs_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Blue;
            this.label3.Location = new System.Drawing.Point(624, 59);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 12);
            this.label3.TabIndex = 145;
            this.label3.Text = "确保标书无误";
            // 
            // btnSave1
            // 
            this.btnSave1.Enabled = false;
            this.btnSave1.Image = ((System.Drawing.Image)(resources.GetObject("btnSave1.Image")));
            this.btnSave1.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnSave1.Location = new System.Drawing.Point(13, 86);
            this.btnSave1.Name = "btnSave1";
            this.btnSave1.Size = new System.Drawing.Size(149, 29);
            this.btnSave1.TabIndex = 142;
            this.btnSave1.Tag = "3";
            this.btnSave1.Text = "保存未制作完成的标书";
            this.btnSave1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave1.UseVisualStyleBackColor = true;
            this.btnSave1.Click += new System.EventHandler(this.btnSave1_Click);
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.tabs);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBottom.Location = new System.Drawing.Point(0, 120);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(1284, 625);
            this.panelBottom.TabIndex = 125;
            // 
            // bindS_Credit
            // 
            this.bindS_Credit.DataMember = "Table1";
            this.bindS_Credit.DataSource = this.dtCredit;
            // 
            // dtCredit
            // 
            this.dtCredit.DataSetName = "tbCredit";
            this.dtCredit.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable3});
            // 
            // dataTable3
            // 
            this.dataTable3.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn13,
            this.dataColumn14,
            this.dataColumn15,
            this.dataColumn16,
            this.dataColumn17,
            this.dataColumn18});
            this.dataTable3.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.UniqueConstraint("Constraint1", new string[] {
                        "ScoreId"}, false)});
            this.dataTable3.TableName = "Table1";
            // 
            // dataColumn13
            // 
            this.dataColumn13.AllowDBNull = false;
            this.dataColumn13.ColumnName = "ScoreId";
            this.dataColumn13.DataType = typeof(short);
            this.dataColumn13.DefaultValue = ((short)(0));
            // 
            // dataColumn14
            // 
            this.dataColumn14.ColumnName = "ScoreTitle";
            this.dataColumn14.DefaultValue = "";
            this.dataColumn14.MaxLength = 200;
            // 
            // dataColumn15
            // 
            this.dataColumn15.ColumnName = "ScoreContent";
            this.dataColumn15.DefaultValue = "";
            this.dataColumn15.MaxLength = 2000;
            // 
            // dataColumn16
            // 
            this.dataColumn16.ColumnName = "ScoreIndex";
            this.dataColumn16.DataType = typeof(decimal);
            // 
            // dataColumn17
            // 
            this.dataColumn17.ColumnName = "StartIndex";
            // 
            // dataColumn18
            // 
            this.dataColumn18.ColumnName = "EndIndex";
            // 
            // TenderTool
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1284, 745);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panelTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "TenderTool";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "电子投标文件制作工具";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TenderTool_FormClosing);
            this.Load += new System.EventHandler(this.TenderTool_Load);
            this.tabs.ResumeLayout(false);
            this.tabParameters.ResumeLayout(false);
            this.tabParameters.PerformLayout();
            this.pnlPrjManager.ResumeLayout(false);
            this.pnlPrjManager.PerformLayout();
            this.tabPDFs.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ocxPdf)).EndInit();
            this.panelRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgScoreItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindSQualItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtQualificationItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).EndInit();
            this.panelScore.ResumeLayout(false);
            this.panelScore.PerformLayout();
            this.tabsDzbs.ResumeLayout(false);
            this.tabPageGclqd.ResumeLayout(false);
            this.tabPageGclqd.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindS_ScoreItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtScoreItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            this.panelBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindS_Credit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCredit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable3)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion
		/// <summary>
        /// 必需的设计器变量。
        /// </summary>
		private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.TabControl tabs;
        private System.Windows.Forms.TabPage tabPDFs;
        private System.Windows.Forms.Button btnOpenTenderParameters;
        private System.Windows.Forms.Button btnSubmitData;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnLoadPDF;
        private System.Windows.Forms.Label labelTotalSize;
        private System.Windows.Forms.Button btnLocalFolder;
        private System.Windows.Forms.Button btnConverPrint;
        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnView;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.Button btnLoadPDFs;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.Label lblVer;
        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.Button btnSave1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemRemark;
        private System.Windows.Forms.Button btnDelSubmit;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btnTran;
        private System.Windows.Forms.PictureBox pictureBox5;
        private TabPage tabPageGclqd;
        private Button btnClearFile;
        private Label lblFileOther;
        private Button btnFileLoad;
        private Label lblPrintBs;
        private Label lblNetTran;
        private Button btnHelp;
        private TextBox textGclPwd;
        private Label label12;
        private Button btnFileOtherLoad;
        private Button btnClearOtherFile;
        private Label lblFileOther1;
        private TabControl tabsDzbs;
        private TabPage tabQualification;
        private TabPage tabTechnologyPublic;
        private TabPage tabTechnologyPrivate;
        private TabPage tabCreditPosition;
        private TabPage tabBusinessStandard;
        private TabPage tabUserCustom1;
        private TabPage tabUserCustom2;
        private Label label17;
        private Button btnDec;
        private BindingSource bindS_ScoreItem;
        private System.Data.DataSet dtScoreItem;
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataSet dtQualificationItem;
        private System.Data.DataTable dataTable2;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn11;
        private System.Data.DataColumn dataColumn12;
        private BindingSource bindSQualItem;
        private Panel panelRight;
        private DataGridView dgScoreItem;
        private Panel panelScore;
        private Label label15;
        private DataGridViewTextBoxColumn scoreIdDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn scoreIndexDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn scoreTitleDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn scoreContentDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn startIndexDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn endIndexDataGridViewTextBoxColumn;
        private TabPage tabParameters;
        private Label label20;
        private TextBox txtLawManIdCard;
        private Label label25;
        private Label label23;
        private TextBox txtLawManMb;
        private TextBox txtLawMan;
        private Label label24;
        private Label lblTimeLimitType;
        private Label label7;
        private Button btnOtherFile;
        private Label label14;
        private Label label13;
        private Label label19;
        private Label label18;
        private Label label22;
        private Label lblTbPrice3;
        private TextBox txttbPrice3;
        private Label lblBjHint;
        private Label lblExplorationQuotationName;
        private TextBox ExplorationQuotation;
        private Label label9;
        private Label lblBjsm;
        private TextBox ProjectID;
        private Label label4;
        private TextBox SecurityTarget;
        private Label lblRemark;
        private TextBox QualityObjective;
        private Label label6;
        private TextBox ProjectTimeScale;
        private Label lblTimelimit;
        private TextBox Quoted;
        private Label lblQuoted;
        private TextBox SectionNo;
        private Label label2;
        private TextBox ProjectName;
        private Label label1;
        private TextBox txtCompanyName;
        private Label label32;
        private Button btnBaohan;
        private Button btnSwb;
        private PictureBox pictureBox1;
        private BindingSource bindS_Credit;
        private System.Data.DataSet dtCredit;
        private System.Data.DataTable dataTable3;
        private System.Data.DataColumn dataColumn13;
        private System.Data.DataColumn dataColumn14;
        private System.Data.DataColumn dataColumn15;
        private System.Data.DataColumn dataColumn16;
        private System.Data.DataColumn dataColumn17;
        private System.Data.DataColumn dataColumn18;
        private AxMelveRo.AxZJGGZYPDFPlugInCtrl ocxPdf;
        private Label label33;
        private Panel pnlPrjManager;
        private Label label29;
        private Label label27;
        private TextBox txtPrjManagerCertId;
        private TextBox txtPrjManagerCert;
        private Label label26;
        private Label label21;
        private TextBox txtPrjManagerPhone;
        private TextBox txtPrjManagerID;
        private Label label30;
        private TextBox txtPrjManager;
        private Label label31;
        private Button btnCA;
    }
}
