/*
 * Prints, for each command-line argument, whether Word accepts it and its suggestions joined by
 * commas; a single Word instance serves every argument.
 */
using System;
using Spellchecking;

namespace Example
{
    public class Program
    {
        public static void Main(String[] args)
        {
            Word w = new Word();
            foreach (String word in args)
            {
                Console.WriteLine(word + ": " + (w.checkValid(word) ? "valid" : "not valid") + "; suggestions: " + String.Join(", ", w.getSuggestionList(word)));
            }
        }
    }
}
