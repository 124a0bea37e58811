/*
 * Plain data holder for one product record: eight string and two integer properties, each backed
 * by a private field and read or written as is, with no validation or conversion.
 */
namespace NorneZo.App_Code
{
    public class PPLProduct
    {
        private string _barcode;

        public string barcode
        {
            get { return _barcode; }
            set { _barcode = value; }
        }

        private string _productid;

        public string productid
        {
            get { return _productid; }
            set { _productid = value; }
        }

        private string _linecode;

        public string linecode
        {
            get { return _linecode; }
            set { _linecode = value; }
        }

        private string _productnum;

        public string productnum
        {
            get { return _productnum; }
            set { _productnum = value; }
        }

        /// <summary>
        /// As an int it defaults to 0 when never set, so an unset value cannot be told apart from a
        /// real zero.
        /// </summary>
        private int _qoh;

        public int qoh
        {
            get { return _qoh; }
            set { _qoh = value; }
        }

        /// <summary>
        /// Kept separately from qoh; nothing in this class relates the two or compares them.
        /// </summary>
        private int _newqoh;

        public int newqoh
        {
            get { return _newqoh; }
            set { _newqoh = value; }
        }

        /// <summary>
        /// The location and zone ids and names are set independently, so nothing here keeps an id
        /// matched with its name; unset strings stay null.
        /// </summary>
        private string _ppllocationid;

        public string ppllocationid
        {
            get { return _ppllocationid; }
            set { _ppllocationid = value; }
        }

        private string _ppllocationname;

        public string ppllocationname
        {
            get { return _ppllocationname; }
            set { _ppllocationname = value; }
        }

        private string _zoneid;

        public string zoneid
        {
            get { return _zoneid; }
            set { _zoneid = value; }
        }

        private string _zonename;

        public string zonename
        {
            get { return _zonename; }
            set { _zonename = value; }
        }
    }
}
