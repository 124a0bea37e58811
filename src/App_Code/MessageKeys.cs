/*
 * Defines a set of fixed string constants, grouped by a screen-style prefix such as frmMain,
 * frmScan, frmPicker or frmPIG, so that other code can refer to each string by a field name
 * instead of repeating the literal. The class has no state and no methods, and nothing needs to be
 * called in any order. In most entries the value is the identifier's own text, character for
 * character. A few entries hold a value that differs from the field name, so the value, not the
 * name, is the text other code receives. Those entries are commented where they occur.
 */
namespace NorneZo.App_Code
{
    /// <summary>
    /// Every member is a const string, which C# treats as implicitly static, so members are read as
    /// MessageKeys.fieldName with no instance. Const values are copied into each referencing
    /// assembly when that assembly is compiled, so changing a value here only reaches another
    /// assembly after that assembly is rebuilt. Renaming a field changes no string, but changing a
    /// value changes the text every caller receives.
    /// </summary>
    public class MessageKeys
    {
        /// <summary>
        /// The field name and its value differ: reading latestVersion yields the text
        /// "currentVersion", not "latestVersion". Any code matching on the string must use
        /// "currentVersion".
        /// </summary>
        public const string latestVersion = "currentVersion";
        public const string frmLoginTitle = "frmLoginTitle";
        public const string frmMainTitle = "frmMainTitle";
        public const string frmZoneTitle = "frmZoneTitle";
        /// <summary>
        /// The value repeats the identifier exactly, including the spelling "Instanve". A caller
        /// comparing against a typed literal must use that same spelling or the strings will not be
        /// equal.
        /// </summary>
        public const string frmMainSecondInstanve = "frmMainSecondInstanve";
        public const string frmMainlblMain = "frmMainlblMain";
        public const string frmMainlblMessage = "frmMainlblMessage";
        public const string frmMainlblWelcome = "frmMainlblWelcome";
        public const string frmMainlblUserName = "frmMainlblUserName";
        public const string frmMainlblPassword = "frmMainlblPassword";
        /// <summary>
        /// The entries CP, CP2 and CP3 hold three distinct values, so each field yields its own
        /// separate string.
        /// </summary>
        public const string frmMainlblCP = "frmMainlblCP";
        public const string frmMainlblCP2 = "frmMainlblCP2";
        public const string frmMainlblCP3 = "frmMainlblCP3";
        public const string frmMainbtnLogin = "frmMainbtnLogin";
        public const string frmMainbtnLogout = "frmMainbtnLogout";
        public const string frmMainbtnExitLogin = "frmMainbtnExitLogin";
        public const string frmMainbtnExit = "frmMainbtnExit";
        public const string frmMainEnterUN = "frmMainEnterUN";
        public const string frmMainEnterPW = "frmMainEnterPW";
        public const string frmMainInvalidCr = "frmMainInvalidCr";
        public const string frmMainInvalidVersion = "frmMainInvalidVersion";
        public const string frmMainUnableLogin = "frmMainUnableLogin";
        public const string frmMainReceiptNo = "frmMainReceiptNo";
        public const string frmMainNofetchdataError = "frmMainNofetchdataError";
        public const string frmMainNoDataSync = "frmMainNoDataSync";
        public const string frmMainUnableDataSync = "frmMainUnableDataSync";
        /// <summary>
        /// The frmScan entries start here. Their values mostly keep the "frmScan" prefix of their
        /// field names, apart from the suffix noted on frmScanlblData below.
        /// </summary>
        public const string frmScanTitle = "frmScanTitle";
        public const string frmScanlblConn = "frmScanlblConn";
        public const string frmScanlblConnVOff = "frmScanlblConnVOff";
        public const string frmScanlblConnVOn = "frmScanlblConnVOn";
        public const string frmScanlblNoofScanned = "frmScanlblNoofScanned";
        public const string frmScanbtnCheck = "frmScanbtnCheck";
        public const string frmScanlblNoofSend = "frmScanlblNoofSend";
        /// <summary>
        /// The value carries a trailing "1" that the field name lacks, so frmScanlblData yields
        /// "frmScanlblData1". No other field in this class holds "frmScanlblData".
        /// </summary>
        public const string frmScanlblData = "frmScanlblData1";
        public const string frmScanbtnDelete = "frmScanbtnDelete";
        public const string frmScanbtnSync = "frmScanbtnSync";
        public const string frmScanbtnExport = "frmScanbtnExport";
        public const string frmScanbtnExit = "frmScanbtnExit";
        public const string frmScanmsgConLost = "frmScanmsgConLost";
        public const string frmScanmsgUnexpIssue = "frmScanmsgUnexpIssue";
        public const string frmScanmsgReaderNotFound = "frmScanmsgReaderNotFound";
        public const string frmScanmsgWarmboot = "frmScanmsgWarmboot";
        public const string frmScanmsgConnected = "frmScanmsgConnected";
        public const string frmScanmsgNotConnected = "frmScanmsgNotConnected";
        public const string frmScanmsgNoToDelete = "frmScanmsgNoToDelete";
        public const string frmScanmsgFileSaved = "frmScanmsgFileSaved";
        /// <summary>
        /// This entry sits next to frmScanmsgFileSaved but holds a different value because of the
        /// trailing "1", so the two fields give two separate strings.
        /// </summary>
        public const string frmScanmsgFileSaved1 = "frmScanmsgFileSaved1";
        public const string frmScanmsgNoToSave = "frmScanmsgNoToSave";
        public const string frmScanmsgNoToSync = "frmScanmsgNoToSync";
        public const string frmScanmsgWarnUnsaved = "frmScanmsgWarnUnsaved";
        public const string frmScanmsgWarnUnsavedC = "frmScanmsgWarnUnsavedC";
        public const string frmScanmoreQtymsg = "frmScanmoreQtymsg";
        public const string frmScanbtnDeleteConfirmMsg = "frmScanbtnDeleteConfirmMsg";
        public const string frmDeleteReceiptConfirmMsg = "frmDeleteReceiptConfirmMsg";
        public const string frmScanLoadDatafromLocallyMsg = "frmScanLoadDatafromLocallyMsg";
        /// <summary>
        /// The field name starts with frmSync, but the value starts with "frmScanmsgSync". A search
        /// of values by the prefix "frmSync" would miss this entry, and the same holds for
        /// frmSyncmsgCompDel and frmSyncmsgConError below.
        /// </summary>
        public const string frmSyncmsgNotConn = "frmScanmsgSyncNotConn";
        /// <summary>
        /// Unlike the entry above, this value keeps the field's own "frmSyncmsg" prefix. The same
        /// is true of frmSyncmsgCompST, frmSyncmsgCompByProduct and frmSyncmsgConTimeoutError.
        /// </summary>
        public const string frmSyncmsgCompPO = "frmSyncmsgCompPO";
        public const string frmSyncmsgCompST = "frmSyncmsgCompST";
        public const string frmSyncmsgCompByProduct = "frmSyncmsgCompByProduct";
        /// <summary>
        /// The value is "frmScanmsgSyncCompDel", not the field name. Callers get the
        /// frmScan-prefixed text.
        /// </summary>
        public const string frmSyncmsgCompDel = "frmScanmsgSyncCompDel";
        /// <summary>
        /// As with the two frmSync entries above it, the value uses the "frmScanmsgSync" prefix
        /// rather than the field's "frmSyncmsg" prefix.
        /// </summary>
        public const string frmSyncmsgConError = "frmScanmsgSyncConError";
        public const string frmSyncmsgConTimeoutError = "frmSyncmsgConTimeoutError";
        public const string frmSTPONotReceiveAlertMsg = "frmSTPONotReceiveAlertMsg";
        /// <summary>
        /// The field name ends in txtAppKey while its value is "frmAppKeyDialogTextBox". Any code
        /// matching on the string must use the value as written.
        /// </summary>
        public const string frmAppKeyDialogtxtAppKey = "frmAppKeyDialogTextBox";
        public const string frmAppUnexpectedErrorMsg = "frmAppUnexpectedErrorMsg";
        /// <summary>
        /// The receive dialogs come in three parallel pairs, one each for PO, ST and Product. Each
        /// pair has a title entry and a save-as-pending warning entry with its own distinct value.
        /// </summary>
        public const string frmReceiveByPODialogTitle = "frmReceiveByPODialogTitle";
        public const string frmReceiveByPOSaveAsPendingWarnMsg = "frmReceiveByPOSaveAsPendingWarnMsg";
        public const string frmReceiveBySTDialogTitle = "frmReceiveBySTDialogTitle";
        public const string frmReceiveBySTSaveAsPendingWarnMsg = "frmReceiveBySTSaveAsPendingWarnMsg";
        public const string frmReceiveByProductDialogTitle = "frmReceiveByProductDialogTitle";
        public const string frmReceiveByProductSaveAsPendingWarnMsg = "frmReceiveByProductSaveAsPendingWarnMsg";
        public const string frmBackorderCancelmsgComp = "frmBackorderCancelmsgComp";
        public const string frmBackorderCancelpopupTitleText = "frmBackorderCancelpopupTitleText";
        public const string frmDiscrapancyLabelText = "frmDiscrapancyLabelText";
        public const string frmRecieverTitle = "frmRecieverTitle";
        /// <summary>
        /// The menu and submenu text entries start here, and each value equals its field name.
        /// Adding a new entry in this style means keeping the two in step by hand, since nothing
        /// checks that they match.
        /// </summary>
        public const string frmMainmenuF1Text = "frmMainmenuF1Text";
        public const string frmMainmenuF9HelpText = "frmMainmenuF9HelpText";
        public const string frmSubmenuGetDataText = "frmSubmenuGetDataText";
        public const string frmSubmenuFinalizeText = "frmSubmenuFinalizeText";
        public const string frmSubmenuCPText = "frmSubmenuCPText";
        public const string frmSubmenuRPText = "frmSubmenuRPText";
        public const string frmSubmenuDLText = "frmSubmenuDLText";
        public const string frmSubmenuAQText = "frmSubmenuAQText";
        public const string frmSubmenuSaveAsPendingText = "frmSubmenuSaveAsPendingText";
        public const string frmSubmenuPendingProductReceiveText = "frmSubmenuPendingProductReceiveText";
        public const string frmSubmenuExitText = "frmSubmenuExitText";
        public const string frmSubmenuCancelText = "frmSubmenuCancelText";
        public const string frmMainmenuBackText = "frmMainmenuBackText";
        public const string frmSubmenuSaveToDeviceText = "frmSubmenuSaveToDeviceText";
        public const string frmSubmenuPendingInDeviceText = "frmSubmenuPendingInDeviceText";
        public const string frmSubmenuCheckWifiText = "frmSubmenuCheckWifiText";
        public const string frmReceivetoToteWarningMsg = "frmReceivetoToteWarningMsg";
        /// <summary>
        /// The picker entries start here. They are split into pick-by ST, SO and RGN variants, each
        /// with its own title, button and list value.
        /// </summary>
        public const string frmPickerTitle = "frmPickerTitle";
        public const string frmPickerPickByST = "frmPickerPickByST";
        public const string frmPickerPickBySO = "frmPickerPickBySO";
        public const string frmPickerPickByRGN = "frmPickerPickByRGN";
        public const string frmPickerMsgBoxTitle = "frmPickerMsgBoxTitle";
        public const string frmPickerPickBySTButtonText = "frmPickerPickBySTButtonText";
        public const string frmPickerPickBySOButtonText = "frmPickerPickBySOButtonText";
        public const string frmPickerPickByRGNButtonText = "frmPickerPickByRGNButtonText";
        public const string frmPickerDisplayByLocation = "frmPickerDisplayByLocation";
        public const string frmPickerDisplayByTDN = "frmPickerDisplayByTDN";
        public const string frmPickerSTListText = "frmPickerSTListText";
        public const string frmPickerSOListText = "frmPickerSOListText";
        public const string frmPickerRGNListText = "frmPickerRGNListText";
        public const string frmPickerPickBySTlblToteText = "frmPickerPickBySTlblToteText";
        public const string frmPickerPickBySTlblDataText = "frmPickerPickBySTlblDataText";
        public const string frmPickerPickBySTScanPartNotFoundMsg = "frmPickerPickBySTScanPartNotFoundMsg";
        /// <summary>
        /// This entry differs from the one above only by the trailing "1", giving a second,
        /// separate string for the same part-not-found case.
        /// </summary>
        public const string frmPickerPickBySTScanPartNotFoundMsg1 = "frmPickerPickBySTScanPartNotFoundMsg1";
        public const string frmPickerPickBySTScanLocationNotFoundMsg = "frmPickerPickBySTScanLocationNotFoundMsg";
        public const string frmPickerPPVSOListTitle = "frmPickerPPVSOListTitle";
        public const string frmPickerPickBySTScanPartMoreBarcodeQtyMsg = "frmPickerPickBySTScanPartMoreBarcodeQtyMsg";
        public const string frmPickerToteUseOrNot = "frmPickerToteUseOrNot";
        public const string frmPickerPickByIsLockProductScanAlertMsg = "frmPickerPickByIsLockProductScanAlertMsg";
        public const string frmPickerPickByIsLockProductQSEditAlertMsg = "frmPickerPickByIsLockProductQSEditAlertMsg";
        public const string frmPickerPickByMoreQtyEnterAlertMsg = "frmPickerPickByMoreQtyEnterAlertMsg";
        public const string frmPickerPickByNotEnoughQtyAlertMsg = "frmPickerPickByNotEnoughQtyAlertMsg";
        public const string frmPickerLockTicketAlertMsg = "frmPickerLockTicketAlertMsg";
        public const string frmPickerAutoRefreshPageTitle = "frmPickerAutoRefreshPageTitle";
        public const string frmPickerViewCommentMenuText = "frmPickerViewCommentMenuText";

        /// <summary>
        /// The blank lines between groups only separate the sections visually and have no effect on
        /// the compiled constants.
        /// </summary>
        public const string frmSubmenuPickPartsText = "frmSubmenuPickPartsText";
        public const string frmSubmenuRefreshText = "frmSubmenuRefreshText";
        public const string frmSubmenuSortByLocationText = "frmSubmenuSortByLocationText";
        public const string frmSubmenuAlreadyPickedText = "frmSubmenuAlreadyPickedText";
        public const string frmSubmenuPickBySTPickedPartsText = "frmSubmenuPickBySTPickedPartsText";
        public const string frmSubmenuPickBySTZoneText = "frmSubmenuPickBySTZoneText";
        public const string frmSubmenuPickBySTRefreshText = "frmSubmenuPickBySTRefreshText";
        public const string frmSubmenuPickPartsFetchFailMsg = "frmSubmenuPickPartsFetchFailMsg";
        public const string frmSubmenuPickPartSyncTextboxWarningMsg = "frmSubmenuPickPartSyncTextboxWarningMsg";
        public const string frmSubmenuPickPartSyncTextboxValidationMsg = "frmSubmenuPickPartSyncTextboxValidationMsg";
        public const string frmSubmenuAlreadyCompletedAlertMsg = "frmSubmenuAlreadyCompletedAlertMsg";
        public const string frmpickpartFinalizeConfirmationMsg = "frmpickpartFinalizeConfirmationMsg";

        /// <summary>
        /// The frmPIG entries start here, covering fill-tote, put-away and inventory-update
        /// strings.
        /// </summary>
        public const string frmPIGMainButtonFillToteText = "frmPIGMainButtonFillToteText";
        public const string frmPIGMainButtonPutAwayText = "frmPIGMainButtonPutAwayText";
        public const string frmPIGMainButtonPutAwayReturnsText = "frmPIGMainButtonPutAwayReturnsText";
        public const string frmPIGSubmenuPutAwayText = "frmPIGSubmenuPutAwayText";
        public const string frmPIGSubmenuSaveToteText = "frmPIGSubmenuSaveToteText";
        public const string frmPIGSubmenuUpdateInventoryText = "frmPIGSubmenuUpdateInventoryText";
        public const string frmPIGTitle = "frmPIGTitle";
        public const string frmPIGScanProductNotFoundMsg = "frmPIGScanProductNotFoundMsg";
        public const string frmPIGScanLocationNotFoundMsg = "frmPIGScanLocationNotFoundMsg";
        public const string frmPIGScanWrongLocationMsg = "frmPIGScanWrongLocationMsg";
        /// <summary>
        /// The value keeps the spelling "Updae" exactly as in the field name, so matching text must
        /// use the same spelling.
        /// </summary>
        public const string frmPIGUpdaeInventoryCompleteMsg = "frmPIGUpdaeInventoryCompleteMsg";
        public const string frmPIGFillToteSavedCompleteMsg = "frmPIGFillToteSavedCompleteMsg";
        public const string frmPIGNullSOTextBoxAlertMsg = "frmPIGNullSOTextBoxAlertMsg";
        public const string frmPIGScanWrongLocationLockMsg = "frmPIGScanWrongLocationLockMsg";
        public const string frmPutAwayAllConfirmMsg = "frmPutAwayAllConfirmMsg";
        public const string frmSorterTitle = "frmSorterTitle";
        public const string frmStagerTitle = "frmStagerTitle";
        public const string frmScanForMove = "frmScanForMove";

        /// <summary>
        /// The cancel and exit warning entries and the online and offline switch entries are plain
        /// one-to-one pairs of name and value.
        /// </summary>
        public const string frmCancelWarningMsg = "frmCancelWarningMsg";
        public const string frmExitWarningMsg = "frmExitWarningMsg";
        public const string frmSubmenuSwitchOffline = "frmSubmenuSwitchOffline";
        public const string frmSubmenuSwitchOnline = "frmSubmenuSwitchOnline";

        public const string frmDriverTitle = "frmDriverTitle";

        public const string frmPITitle = "frmPITitle";

        /// <summary>
        /// The field name ends in lowercase "title", but the value ends in "Title" with a capital
        /// T. Ordinary C# string equality is case-sensitive, so only "frmWMSTitle" matches the
        /// value this field yields.
        /// </summary>
        public const string frmWMStitle = "frmWMSTitle";

        public const string frmReceiveToBarcodeNotFoundMsg = "frmReceiveToBarcodeNotFoundMsg";
        public const string frmCloseFormWarningMsg = "frmCloseFormWarningMsg";
        public const string frmReceiveOverScanWarningMsg = "frmReceiveOverScanWarningMsg";
        public const string frmReceiveAddNewRowWarningMsg = "frmReceiveAddNewRowWarningMsg";
        public const string frmOutofMemoryExceptionMsg = "frmOutofMemoryExceptionMsg";
        public const string frmPickTicketNoCommentMsg = "frmPickTicketNoCommentMsg";

        public const string frmFocusedPIOverScanAlertMsg = "frmFocusedPIOverScanAlertMsg";

        /// <summary>
        /// Here the value keeps the lowercase "title" exactly as in the field name, unlike
        /// frmWMStitle above.
        /// </summary>
        public const string frmHotShottitle = "frmHotShottitle";
        public const string frmSubmenuPickMovetoStagingWarningMsg = "frmSubmenuPickMovetoStagingWarningMsg";
        /// <summary>
        /// The final entry has no Msg or Text suffix, and its value is simply the field name.
        /// </summary>
        public const string frmDeleteAllPI = "frmDeleteAllPI";
    }
}
