/*
 * Holds one trie node: the letter leading to it, a flag marking that the path from the root spells
 * a stored word, and children keyed by letter.
 */
using System.Collections.Generic;

namespace Spellchecking
{
    public class TrieNode
    {
        public Dictionary<char, TrieNode> children = new Dictionary<char, TrieNode>( );
        private char _letter;
        private bool _isEnd;


        public char value
        {

            get
            {
                return _letter;
            }
            set
            {
                _letter = value;
            }
        }
        public bool end
        {

            get
            {
                return _isEnd;
            }
            set
            {
                _isEnd = value;
            }
        }

    }
}
