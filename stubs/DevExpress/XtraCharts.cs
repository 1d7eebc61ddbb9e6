// Stand-in for the DevExpress reporting renderer (plain stand-in): DevExpress.XtraCharts, the chart model that XRChart
// fills from its rows, plus the placeholder that makes DevExpress.XtraCharts.Native exist.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    /// <summary>
    /// Only Center exists here; DevExpress also defines Left, LeftOutside, Right and RightOutside.
    /// </summary>
    public enum LegendAlignmentHorizontal
    {
        Center
    }

    /// <summary>
    /// Only BottomOutside exists here; DevExpress also defines Top, TopOutside, Center and Bottom.
    /// </summary>
    public enum LegendAlignmentVertical
    {
        BottomOutside
    }

    /// <summary>
    /// Only LeftToRight exists here; DevExpress also defines RightToLeft, TopToBottom and
    /// BottomToTop.
    /// </summary>
    public enum LegendDirection
    {
        LeftToRight
    }

    /// <summary>
    /// Only Solid exists here; DevExpress also defines Empty, Gradient and Hatch.
    /// </summary>
    public enum FillMode
    {
        Solid
    }

    /// <summary>
    /// Only Qualitative exists here; DevExpress also defines Numerical, DateTime and Auto, among
    /// others.
    /// </summary>
    public enum ScaleType
    {
        Qualitative
    }

    /// <summary>
    /// Only None exists here; DevExpress also defines aggregates such as Average, Sum, Minimum,
    /// Maximum and Count.
    /// </summary>
    public enum SeriesAggregateFunction
    {
        None
    }

    /// <summary>
    /// Only Descending exists here; DevExpress also defines None and Ascending.
    /// </summary>
    public enum SortingMode
    {
        Descending
    }

    /// <summary>
    /// Only Value_1 exists here; DevExpress also defines Argument and the further value keys.
    /// </summary>
    public enum SeriesPointKey
    {
        Value_1
    }

    /// <summary>
    /// Only Top and TopInside exist here; DevExpress also defines Auto, Center and BottomInside.
    /// </summary>
    public enum BarSeriesLabelPosition
    {
        Top,
        TopInside
    }

    public enum PointLabelPosition
    {
        Center,
        Outside
    }

    /// <summary>
    /// Only Square exists here; DevExpress also defines other marker shapes such as Circle,
    /// Diamond, Triangle, Star and Cross.
    /// </summary>
    public enum MarkerKind
    {
        Square
    }

    public class ChartBorder
    {
        public Color Color { get; set; }

        public DefaultBoolean Visibility { get; set; }
    }

    public class ChartFillStyle
    {
        public FillMode FillMode { get; set; }
    }

    public class Legend
    {
        public Legend()
        {
            Border = new ChartBorder();
        }

        public LegendAlignmentHorizontal AlignmentHorizontal { get; set; }

        public LegendAlignmentVertical AlignmentVertical { get; set; }

        public LegendDirection Direction { get; set; }

        public ChartBorder Border { get; }

        public int HorizontalIndent { get; set; }

        public Size MarkerSize { get; set; }

        public string Name { get; set; }

        public Color TextColor { get; set; }

        /// <summary>
        /// When False, series names are not printed.
        /// </summary>
        public DefaultBoolean Visibility { get; set; }
    }

    /// <summary>
    /// Printed instead of the chart when no series has points.
    /// </summary>
    public class EmptyChartText
    {
        public Font Font { get; set; }

        public string Text { get; set; }

        public Color TextColor { get; set; }
    }

    public class ResolveOverlappingOptions
    {
        public bool AllowHide { get; set; }

        public bool AllowRotate { get; set; }

        public bool AllowStagger { get; set; }
    }

    public class AxisLabel
    {
        public AxisLabel()
        {
            Visible = true;
            ResolveOverlappingOptions = new ResolveOverlappingOptions();
        }

        public int Angle { get; set; }

        public Font Font { get; set; }

        public int MaxLineCount { get; set; }

        public Color TextColor { get; set; }

        public string TextPattern { get; set; }

        public bool Visible { get; set; }

        public ResolveOverlappingOptions ResolveOverlappingOptions { get; }
    }

    public class AxisTickmarks
    {
        public AxisTickmarks()
        {
            Visible = true;
            MinorVisible = true;
        }

        public bool MinorVisible { get; set; }

        public bool Visible { get; set; }
    }

    /// <summary>
    /// Printed when its Visibility is True and its Text is not empty.
    /// </summary>
    public class AxisTitle
    {
        public AxisTitle()
        {
            Visibility = DefaultBoolean.False;
        }

        public Font Font { get; set; }

        public string Text { get; set; }

        public Color TextColor { get; set; }

        public DefaultBoolean Visibility { get; set; }
    }

    public class NumericScaleOptions
    {
        public NumericScaleOptions()
        {
            AutoGrid = true;
        }

        public bool AutoGrid { get; set; }

        public double GridSpacing { get; set; }
    }

    public class AxisRange
    {
        public AxisRange()
        {
            Auto = true;
            AutoSideMargins = true;
        }

        public bool Auto { get; set; }

        public bool AutoSideMargins { get; set; }

        public string MaxValueSerializable { get; set; }

        public string MinValueSerializable { get; set; }

        public double SideMarginsValue { get; set; }
    }

    public class CustomAxisLabel
    {
        public CustomAxisLabel(string name, object axisValue)
        {
            Name = name;
            AxisValue = axisValue;
        }

        public string Name { get; set; }

        public object AxisValue { get; set; }
    }

    public class CustomAxisLabelCollection : StandInCollection<CustomAxisLabel>
    {
        public new void Clear() => base.Clear();
    }

    public class AxisBase
    {
        public AxisBase()
        {
            Label = new AxisLabel();
            Tickmarks = new AxisTickmarks();
            Title = new AxisTitle();
            NumericScaleOptions = new NumericScaleOptions();
            VisualRange = new AxisRange();
            WholeRange = new AxisRange();
        }

        public Color Color { get; set; }

        public int MinorCount { get; set; }

        /// <summary>
        /// When False, the axis labels are neither drawn nor printed.
        /// </summary>
        public DefaultBoolean Visibility { get; set; }

        public string VisibleInPanesSerializable { get; set; }

        public AxisLabel Label { get; }

        public AxisTickmarks Tickmarks { get; }

        public AxisTitle Title { get; }

        public NumericScaleOptions NumericScaleOptions { get; }

        public AxisRange VisualRange { get; }

        public AxisRange WholeRange { get; }
    }

    /// <summary>
    /// The argument axis: one label per distinct point argument, or the <see cref="CustomLabels"/> when
    /// there are any.
    /// </summary>
    public class AxisX : AxisBase
    {
        public AxisX()
        {
            CustomLabels = new CustomAxisLabelCollection();
        }

        public CustomAxisLabelCollection CustomLabels { get; }
    }

    public class AxisY : AxisBase
    {
    }

    public class SecondaryAxisY : AxisBase, ISupportInitialize
    {
        public int AxisID { get; set; }

        public string Name { get; set; }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    public class SecondaryAxisYCollection : StandInCollection<SecondaryAxisY>
    {
    }

    public class XYDiagramPane
    {
        public Color BorderColor { get; set; }

        public DefaultBoolean EnableAxisXScrolling { get; set; }

        public DefaultBoolean EnableAxisXZooming { get; set; }

        public DefaultBoolean EnableAxisYScrolling { get; set; }

        public DefaultBoolean EnableAxisYZooming { get; set; }
    }

    public class Diagram
    {
    }

    public class XYDiagram : Diagram, ISupportInitialize
    {
        public XYDiagram()
        {
            AxisX = new AxisX();
            AxisY = new AxisY();
            DefaultPane = new XYDiagramPane();
            SecondaryAxesY = new SecondaryAxisYCollection();
        }

        public AxisX AxisX { get; }

        public AxisY AxisY { get; }

        public XYDiagramPane DefaultPane { get; }

        public SecondaryAxisYCollection SecondaryAxesY { get; }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    public class SeriesViewBase
    {
    }

    public class BarSeriesView : SeriesViewBase
    {
        public BarSeriesView()
        {
            FillStyle = new ChartFillStyle();
        }

        public Color Color { get; set; }

        public ChartFillStyle FillStyle { get; }
    }

    public class SideBySideBarSeriesView : BarSeriesView, ISupportInitialize
    {
        public SeriesAggregateFunction AggregateFunction { get; set; }

        /// <summary>
        /// The Name of the SecondaryAxisY this series is drawn against.
        /// </summary>
        public string AxisYName { get; set; }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    public class SideBySideStackedBarSeriesView : BarSeriesView
    {
    }

    public class FullStackedBarSeriesView : BarSeriesView, ISupportInitialize
    {
        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    public class SideBySideFullStackedBarSeriesView : BarSeriesView, ISupportInitialize
    {
        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    public class MarkerOptions
    {
        public MarkerOptions()
        {
            FillStyle = new ChartFillStyle();
        }

        public ChartFillStyle FillStyle { get; }

        public MarkerKind Kind { get; set; }

        public int Size { get; set; }
    }

    public class PointSeriesView : SeriesViewBase, ISupportInitialize
    {
        public PointSeriesView()
        {
            PointMarkerOptions = new MarkerOptions();
        }

        public string AxisYName { get; set; }

        public Color Color { get; set; }

        public MarkerOptions PointMarkerOptions { get; }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    /// <summary>
    /// A point's printed text is its label's TextPattern with {A} (argument), {V} (value), {VP} (share of
    /// all series' values at that argument), {HINT} (tooltip hint) and {S} (series name), each with an
    /// optional format, e.g. "{V:0.0%}". Without a pattern it is "{V}".
    /// </summary>
    public class SeriesLabelBase
    {
        public SeriesLabelBase()
        {
            Border = new ChartBorder();
        }

        public Color BackColor { get; set; }

        public Font Font { get; set; }

        public Color TextColor { get; set; }

        public string TextPattern { get; set; }

        public ChartBorder Border { get; }
    }

    public class SideBySideBarSeriesLabel : SeriesLabelBase, ISupportInitialize
    {
        public BarSeriesLabelPosition Position { get; set; }

        public bool ShowForZeroValues { get; set; }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    public class FullStackedBarSeriesLabel : SeriesLabelBase, ISupportInitialize
    {
        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    public class PointSeriesLabel : SeriesLabelBase, ISupportInitialize
    {
        public PointLabelPosition Position { get; set; }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    public class TopNOptions
    {
        /// <summary>
        /// When true, only the <see cref="Count"/> points with the highest values are kept.
        /// </summary>
        public bool Enabled { get; set; }

        public int Count { get; set; }

        public bool ShowOthers { get; set; }
    }

    /// <summary>
    /// A point built from one row: its argument, values, colour and tooltip hint.
    /// </summary>
    public class SeriesPoint
    {
        /// <summary>
        /// This constructor is internal, so calling code cannot build a point and points come only
        /// from the chart's rows; DevExpress gives SeriesPoint public constructors that take an
        /// argument and its values.
        /// </summary>
        internal SeriesPoint(string argument, double[] values)
        {
            Argument = argument;
            Values = values;
        }

        public string Argument { get; }

        public double[] Values { get; }

        public Color Color { get; set; }

        public string ToolTipHint { get; set; }

        internal object HintValue { get; set; }
    }

    public class SeriesPointCollection : StandInCollection<SeriesPoint>
    {
        internal void Set(IEnumerable<SeriesPoint> points)
        {
            var copy = new List<SeriesPoint>(points);
            Items.Clear();
            Items.AddRange(copy);
        }
    }

    public class SeriesBase
    {
        public SeriesViewBase View { get; set; }
    }

    /// <summary>
    /// Its points come from the chart's rows when the chart prints: the data members are dotted paths
    /// (relative to the chart's DataMember rows, or full paths when the chart has no DataMember).
    /// </summary>
    public class Series : SeriesBase, ISupportInitialize
    {
        public Series()
        {
            ShowInLegend = true;
            TopNOptions = new TopNOptions();
            Points = new SeriesPointCollection();
        }

        public string ArgumentDataMember { get; set; }

        public ScaleType ArgumentScaleType { get; set; }

        public string ColorDataMember { get; set; }

        public string ToolTipHintDataMember { get; set; }

        /// <summary>
        /// The value data members, separated by ';'.
        /// </summary>
        public string ValueDataMembersSerializable { get; set; }

        public SeriesLabelBase Label { get; set; }

        public DefaultBoolean LabelsVisibility { get; set; }

        public string Name { get; set; }

        public bool ShowInLegend { get; set; }

        public SortingMode SeriesPointsSorting { get; set; }

        public SeriesPointKey SeriesPointsSortingKey { get; set; }

        public TopNOptions TopNOptions { get; }

        public SeriesPointCollection Points { get; }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    public class SeriesCollection : StandInCollection<Series>
    {
        public new void Clear() => base.Clear();
    }

    /// <summary>
    /// One axis label about to be drawn; a changed <see cref="Text"/> is what gets printed.
    /// </summary>
    public class AxisLabelItem
    {
        internal AxisLabelItem(string text, object axisValue)
        {
            Text = text;
            AxisValue = axisValue;
        }

        public string Text { get; set; }

        public object AxisValue { get; }
    }

    public class CustomDrawAxisLabelEventArgs : EventArgs
    {
        internal CustomDrawAxisLabelEventArgs(AxisLabelItem item)
        {
            Item = item;
        }

        public AxisLabelItem Item { get; }
    }

    public delegate void CustomDrawAxisLabelEventHandler(object sender, CustomDrawAxisLabelEventArgs e);
}

namespace DevExpress.XtraCharts.Native
{
    /// <summary>
    /// Placeholder: a layout imports this namespace but uses nothing from it.
    /// </summary>
    public static class XtraChartsNativeNamespace
    {
    }
}
