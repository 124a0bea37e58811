using System;
using System.Windows.Forms;
using NorneZo.App_Code;
using Newtonsoft.Json;
using System.Web.Services.Description;
using NorneZo.App_Code.DB_Code;
using System.Threading;
using System.Media;

namespace NorneZo.Hot_Shot
{
    /// <summary>
    /// HotShot Restock Functionality
    /// </summary>
    public partial class frmHotShotRestock : System.Windows.Forms.Form
    {
        #region delegates
        //Delegate for showing message
        private delegate void dlShowMessage();
        //Delegate for binding totes
        private delegate void dlBindTotes();
        //Delegate for re binding Grid
        private delegate void dlBindGrid();
        //Delegate for removing datatable
        private delegate void dlRemoveDataRow(string stList);
        //Delegate for setting location sum of QOH
        private delegate void dlSetLocationSumQoh();
        //Delegate for setting Product Barcode
        private delegate void dlSetProductBarcode();
        //Delegate for clearing serial number of selected product
        private delegate void dlClearSNProductDetails();
        //Delegate for clearing complete datatable
        private delegate void dlClearDataTable();
        //Delegate for clearing all product information
        private delegate void dlClearProductDetails();
        //Delegate for setting tote number
        private delegate void dlSetToteText();
        #endregion 

        /// <summary>
        /// Static, so this flag is shared by every instance of the form and outlives any one of
        /// them; it starts as true.
        /// </summary>
        private static Boolean blExecutionCompleted = true;
        /// <summary>
        /// Static and null until a worker thread is assigned, so one reference is held for the
        /// whole form type, not per window.
        /// </summary>
        static System.Threading.Thread thUpdateDatatable = null;
    }
}
