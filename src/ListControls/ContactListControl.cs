using System;
using System.Drawing;
using System.Windows.Forms;
using NativeGraphics;

namespace ListControls
{
    /// <summary>
    /// List of contacts; the selected one is painted with a gradient.
    /// </summary>
    public class ContactListControl : ScrollableListControl
    {
        #region VARIABLES
        private Color selectedTop = Color.SteelBlue;
        private Color selectedBottom = Color.Navy;
        #endregion

        #region CONSTRUCTOR
        /// <summary>
        /// Initializes a new instance of the <see cref="ContactListControl"/> class.
        /// </summary>
        public ContactListControl()
        {
            ItemHeight = 20;
        }
        #endregion

        /// <summary>
        /// Fits the scroll range to the items after they change, then redraws.
        /// </summary>
        public void UpdateItems()
        {
            OnResize(EventArgs.Empty);
            Refresh();
        }

        /// <summary>
        /// Lets Up and Down reach the list instead of moving the focus.
        /// </summary>
        /// <param name="keyData">The key.</param>
        /// <returns>true for the keys that the list handles.</returns>
        protected override bool IsInputKey(Keys keyData)
        {
            return keyData == Keys.Up || keyData == Keys.Down || base.IsInputKey(keyData);
        }

        /// <summary>
        /// The whole control is painted in OnPaint.
        /// </summary>
        /// <param name="e">The <see cref="System.Windows.Forms.PaintEventArgs"/> instance containing the event data.</param>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
        }

        /// <summary>
        /// Paints the visible rows into the buffer, then the buffer onto the screen.
        /// </summary>
        /// <param name="e">The <see cref="System.Windows.Forms.PaintEventArgs"/> instance containing the event data.</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            Bitmap buffer = GetBuffer();
            using (Graphics graphics = Graphics.FromImage(buffer))
            using (Brush textBrush = new SolidBrush(ContrastColor(BackColor)))
            using (Brush selectedBrush = new SolidBrush(ContrastColor(selectedBottom)))
            {
                graphics.Clear(BackColor);
                int first = GetScrollBar().Value;
                for (int row = 0; row < GetVisibleItemCount(); row++)
                {
                    int top = row * ItemHeight;
                    Brush brush = textBrush;
                    if (first + row == GetSelectedIndex())
                    {
                        FillGradient(graphics, new Rectangle(0, top, buffer.Width, ItemHeight));
                        brush = selectedBrush;
                    }
                    graphics.DrawString(GetItems()[first + row].Text, Font, brush, 2, top + 3);
                }
            }
            e.Graphics.Clear(BackColor);
            e.Graphics.DrawImage(buffer, 0, 0);
            base.OnPaint(e);
        }

        /// <summary>
        /// Fills a row with the selection's gradient, from top to bottom.
        /// </summary>
        /// <param name="graphics">The buffer's graphics.</param>
        /// <param name="bounds">The row.</param>
        private void FillGradient(Graphics graphics, Rectangle bounds)
        {
            NativeMethods.TriVertex[] vertices =
            {
                new NativeMethods.TriVertex(bounds.Left, bounds.Top, selectedTop),
                new NativeMethods.TriVertex(bounds.Right, bounds.Bottom, selectedBottom)
            };
            NativeMethods.GradientRect[] rectangles = { new NativeMethods.GradientRect(0, 1) };
            IntPtr hdc = graphics.GetHdc();
            NativeMethods.GradientFill(hdc, vertices, 2, rectangles, 1, NativeMethods.RectVertical);
            graphics.ReleaseHdc(hdc);
        }
    }
}
