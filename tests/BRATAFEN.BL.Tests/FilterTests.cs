/*
 * Checks which criteria make DTOFilter and DTOCodedFilter count as used, with and without
 * MaxCount, and that Clone yields an independent copy. Criteria and TypeCriteria map a row name to
 * a setter that sets one member, so each theory row applies a single criterion to fresh filters.
 * The clone tests fill every member through Samples and compare the copy member by member.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BRATAFEN.BL.Common.Classes;
using NodaTime;
using Xunit;

namespace BRATAFEN.BL.Tests
{
    public class FilterTests
    {
        /// <summary>
        /// Every setter changes exactly one member; EmptyCS1 sets CS1 to an empty string, which
        /// must not count as used. Because DTOCodedFilter is passed to these DTOFilter actions, it
        /// derives from DTOFilter.
        /// </summary>
        private static readonly Dictionary<string, Action<DTOFilter>> Criteria = new Dictionary<string, Action<DTOFilter>>
        {
            ["MaxCount"] = f => f.MaxCount = 10,
            ["DtFrom"] = f => f.DtFrom = new LocalDateTime(2024, 1, 1, 6, 0),
            ["DtTo"] = f => f.DtTo = new LocalDateTime(2024, 1, 2, 6, 0),
            ["OSId"] = f => f.OSId = 1,
            ["PPId"] = f => f.PPId = 2,
            ["LongerThan"] = f => f.LongerThan = 60,
            ["ShorterThan"] = f => f.ShorterThan = 600,
            ["ExcludeShortStops"] = f => f.ExcludeShortStops = true,
            ["CS1"] = f => f.CS1 = "a",
            ["CS2"] = f => f.CS2 = "b",
            ["CS3"] = f => f.CS3 = "c",
            ["CS4"] = f => f.CS4 = "d",
            ["CS5"] = f => f.CS5 = "e",
            ["CS6"] = f => f.CS6 = "f",
            ["EmptyCS1"] = f => f.CS1 = "",
        };

        /// <summary>
        /// Criteria that exist only on DTOCodedFilter; EmptyFilteredDttypeIds sets an empty list
        /// rather than null.
        /// </summary>
        private static readonly Dictionary<string, Action<DTOCodedFilter>> TypeCriteria = new Dictionary<string, Action<DTOCodedFilter>>
        {
            ["DTTypeId"] = f => f.DTTypeId = 3,
            ["ExcludeDTTypeId"] = f => f.ExcludeDTTypeId = 4,
            ["FilteredDttypeIds"] = f => f.FilteredDttypeIds = new List<int> { 5 },
            ["EmptyFilteredDttypeIds"] = f => f.FilteredDttypeIds = new List<int>(),
            ["AllDTTypes"] = f => f.AllDTTypes = true,
            ["IsInclude"] = f => f.IsInclude = true,
        };

        [Fact]
        public void FilterCountsAsUsedOnceACriterionIsSetAndClonesIndependently()
        {
            var filter = new DTOFilter();
            // A new filter has no criterion set and so is not used.
            Assert.False(filter.IsFilterUsed());

            filter.PPId = 7;
            // The clone is taken after PPId is set, so it starts with 7; later writes to it must
            // not reach the original.
            var copy = filter.Clone();
            copy.PPId = 8;

            Assert.True(filter.IsFilterUsed());
            Assert.Equal(7, filter.PPId);
            Assert.Equal(8, copy.PPId);
        }

        /// <summary>
        /// MaxCount alone counts as used but not for IsFilterUsedWithoutMaxAmount.
        /// ExcludeShortStops and an empty CS1 count for neither check.
        /// </summary>
        [Theory]
        [InlineData("MaxCount", true, false)]
        [InlineData("DtFrom", true, true)]
        [InlineData("DtTo", true, true)]
        [InlineData("OSId", true, true)]
        [InlineData("PPId", true, true)]
        [InlineData("LongerThan", true, true)]
        [InlineData("ShorterThan", true, true)]
        [InlineData("ExcludeShortStops", false, false)]
        [InlineData("CS1", true, true)]
        [InlineData("CS2", true, true)]
        [InlineData("CS3", true, true)]
        [InlineData("CS4", true, true)]
        [InlineData("CS5", true, true)]
        [InlineData("CS6", true, true)]
        [InlineData("EmptyCS1", false, false)]
        public void EachBaseCriterionCountsOnItsOwn(string criterion, bool used, bool usedWithoutMaxAmount)
        {
            var plain = new DTOFilter();
            var coded = new DTOCodedFilter();
            Criteria[criterion](plain);
            Criteria[criterion](coded);

            Assert.Equal(used, plain.IsFilterUsed());
            Assert.Equal(usedWithoutMaxAmount, plain.IsFilterUsedWithoutMaxAmount());
            // The coded filter must give the same answer as the plain one for each base criterion.
            Assert.Equal(used, coded.IsFilterUsed());
        }

        /// <summary>
        /// A type list counts only when it has entries; AllDTTypes and IsInclude alone never count.
        /// </summary>
        [Theory]
        [InlineData("DTTypeId", true)]
        [InlineData("ExcludeDTTypeId", true)]
        [InlineData("FilteredDttypeIds", true)]
        [InlineData("EmptyFilteredDttypeIds", false)]
        [InlineData("AllDTTypes", false)]
        [InlineData("IsInclude", false)]
        public void CodedFilterAddsTypeCriteria(string criterion, bool used)
        {
            var filter = new DTOCodedFilter();
            TypeCriteria[criterion](filter);

            Assert.Equal(used, filter.IsFilterUsed());
            // No type criterion counts for IsFilterUsedWithoutMaxAmount.
            Assert.False(filter.IsFilterUsedWithoutMaxAmount());
        }

        [Fact]
        public void CloneCopiesEveryCriterion()
        {
            var filter = Samples.Fill(new DTOFilter());
            var copy = filter.Clone();

            Assert.NotSame(filter, copy);
            // The names of every member of DTOFilter are passed, so each one must be copied.
            Samples.AssertCopied(filter, copy, Samples.Members(typeof(DTOFilter)).Select(m => m.Name));
        }

        [Fact]
        public void CodedCloneCopiesEveryCriterionIntoItsOwnList()
        {
            var filter = Samples.Fill(new DTOCodedFilter());
            var copy = filter.Clone();
            Samples.AssertCopied(filter, copy, Samples.Members(typeof(DTOCodedFilter)).Select(m => m.Name));

            // Adding to the copy's list must leave the original's list unchanged, which shows the
            // list itself is copied.
            copy.FilteredDttypeIds.Add(99);
            Assert.DoesNotContain(99, filter.FilteredDttypeIds);
            // A null FilteredDttypeIds stays null in the clone rather than becoming an empty list.
            Assert.Null(new DTOCodedFilter().Clone().FilteredDttypeIds);
        }
    }
}
