/*
 * User control that shows update progress: a progress bar's range and value, a description, three
 * text labels, and an embedded Page for the navigation buttons. Each property passes straight
 * through to a named XAML element, so nothing is stored here and no checks are added beyond those
 * of the progress bar itself.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace Zalvazo.Branding.MainstreamFirmwareUpdate
{
    /// <summary>
    /// Interaction logic for Progress.xaml
    /// </summary>
    public partial class Progress : UserControl
    {
        public Progress()
        {
            InitializeComponent();
        }
        [System.ComponentModel.Category("Progress")]
        public double Maximum
        {
            get { return this.w_updateProgress.Maximum; }
            set { this.w_updateProgress.Maximum = value; }
        }
        [System.ComponentModel.Category("Progress")]
        public double Minimum
        {
            get { return this.w_updateProgress.Minimum; }
            set { this.w_updateProgress.Minimum = value; }
        }
        [System.ComponentModel.Category("Progress")]
        public double Value
        {
            get { return this.w_updateProgress.Value; }
            set { this.w_updateProgress.Value = value; }
        }
        [System.ComponentModel.Category("Progress")]
        public System.String Description
        {
            // The getter casts the label content directly to string, so it throws if that content
            // was set to a non-string object elsewhere.
            get { return (System.String)this.w_description.Content; }
            set { this.w_description.Content = value; }
        }
        /// <summary>
        /// ProgressMessage maps to the w_progressHeader label, ProgressHeader to w_progressBytes
        /// and ProgressFooter to w_progressPercentage, so these properties do not match the element
        /// names they share words with.
        /// </summary>
        [System.ComponentModel.Category("Progress")]
        public System.String ProgressMessage
        {
            get { return (System.String)this.w_progressHeader.Content; }
            set { this.w_progressHeader.Content = value; }
        }
        [System.ComponentModel.Category("Progress")]
        public System.String ProgressHeader
        {
            get { return (System.String)this.w_progressBytes.Content; }
            set { this.w_progressBytes.Content = value; }
        }
        [System.ComponentModel.Category("Progress")]
        public System.String ProgressFooter
        {
            get { return (System.String)this.w_progressPercentage.Content; }
            set { this.w_progressPercentage.Content = value; }
        }
        public Page Page
        {
            get { return this.w_page; }
        }
    }
}
