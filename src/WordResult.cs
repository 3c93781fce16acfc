/*
 * Holds one word with its counts keyed by page number, plus further WordResult entries keyed by
 * string in PartialWords.
 */
using System.Collections.Generic;

namespace PDFWordInspector
{
    public class WordResult
    {        
        public string Word { get; set; }

        public Dictionary<int, int> CountsPerPage { get; set; }

        public int Count
        {
            get
            {
                // The total is recomputed on every read, so pages {1: 2, 3: 5} give 7 and an empty
                // dictionary gives 0.
                int sum = 0;
                foreach (int item in CountsPerPage.Values)
                {
                    sum += item;                    
                }
                return sum;
            }
        }
        
        public WordResult()
        {
            CountsPerPage = new Dictionary<int, int>();
            PartialWords = new Dictionary<string, WordResult>();
        }

        public Dictionary<string, WordResult> PartialWords { get; set; }
    }
}
