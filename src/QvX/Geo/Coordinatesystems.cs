using System;
using System.Collections.Generic;
using System.Globalization;

namespace QvX.Geo
{
    public static class Coordinatesystems
    {
        private class Token
        {
            public bool IsBreak;
            public char Letter;     // N, S, E, W or O; '\0' for numbers and breaks
            public double Value;
            public bool Negative;
            public int Mark = -1;   // 0 degrees, 1 minutes, 2 seconds, -1 none
            public bool IsNumber { get { return !IsBreak && Letter == '\0'; } }
        }

        /// <summary>
        /// Reads a WGS84 position, latitude first unless the hemisphere letters say otherwise:
        /// decimal degrees ("47.1234, 8.5432", "-33.9 18.4"), degrees and minutes
        /// ("N 47° 07.404' E 008° 32.592'") or degrees, minutes and seconds, with N/S and E/W
        /// (or O) before or after each part. Returns false and leaves coordinate unchanged when
        /// the text is not such a position.
        /// </summary>
        public static bool TryParse(string text, ref Coordinate coordinate)
        {
            List<Token> tokens = Tokenize(text);
            if (tokens == null)
                return false;

            int firstEnd, secondStart;
            if (!FindSplit(tokens, out firstEnd, out secondStart))
                return false;

            double first, second;
            char firstLetter, secondLetter;
            if (!TryParsePart(tokens, 0, firstEnd, out first, out firstLetter))
                return false;
            if (!TryParsePart(tokens, secondStart, tokens.Count, out second, out secondLetter))
                return false;

            // Longitude first only when the letters say so, e.g. "E 8.5 N 47.1".
            double lat = first, lon = second;
            char latLetter = firstLetter, lonLetter = secondLetter;
            if (firstLetter == 'E' || firstLetter == 'W' || firstLetter == 'O' || secondLetter == 'N' || secondLetter == 'S')
            {
                lat = second;
                lon = first;
                latLetter = secondLetter;
                lonLetter = firstLetter;
            }
            if (latLetter != '\0' && latLetter != 'N' && latLetter != 'S')
                return false;
            if (lonLetter != '\0' && lonLetter != 'E' && lonLetter != 'W' && lonLetter != 'O')
                return false;
            if (Math.Abs(lat) > 90 || Math.Abs(lon) > 180)
                return false;

            coordinate = new Coordinate(lat, lon);
            return true;
        }

        /// <summary>
        /// The numbers in text, separated by blanks, commas or semicolons, with '.' as decimal
        /// point. Empty when any part is not a number.
        /// </summary>
        public static List<double> ParseNumbers(string text)
        {
            var result = new List<double>();
            if (string.IsNullOrEmpty(text))
                return result;
            foreach (string part in text.Split(new[] { ' ', '\t', ',', ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                double value;
                if (!double.TryParse(part, NumberStyles.Float, CultureInfo.InvariantCulture, out value) || double.IsNaN(value) || double.IsInfinity(value))
                    return new List<double>();
                result.Add(value);
            }
            return result;
        }

        // Numbers (with an optional unit mark), hemisphere letters and comma/semicolon breaks.
        // Null when the text contains anything else.
        private static List<Token> Tokenize(string text)
        {
            if (string.IsNullOrEmpty(text))
                return null;
            var tokens = new List<Token>();
            int i = 0;
            while (i < text.Length)
            {
                char ch = text[i];
                if (char.IsWhiteSpace(ch))
                {
                    i++;
                }
                else if (ch == ',' || ch == ';')
                {
                    tokens.Add(new Token { IsBreak = true });
                    i++;
                }
                else if (IsDigit(ch) || ((ch == '-' || ch == '+') && i + 1 < text.Length && IsDigit(text[i + 1])))
                {
                    int start = i;
                    i++;
                    while (i < text.Length && IsDigit(text[i]))
                        i++;
                    if (i + 1 < text.Length && text[i] == '.' && IsDigit(text[i + 1]))
                    {
                        i++;
                        while (i < text.Length && IsDigit(text[i]))
                            i++;
                    }
                    var token = new Token
                    {
                        Value = double.Parse(text.Substring(start, i - start), NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture),
                        Negative = ch == '-'
                    };
                    int j = i;
                    while (j < text.Length && char.IsWhiteSpace(text[j]))
                        j++;
                    if (j < text.Length)
                    {
                        char m = text[j];
                        if (m == '°' || m == 'º' || m == '˚')
                        {
                            token.Mark = 0;
                            i = j + 1;
                        }
                        else if (m == '"' || m == '″' || m == '”')
                        {
                            token.Mark = 2;
                            i = j + 1;
                        }
                        else if (m == '\'' || m == '′' || m == '’' || m == '´')
                        {
                            if (j + 1 < text.Length && text[j + 1] == m)
                            {
                                token.Mark = 2;
                                i = j + 2;
                            }
                            else
                            {
                                token.Mark = 1;
                                i = j + 1;
                            }
                        }
                    }
                    tokens.Add(token);
                }
                else if (char.IsLetter(ch))
                {
                    if (i + 1 < text.Length && char.IsLetter(text[i + 1]))
                        return null;
                    char letter = char.ToUpperInvariant(ch);
                    if ("NSEWO".IndexOf(letter) < 0)
                        return null;
                    tokens.Add(new Token { Letter = letter });
                    i++;
                }
                else
                {
                    return null;
                }
            }
            return tokens;
        }

        // Where the first part (latitude, unless the letters say otherwise) ends and the second
        // begins: at the one comma or semicolon, else between the two hemisphere letters, else
        // before the second degree mark, else halfway through the numbers.
        private static bool FindSplit(List<Token> tokens, out int firstEnd, out int secondStart)
        {
            firstEnd = secondStart = -1;
            var breaks = new List<int>();
            var letters = new List<int>();
            var degrees = new List<int>();
            int numbers = 0;
            for (int k = 0; k < tokens.Count; k++)
            {
                if (tokens[k].IsBreak)
                    breaks.Add(k);
                else if (!tokens[k].IsNumber)
                    letters.Add(k);
                else
                {
                    numbers++;
                    if (tokens[k].Mark == 0)
                        degrees.Add(k);
                }
            }

            if (breaks.Count == 1)
            {
                firstEnd = breaks[0];
                secondStart = breaks[0] + 1;
                return true;
            }
            if (breaks.Count > 1)
                return false;

            int split = -1;
            if (letters.Count == 2)
            {
                if (letters[0] == 0)
                    split = letters[1];
                else if (letters[1] == tokens.Count - 1)
                    split = letters[0] + 1;
                else if (letters[1] == letters[0] + 1)
                    split = letters[1];
            }
            else if (letters.Count == 0)
            {
                if (degrees.Count > 0)
                    split = degrees.Count == 2 && degrees[0] == 0 ? degrees[1] : -1;
                else if (numbers % 2 == 0)
                    split = numbers / 2;
            }
            firstEnd = secondStart = split;
            return split > 0;
        }

        // One latitude or longitude from degrees, optional minutes and seconds, and at most one
        // hemisphere letter before or after them. S and W give a negative value.
        private static bool TryParsePart(List<Token> tokens, int start, int end, out double value, out char letter)
        {
            value = 0;
            letter = '\0';
            if (end - start > 0 && !tokens[start].IsNumber)
            {
                letter = tokens[start].Letter;
                start++;
            }
            else if (end - start > 0 && !tokens[end - 1].IsNumber)
            {
                letter = tokens[end - 1].Letter;
                end--;
            }
            int count = end - start;
            if (count < 1 || count > 3)
                return false;

            bool negative = false;
            for (int k = 0; k < count; k++)
            {
                Token t = tokens[start + k];
                if (!t.IsNumber || (t.Mark >= 0 && t.Mark != k))
                    return false;
                if (k == 0)
                {
                    negative = t.Negative;
                }
                else
                {
                    // Minutes and seconds are unsigned and below 60, and only the last part
                    // may have decimals.
                    Token before = tokens[start + k - 1];
                    if (t.Negative || t.Value < 0 || t.Value >= 60 || before.Value != Math.Floor(before.Value))
                        return false;
                }
                value += Math.Abs(t.Value) / Math.Pow(60, k);
            }

            if (letter != '\0')
            {
                if (negative)
                    return false;
                if (letter == 'S' || letter == 'W')
                    value = -value;
            }
            else if (negative)
            {
                value = -value;
            }
            return true;
        }

        private static bool IsDigit(char ch)
        {
            return ch >= '0' && ch <= '9';
        }
    }
}
