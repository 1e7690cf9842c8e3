/*
 * User control that holds a list of Tab objects next to a device image and marks every key event
 * reaching it as handled. AddTab creates a Tab, inserts it into w_navigation and applies the
 * TabItem_Style1 resource to it.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace Zalvazo.Branding.MainstreamFirmwareUpdate
{
    public partial class Navigation : UserControl
    {
        public Navigation()
        {
            InitializeComponent();
        }
        [System.ComponentModel.Category("Navigation")]
        public ImageSource DeviceImage
        {
            get { return this.w_deviceImage.Source; }
            set { this.w_deviceImage.Source = value; }
        }
        public Tab AddTab()
        {
            return this.AddTab(-1);
        }
        public Tab AddTab(int index)
        {
            Tab tab = new Tab();

            // A negative index appends and an index past the end is clamped to the end, so with
            // three tabs both -1 and 7 insert at position 3.
            if (index < 0)
                index = this.w_navigation.Items.Count;

            if (index > this.w_navigation.Items.Count)
                index = this.w_navigation.Items.Count;

            this.w_navigation.Items.Insert(index, tab);

            // If the resource is missing, the as-cast yields null and the tab falls back to its
            // default style.
            tab.Style = this.Resources["TabItem_Style1"] as System.Windows.Style;

            return tab;
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            /* Removal of all keystrokes */
            e.Handled = true;

            base.OnKeyDown(e);
        }
        protected override void OnKeyUp(KeyEventArgs e)
        {
            /* Removal of all keystrokes */
            e.Handled = true;

            base.OnKeyUp(e);
        }
    }
}
