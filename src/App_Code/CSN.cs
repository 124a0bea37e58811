using System.Collections.Generic;

namespace NorneZo.App_Code
{
    /// <summary>
    /// A case serial number with the serial numbers of the items packed in the case.
    /// </summary>
    public class CSN
    {
        public string casesn { get; set; }
        public List<string> sn { get; set; }
    }
}
