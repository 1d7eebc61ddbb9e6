/*
 * Fetches the setting rows of one template by RepId and returns them ordered by their id.
 */
namespace BRATAFEN.Data.Managers
{
    using System.Collections.Generic;
    using System.Linq;

    public class RS_ReportParamsManager : BaseDataManager<RS_ReportParams>
    {
        public IEnumerable<RS_ReportParams> GetByTemplateId(int templateId)
        {
            return GetWhere("RepId", templateId).OrderBy(param => param.id).ToList();
        }
    }
}
