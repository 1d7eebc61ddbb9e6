using System;

namespace BRATAFEN.BL.Reports.TemplateImportExport
{
	/// <summary>
	/// A template file that cannot be exported or imported.
	/// </summary>
	public class ImportExportException : Exception
	{
		public ImportExportException(string message) : base(message)
		{
		}
	}
}
