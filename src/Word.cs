/*
 * Treats a word as valid when every character passes a code check and the word is found either in
 * the trie or as a whole line of another embedded resource.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace Spellchecking
{
    public class Word
    {

        public Word()
        {
            trie = new Trie();
        }

        private Trie trie;
        private System.Reflection.Assembly _assembly;

        /// <summary>
        /// Reopens the resource on every call and returns at the first line exactly equal to word.
        /// </summary>
        public bool readChimeg(String word)
        {
             _assembly = System.Reflection.Assembly.GetExecutingAssembly();
 

             using StreamReader file = new System.IO.StreamReader(_assembly.GetManifestResourceStream("Spellchecking.001.txt"));

            String line;
            while ((line = file.ReadLine()) != null)
            {
                if (word.Equals(line))
                {
                    return true;
                }
            }
            return false;

        }

        public bool isMongolian(String word)
        {
            // An empty string passes.
            for (int i = 0; i < word.Length; i++)
            {
                int c = word[i];
                if (!(c >= 1040 && c <= 1103) && c != 1025 && c != 1105 && c != 1198 && c != 1199 && c != 1256 && c != 1257)
                {
                    return false;
                }
            }
            return true;
        }

        public bool checkValid(String word)
        {
          // True only when isMongolian passes and the trie check or the resource scan succeeds;
          // the scan runs only after the trie check fails.
          if( !(isMongolian(word)==false || (trie.CheckValid(word) == false && readChimeg(word)==false)))
           {
                return true ;
           }
           return false;
        }


        public List<String> getSuggestionList(String word)
        {
            return trie.getSuggestion(word);
        }



    }
}
