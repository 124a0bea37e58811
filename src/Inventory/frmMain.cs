/*
 * Shows the inventory menu, whose buttons open the move screens. Each screen is kept in a
 * CommonFunctions field and created only when that field is null, so a second press shows the same
 * form again instead of a new one. Closing this menu sets its own field, objfrmInventoryMain, back
 * to null.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using NorneZo.App_Code;

namespace NorneZo.Inventory
{
    /// <summary>
    /// Inventory menu: Move and Multi Move, each reusing the form held in CommonFunctions.
    /// </summary>
    public class frmMain : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Label lblMain;
        private Button btnMove;
        private Button btnMultiMove;
        private Button btnBack;

        public frmMain()
        {
            InitializeComponent();
            // The colours are set before SetTheme reads them, so the form is themed even if it is
            // the first screen opened.
            AppTheme.SetAppTheme(null);
            this.SetTheme();
        }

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
            this.lblMain = new System.Windows.Forms.Label();
            this.btnMove = new System.Windows.Forms.Button();
            this.btnMultiMove = new System.Windows.Forms.Button();
            this.btnBack = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblMain
            // 
            this.lblMain.Font = new System.Drawing.Font("Tahoma", 17F, System.Drawing.FontStyle.Regular);
            this.lblMain.Location = new System.Drawing.Point(0, 40);
            this.lblMain.Name = "lblMain";
            this.lblMain.Size = new System.Drawing.Size(240, 30);
            this.lblMain.Text = "Inventory";
            this.lblMain.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnMove
            // 
            this.btnMove.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnMove.Location = new System.Drawing.Point(20, 90);
            this.btnMove.Name = "btnMove";
            this.btnMove.Size = new System.Drawing.Size(195, 23);
            this.btnMove.Text = "Move";
            this.btnMove.Click += new System.EventHandler(this.btnMove_Click);
            // 
            // btnMultiMove
            // 
            this.btnMultiMove.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnMultiMove.Location = new System.Drawing.Point(20, 117);
            this.btnMultiMove.Name = "btnMultiMove";
            this.btnMultiMove.Size = new System.Drawing.Size(195, 23);
            this.btnMultiMove.Text = "Multi Move";
            this.btnMultiMove.Click += new System.EventHandler(this.btnMultiMove_Click);
            // 
            // btnBack
            // 
            this.btnBack.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnBack.Location = new System.Drawing.Point(20, 144);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(195, 23);
            this.btnBack.Text = "Back";
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnMultiMove);
            this.Controls.Add(this.btnMove);
            this.Controls.Add(this.lblMain);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMain";
            this.Text = "Scanner: Inventory";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Closed += new System.EventHandler(this.frmMain_Closed);
            this.ResumeLayout(false);
        }

        private void btnMove_Click(object sender, EventArgs e)
        {
            // Each press counts as user activity and updates dtLastActivity.
            CommonFunctions.UpdateLastActivity();
            if (CommonFunctions.objfrmMoveProduct == null)
                CommonFunctions.objfrmMoveProduct = new General.frmMoveProduct();
            CommonFunctions.objfrmMoveProduct.Show();
        }

        private void btnMultiMove_Click(object sender, EventArgs e)
        {
            CommonFunctions.UpdateLastActivity();
            if (CommonFunctions.objfrmMultiMoveProduct == null)
                CommonFunctions.objfrmMultiMoveProduct = new PIG.frmMultiMoveProduct();
            CommonFunctions.objfrmMultiMoveProduct.Show();
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmMain_Closed(object sender, EventArgs e)
        {
            CommonFunctions.objfrmInventoryMain = null;
        }
    }
}
