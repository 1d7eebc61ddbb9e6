// Stand-in for the DevExpress reporting renderer (plain stand-in): DevExpress.XtraReports.UI.XRChart, the report control
// that holds a chart.
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraCharts;

namespace DevExpress.XtraReports.UI
{
    /// <summary>
    /// A chart. When it prints, its series get their points from the rows of <see cref="DataSource"/>
    /// (or the report's) at <see cref="DataMember"/>, then <see cref="CustomDrawAxisLabel"/> is raised once
    /// per argument-axis label.
    /// </summary>
    public class XRChart : XRControl, ISupportInitialize
    {
        public XRChart()
        {
            Diagram = new XYDiagram();
            Legend = new Legend();
            EmptyChartText = new EmptyChartText();
            Series = new SeriesCollection();
            SeriesTemplate = new SeriesBase();
        }

        public bool AutoLayout { get; set; }

        public string DataMember { get; set; }

        public object DataSource { get; set; }

        public Diagram Diagram { get; set; }

        public Legend Legend { get; }

        public EmptyChartText EmptyChartText { get; }

        public SeriesCollection Series { get; }

        public DevExpress.XtraCharts.Series[] SeriesSerializable
        {
            get { return Series.ToArray(); }
            set
            {
                Series.Clear();
                if (value != null) Series.AddRange(value);
            }
        }

        public SeriesBase SeriesTemplate { get; }

        public event CustomDrawAxisLabelEventHandler CustomDrawAxisLabel;

        internal void RaiseCustomDrawAxisLabel(CustomDrawAxisLabelEventArgs e)
        {
            CustomDrawAxisLabel?.Invoke(this, e);
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}
