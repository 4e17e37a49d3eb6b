namespace FenreVik
{
    partial class NetDeviceListForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NetDeviceListForm));
            this.DeviceListView = new System.Windows.Forms.ListView();
            this.DevNameCol = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.DevIdCol = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.DevMacCol = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.DevIpCol = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.SuspendLayout();
            // 
            // DeviceListView
            // 
            this.DeviceListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.DevNameCol,
            this.DevIdCol,
            this.DevMacCol,
            this.DevIpCol});
            resources.ApplyResources(this.DeviceListView, "DeviceListView");
            this.DeviceListView.FullRowSelect = true;
            this.DeviceListView.GridLines = true;
            this.DeviceListView.HideSelection = false;
            this.DeviceListView.Name = "DeviceListView";
            this.DeviceListView.UseCompatibleStateImageBehavior = false;
            this.DeviceListView.View = System.Windows.Forms.View.Details;
            // 
            // DevNameCol
            // 
            resources.ApplyResources(this.DevNameCol, "DevNameCol");
            // 
            // DevIdCol
            // 
            resources.ApplyResources(this.DevIdCol, "DevIdCol");
            // 
            // DevMacCol
            // 
            resources.ApplyResources(this.DevMacCol, "DevMacCol");
            // 
            // DevIpCol
            // 
            resources.ApplyResources(this.DevIpCol, "DevIpCol");
            // 
            // NetDeviceListForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.DeviceListView);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "NetDeviceListForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.ListView DeviceListView;
        private System.Windows.Forms.ColumnHeader DevNameCol;
        private System.Windows.Forms.ColumnHeader DevIdCol;
        private System.Windows.Forms.ColumnHeader DevMacCol;
        private System.Windows.Forms.ColumnHeader DevIpCol;
    }
}
