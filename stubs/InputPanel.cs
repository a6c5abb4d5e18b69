// Stand-in for the Windows Mobile soft keyboard (Microsoft.WindowsCE.Forms.InputPanel), a device
// that a desktop has not. It draws nothing: it keeps the keyboard's state, raises EnabledChanged
// when that state changes, and gives the rectangle the keyboard covers at the bottom of the
// phone's 240 x 268 screen.
namespace Microsoft.WindowsCE.Forms
{
    using System;
    using System.ComponentModel;
    using System.Drawing;

    public class InputPanel : Component
    {
        private bool enabled;

        public InputPanel(IContainer container)
        {
            container.Add(this);
        }

        public event EventHandler EnabledChanged;

        /// <summary>
        /// Clavier affiché ou non ; faux au départ, comme sur le téléphone.
        /// </summary>
        public bool Enabled
        {
            get
            {
                return this.enabled;
            }
            set
            {
                if (value != this.enabled)
                {
                    this.enabled = value;
                    if (this.EnabledChanged != null)
                    {
                        this.EnabledChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Rectangle occupé par le clavier, en bas de l'écran.
        /// </summary>
        public Rectangle Bounds
        {
            get
            {
                return new Rectangle(0, 188, 240, 80);
            }
        }
    }
}
