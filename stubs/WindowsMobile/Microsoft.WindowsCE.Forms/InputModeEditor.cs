// Stand-in for the phone's Microsoft.WindowsCE.Forms input modes. A desktop keyboard has no
// keypad modes, so setting one does nothing.
using System.Windows.Forms;

namespace Microsoft.WindowsCE.Forms
{
    /// <summary>
    /// Input modes of the phone's keypad.
    /// </summary>
    public enum InputMode
    {
        /// <summary>
        /// digits only
        /// </summary>
        Numeric
    }

    /// <summary>
    /// Sets the keypad input mode of a control.
    /// </summary>
    public static class InputModeEditor
    {
        /// <summary>
        /// Sets the input mode of the control; a desktop keyboard has none.
        /// </summary>
        /// <param name="control">The control.</param>
        /// <param name="mode">The input mode.</param>
        public static void SetInputMode(Control control, InputMode mode)
        {
        }
    }
}
