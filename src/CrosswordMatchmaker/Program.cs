/*
 * Loads a whitespace-separated word list from cedt.dic into memory, then prints each loaded word
 * whose length matches a typed pattern. A space or asterisk in the pattern stands for any letter.
 * Main and getWord share the static reader, so loading finishes before queries start.
 */
using System;
using System.Collections.Generic;

namespace CrosswordMatchmaker
{
    class Program
    {
        static System.IO.StreamReader sr;
        static List<string> dic;

        static void Main(string[] args)
        {
            sr = new System.IO.StreamReader("cedt.dic");
            dic = new List<string>();
            string word;
            Console.Write("Loading Dictionary...");
            while ((word = getWord()) != null)
            {
                dic.Add(word);
            }
            Console.WriteLine("\rDictionary Loaded.      ");
            Console.WriteLine("Type in combo. \r\nType in exit to quit.");
            string combo = "";
            Console.Write("> ");
            while ((combo = Console.ReadLine()) != null && combo != "exit")
            {
                foreach (string s in dic)
                {
                    // The length check keeps word[i] in isMatch within range.
                    if (combo.Length == s.Length)
                    {
                        if (isMatch(combo, s))
                            Console.WriteLine("\t" + s);
                    }
                }
                Console.Write("> ");
            }

        }
        private static bool isMatch (string ins, string word)
        {
            for(int i=0; i < ins.Length; i++)
            {
                // Comparison is case-sensitive, so "c*t" matches "cat" and "cut" but not "Cat".
                if (ins[i] == ' ' || ins[i] == '*')
                {
                    continue;
                }
                else if (word[i] != ins[i])
                    return false;
            }
            return true;
        }
        private static string getWord()
        {
            int inchar;
            char letter = ' ';
            string output = "";
            while(true)
            {
                inchar = sr.Read();
                // Text read before end of file becomes the last word; null comes only when nothing
                // was read, which ends the loading loop.
                if (inchar == -1)
                    return output.Length > 0 ? output : null;
                letter = (char)inchar;
                // The whitespace character is dropped, and two in a row give an empty string.
                if (char.IsWhiteSpace(letter))
                    break;
                output = output + letter;   
            }
            return output;

        }
    }
}
