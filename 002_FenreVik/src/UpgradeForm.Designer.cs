namespace FenreVik
{
    partial class UpgradeForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UpgradeForm));
            this.PortLbl = new System.Windows.Forms.Label();
            this.PortCbox = new System.Windows.Forms.ComboBox();
            this.BaudLbl = new System.Windows.Forms.Label();
            this.BaudCbox = new System.Windows.Forms.ComboBox();
            this.FileLbl = new System.Windows.Forms.Label();
            this.FileTbox = new System.Windows.Forms.TextBox();
            this.FileBtn = new System.Windows.Forms.Button();
            this.UpgradeProgress = new System.Windows.Forms.ProgressBar();
            this.StateLbl = new System.Windows.Forms.Label();
            this.StartBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // PortLbl
            // 
            resources.ApplyResources(this.PortLbl, "PortLbl");
            this.PortLbl.Name = "PortLbl";
            this.PortLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PortCbox
            // 
            this.PortCbox.FormattingEnabled = true;
            resources.ApplyResources(this.PortCbox, "PortCbox");
            this.PortCbox.Name = "PortCbox";
            // 
            // BaudLbl
            // 
            resources.ApplyResources(this.BaudLbl, "BaudLbl");
            this.BaudLbl.Name = "BaudLbl";
            this.BaudLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BaudCbox
            // 
            this.BaudCbox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BaudCbox.FormattingEnabled = true;
            resources.ApplyResources(this.BaudCbox, "BaudCbox");
            this.BaudCbox.Name = "BaudCbox";
            // 
            // FileLbl
            // 
            resources.ApplyResources(this.FileLbl, "FileLbl");
            this.FileLbl.Name = "FileLbl";
            this.FileLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FileTbox
            // 
            resources.ApplyResources(this.FileTbox, "FileTbox");
            this.FileTbox.Name = "FileTbox";
            // 
            // FileBtn
            // 
            resources.ApplyResources(this.FileBtn, "FileBtn");
            this.FileBtn.Name = "FileBtn";
            this.FileBtn.UseVisualStyleBackColor = true;
            this.FileBtn.Click += new System.EventHandler(this.FileBtn_Click);
            // 
            // UpgradeProgress
            // 
            resources.ApplyResources(this.UpgradeProgress, "UpgradeProgress");
            this.UpgradeProgress.Name = "UpgradeProgress";
            // 
            // StateLbl
            // 
            resources.ApplyResources(this.StateLbl, "StateLbl");
            this.StateLbl.Name = "StateLbl";
            this.StateLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // StartBtn
            // 
            resources.ApplyResources(this.StartBtn, "StartBtn");
            this.StartBtn.Name = "StartBtn";
            this.StartBtn.UseVisualStyleBackColor = true;
            this.StartBtn.Click += new System.EventHandler(this.StartBtn_Click);
            // 
            // UpgradeForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.StartBtn);
            this.Controls.Add(this.StateLbl);
            this.Controls.Add(this.UpgradeProgress);
            this.Controls.Add(this.FileBtn);
            this.Controls.Add(this.FileTbox);
            this.Controls.Add(this.FileLbl);
            this.Controls.Add(this.BaudCbox);
            this.Controls.Add(this.BaudLbl);
            this.Controls.Add(this.PortCbox);
            this.Controls.Add(this.PortLbl);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UpgradeForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UpgradeForm_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Label PortLbl;
        private System.Windows.Forms.ComboBox PortCbox;
        private System.Windows.Forms.Label BaudLbl;
        private System.Windows.Forms.ComboBox BaudCbox;
        private System.Windows.Forms.Label FileLbl;
        private System.Windows.Forms.TextBox FileTbox;
        private System.Windows.Forms.Button FileBtn;
        private System.Windows.Forms.ProgressBar UpgradeProgress;
        private System.Windows.Forms.Label StateLbl;
        private System.Windows.Forms.Button StartBtn;
    }
}
