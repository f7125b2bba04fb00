// Stand-in for the model of PerpetuumSoft's Instrumentation library, a commercial gauge renderer
// that no registry serves. It holds the named elements that InstrumentForm looks up, and nothing
// is drawn to scale: IndicatorWidget paints one line of text per visible element.
using System;
using System.Collections.Generic;

namespace PerpetuumSoft.Instrumentation.Model
{
    /// <summary>
    /// An instrument built from stream text with one element a line: "Kind Name [Group]", where
    /// Kind is Group, Slider, Scale, RingSector or Label, and Group names an earlier group that
    /// holds the element. Blank lines and lines that start with '#' are skipped.
    /// </summary>
    public class Instrument
    {
        private readonly List<Element> elements = new List<Element>();

        internal event Action Changed;

        internal IEnumerable<Element> Elements
        {
            get { return elements; }
        }

        internal void Load(string stream)
        {
            elements.Clear();
            foreach (string line in stream.Split('\n'))
            {
                string[] words = line.Split(new[] { ' ', '\t', '\r' }, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 0 || words[0].StartsWith("#"))
                {
                    continue;
                }
                Element element = (Element)Activator.CreateInstance(Type.GetType(typeof(Element).Namespace + "." + words[0], true));
                element.Name = words[1];
                element.Owner = this;
                element.Parent = words.Length > 2 ? (Group)GetObject(words[2]) : null;
                elements.Add(element);
            }
            Recalculate();
        }

        /// <summary>
        /// The element of that name, or null.
        /// </summary>
        public Element GetObject(string name)
        {
            return elements.Find(element => element.Name == name);
        }

        /// <summary>
        /// Repaints the widget that shows this instrument.
        /// </summary>
        public void Recalculate()
        {
            Changed?.Invoke();
        }
    }

    public abstract class Element
    {
        public string Name { get; internal set; }

        internal Instrument Owner;
        internal Group Parent;

        internal virtual bool Shown
        {
            get { return Parent == null || Parent.Shown; }
        }

        internal abstract string Display { get; }
    }

    public class Group : Element
    {
        private bool visible = true;

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Owner.Recalculate(); }
        }

        internal override bool Shown
        {
            get { return visible && base.Shown; }
        }

        internal override string Display
        {
            get { return ""; }
        }
    }

    public class Slider : Element
    {
        private double value;

        public double Value
        {
            get { return value; }
            set { this.value = value; Owner.Recalculate(); }
        }

        internal override string Display
        {
            get { return value.ToString("0.##"); }
        }
    }

    public class Scale : Element
    {
        public double Maximum { get; set; }

        internal override string Display
        {
            get { return "max " + Maximum; }
        }
    }

    public class RingSector : Element
    {
        public double StartAngle { get; set; }
        public double SweepAngle { get; set; }

        internal override string Display
        {
            get { return StartAngle.ToString("0.#") + " + " + SweepAngle.ToString("0.#") + " deg"; }
        }
    }

    public class Label : Element
    {
        public string Text { get; set; }

        internal override string Display
        {
            get { return Text; }
        }
    }
}
