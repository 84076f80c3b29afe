// Stands in for the DevExpress.XtraEditors base editors (DevExpress is not served here): a Windows Forms control that keeps EditValue, Text and Properties in step.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class BaseControl : Control
    {
        SuperToolTip superTip; ToolTipController toolTipController; string toolTip;
        public BaseControl()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
        }
        ToolTipController Tips => toolTipController ?? ToolTipController.DefaultController;
        public virtual UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public ToolTipController ToolTipController { get => toolTipController; set { toolTipController = value; Tips.SetSuperTip(this, superTip); Tips.SetToolTip(this, toolTip); } }
        public SuperToolTip SuperTip { get => superTip; set { superTip = value; Tips.SetSuperTip(this, value); } }
        public string ToolTip { get => toolTip; set { toolTip = value; Tips.SetToolTip(this, value); } }
        public string ToolTipTitle { get => Tips.GetTitle(this); set => Tips.SetTitle(this, value); }
        public bool ShowToolTips { get; set; } = true;
    }

    public class BaseEdit : BaseControl
    {
        RepositoryItem properties; object editValue;
        static ErrorProvider errors;
        string errorText;
        protected bool updating;

        public BaseEdit()
        {
            SetStyle(ControlStyles.Selectable, true);
            // Designers give editors a transparent background through their Appearance.
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            TabStop = true;
            AttachProperties(CreateProperties());
        }

        protected virtual RepositoryItem CreateProperties() => new RepositoryItem();
        public RepositoryItem Properties => properties;
        public override UserLookAndFeel LookAndFeel => properties.LookAndFeel;
        public virtual string EditorTypeName => properties.EditorTypeName;

        protected internal void AttachProperties(RepositoryItem p)
        {
            if (properties != null) properties.PropertiesChanged -= PropertiesChangedHandler;
            properties = p;
            p.OwnerEdit = this;
            p.PropertiesChanged += PropertiesChangedHandler;
            OnPropertiesChanged();
        }
        void PropertiesChangedHandler(object s, EventArgs e) => OnPropertiesChanged();
        protected virtual void OnPropertiesChanged()
        {
            var a = properties.Appearance;
            if (a.Options.UseBackColor && !a.BackColor.IsEmpty) BackColor = a.BackColor;
            if (a.Options.UseForeColor && !a.ForeColor.IsEmpty) ForeColor = a.ForeColor;
            if (a.Options.UseFont || a.FontStyleDelta != FontStyle.Regular) Font = a.GetFont();
            UpdateDisplay();
            PerformLayout();
            Invalidate();
        }

        public event EventHandler EditValueChanged;

        public virtual object EditValue { get => editValue; set => SetEditValueCore(value, true); }
        public bool ReadOnly { get => properties.ReadOnly; set => properties.ReadOnly = value; }

        protected void SetEditValueCore(object value, bool updateDisplay)
        {
            if (!Equals(editValue, value))
            {
                editValue = value;
                if (updateDisplay) UpdateDisplay();
                OnEditValueChanged();
            }
            else if (updateDisplay) UpdateDisplay();
        }

        protected virtual void OnEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            properties.RaiseEditValueChanged(this);
        }

        // Shows the current value; editors with an inner text box put it there.
        protected virtual void UpdateDisplay() => Invalidate();

        public virtual string DisplayText => properties.GetDisplayText(editValue);
        public override string Text
        {
            get => DisplayText;
            set { EditValue = value; OnTextChanged(EventArgs.Empty); }
        }

        public string ErrorText
        {
            get => errorText;
            set
            {
                errorText = value;
                if (errors == null) errors = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
                errors.SetError(this, value ?? "");
            }
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            base.OnValidating(e);
            properties.RaiseValidating(this, e);
        }

        public virtual void SelectAll() { }

        protected override void OnKeyDown(KeyEventArgs e) { base.OnKeyDown(e); properties.RaiseKeyDown(this, e); }
        protected override void OnClick(EventArgs e) { base.OnClick(e); properties.RaiseClick(this); }
        protected override void OnKeyPress(KeyPressEventArgs e) { base.OnKeyPress(e); properties.RaiseKeyPress(this, e); }

        protected Color BorderColor => properties.Appearance.Options.UseBorderColor && !properties.Appearance.BorderColor.IsEmpty ? properties.Appearance.BorderColor : SystemColors.ControlDark;
        protected int BorderWidth => properties.BorderStyle == BorderStyles.NoBorder ? 0 : 1;

        protected void DrawBorder(Graphics g)
        {
            if (BorderWidth == 0) return;
            using (var p = new Pen(Focused || ContainsFocus ? LookAndFeel.AccentColor : BorderColor)) g.DrawRectangle(p, 0, 0, Width - 1, Height - 1);
        }

        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); Invalidate(); }
        protected override void OnEnter(EventArgs e) { base.OnEnter(e); Invalidate(); }
        protected override void OnLeave(EventArgs e) { base.OnLeave(e); Invalidate(); }
    }
}
