// Stand-in for the DevExpress WinForms controls that Form1 uses, which can't be had here:
// plain System.Windows.Forms controls with only the members the form calls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.LookAndFeel
{
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Flat, UltraFlat }
}

namespace DevExpress.XtraEditors
{
    public class AppearanceOptions
    {
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
    }

    // Colours set in the designer; applied to the control when it is created.
    public class AppearanceSettings
    {
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();

        /// <summary>
        /// Colours are copied only when this is called, at creation or EndInit, so later Appearance
        /// changes show nowhere in this stub, unlike DevExpress, where they repaint the control.
        /// </summary>
        internal void ApplyTo(Control control)
        {
            if (Options.UseForeColor) control.ForeColor = ForeColor;
            if (Options.UseBackColor) control.BackColor = BackColor;
        }
    }

    public class ButtonImageOptions
    {
        public Image Image { get; set; }
    }

    public class SimpleButton : Button
    {
        public AppearanceSettings Appearance { get; } = new AppearanceSettings();
        public ButtonImageOptions ImageOptions { get; } = new ButtonImageOptions();

        protected override void OnCreateControl()
        {
            Appearance.ApplyTo(this);
            Image = ImageOptions.Image;
            TextImageRelation = TextImageRelation.ImageBeforeText;
            base.OnCreateControl();
        }
    }

    public class LabelControl : Label
    {
        public LabelControl()
        {
            AutoSize = true;
        }
    }

    public class ToggleSwitchProperties : ISupportInitialize
    {
        private readonly ToggleSwitch owner;

        internal ToggleSwitchProperties(ToggleSwitch owner)
        {
            this.owner = owner;
        }

        public string OnText { get; set; } = "On";
        public string OffText { get; set; } = "Off";

        public void BeginInit() { }
        public void EndInit() { owner.ShowState(); }
    }

    // An on/off switch: a check box shown as a button whose text tells its state.
    public class ToggleSwitch : CheckBox
    {
        public ToggleSwitch()
        {
            Appearance = System.Windows.Forms.Appearance.Button;
            Properties = new ToggleSwitchProperties(this);
            ShowState();
        }

        public ToggleSwitchProperties Properties { get; }

        public bool IsOn
        {
            get { return Checked; }
            set { Checked = value; }
        }

        public event EventHandler Toggled;

        /// <summary>
        /// The state is shown as button text in this stub, where DevExpress draws a sliding switch.
        /// </summary>
        internal void ShowState()
        {
            Text = IsOn ? Properties.OnText : Properties.OffText;
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            ShowState();
            Toggled?.Invoke(this, e);
        }
    }

    public class SplitPanel : Panel
    {
        public AppearanceSettings Appearance { get; } = new AppearanceSettings();
        /// <summary>
        /// Only stored in this stub; DevExpress draws the panel's border in this style.
        /// </summary>
        public new Controls.BorderStyles BorderStyle { get; set; }
    }
}

namespace DevExpress.XtraCharts.Wizard
{
    using DevExpress.XtraEditors;

    // Two panels side by side, Panel1 on the left at SplitterPosition wide, with a splitter between.
    public class SplitContainerControlWin64 : Control, ISupportInitialize
    {
        public SplitContainerControlWin64()
        {
            Panel1.Dock = DockStyle.Left;
            Panel2.Dock = DockStyle.Fill;
            Controls.AddRange(new Control[] { Panel2, new Splitter(), Panel1 });
        }

        public AppearanceSettings Appearance { get; } = new AppearanceSettings();
        public SplitPanel Panel1 { get; } = new SplitPanel();
        public SplitPanel Panel2 { get; } = new SplitPanel();

        public int SplitterPosition
        {
            get { return Panel1.Width; }
            set { Panel1.Width = value; }
        }

        public void BeginInit() { }

        public void EndInit()
        {
            Appearance.ApplyTo(this);
            Panel1.Appearance.ApplyTo(Panel1);
            Panel2.Appearance.ApplyTo(Panel2);
        }
    }
}
