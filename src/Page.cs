/*
 * Templated content control that frames a wizard page with a title, footer, and back and next
 * buttons, each exposed as a dependency property so XAML styles and bindings can set them. Its
 * default style is keyed by the Page type. OnApplyTemplate finds the w_back and w_next buttons in
 * that template, hooks their clicks and collapses a button whose part is missing. Button clicks,
 * or the public Back and Next methods, raise the BackClick and NextClick events that owners such
 * as Tab subscribe to.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Zalvazo.Branding.MainstreamFirmwareUpdate
{
    public class Page : ContentControl
    {
        /* Dependancy Properties */
        #region Dependency Properties
        public static readonly DependencyProperty TitleProperty;
        public static readonly DependencyProperty TitleVisibilityProperty;
        public static readonly DependencyProperty FooterProperty;
        public static readonly DependencyProperty FooterVisibilityProperty;
        public static readonly DependencyProperty BackContentProperty;
        public static readonly DependencyProperty BackVisibilityProperty;
        public static readonly DependencyProperty IsBackEnabledProperty;
        public static readonly DependencyProperty NextContentProperty;
        public static readonly DependencyProperty NextVisibilityProperty;
        public static readonly DependencyProperty IsNextEnabledProperty;
        public static readonly DependencyProperty NextClickProperty;
        #endregion

        /* Private Members */
        private Button m_back;
        private Button m_next;

        /* Constructor */
        static Page()
        {
            // Every property uses empty metadata, so defaults are the type defaults: null for
            // strings and content, false for the booleans, and Visible for the Visibility
            // properties, because Visible is the zero value of that enum.
            Page.TitleProperty = DependencyProperty.Register("Title", typeof(String), typeof(Page), new PropertyMetadata());
            Page.TitleVisibilityProperty = DependencyProperty.Register("TitleVisibility", typeof(Visibility), typeof(Page), new PropertyMetadata());
            Page.FooterProperty = DependencyProperty.Register("Footer", typeof(String), typeof(Page), new PropertyMetadata());
            Page.FooterVisibilityProperty = DependencyProperty.Register("FooterVisibility", typeof(Visibility), typeof(Page), new PropertyMetadata());
            Page.BackContentProperty = DependencyProperty.Register("BackContent", typeof(object), typeof(Page), new PropertyMetadata());
            Page.BackVisibilityProperty = DependencyProperty.Register("BackVisibility", typeof(Visibility), typeof(Page), new PropertyMetadata());
            Page.IsBackEnabledProperty = DependencyProperty.Register("IsBackEnabled", typeof(Boolean), typeof(Page), new PropertyMetadata());
            Page.NextContentProperty = DependencyProperty.Register("NextContent", typeof(object), typeof(Page), new PropertyMetadata());
            Page.NextVisibilityProperty = DependencyProperty.Register("NextVisibility", typeof(Visibility), typeof(Page), new PropertyMetadata());
            Page.IsNextEnabledProperty = DependencyProperty.Register("IsNextEnabled", typeof(Boolean), typeof(Page), new PropertyMetadata());
            Page.NextClickProperty = DependencyProperty.Register("NextClick", typeof(RoutedEvent), typeof(Page), new PropertyMetadata());

            /* Overrider Meta Data */
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(Page), new FrameworkPropertyMetadata(typeof(Page)));
        }
        public Page()
        {
            // BackText and NextText write the same properties as BackContent and NextContent, so
            // each button starts with plain text that a later content assignment, as in Eula,
            // replaces; both buttons are enabled here, overriding the false metadata default.
            this.BackText = "BACK";
            this.NextText = "NEXT";
            this.IsBackEnabled = true;
            this.IsNextEnabled = true;
        }
        /* Events */
        public event RoutedEventHandler BackClick;
        public event RoutedEventHandler NextClick;

        /* CLR Property Wrapers */
        #region CLR Properties

        [System.ComponentModel.Category("Page")]
        public String Title
        {
            get { return (String)this.GetValue(Page.TitleProperty); }
            set { this.SetValue(Page.TitleProperty, value); }
        }
        [System.ComponentModel.Category("Page")]
        public Visibility TitleVisibility
        {
            get { return (Visibility)this.GetValue(Page.TitleVisibilityProperty); }
            set { this.SetValue(Page.TitleVisibilityProperty, value); }
        }
        [System.ComponentModel.Category("Page")]
        public String Footer
        {
            get { return (String)this.GetValue(Page.FooterProperty); }
            set { this.SetValue(Page.FooterProperty, value); }
        }
        [System.ComponentModel.Category("Page")]
        public Visibility FooterVisibility
        {
            get { return (Visibility)this.GetValue(Page.FooterVisibilityProperty); }
            set { this.SetValue(Page.FooterVisibilityProperty, value); }
        }
        /// <summary>
        /// BackText shares BackContentProperty with BackContent, so reading it returns null once
        /// the content is a non-string object such as an image.
        /// </summary>
        [System.ComponentModel.Category("Page")]
        public String BackText
        {
            get { return this.GetValue(Page.BackContentProperty) as String; }
            set { this.SetValue(Page.BackContentProperty, value); }
        }
        [System.ComponentModel.Category("Page")]
        public Object BackContent
        {
            get { return this.GetValue(Page.BackContentProperty); }
            set { this.SetValue(Page.BackContentProperty, value); }
        }
        [System.ComponentModel.Category("Page")]
        public Visibility BackVisibility
        {
            get { return (Visibility)this.GetValue(Page.BackVisibilityProperty); }
            set { this.SetValue(Page.BackVisibilityProperty, value); }
        }
        [System.ComponentModel.Category("Page")]
        public Boolean IsBackEnabled
        {
            get { return (Boolean)this.GetValue(Page.IsBackEnabledProperty); }
            set { this.SetValue(Page.IsBackEnabledProperty, value); }
        }
        /// <summary>
        /// NextText shares NextContentProperty in the same way and reads null when NextContent
        /// holds a non-string object.
        /// </summary>
        [System.ComponentModel.Category("Page")]
        public String NextText
        {
            get { return this.GetValue(Page.NextContentProperty) as String; }
            set { this.SetValue(Page.NextContentProperty, value); }
        }
        [System.ComponentModel.Category("Page")]
        public Object NextContent
        {
            get { return this.GetValue(Page.NextContentProperty); }
            set { this.SetValue(Page.NextContentProperty, value); }
        }
        [System.ComponentModel.Category("Page")]
        public Visibility NextVisibility
        {
            get { return (Visibility)this.GetValue(Page.NextVisibilityProperty); }
            set { this.SetValue(Page.NextVisibilityProperty, value); }
        }
        [System.ComponentModel.Category("Page")]
        public Boolean IsNextEnabled
        {
            get { return (Boolean)this.GetValue(Page.IsNextEnabledProperty); }
            set { this.SetValue(Page.IsNextEnabledProperty, value); }
        }
        #endregion

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // Parts are looked up by name in the applied template, and the direct casts throw if
            // an element with that name is not a Button.
            if (this.Template != null)
            {
                m_back = (Button)this.Template.FindName("w_back", this);
                m_next = (Button)this.Template.FindName("w_next", this);
            }
            // Each button's text is forced to white in code, over any foreground the template
            // sets; if the part is missing, the matching visibility property is collapsed instead.
            if (m_back != null)
            {
                m_back.Click += new RoutedEventHandler(Event_Back_Click);
                m_back.Foreground = new SolidColorBrush(Colors.White);

            }
            else
            {
                this.BackVisibility = System.Windows.Visibility.Collapsed;
            }
            if (m_next != null)
            {
                m_next.Click += new RoutedEventHandler(Event_Next_Click);
                m_next.Foreground = new SolidColorBrush(Colors.White);
            }
            else
            {
                this.NextVisibility = System.Windows.Visibility.Collapsed;
            }

        }

        /* Methods */
        public void Next()
        {
            this.Next(this, null);
        }
        public void Back()
        {
            this.Back(this, null);
        }
        /// <summary>
        /// The sender is passed through, and it is this page for every caller shown; nothing
        /// happens when NextClick has no subscribers.
        /// </summary>
        private void Next(object sender, RoutedEventArgs args)
        {
            if (this.NextClick != null)
            {
                this.NextClick(sender, args);
            }
        }
        /// <summary>
        /// This overload ignores its sender parameter and always raises BackClick with this page as
        /// sender.
        /// </summary>
        private void Back(object sender, RoutedEventArgs args)
        {
            if (this.BackClick != null)
            {
                this.BackClick(this, args);
            }
        }

        /// <summary>
        /// The button handlers drop the click's event args, so subscribers receive null args
        /// instead of the original click arguments.
        /// </summary>
        private void Event_Back_Click(object sender,RoutedEventArgs e)
        {
            this.Back();
        }
        private void Event_Next_Click(object sender, RoutedEventArgs e)
        {
            this.Next();
        }
    }
}
