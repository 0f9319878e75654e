using System.Windows;
using WelmeTo;

namespace BelveZa.Page
{
    /// <summary>
    /// Modeless "please wait" window, shown while the monitor's supported modes are queried again
    /// after a failed first try. MainWindow creates it from its own constructor, after the base
    /// Window constructor has put MainWindow into Application.Windows, so this window never
    /// becomes Windows[0].
    /// </summary>
    public partial class WaitingMCCS : Window
    {
        public WaitingMCCS()
        {
            InitializeComponent();
            this.Resources.MergedDictionaries.Add(MainWindow.ResourceDic);
        }
    }
}
