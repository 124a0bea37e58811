/*
 * Ties a pick screen's controls to a PickList. The constructor finds each control by name on the
 * form. Load fetches the lines for the ticked zones and starts the scanner. Each read then reaches
 * TakeScan on the UI thread, which hands it to the list and refreshes the tote, the prompt and the
 * totals. The lines grid is bound to the list's Lines.DefaultView, so every grid index used here
 * (CurrentRowIndex, LastRIndex, hit rows) is a position in that view and follows its sort. The
 * location, discrepancy and comment popups are panels laid over the products panel, shown by
 * making them visible and bringing them to the front.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using NorneZo.App_Code;
using NorneZo.App_Code.Global;

namespace NorneZo.Picker
{
    /// <summary>
    /// What the sales order and store transfer pick screens do alike, on the controls their
    /// designers create (found by their names): load the lines, take scans, show a line's
    /// locations, complete the process, comments, availability and the F1 menu's other items.
    /// </summary>
    public class PickController
    {
        /// <summary>
        /// Built once per controller from the screen's order type; the lines grid is bound to its
        /// Lines.DefaultView.
        /// </summary>
        public readonly PickList List;
        /// <summary>
        /// Position in Lines.DefaultView of the line last shown in the location popup;
        /// LocationChosen applies a choice to it and NextLine steps on from it. It starts at 0 and
        /// is not reset when Send removes lines, so its users check it against the view's count.
        /// </summary>
        public int LastRIndex;
        private readonly Form form;
        private readonly DataGrid dgBarcodes, dgLocation, dgDiscrepancy;
        private readonly TextBox txtTote;
        private readonly Label lblConnectionValue, lblNoofScannedValue, lblNoofSendValue, lblScanstate, lblSTNum, lblPN, lblLN, lblBarcode, lblProductName, lblOQ, lblTotalScanQty, lblTicketNote;
        private readonly Button btnCheck;
        private readonly CheckBox chkToteRequire, chkLocationScan;
        private readonly Panel pnlProducts, pnlLoctionpopup, pnlDiscripancyPopup, pnlViewNotePopup;

        /// <summary>
        /// Every control named below must already be on the form, nested panels included, with that
        /// type, or Find throws and no controller is built.
        /// </summary>
        public PickController(Form form, string soType)
        {
            this.form = form;
            List = new PickList(soType);
            dgBarcodes = Find<DataGrid>("dgBarcodes");
            dgLocation = Find<DataGrid>("dgLocation");
            dgDiscrepancy = Find<DataGrid>("dgDiscrepancy");
            txtTote = Find<TextBox>("txtTote");
            lblConnectionValue = Find<Label>("lblConnectionValue");
            lblNoofScannedValue = Find<Label>("lblNoofScannedValue");
            lblNoofSendValue = Find<Label>("lblNoofSendValue");
            lblScanstate = Find<Label>("lblScanstate");
            lblSTNum = Find<Label>("lblSTNum");
            lblPN = Find<Label>("lblPN");
            lblLN = Find<Label>("lblLN");
            lblBarcode = Find<Label>("lblBarcode");
            lblProductName = Find<Label>("lblProductName");
            lblOQ = Find<Label>("lblOQ");
            lblTotalScanQty = Find<Label>("lblTotalScanQty");
            lblTicketNote = Find<Label>("lblTicketNote");
            btnCheck = Find<Button>("btnCheck");
            chkToteRequire = Find<CheckBox>("chkToteRequire");
            chkLocationScan = Find<CheckBox>("chkLocationScan");
            pnlProducts = Find<Panel>("pnlProducts");
            pnlLoctionpopup = Find<Panel>("pnlLoctionpopup");
            pnlDiscripancyPopup = Find<Panel>("pnlDiscripancyPopup");
            pnlViewNotePopup = Find<Panel>("pnlViewNotePopup");
        }

        /// <summary>
        /// Searches the whole control tree and takes the first match; no match gives an empty
        /// array, whose indexing throws IndexOutOfRangeException, and a control of another type
        /// throws InvalidCastException.
        /// </summary>
        private T Find<T>(string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// The mode, the lines still to pick in the zones ticked on frmZone (with the picks kept
        /// on the device, if the user takes them up), then the scanner with the screen's handler.
        /// </summary>
        public void Load(string title, EventHandler scanHandler)
        {
            try
            {
                CommonFunctions.UpdateLastActivity();
                CommonFunctions.ShowHideCursor(true);
                form.Text = title;
                PickScreen.ShowMode(lblConnectionValue, btnCheck);
                Resize();
                // Taken from the checkbox as it stands, since ToteRequireChanged runs only when it
                // changes.
                List.ToteRequired = chkToteRequire.Checked;
                // List.Load clears the lines first, so on a failed status the grid shows none.
                string status = List.Load(PickList.SelectedZoneIds());
                PickScreen.SetColumns(dgBarcodes, dgBarcodes.TableStyles[0], List.Lines.DefaultView, List.OrderColumn, "LN", "PN", "OQ", "QS", "Zone");
                // Local picks are offered only after a successful load: RestoreLocalPicks adds
                // them to loaded lines matched by soid and sequence_no and then deletes them from
                // the device, so with no lines they would be lost. Answering No leaves them
                // stored, and the question comes back on the next load.
                if (status != "100")
                    ShowAlert(Statuscodes.GetString(status));
                else if (List.HasLocalPicks() && MessageBox.Show(Messages.GetString("frmScanLoadDatafromLocallyMsg"), title, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    List.RestoreLocalPicks();
                ShowTotals();
                // Started last, so no read arrives before the lines are there; an exception above
                // leaves it unstarted.
                PickScreen.StartScanner(scanHandler);
            }
            catch (Exception ex)
            {
                CommonFunctions.LogError(ex);
                ShowAlert(Messages.GetString("frmMainNofetchdataError"));
            }
            finally
            {
                CommonFunctions.ShowHideCursor(false);
            }
        }

        /// <summary>
        /// Raised by the reader off the UI thread; the scan is taken on the UI thread.
        /// </summary>
        public void Scanner_ReadNotify(object sender, EventArgs e)
        {
            // The read is taken here, on the reader's thread, and NextScan also restarts the
            // reader; only the string crosses to the UI thread.
            string barcode = PickScreen.NextScan();
            // BeginInvoke queues TakeScan on the UI thread without waiting, as it changes controls
            // and the bound table.
            form.BeginInvoke(new MethodInvoker(delegate { TakeScan(barcode); }));
        }

        public void TakeScan(string barcode)
        {
            CommonFunctions.UpdateLastActivity();
            // An empty string means the scan was taken, as the tote, as the pick location or as
            // one more unit on a line.
            string refusal = List.Scan(barcode);
            if (refusal != "")
                ShowAlert(refusal);
            // The scan may have become the tote, so the box is refreshed from the list.
            txtTote.Text = List.Tote;
            // ScannedLocation stays after a product scan, so further units at that location need
            // no new location scan; the prompt asks for a location only while it is empty.
            lblScanstate.Text = List.LocationScanRequired && List.ScannedLocation == "" ? "Scan Location" : "Scan Product";
            ShowTotals();
        }

        /// <summary>
        /// Each refusal and server failure in this class goes through here: a beep, then a modal
        /// box.
        /// </summary>
        public void ShowAlert(string text)
        {
            AudioBeepAlert.PlayAlertBeep();
            MessageBox.Show(text, Messages.GetString("frmPickerMsgBoxTitle"));
        }

        private void ShowTotals()
        {
            lblNoofScannedValue.Text = List.TotalScanned().ToString();
            lblNoofSendValue.Text = List.TotalSent.ToString();
        }

        private DataRow CurrentLine()
        {
            // -1 when the grid has no current row; an index past the end can be left after Send
            // removed rows.
            if (dgBarcodes.CurrentRowIndex < 0 || dgBarcodes.CurrentRowIndex >= List.Lines.DefaultView.Count)
                return null;
            return List.Lines.DefaultView[dgBarcodes.CurrentRowIndex].Row;
        }

        /// <summary>
        /// The location popup for a line: its details and its pick locations.
        /// </summary>
        private void ShowLine(int index)
        {
            if (index < 0 || index >= List.Lines.DefaultView.Count)
                return;
            // Recorded before the popup opens, so LocationChosen and NextLine refer to this line.
            LastRIndex = index;
            DataRow row = List.Lines.DefaultView[index].Row;
            lblSTNum.Text = Convert.ToString(row[List.OrderColumn]);
            lblPN.Text = Convert.ToString(row["PN"]);
            lblLN.Text = Convert.ToString(row["LN"]);
            lblBarcode.Text = Convert.ToString(row["barcode"]);
            lblProductName.Text = Convert.ToString(row["productname"]);
            lblOQ.Text = Convert.ToString(row["OQ"]);
            lblTotalScanQty.Text = Convert.ToString(row["QS"]);
            // Named Locations, which LocationChosen checks for; the availability table has another
            // name, so a choice made in that list is ignored.
            DataTable locations = new DataTable("Locations");
            locations.Columns.Add("Location");
            locations.Columns.Add("Qty");
            locations.Columns.Add("picklocationid");
            // The line's own pick locations, keyed by id; each becomes one row whose id is kept,
            // unshown, for LocationChosen.
            foreach (Dictionary<string, string> location in ((Dictionary<string, Dictionary<string, string>>)row["picklocations"]).Values)
                locations.Rows.Add(location["picklocation"], location["pickqty"], location["picklocationid"]);
            ShowLocations(locations);
        }

        private void ShowLocations(DataTable locations)
        {
            PickScreen.SetColumns(dgLocation, dgLocation.TableStyles[0], locations.DefaultView, "Location", "Qty");
            pnlLoctionpopup.Visible = true;
            pnlLoctionpopup.BringToFront();
        }

        public void LineChosen()
        {
            ShowLine(dgBarcodes.CurrentRowIndex);
        }

        public void LineClicked(MouseEventArgs e)
        {
            DataGrid.HitTestInfo hit = dgBarcodes.HitTest(e.X, e.Y);
            // Only a click on a cell opens a line; headers and blank space are ignored.
            if (hit.Type == DataGrid.HitTestType.Cell)
                ShowLine(hit.Row);
        }

        /// <summary>
        /// The location chosen in the popup becomes the one the line is picked from.
        /// </summary>
        public void LocationChosen()
        {
            DataTable locations = (DataTable)dgLocation.DataSource;
            // Also returns when lines have been removed since the popup opened and LastRIndex no
            // longer falls in the view.
            if (locations.TableName != "Locations" || dgLocation.CurrentRowIndex < 0 || LastRIndex >= List.Lines.DefaultView.Count)
                return;
            // SetLocation also sets the line's location barcode, which Scan compares with the
            // scanned location when location scans are required.
            PickList.SetLocation(List.Lines.DefaultView[LastRIndex].Row, Convert.ToString(locations.Rows[dgLocation.CurrentRowIndex]["picklocationid"]));
        }

        public void CloseLocations()
        {
            pnlLoctionpopup.Visible = false;
        }

        public void NextLine()
        {
            // The guard avoids a modulo by zero. The modulo wraps, so with 5 lines index 4 goes to
            // 0, and it brings a stale index back in range, so 6 with 3 lines gives 1.
            if (List.Lines.DefaultView.Count > 0)
                ShowLine((LastRIndex + 1) % List.Lines.DefaultView.Count);
        }

        public void LocationScanChanged()
        {
            List.LocationScanRequired = chkLocationScan.Checked;
            // Cleared so that the next product scan under the new setting needs a fresh location
            // scan.
            List.ScannedLocation = "";
            lblScanstate.Text = chkLocationScan.Checked ? "Scan Location" : "Scan Product";
        }

        public void ToteRequireChanged()
        {
            List.ToteRequired = chkToteRequire.Checked;
            // A tote already given is kept; only typing into the box is switched.
            txtTote.Enabled = chkToteRequire.Checked;
        }

        /// <summary>
        /// Enter in the tote box takes the typed tote.
        /// </summary>
        public void KeyDown(KeyEventArgs e)
        {
            // Once the trimmed text is not empty, later scans go to products rather than becoming
            // the tote.
            if (e.KeyCode == Keys.Enter && txtTote.Focused)
                List.Tote = txtTote.Text.Trim();
        }

        public void Resize()
        {
            PickScreen.SetControls(form, pnlProducts, pnlLoctionpopup, pnlDiscripancyPopup, pnlViewNotePopup);
        }

        /// <summary>
        /// Complete Process: short lines open the discrepancy popup, else the picks are sent.
        /// </summary>
        public void CompleteProcess()
        {
            // With any short line nothing is sent yet, because the popup shows those lines first;
            // otherwise the picks go out with no shortage report.
            if (List.ShortLines().Count > 0)
                ShowDiscrepancy();
            else
                Send(true, false);
        }

        /// <summary>
        /// The short lines; on the store transfer screen each with its choice, Cancel or not.
        /// </summary>
        public void ShowDiscrepancy()
        {
            // Sales order lines have no Cancel choice; store transfer lines show it, and Send with
            // finalize reads it.
            if (List.SoType == TypeKeys.SO)
                PickScreen.SetColumns(dgDiscrepancy, dgDiscrepancy.TableStyles[0], List.ShortLines(), List.OrderColumn, "PN", "OQ", "QS");
            else
                PickScreen.SetColumns(dgDiscrepancy, dgDiscrepancy.TableStyles[0], List.ShortLines(), List.OrderColumn, "PN", "OQ", "QS", "Cancel");
            pnlDiscripancyPopup.Visible = true;
            pnlDiscripancyPopup.BringToFront();
        }

        public void CloseDiscrepancy()
        {
            pnlDiscripancyPopup.Visible = false;
        }

        public void Send(bool pick, bool reportShortage, bool finalize = false)
        {
            try
            {
                CommonFunctions.ShowHideCursor(true);
                // The busy cursor is dropped before any alert; the catch drops it too, because an
                // exception skips this line.
                string status = List.Send(pick, reportShortage, finalize);
                CommonFunctions.ShowHideCursor(false);
                // An empty status means no line had anything to send; the screen is still
                // refreshed below.
                if (status == "")
                    ShowAlert(Messages.GetString("frmScanmsgNoToSync"));
                else if (status != "100")
                {
                    ShowAlert(Statuscodes.GetString(status));
                    // A failed send leaves the lines and the discrepancy popup as they were, so
                    // the send can be tried again.
                    return;
                }
                pnlDiscripancyPopup.Visible = false;
                // Send removes lines and changes OQ and QS, so the grid is bound again, as Rebind
                // describes.
                PickScreen.Rebind(dgBarcodes);
                ShowTotals();
            }
            catch (Exception ex)
            {
                CommonFunctions.LogError(ex);
                CommonFunctions.ShowHideCursor(false);
                ShowAlert(Messages.GetString("frmMainUnableDataSync"));
            }
        }

        public void ViewComment()
        {
            DataRow row = CurrentLine();
            // No current line gives the same no-comment text as an empty comment.
            string comment = row == null ? "" : Convert.ToString(row["comment"]);
            lblTicketNote.Text = comment != "" ? comment : Messages.GetString("frmPickTicketNoCommentMsg");
            pnlViewNotePopup.Visible = true;
            pnlViewNotePopup.BringToFront();
        }

        public void CloseComment()
        {
            pnlViewNotePopup.Visible = false;
        }

        public void PaintCommentBorder(PaintEventArgs e)
        {
            PickScreen.DrawBorder(pnlViewNotePopup, e);
        }

        /// <summary>
        /// The chosen line's product in each location, in the location popup.
        /// </summary>
        public void Availability()
        {
            try
            {
                DataRow row = CurrentLine();
                if (row == null)
                    return;
                // Fills the popup's line details first; the availability list then replaces its
                // grid.
                ShowLine(dgBarcodes.CurrentRowIndex);
                DataTable locations = PickScreen.Availability(Convert.ToString(row["productid"]));
                // Null means the server's status was not 100; the popup then keeps showing the
                // line's own locations under the alert.
                if (locations == null)
                    ShowAlert(Statuscodes.GetString("101"));
                else
                    ShowLocations(locations);
            }
            catch (Exception ex)
            {
                CommonFunctions.LogError(ex);
                ShowAlert(Messages.GetString("frmMainNofetchdataError"));
            }
        }

        public void SortByZone()
        {
            List.SortByZone();
        }

        public void SaveLocally()
        {
            // False both when no line has a scan and when any insert failed; a save leaves the
            // scans on the lines.
            if (List.SaveLocally())
                MessageBox.Show(Messages.GetString("frmScanmsgFileSaved"), form.Text);
            else
                ShowAlert(Messages.GetString("frmScanmsgNoToSave"));
        }

        public void CheckConnection()
        {
            PickScreen.CheckConnection(lblConnectionValue, btnCheck);
        }

        public void ChangeJob()
        {
            // Reuses the shared zone screen, creating it only when none is held.
            if (CommonFunctions.objfrmZone == null)
                CommonFunctions.objfrmZone = new frmZone();
            CommonFunctions.objfrmZone.Show();
            form.Close();
        }

        /// <summary>
        /// Drops the scans and closes.
        /// </summary>
        public void Cancel()
        {
            // Rows are cleared before closing, so nothing scanned here is sent or kept.
            List.Lines.Rows.Clear();
            form.Close();
        }

        /// <summary>
        /// Finish: Complete Process, then the screen closes unless the discrepancy popup waits.
        /// </summary>
        public void Exit()
        {
            // Short lines make CompleteProcess open the discrepancy popup instead of sending, and
            // the screen then stays open for it.
            CompleteProcess();
            if (!pnlDiscripancyPopup.Visible)
                form.Close();
        }

        public void Closing()
        {
            // Stops the reader so no further read is handed to this screen's handler.
            PickScreen.StopScanner();
        }
    }
}
