namespace NorneZo.Receiver
{
    public partial class frmReceiveByPO
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblPONum;
        private System.Windows.Forms.TextBox txtPONum;
        private System.Windows.Forms.Button btnLoadPO;
        private System.Windows.Forms.DataGrid dgReceivedProducts;
        private System.Windows.Forms.CheckBox chkAppend;
        private System.Windows.Forms.CheckBox chkCheckAll;
        private System.Windows.Forms.Label lblDiscrepancy;
        private System.Windows.Forms.DataGrid dgDiscrepancy;
        private System.Windows.Forms.DataGridTableStyle dgtsDiscrepancy;
        private System.Windows.Forms.Button btnClose;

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
            this.lblPONum = new System.Windows.Forms.Label();
            this.txtPONum = new System.Windows.Forms.TextBox();
            this.btnLoadPO = new System.Windows.Forms.Button();
            this.dgReceivedProducts = new System.Windows.Forms.DataGrid();
            this.chkAppend = new System.Windows.Forms.CheckBox();
            this.chkCheckAll = new System.Windows.Forms.CheckBox();
            this.lblDiscrepancy = new System.Windows.Forms.Label();
            this.dgDiscrepancy = new System.Windows.Forms.DataGrid();
            this.dgtsDiscrepancy = new System.Windows.Forms.DataGridTableStyle();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblPONum
            // 
            this.lblPONum.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblPONum.Location = new System.Drawing.Point(2, 6);
            this.lblPONum.Name = "lblPONum";
            this.lblPONum.Size = new System.Drawing.Size(40, 20);
            this.lblPONum.Text = "PO#:";
            // 
            // txtPONum
            // 
            this.txtPONum.Location = new System.Drawing.Point(44, 3);
            this.txtPONum.Name = "txtPONum";
            this.txtPONum.Size = new System.Drawing.Size(116, 23);
            // 
            // btnLoadPO
            // 
            this.btnLoadPO.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnLoadPO.Location = new System.Drawing.Point(165, 3);
            this.btnLoadPO.Name = "btnLoadPO";
            this.btnLoadPO.Size = new System.Drawing.Size(70, 23);
            this.btnLoadPO.Text = "Load";
            this.btnLoadPO.Click += new System.EventHandler(this.btnLoadPO_Click);
            // 
            // dgReceivedProducts
            // 
            this.dgReceivedProducts.BackgroundColor = System.Drawing.Color.FromArgb(255, 249, 238);
            this.dgReceivedProducts.HeaderForeColor = System.Drawing.Color.FromArgb(245, 127, 32);
            this.dgReceivedProducts.Location = new System.Drawing.Point(2, 30);
            this.dgReceivedProducts.Name = "dgReceivedProducts";
            this.dgReceivedProducts.Size = new System.Drawing.Size(235, 110);
            this.dgReceivedProducts.CurrentCellChanged += new System.EventHandler(this.dgReceivedProducts_CurrentCellChanged);
            // 
            // chkAppend
            // 
            this.chkAppend.Location = new System.Drawing.Point(2, 143);
            this.chkAppend.Name = "chkAppend";
            this.chkAppend.Size = new System.Drawing.Size(110, 20);
            this.chkAppend.Text = "Append";
            this.chkAppend.CheckStateChanged += new System.EventHandler(this.chkAppend_CheckStateChanged);
            // 
            // chkCheckAll
            // 
            this.chkCheckAll.Location = new System.Drawing.Point(120, 143);
            this.chkCheckAll.Name = "chkCheckAll";
            this.chkCheckAll.Size = new System.Drawing.Size(110, 20);
            this.chkCheckAll.Text = "Check All";
            this.chkCheckAll.CheckStateChanged += new System.EventHandler(this.chkCheckAll_CheckStateChanged);
            // 
            // lblDiscrepancy
            // 
            this.lblDiscrepancy.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblDiscrepancy.Location = new System.Drawing.Point(2, 166);
            this.lblDiscrepancy.Name = "lblDiscrepancy";
            this.lblDiscrepancy.Size = new System.Drawing.Size(235, 18);
            this.lblDiscrepancy.Text = "Discrepancy";
            // 
            // dgDiscrepancy
            // 
            this.dgDiscrepancy.BackgroundColor = System.Drawing.Color.FromArgb(255, 249, 238);
            this.dgDiscrepancy.HeaderForeColor = System.Drawing.Color.FromArgb(245, 127, 32);
            this.dgDiscrepancy.Location = new System.Drawing.Point(2, 186);
            this.dgDiscrepancy.Name = "dgDiscrepancy";
            this.dgDiscrepancy.ReadOnly = true;
            this.dgDiscrepancy.Size = new System.Drawing.Size(235, 80);
            this.dgDiscrepancy.TableStyles.Add(this.dgtsDiscrepancy);
            // 
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnClose.Location = new System.Drawing.Point(2, 270);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(95, 23);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmReceiveByPO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.dgDiscrepancy);
            this.Controls.Add(this.lblDiscrepancy);
            this.Controls.Add(this.chkCheckAll);
            this.Controls.Add(this.chkAppend);
            this.Controls.Add(this.dgReceivedProducts);
            this.Controls.Add(this.btnLoadPO);
            this.Controls.Add(this.txtPONum);
            this.Controls.Add(this.lblPONum);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmReceiveByPO";
            this.Text = "Scanner:Receive By PO";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);
        }
    }
}
