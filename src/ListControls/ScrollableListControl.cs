using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using ContactModel;


namespace ListControls
{
    /// <summary>
    /// Base list control with a vertical scroll bar.
    /// </summary>
    public class ScrollableListControl : System.Windows.Forms.Control
    {
        #region VARIABLES
        private int scrollBarWidth;
        private Bitmap buffer;

        private VScrollBar scrollBar;
        private List<ContactEntry> items;

        private EventHandler selectedIndexChanged;
        #endregion

        int itemHeight = -1;
        int selectedIndex = -1;

        #region CONSTRUCTOR
        /// <summary>
        /// Initializes a new instance of the <see cref="ScrollableListControl"/> class.
        /// </summary>
        public ScrollableListControl()
        {
            scrollBar = new VScrollBar(); // Create at class instantiation.
            scrollBarWidth = scrollBar.Width;
            scrollBar.Parent = this;

            scrollBar.Visible = false;
            scrollBar.SmallChange = 1;

            scrollBar.ValueChanged += new EventHandler(OnScrollValueChanged);
            items = new List<ContactEntry>();
        }
        #endregion
        #region PROPERTIES

        /// <summary>
        /// Gets the items.
        /// </summary>
        /// <returns>The items.</returns>
        public List<ContactEntry> GetItems()
        {
            return items;
        }

        /// <summary>
        /// Gets the bitmap.
        /// </summary>
        /// <returns>The bitmap.</returns>
        protected Bitmap GetBuffer()
        {
            return buffer; // Available in memory. Graphics get drawn here first.
        }

        /// <summary>
        /// Gets the v scroll bar.
        /// </summary>
        /// <returns>The v scroll bar.</returns>
        protected VScrollBar GetScrollBar()
        {
            return scrollBar;
        }
        #endregion

        #region EVENTS

        /// <summary>
        /// Handles the SelectedIndexChanged event.
        /// </summary>
        public event EventHandler SelectedIndexChanged
        {
           add
            {
                selectedIndexChanged += value;
            }
            remove
            {
               selectedIndexChanged -= value;
            }
        }

        /// <summary>
        /// Called when [selected index changed].
        /// </summary>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        protected virtual void OnSelectedIndexChanged(System.EventArgs e)
        {
            if (selectedIndexChanged != null) { selectedIndexChanged(this, e); }
        }


        /// <summary>
        /// Gets the index of the selected item.
        /// </summary>
        /// <returns>The index of the selected item.</returns>
        public int GetSelectedIndex()
        {
            return selectedIndex;
        }

        /// <summary>
        /// Sets the index of the selected item.
        /// </summary>
        /// <param name="value">The index of the selected item.</param>
        public void SetSelectedIndex(int value)
        {
            selectedIndex = value;
            if (selectedIndexChanged != null) { selectedIndexChanged(this, System.EventArgs.Empty); }
        }
        #endregion

        /// <summary>
        /// This function will redraw the control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        protected void OnScrollValueChanged(object sender, EventArgs e) // VScrollBar Value Changed event method
        {
            Refresh(); // Redraw if the value changes
        }

        /// <summary>
        /// Gets or sets the height of the item.
        /// </summary>
        /// <value>The height of the item.</value>
        protected virtual int ItemHeight
        {
            get
            {
                return itemHeight;
            }
            set
            {
                itemHeight = value;
            }
        }


        /// <summary>
        /// This function will scroll so that the item at the given index is visible.
        /// </summary>
        /// <param name="index">The index.</param>
        ///
        public void EnsureVisible(int index)
        {
            if (index < scrollBar.Value)
            {
                scrollBar.Value = index;
                Refresh();
            }
            else if (index >= scrollBar.Value + GetVisibleItemCount())
            {
                scrollBar.Value = index - GetVisibleItemCount() + 1;
                Refresh();
            }
        }

        /// <summary>
        /// This function will catch the key pressed event.
        /// </summary>
        /// <param name="e">The <see cref="System.Windows.Forms.KeyEventArgs"/> instance containing the event data.</param>
        ///
        protected override void OnKeyDown(KeyEventArgs e)
        {
            switch (e.KeyCode) // Determine what key was pressed.
            {
                case Keys.Down: // Down Arrow button pressed.
                    if (GetSelectedIndex() < scrollBar.Maximum) // If the selected index is less than the maximum.
                    {
                        int val;
                        SetSelectedIndex(val = GetSelectedIndex() + 1); // Increase index.
                        EnsureVisible(val);
                        Refresh();
                    }
                    break;
                case Keys.Up: // Up Arrow button pressed.
                    if (GetSelectedIndex() > scrollBar.Minimum) // If the selected index is more than the minimum.
                    {
                        int val;
                        SetSelectedIndex(val = GetSelectedIndex() - 1); // Decrease index.
                        EnsureVisible(val);
                        Refresh();
                    }
                    break;
                case Keys.Right:
                    break;
            }

            base.OnKeyDown(e);
        }
        
        /// <summary>
        /// Gets the number of items visible from the current scroll position.
        /// </summary>
        protected int GetVisibleItemCount()
        {
            if ((scrollBar.Value + scrollBar.LargeChange) > scrollBar.Maximum)
            {
                return scrollBar.Maximum - scrollBar.Value + 1;
            }
            else
            {
                return scrollBar.LargeChange;
            }
        }

        /// <summary>
        /// This function will handle the resize event of the control, so the controls can be initialized correctly.
        /// </summary>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>

        protected override void OnResize(EventArgs e)
        {
            int visibleItems = ClientSize.Height / ItemHeight; // Determine the number of visible items on the screen.
            scrollBar.Bounds = new System.Drawing.Rectangle(ClientSize.Width - scrollBarWidth, 0, scrollBarWidth, ClientSize.Height); // VScrollBar Boundaries.

            if (buffer != null) { buffer.Dispose(); }
            if (items.Count <= visibleItems)
            {
                scrollBar.Visible = false; // If the items are within the boundaries of the control, then we dont need the scroll bar.
                scrollBar.LargeChange = items.Count;
                buffer = new Bitmap(ClientSize.Width - 1, ClientSize.Height - 2); // Bitmap dimensions (drawing area)
            }
            else
            {
                scrollBar.Visible = true;
                scrollBar.LargeChange = visibleItems;
                buffer = new Bitmap(ClientSize.Width - scrollBarWidth - 1, ClientSize.Height - 2);
            }
            scrollBar.Maximum = items.Count - 1;
            scrollBar.Minimum = Math.Min(0, scrollBar.Maximum); // Back to 0 once an empty list has taken it to -1.
        }

        /// <summary>
        /// Gets the color of the text.
        /// </summary>
        /// <param name="backColor">Color of the back.</param>
        /// <returns></returns>
        protected Color ContrastColor(Color backColor)
        {
            if (backColor.Equals(Color.Empty))
            {
                return Color.Black;
            }
            int c = backColor.R + backColor.G + backColor.B; // Calculate the strength of color. 

            if (c > 256)
            {
                return Color.Black;
            }
            return Color.White;
        }
    }
}
