// Stand-in for the third-party IP address control: a plain text box that the user types the
// dotted address into, with only the members that the DTS Setup TCP form sets.
using System.Windows.Forms;

namespace IPAddressControlLib
{
    public class IPAddressControl : TextBox
    {
        /// <summary>
        /// Whether Tab moves between the address's four fields; this stand-in has one field.
        /// </summary>
        public bool AllowInternalTab { get; set; }

        /// <summary>
        /// Whether the height follows the font; kept for the designer code only.
        /// </summary>
        public bool AutoHeight { get; set; }
    }
}
