namespace NorneZo.App_Code
{
    public class StatuscodesDefaults
    {
        // DO NOT EDIT PAST THIS POINT UNLESS YOU KNOW WHAT YOU ARE DOING

        public static string[,] Values =
            {
{"100","Success"},
{"101","No Data Found.Please try again."},
{"102","Invalid Credential"},
{"103","Unathorized Access!"},
{"104","User Location is different"},
{"105","PO status with FINALIZED or ORDER PARTIALLY RECEIVED only receive."},
{"106","Barcode is empty"},
{"107","Duplicate barcode found"},
{"108","ST status with FINALIZED only receive."},
{"109","Qty not available on this location.Please try other location for pick"},
{"110","No sufficient qty on this location.Please pick remaning qty from other location"},
{"111","Scanned barcode# product is not in this PO."},
{"112","Scanned barcode# product is not in this ST."},
{"113","This barcode already assigned to kit."},
{"115","Order completely cancelled."},
{"116","Tote/Pallet number not found in Solbevo Brand Physical Location."},
{"117","Order already fully received. Please check it"},
{"118","Past due lockout has occured. Sales Order couldn't finalized."},
{"119","Account is over credit limit and cannot be overridden."},
 {"120","Pending Part verification completed!"},
 {"121","No purchase order found for this product."},
{"401","Duplicate receipt number found, please enter a unique Receipt number."},
{"402","Scanned product is locked for selected location. Please scan/select another location"},
{"403","You do not have permission to cancel items and finalize this ST."},
{"404","Service is under maintenance, Could not Processed."},
{"405","The Latest Version of the Solbevo Brand Scanner App. is not installed. Please logout update to Current Version."},
//fixing bug found in 2.4.1.2
{"201", "No more products remains to put away for this Tote. Please select another one and try again."}


            };

    }

}
