// Stand-in for the simulation host application's automation API (COM, late-bound through `dynamic`):
// the members the torsional vibration report (part 012) calls beyond the shared ones — navigating the
// diagram (Navigate, the active container) and copying its view to the clipboard, the owners of a
// mode's deviations and energies (with an energy's angle ip and torque Fip), the panels and series of
// a result page, a page's activation and the window saving its active page.
//
//   var cyl = engine.AddComponent("cyl1", cylType); cyl.BasedOn = cylType;   // the element's type
//   f.AddDeviation("cyl1.phi", 1, 0).Owner = phiOfCyl1;                     // Owner: an entity in the element
//   var e = f.PotentialEnergies.Add("shaft1", 0.4); e.Owner = phiOfShaft1; e.ip = 0.01; e.Fip = 250;
//   page.AddPanel().AddSeries("t", "shaft1.phi");                             // identX "t": transient
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;

namespace SimHost
{
    public partial class SimDocument
    {
        /// <summary>The diagram shown: "." the model itself, else the identifier navigated to.</summary>
        public string ActiveContainer { get; private set; } = ".";

        /// <summary>Shows the diagram of the entity named (relative identifier or its last part); "." the
        /// model. A name not found, or an entity whose diagram is protected, leaves the view as it is.
        /// Answers the actions GetActiveContainer (an array with the container's name) and
        /// SetActiveContainer (back to the model) unless a test set its own.</summary>
        public void Navigate(string name)
        {
            CheckAlive();
            if (!Actions.ContainsKey("GetActiveContainer")) Actions["GetActiveContainer"] = args => new object[] { ActiveContainer };
            if (!Actions.ContainsKey("SetActiveContainer")) Actions["SetActiveContainer"] = args => { ActiveContainer = "."; return null; };
            if (name == "." || name == Name || name == Ident) { ActiveContainer = "."; return; }
            SimEntity target = Lookup(name) as SimEntity ?? Descendants().FirstOrDefault(e => e.Name == name && e.Kind == SimKind.Component);
            if (target != null && target.GetProperty(Cls.PropProtected) == 0) ActiveContainer = name;
        }

        SimEntity ContainerEntity => ActiveContainer == "." ? this
            : Lookup(ActiveContainer) as SimEntity ?? Descendants().FirstOrDefault(e => e.Name == ActiveContainer) ?? this;

        /// <summary>Copies the view of the active container to the clipboard as a bitmap (the form
        /// of the newer hosts takes a mode argument).</summary>
        public void Copy(object mode = null)
        {
            CheckAlive();
            List<SimEntity> components = ContainerEntity.ChildList.Where(c => c.Kind == SimKind.Component).ToList();
            int width = Math.Max(200, 20 + components.Count * 110);
            var bmp = new Bitmap(width, 100);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                for (int i = 0; i < components.Count; i++)
                {
                    g.DrawRectangle(Pens.Black, 10 + i * 110, 20, 100, 50);
                    g.DrawString(components[i].Name, SystemFonts.DefaultFont, Brushes.Black, 14 + i * 110, 38);
                    if (i > 0) g.DrawLine(Pens.Blue, i * 110, 45, 10 + i * 110, 45);
                }
            }
            // the clipboard belongs to the windowing library the caller has loaded
            System.Type clipboard = System.Type.GetType("System.Windows.Forms.Clipboard, System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", true);
            clipboard.GetMethod("SetImage").Invoke(null, new object[] { bmp });
        }
    }

    public partial class SimDeviation
    {
        /// <summary>The state the deviation belongs to (its Parent is the element).</summary>
        public SimEntity Owner { get; set; }
    }

    public partial class SimEnergy
    {
        /// <summary>The state or parameter the energy belongs to (its Parent is the element).</summary>
        public SimEntity Owner { get; set; }
        /// <summary>Relative angle of the element in the mode.</summary>
        public double ip { get; set; }
        /// <summary>Torque of the element in the mode.</summary>
        public double Fip { get; set; }
    }

    public partial class SimResultWindow
    {
        /// <summary>Saves the page activated last (the first when none was) as a picture.</summary>
        public void Save(string fileName)
        {
            SimResultPage active = PageList.OrderByDescending(p => p.ActivationStamp).FirstOrDefault();
            Save(fileName, active == null ? 1 : PageList.IndexOf(active) + 1);
        }
    }

    public partial class SimResultPage
    {
        static long activations;
        internal long ActivationStamp;

        public void Activate() => ActivationStamp = ++activations;

        public List<SimResultPanel> PanelList { get; } = new List<SimResultPanel>();
        public SimList<SimResultPanel> Panels => new SimList<SimResultPanel>(PanelList);

        /// <summary>A panel of the page; its series name the results plotted.</summary>
        public SimResultPanel AddPanel()
        {
            var panel = new SimResultPanel();
            PanelList.Add(panel);
            return panel;
        }
    }

    /// <summary>One diagram panel of a result page.</summary>
    public partial class SimResultPanel : SimObject
    {
        public List<SimSeries> SeriesList { get; } = new List<SimSeries>();
        public SimList<SimSeries> Series => new SimList<SimSeries>(SeriesList);

        public SimSeries AddSeries(string identX, string identY)
        {
            var s = new SimSeries { IdentX = identX, IdentY = identY };
            SeriesList.Add(s);
            return s;
        }
    }

    /// <summary>A curve: the identifiers of its x and y results.</summary>
    public partial class SimSeries : SimObject
    {
        public string IdentX { get; set; }
        public string IdentY { get; set; }

        /// <summary>"identX" and "identY"; other names give null.</summary>
        public object GetProperty(object name)
        {
            switch (Convert.ToString(name))
            {
                case "identX": return IdentX;
                case "identY": return IdentY;
                default: return null;
            }
        }
    }
}
