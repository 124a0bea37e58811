/*
 * Wraps one RGNLogJsonRequestData object under the data property; the constructor creates it, so
 * data starts non-null unless a caller assigns null.
 */
namespace NorneZo.App_Code {
    public class RGNLogJsonRequest {
        private RGNLogJsonRequestData data_ = null;
        public RGNLogJsonRequestData data {
            get {
                return this.data_;
            }
            set {
                this.data_ = value;
            }
        }
        public RGNLogJsonRequest() {
            this.data = new RGNLogJsonRequestData();
        }
    }
}
