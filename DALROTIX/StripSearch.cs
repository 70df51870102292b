/*
 * Keeps a static registry of text substitutions keyed by KeyValue. ReplaceAll applies every
 * registered substitution to a string and ReverseAll undoes them. The static constructor starts
 * the registry empty and not suspended.
 */
using System;
using System.Collections.Generic;

namespace DALROTIX
{
    public abstract class StripSearch
    {
        /// <summary>
        /// SortedList keeps entries ordered by key, so both bulk methods run them in ascending key
        /// order, not in registration order.
        /// </summary>
        private static SortedList<string, StripSearch> _strippers;

        static StripSearch()
        {
            ClearSearch();
        }
        /// <summary>
        /// While true, ReplaceAll and ReverseAll return their input unchanged. ClearSearch sets it
        /// back to false.
        /// </summary>
        public static Boolean Suspend
        {
            set;
            get;
        }
        public static void AddSearch(StripSearch addMe)
        {
            // A stripper whose key is already registered is ignored, so the first one registered
            // under a key is kept.
            if (!_strippers.ContainsKey(addMe.KeyValue()))
            {
                _strippers.Add(addMe.KeyValue(), addMe);
            }
        }
        public static void ClearSearch()
        {
            _strippers = new SortedList<string, StripSearch>();
            Suspend = false;
        }
        public static String ReplaceAll(String source)
        {
            string retString = source;
            if ((_strippers.Count < 1) || (Suspend)) { return retString; }
            foreach (KeyValuePair<string, StripSearch> loop in _strippers)
            {
                retString = loop.Value.Replace(retString);
            }
            return retString;
        }
        public static String ReverseAll(String source)
        {
            string retString = source;
            if ((_strippers.Count < 1) || (Suspend)) { return retString; }
            foreach (KeyValuePair<string, StripSearch> loop in _strippers)
            {
                retString = loop.Value.Reverse(retString);
            }
            return retString;
        }
        public abstract String KeyValue();
        public abstract String Replace(String source);
        public abstract String Reverse(String source);
    }
    public class StripSearchTrademark : StripSearch
    {
        public override string Replace(string source)
        {
            string retString = source;
            try
            {
                // Turns the entity text &#153; into the trademark character.
                retString = retString.Replace("&#153;", "™");
            }
            catch (Exception) { }
            return retString;
        }
        public override string KeyValue()
        {
            return "trademark";
        }
        public override string Reverse(string source)
        {
            // Writes the trademark character back as the entity text &#8482;.
            return source.Replace("™", "&#8482;");
        }
    }
}
