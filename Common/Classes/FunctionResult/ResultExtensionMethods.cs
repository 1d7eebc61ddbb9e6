/*
 * Helpers that render a result tree as text and route failed results into a container result.
 * ExpandToString recurses through InnerResults. The other methods either hand back the success
 * value, a mapped value, or run an action on it. On failure they pass the failed result to the
 * container's Attach, or its message to FormatMessage, and go on with default.
 */
using System;
using System.Linq;

namespace BRATAFEN.BL.Common.Classes.FunctionResult
{
    public static class ResultExtensionMethods
    {
        private static string ToText(this IResult result)
        {
            var status = result.IsSuccess ? "Success" : "Error";
            // A null or empty message yields just the status word, e.g. Error; otherwise it gives
            // Error "timeout".
            return !result.HasMessage
                ? status
                : $"{status} \"{result.Message}\"";
        }

        public static string ExpandToString(this IResult result)
        {
            // Leaf results end the recursion.
            if (result.InnerResults.Count == 0)
            {
                return ToText(result);
            }

            var innerStrings = result.InnerResults.Select(r => ExpandToString(r));
            var innerString = string.Join(", ", innerStrings);
            // Brackets only mark sibling lists. One child gives Error "A" because of >> Success,
            // while two give Error "A" because of >> [Success, Error "B"].
            if (result.InnerResults.Count > 1)
            {
                innerString = "[" + innerString + "]";
            }

            return $"{ToText(result)} because of >> {innerString}";
        }


        public static T GetValueOrAttachToMainError<T, U>(this IResult<T> result, Result<U> errorContainer)
        {
            if (result.IsSuccess)
            {
                return result.Value;
            }

            errorContainer.Attach(result);
            // On failure the caller gets default(T), e.g. 0 for int or null for a reference type.
            return default;
        }

        public static TTo MapValueOrAttachToMainError<TFrom, U, TTo>(this IResult<TFrom> result,
            Result<U> errorContainer, Func<TFrom, TTo> mapper)
        {
            if (result.IsSuccess)
            {
                // The mapper runs only on success, so it never receives a failed result's value.
                return mapper(result.Value);
            }

            errorContainer.Attach(result);
            return default;
        }

        public static void ProcessValueOrAttachToMainError<T, U>(this IResult<T> result, Result<U> errorContainer,
            Action<T> process)
        {
            if (result.IsSuccess)
            {
                process(result.Value);
            }
            else
            {
                errorContainer.Attach(result);
            }
        }


        /// <summary>
        /// The four overloads cover generic and non-generic results and containers. Each returns
        /// the same result instance, so the call can be chained.
        /// </summary>
        public static IResult AttachToMainErrorIfFailed(this IResult result, Result errorContainer)
        {
            if (!result.IsSuccess)
            {
                errorContainer.Attach(result);
            }

            return result;
        }

        public static IResult<T> AttachToMainErrorIfFailed<T>(this IResult<T> result, Result errorContainer)
        {
            if (!result.IsSuccess)
            {
                errorContainer.Attach(result);
            }

            return result;
        }

        public static IResult AttachToMainErrorIfFailed<T>(this IResult result, Result<T> errorContainer)
        {
            if (!result.IsSuccess)
            {
                errorContainer.Attach(result);
            }

            return result;
        }

        public static IResult<T> AttachToMainErrorIfFailed<T, U>(this IResult<T> result, Result<U> errorContainer)
        {
            if (!result.IsSuccess)
            {
                errorContainer.Attach(result);
            }

            return result;
        }


        public static T GetValueOrSetMessageToError<T, U>(this IResult<T> result, Result<U> error)
        {
            if (result.IsSuccess)
            {
                return result.Value;
            }

            // Unlike the Attach helpers, only the message text goes to FormatMessage, and the
            // failed result itself is not attached.
            error.FormatMessage(result.Message);
            return default;
        }
    }
}
