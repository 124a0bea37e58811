/*
 * Part of a Windows Forms receiving screen, this declares static state shared by every instance of
 * the form and a set of parameterless delegate types. Delegates of this shape can be passed to
 * Control.Invoke so that control updates started from another thread run on the UI thread.
 */
#region Using Directives
using System;
using System.Windows.Forms;
using Symbol.Barcode;
using System.Web.Services;
using Newtonsoft.Json;
using System.Threading;
using System.Data.SQLite;
#endregion
namespace NorneZo.Receiver
{
    public partial class frmReceiveByPO_New : Form
    {
        /// <summary>
        /// Being static, one flag is shared by all instances of the form, and it starts as true.
        /// </summary>
        private static bool blExecutionCompleted = true;
        /// <summary>
        /// Static thread reference, null until assigned and shared across form instances rather
        /// than owned by any one of them.
        /// </summary>
        private static Thread thUpdateDatatable = null;
        #region Delegate Declaration
        /// <summary>
        /// Each delegate here takes no arguments and returns nothing, so only methods with that
        /// signature can be wrapped.
        /// </summary>
        private delegate void dlShowMessage();
        private delegate void dlSetControls();
        private delegate void dlRemoveRow();
        private delegate void dlOpenLastScannedPopup();
        private delegate void dlOpenAttachBarcodePopup();
        private delegate void dlCloseAttachBarcodePopup();
        private delegate void dlCloseEnterPOPopup();
        private delegate void dlCleardata();
        private delegate void dlCloseLastScannedPopup();
        private delegate void dlOpenEnterPOPopup();
        private delegate void dlDisableScanSyncButtons();
        private delegate void dlEnableScanSyncButtons();
        private delegate void dlBindGrid();
        private delegate void dlBindTotes();
        private delegate void dlSetToteText();
        private delegate void dlUpdateBarcodeofProduct();
        private delegate void dlSetLastScanned();
        private delegate void dlSetCurrentScan();
        private delegate void dlClearCurrentScan();
        #endregion
    }
}
