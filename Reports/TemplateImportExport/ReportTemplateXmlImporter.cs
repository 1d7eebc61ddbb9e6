using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using BRATAFEN.BL.Common.Extensions;
using BRATAFEN.Data;

namespace BRATAFEN.BL.Reports.TemplateImportExport
{
	/// <summary>
	/// Класс, считывающий из входного потока данных XML-файл с шаблоном отчета
	/// </summary>
	public class ReportTemplateXmlImporter
	{

		protected const string IMPORT_INCORRECT_STRUCTURE = "Invalid structure of imported file";

		public ReportTemplateXmlImporter()
		{
		}

		/// <summary>
		/// Возвращает основанной узел шаблона отчетов
		/// </summary>
		/// <param name="doc"></param>
		/// <returns></returns>
		public static XmlNode GetMainReportTemplateNode(XmlDocument doc)
		{
			// Exactly one ReportTemplate element must appear anywhere in the document; none or
			// several give null.
			var nodes = doc.GetElementsByTagName(Common.REPORTTEMPLATE_NODE_NAME);
			if (nodes != null && nodes.Count == 1)
			{
				return nodes[0];
			}
			return null;
		}

		/// <summary>
		/// декодирует XML-документ файл в структуру <see cref="BRATAFEN.BL.Reports.Common.ReportTemplateRawData"/>. Вызывает исключения в случае невозможности декодирования
		/// </summary>
		/// <param name="file"></param>
		/// <returns></returns>
		internal ReportTemplateRawData Decode(Stream file)
		{
			XmlDocument doc = new XmlDocument();
			// With no resolver, external resources referenced by the file are not fetched while
			// loading.
			doc.XmlResolver = null;
			try
			{
				doc.Load(file);
				XmlNode reportTemplateNode = GetMainReportTemplateNode(doc);
				if (reportTemplateNode == null)
				{
					throw new ImportExportException(IMPORT_INCORRECT_STRUCTURE);
				}
				// Every child node becomes an entry keyed by its name. A repeated element name
				// makes ToDictionary throw, which is reported below as invalid structure.
				Dictionary<string, string> valuesByTags = reportTemplateNode.ChildNodes.Cast<XmlNode>().
					ToDictionary(n => n.Name, n => n.InnerText);
				doc = null;

				return new ReportTemplateRawData()
				{
					Values = valuesByTags
				};

			}
			catch
			{
				// Every failure, the missing-root case included, leaves as the same
				// ImportExportException, and the original exception is not kept.
				throw new ImportExportException(IMPORT_INCORRECT_STRUCTURE);
			}
		}

		public ReportTemplateData Import(Stream file)
		{
			return Decode(file).GetFromRawData();
		}

	}
}
