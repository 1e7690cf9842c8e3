/*
 * User control that shows a device logo and turns its minimize, maximize and close button clicks
 * into public events for the host to handle. The control raises these events but changes no window
 * state itself.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace Zalvazo.Branding.MainstreamFirmwareUpdate
{
    public partial class Main : UserControl
    {
        public Main()
        {
            InitializeComponent();
        }
        public event EventHandler Minimize;
        public event EventHandler Maximize;
        public event EventHandler Close;
        /* Device Logo */
        [System.ComponentModel.Category("Appearance")]
        public ImageSource DeviceLogo
        {
            get { return this.w_deviceLogo.Source; }
            set { this.w_deviceLogo.Source = value; }
        }
        /// <summary>
        /// Each click handler raises its event with this control as sender and null event args, and
        /// does nothing when no handler is attached.
        /// </summary>
        private void Event_Minimize_Click(Object sender, RoutedEventArgs e)
        {
            if (this.Minimize != null)
            {
                this.Minimize(this, null);
            }
        }
        private void Event_Maximize_Click(Object sender, RoutedEventArgs e)
        {
            if (this.Maximize != null)
            {
                this.Maximize(this, null);
            }
        }
        private void Event_Close_Click(Object sender, RoutedEventArgs e)
        {
            if (this.Close != null)
            {
                this.Close(this, null);
            }
        }
    }
}
