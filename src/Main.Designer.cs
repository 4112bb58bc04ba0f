namespace PocketInstall
{
    partial class Main
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.btcancel = new System.Windows.Forms.Button();
            this.btBack = new System.Windows.Forms.Button();
            this.btNext = new System.Windows.Forms.Button();
            this.tbSteps = new System.Windows.Forms.TabControl();
            this.tbStep1 = new System.Windows.Forms.TabPage();
            this.cbAgree = new System.Windows.Forms.CheckBox();
            this.rtbAgree = new System.Windows.Forms.RichTextBox();
            this.tbStep2 = new System.Windows.Forms.TabPage();
            this.llblError = new System.Windows.Forms.LinkLabel();
            this.rtbFail = new System.Windows.Forms.RichTextBox();
            this.clbSystem = new System.Windows.Forms.CheckedListBox();
            this.tbStep3 = new System.Windows.Forms.TabPage();
            this.btBrowse = new System.Windows.Forms.Button();
            this.tbPath = new System.Windows.Forms.TextBox();
            this.tbStep4 = new System.Windows.Forms.TabPage();
            this.prsbrInstall = new System.Windows.Forms.ProgressBar();
            this.lbxInstall = new System.Windows.Forms.ListBox();
            this.tbStep5 = new System.Windows.Forms.TabPage();
            this.cbShow = new System.Windows.Forms.CheckBox();
            this.pbFinish = new System.Windows.Forms.PictureBox();
            this.lbFinish = new System.Windows.Forms.Label();
            this.tbSteps.SuspendLayout();
            this.tbStep1.SuspendLayout();
            this.tbStep2.SuspendLayout();
            this.tbStep3.SuspendLayout();
            this.tbStep4.SuspendLayout();
            this.tbStep5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFinish)).BeginInit();
            this.SuspendLayout();
            // 
            // btcancel
            // 
            this.btcancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btcancel.Font = new System.Drawing.Font("High Tower Text", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btcancel.ForeColor = System.Drawing.Color.MediumBlue;
            this.btcancel.Location = new System.Drawing.Point(12, 266);
            this.btcancel.Name = "btcancel";
            this.btcancel.Size = new System.Drawing.Size(59, 27);
            this.btcancel.TabIndex = 0;
            this.btcancel.Text = "Отмена";
            this.btcancel.UseVisualStyleBackColor = true;
            this.btcancel.Click += new System.EventHandler(this.btcancel_Click);
            // 
            // btBack
            // 
            this.btBack.Enabled = false;
            this.btBack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btBack.Font = new System.Drawing.Font("High Tower Text", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btBack.ForeColor = System.Drawing.Color.MediumBlue;
            this.btBack.Location = new System.Drawing.Point(199, 266);
            this.btBack.Name = "btBack";
            this.btBack.Size = new System.Drawing.Size(59, 27);
            this.btBack.TabIndex = 1;
            this.btBack.Text = "Назад";
            this.btBack.UseVisualStyleBackColor = true;
            this.btBack.Visible = false;
            this.btBack.Click += new System.EventHandler(this.btBack_Click);
            // 
            // btNext
            // 
            this.btNext.Enabled = false;
            this.btNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btNext.Font = new System.Drawing.Font("High Tower Text", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btNext.ForeColor = System.Drawing.Color.MediumBlue;
            this.btNext.Location = new System.Drawing.Point(264, 266);
            this.btNext.Name = "btNext";
            this.btNext.Size = new System.Drawing.Size(87, 27);
            this.btNext.TabIndex = 2;
            this.btNext.Text = "Далее";
            this.btNext.UseVisualStyleBackColor = true;
            this.btNext.Click += new System.EventHandler(this.btNext_Click);
            // 
            // tbSteps
            // 
            this.tbSteps.Controls.Add(this.tbStep1);
            this.tbSteps.Controls.Add(this.tbStep2);
            this.tbSteps.Controls.Add(this.tbStep3);
            this.tbSteps.Controls.Add(this.tbStep4);
            this.tbSteps.Controls.Add(this.tbStep5);
            this.tbSteps.Font = new System.Drawing.Font("High Tower Text", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSteps.Location = new System.Drawing.Point(12, 12);
            this.tbSteps.Name = "tbSteps";
            this.tbSteps.SelectedIndex = 0;
            this.tbSteps.Size = new System.Drawing.Size(343, 248);
            this.tbSteps.TabIndex = 3;
            // 
            // tbStep1
            // 
            this.tbStep1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbStep1.Controls.Add(this.cbAgree);
            this.tbStep1.Controls.Add(this.rtbAgree);
            this.tbStep1.Font = new System.Drawing.Font("High Tower Text", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbStep1.ForeColor = System.Drawing.Color.MediumBlue;
            this.tbStep1.Location = new System.Drawing.Point(4, 23);
            this.tbStep1.Name = "tbStep1";
            this.tbStep1.Padding = new System.Windows.Forms.Padding(3);
            this.tbStep1.Size = new System.Drawing.Size(335, 221);
            this.tbStep1.TabIndex = 0;
            this.tbStep1.Text = "Соглашение";
            this.tbStep1.UseVisualStyleBackColor = true;
            // 
            // cbAgree
            // 
            this.cbAgree.AutoSize = true;
            this.cbAgree.Location = new System.Drawing.Point(6, 192);
            this.cbAgree.Name = "cbAgree";
            this.cbAgree.Size = new System.Drawing.Size(88, 19);
            this.cbAgree.TabIndex = 1;
            this.cbAgree.Text = "Принимаю";
            this.cbAgree.UseVisualStyleBackColor = true;
            this.cbAgree.Click += new System.EventHandler(this.cbAgree_Click);
            // 
            // rtbAgree
            // 
            this.rtbAgree.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbAgree.Location = new System.Drawing.Point(6, 6);
            this.rtbAgree.Name = "rtbAgree";
            this.rtbAgree.Size = new System.Drawing.Size(321, 180);
            this.rtbAgree.TabIndex = 0;
            this.rtbAgree.Text = "";
            // 
            // tbStep2
            // 
            this.tbStep2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbStep2.Controls.Add(this.llblError);
            this.tbStep2.Controls.Add(this.rtbFail);
            this.tbStep2.Controls.Add(this.clbSystem);
            this.tbStep2.Font = new System.Drawing.Font("High Tower Text", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbStep2.ForeColor = System.Drawing.Color.MediumBlue;
            this.tbStep2.Location = new System.Drawing.Point(4, 23);
            this.tbStep2.Name = "tbStep2";
            this.tbStep2.Padding = new System.Windows.Forms.Padding(3);
            this.tbStep2.Size = new System.Drawing.Size(335, 221);
            this.tbStep2.TabIndex = 1;
            this.tbStep2.Text = "Система";
            this.tbStep2.UseVisualStyleBackColor = true;
            // 
            // llblError
            // 
            this.llblError.ActiveLinkColor = System.Drawing.Color.DodgerBlue;
            this.llblError.AutoSize = true;
            this.llblError.Enabled = false;
            this.llblError.Font = new System.Drawing.Font("Corbel", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llblError.ForeColor = System.Drawing.Color.Indigo;
            this.llblError.Location = new System.Drawing.Point(9, 168);
            this.llblError.Name = "llblError";
            this.llblError.Size = new System.Drawing.Size(69, 18);
            this.llblError.TabIndex = 2;
            this.llblError.TabStop = true;
            this.llblError.Text = "linkLabel1";
            this.llblError.Visible = false;
            this.llblError.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblError_LinkClicked);
            // 
            // rtbFail
            // 
            this.rtbFail.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbFail.ForeColor = System.Drawing.Color.Crimson;
            this.rtbFail.Location = new System.Drawing.Point(6, 81);
            this.rtbFail.Name = "rtbFail";
            this.rtbFail.Size = new System.Drawing.Size(321, 73);
            this.rtbFail.TabIndex = 1;
            this.rtbFail.Text = "";
            // 
            // clbSystem
            // 
            this.clbSystem.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.clbSystem.ColumnWidth = 145;
            this.clbSystem.Font = new System.Drawing.Font("Corbel", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.clbSystem.ForeColor = System.Drawing.SystemColors.WindowText;
            this.clbSystem.FormattingEnabled = true;
            this.clbSystem.Items.AddRange(new object[] {
            "Версия ОС",
            "Microsoft SQL Server",
            ".NetFramework 4.0",
            "Microsoft Office Word"});
            this.clbSystem.Location = new System.Drawing.Point(6, 13);
            this.clbSystem.MultiColumn = true;
            this.clbSystem.Name = "clbSystem";
            this.clbSystem.Size = new System.Drawing.Size(321, 36);
            this.clbSystem.TabIndex = 0;
            // 
            // tbStep3
            // 
            this.tbStep3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbStep3.Controls.Add(this.btBrowse);
            this.tbStep3.Controls.Add(this.tbPath);
            this.tbStep3.Font = new System.Drawing.Font("High Tower Text", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbStep3.ForeColor = System.Drawing.Color.MediumBlue;
            this.tbStep3.Location = new System.Drawing.Point(4, 23);
            this.tbStep3.Name = "tbStep3";
            this.tbStep3.Size = new System.Drawing.Size(335, 221);
            this.tbStep3.TabIndex = 2;
            this.tbStep3.Text = "Настройки";
            this.tbStep3.UseVisualStyleBackColor = true;
            // 
            // btBrowse
            // 
            this.btBrowse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btBrowse.Font = new System.Drawing.Font("High Tower Text", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btBrowse.ForeColor = System.Drawing.Color.MediumBlue;
            this.btBrowse.Location = new System.Drawing.Point(296, 13);
            this.btBrowse.Name = "btBrowse";
            this.btBrowse.Size = new System.Drawing.Size(27, 27);
            this.btBrowse.TabIndex = 1;
            this.btBrowse.Text = "...";
            this.btBrowse.UseVisualStyleBackColor = true;
            this.btBrowse.Click += new System.EventHandler(this.btBrowse_Click);
            // 
            // tbPath
            // 
            this.tbPath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbPath.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPath.Location = new System.Drawing.Point(8, 13);
            this.tbPath.Multiline = true;
            this.tbPath.Name = "tbPath";
            this.tbPath.Size = new System.Drawing.Size(283, 27);
            this.tbPath.TabIndex = 0;
            // 
            // tbStep4
            // 
            this.tbStep4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbStep4.Controls.Add(this.prsbrInstall);
            this.tbStep4.Controls.Add(this.lbxInstall);
            this.tbStep4.Font = new System.Drawing.Font("High Tower Text", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbStep4.ForeColor = System.Drawing.Color.MediumBlue;
            this.tbStep4.Location = new System.Drawing.Point(4, 23);
            this.tbStep4.Name = "tbStep4";
            this.tbStep4.Size = new System.Drawing.Size(335, 221);
            this.tbStep4.TabIndex = 3;
            this.tbStep4.Text = "Установка";
            this.tbStep4.UseVisualStyleBackColor = true;
            // 
            // prsbrInstall
            // 
            this.prsbrInstall.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.prsbrInstall.ForeColor = System.Drawing.Color.MediumBlue;
            this.prsbrInstall.Location = new System.Drawing.Point(11, 104);
            this.prsbrInstall.Name = "prsbrInstall";
            this.prsbrInstall.Size = new System.Drawing.Size(309, 14);
            this.prsbrInstall.TabIndex = 1;
            // 
            // lbxInstall
            // 
            this.lbxInstall.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbxInstall.FormattingEnabled = true;
            this.lbxInstall.ItemHeight = 14;
            this.lbxInstall.Location = new System.Drawing.Point(12, 11);
            this.lbxInstall.Name = "lbxInstall";
            this.lbxInstall.Size = new System.Drawing.Size(308, 88);
            this.lbxInstall.TabIndex = 0;
            // 
            // tbStep5
            // 
            this.tbStep5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbStep5.Controls.Add(this.cbShow);
            this.tbStep5.Controls.Add(this.pbFinish);
            this.tbStep5.Controls.Add(this.lbFinish);
            this.tbStep5.Font = new System.Drawing.Font("High Tower Text", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbStep5.ForeColor = System.Drawing.Color.MediumBlue;
            this.tbStep5.Location = new System.Drawing.Point(4, 23);
            this.tbStep5.Name = "tbStep5";
            this.tbStep5.Size = new System.Drawing.Size(335, 221);
            this.tbStep5.TabIndex = 4;
            this.tbStep5.Text = "Завершение";
            this.tbStep5.UseVisualStyleBackColor = true;
            // 
            // cbShow
            // 
            this.cbShow.AutoSize = true;
            this.cbShow.ForeColor = System.Drawing.Color.DimGray;
            this.cbShow.Location = new System.Drawing.Point(14, 36);
            this.cbShow.Name = "cbShow";
            this.cbShow.Size = new System.Drawing.Size(270, 19);
            this.cbShow.TabIndex = 3;
            this.cbShow.Text = "Открыть папку с установленным пакетом";
            this.cbShow.UseVisualStyleBackColor = true;
            // 
            // pbFinish
            // 
            this.pbFinish.Image = global::PocketInstall.Properties.Resources.green_tick;
            this.pbFinish.Location = new System.Drawing.Point(11, 10);
            this.pbFinish.Name = "pbFinish";
            this.pbFinish.Size = new System.Drawing.Size(20, 20);
            this.pbFinish.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbFinish.TabIndex = 2;
            this.pbFinish.TabStop = false;
            // 
            // lbFinish
            // 
            this.lbFinish.AutoSize = true;
            this.lbFinish.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lbFinish.Location = new System.Drawing.Point(30, 13);
            this.lbFinish.Name = "lbFinish";
            this.lbFinish.Size = new System.Drawing.Size(187, 15);
            this.lbFinish.TabIndex = 0;
            this.lbFinish.Text = "Установка успешно завершена";
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(365, 303);
            this.Controls.Add(this.tbSteps);
            this.Controls.Add(this.btNext);
            this.Controls.Add(this.btBack);
            this.Controls.Add(this.btcancel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Main";
            this.Text = "Pocket Install";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Main_FormClosing);
            this.Load += new System.EventHandler(this.Main_Load);
            this.tbSteps.ResumeLayout(false);
            this.tbStep1.ResumeLayout(false);
            this.tbStep1.PerformLayout();
            this.tbStep2.ResumeLayout(false);
            this.tbStep2.PerformLayout();
            this.tbStep3.ResumeLayout(false);
            this.tbStep3.PerformLayout();
            this.tbStep4.ResumeLayout(false);
            this.tbStep5.ResumeLayout(false);
            this.tbStep5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFinish)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.Button btcancel;
        private System.Windows.Forms.Button btBack;
        private System.Windows.Forms.Button btNext;
        private System.Windows.Forms.TabControl tbSteps;
        private System.Windows.Forms.TabPage tbStep1;
        private System.Windows.Forms.TabPage tbStep2;
        private System.Windows.Forms.TabPage tbStep3;
        private System.Windows.Forms.TabPage tbStep4;
        private System.Windows.Forms.TabPage tbStep5;
        private System.Windows.Forms.CheckBox cbAgree;
        private System.Windows.Forms.RichTextBox rtbAgree;
        private System.Windows.Forms.CheckedListBox clbSystem;
        private System.Windows.Forms.RichTextBox rtbFail;
        private System.Windows.Forms.LinkLabel llblError;
        private System.Windows.Forms.Button btBrowse;
        private System.Windows.Forms.TextBox tbPath;
        private System.Windows.Forms.ListBox lbxInstall;
        private System.Windows.Forms.ProgressBar prsbrInstall;
        private System.Windows.Forms.Label lbFinish;
        private System.Windows.Forms.PictureBox pbFinish;
        private System.Windows.Forms.CheckBox cbShow;
    }
}
