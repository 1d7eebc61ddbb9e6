using System;
using System.Collections.Generic;

namespace BRATAFEN.BL.Common.Classes.FunctionResult
{
    /// <summary>
    /// Result type encapsulating the data and status of a function.
    /// Use IResult if you don't care about the function data being returned.
    /// </summary>
    /// <typeparam name="T">Function or method return type</typeparam>
    public sealed class Result<T> : AbstractResult, IResult<T>
    {
        public T Value { get; private set; }

        private Result(bool isSuccess, T value, string message) : base(isSuccess, message)
        {
            this.Value = value;
        }

        /// <summary>
        /// Formats the current message string by replacing each format item in it string representation of a corresponding argument value.
        /// </summary>
        /// <param name="message">Message to be formatted.</param>
        /// <param name="args">An object array that contains zero or more objects. A typical use for args is to represent zero or more substitutions for format items in message.</param>
        public Result<T> FormatMessage(string message, params object[] args)
        {
            // Overwrites any earlier message instead of appending, and returns the same instance
            // so calls can be chained. string.Format throws FormatException when the message
            // refers to more arguments than are given.
            Message = string.Format(message, args);
            return this;
        }

        /// <summary>
        /// Attaches another IResult instance as innerResult to the current Result instance.
        /// </summary>
        /// <param name="innerResult">Instance to be attached, ignored if null.</param>
        public Result<T> Attach(IResult innerResult)
        {
            // Null is skipped so callers can pass a possibly missing result without checking. The
            // same instance is not checked for duplicates and can be attached twice.
            if (innerResult != null)
            {
                InnerResults.Add(innerResult);
            }

            return this;
        }

        /// <summary>
        /// Attaches a list of IResult instances as innerResult to the current Result instance.
        /// </summary>
        /// <param name="innerResults">List of instances to be attached, ignored if null.</param>
        public Result<T> AttachMany(List<IResult> innerResults)
        {
            if (innerResults != null)
            {
                // Only a null list is skipped. Null entries inside the list are added as they are,
                // unlike Attach.
                InnerResults.AddRange(innerResults);
            }

            return this;
        }

        /// <summary>
        /// Gets the value of the instance if Result was marked as success, otherwise
        /// returns specified value. If not specified, it will return the default value
        /// for type, which is the same behaviour as with Nullable types when calling
        /// ValueOrDefault. For instance int will return 0 and string will return null.
        /// </summary>
        /// <param name="valueForError">Value to be returned if not successful.</param>
        public T Unwrap(T valueForError = default(T))
        {
            // On failure this ignores Value, even one stored through GetError(value, message).
            return IsSuccess ? Value : valueForError;
        }

        /// <summary>
        /// Creates a new Result<T> instance using the IsSuccess, Message and InnerResults properties
        /// of another IResult instance.
        /// </summary>
        /// <param name="result">IResult instance to copy the properties from.</param>
        /// <param name="value">Value of the new Result instance.</param>
        public static Result<T> GetFrom(IResult result, T value = default(T))
        {
            // Status and message are copied from the source, but the value always comes from the
            // parameter. The source need not be a Result<T>, so its own value is not read. A null
            // source throws NullReferenceException.
            var newResult = new Result<T>(result.IsSuccess, value, result.Message);

            // Inner results are converted recursively with default(T), so their values are lost
            // while status, message and nesting depth are kept.
            result.InnerResults.ForEach(ir =>
            {
                newResult.Attach(GetFrom(ir));
            });

            return newResult;
        }

        /// <summary>
        /// Creates a success Result<T> instance.
        /// </summary>
        /// <param name="value">Value of the new Result instance.</param>
        /// <param name="message">Message of the new Result instance.</param>
        public static Result<T> GetSuccess(T value, string message = null)
        {
            return new Result<T>(isSuccess: true, value: value, message: message);
        }

        /// <summary>
        /// Creates an error Result<T> instance.
        /// </summary>
        /// <param name="message">Message of the new Result instance.</param>
        public static Result<T> GetError(string message = null)
        {
            return new Result<T>(isSuccess: false, value: default(T), message: message);
        }

        /// <summary>
        /// Creates an error Result<T> instance.
        /// </summary>
        /// <param name="value">Value of the new Result instance.</param>
        /// <param name="message">Message of the new Result instance.</param>
        public static Result<T> GetError(T value, string message = null)
        {
            // Keeps a value alongside the failure, but Unwrap still returns the fallback instead
            // of it.
            return new Result<T>(isSuccess: false, value: value, message: message);
        }
    }

    /// <summary>
    /// Result without function data, used as a container that collects failed results.
    /// </summary>
    public sealed class Result : AbstractResult
    {
        private Result(bool isSuccess, string message) : base(isSuccess, message)
        {
        }

        /// <summary>
        /// Attaches another IResult instance as innerResult; null is ignored.
        /// </summary>
        public Result Attach(IResult innerResult)
        {
            if (innerResult != null)
            {
                InnerResults.Add(innerResult);
            }

            return this;
        }

        public static Result GetSuccess(string message = null)
        {
            return new Result(isSuccess: true, message: message);
        }

        public static Result GetError(string message = null)
        {
            return new Result(isSuccess: false, message: message);
        }
    }
}
