/*
 * Keeps one INI section (name, optional leading lines and named key entries) and writes it back
 * out as text. Also supplies a progress bar that draws itself and writes a centred message over
 * the bar. The two classes share no state.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MAMECompiler64
{
    public class IniSectionNode
    {
        public string[] Text;
        public string Name;
        public Dictionary<string, IniKeyNode> KeyDictionary;

        public IniSectionNode(string name)
        {
            Name = name;

            KeyDictionary = new Dictionary<string, IniKeyNode>();
        }

        public IniSectionNode(string[] text, string name)
        {
            Text = text;
            Name = name;

            KeyDictionary = new Dictionary<string, IniKeyNode>();
        }

        /// <summary>
        /// Writes the Text lines first, then the "[Name]" header, then each key's own ToString in
        /// dictionary order, joined with Environment.NewLine. With no Text and no keys, only the
        /// header line is returned.
        /// </summary>
        public override string ToString()
        {
            List<string> lines = new List<string>();

            if (Text != null)
                lines.AddRange(Text);

            lines.Add(string.Format("[{0}]", Name));

            foreach (var item in KeyDictionary)
            {
                lines.Add(item.Value.ToString());
            }

            return string.Join(Environment.NewLine, lines.ToArray());
        }
    }

    public class TextProgressBar : ProgressBar
    {
        public TextProgressBar()
        {
            //Flicker free
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public string Message { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle rc = this.ClientRectangle;
            Graphics g = e.Graphics;

            //Draw the bar
            ProgressBarRenderer.DrawHorizontalBar(g, rc);
            // Shrinks the rectangle by 3 pixels on each side so the chunks sit inside the bar's
            // border.
            rc.Inflate(-3, -3);

            // The chunk width is the inner width scaled by Value/Maximum, so Value 25, Maximum 100
            // and an inner width of 200 give 50 pixels.
            if (this.Value > 0)
            {
                //Draw a progress bar
                Rectangle rc2 = new Rectangle(rc.X, rc.Y, (int)Math.Round(((float)Value / Maximum) * rc.Width), rc.Height);
                ProgressBarRenderer.DrawHorizontalChunks(g, rc2);
            }

            using (Font f = new Font(FontFamily.GenericSansSerif, 10f))
            {
                SizeF sz = g.MeasureString(Message, f);
                // Centres the measured text on the whole control, not on the inset rectangle.
                var pt = new Point((int)((Width / 2) - sz.Width / 2), (int)((Height / 2) - sz.Height / 2));

                // Draw the text over the content
                g.DrawString(Message, f, Brushes.Black, pt);
            }
        }
    }
}
