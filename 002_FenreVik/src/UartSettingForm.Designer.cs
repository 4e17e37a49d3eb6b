namespace FenreVik
{
    partial class UartSettingForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UartSettingForm));
            this.PortLbl = new System.Windows.Forms.Label();
            this.PortCbox = new System.Windows.Forms.ComboBox();
            this.BaudLbl = new System.Windows.Forms.Label();
            this.BaudCbox = new System.Windows.Forms.ComboBox();
            this.ParityLbl = new System.Windows.Forms.Label();
            this.ParityCbox = new System.Windows.Forms.ComboBox();
            this.DataBitLbl = new System.Windows.Forms.Label();
            this.DataBitCbox = new System.Windows.Forms.ComboBox();
            this.StopBitLbl = new System.Windows.Forms.Label();
            this.StopBitCbox = new System.Windows.Forms.ComboBox();
            this.OkBtn = new System.Windows.Forms.Button();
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
            // ParityLbl
            // 
            resources.ApplyResources(this.ParityLbl, "ParityLbl");
            this.ParityLbl.Name = "ParityLbl";
            this.ParityLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ParityCbox
            // 
            this.ParityCbox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ParityCbox.FormattingEnabled = true;
            resources.ApplyResources(this.ParityCbox, "ParityCbox");
            this.ParityCbox.Name = "ParityCbox";
            // 
            // DataBitLbl
            // 
            resources.ApplyResources(this.DataBitLbl, "DataBitLbl");
            this.DataBitLbl.Name = "DataBitLbl";
            this.DataBitLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DataBitCbox
            // 
            this.DataBitCbox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DataBitCbox.FormattingEnabled = true;
            resources.ApplyResources(this.DataBitCbox, "DataBitCbox");
            this.DataBitCbox.Name = "DataBitCbox";
            // 
            // StopBitLbl
            // 
            resources.ApplyResources(this.StopBitLbl, "StopBitLbl");
            this.StopBitLbl.Name = "StopBitLbl";
            this.StopBitLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // StopBitCbox
            // 
            this.StopBitCbox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.StopBitCbox.FormattingEnabled = true;
            resources.ApplyResources(this.StopBitCbox, "StopBitCbox");
            this.StopBitCbox.Name = "StopBitCbox";
            // 
            // OkBtn
            // 
            resources.ApplyResources(this.OkBtn, "OkBtn");
            this.OkBtn.Name = "OkBtn";
            this.OkBtn.UseVisualStyleBackColor = true;
            this.OkBtn.Click += new System.EventHandler(this.OkBtn_Click);
            // 
            // UartSettingForm
            // 
            this.AcceptButton = this.OkBtn;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.OkBtn);
            this.Controls.Add(this.StopBitCbox);
            this.Controls.Add(this.StopBitLbl);
            this.Controls.Add(this.DataBitCbox);
            this.Controls.Add(this.DataBitLbl);
            this.Controls.Add(this.ParityCbox);
            this.Controls.Add(this.ParityLbl);
            this.Controls.Add(this.BaudCbox);
            this.Controls.Add(this.BaudLbl);
            this.Controls.Add(this.PortCbox);
            this.Controls.Add(this.PortLbl);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UartSettingForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.VisibleChanged += new System.EventHandler(this.UartSettingForm_VisibleChanged);
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Label PortLbl;
        private System.Windows.Forms.ComboBox PortCbox;
        private System.Windows.Forms.Label BaudLbl;
        private System.Windows.Forms.ComboBox BaudCbox;
        private System.Windows.Forms.Label ParityLbl;
        private System.Windows.Forms.ComboBox ParityCbox;
        private System.Windows.Forms.Label DataBitLbl;
        private System.Windows.Forms.ComboBox DataBitCbox;
        private System.Windows.Forms.Label StopBitLbl;
        private System.Windows.Forms.ComboBox StopBitCbox;
        private System.Windows.Forms.Button OkBtn;
    }
}
