// Stand-in for the DevExpress reporting renderer (plain stand-in): DevExpress.XtraReports.UI controls, styles and
// expression bindings.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    /// <summary>
    /// Base of every report element. Geometry is in report units at <see cref="Dpi"/>.
    /// </summary>
    public class XRControl : Component
    {
        private string text = "";

        public XRControl()
        {
            Dpi = 254f;
            Visible = true;
            StylePriority = new StylePriority();
            ExpressionBindings = new ExpressionBindingCollection();
            Controls = new XRControlCollection();
        }

        public string Name { get; set; }

        public float Dpi { get; set; }

        public PointFloat LocationFloat { get; set; }

        public SizeF SizeF { get; set; }

        public float HeightF
        {
            get { return SizeF.Height; }
            set { SizeF = new SizeF(SizeF.Width, value); }
        }

        public Color BackColor { get; set; }

        public Color ForeColor { get; set; }

        public Color BorderColor { get; set; }

        public Font Font { get; set; }

        public float BorderWidth { get; set; }

        public BorderSide Borders { get; set; }

        public PaddingInfo Padding { get; set; }

        public PaddingInfo SnapLineMargin { get; set; }

        public string StyleName { get; set; }

        /// <summary>
        /// Raises <see cref="TextChanged"/> when the value changes.
        /// </summary>
        public string Text
        {
            get { return text; }
            set
            {
                value = value ?? "";
                if (text == value) return;
                text = value;
                TextChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public TextAlignment TextAlignment { get; set; }

        public bool KeepTogether { get; set; }

        public bool CanGrow { get; set; }

        public bool CanShrink { get; set; }

        public HorizontalAnchorStyles AnchorHorizontal { get; set; }

        public VerticalAnchorStyles AnchorVertical { get; set; }

        /// <summary>
        /// Hidden controls (and their children) print nothing.
        /// </summary>
        public bool Visible { get; set; }

        public StylePriority StylePriority { get; }

        public ExpressionBindingCollection ExpressionBindings { get; }

        /// <summary>
        /// The child controls; for a report or detail report these are its bands, for a table its rows, for a
        /// row its cells.
        /// </summary>
        public XRControlCollection Controls { get; }

        public event PrintEventHandler BeforePrint;

        public event EventHandler TextChanged;

        internal void RaiseBeforePrint(PrintEventArgs e)
        {
            BeforePrint?.Invoke(this, e);
        }
    }

    /// <summary>
    /// The children of a control. Adding an instance that is already there does nothing.
    /// </summary>
    public class XRControlCollection : StandInCollection<XRControl>
    {
        /// <summary>
        /// Moves a child to the given position; the others keep their order.
        /// </summary>
        public void SetChildIndex(XRControl control, int index)
        {
            if (!Items.Remove(control)) return;
            Items.Insert(Math.Max(0, Math.Min(index, Items.Count)), control);
        }
    }

    /// <summary>
    /// A typed view of the children of one kind (bands, table rows, row cells); it shares the owner's
    /// <see cref="XRControl.Controls"/>.
    /// </summary>
    public class XRChildCollection<T> : IEnumerable<T> where T : XRControl
    {
        private readonly XRControl owner;

        internal XRChildCollection(XRControl owner)
        {
            this.owner = owner;
        }

        public void AddRange(T[] items)
        {
            foreach (var item in items) owner.Controls.Add(item);
        }

        public IEnumerator<T> GetEnumerator() => owner.Controls.OfType<T>().GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class StylePriority
    {
        public StylePriority()
        {
            UseBackColor = UseBorderColor = UseBorderDashStyle = UseBorders = UseBorderWidth = true;
            UseFont = UseForeColor = UsePadding = UseTextAlignment = true;
        }

        public bool UseBackColor { get; set; }

        public bool UseBorderColor { get; set; }

        public bool UseBorderDashStyle { get; set; }

        public bool UseBorders { get; set; }

        public bool UseBorderWidth { get; set; }

        public bool UseFont { get; set; }

        public bool UseForeColor { get; set; }

        public bool UsePadding { get; set; }

        public bool UseTextAlignment { get; set; }
    }

    /// <summary>
    /// Sets a control property from an expression when the control prints. Only an expression that is
    /// one field path such as "[a]" or "[a].[b]" is evaluated; any other leaves the control as it is.
    /// </summary>
    public class ExpressionBinding
    {
        public ExpressionBinding(string eventName, string propertyName, string expression)
        {
            EventName = eventName;
            PropertyName = propertyName;
            Expression = expression;
        }

        public string EventName { get; }

        public string PropertyName { get; }

        public string Expression { get; }
    }

    public class ExpressionBindingCollection : StandInCollection<ExpressionBinding>
    {
    }

    public class XRLabel : XRControl
    {
        /// <summary>
        /// Format for a bound value, e.g. "{0:n1}".
        /// </summary>
        public string TextFormatString { get; set; }

        /// <summary>
        /// Printed when a bound value is null.
        /// </summary>
        public string NullValueText { get; set; }

        public XRSummary Summary { get; set; }
    }

    public class XRTableCell : XRLabel
    {
        public int RowSpan { get; set; }

        public double Weight { get; set; }
    }

    public class XRTableRowCollection : XRChildCollection<XRTableRow>
    {
        internal XRTableRowCollection(XRControl owner) : base(owner)
        {
        }
    }

    public class XRTableCellCollection : XRChildCollection<XRTableCell>
    {
        internal XRTableCellCollection(XRControl owner) : base(owner)
        {
        }
    }

    public class XRTableRow : XRControl
    {
        public XRTableRow()
        {
            Cells = new XRTableCellCollection(this);
        }

        public double Weight { get; set; }

        public XRTableCellCollection Cells { get; }
    }

    public class XRTable : XRControl, ISupportInitialize
    {
        public XRTable()
        {
            Rows = new XRTableRowCollection(this);
        }

        public XRTableRowCollection Rows { get; }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    public class XRPanel : XRControl
    {
    }

    public class XRLine : XRControl
    {
    }

    public class XRPictureBox : XRControl
    {
    }

    /// <summary>
    /// Prints the current page number (through <see cref="XRLabel.TextFormatString"/> when set, as {0}).
    /// </summary>
    public class XRPageInfo : XRLabel
    {
    }

    public class XRControlStyle
    {
        public string Name { get; set; }

        public Font Font { get; set; }

        public Color ForeColor { get; set; }

        public Color BackColor { get; set; }

        public Color BorderColor { get; set; }

        public BorderSide Borders { get; set; }

        public PaddingInfo Padding { get; set; }

        public TextAlignment TextAlignment { get; set; }
    }

    /// <summary>
    /// The report's styles (XtraReport.StyleSheet). Adding a style that is already there does nothing.
    /// </summary>
    public class XRControlStyleSheet : StandInCollection<XRControlStyle>
    {
    }

    public class XRSummary
    {
        public SummaryRunning Running { get; set; }
    }

    public enum SummaryRunning
    {
        Group
    }

    public enum HorizontalAnchorStyles
    {
        Both
    }

    public enum VerticalAnchorStyles
    {
        Bottom
    }
}
