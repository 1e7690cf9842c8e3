/*
 * User control that shows an error message, with its Text property reading and writing the
 * w_errorMessage element defined in XAML.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace Zalvazo.Branding.MainstreamFirmwareUpdate
{
    public partial class Error : UserControl
    {
        public Error()
        {
            InitializeComponent();
        }
        [System.ComponentModel.Category("Error")]
        public String Text
        {
            get { return this.w_errorMessage.Text; }
            set { this.w_errorMessage.Text = value; }
        }
    }
}
