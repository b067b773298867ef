// Stand-in for the Krypton toolkit (ComponentFactory.Krypton.Toolkit), which no package registry serves:
// the context menu. Show(caller) records the caller and shows a ContextMenuStrip built from Items
// below the caller when it is a control.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public class KryptonContextMenu : Component
    {
        private ContextMenuStrip strip;

        public KryptonContextMenu()
        {
            Items = new List<KryptonContextMenuItem>();
        }

        public List<KryptonContextMenuItem> Items { get; private set; }

        /// <summary>The object passed to the last Show call.</summary>
        public object Caller { get; private set; }

        public void Show(object caller)
        {
            Caller = caller;
            Control control = caller as Control;
            if (control == null)
                return;
            if (strip != null)
                strip.Dispose();
            strip = new ContextMenuStrip();
            foreach (KryptonContextMenuItem item in Items)
            {
                KryptonContextMenuItem menuItem = item;
                strip.Items.Add(menuItem.Text, null, delegate { menuItem.PerformClick(); });
            }
            strip.Show(control, new Point(0, control.Height));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && strip != null)
                strip.Dispose();
            base.Dispose(disposing);
        }
    }

    public class KryptonContextMenuItem
    {
        public KryptonContextMenuItem(string text, EventHandler click)
        {
            Text = text;
            if (click != null)
                Click += click;
        }

        public string Text { get; set; }

        public event EventHandler Click;

        public void PerformClick()
        {
            if (Click != null)
                Click(this, EventArgs.Empty);
        }
    }
}
