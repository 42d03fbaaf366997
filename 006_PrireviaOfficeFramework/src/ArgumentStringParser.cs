using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Prirevia.Office.Framework
{
    /// <summary>
    /// Simple parser for line by line configuration of key=value pairs,
    /// which does not require a json library.
    /// </summary>
    class ArgumentStringParser
    {
        /// <summary>
        /// Keys cannot contain ';' or '='; values cannot contain ';'. Empty matches between pairs
        /// yield empty keys and are skipped.
        /// </summary>
        private const string PARSE_REGEX = @"((?<key>[^;=]*)=(?<value>[^;]*))*";

        /// <summary>
        /// Parses out a semi-colon seperated list of key=value pairs.
        /// </summary>
        public static Dictionary<string, string> ParseSemicolonDelimited(string args)
        {
            var pairs = new Dictionary<string, string>();

            if (string.IsNullOrEmpty(args))
            {
                return pairs;
            }

            var r = new Regex(PARSE_REGEX);

            for (var m = r.Match(args); m.Success; m = m.NextMatch())
            {
                GroupCollection gc = m.Groups;

                string key = gc["key"].Value.Trim();
                string value = gc["value"].Value.Trim();

                if (!(string.IsNullOrEmpty(key)))
                {
                    // A repeated key keeps the last value.
                    pairs[key] = value;
                }
            }

            return pairs;
        }
    }
}
