/*
 * User control wrapping a rich text box, where LoadRtf replaces the whole document with content
 * parsed from an RTF string.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Animation;
using System.IO;
using System.Text;

namespace Zalvazo.Branding.MainstreamFirmwareUpdate
{
    public partial class RtfControl : UserControl
    {
        public RtfControl()
        {
            InitializeComponent();
        }
        public void LoadRtf( String rtfDocument )
        {
            /* Extract the RTB Document */
            FlowDocument RTBDocument = this.w_rtf.Document;

            /* Create a text range for RTB */
            TextRange textRange = new TextRange(RTBDocument.ContentStart, RTBDocument.ContentEnd);
            
            using ( MemoryStream ms = new MemoryStream() )
            {
                // The text is encoded as UTF-16 into an in-memory stream so that TextRange.Load,
                // which reads from a stream, can parse it as RTF.
                using ( StreamWriter sw = new StreamWriter(ms, Encoding.Unicode) )
                {
                    sw.Write(rtfDocument);
                    sw.Flush();
                    // Flushing pushes the buffered text into the stream, and rewinding lets Load
                    // read that text from the start.
                    ms.Position = 0;
                    textRange.Load(ms, System.Windows.DataFormats.Rtf);
                    sw.Close();
                    ms.Close();
                }
            }
        }
    }
}
