using System.Windows;
using WelmeTo;

namespace BelveZa.Page
{
    /// <summary>
    /// Adds an application to the GameView Sync list through MainWindow's file picker, then
    /// returns to the main window the way AdvanceSetting does.
    /// </summary>
    public partial class AddApp : System.Windows.Controls.Page
    {
        MainWindow Form = System.Windows.Application.Current.Windows[0] as MainWindow;

        public AddApp()
        {
            InitializeComponent();
            this.Resources.MergedDictionaries.Add(MainWindow.ResourceDic);
        }

        /// <summary>
        /// A cancelled picker adds nothing; the page is left either way.
        /// </summary>
        private void button_AddApp_Click(object sender, RoutedEventArgs e)
        {
            Form.AddNewApp_Manually();
            button_Back_Click(sender, e);
        }

        private void button_Back_Click(object sender, RoutedEventArgs e)
        {
            NavigationService.GoBack();
            Form.frame_main_page.Visibility = Visibility.Hidden;
        }
    }
}
