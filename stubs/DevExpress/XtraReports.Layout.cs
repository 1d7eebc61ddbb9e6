// Stand-in for the DevExpress reporting renderer (plain stand-in): the XML layout written by SaveLayoutToXml and read by
// LoadLayoutFromXml (bands, controls, bindings, data members, filters, sort and group fields, charts, styles).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    internal static class ReportLayoutXml
    {
        /// <summary>
        /// Only the properties named in these lists are written by Save and usually read back by
        /// Load. Any other property is lost on a round trip, whereas DevExpress serializes the
        /// report's serializable properties.
        /// </summary>
        private static readonly string[] ReportProperties =
        {
            "Name", "Dpi", "Landscape", "PageWidth", "PageHeight", "Margins", "Version", "DataMember", "FilterString",
            "ReportPrintOptions.PrintOnEmptyDataSource", "ReportPrintOptions.DetailCountOnEmptyDataSource"
        };

        private static readonly string[] ControlProperties =
        {
            "Name", "Text", "StyleName", "Dpi", "LocationFloat", "SizeF", "Visible", "Font", "ForeColor", "BackColor",
            "BorderColor", "BorderWidth", "Borders", "Padding", "TextAlignment", "KeepTogether", "CanGrow", "CanShrink",
            "TextFormatString", "NullValueText", "Weight", "RowSpan", "PageBreak", "Expanded", "OddStyleName",
            "KeepTogetherWithDetailReports", "Level", "GroupUnion", "RepeatEveryPage", "DataMember", "FilterString",
            "ReportPrintOptions.PrintOnEmptyDataSource", "ReportPrintOptions.DetailCountOnEmptyDataSource",
            "AutoLayout", "Legend.Visibility", "EmptyChartText.Text"
        };

        private static readonly string[] StyleProperties =
        {
            "Name", "Font", "ForeColor", "BackColor", "BorderColor", "Borders", "Padding", "TextAlignment"
        };

        private static readonly string[] SeriesProperties =
        {
            "Name", "ArgumentDataMember", "ValueDataMembersSerializable", "ColorDataMember", "ToolTipHintDataMember",
            "ArgumentScaleType", "LabelsVisibility", "ShowInLegend", "SeriesPointsSorting", "SeriesPointsSortingKey",
            "TopNOptions.Enabled", "TopNOptions.Count", "TopNOptions.ShowOthers"
        };

        private static readonly string[] ViewProperties = { "Color", "AxisYName", "AggregateFunction", "FillStyle.FillMode" };

        private static readonly string[] LabelProperties = { "TextPattern", "TextColor", "BackColor", "Font", "Position", "ShowForZeroValues" };

        private static readonly string[] AxisProperties =
        {
            "Name", "AxisID", "Visibility", "Color", "VisibleInPanesSerializable", "Title.Text", "Title.Visibility",
            "Label.TextPattern", "Label.Visible", "Label.Angle"
        };

        private static readonly Dictionary<string, Type> StubTypes =
            typeof(XRControl).Assembly.GetExportedTypes().ToDictionary(t => t.Name);

        /// <summary>
        /// The XML written here is this stub's own format, with root element XtraReport. DevExpress
        /// writes a different layout schema, so Load rejects a DevExpress layout file because its
        /// root element differs.
        /// </summary>
        internal static void Save(XtraReport report, Stream stream)
        {
            var settings = new XmlWriterSettings { Indent = true, CloseOutput = false, Encoding = new UTF8Encoding(false) };
            using (var writer = XmlWriter.Create(stream, settings))
            {
                writer.WriteStartDocument();
                writer.WriteStartElement("XtraReport");
                WriteProperties(writer, report, ReportProperties);
                writer.WriteStartElement("StyleSheet");
                foreach (var style in report.StyleSheet)
                {
                    writer.WriteStartElement("Style");
                    WriteProperties(writer, style, StyleProperties);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
                WriteChildren(writer, report);
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }
        }

        private static void WriteChildren(XmlWriter writer, XRControl parent)
        {
            if (parent.Controls.Count == 0) return;
            writer.WriteStartElement("Controls");
            foreach (var control in parent.Controls) WriteControl(writer, control);
            writer.WriteEndElement();
        }

        private static void WriteControl(XmlWriter writer, XRControl control)
        {
            writer.WriteStartElement("Control");
            writer.WriteAttributeString("Type", StubType(control.GetType()).Name);
            WriteProperties(writer, control, ControlProperties);
            object dataSource = (control as XtraReportBase)?.DataSource ?? (control as XRChart)?.DataSource;
            if (dataSource != null) writer.WriteAttributeString("DataSource", "bound");

            if (control.ExpressionBindings.Count > 0)
            {
                writer.WriteStartElement("ExpressionBindings");
                foreach (var binding in control.ExpressionBindings)
                {
                    writer.WriteStartElement("ExpressionBinding");
                    writer.WriteAttributeString("EventName", binding.EventName ?? "");
                    writer.WriteAttributeString("PropertyName", binding.PropertyName ?? "");
                    writer.WriteAttributeString("Expression", binding.Expression ?? "");
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            if (control is DetailBand detail) WriteFields(writer, "SortFields", detail.SortFields);
            if (control is GroupHeaderBand header) WriteFields(writer, "GroupFields", header.GroupFields);
            if (control is XRChart chart) WriteChart(writer, chart);
            WriteChildren(writer, control);
            writer.WriteEndElement();
        }

        private static void WriteFields(XmlWriter writer, string name, GroupFieldCollection fields)
        {
            if (fields.Count == 0) return;
            writer.WriteStartElement(name);
            foreach (var field in fields)
            {
                writer.WriteStartElement("GroupField");
                writer.WriteAttributeString("FieldName", field.FieldName ?? "");
                writer.WriteAttributeString("SortOrder", field.SortOrder.ToString());
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
        }

        private static void WriteChart(XmlWriter writer, XRChart chart)
        {
            if (chart.Diagram != null)
            {
                writer.WriteStartElement("Diagram");
                writer.WriteAttributeString("Type", chart.Diagram.GetType().Name);
                if (chart.Diagram is XYDiagram diagram)
                {
                    WriteObject(writer, "AxisX", diagram.AxisX, AxisProperties);
                    WriteObject(writer, "AxisY", diagram.AxisY, AxisProperties);
                    foreach (var axis in diagram.SecondaryAxesY) WriteObject(writer, "SecondaryAxisY", axis, AxisProperties);
                }
                writer.WriteEndElement();
            }
            writer.WriteStartElement("Series");
            foreach (var series in chart.Series)
            {
                writer.WriteStartElement("Series");
                WriteProperties(writer, series, SeriesProperties);
                if (series.View != null) WriteObject(writer, "View", series.View, ViewProperties, true);
                if (series.Label != null) WriteObject(writer, "Label", series.Label, LabelProperties, true);
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
        }

        private static void WriteObject(XmlWriter writer, string element, object value, string[] properties, bool withType = false)
        {
            writer.WriteStartElement(element);
            if (withType) writer.WriteAttributeString("Type", value.GetType().Name);
            WriteProperties(writer, value, properties);
            writer.WriteEndElement();
        }

        private static void WriteProperties(XmlWriter writer, object target, string[] properties)
        {
            foreach (var path in properties)
            {
                object owner = target;
                var names = path.Split('.');
                for (int i = 0; i < names.Length - 1 && owner != null; i++)
                    owner = ReportDocumentBuilder.FindProperty(owner.GetType(), names[i])?.GetValue(owner);
                if (owner == null) continue;
                var property = ReportDocumentBuilder.FindProperty(owner.GetType(), names[names.Length - 1]);
                if (property == null || !property.CanRead) continue;
                string text = ToText(property.GetValue(owner));
                if (text != null) writer.WriteAttributeString(path, text);
            }
        }

        private static string ToText(object value)
        {
            var invariant = CultureInfo.InvariantCulture;
            switch (value)
            {
                case null:
                    return null;
                case string text:
                    return text;
                case bool flag:
                    return XmlConvert.ToString(flag);
                case Enum enumValue:
                    return enumValue.ToString();
                case float single:
                    return single.ToString("R", invariant);
                case double number:
                    return number.ToString("R", invariant);
                case int integer:
                    return integer.ToString(invariant);
                case Color color:
                    return color.IsEmpty ? null : color.IsNamedColor ? color.Name : "#" + color.ToArgb().ToString("X8", invariant);
                case Font font:
                    return string.Join(";", font.Name, font.Size.ToString("R", invariant), font.Style.ToString(), font.Unit.ToString(), font.GdiCharSet.ToString(invariant));
                case PointFloat point:
                    return point.X.ToString("R", invariant) + ";" + point.Y.ToString("R", invariant);
                case SizeF size:
                    return size.Width.ToString("R", invariant) + ";" + size.Height.ToString("R", invariant);
                case PaddingInfo padding:
                    return string.Join(";", padding.Left, padding.Right, padding.Top, padding.Bottom, padding.Dpi.ToString("R", invariant));
                case Margins margins:
                    return string.Join(";", margins.Left, margins.Right, margins.Top, margins.Bottom);
                default:
                    return null;
            }
        }

        internal static void Load(XtraReport report, Stream stream)
        {
            var document = new XmlDocument();
            document.Load(stream);
            var root = document.DocumentElement;
            if (root == null || root.Name != "XtraReport") throw new XmlException("The XML is not a report layout.");

            ReadProperties(root, report);
            foreach (var element in Elements(root, "StyleSheet").SelectMany(e => Elements(e, "Style")))
            {
                string name = element.GetAttribute("Name");
                var style = report.StyleSheet.FirstOrDefault(s => s.Name == name);
                if (style == null)
                {
                    style = new XRControlStyle();
                    report.StyleSheet.Add(style);
                }
                ReadProperties(element, style);
            }
            var bands = Elements(root, "Controls").SelectMany(e => Elements(e, "Control")).Select(ReadControl).ToList();
            report.Controls.Clear();
            foreach (var band in bands) report.Controls.Add(band);
        }

        private static XRControl ReadControl(XmlElement element)
        {
            var control = Create(element) as XRControl;
            if (control == null) throw new XmlException("Unknown control type '" + element.GetAttribute("Type") + "'.");
            ReadProperties(element, control);
            foreach (var binding in Elements(element, "ExpressionBindings").SelectMany(e => Elements(e, "ExpressionBinding")))
                control.ExpressionBindings.Add(new ExpressionBinding(binding.GetAttribute("EventName"), binding.GetAttribute("PropertyName"), binding.GetAttribute("Expression")));
            if (control is DetailBand detail) ReadFields(element, "SortFields", detail.SortFields);
            if (control is GroupHeaderBand header) ReadFields(element, "GroupFields", header.GroupFields);
            if (control is XRChart chart) ReadChart(element, chart);
            foreach (var child in Elements(element, "Controls").SelectMany(e => Elements(e, "Control")))
                control.Controls.Add(ReadControl(child));
            return control;
        }

        private static void ReadFields(XmlElement element, string name, GroupFieldCollection fields)
        {
            foreach (var field in Elements(element, name).SelectMany(e => Elements(e, "GroupField")))
                fields.Add(new GroupField(field.GetAttribute("FieldName"), (XRColumnSortOrder)Enum.Parse(typeof(XRColumnSortOrder), field.GetAttribute("SortOrder"))));
        }

        private static void ReadChart(XmlElement element, XRChart chart)
        {
            foreach (var diagramElement in Elements(element, "Diagram"))
            {
                var diagram = Create(diagramElement) as Diagram;
                if (diagram == null) throw new XmlException("Unknown diagram type '" + diagramElement.GetAttribute("Type") + "'.");
                if (diagram is XYDiagram xyDiagram)
                {
                    foreach (var axis in Elements(diagramElement, "AxisX")) ReadProperties(axis, xyDiagram.AxisX);
                    foreach (var axis in Elements(diagramElement, "AxisY")) ReadProperties(axis, xyDiagram.AxisY);
                    foreach (var axisElement in Elements(diagramElement, "SecondaryAxisY"))
                    {
                        var axis = new SecondaryAxisY();
                        ReadProperties(axisElement, axis);
                        xyDiagram.SecondaryAxesY.AddRange(new[] { axis });
                    }
                }
                chart.Diagram = diagram;
            }
            foreach (var seriesElement in Elements(element, "Series").SelectMany(e => Elements(e, "Series")))
            {
                var series = new DevExpress.XtraCharts.Series();
                ReadProperties(seriesElement, series);
                foreach (var view in Elements(seriesElement, "View"))
                {
                    series.View = Create(view) as SeriesViewBase ?? throw new XmlException("Unknown series view type.");
                    ReadProperties(view, series.View);
                }
                foreach (var label in Elements(seriesElement, "Label"))
                {
                    series.Label = Create(label) as SeriesLabelBase ?? throw new XmlException("Unknown series label type.");
                    ReadProperties(label, series.Label);
                }
                chart.Series.Add(series);
            }
        }

        private static object Create(XmlElement element)
        {
            // Only types exported by this stub assembly that have a public parameterless
            // constructor can be created; for any other Type name this gives null, and the callers
            // then throw.
            return StubTypes.TryGetValue(element.GetAttribute("Type"), out var type) && !type.IsAbstract && type.GetConstructor(Type.EmptyTypes) != null
                ? Activator.CreateInstance(type)
                : null;
        }

        private static IEnumerable<XmlElement> Elements(XmlElement parent, string name)
        {
            return parent.ChildNodes.OfType<XmlElement>().Where(e => e.Name == name);
        }

        private static void ReadProperties(XmlElement element, object target)
        {
            foreach (XmlAttribute attribute in element.Attributes)
            {
                if (attribute.Name == "Type" || attribute.Name == "DataSource") continue;
                object owner = target;
                var names = attribute.Name.Split('.');
                for (int i = 0; i < names.Length - 1 && owner != null; i++)
                    owner = ReportDocumentBuilder.FindProperty(owner.GetType(), names[i])?.GetValue(owner);
                if (owner == null) continue;
                var property = ReportDocumentBuilder.FindProperty(owner.GetType(), names[names.Length - 1]);
                if (property == null || !property.CanWrite) continue;
                property.SetValue(owner, FromText(attribute.Value, property.PropertyType));
            }
        }

        private static object FromText(string text, Type type)
        {
            var invariant = CultureInfo.InvariantCulture;
            if (type == typeof(string)) return text;
            if (type == typeof(bool)) return XmlConvert.ToBoolean(text);
            if (type.IsEnum) return Enum.Parse(type, text);
            if (type == typeof(float)) return float.Parse(text, invariant);
            if (type == typeof(double)) return double.Parse(text, invariant);
            if (type == typeof(int)) return int.Parse(text, invariant);
            if (type == typeof(Color)) return ReportDocumentBuilder.ToColor(text);
            var parts = text.Split(';');
            if (type == typeof(Font))
                return new Font(parts[0], float.Parse(parts[1], invariant), (FontStyle)Enum.Parse(typeof(FontStyle), parts[2]),
                    (GraphicsUnit)Enum.Parse(typeof(GraphicsUnit), parts[3]), byte.Parse(parts[4], invariant));
            if (type == typeof(PointFloat)) return new PointFloat(float.Parse(parts[0], invariant), float.Parse(parts[1], invariant));
            if (type == typeof(SizeF)) return new SizeF(float.Parse(parts[0], invariant), float.Parse(parts[1], invariant));
            if (type == typeof(PaddingInfo))
                return new PaddingInfo(int.Parse(parts[0], invariant), int.Parse(parts[1], invariant), int.Parse(parts[2], invariant),
                    int.Parse(parts[3], invariant), float.Parse(parts[4], invariant));
            if (type == typeof(Margins))
                return new Margins(int.Parse(parts[0], invariant), int.Parse(parts[1], invariant), int.Parse(parts[2], invariant), int.Parse(parts[3], invariant));
            throw new XmlException("Cannot read a value of type " + type.Name + ".");
        }

        private static Type StubType(Type type)
        {
            while (type.Assembly != typeof(XRControl).Assembly) type = type.BaseType;
            return type;
        }
    }
}
