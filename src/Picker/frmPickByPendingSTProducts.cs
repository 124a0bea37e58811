using System;
using System.Data;
using Microsoft.WindowsCE.Forms;
using System.Windows.Forms;
using System.Threading;
using System.Net.NetworkInformation;

namespace NorneZo.Picker
{
    public partial class frmPickByPendingSTProducts : System.Windows.Forms.Form
    {
        /// <summary>
        /// Each parameterless delegate type lets a worker thread marshal one UI update onto the
        /// form's thread through Invoke.
        /// </summary>
        private delegate void dlGetLocationCheckboxValue();
        private delegate void dlEnableScanSyncButtons();
        private delegate void dlDisableScanSyncButtons();
        private delegate void dlScanningState();
        private delegate void dlCleardata();
        private delegate void dlOpenLocationPopup();
        private delegate void dlSetLocationGridCursor();
        private delegate void dlSetControls();
        private delegate void dlSetToteText();
        private delegate void dlClearProductDetails();
        private delegate void dlShowMessage();
        private delegate void dlBindGrid();
        private delegate void dlSetCurrentRowData(); 
        /// <summary>
        /// Static, so these values are shared by every instance of the form and outlive any one of
        /// them.
        /// </summary>
        private static DataTable dtProductLocations = null;
        private static Boolean blExecutionCompleted = true;
        private static Thread thUpdateDatatable = null;
    }
}
