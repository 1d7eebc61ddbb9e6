namespace BRATAFEN.Data.Managers
{
    using System;
    using System.Linq;
    using System.Text;

    using Npgsql;

    /// <summary>
    /// Layouts are stored as XML text and handed out as its UTF-8 bytes.
    /// </summary>
    public class RS_TemplateLayoutManager : BaseDataManager<RS_TemplateLayout>
    {
        /// <summary>
        /// The stored layout of the template, or an empty array when none is stored.
        /// </summary>
        public byte[] GetLayoutByTemplateId(int templateId)
        {
            RS_TemplateLayout layout = GetWhere("Template_Id", templateId).FirstOrDefault();
            return GetLayoutFromString(layout?.Data);
        }

        public byte[] GetLayoutFromString(string layout)
        {
            return string.IsNullOrEmpty(layout) ? new byte[0] : Encoding.UTF8.GetBytes(layout);
        }

        /// <summary>
        /// Replaces the stored layout of a user-defined template. False when the id is not
        /// user-defined, no layout row is stored for it, the data is empty or saving fails.
        /// </summary>
        public bool CheckAndChange(int reportId, byte[] layoutData)
        {
            if (!RS_TemplateManager.IsUserDefinedTemplate(reportId) || layoutData == null)
            {
                return false;
            }

            // A byte order mark is not part of the text.
            string data = Encoding.UTF8.GetString(layoutData).TrimStart('\uFEFF');
            if (data.Length == 0)
            {
                return false;
            }

            try
            {
                using (NpgsqlConnection connection = Db.Open())
                using (var command = new NpgsqlCommand(
                    "UPDATE " + TableName + " SET \"Data\" = @data WHERE \"Template_Id\" = @templateId", connection))
                {
                    command.Parameters.AddWithValue("data", data);
                    command.Parameters.AddWithValue("templateId", reportId);
                    return command.ExecuteNonQuery() > 0;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
