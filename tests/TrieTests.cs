/*
 * Exercises Trie insertion, lookup and cost-bounded search; xUnit builds a fresh TrieTests, and so
 * a fresh Trie, for each test, so inserts never carry over between tests.
 */
using System;
using System.Collections.Generic;
using Spellchecking;
using Xunit;

namespace Spellchecking.Tests
{
    public class TrieTests
    {
        private Trie t = new Trie();

        [Fact]
        public void insertedWordIsValid()
        {
            Assert.False(t.CheckValid("бичиг"));
            t.insertWord("бичиг");
            Assert.True(t.CheckValid("бичиг"));
        }

        [Fact]
        public void insertedPrefixOfLongerWordIsValid()
        {
            Assert.False(t.CheckValid("номуу"));
            t.insertWord("номуу");
            Assert.True(t.CheckValid("номуу"));
            Assert.True(t.CheckValid("номууд"));
        }

        [Fact]
        public void searchReturnsOnlyWordsWithinCost()
        {
            List<String> results = new List<String>();
            // Nothing is inserted first, so the match must come from what a new Trie already
            // holds; "гэрүүт" is one substitution from "гэрүүд".
            t.search("гэрүүт", results, 1);
            Assert.Equal(new List<String> { "гэрүүд" }, results);
        }
    }
}
