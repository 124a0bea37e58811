// Stand-in for the Windows CE soft input panel (Microsoft.WindowsCE.Forms.InputPanel, the
// on-screen keyboard). There is no soft keyboard off the device, so Enabled only holds its value.
using System.ComponentModel;

namespace Microsoft.WindowsCE.Forms
{
    public class InputPanel : Component
    {
        public InputPanel(IContainer container)
        {
            // Like the designer-created original, it lives in the form's components container.
            if (container != null)
                container.Add(this);
        }

        public bool Enabled { get; set; }
    }
}
