/*
 * Tab item that holds a sequence of Page-based user pages and shows one at a time inside the
 * Navigation tab list. AddPage takes pages from user controls whose content is a Page, subscribes
 * to their back and next events and resets to the first page. Next moves forward until the last
 * page, where it raises NextTab so the owner can switch tabs. Back moves backward and stops at the
 * first page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace Zalvazo.Branding.MainstreamFirmwareUpdate
{
    public partial class Tab : TabItem
    {
        private List<Page> m_pages = new List<Page>();
        private Int32 m_pageNo = 0;

        public Tab()
        {
            InitializeComponent();

            this.Width = 171;
            this.Height = 40;

            // Mouse input does not reach this tab item, so the user cannot select the tab by
            // clicking it.
            this.IsHitTestVisible = false; 
        }

        public event EventHandler<RoutedEventArgs> NextTab;

        public Int32 Page
        {
            get { return this.m_pageNo; }
            set
            {
                // With no pages the setter does nothing; an out-of-range value throws before any
                // visibility changes, so with three pages, setting 3 leaves the shown page as it
                // was.
                if (this.m_pages.Count == 0)
                    return;

                if (value < 0)
                    throw new IndexOutOfRangeException();

                if (value >= this.m_pages.Count)
                    throw new IndexOutOfRangeException();

                this.m_pages[this.m_pageNo].Visibility = System.Windows.Visibility.Collapsed;

                this.m_pageNo = value;

                this.m_pages[this.m_pageNo].Visibility = System.Windows.Visibility.Visible;
            }
        }

        public void AddPage(UserControl userPage)
        {
            this.AddPage(userPage, -1);
        }
        public void AddPage(UserControl userPage, int index)
        {
            Page page = userPage.Content as Page;

            if (page == null)
                return;

            // The new page and the current page are both hidden, and the final Page = 0 then shows
            // only the first page.
            if (this.m_pages.Count > 0)
            {
                page.Visibility = System.Windows.Visibility.Collapsed;

                this.m_pages[this.Page].Visibility = System.Windows.Visibility.Collapsed;
            }

            // A negative index appends; any other index goes straight to both Insert calls, which
            // throw if it is past the end.
            if (index < 0)
            {
                this.LayoutRoot.Children.Add(userPage);
                this.m_pages.Add(page);
            }
            else
            {
                this.LayoutRoot.Children.Insert(index, userPage);
                this.m_pages.Insert(index, page);
            }

            page.NextClick += new System.Windows.RoutedEventHandler(Event_Next_Click);
            page.BackClick += new System.Windows.RoutedEventHandler(Event_Back_Click);

            this.UpdatePageNavigation();

            this.Page = 0;
        }
        protected override void OnSelected(RoutedEventArgs e)
        {
            /* This forces the navigation tab to take keyboard position */
            this.Focus();

            base.OnSelected(e);
        }
        /// <summary>
        /// Shows the back and next buttons on each page that has them enabled, then always hides
        /// back on the first page.
        /// </summary>
        private void UpdatePageNavigation()
        {
            foreach (Page p in this.m_pages)
            {
                if (p.IsBackEnabled == true )
                {
                    p.BackVisibility = System.Windows.Visibility.Visible;
                }

                if (p.IsNextEnabled == true )
                {
                    p.NextVisibility = System.Windows.Visibility.Visible;
                }
            }

            if (this.m_pages.Count > 0)
            {
                this.m_pages[0].BackVisibility = System.Windows.Visibility.Collapsed;
            }
        }

        /// <summary>
        /// On the last page, next raises NextTab with null args instead of advancing; with three
        /// pages, next at index 2 raises NextTab, while next at index 1 moves to index 2.
        /// </summary>
        private void Event_Next_Click(object sender, RoutedEventArgs e)
        {
            if (this.m_pages.Count == this.m_pageNo + 1)
            {
                if (this.NextTab != null)
                {
                    this.NextTab.Invoke(this, null);
                }
            }
            else
            {
                this.Page++;
            }
        }
        private void Event_Back_Click(object sender, RoutedEventArgs e)
        {
            if (this.m_pageNo != 0)
            {
                this.Page--;
            }
        }
    }


}
