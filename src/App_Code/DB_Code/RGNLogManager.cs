using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using NorneZo.App_Code;
using System.Windows.Forms;

namespace NorneZo.App_Code.DB_Code
{
    /// <summary>
    /// This file is to use for Insert, Update, Sync RGN list Data.
    /// </summary>
    public static class RGNLogManager
    {
        // Escapes single quotes in a value used inside a SQL string literal
        private static string EscapeSql(string value)
        {
            // Doubles each single quote so the value stays inside a '...' literal, e.g. it's
            // becomes it''s. Null passes through unchanged.
            return value == null ? null : value.Replace("'", "''");
        }

        #region  Method - AppendRGNLog()
        // Method for Insert/Update RGNLog to DB
        /// <summary>
        /// To Insert or update RGNLog.
        /// </summary>
        /// <param name="RGNLogList"></param>
        /// <returns></returns>
        public static Boolean AppendRGNLog(List<RGNLogData> RGNLogList, string userName)
        {
            // Records are written one at a time. A failure on one is logged, the loop goes on and
            // the result is false. An empty list returns false without touching the database.
            LocalStorage DAC = new LocalStorage();
            Dictionary<string, string> arrDet = null;
            Boolean blInsertStatus = RGNLogList.Count > 0;

            foreach (RGNLogData dr in RGNLogList)
            {
                arrDet = new Dictionary<string, string>();
                arrDet.Add("RGNNo", dr.rgnno);
                arrDet.Add("AccName", dr.accountname);
                arrDet.Add("AccNo", dr.accountnumber);
                arrDet.Add("CreatedBy", userName);
                try
                {

                    if (HasRGNLogExists(dr.rgnno))
                    {
                        DAC.Delete("RGNLog", "RGNNo = @p0", dr.rgnno);
                    }
                    // The product list is written only when this header insert returns true, so a
                    // failed header adds no product rows.
                    if (DAC.Insert("RGNLog", arrDet))
                    {
                        AppendRGNLogProduct(dr.productlist, dr.rgnno);
                    }
                    else
                        blInsertStatus = false;
                }
                catch (Exception ex)
                {
                    CommonFunctions.LogError(ex);
                    blInsertStatus = false;
                }
            }
            return blInsertStatus;
        }
        #endregion

        #region  Method - HasRGNLogExists()
        // Method to check if is exists
        /// <summary>
        /// To Check RGNLog Exist or not
        /// </summary>
        /// <param name="rgnNo"></param>
        /// <returns></returns>
        private static Boolean HasRGNLogExists(string rgnNo)
        {
            // Any query error is logged and read as "not found", so the caller skips the delete
            // and goes straight to the insert.
            try
            {
                LocalStorage DAC = new LocalStorage();
                DataTable dtCheck;
                string strSQLString = String.Format("SELECT rgnlogid,RGNNo,AccName,AccNo FROM RGNLog WHERE RGNNo = '{0}'", EscapeSql(rgnNo));
                dtCheck = DAC.GetDataTable(strSQLString);
                if (dtCheck.Rows.Count > 0)
                    return true;
            }
            catch (Exception ex)
            {
                CommonFunctions.LogError(ex);
                return false;
            }
            return false;
        }
        #endregion

        #region  Method - GetRGNLogsData()
        // Method to fetch Local RGNLog Data
        /// <summary>
        ///  To Get Storage Data
        /// </summary>
        /// <returns></returns>
        public static DataTable GetRGNLogsData(string userName)
        {
            // Returns only rows whose CreatedBy matches the given user. Returns null on failure,
            // so callers must check before reading Rows.
            try
            {
                LocalStorage DAC = new LocalStorage();
                string strSQLString = String.Format(@"SELECT rgnlogid,RGNNo,AccName,AccNo FROM RGNLog where createdby = '{0}'", EscapeSql(userName));
                return DAC.GetDataTable2(strSQLString);
            }
            catch (Exception ex)
            {
                CommonFunctions.LogError(ex);
                return null;
            }
        }
        #endregion

        #region  Method - DeleteRGNLogData()
        // Method to delete Local RGNLog Data
        /// <summary>
        /// To Delete RGNLog Data
        /// </summary>
        /// <returns></returns>
        public static Boolean DeleteRGNLogData()
        {
            // Clears RGNLog for every user at once. RGNLogProduct rows are not touched here.
            try
            {
                //delete RGNLog 
                LocalStorage DAC = new LocalStorage();
                DAC.Delete("RGNLog");
            }
            catch (Exception ex)
            {
                CommonFunctions.LogError(ex);
                return false;
            }
            return true;
        }
        #endregion

        #region  Method - DeleteData()
        // Method to Delete RGNLog Data
        /// <summary>
        /// To Delete RGNLog Data
        /// </summary>
        /// <returns></returns>
        public static Boolean DeleteData(string userName)
        {
            // Removes only rows whose CreatedBy equals the argument. Returns false only when the
            // delete throws.
            try
            {
                //delete RGNLog 
                LocalStorage DAC = new LocalStorage();
                DAC.Delete("RGNLog", string.Format("CreatedBy = '{0}'", EscapeSql(userName)));
            }
            catch (Exception ex)
            {
                CommonFunctions.LogError(ex);
                return false;
            }
            return true;
        }
        #endregion

        #region  Method - AppendRGNLogProduct()
        // Method for Insert/Update RGNLogProduct to DB
        /// <summary>
        /// To Insert or update RGNLogProduct.
        /// </summary>
        /// <param name="products"></param>
        /// <returns></returns>
        public static Boolean AppendRGNLogProduct(Dictionary<string, object> products, string rgnno)
        {
            // Replaces the product rows for one RGN number. Existing rows are deleted first, then
            // one row is inserted per dictionary entry. Keys are ignored.
            LocalStorage DAC = new LocalStorage();
            Dictionary<string, string> arrDet = null;
            Boolean blInsertStatus = false;

            try
            {

                if (HasRGNLogProductExists(rgnno))
                {
                    blInsertStatus = DeleteProductData(rgnno);
                }

            }
            catch (Exception ex)
            {
                CommonFunctions.LogError(ex);
                blInsertStatus = false;
            }

            // A null dictionary throws here, outside this method's try blocks. The status is
            // overwritten for each row, so it reports only the last insert. An empty dictionary
            // returns the delete's result, or false if no rows existed.
            foreach (var product in products)
            {

                // Each value must be an RGNLogproduct. A failed cast is not caught in this method.
                RGNLogproduct prod = (RGNLogproduct)product.Value;

                arrDet = new Dictionary<string, string>();
                // Keys are lower-case while the queries name ProductNo, Qty, Type. SQLite matches
                // column names without regard to case.
                arrDet.Add("rgnno", rgnno);
                arrDet.Add("purchaseso", prod.purchaseso);
                arrDet.Add("linecode", prod.linecode);
                arrDet.Add("productno", prod.productnumber);
                arrDet.Add("qty", prod.returnqty);
                arrDet.Add("type", prod.returntype);
                arrDet.Add("description", prod.description);

                try
                {
                    blInsertStatus = DAC.Insert("RGNLogProduct", arrDet);

                }
                catch (Exception ex)
                {
                    CommonFunctions.LogError(ex);
                    blInsertStatus = false;
                }

            }
            return blInsertStatus;
        }
        #endregion

        #region  Method - HasRGNLogProductExists()
        // Method to check if is exists
        /// <summary>
        /// To Check RGNLogProduct Exist or not
        /// </summary>
        /// <param name="rgnNo"></param>
        /// <returns></returns>
        private static Boolean HasRGNLogProductExists(string rgnNo)
        {
            // Query errors count as "no rows", so the caller skips the delete and adds to any rows
            // already stored.
            try
            {
                LocalStorage DAC = new LocalStorage();
                DataTable dtCheck;
                string strSQLString = String.Format("SELECT rgnlogproductid,RGNNo,PurchaseSO,LineCode,ProductNo,Qty,Type,Description FROM RGNLogProduct WHERE RGNNo = '{0}'", EscapeSql(rgnNo));
                dtCheck = DAC.GetDataTable(strSQLString);
                if (dtCheck.Rows.Count > 0)
                    return true;
            }
            catch (Exception ex)
            {
                CommonFunctions.LogError(ex);
                return false;
            }
            return false;
        }
        #endregion

        #region  Method - GetRGNLogsProductData()
        // Method to fetch Local RGNLogProduct Data
        /// <summary>
        ///  To Get Storage Data
        /// </summary>
        /// <returns></returns>
        public static DataTable GetRGNLogsProductData(string userName, string rgnno)
        {

            // Returns null on failure. An RGN with no products gives an empty table, not null.
            try
            {
                LocalStorage DAC = new LocalStorage();
                string strSQLString = String.Format(@"SELECT rgnlogproductid,RGNNo,PurchaseSO,LineCode,ProductNo,Qty,Type,Description FROM RGNLogProduct where rgnno = '{0}'", EscapeSql(rgnno));
                return DAC.GetDataTable2(strSQLString);
            }
            catch (Exception ex)
            {
                CommonFunctions.LogError(ex);
                return null;
            }
        }


        #endregion

        #region  Method - DeleteProductData()
        // Method to Delete RGNLogProduct Data
        /// <summary>
        /// To Delete RGNLogProduct Data
        /// </summary>
        /// <returns></returns>
        public static Boolean DeleteProductData(string rgnNo)
        {
            // Deletes every product row for the RGN number. Returns false only if the delete
            // throws.
            try
            {
                //delete RGNLogProduct 
                LocalStorage DAC = new LocalStorage();
                DAC.Delete("RGNLogProduct", string.Format("rgnno = '{0}'", EscapeSql(rgnNo)));
            }
            catch (Exception ex)
            {
                CommonFunctions.LogError(ex);
                return false;
            }
            return true;
        }
        #endregion

        /// <summary>
        /// To Save Data Locally
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        public static Boolean SaveVendorDataLocally(Dictionary<string, object> dr)
        {
            // Upserts one vendor keyed on the trimmed vendorid. A missing key in dr throws
            // KeyNotFoundException before the try. A null value becomes an empty string through
            // Convert.ToString.
            LocalStorage DAC = new LocalStorage();
            Dictionary<string, string> arrDet = new Dictionary<string, string>();
            Boolean blInsertStatus = false;
            arrDet.Add("vendorid", Convert.ToString(dr["vendorid"]).Trim());
            arrDet.Add("vendorname", Convert.ToString(dr["vendorname"]).Trim());
            try
            {
                // The update path leaves the status false, so true means a new row was inserted,
                // not just that the save worked.
                if (!HasVendorExists(Convert.ToString(dr["vendorid"]).Trim()))
                {
                    blInsertStatus = DAC.Insert("Vendors", arrDet);
                }
                else
                    DAC.Update("Vendors", arrDet, string.Format("Vendors.vendorid = '{0}'", EscapeSql(Convert.ToString(dr["vendorid"]).Trim())));
            }
            catch (Exception ex)
            {
                CommonFunctions.LogError(ex);
                blInsertStatus = false;
            }
            return blInsertStatus;
        }

        /// <summary>
        /// To Check Vendor Exists or not
        /// </summary>
        /// <param name="vendorId"></param>
        /// <returns></returns>
        public static Boolean HasVendorExists(string vendorId)
        {
            // Errors are logged and count as "not found", which sends SaveVendorDataLocally down
            // the insert path.
            try
            {
                LocalStorage DAC = new LocalStorage();
                DataTable dtCheck;
                string strSQLString = "SELECT vendorid,vendorname FROM Vendors WHERE vendorid='" + EscapeSql(vendorId) + "';";
                dtCheck = DAC.GetDataTable(strSQLString);
                if (dtCheck.Rows.Count > 0)
                    return true;
            }
            catch (Exception ex)
            {
                CommonFunctions.LogError(ex);
                return false;
            }
            return false;
        }

        // Method to fetch Vendor 
        /// <summary>
        ///  To Get Storage Data
        /// </summary>
        /// <returns></returns>
        public static DataTable GetVendorListFromDB()
        {

            try
            {
                LocalStorage DAC = new LocalStorage();
                string strSQLString = @"SELECT vendorid,vendorname FROM Vendors";
                return DAC.GetDataTable2(strSQLString);
            }
            catch (Exception ex)
            {
                CommonFunctions.LogError(ex);
                return null;
            }
        }

        /// <summary>
        /// To Save PaymentMethod Data Locally
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        public static Boolean SavePaymentMethodDataLocally(Dictionary<string, object> dr, string type)
        {
            // Keyed on payment method plus type, stored trimmed. Missing dr keys throw before the
            // try.
            LocalStorage DAC = new LocalStorage();
            Dictionary<string, string> arrDet = new Dictionary<string, string>();
            Boolean blInsertStatus = false;
            arrDet.Add("PaymentMethod", Convert.ToString(dr["paymentmethod"]).Trim());
            arrDet.Add("Type", type);
            try
            {
                // Matching uses LIKE, which ignores case for ASCII letters in SQLite, so "Cash"
                // and "CASH" are one method. A % or _ in a name acts as a wildcard. The status is
                // true only when a row is inserted.
                if (!HasPaymentMethodExists(Convert.ToString(dr["paymentmethod"]).Trim(), type))
                {
                    blInsertStatus = DAC.Insert("PaymentType", arrDet);
                }
                else
                    DAC.Update("PaymentType", arrDet, string.Format("PaymentType.PaymentMethod like '{0}' AND PaymentType.Type = '{1}' ", EscapeSql(Convert.ToString(dr["paymentmethod"]).Trim()), EscapeSql(type)));
            }
            catch (Exception ex)
            {
                CommonFunctions.LogError(ex);
                blInsertStatus = false;
            }
            return blInsertStatus;
        }

        /// <summary>
        /// To Check PaymentMethod Exists or not
        /// </summary>
        /// <param name="paymentMethod"></param>
        /// <returns></returns>
        public static Boolean HasPaymentMethodExists(string paymentMethod, string type)
        {
            // Both columns use LIKE here, while the update in SavePaymentMethodDataLocally
            // compares Type with "=". Errors read as "not found".
            try
            {
                LocalStorage DAC = new LocalStorage();
                DataTable dtCheck;
                string strSQLString = "SELECT PaymentMethod FROM PaymentType WHERE PaymentMethod like '" + EscapeSql(paymentMethod) + "' AND Type like '" + EscapeSql(type) + "';";
                dtCheck = DAC.GetDataTable(strSQLString);
                if (dtCheck.Rows.Count > 0)
                    return true;
            }
            catch (Exception ex)
            {
                CommonFunctions.LogError(ex);
                return false;
            }
            return false;
        }

        // Method to fetch PaymentMethod 
        /// <summary>
        ///  To Get Storage Data
        /// </summary>
        /// <returns></returns>
        public static DataTable GetPaymentMethodListFromDB(string paymentType)
        {

            // Type is matched with LIKE, without regard to ASCII case. Returns null on failure.
            try
            {
                LocalStorage DAC = new LocalStorage();
                string strSQLString = @"SELECT PaymentMethod FROM PaymentType where  Type like '" + EscapeSql(paymentType) + "'";
                return DAC.GetDataTable2(strSQLString);
            }
            catch (Exception ex)
            {
                CommonFunctions.LogError(ex);
                return null;
            }
        }

        #region  Method - AppendVEMLog()
        //Method for Insert VEMLog to DB
        /// <summary>
        /// To Insert VEMLog.
        /// </summary>
        /// <param name="vehicleExpenseLogList"></param>
        /// <returns></returns>
        public static Boolean AppendVEMLog(List<VEMLogData> vehicleExpenseLogList)
        {
            // Every entry is inserted with no existence check, so passing the same list twice
            // stores each entry twice. All fields are stored as the strings given. The result is
            // true only when every entry was stored, and an empty list returns false.
            LocalStorage DAC = new LocalStorage();
            Dictionary<string, string> arrDet = null;
            Boolean blInsertStatus = vehicleExpenseLogList.Count > 0;

            foreach (VEMLogData dr in vehicleExpenseLogList)
            {
                arrDet = new Dictionary<string, string>();
                arrDet.Add("vendorname", dr.vendorname);
                arrDet.Add("vehiclenumber", dr.vehiclenumber);
                arrDet.Add("paymentmethod", dr.paymentmethod);
                arrDet.Add("mileage", dr.mileage);
                arrDet.Add("exptype", dr.exptype);
                arrDet.Add("driver", dr.driver);
                arrDet.Add("date", dr.date);
                arrDet.Add("cost", dr.cost);
                try
                {
                    blInsertStatus &= DAC.Insert("VEMLog", arrDet);
                }
                catch (Exception ex)
                {
                    CommonFunctions.LogError(ex);
                    blInsertStatus = false;
                }
            }
            return blInsertStatus;
        }
        #endregion

        #region  Method - HasVEMLogExists()
        // Method to check if is exists
        /// <summary>
        /// To Check VEMLog Exist or not
        /// </summary>
        /// <param name="vehiclenumber"></param>
        /// <returns></returns>
        private static Boolean HasVEMLogExists(string vehiclenumber, string userName)
        {
            try
            {
                LocalStorage DAC = new LocalStorage();
                DataTable dtCheck;
                // Placeholder {1} takes the vehicle number and {0} the user name, the reverse of
                // the parameter order.
                string strSQLString = String.Format(@"SELECT id,vendorname,vehiclenumber,paymentmethod,mileage,exptype,driver,date,cost FROM VEMLog WHERE vehiclenumber ='{1}' AND driver = '{0}'", EscapeSql(userName), EscapeSql(vehiclenumber));
                dtCheck = DAC.GetDataTable(strSQLString);
                if (dtCheck.Rows.Count > 0)
                    return true;
            }
            catch (Exception ex)
            {
                CommonFunctions.LogError(ex);
                return false;
            }
            return false;
        }
        #endregion

        #region  Method - GetVEMLogsData()
        // Method to fetch Local VEMLog Data
        /// <summary>
        ///  To Get Local VEMLog Data
        /// </summary>
        /// <returns></returns>
        public static DataTable GetVEMLogsData(string userName)
        {

            // Entries are selected by the driver column matching the given user name. Returns null
            // on failure.
            try
            {
                LocalStorage DAC = new LocalStorage();
                string strSQLString = String.Format(@"SELECT id,vendorname,vehiclenumber,paymentmethod,mileage,exptype,driver,date,cost FROM VEMLog WHERE driver ='{0}'", EscapeSql(userName));
                return DAC.GetDataTable2(strSQLString);
            }
            catch (Exception ex)
            {
                CommonFunctions.LogError(ex);
                return null;
            }
        }
        #endregion

        #region  Method - DeleteVEMData()
        // Method to Delete VEM Data
        /// <summary>
        /// To Delete VEMLog Data
        /// </summary>
        /// <returns></returns>
        public static Boolean DeleteVEMData(string userName)
        {
            // Removes every expense entry whose driver matches the user name. Returns false only
            // when the delete throws.
            try
            {
                LocalStorage DAC = new LocalStorage();
                DAC.Delete("VEMLog", string.Format("driver ='{0}'", EscapeSql(userName)));
            }
            catch (Exception ex)
            {
                CommonFunctions.LogError(ex);
                return false;
            }
            return true;
        }


        #endregion
    }
}
