using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Forms;

namespace clipSa
{
    /// <summary>
    /// Interaction logic for MainWindow
    /// </summary>
    /// 
    public partial class MainWindow : System.Windows.Window
    {
        NotifyIcon _ni;
        readonly System.Windows.Forms.ContextMenu _cm1 = new System.Windows.Forms.ContextMenu();
        readonly MenuItem _menuItemExpand;
        readonly MenuItem _menuItemSettings;
        readonly MenuItem _menuItemClose;

        public MainWindow()
        {

            _menuItemClose = new MenuItem("&Close");
            _menuItemSettings = new MenuItem("&Settings");
            _menuItemExpand = new MenuItem("&Expand");


            InitializeComponent();

            // CONTEXT MENU
            _cm1.MenuItems.Add(_menuItemExpand);
            _cm1.MenuItems.Add(_menuItemSettings);
            _cm1.MenuItems.Add(_menuItemClose);
            // Just duplicates "NotifyIcon.DoubleClick" for context menu
            _cm1.MenuItems[0].Click += NiDoubleClick;
            _cm1.MenuItems[1].Click += OpenSetingsWindow;
            _cm1.MenuItems[2].Click += ExitFromThere;

        }

        /// <summary>
        /// SaveButton mouse click - save the picture. Picture is in clipboard.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SaveButtonClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            if (System.Windows.Clipboard.ContainsImage()) //Если есть картинка в буфере Win - 
            {
                Bitmap bm1 = new Bitmap(System.Windows.Forms.Clipboard.GetImage());
                Bitmap bm1r;

                try
                {
                    bm1r = new Bitmap(bm1.Width, bm1.Height, MySettings.Sets.depth);
                    bm1r.SetResolution(bm1.HorizontalResolution, bm1.VerticalResolution);
                    using (Graphics graphics = Graphics.FromImage(bm1r))
                    {
                        graphics.DrawImage(bm1, 0, 0);
                    }
                }
                catch (Exception ex)
                {
                    System.Windows.MessageBox.Show(String.Format("Error converting picture: {0}. Try to change settings. Current format not supported.", ex.ToString()));
                    return;
                }




                if (MySettings.Sets.isAutoSave == false)
                {
                    SaveWithDialog(bm1r);
                    return;
                }
                if (AutoSaveImage(bm1r) != true)
                {
                    System.Windows.MessageBox.Show("Saving file unsuccesfull!");
                    return;
                }
            }// IF I have a picture in Buffer Win - end
            else
            {
                System.Windows.MessageBox.Show("There is No image in the buffer");
            }
        } // End save button click


        /// <summary>
        /// Automagically save the image. Use default catalog, default picture format. 
        /// Target name from a name prefix, variating number and a suffix. Number is varies from minimum and maximum, set in default settings.
        /// </summary>
        /// <param name="picture">
        /// a current image
        /// </param>
        /// <returns>
        /// TRUE if success, FALSE if error.
        /// </returns>
        private bool AutoSaveImage(Bitmap picture)
        {
            String fileName = null;
            if (!Directory.Exists(MySettings.Sets.defCatalog))
            {
                System.Windows.MessageBox.Show("Change settings! Default catalog not excist.");
                return false;
            }
            else
            {
                // open from default catalog and save with defalt name
                try
                {
                    int n;
                    for (n = MySettings.Sets.minNN; n <= MySettings.Sets.maxNN; n++)
                    {
                        fileName = MySettings.Sets.prefixFileName + n + MySettings.Sets.sufixFileName + MySettings.Extensions[MySettings.Sets.defExt - 1];
                        System.IO.FileInfo fileInfo = new System.IO.FileInfo(MySettings.Sets.defCatalog + "\\" + fileName);
                        if (!(fileInfo.Exists)) break;
                    }
                    if (fileName == null || n > MySettings.Sets.maxNN)
                    {
                        System.Windows.MessageBox.Show("Free name with current settings not available.");
                        return false;
                    }
                    // Собственно сохранение файла
                    using (System.IO.FileStream fs = new System.IO.FileStream(MySettings.Sets.defCatalog + "\\" + fileName, System.IO.FileMode.CreateNew))
                    {
                        switch (MySettings.Sets.defExt)  // returns defaul format by current settings
                        {
                            case 1: picture.Save(fs, ImageFormat.Bmp); break;
                            case 2: picture.Save(fs, ImageFormat.Jpeg); break;
                            case 3: picture.Save(fs, ImageFormat.Png); break;
                        }
                    }
                }
                catch (Exception ex)
                {
                    System.Windows.MessageBox.Show(String.Format("Error: {0}", ex.ToString()));
                    return false;
                }
                return true;
            } // Else - ищем директорию по умолчнию
        } // End of AutoSaveImage

        private static void SaveWithDialog(System.Drawing.Image picture)
        {
            if (picture == null) throw new ArgumentNullException("picture");

            var sfd1 = new System.Windows.Forms.SaveFileDialog
            {
                Filter = Properties.Resources.types_of_images,
                FilterIndex = MySettings.Sets.defExt,
                Title = Properties.Resources.Save_an_Image_File
            };

            sfd1.ShowDialog();
            //double checking for dialog result is cancel
            if (sfd1.FileName != "")
            {
                using (System.IO.Stream fs = sfd1.OpenFile())
                {
                    switch (sfd1.FilterIndex)
                    {
                        case 1: picture.Save(fs, ImageFormat.Bmp); break;
                        case 2: picture.Save(fs, ImageFormat.Jpeg); break;
                        case 3: picture.Save(fs, ImageFormat.Png); break;
                    }
                }
                MySettings.Sets.defExt = sfd1.FilterIndex;
                MySettings.Sets.Save();
            }  // end if
        } // End of SaveWithDialog

        /// <summary>
        /// Exit or close the app for Context Menu.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ExitFromThere(object sender, EventArgs e)
        {
            if (_ni != null) _ni.Dispose();
            Close();
        }

        /// <summary>
        /// Minimise to system tray for Context Menu.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MinimiseToTray(object sender, RoutedEventArgs e)
        {
            _ni = new System.Windows.Forms.NotifyIcon
            {
                Icon = Properties.Resources.arrow_down,
                Visible = true
            };

            // Hide from taskbar buttons, because it's in "Tray" now
            ShowInTaskbar = false;
            _ni.ContextMenu = _cm1;
            Hide();
            _ni.DoubleClick += NiDoubleClick;
        }

        /// <summary>
        /// Say QuasiModal in Settings WIndow and make current.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OpenSetingsWindow(object sender, EventArgs e)
        {
            //Bad code below! Only this way to say QUasiM and show Settings Window
            Window1 w1 = new Window1();
            w1.ShowDialog();
            w1.Activate(); // - don`t work
        }

        /// <summary>
        /// Open the app for NotifyIcon.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NiDoubleClick(object sender, EventArgs e)
        {
            if (sender == null) throw new ArgumentNullException("sender");
            Show();
            ShowInTaskbar = true;
            _ni.Dispose();
        }

        /// <summary>
        /// To enable clipSa`s window dargging. 
        /// Maybe to OnMouseLeftButton standart handler better.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MoveWindow(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            DragMove();
        }

        /// <summary>
        /// Return ImageCodecInfo for current format.
        /// </summary>
        /// <param name="format">
        /// current format
        /// </param>
        /// <returns>
        /// ImageCodecInfo for current format
        /// </returns>
        private ImageCodecInfo GetEncoder(ImageFormat format)
        {
            ImageCodecInfo[] codecs = ImageCodecInfo.GetImageDecoders();
            foreach (ImageCodecInfo codec in codecs)
            {
                if (codec.FormatID == format.Guid)
                {
                    return codec;
                }
            }
            return null;
        }
    }
}
