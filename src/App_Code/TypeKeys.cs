/*
 * Short order-type keys, and a table that pairs each key with its display label.
 */
namespace NorneZo.App_Code
{
    public class TypeKeys
    {
        public const string SO = "SO";
        public const string WillCall = "WillCall";
        public const string HS = "HS";
        public const string TRN = "TRN";
        public const string RGNPO = "RGNPO";
    }

    public class TypeDefaults
    {
        /// <summary>
        /// Each row is {key, label}: [i,0] holds a TypeKeys constant and [i,1] its label, so a new
        /// key needs its own row here.
        /// </summary>
        public static string[,] Values = new string[5, 2] {     {TypeKeys.SO,"Stock Order"},
                                                                {TypeKeys.WillCall,"Special Order"},
                                                                {TypeKeys.HS,"Hot Shots"},
                                                                {TypeKeys.TRN,"Store Transfer"} ,
                                                                {TypeKeys.RGNPO,"RGN POs"} };
    }
}
