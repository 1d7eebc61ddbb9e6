/*
 * Bundles a report template record with its layout text and a version string, all set once at
 * construction.
 */
using System;
using BRATAFEN.Data;

namespace BRATAFEN.BL.Reports.TemplateImportExport
{
	public class ReportTemplateData
	{
		public RS_Template Template { get; private set; }
		public string Layout { get; private set; }

		public string Version { get; private set; }

		public ReportTemplateData(RS_Template template, string layout, string version)
		{
			Template = template;
			Layout = layout;
			Version = version;
		}
	}
}
