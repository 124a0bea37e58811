/*
 * Keeps the server's location list in the device's Locations table and reads it back sorted by
 * name.
 */
using System.Collections.Generic;
using System.Data;
using NorneZo.App_Code;

namespace NorneZo.DB_Code
{
    /// <summary>
    /// The server's locations kept on the device (table Locations).
    /// </summary>
    public static class LocationManager
    {
        public static DataTable GetData()
        {
            return new LocalStorage().GetDataTable2("SELECT LocationId,LocationName FROM Locations ORDER BY LocationName");
        }

        public static void SaveData(List<Dictionary<string, string>> locations)
        {
            LocalStorage localStorage = new LocalStorage();
            // The table is emptied before inserting, so the stored list is exactly the last one
            // saved. Each location needs the lowercase keys locationid and locationname, or the
            // indexer throws after the table was already emptied.
            localStorage.Delete("Locations");
            foreach (Dictionary<string, string> location in locations)
            {
                Dictionary<string, string> data = new Dictionary<string, string>();
                data.Add("LocationId", location["locationid"]);
                data.Add("LocationName", location["locationname"]);
                localStorage.Insert("Locations", data);
            }
        }
    }
}
