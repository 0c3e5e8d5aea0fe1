/*
 * Set of search filters that round-trips through JSON so it can be saved in device settings and
 * restored.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Skeleton.Mobile.TaskRequestMobile.Backend.Models.Searching
{
    public class SearchParameters
    {
		public SearchParameters()
		{
			// States starts as an empty list rather than null.
			States = new List<string>();
		}

        public int? Id { get; set; }

        public int? Project { get; set; }

        public int? Version { get; set; }

        public int? Category { get; set; }

        public List<string> States { get; set; }

        public int? Source { get; set; }

        public int? UserInsert { get; set; }

        public string Severity { get; set; }

        public int? UserAssigned { get; set; }

        public string Text { get; set; }

        public bool? IsHidden { get; set; }

        public override string ToString()
        {
            // Formatting.None writes the JSON on one line, and SaveLastSearch stores that line.
            return JsonConvert.SerializeObject(this, Formatting.None);
        }

        public static SearchParameters FromString(string data)
        {
            // Malformed JSON makes JsonConvert throw, and LoadLastSearch does not catch it.
            return JsonConvert.DeserializeObject<SearchParameters>(data);
        }
    }
}
