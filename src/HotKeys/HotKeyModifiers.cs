namespace HotKeys
{
    /// <summary>
    /// Modifier flags for the registration of a global hotkey.
    /// </summary>
    ///
    public enum HotKeyModifiers
    {
        /// <summary>
        /// no modifier
        /// </summary>
        None = 0x0000,
        /// <summary>
        /// alt
        /// </summary>
        Alt = 0x0001,
        /// <summary>
        /// control
        /// </summary>
        Control = 0x0002,
        /// <summary>
        /// shift
        /// </summary>
        Shift = 0x0004,
        /// <summary>
        /// windows key
        /// </summary>
        Win = 0x0008,

        /// <summary>
        /// no repeat
        /// </summary>
        NoRepeat = 0x1000,
    }
}
