/*
 * Code-behind for a user control that only loads its XAML content and adds no behavior of its own.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace Zalvazo.Branding.MainstreamFirmwareUpdate
{
    public partial class BlankPage : UserControl
    {
        public BlankPage()
        {
            InitializeComponent();
        }
    }
}
