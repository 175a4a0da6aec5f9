/*
 * Builds a character trie at construction. A numbered suffix list is loaded from one embedded
 * resource, then stem lines from another are expanded into stem-plus-suffix words, so the suffix
 * map must be filled first. Lookups run an edit-distance search over the trie, carrying one row of
 * the distance table per depth and pruning branches that can no longer come within the cost limit.
 * Exact checks use a limit of zero, suggestions a limit of two, and a two-word split tries each
 * cut point with exact checks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace Spellchecking
{
    public class Trie
    {
        public Trie()
        {
            TrieNode root = new TrieNode();
            root.value = '#';
            // The key is the char '#' widened to int, which is 35, the value getRoot looks up; the
            // root's own letter is never compared during search.
            tree.Add(root.value, root);

            // Order matters: getWordsFromFile looks up suffix numbers, which throws
            // KeyNotFoundException unless getFileSuffix has filled the map first.
            getFileSuffix();
            getWordsFromFile();

        }

        private TrieNode child;

        public Dictionary<int, TrieNode> tree = new Dictionary<int, TrieNode>();
        private Dictionary<int, String> suffix = new Dictionary<int, string>();

        private System.Reflection.Assembly _assembly;

        public TrieNode getRoot()
        {
            return tree[35];
        }

        public void insertWord(String word)
        {
            TrieNode current = getRoot();
           

            // One node is visited or created per character; an empty word changes nothing and
            // marks no node.
            for (int i = 0; i < word.Length; i++)
            {
                
                if (current.children.ContainsKey(word[i]))
                {
                    child = current.children[word[i]];
                }
                
                if (!current.children.ContainsKey(word[i]))
                {
                    child = new TrieNode();
                    child.value = word[i];
                    
                   current.children.Add(word[i], child);
                }

                // Only the last character's node is marked, so a prefix of a stored word stays
                // unmarked unless it is inserted itself.
                if (i == (word.Length - 1))
                {
                    child.end = true;
                }

                current = child;
            }
        }

        public void search(String word, List<String> results, Int32 maxCost)
        {
            // Row zero of the table: turning an empty prefix into the first i characters of word
            // takes i insertions.
            List<Int32> currentRow = new List<Int32>();
            for (int i = 0; i < word.Length + 1; i++)
            {
                currentRow.Add(i);
            }

            foreach(KeyValuePair<char,TrieNode> level0Node in getRoot().children)
            {
                TrieNode node = level0Node.Value;
                searchRecursive(node, node.value, word, currentRow, results, maxCost, "");
            }
        }

        /// <summary>
        /// previousRow belongs to wholeWord, and this call builds the row for wholeWord plus
        /// letter, where cell i is the distance to the first i characters of word. With word "cat",
        /// previous row [0,1,2,3] and letter 'c', the new row is [1,0,1,2], so "c" is two edits
        /// from "cat".
        /// </summary>
        public void searchRecursive(TrieNode node, Char letter, String word, List<Int32> previousRow, List<String> results, int maxCost, String wholeWord)
        {

            int numCol = word.Length + 1;

            List<Int32> currentRow = new List<Int32>();

            currentRow.Add(previousRow[0] + 1);

            for (int i = 1; i < numCol; i++)
            {
                var insertCost = currentRow[i - 1] + 1;
                var deleteCost = previousRow[i] + 1;

                int replaceCost;

                if (word[i - 1] != letter)
                {
                    replaceCost = previousRow[i - 1] + 1;
                }
                else
                {
                    replaceCost = previousRow[i - 1];
                }

                currentRow.Add(Math.Min(insertCost, Math.Min(deleteCost, replaceCost)));
            }

            // The last cell is the full distance; each trie path is unique, so no word is added
            // twice.
            if (currentRow[currentRow.Count - 1] <= maxCost && node.end == true)
            {
                results.Add(wholeWord + letter);
            }

            // Every cell of a child row is at least this row's minimum, so once that minimum
            // exceeds maxCost no descendant can qualify.
            if (MinList(currentRow) <= maxCost)
            {
                foreach (KeyValuePair<char, TrieNode> nextNode in node.children)
                {
                    searchRecursive(nextNode.Value, nextNode.Value.value, word, currentRow, results, maxCost, wholeWord + letter);
                }
            }
        }

        public Int32 MinList(List<Int32> row)
        {
            Int32 min = row[0];
            for(int i = 1; i < row.Count; i++)
            {
                min = Math.Min(min, row[i]);
            }
            return min;
        }

        public void getFileSuffix()
        {
            // Numbering starts at 1, so the first resource line is suffix 1 and no key repeats.
            int index = 0;
            _assembly = System.Reflection.Assembly.GetExecutingAssembly();
            using StreamReader file = new System.IO.StreamReader(_assembly.GetManifestResourceStream("Spellchecking.S002.txt"));

            String line;
            while ((line = file.ReadLine()) != null)
            {
                index += 1;
                suffix.Add(index, line);
            }

        }

        public void getWordsFromFile()
        {
            string line = null;
            _assembly = System.Reflection.Assembly.GetExecutingAssembly();
            using StreamReader file = new System.IO.StreamReader(_assembly.GetManifestResourceStream("Spellchecking.S001.txt"));
            while ((line = file.ReadLine()) != null)
            {
                
                // A line splits at its first space into a stem and a list whose first and last
                // characters are dropped before splitting on commas; for "ab [1, 3]" this inserts
                // "ab" plus suffix 1 and "ab" plus suffix 3.
                string[] parts = line.Split(new char[] { ' ' }, 2);
                  string numberList = parts[1].Substring(1, parts[1].Length - 2);
                  string[] numbers = numberList.Split(new char[] { ',' });
               
                for(int i = 0; i < numbers.Length; i++)
                {
                    numbers[i] = numbers[i].Trim();
                    string word = parts[0] + getSuffx(Convert.ToInt32(numbers[i])).Trim();
                    insertWord(word);
                    
                }
               
               
            }

        }
    
        public string getSuffx( int index)
        {
            return suffix[index];
        }

        public List<String> getSuggestion(String word)
        {
            List<String> returnResults = new List<String>();
            List<String> results = new List<String>();

            string twowords = split2Word(word);
            if (twowords != null)
            {
                returnResults.Add(twowords);
            }

            // Matches within two edits arrive in trie traversal order, including the word itself
            // when stored.
            search(word, results, 2);
            returnResults.AddRange(results);

            return returnResults;
        }

        public Boolean CheckValid(String word)
        {
            List<String> results = new List<String>();
            search(word, results, 0);
            // With a limit of zero only the identical path matches, so the count is 1 exactly when
            // the word was inserted.
            if (results.Count == 1)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public String split2Word(String word)
        {
            String returnString = null;

            // At i = 0 the left part is empty and never matches. A later successful cut overwrites
            // an earlier one: for "abcd" with both "ab cd" and "abc d" valid, "abc d" is returned;
            // null means no cut worked.
            for (int i = 0; i < word.Length; i++)
            {
                List<String> results0 = new List<String>();
                List<String> results1 = new List<String>();

                String word0 = word.Substring(0, i);
                String word1 = word.Substring(i, word.Length - i);
                search(word0, results0, 0);
                search(word1, results1, 0);

                if (results0.Count == 1 && results1.Count == 1)
                {
                    returnString = word0 + " " + word1;
                }

            }
            return returnString;
        }
    }
}
