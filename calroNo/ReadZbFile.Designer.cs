namespace calroNo
{
    partial class ReadZbFile
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label1 = new System.Windows.Forms.Label();
            this.lblCompanyName = new System.Windows.Forms.Label();
            this.btnSelectCert = new System.Windows.Forms.Button();
            this.grdTbItem = new System.Windows.Forms.DataGridView();
            this.ProjectId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProjectNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProjectSectId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProjectSectNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PrjName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SectName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Version = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KBDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RegisterNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TenderXML = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblLoadData = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grdTbItem)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(126, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "投标单位：";
            this.label1.Visible = false;
            // 
            // lblCompanyName
            // 
            this.lblCompanyName.AutoSize = true;
            this.lblCompanyName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCompanyName.Location = new System.Drawing.Point(187, 19);
            this.lblCompanyName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblCompanyName.Name = "lblCompanyName";
            this.lblCompanyName.Size = new System.Drawing.Size(0, 12);
            this.lblCompanyName.TabIndex = 1;
            // 
            // btnSelectCert
            // 
            this.btnSelectCert.Location = new System.Drawing.Point(16, 14);
            this.btnSelectCert.Margin = new System.Windows.Forms.Padding(2);
            this.btnSelectCert.Name = "btnSelectCert";
            this.btnSelectCert.Size = new System.Drawing.Size(103, 25);
            this.btnSelectCert.TabIndex = 2;
            this.btnSelectCert.Text = "刷新";
            this.btnSelectCert.UseVisualStyleBackColor = true;
            this.btnSelectCert.Click += new System.EventHandler(this.btnSelectCert_Click);
            // 
            // grdTbItem
            // 
            this.grdTbItem.AllowUserToAddRows = false;
            this.grdTbItem.AllowUserToDeleteRows = false;
            this.grdTbItem.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdTbItem.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdTbItem.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdTbItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ProjectId,
            this.ProjectNo,
            this.ProjectSectId,
            this.ProjectSectNo,
            this.PrjName,
            this.SectName,
            this.Version,
            this.KBDate,
            this.RegisterNo,
            this.TenderXML});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdTbItem.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdTbItem.Location = new System.Drawing.Point(0, 67);
            this.grdTbItem.Margin = new System.Windows.Forms.Padding(2);
            this.grdTbItem.MultiSelect = false;
            this.grdTbItem.Name = "grdTbItem";
            this.grdTbItem.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdTbItem.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdTbItem.RowHeadersVisible = false;
            this.grdTbItem.RowTemplate.Height = 23;
            this.grdTbItem.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdTbItem.Size = new System.Drawing.Size(1130, 453);
            this.grdTbItem.TabIndex = 14;
            // 
            // ProjectId
            // 
            this.ProjectId.DataPropertyName = "PrjId";
            this.ProjectId.HeaderText = "ProjectId";
            this.ProjectId.Name = "ProjectId";
            this.ProjectId.ReadOnly = true;
            this.ProjectId.Visible = false;
            this.ProjectId.Width = 150;
            // 
            // ProjectNo
            // 
            this.ProjectNo.DataPropertyName = "PrjNo";
            this.ProjectNo.HeaderText = "项目编号";
            this.ProjectNo.Name = "ProjectNo";
            this.ProjectNo.ReadOnly = true;
            // 
            // ProjectSectId
            // 
            this.ProjectSectId.DataPropertyName = "SectId";
            this.ProjectSectId.HeaderText = "ProjectSectId";
            this.ProjectSectId.Name = "ProjectSectId";
            this.ProjectSectId.ReadOnly = true;
            this.ProjectSectId.Visible = false;
            // 
            // ProjectSectNo
            // 
            this.ProjectSectNo.DataPropertyName = "SectNo";
            this.ProjectSectNo.HeaderText = "ProjectSectNo";
            this.ProjectSectNo.Name = "ProjectSectNo";
            this.ProjectSectNo.ReadOnly = true;
            this.ProjectSectNo.Visible = false;
            // 
            // PrjName
            // 
            this.PrjName.DataPropertyName = "PrjName";
            this.PrjName.HeaderText = "项目";
            this.PrjName.Name = "PrjName";
            this.PrjName.ReadOnly = true;
            this.PrjName.Width = 350;
            // 
            // SectName
            // 
            this.SectName.DataPropertyName = "SectName";
            this.SectName.HeaderText = "标段";
            this.SectName.Name = "SectName";
            this.SectName.ReadOnly = true;
            this.SectName.Width = 200;
            // 
            // Version
            // 
            this.Version.DataPropertyName = "Version";
            this.Version.HeaderText = "版本";
            this.Version.Name = "Version";
            this.Version.ReadOnly = true;
            this.Version.Width = 60;
            // 
            // KBDate
            // 
            this.KBDate.DataPropertyName = "KBDate";
            dataGridViewCellStyle4.Format = "yyyy-MM-dd HH:mm";
            dataGridViewCellStyle4.NullValue = null;
            this.KBDate.DefaultCellStyle = dataGridViewCellStyle4;
            this.KBDate.HeaderText = "开标日期";
            this.KBDate.MinimumWidth = 10;
            this.KBDate.Name = "KBDate";
            this.KBDate.ReadOnly = true;
            this.KBDate.Width = 150;
            // 
            // RegisterNo
            // 
            this.RegisterNo.DataPropertyName = "caId";
            this.RegisterNo.HeaderText = "备注";
            this.RegisterNo.Name = "RegisterNo";
            this.RegisterNo.ReadOnly = true;
            this.RegisterNo.Width = 200;
            // 
            // TenderXML
            // 
            this.TenderXML.DataPropertyName = "TenderXML";
            this.TenderXML.HeaderText = "TenderXML";
            this.TenderXML.Name = "TenderXML";
            this.TenderXML.ReadOnly = true;
            this.TenderXML.Visible = false;
            // 
            // lblLoadData
            // 
            this.lblLoadData.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLoadData.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblLoadData.Location = new System.Drawing.Point(106, 46);
            this.lblLoadData.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblLoadData.Name = "lblLoadData";
            this.lblLoadData.Size = new System.Drawing.Size(975, 12);
            this.lblLoadData.TabIndex = 15;
            this.lblLoadData.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(535, 535);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 16;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(414, 535);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 17;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // ReadZbFile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1130, 587);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblLoadData);
            this.Controls.Add(this.grdTbItem);
            this.Controls.Add(this.btnSelectCert);
            this.Controls.Add(this.lblCompanyName);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReadZbFile";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "导入电子招标文件";
            this.Load += new System.EventHandler(this.ReadZbFile_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdTbItem)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblCompanyName;
        private System.Windows.Forms.Button btnSelectCert;
        private System.Windows.Forms.DataGridView grdTbItem;
        private System.Windows.Forms.Label lblLoadData;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProjectId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProjectNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProjectSectId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProjectSectNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn PrjName;
        private System.Windows.Forms.DataGridViewTextBoxColumn SectName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Version;
        private System.Windows.Forms.DataGridViewTextBoxColumn KBDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn RegisterNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn TenderXML;
    }
}
