/*
 * Groups products under one line code; the products dictionary holds untyped values that callers
 * must cast, and it stays null until assigned.
 */
using System.Collections.Generic;

namespace NorneZo.App_Code
{
   public class PPLProductLine
    {
        private string _linecode;

        public string linecode
        {
            get { return _linecode; }
            set { _linecode = value; }
        }

        private Dictionary<string, object> _products;

        public Dictionary<string, object> products
        {
            get { return _products; }
            set { _products = value; }
        }
    }
}
