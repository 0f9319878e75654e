using System.Windows;

namespace WelmeTo
{
    /// <summary>
    /// The start: StartupUri opens MainWindow as the first window, which the pages read back as
    /// Application.Current.Windows[0].
    /// </summary>
    public partial class App : Application
    {
    }
}
