namespace BelveZa.Page
{
    /// <summary>
    /// The page Customize_Page_Show navigates to, in its plainest form; nothing in the program
    /// calls Customize_Page_Show.
    /// </summary>
    public partial class ScreenSplit_CustomizeUI : System.Windows.Controls.Page
    {
        public ScreenSplit_CustomizeUI()
        {
            InitializeComponent();
        }
    }
}
