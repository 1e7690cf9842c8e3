/*
 * User control that shows license text from the resource file in an RTF viewer and fills the
 * embedded page's next and back buttons with tick and cross images. OnApplyTemplate loads the text
 * and builds both button images. Each image is made by converting a GDI+ bitmap resource to a WPF
 * BitmapSource through a temporary GDI bitmap handle.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;
using Zalvazo.Branding.MainstreamFirmwareUpdate.Properties;
using System.Windows.Resources;

namespace Zalvazo.Branding.MainstreamFirmwareUpdate
{
    /// <summary>
    /// Interaction logic for Eula.xaml
    /// </summary>
    public partial class Eula : UserControl
    {
        /* Constructors */
        public Eula()
        {
            InitializeComponent();
        }
        public Page Navigation
        {
            get { return this.w_page; }
        }
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            /* RTF DOCUMENT */
            this.w_rtf.LoadRtf(Properties.Resources.Eula);
            this.w_rtf.Foreground = new SolidColorBrush(System.Windows.Media.Colors.Black); 

            /* NEXT BUTTON CONTENT */
            this.w_page.NextContent = new Image() { Source = ConvertToBitmapSource(Properties.Resources.Tick), Margin = new Thickness(5) };
            /* BACK BUTTON CONTENT */
            this.w_page.BackContent = new Image() { Source = ConvertToBitmapSource(Properties.Resources.Cross), Margin = new Thickness(5) };
        }
        private BitmapSource ConvertToBitmapSource(System.Drawing.Bitmap gdiPlusBitmap)
        {
            if (gdiPlusBitmap == null)
                return null;

            BitmapSource bitmapSource;

            // GetHbitmap creates a separate GDI bitmap that the caller owns, so DeleteObject must
            // free it after WPF has built the BitmapSource; without that call each conversion
            // leaks a GDI object.
            IntPtr hBitmap = gdiPlusBitmap.GetHbitmap();
            bitmapSource = System.Windows.Interop.Imaging.CreateBitmapSourceFromHBitmap(hBitmap, IntPtr.Zero, Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
            DeleteObject(hBitmap);

            // The bitmap that is passed in is disposed here, so callers must not use it after this
            // call.
            gdiPlusBitmap.Dispose();

            return bitmapSource;
        }
        [System.Runtime.InteropServices.DllImport("gdi32.dll")]
        private static extern bool DeleteObject(IntPtr hObject);
    }
}
