/*
 * Checks the Result types: factory methods, Unwrap, attaching inner results, GetFrom conversion,
 * FormatMessage, the ExpandToString rendering, and the helpers that either pass a success value on
 * or attach a failure to a container result. Each test builds its results in place and inspects
 * IsSuccess, Message, Value and InnerResults.
 */
using System;
using System.Collections.Generic;
using BRATAFEN.BL.Common.Classes.FunctionResult;
using Xunit;

namespace BRATAFEN.BL.Tests
{
    public class FunctionResultTests
    {
        [Fact]
        public void SuccessGivesItsValueAndErrorTheFallback()
        {
            var ok = Result<int>.GetSuccess(5, "done");
            var failed = Result<int>.GetError(9, "broken");

            Assert.True(ok.IsSuccess);
            // Unwrap gives the value only on success. The failed result holds 9, yet it yields the
            // fallback 7, or default(int), 0, when no fallback is given.
            Assert.Equal(5, ok.Unwrap(7));
            Assert.False(failed.IsSuccess);
            Assert.Equal("broken", failed.Message);
            Assert.Equal(7, failed.Unwrap(7));
            Assert.Equal(0, failed.Unwrap());
        }

        [Fact]
        public void AttachSkipsNullButAttachManyKeepsNullEntries()
        {
            var inner = Result<int>.GetError("a");
            var result = Result<int>.GetError()
                .Attach(null)
                .Attach(inner)
                .AttachMany(null)
                .AttachMany(new List<IResult> { inner, null });

            Assert.Equal(new IResult[] { inner, inner, null }, result.InnerResults);
            // The non-generic Result skips a null Attach the same way.
            Assert.Single(Result.GetError().Attach(null).Attach(inner).InnerResults);
        }

        [Fact]
        public void GetFromCopiesStatusMessageAndNestingButNotValues()
        {
            var source = Result<string>.GetError("x", "outer")
                .Attach(Result<string>.GetSuccess("y", "mid").Attach(Result<int>.GetError(3, "deep")));

            // Only the top result takes the given value 42. Nested results are rebuilt as
            // Result<int> with default value 0, even "deep", which held 3, while each keeps its
            // status, message and nesting.
            var copy = Result<int>.GetFrom(source, 42);

            Assert.Equal(42, copy.Value);
            Assert.False(copy.IsSuccess);
            Assert.Equal("outer", copy.Message);
            var mid = Assert.IsType<Result<int>>(Assert.Single(copy.InnerResults));
            Assert.True(mid.IsSuccess);
            Assert.Equal("mid", mid.Message);
            Assert.Equal(0, mid.Value);
            var deep = Assert.IsType<Result<int>>(Assert.Single(mid.InnerResults));
            Assert.Equal("deep", deep.Message);
            Assert.Equal(0, deep.Value);
        }

        [Fact]
        public void FormatMessageReplacesTheMessageAndChains()
        {
            var result = Result<int>.GetError("old");

            // FormatMessage returns the same instance and replaces the message, using composite
            // formatting.
            Assert.Same(result, result.FormatMessage("{0} of {1} failed", 2, 3));
            Assert.Equal("2 of 3 failed", result.Message);
            // "{1}" with a single argument has no second argument to fill it, so formatting throws
            // FormatException.
            Assert.Throws<FormatException>(() => result.FormatMessage("{1}", 1));
        }

        [Fact]
        public void ExpandToStringNestsAndBracketsSeveralInnerResults()
        {
            // Rendering is the status word, the message in quotes if there is one, then " because
            // of >> " and the inner results.
            Assert.Equal("Error", Result<int>.GetError().ExpandToString());
            Assert.Equal("Success \"ok\"", Result.GetSuccess("ok").ExpandToString());

            var single = Result<int>.GetError("outer").Attach(Result<int>.GetError("a"));
            Assert.Equal("Error \"outer\" because of >> Error \"a\"", single.ExpandToString());

            var several = Result.GetError()
                .Attach(Result<int>.GetError("a").Attach(Result<int>.GetSuccess(1)))
                .Attach(Result<int>.GetError("b"));
            // One inner result follows the arrow directly; several are wrapped in brackets and
            // separated by commas, each expanded recursively.
            Assert.Equal("Error because of >> [Error \"a\" because of >> Success, Error \"b\"]", several.ExpandToString());
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void ValueOrAttachHelpersAttachOnlyFailures(bool success)
        {
            var source = success ? Result<int>.GetSuccess(5) : Result<int>.GetError(5, "bad");
            var container = Result<string>.GetError();
            var processed = new List<int>();

            // On failure each of the three helpers attaches the same source to the container, so
            // it appears three times. They then yield the default (0 or null) and skip the action.
            var value = source.GetValueOrAttachToMainError(container);
            var mapped = source.MapValueOrAttachToMainError(container, v => "n" + v);
            source.ProcessValueOrAttachToMainError(container, processed.Add);

            Assert.Equal(success ? 5 : 0, value);
            Assert.Equal(success ? "n5" : null, mapped);
            Assert.Equal(success ? new[] { 5 } : new int[0], processed);
            // On success nothing is attached; the value is returned, mapped to "n5" or passed to
            // the action.
            Assert.Equal(success ? new IResult[0] : new IResult[] { source, source, source }, container.InnerResults);
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void AttachToMainErrorIfFailedAttachesOnlyFailuresInEveryOverload(bool success)
        {
            IResult plain = success ? Result.GetSuccess() : Result.GetError("p");
            IResult<int> typed = success ? Result<int>.GetSuccess(1) : Result<int>.GetError("t");
            var container = Result.GetError();
            var typedContainer = Result<string>.GetError();

            // Every overload returns its receiver, whether the container is plain or typed, so
            // calls can be chained.
            Assert.Same(plain, plain.AttachToMainErrorIfFailed(container));
            Assert.Same(typed, typed.AttachToMainErrorIfFailed(container));
            Assert.Same(plain, plain.AttachToMainErrorIfFailed(typedContainer));
            Assert.Same(typed, typed.AttachToMainErrorIfFailed(typedContainer));

            // A failure is attached to each container in call order; a success attaches nothing.
            var expected = success ? new IResult[0] : new[] { plain, typed };
            Assert.Equal(expected, container.InnerResults);
            Assert.Equal(expected, typedContainer.InnerResults);
        }

        [Theory]
        [InlineData(true, 5, "main")]
        [InlineData(false, 0, "step failed")]
        public void GetValueOrSetMessageToErrorPassesOnlyTheMessage(bool success, int expected, string expectedMessage)
        {
            var source = success ? Result<int>.GetSuccess(5, "fine") : Result<int>.GetError(5, "step failed");
            var error = Result<string>.GetError("main");

            // On failure only the message "step failed" is copied into the error and 0 is
            // returned. No inner result is attached, and on success the error keeps "main".
            Assert.Equal(expected, source.GetValueOrSetMessageToError(error));
            Assert.Equal(expectedMessage, error.Message);
            Assert.Empty(error.InnerResults);
        }
    }
}
