/*
 * Holds a sort column and sort order as two plain settable strings, with no checking of their
 * values.
 */
namespace NorneZo.App_Code
{
    public class SortInfo
    {
        public string sortOrder { get; set; }
        public string sortColumn { get; set; }
    }
}
