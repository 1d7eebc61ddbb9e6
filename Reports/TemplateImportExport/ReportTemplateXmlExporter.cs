using NodaTime;
using BRATAFEN.BL.Common.Extensions;
using BRATAFEN.Data;
using System;
using System.IO;
using System.Xml;
using RSBL;

namespace BRATAFEN.BL.Reports.TemplateImportExport
{
	/// <summary>
	/// Класс, непосредственно формирующий и выводящий в выходной поток данных конечный XML-файл с шаблоном отчета
	/// в кодировке utf-8
	/// </summary>
	public class ReportTemplateXmlExporter
	{

		/// <summary>
		/// The file name is this prefix, the template name, "_", the export date as two-digit year,
		/// month and day, and ".xml".
		/// </summary>
		public const string fileNamePrefix = "Solvilio_ReportTemplate_";
		private readonly string version;
		public string FileName { get; private set; }

		private readonly string absolutePath;

		/// <summary>
		/// pathToExport is only checked and created by Export, not here.
		/// </summary>
		public ReportTemplateXmlExporter(string pathToExport, string version)
		{
			absolutePath = pathToExport;
			this.version = version;
		}

		/// <summary>
		/// Создает узел с данными об отчетном шаблоне по объекту <see cref="BRATAFEN.Data.RS_Template"/>
		/// </summary>
		/// <param name="template"></param>
		/// <param name="layout"></param>
		/// <param name="doc"></param>
		/// <returns></returns>
		private XmlNode CreateReportTemplateNode(RS_Template template, RS_TemplateLayout layout, XmlDocument doc)
		{
			// Layout: a ReportTemplate root holding Version first, then one element per name in
			// Common.ReportTemplateProperties, then Layout.
			XmlElement reportTemplateNode = doc.CreateElement(Common.REPORTTEMPLATE_NODE_NAME);

			XmlElement versionNode = doc.CreateElement(Common.VERSION);
			versionNode.InnerText = this.version;
			reportTemplateNode.AppendChild(versionNode);

			foreach (var propertyName in Common.ReportTemplateProperties)
			{
				// Each property name becomes an element name, so every entry in
				// Common.ReportTemplateProperties must be a valid XML name.
				XmlElement propertyNode = doc.CreateElement(propertyName);
				var value = template.GetPropertyValue(propertyName);
				// A null property is written as empty text, so on import it comes back as an empty
				// string rather than null.
				propertyNode.InnerText = value == null ? string.Empty : value.ToString();
				reportTemplateNode.AppendChild(propertyNode);
			}

			XmlElement layoutNode = doc.CreateElement(Common.LAYOUT);
			layoutNode.InnerText = layout.Data;
			reportTemplateNode.AppendChild(layoutNode);

			return reportTemplateNode;
		}

		/// <summary>
		/// Экспортирует отчетный шаблон в XML-формат
		/// </summary>
		/// <param name="streamToExport"></param>
		/// <param name="template"></param>
		/// <param name="layout"></param>
		/// <returns></returns>
		internal Common.ExportFileError ExportToXml(FileStream streamToExport, RS_Template template, RS_TemplateLayout layout)
		{
			try
			{
				XmlDocument doc = new XmlDocument();
				XmlDeclaration xmldecl;
				// XmlDocument.Save on a stream encodes in the declared encoding, here UTF-8.
				xmldecl = doc.CreateXmlDeclaration("1.0", "utf-8", "no");
				doc.PrependChild(xmldecl);
				XmlNode docNode = CreateReportTemplateNode(template, layout, doc);
				doc.AppendChild(docNode);
				doc.Save(streamToExport);

				return Common.ExportFileError.NoError;
			}
			catch (ImportExportException)
			{
				return Common.ExportFileError.FilePreparingError;
			}
		}

		/// <summary>
		/// Формирует XML-файл с данными об отчетном шаблоне и сохраняет по указанному в коде или настройках пути
		/// </summary>
		/// <param name="template"></param>
		/// <param name="layout"></param>
		/// <returns></returns>
		public Common.ExportFileError Export(RS_Template template, RS_TemplateLayout layout)
		{
			try
			{
				if (!TryCreateDirectoryForExport(absolutePath))
				{
					return Common.ExportFileError.CannotCreateExportDirectory;
				}
				try
				{
					// FileName is set before the file is opened, so it holds the attempted name
					// even when opening fails. Characters a file name can't hold, path separators
					// among them, become "_", so the file stays in the export folder.
					FileName = fileNamePrefix + string.Join("_", (template.Name ?? "").Split(Path.GetInvalidFileNameChars())) + "_" + DateTime.Now.ToString("yyMMdd") + ".xml";
					// FileMode.Create truncates an existing file, so a second export of the same
					// template on the same day replaces the first.
					using (FileStream fileStream = new FileStream(Path.Combine(absolutePath, FileName), FileMode.Create))
					{
						return ExportToXml(fileStream, template, layout);
					}
				}
				catch (ImportExportException)
				{
					return Common.ExportFileError.UnknownError;
				}
			}
			catch
			{
				return Common.ExportFileError.UnknownError;
			}
		}

		/// <summary>
		/// Устанавливает и возвращает значение - получилось или нет создать директорию для сохранени экспортированного файла
		/// </summary>
		/// <returns>true - директория существует, false - создать не получилось</returns>
		public static bool TryCreateDirectoryForExport(string pathToExport)
		{
			// Errors from CreateDirectory are swallowed; the final Exists check decides the
			// result.
			try
			{
				if (!Directory.Exists(pathToExport))
				{
					Directory.CreateDirectory(pathToExport);
				}
			}
			catch { }
			return Directory.Exists(pathToExport);
		}
	}
}
