/*
 * Gets the icon Windows associates with a file path and exposes it as a WPF ImageSource, loading
 * it on the first read of Icon.
 */
using System.Drawing;
using System.Windows.Interop;
using System.IO;
using System.Windows.Media;
using System.Windows;
using System.Windows.Media.Imaging;

namespace BelveZa.Alririo_Class
{
    class Retrival_AppIcon
    {

       
            private string filePath;
            private ImageSource icon;

            public string FilePath { get { return filePath; } }

            /// <summary>
            /// A loaded icon is cached. While the file is missing, this returns null and checks for
            /// the file again on every read.
            /// </summary>
            public ImageSource Icon
            {
                get
                {
                    if (icon == null && File.Exists(FilePath))
                        using (System.Drawing.Icon sysicon = System.Drawing.Icon.ExtractAssociatedIcon(FilePath))
                        {
                            icon = Imaging.CreateBitmapSourceFromHIcon(
                                sysicon.Handle,
                                Int32Rect.Empty,
                                BitmapSizeOptions.FromEmptyOptions());
                        }

                    return icon;
                }
            }

            public Retrival_AppIcon(string filePath)
            {
                this.filePath = filePath;
            }
       
    }
}
