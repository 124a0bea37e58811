namespace NorneZo.WMS
{
    partial class frmTest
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

        private void InitializeComponent()
        {
            this.cmbLevel1 = new System.Windows.Forms.ComboBox();
            this.lblLevel1 = new System.Windows.Forms.Label();
            this.cmbZone = new System.Windows.Forms.ComboBox();
            this.lblzone = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // cmbLevel1
            // 
            this.cmbLevel1.Location = new System.Drawing.Point(53, 51);
            this.cmbLevel1.Name = "cmbLevel1";
            this.cmbLevel1.Size = new System.Drawing.Size(170, 23);
            this.cmbLevel1.TabIndex = 139;
            // 
            // lblLevel1
            // 
            this.lblLevel1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblLevel1.ForeColor = System.Drawing.Color.FromArgb(245, 127, 32);
            this.lblLevel1.Location = new System.Drawing.Point(4, 51);
            this.lblLevel1.Name = "lblLevel1";
            this.lblLevel1.Size = new System.Drawing.Size(58, 19);
            this.lblLevel1.Text = "Shelf:";
            // 
            // cmbZone
            // 
            this.cmbZone.Location = new System.Drawing.Point(53, 24);
            this.cmbZone.Name = "cmbZone";
            this.cmbZone.Size = new System.Drawing.Size(170, 23);
            this.cmbZone.TabIndex = 138;
            this.cmbZone.SelectedIndexChanged += new System.EventHandler(this.cmbZone_SelectedIndexChanged);
            // 
            // lblzone
            // 
            this.lblzone.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblzone.ForeColor = System.Drawing.Color.FromArgb(245, 127, 32);
            this.lblzone.Location = new System.Drawing.Point(4, 25);
            this.lblzone.Name = "lblzone";
            this.lblzone.Size = new System.Drawing.Size(54, 20);
            this.lblzone.Text = "Zone:";
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(71, 217);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(72, 20);
            this.btnClose.TabIndex = 142;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.cmbLevel1);
            this.Controls.Add(this.lblLevel1);
            this.Controls.Add(this.cmbZone);
            this.Controls.Add(this.lblzone);
            this.Name = "frmTest";
            this.Text = "frmTest";
            this.Load += new System.EventHandler(this.frmTest_Load);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ComboBox cmbLevel1;
        private System.Windows.Forms.Label lblLevel1;
        private System.Windows.Forms.ComboBox cmbZone;
        private System.Windows.Forms.Label lblzone;
        private System.Windows.Forms.Button btnClose;
    }
}
