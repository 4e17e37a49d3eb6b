namespace FenreVik
{
    partial class ModelForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModelForm));
            this.ModelLbl = new System.Windows.Forms.Label();
            this.ModelCbox = new System.Windows.Forms.ComboBox();
            this.SensorLbl = new System.Windows.Forms.Label();
            this.SensorCbox = new System.Windows.Forms.ComboBox();
            this.OkBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // ModelLbl
            // 
            resources.ApplyResources(this.ModelLbl, "ModelLbl");
            this.ModelLbl.Name = "ModelLbl";
            this.ModelLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ModelCbox
            // 
            this.ModelCbox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ModelCbox.FormattingEnabled = true;
            resources.ApplyResources(this.ModelCbox, "ModelCbox");
            this.ModelCbox.Name = "ModelCbox";
            this.ModelCbox.SelectedIndexChanged += new System.EventHandler(this.ModelCbox_SelectedIndexChanged);
            // 
            // SensorLbl
            // 
            resources.ApplyResources(this.SensorLbl, "SensorLbl");
            this.SensorLbl.Name = "SensorLbl";
            this.SensorLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SensorCbox
            // 
            this.SensorCbox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SensorCbox.FormattingEnabled = true;
            resources.ApplyResources(this.SensorCbox, "SensorCbox");
            this.SensorCbox.Name = "SensorCbox";
            // 
            // OkBtn
            // 
            resources.ApplyResources(this.OkBtn, "OkBtn");
            this.OkBtn.Name = "OkBtn";
            this.OkBtn.UseVisualStyleBackColor = true;
            this.OkBtn.Click += new System.EventHandler(this.OkBtn_Click);
            // 
            // ModelForm
            // 
            this.AcceptButton = this.OkBtn;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.OkBtn);
            this.Controls.Add(this.SensorCbox);
            this.Controls.Add(this.SensorLbl);
            this.Controls.Add(this.ModelCbox);
            this.Controls.Add(this.ModelLbl);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "ModelForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Label ModelLbl;
        private System.Windows.Forms.ComboBox ModelCbox;
        private System.Windows.Forms.Label SensorLbl;
        private System.Windows.Forms.ComboBox SensorCbox;
        private System.Windows.Forms.Button OkBtn;
    }
}
