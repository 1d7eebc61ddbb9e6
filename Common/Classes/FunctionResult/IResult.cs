/*
 * Describes an operation outcome with a success flag, an optional message and nested results, and
 * the generic form adds a value.
 */
using System.Collections.Generic;

namespace BRATAFEN.BL.Common.Classes.FunctionResult
{
    public interface IResult
    {
        bool IsSuccess { get; }

        string Message { get; }

        bool HasMessage { get; }

        List<IResult> InnerResults { get; }
    }

    public interface IResult<T> : IResult
    {
        T Value { get; }

        T Unwrap(T valueForError = default(T));
    }
}
