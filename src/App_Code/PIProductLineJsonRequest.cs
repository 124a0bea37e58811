/*
 * Plain data holder for a request: it adds a string-keyed dictionary of untyped values and three
 * string properties to whatever it inherits from User, each backed by a private field with no
 * checks.
 */
using System.Collections.Generic;

namespace NorneZo.App_Code
{
    public class PIProductLineJsonRequest : User
    {
        /// <summary>
        /// Values are typed as object, so readers must cast each entry; the getter returns the
        /// stored dictionary itself.
        /// </summary>
        private Dictionary<string, object> _ppllinecodelist;

        public Dictionary<string, object> ppllinecodelist
        {
            get { return _ppllinecodelist; }
            set { _ppllinecodelist = value; }
        }

        private string _status;

        public string status
        {
            get { return _status; }
            set { _status = value; }
        }

        private string _searchlinecode;

        public string searchlinecode
        {
            get { return _searchlinecode; }
            set { _searchlinecode = value; }
        }

        private string _physicalinventorytype;

        public string physicalinventorytype
        {
            get { return _physicalinventorytype; }
            set { _physicalinventorytype = value; }
        } 
    }
}
