// Stand-in for Infragistics.Win.UltraWinGauge and Infragistics.UltraGauge.Resources (Infragistics
// WinForms 7.1): a gauge control holding gauges, saving and loading them as XML presets and drawing
// itself into an image.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Infragistics.UltraGauge.Resources;

namespace Infragistics.UltraGauge.Resources
{
    /// <summary>One gauge drawn by an UltraGauge.</summary>
    public abstract partial class Gauge
    {
        public string Key { get; set; }

        /// <summary>Draws the gauge's background and dial, beneath the scales of every gauge.</summary>
        protected internal virtual void DrawFace(Graphics g, Rectangle bounds) { }

        /// <summary>Draws the gauge into the given bounds.</summary>
        protected internal abstract void Draw(Graphics g, Rectangle bounds);
    }

    public partial class GaugeCollection : IEnumerable
    {
        private readonly List<Gauge> gauges = new List<Gauge>();

        public int Count { get { return gauges.Count; } }
        public Gauge this[int index] { get { return gauges[index]; } }
        public void Add(Gauge gauge) { gauges.Add(gauge); }
        public void Clear() { gauges.Clear(); }
        public IEnumerator GetEnumerator() { return gauges.GetEnumerator(); }
    }

    /// <summary>The name, description and kind written at the head of a preset file.</summary>
    public partial class PresetInfo
    {
        internal const string RootElement = "GaugePreset";

        public string Name { get; private set; }
        public string Description { get; private set; }
        public Infragistics.Win.UltraWinGauge.PresetType Type { get; private set; }

        /// <summary>Reads the head of the preset XML in the stream.</summary>
        public static PresetInfo LoadFromXml(Stream stream, Infragistics.Win.UltraWinGauge.UltraGauge gauge)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(stream);
            XmlElement root = doc.DocumentElement;
            if (root == null || root.Name != RootElement) throw new XmlException("Not a gauge preset.");
            PresetInfo info = new PresetInfo
            {
                Name = root.GetAttribute("Name"),
                Description = root.GetAttribute("Description"),
            };
            string type = root.GetAttribute("Type");
            if (type.Length > 0)
                info.Type = (Infragistics.Win.UltraWinGauge.PresetType)Enum.Parse(typeof(Infragistics.Win.UltraWinGauge.PresetType), type);
            return info;
        }
    }
}

namespace Infragistics.Win.UltraWinGauge
{
    public enum GaugeImageType { Bitmap = 0, Png, Jpeg, Gif }
    public enum PresetType { All = 0 }

    /// <summary>A control that draws its gauges, one over the other, on its background (the faces of all gauges first).</summary>
    public partial class UltraGauge : Control
    {
        public UltraGauge()
        {
            Gauges = new GaugeCollection();
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public GaugeCollection Gauges { get; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            DrawGauges(e.Graphics, ClientRectangle);
        }

        private void DrawGauges(Graphics g, Rectangle bounds)
        {
            foreach (Gauge gauge in Gauges) gauge.DrawFace(g, bounds);
            foreach (Gauge gauge in Gauges) gauge.Draw(g, bounds);
        }

        /// <summary>Draws the control at the given size into the stream as an image of the given type.</summary>
        public void SaveTo(Stream stream, GaugeImageType imageType, Size size)
        {
            using (Bitmap bmp = new Bitmap(Math.Max(1, size.Width), Math.Max(1, size.Height)))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(BackColor);
                    DrawGauges(g, new Rectangle(Point.Empty, bmp.Size));
                }
                ImageFormat format = imageType == GaugeImageType.Png ? ImageFormat.Png
                    : imageType == GaugeImageType.Jpeg ? ImageFormat.Jpeg
                    : imageType == GaugeImageType.Gif ? ImageFormat.Gif : ImageFormat.Bmp;
                bmp.Save(stream, format);
            }
        }

        /// <summary>Writes the gauges (their types and keys) and the control's size as a preset file.</summary>
        public void SavePreset(string fileName, string name, string description, PresetType type)
        {
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement(PresetInfo.RootElement);
            root.SetAttribute("Name", name ?? string.Empty);
            root.SetAttribute("Description", description ?? string.Empty);
            root.SetAttribute("Type", type.ToString());
            root.SetAttribute("Width", Width.ToString());
            root.SetAttribute("Height", Height.ToString());
            root.SetAttribute("BackColor", ColorTranslator.ToHtml(BackColor));
            foreach (Gauge gauge in Gauges)
            {
                XmlElement e = doc.CreateElement("Gauge");
                e.SetAttribute("Type", gauge.GetType().AssemblyQualifiedName);
                e.SetAttribute("Key", gauge.Key ?? string.Empty);
                root.AppendChild(e);
            }
            doc.AppendChild(root);
            doc.Save(fileName);
        }

        public void LoadPreset(string fileName, bool loadSize)
        {
            using (FileStream stream = File.OpenRead(fileName)) LoadPreset(stream, loadSize);
        }

        /// <summary>
        /// Adds the preset's gauges; with loadSize the control also takes the preset's size and back
        /// colour. Gauge types that cannot be made here are skipped.
        /// </summary>
        public void LoadPreset(Stream stream, bool loadSize)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(stream);
            XmlElement root = doc.DocumentElement;
            if (root == null || root.Name != PresetInfo.RootElement) throw new XmlException("Not a gauge preset.");
            if (loadSize)
            {
                int w, h;
                if (int.TryParse(root.GetAttribute("Width"), out w) && int.TryParse(root.GetAttribute("Height"), out h))
                    Size = new Size(w, h);
                if (root.HasAttribute("BackColor")) BackColor = ColorTranslator.FromHtml(root.GetAttribute("BackColor"));
            }
            foreach (XmlElement e in root.GetElementsByTagName("Gauge"))
            {
                Type t = Type.GetType(e.GetAttribute("Type"), false);
                if (t == null || t.IsAbstract || !typeof(Gauge).IsAssignableFrom(t) || t.GetConstructor(Type.EmptyTypes) == null) continue;
                Gauge gauge = (Gauge)Activator.CreateInstance(t);
                gauge.Key = e.GetAttribute("Key");
                Gauges.Add(gauge);
            }
            Invalidate();
        }
    }
}
