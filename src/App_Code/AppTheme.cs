using System.Drawing;
using System.Windows.Forms;

namespace NorneZo.App_Code
{
    /// <summary>
    /// The colours of the screens. SetAppTheme picks them; SetTheme puts them on a form.
    /// </summary>
    public static class AppTheme
    {
        public static Color BackColor;
        public static Color ForeColor;
        public static Color ButtonBackColor;
        public static Color ButtonForeColor;

        public static void SetAppTheme()
        {
            SetAppTheme(null);
        }

        /// <summary>
        /// Only the standard theme ships, so every name gives it.
        /// </summary>
        public static void SetAppTheme(string themeName)
        {
            BackColor = Color.FromArgb(255, 249, 238);
            ForeColor = Color.FromArgb(245, 127, 32);
            ButtonBackColor = Color.FromArgb(222, 207, 198);
            ButtonForeColor = Color.FromArgb(74, 56, 49);
        }

        public static void SetTheme(this Form form)
        {
            form.BackColor = BackColor;
            form.ForeColor = ForeColor;
            SetTheme(form.Controls);
        }

        private static void SetTheme(Control.ControlCollection controls)
        {
            foreach (Control control in controls)
            {
                if (control is Button)
                {
                    control.BackColor = ButtonBackColor;
                    control.ForeColor = ButtonForeColor;
                }
                SetTheme(control.Controls);
            }
        }
    }
}
