// Stand-in for the simulation host application's automation API (COM, late-bound through `dynamic`):
// the members the presentation add-in (part 008) calls beyond the shared ones — the diagram view saved
// as a picture, the natural frequencies of a model (modes, deviations, energies) and the result
// windows whose pages are saved as pictures. Kept generic for every add-in that reports a model.
//
//   doc.AddComponent(...) ...                                      // the diagram view draws the components
//   SimMode f = doc.NaturalFrequencies.AddMode(-0.5, 6.28);        // eigenvalue Re + i Im; fDamped, D, T follow
//   f.AddDeviation("mass1.x", 1.0, 0.0); f.KineticEnergies.Add("mass1", 0.7);
//   doc.AddResultWindow("Positions").AddPage("Page 1", x);         // doc.ResultWindows, win.Save(file, page)
//
// The natural frequencies answer (Count, items) only after DoCalculation, as the host computes them
// there. Pictures are written as PNG whatever the file's extension (no metafile writer here).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;

namespace SimHost
{
    public partial class SimDocument
    {
        SimNaturalFrequencies naturalFrequencies;
        /// <summary>The model's natural frequencies (one object per document, as the host keeps it).</summary>
        public SimNaturalFrequencies NaturalFrequencies => naturalFrequencies ?? (naturalFrequencies = new SimNaturalFrequencies());

        public List<SimResultWindow> ResultWindowList { get; } = new List<SimResultWindow>();
        public SimList<SimResultWindow> ResultWindows => new SimList<SimResultWindow>(ResultWindowList);

        public SimResultWindow AddResultWindow(string title)
        {
            var w = new SimResultWindow(title);
            ResultWindowList.Add(w);
            return w;
        }

        /// <summary>As an entity's Lookup; the model's own identifier (its name) gives the model itself.</summary>
        public override object Lookup(string ident, object flags = null) => ident == Name && !ident.StartsWith("$") ? this : base.Lookup(ident, flags);

        /// <summary>Saves the diagram view as a picture: one labelled box per component, the connections listed below.</summary>
        public void SaveActiveView(string fileName)
        {
            CheckAlive();
            List<SimEntity> components = ChildList.Where(c => c.Kind == SimKind.Component).ToList();
            List<SimEntity> connections = ChildList.Where(c => c.Kind == SimKind.Connection).ToList();
            int width = Math.Max(200, 20 + components.Count * 110), height = 110 + connections.Count * 16;
            SimPicture.Save(fileName, width, height, g =>
            {
                for (int i = 0; i < components.Count; i++)
                {
                    g.DrawRectangle(Pens.Black, 10 + i * 110, 20, 100, 50);
                    g.DrawString(components[i].Name, SystemFonts.DefaultFont, Brushes.Black, 14 + i * 110, 38);
                    if (i > 0) g.DrawLine(Pens.Blue, i * 110, 45, 10 + i * 110, 45);
                }
                for (int i = 0; i < connections.Count; i++)
                    g.DrawString(connections[i].Name, SystemFonts.DefaultFont, Brushes.Blue, 10, 90 + i * 16);
            });
        }
    }

    public partial class SimEntity
    {
        /// <summary>Smallest recorded value (all elements of every step), else the value itself.</summary>
        public double get_MinValue(object all = null) => RecordedValues().DefaultIfEmpty(0).Min();

        /// <summary>Largest recorded value (all elements of every step), else the value itself.</summary>
        public double get_MaxValue(object all = null) => RecordedValues().DefaultIfEmpty(0).Max();

        internal IEnumerable<double> RecordedValues()
        {
            if (Series != null) return Series.Cast<object>().Select(v => Convert.ToDouble(v, CultureInfo.InvariantCulture));
            if (Value is Array a) return a.Cast<object>().Select(v => Convert.ToDouble(v, CultureInfo.InvariantCulture));
            return Value == null ? Enumerable.Empty<double>() : new[] { Convert.ToDouble(Eval(), CultureInfo.InvariantCulture) };
        }
    }

    /// <summary>A read-only host collection of plain objects: Count, c.Item(i) / c[i] / c(i) (1-based), foreach.</summary>
    public partial class SimList<T> : SimObject, IEnumerable
    {
        readonly IList<T> items;
        public SimList(IList<T> items) { this.items = items; }
        public int Count => items.Count;
        public object Item(object index)
        {
            int i = ToInt(index);
            if (i < 1 || i > items.Count) throw new COMException("Index out of range: " + i, unchecked((int)0x8002000B));
            return items[i - 1];
        }
        [System.Runtime.CompilerServices.IndexerName("ItemAt")]
        public object this[object index] => Item(index);
        public IEnumerator GetEnumerator() => items.ToList().GetEnumerator();
        public override bool TryInvoke(System.Dynamic.InvokeBinder binder, object[] args, out object result)
        {
            result = args.Length == 0 ? this : Item(args[0]);
            return true;
        }
    }

    /// <summary>The natural frequencies of a model: its modes, available after DoCalculation.</summary>
    public partial class SimNaturalFrequencies : SimObject, IEnumerable
    {
        public List<SimMode> Modes { get; } = new List<SimMode>();
        public bool Calculated { get; private set; }

        /// <summary>A mode of eigenvalue <paramref name="re"/> + i <paramref name="im"/>.</summary>
        public SimMode AddMode(double re, double im)
        {
            var m = new SimMode(re, im);
            Modes.Add(m);
            return m;
        }

        public void DoCalculation(object full = null) => Calculated = true;

        IList<SimMode> Solved => Calculated ? Modes : new List<SimMode>();
        public int Count => Solved.Count;
        public object Item(object index) => new SimList<SimMode>(Solved).Item(index);
        public IEnumerator GetEnumerator() => Solved.ToList().GetEnumerator();
    }

    /// <summary>One mode: eigenvalue, frequencies, damping and time constant, deviations and energies.</summary>
    public partial class SimMode : SimObject
    {
        public SimMode(double re, double im) { Re = re; Im = im; }
        public double Re { get; }
        public double Im { get; }
        double Abs => Math.Sqrt(Re * Re + Im * Im);
        /// <summary>Damped frequency Im / 2 pi [Hz].</summary>
        public double fDamped => Im / (2 * Math.PI);
        /// <summary>Undamped frequency |lambda| / 2 pi [Hz].</summary>
        public double fUndamped => Abs / (2 * Math.PI);
        /// <summary>Damping ratio -Re / |lambda|.</summary>
        public double D => Abs == 0 ? 0 : -Re / Abs;
        /// <summary>Time constant -1 / Re [s] (0 when Re is 0).</summary>
        public double T => Re == 0 ? 0 : -1.0 / Re;

        public List<SimDeviation> DeviationList { get; } = new List<SimDeviation>();
        public SimList<SimDeviation> Deviations => new SimList<SimDeviation>(DeviationList);
        public SimDeviation AddDeviation(string comment, double abs, double arg)
        {
            var d = new SimDeviation { Comment = comment, Abs = abs, Arg = arg };
            DeviationList.Add(d);
            return d;
        }

        public SimEnergyGroup PotentialEnergies { get; } = new SimEnergyGroup();
        public SimEnergyGroup KineticEnergies { get; } = new SimEnergyGroup();
        public SimEnergyGroup LossEnergies { get; } = new SimEnergyGroup();
        public SimEnergyGroup AddedEnergies { get; } = new SimEnergyGroup();
    }

    /// <summary>The relative deviation of one state in a mode.</summary>
    public partial class SimDeviation : SimObject
    {
        public string Comment { get; set; } = "";
        public double Abs { get; set; }
        public double Arg { get; set; }
    }

    /// <summary>One energy kind of a mode: its items and their total.</summary>
    public partial class SimEnergyGroup : SimObject, IEnumerable
    {
        public List<SimEnergy> Items { get; } = new List<SimEnergy>();
        public SimEnergy Add(string comment, double value)
        {
            var e = new SimEnergy { Comment = comment, Value = value };
            Items.Add(e);
            return e;
        }
        public int Count => Items.Count;
        public double Sum => Items.Sum(e => e.Value);
        public IEnumerator GetEnumerator() => Items.ToList().GetEnumerator();
    }

    public partial class SimEnergy : SimObject
    {
        public string Comment { get; set; } = "";
        public double Value { get; set; }
    }

    /// <summary>A result window: pages of curves, each saved as a picture by Save(file, page).</summary>
    public partial class SimResultWindow : SimObject
    {
        public SimResultWindow(string title) { Title = title; }
        public string Title { get; set; }
        public List<SimResultPage> PageList { get; } = new List<SimResultPage>();
        public SimList<SimResultPage> Pages => new SimList<SimResultPage>(PageList);

        public SimResultPage AddPage(string title, params SimEntity[] results)
        {
            var p = new SimResultPage(title);
            p.Results.AddRange(results);
            PageList.Add(p);
            return p;
        }

        /// <summary>"title" gives the window's title; other names give null.</summary>
        public object GetProperty(object name) => string.Equals(Convert.ToString(name), "title", StringComparison.OrdinalIgnoreCase) ? Title : null;

        /// <summary>Saves page <paramref name="page"/> (1-based) as a picture: its curves over the step number.</summary>
        public void Save(string fileName, object page)
        {
            SimResultPage p = (SimResultPage)Pages.Item(page);
            SimPicture.Save(fileName, 320, 200, g =>
            {
                g.DrawString(p.Title, SystemFonts.DefaultFont, Brushes.Black, 4, 4);
                g.DrawRectangle(Pens.Gray, 30, 20, 280, 170);
                Color[] colors = { Color.Red, Color.Blue, Color.Green, Color.Orange };
                int k = 0;
                foreach (SimEntity r in p.Results)
                {
                    double[] v = r.RecordedValues().ToArray();
                    if (v.Length < 2) continue;
                    double min = v.Min(), span = Math.Max(v.Max() - min, 1e-300);
                    PointF[] pts = v.Select((y, i) => new PointF(30 + 280f * i / (v.Length - 1), (float)(190 - 170 * (y - min) / span))).ToArray();
                    using (var pen = new Pen(colors[k++ % colors.Length])) g.DrawLines(pen, pts);
                }
            });
        }
    }

    public partial class SimResultPage : SimObject
    {
        public SimResultPage(string title) { Title = title; }
        public string Title { get; set; }
        public List<SimEntity> Results { get; } = new List<SimEntity>();
        public object GetProperty(object name) => string.Equals(Convert.ToString(name), "title", StringComparison.OrdinalIgnoreCase) ? Title : null;
    }

    static class SimPicture
    {
        /// <summary>Draws on a white picture and writes it as PNG.</summary>
        public static void Save(string fileName, int width, int height, Action<Graphics> draw)
        {
            using (var bmp = new Bitmap(width, height))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                    draw(g);
                }
                bmp.Save(fileName, ImageFormat.Png);
            }
        }
    }
}
