using System.Windows.Media;

namespace BelveZa.Alririo_Class
{
    /// <summary>
    /// One row of the GameView Sync app list: the app's icon, its name, its executable and the
    /// display mode kept for it.
    /// </summary>
    public class AlririoDisplayMode_List
    {
        public ImageSource FileIcon { get; set; }
        public string ApplicationName { get; set; }
        public string Executable { get; set; }
        public int Lenth { get; set; }
        public string ModeList { get; set; }
    }
}
