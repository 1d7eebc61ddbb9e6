// Stand-in for the DevExpress reporting renderer (plain stand-in): how a report is printed into its document (the
// printed texts in order, split into pages).
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text.RegularExpressions;
using DevExpress.DataAccess.ObjectBinding;
using DevExpress.Utils;
using DevExpress.XtraCharts;

namespace DevExpress.XtraReports.UI
{
    internal sealed class ReportDocumentBuilder
    {
        /// <summary>
        /// The row being printed by a report or detail report whose data member is the full path Path.
        /// </summary>
        private sealed class RowContext
        {
            public object Source;
            public string Path;
            public object Row;
        }

        private static readonly Regex SimpleFilter = new Regex(@"^\s*\[([^\[\]]+)\]\s*(=|<>)\s*'((?:[^']|'')*)'\s*$");
        private static readonly Regex SinglePath = new Regex(@"^\s*\[[^\[\]]+\](?:\s*\.\s*\[[^\[\]]+\])*\s*$");
        private static readonly Regex PathPart = new Regex(@"\[([^\[\]]+)\]");
        private static readonly Regex PatternToken = new Regex(@"\{(A|V|VP|HINT|S)(?::([^}]*))?\}");

        private readonly XtraReport report;
        private readonly int linesPerPage;
        private readonly List<RowContext> contexts = new List<RowContext>();

        internal ReportDocumentBuilder(XtraReport report, int linesPerPage)
        {
            this.report = report;
            this.linesPerPage = linesPerPage;
        }

        internal List<string> Texts { get; } = new List<string>();

        internal List<List<string>> Pages { get; } = new List<List<string>> { new List<string>() };

        internal void Build()
        {
            report.RaiseBeforePrint(new PrintEventArgs());
            PrintReportBase(report, null, true);
        }

        /// <summary>
        /// Pages are cut after a fixed count of text lines here, not by measured band heights as
        /// DevExpress paginates.
        /// </summary>
        private void AddText(string text)
        {
            if (string.IsNullOrEmpty(text)) return;
            Texts.Add(text);
            foreach (var line in text.Replace("\r\n", "\n").Split('\n'))
            {
                if (Pages[Pages.Count - 1].Count >= linesPerPage) Pages.Add(new List<string>());
                Pages[Pages.Count - 1].Add(line);
            }
        }

        private void BreakPage()
        {
            if (Pages[Pages.Count - 1].Count > 0) Pages.Add(new List<string>());
        }

        private void PrintReportBase(XtraReportBase reportBase, object parentSource, bool isRoot)
        {
            if (!isRoot)
            {
                var e = new PrintEventArgs();
                reportBase.RaiseBeforePrint(e);
                if (e.Cancel || !reportBase.Visible) return;
            }

            object source = LookThrough(reportBase.DataSource) ?? parentSource;
            string path = reportBase.DataMember ?? "";
            List<object> rows = source != null
                ? ResolveRows(source, path)
                : path.Length == 0 ? new List<object> { null } : new List<object>();
            rows = Filter(rows, reportBase.FilterString);
            if (rows.Count == 0)
            {
                if (!reportBase.ReportPrintOptions.PrintOnEmptyDataSource) return;
                rows = Enumerable.Repeat<object>(null, reportBase.ReportPrintOptions.DetailCountOnEmptyDataSource).ToList();
            }

            var bands = reportBase.Bands.ToList();
            var detail = bands.OfType<DetailBand>().FirstOrDefault();
            var headers = bands.OfType<GroupHeaderBand>().ToList();
            var footers = bands.OfType<GroupFooterBand>().ToList();
            var levels = headers.Select(h => h.Level).Concat(footers.Select(f => f.Level)).Distinct().OrderByDescending(l => l).ToList();

            // Group and sort fields are always sorted ascending here because their SortOrder is
            // never read, unlike DevExpress, which honours a Descending sort order.
            var sortFields = new List<string>();
            foreach (var level in levels)
                sortFields.AddRange(headers.Where(h => h.Level == level).Take(1).SelectMany(h => h.GroupFields).Select(f => f.FieldName));
            if (detail != null) sortFields.AddRange(detail.SortFields.Select(f => f.FieldName));
            if (sortFields.Count > 0)
            {
                var sorted = rows.OrderBy(r => ValueAt(r, sortFields[0], out _), ValueComparer.Instance);
                foreach (var field in sortFields.Skip(1)) sorted = sorted.ThenBy(r => ValueAt(r, field, out _), ValueComparer.Instance);
                rows = sorted.ToList();
            }

            // The margin, report and page header bands print once before all rows, and the page
            // footer and bottom margin once after them. DevExpress repeats page and margin bands
            // on every page.
            PrintWithRow(source, path, rows.FirstOrDefault(), bands.OfType<TopMarginBand>().FirstOrDefault());
            PrintWithRow(source, path, rows.FirstOrDefault(), bands.OfType<ReportHeaderBand>().FirstOrDefault());
            PrintWithRow(source, path, rows.FirstOrDefault(), bands.OfType<PageHeaderBand>().FirstOrDefault());
            PrintGroups(reportBase, source, path, rows, levels, headers, footers, detail, 0);
            PrintWithRow(source, path, rows.LastOrDefault(), bands.OfType<PageFooterBand>().FirstOrDefault());
            PrintWithRow(source, path, rows.LastOrDefault(), bands.OfType<BottomMarginBand>().FirstOrDefault());
        }

        private void PrintGroups(XtraReportBase reportBase, object source, string path, List<object> rows, List<int> levels,
            List<GroupHeaderBand> headers, List<GroupFooterBand> footers, DetailBand detail, int levelIndex)
        {
            if (levelIndex == levels.Count)
            {
                for (int i = 0; i < rows.Count; i++) PrintEntry(reportBase, source, path, rows[i], detail, i == 0, i == rows.Count - 1);
                return;
            }

            var header = headers.FirstOrDefault(h => h.Level == levels[levelIndex]);
            var footer = footers.FirstOrDefault(f => f.Level == levels[levelIndex]);
            var fields = header?.GroupFields.Select(f => f.FieldName).ToList() ?? new List<string>();
            foreach (var group in SplitGroups(rows, fields))
            {
                PrintWithRow(source, path, group.FirstOrDefault(), header);
                PrintGroups(reportBase, source, path, group, levels, headers, footers, detail, levelIndex + 1);
                PrintWithRow(source, path, group.LastOrDefault(), footer);
            }
        }

        private static IEnumerable<List<object>> SplitGroups(List<object> rows, List<string> fields)
        {
            var group = new List<object>();
            foreach (var row in rows)
            {
                if (group.Count > 0 && fields.Any(f => ValueComparer.Instance.Compare(ValueAt(group[0], f, out _), ValueAt(row, f, out _)) != 0))
                {
                    yield return group;
                    group = new List<object>();
                }
                group.Add(row);
            }
            yield return group;
        }

        /// <summary>
        /// One row: the detail band with its own page break before or after it, then the detail reports
        /// (by Level), then the detail report's page break if any.
        /// </summary>
        private void PrintEntry(XtraReportBase reportBase, object source, string path, object row, DetailBand detail, bool isFirst, bool isLast)
        {
            var pageBreak = detail?.PageBreak ?? PageBreak.None;
            if (pageBreak == PageBreak.BeforeBandExceptFirstEntry && !isFirst) BreakPage();
            contexts.Add(new RowContext { Source = source, Path = path, Row = row });
            PrintBand(detail, source);
            if (pageBreak == PageBreak.AfterBand || (!isLast && pageBreak == PageBreak.AfterBandExceptLastEntry)) BreakPage();
            foreach (var detailReport in reportBase.Bands.OfType<DetailReportBand>().OrderBy(d => d.Level).ToList())
                PrintReportBase(detailReport, source, false);
            contexts.RemoveAt(contexts.Count - 1);

            var reportBreak = reportBase is DetailReportBand && pageBreak == PageBreak.None ? reportBase.PageBreak : PageBreak.None;
            if (reportBreak == PageBreak.AfterBand || (!isLast && reportBreak != PageBreak.None)) BreakPage();
        }

        private void PrintWithRow(object source, string path, object row, Band band)
        {
            if (band == null) return;
            contexts.Add(new RowContext { Source = source, Path = path, Row = row });
            PrintBand(band, source);
            contexts.RemoveAt(contexts.Count - 1);
            if (band.PageBreak != PageBreak.None) BreakPage();
        }

        private void PrintBand(Band band, object source)
        {
            if (band == null) return;
            ApplyBindings(band);
            var e = new PrintEventArgs();
            band.RaiseBeforePrint(e);
            if (e.Cancel || !band.Visible) return;
            foreach (var control in band.Controls.ToList()) PrintControl(control, source);
        }

        private void PrintControl(XRControl control, object source)
        {
            ApplyBindings(control);
            var chart = control as XRChart;
            if (chart != null) BindChart(chart, source);
            var e = new PrintEventArgs();
            control.RaiseBeforePrint(e);
            if (e.Cancel || !control.Visible) return;

            if (chart != null) PrintChart(chart);
            else if (control is XRPageInfo pageInfo)
                AddText(string.IsNullOrEmpty(pageInfo.TextFormatString)
                    ? Pages.Count.ToString(CultureInfo.CurrentCulture)
                    : string.Format(CultureInfo.CurrentCulture, pageInfo.TextFormatString, Pages.Count));
            else if (control is XRLabel) AddText(control.Text);

            foreach (var child in control.Controls.ToList()) PrintControl(child, source);
        }

        // ---- expression bindings ----

        private void ApplyBindings(XRControl control)
        {
            foreach (var binding in control.ExpressionBindings.ToList())
            {
                // Only an expression made of one bracketed field path, such as [A].[B], is
                // evaluated; functions, operators and parameters are skipped. DevExpress evaluates
                // its full expression language.
                if (binding.Expression == null || !SinglePath.IsMatch(binding.Expression)) continue;
                string path = string.Join(".", PathPart.Matches(binding.Expression).Cast<Match>().Select(m => m.Groups[1].Value.Trim()));
                object value = EvaluatePath(path);
                if (binding.PropertyName == "Text")
                {
                    control.Text = FormatValue(control as XRLabel, value);
                    continue;
                }
                var property = FindProperty(control.GetType(), binding.PropertyName);
                if (property == null || !property.CanWrite || value == null) continue;
                object converted = ConvertTo(value, property.PropertyType);
                if (converted != null) property.SetValue(control, converted);
            }
        }

        /// <summary>
        /// The value at a path in the current row, else in the rows around it (innermost first).
        /// </summary>
        private object EvaluatePath(string path)
        {
            for (int i = contexts.Count - 1; i >= 0; i--)
            {
                object value = ValueAt(contexts[i].Row, path, out bool found);
                if (found) return value;
            }
            return null;
        }

        private static string FormatValue(XRLabel label, object value)
        {
            if (value == null || value is DBNull) return label?.NullValueText ?? "";
            string format = label?.TextFormatString;
            return string.IsNullOrEmpty(format)
                ? Convert.ToString(value, CultureInfo.CurrentCulture)
                : string.Format(CultureInfo.CurrentCulture, format, value);
        }

        private static object ConvertTo(object value, Type type)
        {
            if (type.IsInstanceOfType(value)) return value;
            if (type == typeof(Color)) return ToColor(value);
            if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(type) && !type.IsEnum)
                return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
            return null;
        }

        /// <summary>
        /// A colour from a Color, an ARGB int or a text: "#RGB", "#RRGGBB", "#AARRGGBB" or a colour name.
        /// </summary>
        internal static Color ToColor(object value)
        {
            if (value is Color color) return color;
            if (value is int argb) return Color.FromArgb(argb);
            string text = Convert.ToString(value, CultureInfo.InvariantCulture)?.Trim() ?? "";
            if (text.StartsWith("#"))
            {
                string hex = text.Substring(1);
                if (hex.Length == 3) hex = string.Concat(hex.Select(c => new string(c, 2)));
                if (hex.Length == 6) hex = "FF" + hex;
                if (hex.Length == 8) return Color.FromArgb(int.Parse(hex, NumberStyles.HexNumber, CultureInfo.InvariantCulture));
            }
            return text.Length == 0 ? Color.Empty : Color.FromName(text);
        }

        // ---- rows and member paths ----

        internal static object LookThrough(object source)
        {
            while (source is ObjectDataSource objectDataSource) source = objectDataSource.DataSource;
            return source is Type ? null : source;
        }

        /// <summary>
        /// The rows at a full data member path: relative to the innermost row being printed whose own path
        /// is a leading part of it (same data source), else from the data source itself. Lists met on the
        /// way are flattened.
        /// </summary>
        private List<object> ResolveRows(object source, string path)
        {
            for (int i = contexts.Count - 1; i >= 0; i--)
            {
                var context = contexts[i];
                if (!ReferenceEquals(context.Source, source)) continue;
                if (context.Path.Length == 0 && path.Length > 0) return Walk(context.Row, path);
                if (context.Path.Length > 0 && path.StartsWith(context.Path + ".", StringComparison.Ordinal))
                    return Walk(context.Row, path.Substring(context.Path.Length + 1));
            }
            return Walk(source, path);
        }

        private static List<object> Walk(object start, string path)
        {
            var items = new List<object> { start };
            if (path.Length > 0)
            {
                foreach (var name in path.Split('.'))
                {
                    var next = new List<object>();
                    foreach (var item in items.SelectMany(Expand))
                    {
                        object value = GetProperty(item, name, out bool found);
                        if (found && value != null) next.Add(value);
                    }
                    items = next;
                }
            }
            return items.SelectMany(Expand).ToList();
        }

        private static IEnumerable<object> Expand(object item)
        {
            if (item == null) return Enumerable.Empty<object>();
            if (item is IEnumerable list && !(item is string)) return list.Cast<object>().Where(o => o != null);
            return new[] { item };
        }

        /// <summary>
        /// The value at a dotted path in a row; a list on the way stands for its first element.
        /// </summary>
        internal static object ValueAt(object row, string path, out bool found)
        {
            found = false;
            object current = row;
            foreach (var name in (path ?? "").Split('.'))
            {
                if (current is IEnumerable list && !(current is string)) current = list.Cast<object>().FirstOrDefault();
                current = GetProperty(current, name.Trim(), out bool segmentFound);
                if (!segmentFound) return null;
                found = true;
                if (current == null) return null;
            }
            return current;
        }

        private static object GetProperty(object item, string name, out bool found)
        {
            found = false;
            if (item == null) return null;
            var property = FindProperty(item.GetType(), name);
            if (property == null || !property.CanRead) return null;
            found = true;
            try
            {
                return property.GetValue(item);
            }
            catch (TargetInvocationException exception)
            {
                ExceptionDispatchInfo.Capture(exception.InnerException).Throw();
                throw;
            }
        }

        private static readonly ConcurrentDictionary<KeyValuePair<Type, string>, PropertyInfo> Properties =
            new ConcurrentDictionary<KeyValuePair<Type, string>, PropertyInfo>();

        internal static PropertyInfo FindProperty(Type type, string name)
        {
            return Properties.GetOrAdd(new KeyValuePair<Type, string>(type, name), key => key.Key
                .GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .FirstOrDefault(p => p.Name == key.Value && p.GetIndexParameters().Length == 0));
        }

        /// <summary>
        /// Only one comparison of a field with a quoted text, as [Field] = 'x' or [Field] &lt;&gt;
        /// 'x', is applied, matched on the value's invariant text. Any other FilterString keeps
        /// every row, whereas DevExpress evaluates its whole criteria language.
        /// </summary>
        private static List<object> Filter(List<object> rows, string filterString)
        {
            var match = SimpleFilter.Match(filterString ?? "");
            if (!match.Success) return rows;
            string path = match.Groups[1].Value.Trim();
            bool equal = match.Groups[2].Value == "=";
            string text = match.Groups[3].Value.Replace("''", "'");
            return rows.Where(row =>
            {
                object value = ValueAt(row, path, out _);
                bool same = value != null && Convert.ToString(value, CultureInfo.InvariantCulture) == text;
                return same == equal;
            }).ToList();
        }

        private sealed class ValueComparer : IComparer<object>
        {
            public static readonly ValueComparer Instance = new ValueComparer();

            public int Compare(object a, object b)
            {
                if (a == null || b == null) return a == null ? (b == null ? 0 : -1) : 1;
                if (a.GetType() == b.GetType() && a is IComparable comparable) return comparable.CompareTo(b);
                if (IsNumber(a) && IsNumber(b))
                    return Convert.ToDouble(a, CultureInfo.InvariantCulture).CompareTo(Convert.ToDouble(b, CultureInfo.InvariantCulture));
                return string.Compare(Convert.ToString(a, CultureInfo.CurrentCulture), Convert.ToString(b, CultureInfo.CurrentCulture), StringComparison.CurrentCulture);
            }

            private static bool IsNumber(object value)
            {
                return value is sbyte || value is byte || value is short || value is ushort || value is int || value is uint
                    || value is long || value is ulong || value is float || value is double || value is decimal;
            }
        }

        // ---- charts ----

        /// <summary>
        /// Fills every series' points from the chart's rows: the chart's DataMember rows, or (without one)
        /// the rows at the path of the series' ArgumentDataMember minus its last part.
        /// </summary>
        private void BindChart(XRChart chart, object inheritedSource)
        {
            object source = LookThrough(chart.DataSource) ?? inheritedSource;
            string member = chart.DataMember ?? "";
            List<object> chartRows = source != null && member.Length > 0 ? ResolveRows(source, member) : null;
            foreach (var series in chart.Series.ToList())
            {
                if (source == null)
                {
                    series.Points.Clear();
                    continue;
                }
                string prefix = member;
                List<object> rows = chartRows;
                if (rows == null)
                {
                    string argument = series.ArgumentDataMember ?? "";
                    prefix = argument.IndexOf('.') >= 0 ? argument.Substring(0, argument.LastIndexOf('.')) : "";
                    rows = ResolveRows(source, prefix);
                }
                var valueMembers = (series.ValueDataMembersSerializable ?? "").Split(';').Where(m => m.Trim().Length > 0).ToList();
                var points = new List<SeriesPoint>();
                foreach (var row in rows)
                {
                    var values = valueMembers.Select(m => ValueAt(row, Relative(m, prefix), out _)).ToList();
                    if (values.Count == 0 || values.Any(v => v == null || v is DBNull)) continue;
                    object argumentValue = ValueAt(row, Relative(series.ArgumentDataMember, prefix), out _);
                    var point = new SeriesPoint(Convert.ToString(argumentValue, CultureInfo.CurrentCulture) ?? "",
                        values.Select(v => Convert.ToDouble(v, CultureInfo.CurrentCulture)).ToArray());
                    if (!string.IsNullOrEmpty(series.ColorDataMember))
                    {
                        object color = ValueAt(row, Relative(series.ColorDataMember, prefix), out _);
                        if (color != null) point.Color = ToColor(color);
                    }
                    if (!string.IsNullOrEmpty(series.ToolTipHintDataMember))
                    {
                        point.HintValue = ValueAt(row, Relative(series.ToolTipHintDataMember, prefix), out _);
                        point.ToolTipHint = Convert.ToString(point.HintValue, CultureInfo.CurrentCulture);
                    }
                    points.Add(point);
                }
                // Only a descending sort by the first value is applied; Ascending and
                // SeriesPointsSortingKey are ignored, unlike DevExpress, which also sorts
                // ascending and by the chosen key.
                if (series.SeriesPointsSorting == SortingMode.Descending) points = points.OrderByDescending(p => p.Values[0]).ToList();
                // TopNOptions.ShowOthers is not applied, so dropped points simply vanish and are
                // not merged into an extra "Others" point as DevExpress does when it is set.
                if (series.TopNOptions.Enabled)
                {
                    var top = new HashSet<SeriesPoint>(points.OrderByDescending(p => p.Values[0]).Take(series.TopNOptions.Count));
                    points = points.Where(top.Contains).ToList();
                }
                series.Points.Set(points);
            }
        }

        private static string Relative(string member, string prefix)
        {
            member = member ?? "";
            return prefix.Length > 0 && member.StartsWith(prefix + ".", StringComparison.Ordinal) ? member.Substring(prefix.Length + 1) : member;
        }

        /// <summary>
        /// Prints series names (legend), point labels, argument-axis labels (each through
        /// CustomDrawAxisLabel) and visible axis titles; or the empty-chart text when there are no points.
        /// </summary>
        private void PrintChart(XRChart chart)
        {
            var allSeries = chart.Series.ToList();
            if (!allSeries.Any(s => s.Points.Count > 0))
            {
                AddText(chart.EmptyChartText.Text);
                return;
            }
            if (chart.Legend.Visibility != DefaultBoolean.False)
                foreach (var series in allSeries.Where(s => s.ShowInLegend)) AddText(series.Name);
            foreach (var series in allSeries)
                foreach (var point in series.Points) AddText(LabelText(allSeries, series, point));

            var diagram = chart.Diagram as XYDiagram;
            if (diagram == null) return;
            if (diagram.AxisX.Visibility != DefaultBoolean.False && diagram.AxisX.Label.Visible)
            {
                var labels = diagram.AxisX.CustomLabels.Count > 0
                    ? diagram.AxisX.CustomLabels.Select(l => new KeyValuePair<string, object>(l.Name, l.AxisValue)).ToList()
                    : allSeries.SelectMany(s => s.Points).Select(p => p.Argument).Distinct()
                        .Select(a => new KeyValuePair<string, object>(a, a)).ToList();
                foreach (var label in labels)
                {
                    var e = new CustomDrawAxisLabelEventArgs(new AxisLabelItem(label.Key, label.Value));
                    chart.RaiseCustomDrawAxisLabel(e);
                    AddText(e.Item.Text);
                }
            }
            foreach (var axis in new AxisBase[] { diagram.AxisX, diagram.AxisY }.Concat(diagram.SecondaryAxesY))
                if (axis.Title.Visibility == DefaultBoolean.True) AddText(axis.Title.Text);
        }

        private static string LabelText(List<Series> allSeries, Series series, SeriesPoint point)
        {
            string pattern = series.Label?.TextPattern;
            if (string.IsNullOrEmpty(pattern)) pattern = "{V}";
            return PatternToken.Replace(pattern, match =>
            {
                object value;
                switch (match.Groups[1].Value)
                {
                    case "A":
                        value = point.Argument;
                        break;
                    case "S":
                        value = series.Name;
                        break;
                    case "HINT":
                        value = point.HintValue ?? point.ToolTipHint;
                        break;
                    case "VP":
                        double total = allSeries.SelectMany(s => s.Points).Where(p => p.Argument == point.Argument).Sum(p => p.Values[0]);
                        value = total == 0 ? 0d : point.Values[0] / total;
                        break;
                    default:
                        value = point.Values[0];
                        break;
                }
                return match.Groups[2].Success
                    ? string.Format(CultureInfo.CurrentCulture, "{0:" + match.Groups[2].Value + "}", value)
                    : Convert.ToString(value, CultureInfo.CurrentCulture);
            });
        }
    }
}
