/*
 * Holds the application's user-facing texts as one static table of key and text pairs, built once
 * when the type is first used. Each row of Values puts a lookup key in column 0 and the text for
 * that key in column 1. Rows are grouped by screen under the short section comments inside the
 * initializer. The static constructor fills the table: it builds a local array, then publishes it
 * through the public field in a single assignment. Instances carry no data of their own, so every
 * reader goes through the same shared static array.
 */
using System;

namespace NorneZo.App_Code
{
    /// <summary>
    /// Everything the class offers sits in the static field, so callers reach the texts as
    /// MessageDefaults.Values without creating an object. The runtime runs the static constructor
    /// before the first access to Values or the first instance is created, so a reader never sees
    /// the field before it is filled. The class is not static and has a public constructor, so code
    /// can still instantiate it, but such an object has no members that read or change anything
    /// beyond the shared table.
    /// </summary>
    public class MessageDefaults
    {
        #region Public Static Fields

        /// <summary>
        /// Rectangular array with two columns: [row, 0] is the key and [row, 1] is its text, so
        /// Values.GetLength(0) gives the number of entries and each row is read as one pair. The
        /// field is public and not readonly, so any code may overwrite a cell or assign a different
        /// array. Every later reader in the process sees that change, since there is only this one
        /// static copy. The field stays null until the static constructor assigns it.
        /// </summary>
        public static string[,] Values;

        #endregion Public Static Fields

        #region Static Constructors

        static MessageDefaults()
        {
            // Every inner brace must hold exactly two strings, because a rectangular array needs
            // equal row lengths; a row with one or three entries stops compilation rather than
            // failing at run time. Keys are stored exactly as spelled, for example
            // frmRecieverTitle and frmMainSecondInstanve, so a lookup has to use the same
            // characters. The version number appears both in currentVersion and inside
            // frmMainlblCP3, so changing it means editing both rows. frmPickerToteUseOrNot holds
            // the word false as text, so a reader has to compare or parse it rather than use it as
            // a bool.
            string[,] mvalues = //Comvert to Values Array
             {
                    { "currentVersion", "2.4.6" },
                    //Login
                    { "frmLoginTitle", "Scanner:Login" },
                    //Mainform
                    { "frmMainTitle", "Scanner"},
                    { "frmZoneTitle", "Scanner:Zone Selection"},
                    { "frmMainSecondInstanve","Other instance of this Application is already running.Please click 'OK' and try again"},
                    { "frmMainlblMain","Scanner"},
                    { "frmMainlblMessage","IGNITE THE POWER OF DORVELIX"},
                    { "frmMainlblWelcome","Welcome:"},
                    { "frmMainlblUserName","UserName:"},
                    { "frmMainlblPassword","Password:"},
                    { "frmMainlblCP","©Copyright " + DateTime.Now.Year.ToString() +". Rallaria Solutions,Ltd"},
                    { "frmMainlblCP2","All Rights Reserved."},
                    { "frmMainlblCP3","Version:2.4.6"},
                    { "frmMainbtnLogin","Login"},
                    { "frmMainbtnLogout","Logout"},
                    { "frmMainbtnExitLogin","Exit"},
                    { "frmMainbtnExit","Exit"},
                    { "frmMainEnterUN","Please enter username."},
                    { "frmMainEnterPW","Please enter password."},
                    { "frmMainInvalidCr","Invalid Credentials."},
                    { "frmMainInvalidVersion","The Latest Version of Scanner App is required to continue. To Download Latest Version Click 'Check For Updates' link."},
                    { "frmMainUnableLogin","Unable to login. Please check connection and try again."},
                    { "frmMainReceiptNo","Unable to fetch Receipt No. Please check connection and try again."},
                    { "frmMainNofetchdataError","Unable to fetch data. Please check connection and try again."},
                    { "frmMainNoDataSync","No data to Sync."},
                    { "frmMainUnableDataSync","Unable to sync data to Server. Please try again."},

                    { "frmScanTitle","Scanner"},
                    { "frmScanlblConn","Mode:"},
                    { "frmScanlblConnVOff","Offline"},
                    { "frmScanlblConnVOn","Online"},
                    { "frmScanlblNoofScanned","Total: Scanned:"},
                    { "frmScanbtnCheck","Check"},
                    { "frmScanlblNoofSend","Sent:"},
                    { "frmScanlblData1","Scanned Data"},
                    { "frmScanbtnDelete","Remove Part"},
                    { "frmScanbtnSync","Sync"},
                    { "frmScanbtnExport","Save As Pending "},
                    { "frmScanbtnExit","Close"},
                    // Scanning MessageBox
                    {"frmScanmsgConLost","Connection Lost. Working in Offline Mode."},
                    {"frmScanmsgReaderNotFound","Barcode scanner reader is not found."},
                    {"frmScanmsgUnexpIssue","Unexpected Issue with the Device.Barcode Scanner reader not found!"},
                    {"frmScanmsgWarmboot","Please check it or do : WarmBoot"},
                    { "frmScanmsgConnected","Connected. Working in Online Mode."},
                    { "frmScanmsgNotConnected","Not Connected. Working in Offline Mode"},
                    { "frmScanmsgNoToDelete","No record to delete"},
                    { "frmScanmsgFileSaved","File Saved to Device"},
                    { "frmScanmsgFileSaved1","You are currently scanning in offline mode. You will be able to upload your files once you are back online."},
                    { "frmScanmsgNoToSave","No Data to Save"},
                    { "frmScanmsgNoToSync","No data to Sync."},
                    { "frmScanmsgWarnUnsaved","Closing form means all scanned data will be lost, do you want to continue?"},
                    { "frmScanmsgWarnUnsavedC","Warning! Unsaved Data"},
                    { "frmScanmoreQtymsg","Warning! For one or more products the system is trying to receive more quantity than was ordered.  Do you still want to continue?"},
                    { "frmScanbtnDeleteConfirmMsg","Are you sure that you would like to delete the product?"},
                    { "frmDeleteReceiptConfirmMsg","Are you sure that you would like to delete this receipt from device saved list?"},
                    { "frmScanLoadDatafromLocallyMsg","Would you like to load previously saved products from device storage?"},
                    {"frmScanmsgSyncNotConn","Device not connected to network yet.Please check your wifi connectin F1 > Check Wifi and try again later."},
                    { "frmSyncmsgCompPO","PO has been received successfully."},
                    { "frmSyncmsgCompST","ST has been received successfully."},
                    { "frmSyncmsgCompByProduct","Products have been received successfully."},
                    { "frmScanmsgSyncCompDel","Do you want to delete these files ?"},
                    { "frmScanmsgSyncConError","Could not establish connection to network. Please check your wifi connection and try again."},
                    { "frmSyncmsgConTimeoutError","Request Timeout. Please try again later."},
                    { "frmSTPONotReceiveAlertMsg","The ST or PO has not been received and moving forward with the verification will take the product into negative Quantity on hand. Want to move forward?Please click OK to move forward and CANCEL to cancel the operation."},
                    { "frmAppKeyDialogTextBox","Please enter key!"},
                    { "frmAppUnexpectedErrorMsg","Unexpected error occurs! Please close the app and start again."},

                    {"frmReceiveByPODialogTitle","Scanner:Receive By PO"},
                    {"frmReceiveByPOSaveAsPendingWarnMsg","Would you like to process Pending PO which saved in device storage?"},
                    { "frmReceiveBySTDialogTitle","Scanner:Receive By ST"},
                    { "frmReceiveBySTSaveAsPendingWarnMsg","Would you like to process Pending ST which saved in device storage?"},
                    { "frmReceiveByProductDialogTitle","Scanner:Receive By Product"},
                    { "frmReceiveByProductSaveAsPendingWarnMsg","Would you like to process Pending products which saved in device storage?"},
                    { "frmBackorderCancelmsgComp","BackOrder/Cancel parts successfully saved!"},
                    { "frmBackorderCancelpopupTitleText","Discrepancy parts Listing"},
                    { "frmDiscrapancyLabelText","Resolve Discrepancy on scanner"},

                    //Receiver Page
                    { "frmRecieverTitle","Scanner: Receiver" },

                    //Menu
                    { "frmMainmenuF1Text","F1 Menu"},
                    { "frmMainmenuF9HelpText","F9 Help" },
                    { "frmSubmenuGetDataText","Get Data && Sync"},
                    { "frmSubmenuFinalizeText","Save" },
                    { "frmSubmenuCPText","Complete Process"},
                    { "frmSubmenuRPText","Parts Remaining"},
                    { "frmSubmenuDLText","Display Lines"},
                    { "frmSubmenuAQText","Adjust Qty"},
                    { "frmSubmenuSaveAsPendingText","Save As Pending" },
                    { "frmSubmenuPendingProductReceiveText","Pending Products Received" },
                    { "frmSubmenuExitText","Exit"},
                    { "frmSubmenuCancelText","Cancel" },
                    { "frmMainmenuBackText","Back" },
                    { "frmSubmenuSaveToDeviceText","Save To Device" },
                    { "frmSubmenuPendingInDeviceText","Pending in Device" },
                    { "frmSubmenuCheckWifiText","Check Wifi" },
                    { "frmReceivetoToteWarningMsg","You must select a location to receive to. Please select a 'Receive to' location from the F1 Menu." },

                    //Picking
                    { "frmPickerTitle","Scanner: PICKER Dashboard" },
                    { "frmPickerPickByST","Scanner: Pick By ST" },
                    { "frmPickerPickBySO","Scanner: Pick By SO" },
                    { "frmPickerPickByRGN","Scanner: Pick By RGN" },
                    { "frmPickerMsgBoxTitle","Scanner: PICKER" },
                    { "frmPickerPickBySTButtonText","Pick By ST" },
                    { "frmPickerPickBySOButtonText","Pick By SO" },
                    { "frmPickerPickByRGNButtonText","Pick By RGN" },
                    { "frmPickerDisplayByLocation","Location:" },
                    { "frmPickerDisplayByTDN","TDT" },
                    { "frmPickerSTListText","Status" },
                    { "frmPickerSOListText","SO#:"},
                    { "frmPickerRGNListText","RGN List" },
                    { "frmPickerPickBySTlblToteText","Use Tote:" },
                    { "frmPickerPickBySTlblDataText", "Pick Parts" },
                    { "frmPickerPickBySTScanPartNotFoundMsg", "You have scanned more products that are on this ticket."},
                    { "frmPickerPickBySTScanPartNotFoundMsg1", "You have scanned more products that are on this ticket. Choose 'F1 Menu' and 'Complete Process' to finishing picking."},
                    { "frmPickerPickBySTScanLocationNotFoundMsg", "Scanned location not found or Product not exists on this location."},
                    { "frmPickerPPVSOListTitle", "Scanner: PPV Sales Order List" },
                    { "frmPickerPickBySTScanPartMoreBarcodeQtyMsg", "You have scanned more barcode qty than the OQ that are on this ticket."},
                    { "frmPickerToteUseOrNot","false" },
                    { "frmPickerPickByIsLockProductScanAlertMsg","You can not pick this product as being used by another user."},
                    { "frmPickerPickByIsLockProductQSEditAlertMsg","You can not edit this product QS as being used by another user."},
                    { "frmPickerPickByMoreQtyEnterAlertMsg","You have entered more products that are on this ticket."},
                    { "frmPickerPickByNotEnoughQtyAlertMsg","Not enough qty to pick at this scanned location.Please pick from other product physical location."},
                    { "frmPickerLockTicketAlertMsg","You cann't process this ticket as being used by another user."},
                    { "frmPickerAutoRefreshPageTitle","Auto Refresh Picking List"},
                    { "frmPickerViewCommentMenuText","View Comment"},

                    {"frmSubmenuPickPartsText","Pick Parts"},
                    {"frmSubmenuRefreshText","Refresh List"},
                    {"frmSubmenuSortByLocationText","Sort By TO Location"},
                    { "frmSubmenuAlreadyPickedText","Already Picked"},
                    { "frmSubmenuPickBySTPickedPartsText","Picked Parts"},
                    { "frmSubmenuPickBySTZoneText","Sort By Zone"},
                    { "frmSubmenuPickBySTRefreshText","Refresh List"},
                    { "frmSubmenuPickPartsFetchFailMsg","No Data Found.Please try again"},
                    { "frmSubmenuPickPartSyncTextboxWarningMsg","You haven't entered Tote#, Would you like to take item without tote? "},
                    { "frmSubmenuPickPartSyncTextboxValidationMsg","Please enter Tote# to put away picked item in this tote"},
                    { "frmSubmenuAlreadyCompletedAlertMsg","This option is not reversible, Are you sure you want to remove?"},
                    { "frmpickpartFinalizeConfirmationMsg","This ST has only been partially picked. Do you still want to finalize?\nYES : Finalize and NO : Save"},
                    //Putway
                    { "frmPIGMainButtonFillToteText","Fill Tote" },
                    { "frmPIGMainButtonPutAwayText","Put Away" },
                    { "frmPIGMainButtonPutAwayReturnsText","Returns" },
                    { "frmPIGSubmenuPutAwayText", "Put Away"},
                    { "frmPIGSubmenuSaveToteText", "Save Tote"},
                    { "frmPIGSubmenuUpdateInventoryText", "Update Inventory"},
                    { "frmPIGTitle","Scanner: Put Away"},
                    { "frmPIGScanProductNotFoundMsg","The barcode scanned does not match any products, please scan right product."},
                    { "frmPIGScanLocationNotFoundMsg","The barcode scanned does not match any PPL locations, please scan right Location."},
                    { "frmPIGScanWrongLocationMsg","That's not the right location, are you sure you want to put it there instead?"},
                    { "frmPIGUpdaeInventoryCompleteMsg","Update inventory process sucessfully completed."},
                    { "frmPIGFillToteSavedCompleteMsg","Data saved sucessfully."},
                    { "frmPIGNullSOTextBoxAlertMsg","Please enter SO Number before scan product"},
                    { "frmPIGScanWrongLocationLockMsg","The scanned location already locked for other product. Please try another location to Put Away"},
                    { "frmPutAwayAllConfirmMsg","This will put all products in this tote, into this location, Are you sure to Put Away All?"},
                    //Sorter
                    { "frmSorterTitle","Scanner: Sorter"},

                    //Stager
                    { "frmStagerTitle","Scanner: Stager"},

                    //ScanforMove
                    { "frmScanForMove","Scanner: Move Parts"},

                    // Scanning Page close
                    { "frmCancelWarningMsg","Are you sure you want to Exit? Your scanned Data will be lost."},
                    { "frmExitWarningMsg","Would you like to save scanned data before Exit?"},

                    { "frmSubmenuSwitchOffline","Switch to Offline"},
                    { "frmSubmenuSwitchOnline","Switch to Online"},

                    {"frmDriverTitle","Scanner: Driver"},

                    //PhysicalInventory
                    {"frmPITitle","Scanner: Physical Inventory"},

                    //WMS Setup
                    {"frmWMSTitle","Scanner: WMS Setup"},

                    // Receiver To Tote / Pallet
                    {"frmReceiveToBarcodeNotFoundMsg", "You may have scanned a product or wrong barcode tote/pallet, please scan right tote/pallet."},
                    // Receive - Selected option not detect on Scan Page
                    {"frmCloseFormWarningMsg", "Please select an option from the F1 menu."},
                    {"frmReceiveOverScanWarningMsg", "You are attempting to scan more products than are on this ASN would you like Append to ASN?"},
                    {"frmReceiveAddNewRowWarningMsg", "Add a product by keying in a product number in the PN field and pressing Enter. Then select your product from the dropdown."},

                    //Out of Memeory Exception on WIFI
                    { "frmOutofMemoryExceptionMsg","You may not save this ticket as large out data may causes out of memory exception.Please check and try again."},

                    {"frmPickTicketNoCommentMsg","No Comments or Notes have been added for this SO or TRN or RGN."},
                    { "frmFocusedPIOverScanAlertMsg","Scanned Qty Exceeds PPL at Current location, Would you like to Continue scanning here, or move on to the next location? Click 'YES' to continue and 'NO' to move to next."},
                    {"frmSubmenuPickMovetoStagingWarningMsg","You haven't scan or select staging area, Would you like to pick item without move to staging area? "},
                    { "frmDeleteAllPI","Are you sure you want to delete All PI ?"}

             };
            // Assigns the finished table in one step, after the whole initializer has been
            // evaluated. Some texts carry formatting that only matters where they are shown.
            // frmSubmenuGetDataText uses &&, which a Windows Forms menu or label that treats & as
            // a mnemonic marker displays as a single ampersand. frmpickpartFinalizeConfirmationMsg
            // contains the escape \n, so its YES and NO explanation starts on a new line. The
            // current last row has no trailing comma, so appending a row means adding a comma
            // after it first.
            Values = mvalues;
        }

        /// <summary>
        /// Empty constructor that sets nothing; its only effect is that the static constructor has
        /// run before it returns, so the shared table is ready. Creating an instance is never
        /// needed to read Values, since that field is static.
        /// </summary>
        public MessageDefaults() { }

        #endregion Static Constructors
    }
}
