/*
 * SOAP client proxy for a single RPC-encoded operation that sends one string to a PHP endpoint and
 * returns its string reply, either blocking or through a Begin/End pair.
 */
namespace NorneZo.PHPServer {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="fuse5ConnectServiceBinding", Namespace="urn:fuse5ConnectService")]
    public class fuse5ConnectService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        public fuse5ConnectService() {
            // The host is read from settings once per construction, so a changed setting only
            // applies to proxies created afterwards.
            string server_ip = NorneZo.App_Code.Global.Settings.GetString("ServerIpAddress");
            this.Url = "http://" + server_ip + "/fuse5connect/fuse5ConnectService.php";
        }

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:fuse5ConnectOperations#fuse5ConnectOperations", RequestNamespace="urn:fuse5ConnectOperations", ResponseNamespace="urn:fuse5ConnectOperations")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string fuse5ConnectOperations(string request) {
            // The request travels as the sole RPC parameter; the reply's "return" element comes
            // back as the first array entry.
            object[] results = this.Invoke("fuse5ConnectOperations", new object[] {
                        request});
            return ((string)(results[0]));
        }

        public System.IAsyncResult Beginfuse5ConnectOperations(string request, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fuse5ConnectOperations", new object[] {
                        request}, callback, asyncState);
        }

        /// <summary>
        /// Expects the IAsyncResult returned by the matching Begin call.
        /// </summary>
        public string Endfuse5ConnectOperations(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
    }
}
