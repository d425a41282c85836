// Stand-in for DevExpress.XtraEditors (DateEdit, CheckEdit and their Properties), written for this project.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, Office2003 }
    public enum ButtonPredefines { Combo }

    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : ISupportInitialize
    {
        internal Control Owner;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public void BeginInit() { }
        public void EndInit()
        {
            if (Owner == null) return;
            if (Appearance.Options.UseFont) Owner.Font = Appearance.Font;
            if (Appearance.Options.UseForeColor) Owner.ForeColor = Appearance.ForeColor;
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItem
    {
        /// <summary>
        /// BorderStyle and Buttons are only stored here and never change how the editor looks or
        /// behaves.
        /// </summary>
        public BorderStyles BorderStyle { get; set; }
        public List<EditorButton> Buttons { get; } = new List<EditorButton>();
    }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemButtonEdit CalendarTimeProperties { get; } = new RepositoryItemButtonEdit();
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public string Caption { get => Owner.Text; set => Owner.Text = value; }
    }
}

namespace DevExpress.XtraEditors
{
    public class DateEdit : DateTimePicker
    {
        public DateEdit()
        {
            Format = DateTimePickerFormat.Custom;
            // This stub always shows yyyy-MM-dd, whereas DevExpress formats by the current
            // culture's short date pattern unless told otherwise.
            CustomFormat = "yyyy-MM-dd";
            Properties = new RepositoryItemDateEdit { Owner = this };
        }

        public RepositoryItemDateEdit Properties { get; }

        // Shrinks a font too wide for the date to fit the box (Linux lacks the designer's Tahoma).
        Font want;
        public override Font Font { get => base.Font; set { want = value; Fit(); } }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (want != null) Fit();
        }

        void Fit()
        {
            var f = want;
            while (f.Size > 7 && TextRenderer.MeasureText("2000-00-00", f).Width > Width - 24) f = new Font(f.FontFamily, f.Size - 0.5f);
            base.Font = f;
        }

        public DateTime DateTime { get => Value; set => Value = value; }
        /// <summary>
        /// Null is ignored and the previous date stays, whereas DevExpress DateEdit takes null as
        /// an empty value.
        /// </summary>
        public object EditValue { get => Value; set { if (value != null) Value = (DateTime)value; } }
        public event EventHandler EditValueChanged;

        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            EditValueChanged?.Invoke(this, e);
        }
    }

    public class CheckEdit : CheckBox
    {
        public CheckEdit() { Properties = new RepositoryItemCheckEdit { Owner = this }; }
        public RepositoryItemCheckEdit Properties { get; }
    }
}
