// Stand-in for the gauge control of PerpetuumSoft's Instrumentation library, a commercial gauge
// renderer that no registry serves. It paints one line of text per visible element of its
// instrument: the element's name and its value or text.
using System.Drawing;
using System.Windows.Forms;
using PerpetuumSoft.Instrumentation.Model;

namespace PerpetuumSoft.Instrumentation.Windows.Forms
{
    public class IndicatorWidget : UserControl
    {
        private readonly Instrument instrument = new Instrument();
        private string instrumentationStream;

        public IndicatorWidget()
        {
            DoubleBuffered = true;
            instrument.Changed += Invalidate;
        }

        public bool HideFocusRectangle { get; set; }
        public double Maximum { get; set; }
        public double Minimum { get; set; }
        public string SliderName { get; set; }
        public double ZoomScale { get; set; }

        public Instrument Instrument
        {
            get { return instrument; }
        }

        /// <summary>
        /// Setting the stream text builds the instrument from it.
        /// </summary>
        public string InstrumentationStream
        {
            get { return instrumentationStream; }
            set { instrumentationStream = value; instrument.Load(value); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            float y = 4;
            foreach (Element element in instrument.Elements)
            {
                if (element.Shown)
                {
                    e.Graphics.DrawString(element.Name + "  " + element.Display, Font, Brushes.White, 4, y);
                    y += Font.GetHeight(e.Graphics) + 2;
                }
            }
        }
    }
}
