/*
 * Splits a string into tokens at any of several delimiter strings, giving them out one next call
 * at a time or through foreach, which stops at the "[END]" marker next returns once the text is
 * used up. Delimiters come back as tokens of their own unless excluded; excluded delimiters
 * instead mark field edges, so two in a row give an empty token. After each token, a second
 * tokenizer over the same text reads on from this one's position to keep a lookahead in
 * futureNonSpaceToken.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace SonicPhoto
{
    class GetTokenSimple : IEnumerable<string>
    {

        /// <summary>
        /// Filled by setFuture after each read; stays null until next has run, and on the inner
        /// lookahead tokenizer it is never set.
        /// </summary>
        public string futureNonSpaceToken;

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public IEnumerator<string> GetEnumerator()
        {
            while (true)
            {

                string token;
                token = next();

                // A token whose text is itself "[END]" also ends the loop, since it matches the
                // marker.
                if (token == "[END]")
                { break; }

                yield return token;

            }
        }

        public GetTokenSimple(string s, string delimiter, string[] exclude = null, bool excludeDelimiter = false)
        {
            if (excludeDelimiter)
            {
                // Doubling a trailing delimiter makes next give a final empty token: for "a," with
                // the delimiter excluded, the calls yield "a", then "", then "[END]".
                if (s.EndsWith(delimiter))
                { s = s + delimiter; }

            }

            this.s = s;
            this.delimiter = new string[] { delimiter };
            this.exclude = exclude;
            this.excludeDelimiter = excludeDelimiter;
            prevToken = "";

            // The private constructor sets nothing, so the lookahead's fields are copied here;
            // TheFuture stops it from reading ahead itself.
            future = new GetTokenSimple(true, s, this.delimiter, this.exclude, this.excludeDelimiter);
            future.s = s;
            future.delimiter = this.delimiter;
            future.exclude = this.exclude;
            future.excludeDelimiter = this.excludeDelimiter;
            future.prevToken = prevToken;
            future.TheFuture = true;

        }


        public GetTokenSimple(string s, string[] delimiter, string[] exclude = null, bool excludeDelimiter = false)
        {
            if (excludeDelimiter)
            {
                foreach (string d in delimiter)
                {
                    // Only the first delimiter the text is found to end with gets doubled.
                    if (s.EndsWith(d))
                    {
                        s = s + d;
                        break;
                    }
                }
            }

            this.s = s;
            this.delimiter = delimiter;
            this.exclude = exclude;
            this.excludeDelimiter = excludeDelimiter;
            prevToken = "";

            future = new GetTokenSimple(true, s, delimiter, this.exclude, this.excludeDelimiter);
            future.s = s;
            future.delimiter = delimiter;
            future.exclude = this.exclude;
            future.excludeDelimiter = this.excludeDelimiter;
            future.prevToken = prevToken;
            future.TheFuture = true;
        }


        

        string s;

        

        /// <summary>
        /// Position of the next unread character; after a text token next leaves it on the
        /// delimiter, so the following call handles that delimiter.
        /// </summary>
        int index;

        /// <summary>
        /// Last text token returned, or "" once an excluded delimiter has been passed; it tells a
        /// separator from an empty field.
        /// </summary>
        string prevToken;

        string[] delimiter;

        string[] exclude;

        bool excludeDelimiter;

        bool TheFuture;

        GetTokenSimple future;


        /// <summary>
        /// Leaves every field at its default, for the lookahead built in the public constructors.
        /// </summary>
        GetTokenSimple(bool futur, string s, string[] delimiter,  string[] exclude = null, bool excludeDelimiter = false)
        {

        }

        /// <summary>
        /// Changes the index/start position.
        /// </summary>
        /// <param name="startPosition"></param>
        /// <returns></returns>
        public string next(int startPosition)
        {

            // prevToken is not reset, so empty-field handling carries on from earlier calls.
            this.index = startPosition;

            return next();

        }
     
        public string next()
        {

            // nothing left to read
            if (index >= s.Length)
            {

                return "[END]";

            }

            var start = index;

            // go through the string
            while (index < s.Length)
            {

                // loop through the delimiters to see which one matches
                for (int d = 0; d < delimiter.Length; d++)
                {

                    // check if the delimiter matches at index
                    if (wstring.match(s, delimiter[d], index))
                    {

                        // If there is no text before the delimiter,
                        // the delimiter is the token
                        if (index == start)
                        {

                            // move past the delimiter
                            index += delimiter[d].Length;

                            // index is now past the delimiter, so the lookahead reads the token
                            // after it.
                            if (TheFuture == false)
                            {

                                setFuture();

                            }


                            // return the delimiter
                            if (excludeDelimiter || exclude != null && exclude.Contains(delimiter[d]))

                            {

                                // Right after a text token the excluded delimiter is only a
                                // separator and is skipped; with no text before it it stands for
                                // an empty field, so ",,b" gives "", "", "b".
                                if (prevToken == "")
                                {

                                    return "";

                                }

                                prevToken = "";


                                return next();

                            }

                            else
                            {

                                return delimiter[d];

                            }

                        }

                        // return the token before the delimiter

                        var token = s.Substring(start, index - start);

                        // index still sits on the delimiter, so the lookahead starts reading
                        // there.
                        if (TheFuture == false)
                        {

                            setFuture();

                        }

                        if (exclude != null && exclude.Contains(token))
                        {

                            if (excludeDelimiter == true)
                            {

                                // Both the excluded token and its delimiter are skipped, and
                                // prevToken keeps its earlier value.
                                index += delimiter[d].Length;

                                return next();

                            }

                            else
                            {

                                // index stays on the delimiter, so the recursive call deals with
                                // it.
                                return next();

                            }

                        }

                        else
                        {

                            prevToken = token;

                            return token;

                        }


                    }
                }

                // increses the index if there's no token or delimiter found
                index++;
            }

            // executes if index = s.Lenght

            // If the token contains a delimiter more than once,
            // it will find the final token untill it reaches the end (s.Length)

            if (TheFuture == false)
            {

                setFuture();

            }

            // No delimiter ended this token, so it runs to the end of the string.
            var token2 = s.Substring(start, s.Length - start);

            if (exclude != null && exclude.Contains(token2))
            {

                // index equals s.Length here, so this returns "[END]".
                return next();

            }

            else
            {

                prevToken = token2;

                return token2;

            }

        }

        void setFuture()
        {
           

            // The lookahead has its own index and prevToken, so reading ahead leaves this
            // tokenizer's position untouched.
            futureNonSpaceToken = future.next(index);

            // One " " token is passed over; a second in a row is kept.
            if (futureNonSpaceToken == " ") { futureNonSpaceToken = future.next(future.index); }

            
        }



    }

}
