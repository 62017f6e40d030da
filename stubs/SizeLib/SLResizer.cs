// Stand-in für Klik.Windows.Forms.SizeLib.v3 (SLResizer, SLControl).
// Nicht der Code des Herstellers: aus den Aufrufern dieses Projekts geschrieben.
// Wird der MainContainer größer oder kleiner als MainContainerStartSize, werden Lage, Größe und
// Schrift aller enthaltenen Steuerelemente im selben Verhältnis angepasst.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Klik.Windows.Forms.SizeLib.v3
{
    /// <summary>Einstellungen für ein einzelnes Steuerelement.</summary>
    public class SLControl
    {
        public SLControl() { ResizeFont = true; }

        public Control Control { get; set; }

        /// <summary>false: die Schrift dieses Steuerelements bleibt, wie sie ist.</summary>
        public bool ResizeFont { get; set; }
    }

    public class AfterResizeEventArgs : EventArgs
    {
        public AfterResizeEventArgs(double xScale, double yScale)
        {
            XScale = xScale;
            YScale = yScale;
        }

        public double XScale { get; private set; }
        public double YScale { get; private set; }
    }

    public class BeforeResizeControlEventArgs : EventArgs
    {
        public BeforeResizeControlEventArgs(Control control) { Control = control; }

        public Control Control { get; private set; }
    }

    public class SLResizer : Component, ISupportInitialize
    {
        public delegate void AfterResizeEventHandler(object sender, AfterResizeEventArgs e);
        public delegate void BeforeResizeControlEventHandler(object sender, ref BeforeResizeControlEventArgs e);

        public event AfterResizeEventHandler AfterResize;
        public event BeforeResizeControlEventHandler BeforeResizeControl;

        private class Ursprung
        {
            public Rectangle Bounds;
            public float Schriftgroesse;
        }

        private readonly List<SLControl> controls = new List<SLControl>();
        private readonly Dictionary<Control, Ursprung> urspruenge = new Dictionary<Control, Ursprung>();
        private Control mainContainer;
        private double xScale = 1, yScale = 1;
        private bool initialisiert = true;

        public SLResizer() { Enabled = true; }

        public SLResizer(IContainer container) : this()
        {
            if (container != null) container.Add(this);
        }

        public List<SLControl> Controls { get { return controls; } }

        public Size MainContainerStartSize { get; set; }

        public bool Enabled { get; set; }

        public Control MainContainer
        {
            get { return mainContainer; }
            set
            {
                if (mainContainer != null) mainContainer.Resize -= MainContainer_Resize;
                if (mainContainer != null) mainContainer.VisibleChanged -= MainContainer_Resize;
                mainContainer = value;
                if (mainContainer != null) mainContainer.Resize += MainContainer_Resize;
                // Monos Skalierung nach der Schrift (AutoScaleMode) rechnet nach der Größenänderung des Containers noch
                // einmal über die Steuerelemente: beim Anzeigen stehen sie wieder im Maßstab des Containers
                if (mainContainer != null) mainContainer.VisibleChanged += MainContainer_Resize;
            }
        }

        public void BeginInit() { initialisiert = false; }

        public void EndInit()
        {
            initialisiert = true;
            Anpassen();
        }

        private void MainContainer_Resize(object sender, EventArgs e)
        {
            if (initialisiert) Anpassen();
        }

        private void Anpassen()
        {
            if (!Enabled || mainContainer == null || MainContainerStartSize.Width <= 0 || MainContainerStartSize.Height <= 0)
                return;
            Size aktuell = mainContainer.ClientSize;
            if (aktuell.Width <= 0 || aktuell.Height <= 0)
                return;

            double neuX = (double)aktuell.Width / MainContainerStartSize.Width;
            double neuY = (double)aktuell.Height / MainContainerStartSize.Height;
            double altX = xScale, altY = yScale;
            xScale = neuX;
            yScale = neuY;

            mainContainer.SuspendLayout();
            foreach (Control c in mainContainer.Controls)
                Erfassen(c, altX, altY);
            foreach (Control c in mainContainer.Controls)
                Skalieren(c);
            mainContainer.ResumeLayout();

            if (AfterResize != null) AfterResize(this, new AfterResizeEventArgs(xScale, yScale));
        }

        // Ein Steuerelement, das zum ersten Mal gesehen wird, steht im bisherigen Maßstab; daraus
        // wird seine Lage bei MainContainerStartSize zurückgerechnet, bevor etwas verändert wird.
        private void Erfassen(Control c, double altX, double altY)
        {
            if (!urspruenge.ContainsKey(c))
            {
                Ursprung u = new Ursprung();
                u.Bounds = new Rectangle((int)Math.Round(c.Left / altX), (int)Math.Round(c.Top / altY),
                                         (int)Math.Round(c.Width / altX), (int)Math.Round(c.Height / altY));
                u.Schriftgroesse = (float)(c.Font.Size / Math.Min(altX, altY));
                urspruenge[c] = u;
                c.Disposed += delegate { urspruenge.Remove(c); };
            }
            foreach (Control kind in c.Controls)
                Erfassen(kind, altX, altY);
        }

        private void Skalieren(Control c)
        {
            Ursprung u;
            if (!urspruenge.TryGetValue(c, out u))
                return; // erst beim Anpassen entstanden, steht also schon im neuen Maßstab

            BeforeResizeControlEventArgs e = new BeforeResizeControlEventArgs(c);
            if (BeforeResizeControl != null) BeforeResizeControl(this, ref e);

            if (c.Dock == DockStyle.None)
                c.Bounds = new Rectangle((int)Math.Round(u.Bounds.Left * xScale), (int)Math.Round(u.Bounds.Top * yScale),
                                         (int)Math.Round(u.Bounds.Width * xScale), (int)Math.Round(u.Bounds.Height * yScale));
            if (SchriftAnpassen(c))
            {
                float groesse = (float)(u.Schriftgroesse * Math.Min(xScale, yScale));
                if (groesse > 0 && Math.Abs(groesse - c.Font.Size) > 0.01f)
                    c.Font = new Font(c.Font.FontFamily, groesse, c.Font.Style, c.Font.Unit);
            }

            c.SuspendLayout();
            foreach (Control kind in c.Controls)
                Skalieren(kind);
            c.ResumeLayout();
        }

        private bool SchriftAnpassen(Control c)
        {
            foreach (SLControl sl in controls)
                if (sl.Control == c) return sl.ResizeFont;
            return true;
        }
    }
}
