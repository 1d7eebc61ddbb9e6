/*
 * Base for result objects: derived constructors set a success flag and an optional message once,
 * and a child-result list is what ExpandToString walks.
 */
using System.Collections.Generic;

namespace BRATAFEN.BL.Common.Classes.FunctionResult
{
    public abstract class AbstractResult : IResult
    {
        private List<IResult> innerResults;
        public bool IsSuccess { get; protected set; }
        public string Message { get; protected set; }

        public bool HasMessage => !string.IsNullOrEmpty(Message);

        public List<IResult> InnerResults
        {
            get
            {
                // The list is created on first read, so a result that nothing was attached to
                // reports Count 0 rather than failing on null.
                if (innerResults == null)
                {
                    innerResults = new List<IResult>();
                }

                return innerResults;
            }
        }

        protected AbstractResult(bool isSuccess, string message)
        {
            IsSuccess = isSuccess;
            Message = message;
        }
    }
}
