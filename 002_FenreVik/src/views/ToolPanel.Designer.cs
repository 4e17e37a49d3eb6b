namespace FenreVik.views
{
    partial class ToolPanel
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {            
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ToolPanel));
            this.UartBtnWrap = new System.Windows.Forms.Panel();
            this.UartSetBtn = new Sunny.UI.UIImageButton();
            this.OpenUartBtn = new Sunny.UI.UIImageButton();
            this.LangMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.简体中文ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.englishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SetLngBtn = new Sunny.UI.UIImageButton();
            this.UpgradeBtn = new Sunny.UI.UIImageButton();
            this.GetPrmBtn = new Sunny.UI.UIImageButton();
            this.UartModeBtn = new Sunny.UI.UIImageButton();
            this.WanModeBtn = new Sunny.UI.UIImageButton();
            this.SelectModelBtn = new Sunny.UI.UIImageButton();
            this.UartBtnWrap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UartSetBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpenUartBtn)).BeginInit();
            this.LangMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SetLngBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpgradeBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GetPrmBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UartModeBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WanModeBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectModelBtn)).BeginInit();
            this.SuspendLayout();
            // 
            // UartBtnWrap
            // 
            resources.ApplyResources(this.UartBtnWrap, "UartBtnWrap");
            this.UartBtnWrap.Controls.Add(this.UartSetBtn);
            this.UartBtnWrap.Controls.Add(this.OpenUartBtn);
            this.UartBtnWrap.Name = "UartBtnWrap";
            // 
            // UartSetBtn
            // 
            resources.ApplyResources(this.UartSetBtn, "UartSetBtn");
            this.UartSetBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.UartSetBtn.Image = global::FenreVik.Properties.Resources.ic_arrow_down_black;
            this.UartSetBtn.ImageOffset = new System.Drawing.Point(1, 26);
            this.UartSetBtn.Name = "UartSetBtn";
            this.UartSetBtn.Style = Sunny.UI.UIStyle.Gray;
            this.UartSetBtn.TabStop = false;
            this.UartSetBtn.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.UartSetBtn.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.UartSetBtn.Click += new System.EventHandler(this.UartSetBtn_Click);
            this.UartSetBtn.MouseLeave += new System.EventHandler(this.Btn_MouseLeave);
            this.UartSetBtn.MouseHover += new System.EventHandler(this.Btn_MouseHover);
            // 
            // OpenUartBtn
            // 
            resources.ApplyResources(this.OpenUartBtn, "OpenUartBtn");
            this.OpenUartBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.OpenUartBtn.ForeColor = System.Drawing.Color.Black;
            this.OpenUartBtn.Image = global::FenreVik.Properties.Resources.ic_uart_black;
            this.OpenUartBtn.ImageOffset = new System.Drawing.Point(18, 6);
            this.OpenUartBtn.Name = "OpenUartBtn";
            this.OpenUartBtn.Style = Sunny.UI.UIStyle.Custom;
            this.OpenUartBtn.StyleCustomMode = true;
            this.OpenUartBtn.TabStop = false;
            this.OpenUartBtn.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.OpenUartBtn.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.OpenUartBtn.Click += new System.EventHandler(this.OpenUartBtn_Click);
            this.OpenUartBtn.MouseLeave += new System.EventHandler(this.Btn_MouseLeave);
            this.OpenUartBtn.MouseHover += new System.EventHandler(this.Btn_MouseHover);
            // 
            // LangMenuStrip
            // 
            resources.ApplyResources(this.LangMenuStrip, "LangMenuStrip");
            this.LangMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.简体中文ToolStripMenuItem,
            this.englishToolStripMenuItem});
            this.LangMenuStrip.Name = "contextMenuStrip1";
            // 
            // 简体中文ToolStripMenuItem
            // 
            resources.ApplyResources(this.简体中文ToolStripMenuItem, "简体中文ToolStripMenuItem");
            this.简体中文ToolStripMenuItem.Name = "简体中文ToolStripMenuItem";
            this.简体中文ToolStripMenuItem.Click += new System.EventHandler(this.简体中文ToolStripMenuItem_Click);
            // 
            // englishToolStripMenuItem
            // 
            resources.ApplyResources(this.englishToolStripMenuItem, "englishToolStripMenuItem");
            this.englishToolStripMenuItem.Name = "englishToolStripMenuItem";
            this.englishToolStripMenuItem.Click += new System.EventHandler(this.englishToolStripMenuItem_Click);
            // 
            // SetLngBtn
            // 
            resources.ApplyResources(this.SetLngBtn, "SetLngBtn");
            this.SetLngBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SetLngBtn.ForeColor = System.Drawing.Color.Black;
            this.SetLngBtn.Image = global::FenreVik.Properties.Resources.ic_language_black;
            this.SetLngBtn.ImageOffset = new System.Drawing.Point(26, 6);
            this.SetLngBtn.Name = "SetLngBtn";
            this.SetLngBtn.Style = Sunny.UI.UIStyle.Custom;
            this.SetLngBtn.StyleCustomMode = true;
            this.SetLngBtn.TabStop = false;
            this.SetLngBtn.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.SetLngBtn.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.SetLngBtn.Click += new System.EventHandler(this.SetLngBtn_Click);
            this.SetLngBtn.MouseLeave += new System.EventHandler(this.Btn_MouseLeave);
            this.SetLngBtn.MouseHover += new System.EventHandler(this.Btn_MouseHover);
            // 
            // UpgradeBtn
            // 
            resources.ApplyResources(this.UpgradeBtn, "UpgradeBtn");
            this.UpgradeBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.UpgradeBtn.ForeColor = System.Drawing.Color.Black;
            this.UpgradeBtn.Image = global::FenreVik.Properties.Resources.ic_upgrade_black;
            this.UpgradeBtn.ImageOffset = new System.Drawing.Point(26, 6);
            this.UpgradeBtn.Name = "UpgradeBtn";
            this.UpgradeBtn.Style = Sunny.UI.UIStyle.Custom;
            this.UpgradeBtn.StyleCustomMode = true;
            this.UpgradeBtn.TabStop = false;
            this.UpgradeBtn.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.UpgradeBtn.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.UpgradeBtn.Click += new System.EventHandler(this.UpgradeBtn_Click);
            this.UpgradeBtn.MouseLeave += new System.EventHandler(this.Btn_MouseLeave);
            this.UpgradeBtn.MouseHover += new System.EventHandler(this.Btn_MouseHover);
            // 
            // GetPrmBtn
            // 
            resources.ApplyResources(this.GetPrmBtn, "GetPrmBtn");
            this.GetPrmBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.GetPrmBtn.ForeColor = System.Drawing.Color.Black;
            this.GetPrmBtn.Image = global::FenreVik.Properties.Resources.ic_search_black;
            this.GetPrmBtn.ImageOffset = new System.Drawing.Point(26, 6);
            this.GetPrmBtn.Name = "GetPrmBtn";
            this.GetPrmBtn.Style = Sunny.UI.UIStyle.Custom;
            this.GetPrmBtn.StyleCustomMode = true;
            this.GetPrmBtn.TabStop = false;
            this.GetPrmBtn.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.GetPrmBtn.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.GetPrmBtn.Click += new System.EventHandler(this.GetPrmBtn_Click);
            this.GetPrmBtn.MouseLeave += new System.EventHandler(this.Btn_MouseLeave);
            this.GetPrmBtn.MouseHover += new System.EventHandler(this.Btn_MouseHover);
            // 
            // UartModeBtn
            // 
            resources.ApplyResources(this.UartModeBtn, "UartModeBtn");
            this.UartModeBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.UartModeBtn.ForeColor = System.Drawing.Color.Black;
            this.UartModeBtn.Image = global::FenreVik.Properties.Resources.ic_uart_black;
            this.UartModeBtn.ImageOffset = new System.Drawing.Point(26, 6);
            this.UartModeBtn.Name = "UartModeBtn";
            this.UartModeBtn.Style = Sunny.UI.UIStyle.Custom;
            this.UartModeBtn.StyleCustomMode = true;
            this.UartModeBtn.TabStop = false;
            this.UartModeBtn.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.UartModeBtn.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.UartModeBtn.Click += new System.EventHandler(this.UartModeBtn_Click);
            this.UartModeBtn.MouseLeave += new System.EventHandler(this.Btn_MouseLeave);
            this.UartModeBtn.MouseHover += new System.EventHandler(this.Btn_MouseHover);
            // 
            // WanModeBtn
            // 
            resources.ApplyResources(this.WanModeBtn, "WanModeBtn");
            this.WanModeBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.WanModeBtn.ForeColor = System.Drawing.Color.Black;
            this.WanModeBtn.Image = global::FenreVik.Properties.Resources.ic_wan_black;
            this.WanModeBtn.ImageOffset = new System.Drawing.Point(26, 6);
            this.WanModeBtn.Name = "WanModeBtn";
            this.WanModeBtn.Style = Sunny.UI.UIStyle.Custom;
            this.WanModeBtn.StyleCustomMode = true;
            this.WanModeBtn.TabStop = false;
            this.WanModeBtn.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.WanModeBtn.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.WanModeBtn.Click += new System.EventHandler(this.WanModeBtn_Click);
            this.WanModeBtn.MouseLeave += new System.EventHandler(this.Btn_MouseLeave);
            this.WanModeBtn.MouseHover += new System.EventHandler(this.Btn_MouseHover);
            // 
            // SelectModelBtn
            // 
            resources.ApplyResources(this.SelectModelBtn, "SelectModelBtn");
            this.SelectModelBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SelectModelBtn.ForeColor = System.Drawing.Color.Black;
            this.SelectModelBtn.Image = global::FenreVik.Properties.Resources.ic_back_black;
            this.SelectModelBtn.ImageOffset = new System.Drawing.Point(26, 6);
            this.SelectModelBtn.Name = "SelectModelBtn";
            this.SelectModelBtn.Style = Sunny.UI.UIStyle.Custom;
            this.SelectModelBtn.StyleCustomMode = true;
            this.SelectModelBtn.TabStop = false;
            this.SelectModelBtn.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.SelectModelBtn.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.SelectModelBtn.Click += new System.EventHandler(this.SelectModelBtn_Click);
            this.SelectModelBtn.MouseLeave += new System.EventHandler(this.Btn_MouseLeave);
            this.SelectModelBtn.MouseHover += new System.EventHandler(this.Btn_MouseHover);
            // 
            // ToolPanel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.SetLngBtn);
            this.Controls.Add(this.UpgradeBtn);
            this.Controls.Add(this.GetPrmBtn);
            this.Controls.Add(this.UartBtnWrap);
            this.Controls.Add(this.UartModeBtn);
            this.Controls.Add(this.WanModeBtn);
            this.Controls.Add(this.SelectModelBtn);
            this.Name = "ToolPanel";
            this.Load += new System.EventHandler(this.ToolPanel_Load);
            this.UartBtnWrap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UartSetBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpenUartBtn)).EndInit();
            this.LangMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SetLngBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpgradeBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GetPrmBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UartModeBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WanModeBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectModelBtn)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private Sunny.UI.UIImageButton SelectModelBtn;
        private Sunny.UI.UIImageButton WanModeBtn;
        private Sunny.UI.UIImageButton UartModeBtn;
        private System.Windows.Forms.Panel UartBtnWrap;        
        private Sunny.UI.UIImageButton OpenUartBtn;
        private Sunny.UI.UIImageButton SetLngBtn;
        private Sunny.UI.UIImageButton UpgradeBtn;
        private Sunny.UI.UIImageButton GetPrmBtn;
        private Sunny.UI.UIImageButton UartSetBtn;
        private System.Windows.Forms.ContextMenuStrip LangMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem 简体中文ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem englishToolStripMenuItem;
    }
}
