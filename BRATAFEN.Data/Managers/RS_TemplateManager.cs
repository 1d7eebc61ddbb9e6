namespace BRATAFEN.Data.Managers
{
    using System.Collections.Generic;
    using System.Linq;

    public class RS_TemplateManager : BaseDataManager<RS_Template>
    {
        /// <summary>
        /// Ids from 10000 up belong to templates the users made.
        /// </summary>
        private const int FirstUserDefinedTemplateId = 10000;

        public static bool IsUserDefinedTemplate(int id)
        {
            return id >= FirstUserDefinedTemplateId;
        }

        /// <summary>
        /// Reads the template from the store on each call, so callers may change the object.
        /// </summary>
        public RS_Template GetByTemplateId(int id)
        {
            RS_Template template = GetWhere("Id", id).FirstOrDefault();
            if (template == null)
            {
                throw new KeyNotFoundException(string.Format("No report template with Id = {0} is stored.", id));
            }
            return template;
        }
    }
}
