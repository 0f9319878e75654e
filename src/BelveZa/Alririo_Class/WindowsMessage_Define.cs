namespace BelveZa.Alririo_Class
{
    /// <summary>
    /// The window messages the main window's hook reacts to, with their Windows values.
    /// </summary>
    class WindowsMessage_Define
    {
        public enum WindowMessage
        {
            WM_SETFOCUS = 0x0007,
            WM_DISPLAYCHANGE = 0x007E
        }
    }
}
