using System;
using System.Windows.Forms;
using NorneZo.App_Code;

namespace NorneZo.PIG
{
    /// <summary>
    /// Multi products move. Nothing describes this screen's work yet, so it opens empty.
    /// </summary>
    public class frmMultiMoveProduct : Form
    {
        public frmMultiMoveProduct()
        {
            this.Text = "Scanner: Multi Products Move";
            this.WindowState = FormWindowState.Maximized;
            AppTheme.SetAppTheme(null);
            this.SetTheme();
            this.Closed += new EventHandler(this.frmMultiMoveProduct_Closed);
        }

        private void frmMultiMoveProduct_Closed(object sender, EventArgs e)
        {
            CommonFunctions.objfrmMultiMoveProduct = null;
        }
    }
}
