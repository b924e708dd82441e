// Stand-in for the maker's UI controls, which can't be had here: each is built on the Windows
// Forms control of the same kind, with only the members this library uses.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.Enumerations;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// Plain stand-in for the maker's element tree, which renders its controls: it only holds the
    /// layout settings it is given.
    /// </summary>
    public class RootRadElement
    {
        public bool ApplyShapeToControl { get; set; }
        public Size MinSize { get; set; }
        public bool StretchHorizontally { get; set; }
        public bool StretchVertically { get; set; }
    }

    public class RadForm : Form, ISupportInitialize
    {
        private readonly RootRadElement rootElement = new RootRadElement();

        /// <summary>
        /// Grows to fit its controls, which size themselves to their texts in the machine's fonts.
        /// </summary>
        public RadForm()
        {
            this.AutoSize = true;
        }

        public RootRadElement RootElement
        {
            get { return this.rootElement; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadLabel : Label, ISupportInitialize
    {
        public RadLabel()
        {
            this.AutoSize = true;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadButton : Button, ISupportInitialize
    {
        private readonly RootRadElement rootElement = new RootRadElement();

        public RootRadElement RootElement
        {
            get { return this.rootElement; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public delegate void StateChangedEventHandler(object sender, StateChangedEventArgs args);

    public class StateChangedEventArgs : EventArgs
    {
        public StateChangedEventArgs(ToggleState toggleState)
        {
            this.ToggleState = toggleState;
        }

        public ToggleState ToggleState { get; private set; }
    }

    public class RadRadioButton : RadioButton, ISupportInitialize
    {
        public RadRadioButton()
        {
            this.AutoSize = true;
        }

        /// <summary>
        /// Raised whenever the checked state changes: by a click, by a sibling being checked, or by code.
        /// </summary>
        public event StateChangedEventHandler ToggleStateChanged;

        public ToggleState ToggleState
        {
            get { return this.Checked ? ToggleState.On : ToggleState.Off; }
            set { this.Checked = value == ToggleState.On; }
        }

        public ContentAlignment RadioCheckAlignment
        {
            get { return this.CheckAlign; }
            set { this.CheckAlign = value; }
        }

        public bool AllowShowFocusCues { get; set; }

        protected override bool ShowFocusCues
        {
            get { return this.AllowShowFocusCues && base.ShowFocusCues; }
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            if (this.ToggleStateChanged != null)
            {
                this.ToggleStateChanged(this, new StateChangedEventArgs(this.ToggleState));
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace Telerik.WinControls.Enumerations
{
    public enum ToggleState
    {
        Off,
        On
    }
}
