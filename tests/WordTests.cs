/*
 * Checks Word's acceptance rules and its suggestions; xUnit gives each test a fresh Word.
 */
using System;
using System.Collections.Generic;
using Spellchecking;
using Xunit;

namespace Spellchecking.Tests
{
    public class WordTests
    {
        private Word w = new Word();

        [Fact]
        public void checkValidAcceptsStemWithSuffixFromStemFile()
        {
            Assert.True(w.checkValid("номын"));
            Assert.True(w.checkValid("гэрүүд"));
            // Suffix 1 is the empty line, so the stem stands as a word by itself.
            Assert.True(w.checkValid("ном"));
        }

        [Fact]
        public void checkValidAcceptsExactWordOfExtraList()
        {
            Assert.True(w.checkValid("мөн"));
            // Matching against the extra list is exact, so a capital first letter fails.
            Assert.False(w.checkValid("Мөн"));
        }

        [Fact]
        public void checkValidRejectsMisspeltWord()
        {
            Assert.False(w.checkValid("номийн"));
        }

        [Fact]
        public void checkValidRejectsCharacterOutsideMongolianCyrillic()
        {
            // Each input mixes in one character outside the allowed set: a look-alike letter, a
            // digit, a space.
            Assert.False(w.checkValid("нoм"));
            Assert.False(w.checkValid("ном1"));
            Assert.False(w.checkValid("ном ба"));
        }

        [Fact]
        public void getSuggestionListGivesWordsWithinTwoEdits()
        {
            // Assert.Equal also checks order: "гэрүүд" is one substitution away, ahead of "гэрт"
            // at two deletions.
            Assert.Equal(new List<String> { "гэрүүд", "гэрт" }, w.getSuggestionList("гэрүүт"));
        }

        [Fact]
        public void getSuggestionListSplitsTwoWordsRunTogether()
        {
            // Only the first suggestion is checked: the input split into two words by a space.
            Assert.Equal("ах дүү", w.getSuggestionList("ахдүү")[0]);
        }
    }
}
