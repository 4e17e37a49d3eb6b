namespace FenreVik
{
    partial class NetSettingForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NetSettingForm));
            this.KeyWordLbl = new System.Windows.Forms.Label();
            this.KeyWordTbox = new System.Windows.Forms.TextBox();
            this.PortNumLbl = new System.Windows.Forms.Label();
            this.PortNumNud = new System.Windows.Forms.NumericUpDown();
            this.TcpPortLbl = new System.Windows.Forms.Label();
            this.TcpPortNud = new System.Windows.Forms.NumericUpDown();
            this.OkBtn = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.PortNumNud)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TcpPortNud)).BeginInit();
            this.SuspendLayout();
            // 
            // KeyWordLbl
            // 
            resources.ApplyResources(this.KeyWordLbl, "KeyWordLbl");
            this.KeyWordLbl.Name = "KeyWordLbl";
            this.KeyWordLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // KeyWordTbox
            // 
            resources.ApplyResources(this.KeyWordTbox, "KeyWordTbox");
            this.KeyWordTbox.Name = "KeyWordTbox";
            // 
            // PortNumLbl
            // 
            resources.ApplyResources(this.PortNumLbl, "PortNumLbl");
            this.PortNumLbl.Name = "PortNumLbl";
            this.PortNumLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PortNumNud
            // 
            resources.ApplyResources(this.PortNumNud, "PortNumNud");
            this.PortNumNud.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.PortNumNud.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.PortNumNud.Name = "PortNumNud";
            this.PortNumNud.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // TcpPortLbl
            // 
            resources.ApplyResources(this.TcpPortLbl, "TcpPortLbl");
            this.TcpPortLbl.Name = "TcpPortLbl";
            this.TcpPortLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TcpPortNud
            // 
            resources.ApplyResources(this.TcpPortNud, "TcpPortNud");
            this.TcpPortNud.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.TcpPortNud.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.TcpPortNud.Name = "TcpPortNud";
            this.TcpPortNud.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // OkBtn
            // 
            resources.ApplyResources(this.OkBtn, "OkBtn");
            this.OkBtn.Name = "OkBtn";
            this.OkBtn.UseVisualStyleBackColor = true;
            this.OkBtn.Click += new System.EventHandler(this.OkBtn_Click);
            // 
            // NetSettingForm
            // 
            this.AcceptButton = this.OkBtn;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.OkBtn);
            this.Controls.Add(this.TcpPortNud);
            this.Controls.Add(this.TcpPortLbl);
            this.Controls.Add(this.PortNumNud);
            this.Controls.Add(this.PortNumLbl);
            this.Controls.Add(this.KeyWordTbox);
            this.Controls.Add(this.KeyWordLbl);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NetSettingForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.VisibleChanged += new System.EventHandler(this.NetSettingForm_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.PortNumNud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TcpPortNud)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Label KeyWordLbl;
        private System.Windows.Forms.TextBox KeyWordTbox;
        private System.Windows.Forms.Label PortNumLbl;
        private System.Windows.Forms.NumericUpDown PortNumNud;
        private System.Windows.Forms.Label TcpPortLbl;
        private System.Windows.Forms.NumericUpDown TcpPortNud;
        private System.Windows.Forms.Button OkBtn;
    }
}
